/*
 * Holds five values of one type for a document being entered in the commercial form and turns them
 * into a DEVIS, carrying over only the id, client and extra information.
 */
using System;
using System.Windows.Forms;
using BraleZo.GestionCommerciale;

using BraleZo.Variables;
using BraleZo.Outils;

using BraleZo.Data.Modele;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using BraleZo.Win.InterfaceCommerciale;
using Infragistics.Win.AppStyling;

namespace BraleZo.Win.InterfaceCommerciale
{
    public partial class FormSaisieCommercial : Form
    {
        /// <summary>
        /// All five fields share T, so callers usually pass object and each value is cast when
        /// converting.
        /// </summary>
        private class DocSaisi<T>
        {
            T _type;
            T _id;
            T _client;
            T _infoCompl;
            T _obs;
            public DocSaisi(T t, T id, T client, T info, T obs)
            {
                _type = t;
                _id = id;
                _client = client;
                _infoCompl = info;
                _obs = obs;
            }

            public DEVIS AsDevis()
            {
                // _id must convert to an integer, and _client and _infoCompl must already be, or
                // convert to, the model types; otherwise Convert throws.
                return new DEVIS() { dev_id = Convert.ToInt32(_id), client_credit=(Data.Modele.client_credit)Convert.ChangeType(_client,typeof(Data.Modele.client_credit)), info_compl_devis=(Data.Modele.info_compl_devis)Convert.ChangeType(_infoCompl,typeof(Data.Modele.info_compl_devis)) };
            }
        }
    }
}

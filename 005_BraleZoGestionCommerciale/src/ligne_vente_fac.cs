/*
 * Holds the values of one sales line as public fields with no methods or checks, so any caller can
 * read or change them freely.
 */
using BraleZo.Variables;

using BraleZo.BD;
using BraleZo.Printings;
using BraleZo.GestionFacture;
using BraleZo.Utilisateur;
using BraleZo.Outils;
using BraleZo.DefautMail;
using System.Data.OleDb;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinCalcManager;

namespace BraleZo.GestionCommerciale
{
    public class ligne_vente_fac
    {
        /// <summary>
        /// art_id and ra_id have no initializer, so they start at 0 like the other numeric fields.
        /// </summary>
        public int art_id;
        public int ra_id;
        public decimal stock = 0;
        public decimal qte = 0;
        public decimal pruht = 0;
        public decimal puvtcc = 0;
        public int fam = 0;
        /// <summary>
        /// The text fields start as empty strings, not null.
        /// </summary>
        public string art_lib = "";
        public string ra_ref = "";
        public string coul = "";
        public string taille = "";
        public string ctva = "";
    }
}

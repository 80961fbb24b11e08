/*
 * Defines a flat record nested in FormDocsFiscVentes, made only of auto-properties with no logic.
 * Each instance carries a sale date and till, article and packaging data, unit prices, margins and
 * coefficients, quantity, amounts before tax and tax, tax code and rate, family and accounting
 * codes, payment mode, and ticket and sequence numbers.
 */
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.Data.Modele;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using BraleZo.Variables;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.caisse.docfisc
{
    public partial class FormDocsFiscVentes : Form
    {
        public class Vente
        {
            public DateTime DateCaisse { get; set; }

            public int Caisse { get; set; }

            public DateTime Date { get; set; }

            public int Art_id { get; set; }

            public string Art_libelle { get; set; }

            public string Ref { get; set; }

            public string Contionnement { get; set; }

            /// <summary>
            /// Capacite, Puaht, Ecotaxe, the accounting codes, the payment mode id and the document
            /// numbers are nullable. Code reading them must handle a missing value, unlike Pruht or
            /// Puvht.
            /// </summary>
            public decimal? Capacite { get; set; }

            public string Unite { get; set; }

            public decimal? Puaht { get; set; }

            public decimal Pruht { get; set; }

            public decimal Qté { get; set; }

            public decimal Montant_ht { get; set; }

            public decimal Montant_tva { get; set; }

            public decimal Puvht { get; set; }

            public decimal MargeUht_Puaht { get; set; }

            public decimal MargeUht_Pruht { get; set; }

            public decimal Coeff_Pruht { get; set; }

            public decimal Coeff_Puaht { get; set; }

            public decimal Puvttc { get; set; }

            public int CodeTva { get; set; }

            public decimal TauxTva { get; set; }

            public decimal? Ecotaxe { get; set; }

            public int FamId { get; set; }

            public string Famlibelle { get; set; }

            public int? Poste_Comptable_Famille { get; set; }

            public int? Imputation { get; set; }

            public int? ModeReglId { get; set; }

            public string ModeReglLibelle { get; set; }

            public int NumPoste { get; set; }

            public string Signature { get; set; }

            /// <summary>
            /// A record may have no delivery note or invoice number, since these are nullable.
            /// NumTicket and IdSeqVente are always present and use long.
            /// </summary>
            public int? NumBL { get; set; }

            public int? NumFac { get; set; }

            public long NumTicket { get; set; }

            public long IdSeqVente { get; set; }
        }
    }
}

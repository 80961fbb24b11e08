/*
 * Configures one supplier profile through the inherited Modele_fournisseur_doc_attente fields,
 * using constant labels and arrays of alternative column titles.
 */
using BraleZo.GestionFacture.Class;

namespace BraleZo.GestionFacture.Modeles
{
    public class JD_Distri_Model:Modele_fournisseur_doc_attente
    {
        public JD_Distri_Model()
            : base()
        {
            mfda_id = 0;
            mfda_intitule = "JD DISTRI";
            mfda_libelle = new string[] { "J.D DISTRIBUTION", "P DISTRIBUTION" };
            mfda_date_fac_type = "INVOICE_RECEIPT_DATE";
            mfda_num_fac_type = "INVOICE_RECEIPT_ID";
            mfda_total_ht_type = "";
            mfda_total_tva_type = "";
            mfda_total_ttc_type = "TOTAL";
            mfda_date_fac_label = "Date";
            // The invoice-number label is empty, so only the date and the three totals have header
            // labels.
            mfda_num_fac_label = "";
            mfda_total_ht_label = "Total HT";
            mfda_total_tva_label = "Total TVA";
            mfda_total_ttc_label = "NET A PAYER";
            mfda_ref = new string[] { "Gencod" };
            mfda_lib_art = new string[] { "Désignation", "Désignation Lot" };
            mfda_qte = new string[] { "Qté" };
            // The HT column is listed under three variants, two of which differ from "Montant HT"
            // by extra words or a missing letter.
            mfda_ht = new string[] { "Corepile Montant HT T", "Motant HT T", "Montant HT" };
            mfda_tva = new string[] { "" };
            mfda_ttc = new string[] { "Mt. TTC" };
            mfda_eco = new string[] { "" };
        }
    }
}

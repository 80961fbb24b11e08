/*
 * Writes fixed invoice-layout strings for one supplier into the inherited
 * Modele_fournisseur_doc_attente fields after the base constructor.
 */
using BraleZo.GestionFacture.Class;

namespace BraleZo.GestionFacture.Modeles
{
    public class JB_Distri_Model:Modele_fournisseur_doc_attente
    {
        public JB_Distri_Model()
            : base()
        {
            mfda_id = 0;
            mfda_intitule = "JB DISTRI";
            mfda_libelle = new string[] { "J.B DISTRIBUTION" };
            mfda_date_fac_type = "INVOICE_RECEIPT_DATE";
            mfda_num_fac_type = "INVOICE_RECEIPT_ID";
            mfda_total_ht_type = "";
            mfda_total_tva_type = "";
            mfda_total_ttc_type = "TOTAL";
            // The date label is "établie le", which comes before the date, rather than a "Date"
            // heading.
            mfda_date_fac_label = "établie le";
            mfda_num_fac_label = "FACTURE N°";
            // The HT and TVA total labels are empty; only the TTC total has a label, "Net à
            // Payer".
            mfda_total_ht_label = "";
            mfda_total_tva_label = "";
            mfda_total_ttc_label = "Net à Payer";
            mfda_ref = new string[] { "Référence" };
            mfda_lib_art = new string[] { "Désignation" };
            mfda_qte = new string[] { "Qté" };
            mfda_ht = new string[] { "Mt. HT" };
            mfda_tva = new string[] { "" };
            mfda_ttc = new string[] { "Mt. TTC" };
            mfda_eco = new string[] { "" };
        }
    }
}

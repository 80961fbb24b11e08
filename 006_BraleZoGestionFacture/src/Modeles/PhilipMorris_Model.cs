/*
 * Sets up one supplier profile by giving the inherited Modele_fournisseur_doc_attente fields
 * constant names, labels and column titles.
 */
using BraleZo.GestionFacture.Class;

namespace BraleZo.GestionFacture.Modeles
{
    public class PhilipMorris_Model : Modele_fournisseur_doc_attente
    {
        public PhilipMorris_Model()
            : base()
        {
            mfda_id = 0;
            mfda_intitule = "PHILIP MORRIS";
            // Eight strings are kept, from the full legal name down to the two-letter "PM" and
            // several near-spellings of the last word.
            mfda_libelle = new string[] { "PHILIP MORRIS REUNION SARL", "PHILIP MORRIS", "MORRIS", "Monne", "Monnis", "MORJUS", "MORRI", "PM" };
            mfda_date_fac_type = "INVOICE_RECEIPT_DATE";
            mfda_num_fac_type = "INVOICE_RECEIPT_ID";
            mfda_total_ht_type = "";
            mfda_total_tva_type = "";
            mfda_total_ttc_type = "TOTAL";
            mfda_date_fac_label = "Date de facture";
            mfda_num_fac_label = "FACTURE No";
            // The HT total label keeps its unusual case, "sOUS-TOTAL", exactly as written.
            mfda_total_ht_label = "sOUS-TOTAL Net hors taxes";
            mfda_total_tva_label = "";
            mfda_total_ttc_label = "TOTAL FACTURE TTC";
            mfda_ref = new string[] { "Code" };
            mfda_lib_art = new string[] { "Description" };
            // "Quant" is listed alongside the full "Quantité" title.
            mfda_qte = new string[] { "Quantité", "Quant" };
            mfda_ht = new string[] { "Montant" };
            mfda_tva = new string[] { "" };
            mfda_ttc = new string[] { "" };
            mfda_eco = new string[] { "" };
        }
    }
}

/*
 * Fills a supplier profile with literals in the constructor. The base class
 * Modele_fournisseur_doc_attente supplies the fields and the names INVOICE_RECEIPT_DATE,
 * INVOICE_RECEIPT_ID, TOTAL and STRING_EMTPTY.
 */
using BraleZo.GestionFacture.Class;
namespace BraleZo.GestionFacture.Modeles
{
    public class Solo_Model : Modele_fournisseur_doc_attente
    {
        public Solo_Model()
        {
            mfda_id = 0;
            mfda_intitule = "SOLO IMPORT";
            // Three variants, from the full name down to "SOLO".
            mfda_libelle = new string[] { "SOLO IMPORT", "SARL SOLO", "SOLO" };
            mfda_date_fac_type = INVOICE_RECEIPT_DATE;
            mfda_num_fac_type = INVOICE_RECEIPT_ID;
            mfda_total_ht_type = STRING_EMTPTY;
            mfda_total_tva_type = STRING_EMTPTY;
            mfda_total_ttc_type = TOTAL;
            mfda_date_fac_label = "Date";
            mfda_num_fac_label = "Numéro";
            mfda_total_ht_label = "Total HT";
            mfda_total_tva_label = "Total TVA";
            mfda_total_ttc_label = "Total TTC";
            // Each column has a single header, with "Code barre" for the reference.
            mfda_ref = new string[] { "Code barre" };
            mfda_lib_art = new string[] { "Désignation" };
            mfda_qte = new string[] { "Qté" };
            mfda_ht = new string[] { "Montant HT" };
            mfda_tva = new string[] { STRING_EMTPTY };
            mfda_ttc = new string[] { STRING_EMTPTY };
            mfda_eco = new string[] { STRING_EMTPTY };
        }
       
    }
}

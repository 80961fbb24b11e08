/*
 * Sets up a supplier profile in the constructor from literals on fields inherited from
 * Modele_fournisseur_doc_attente.
 */
using BraleZo.GestionFacture.Class;
namespace BraleZo.GestionFacture.Modeles
{
    public class Reu_Model : Modele_fournisseur_doc_attente
    {
        public Reu_Model()
        {
            mfda_id = 0;
            mfda_intitule = "REU";
            // Two name variants: the short name and a company name.
            mfda_libelle = new string[] { "Reu", "SARL Societe Industrielle Du Nord" };
            mfda_date_fac_type = INVOICE_RECEIPT_DATE;
            mfda_num_fac_type = INVOICE_RECEIPT_ID;
            mfda_total_ht_type = STRING_EMTPTY;
            mfda_total_tva_type = STRING_EMTPTY;
            mfda_total_ttc_type = TOTAL;
            // The date, number and total labels are the same as in Sidisrun_Model and Solo_Model.
            mfda_date_fac_label = "Date";
            mfda_num_fac_label = "Numéro";
            mfda_total_ht_label = "Total HT";
            mfda_total_tva_label = "Total TVA";
            mfda_total_ttc_label = "Total TTC";
            mfda_ref = new string[] { "Code" };
            mfda_lib_art = new string[] { "Description" };
            mfda_qte = new string[] { "Qté" };
            mfda_ht = new string[] { "Montant HT" };
            mfda_tva = new string[] { STRING_EMTPTY };
            mfda_ttc = new string[] { STRING_EMTPTY };
            mfda_eco = new string[] { STRING_EMTPTY };
        }

     
    }
}

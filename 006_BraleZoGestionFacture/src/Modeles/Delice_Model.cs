/*
 * Defines a supplier profile through its constructor alone, assigning literal name variants,
 * labels and column headers to fields inherited from Modele_fournisseur_doc_attente.
 */
using BraleZo.GestionFacture.Class;
namespace BraleZo.GestionFacture.Modeles
{
    public class Delice_Model : Modele_fournisseur_doc_attente
    {
        public Delice_Model()
        {
            mfda_id = 0;
            mfda_intitule = "LE DELICE";
            mfda_libelle = new string[] { "SARL LE DELICE", "DELICE" };
            mfda_date_fac_type = INVOICE_RECEIPT_DATE;
            mfda_num_fac_type = INVOICE_RECEIPT_ID;
            mfda_total_ht_type = STRING_EMTPTY;
            mfda_total_tva_type = STRING_EMTPTY;
            mfda_total_ttc_type = TOTAL;
            mfda_date_fac_label = "date";
            mfda_num_fac_label = "facture n°";
            // The HT and TVA total labels are left at STRING_EMTPTY, so only the TTC total has a
            // label, "NET A PAYER".
            mfda_total_ht_label = STRING_EMTPTY;
            mfda_total_tva_label = STRING_EMTPTY;
            mfda_total_ttc_label = "NET A PAYER";
            mfda_ref = new string[] { "Référence" };
            mfda_lib_art = new string[] { "Désignation" };
            // Two quantity spellings, one with the accent and one without.
            mfda_qte = new string[] { "Qté", "Qte" };
            mfda_ht = new string[] { "Mt. HT" };
            mfda_tva = new string[] { STRING_EMTPTY };
            mfda_ttc = new string[] { "Mt. TTC" };
            mfda_eco = new string[] { STRING_EMTPTY };
        }
      
    }

}

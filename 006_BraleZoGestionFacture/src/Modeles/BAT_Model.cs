/*
 * Subclass whose only member is a constructor that holds literal text for one supplier. It sets
 * name variants, labels for the invoice date, number and totals, and candidate headers for each
 * line column, and it computes nothing.
 */
using BraleZo.GestionFacture.Class;
namespace BraleZo.GestionFacture.Modeles
{
    public class BAT_Model : Modele_fournisseur_doc_attente
    {
        public BAT_Model()
        {
            mfda_id = 0;
            mfda_intitule = "BAT";
            // Four variants, including short forms and a partial name.
            mfda_libelle = new string[] { "british american tobacco", "BAT", "3AT", "AT la reunion" };
            mfda_date_fac_type = INVOICE_RECEIPT_DATE;
            mfda_num_fac_type = INVOICE_RECEIPT_ID;
            mfda_total_ht_type = STRING_EMTPTY;
            mfda_total_tva_type = STRING_EMTPTY;
            mfda_total_ttc_type = TOTAL;
            mfda_date_fac_label = "date de facturation";
            mfda_num_fac_label = "facture n°";
            mfda_total_ht_label = "montant total hors taxes";
            mfda_total_ttc_label = "montant total ttc";
            mfda_total_tva_label = "montant TVA";
            // Three reference column headers, from the full "N° de poste" down to "code".
            mfda_ref = new string[] { "N° de poste" , "poste" , "code"};
            mfda_lib_art = new string[] { "Description" };
            mfda_qte = new string[] { "Quantité", "UDM" };
            mfda_ht = new string[] { "Montant HT" };
            mfda_tva = new string[] { STRING_EMTPTY };
            mfda_eco = new string[] { STRING_EMTPTY };
            mfda_ttc = new string[] { STRING_EMTPTY };
        }
    }
}

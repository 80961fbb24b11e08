/*
 * Gives a fixed invoice-layout description for one supplier, set in the constructor on inherited
 * fields.
 */
using BraleZo.GestionFacture.Class;
namespace BraleZo.GestionFacture.Modeles
{
    public class Soric_Model : Modele_fournisseur_doc_attente
    {
        public Soric_Model()
        {
            mfda_id = 0;
            mfda_intitule = "SORIC";
            mfda_libelle = new string[] { "SORIC" };
            mfda_date_fac_type = INVOICE_RECEIPT_DATE;
            mfda_num_fac_type = INVOICE_RECEIPT_ID;
            mfda_total_ht_type = STRING_EMTPTY;
            mfda_total_tva_type = STRING_EMTPTY;
            mfda_total_ttc_type = TOTAL;
            mfda_date_fac_label = "Date";
            mfda_num_fac_label = "Facture";
            // The total labels are upper case with dotted abbreviations, such as "NET H.T" and
            // "MONTANT T.TC.".
            mfda_total_ht_label = "NET H.T";
            mfda_total_tva_label = "MONTANT T.V.A";
            mfda_total_ttc_label = "MONTANT T.TC.";
            mfda_ref = new string[] { "GENCOD" };
            mfda_lib_art = new string[] { "DESIGNATION" };
            // The quantity header is "UNITES LIVREES", and the HT header is "MONTANT TOTAL H.T".
            mfda_qte = new string[] { "UNITES LIVREES" };
            mfda_ht = new string[] { "MONTANT TOTAL H.T" };
            mfda_tva = new string[] { STRING_EMTPTY };
            mfda_ttc = new string[] { STRING_EMTPTY };
            mfda_eco = new string[] { STRING_EMTPTY };
        }        
    }
}

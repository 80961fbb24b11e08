/*
 * Holds one supplier's invoice layout as literal strings, set by the only constructor on inherited
 * Modele_fournisseur_doc_attente fields.
 */
using BraleZo.GestionFacture.Class;
namespace BraleZo.GestionFacture.Modeles
{
    public class PremiomOI_Model : Modele_fournisseur_doc_attente
    {
        public PremiomOI_Model()
        {
            mfda_id = 0;
            mfda_intitule = "PREMIOM OI";
            // One name variant, shorter than the mfda_intitule "PREMIOM OI".
            mfda_libelle = new string[] { "PREMIOM" };
            mfda_date_fac_type = INVOICE_RECEIPT_DATE;
            mfda_num_fac_type = INVOICE_RECEIPT_ID;
            mfda_total_ht_type = STRING_EMTPTY;
            mfda_total_tva_type = STRING_EMTPTY;
            mfda_total_ttc_type = TOTAL;
            mfda_date_fac_label = "Date";
            mfda_num_fac_label = "Facture";
            // The HT total label adds "Net" after "Total HT", unlike the plain TVA and TTC labels.
            mfda_total_ht_label = "Total HT Net";
            mfda_total_tva_label = "Total TVA";
            mfda_total_ttc_label = "Total TTC";
            mfda_ref = new string[] { "Code ean" };
            mfda_lib_art = new string[] { "Description" };
            mfda_qte = new string[] { "Qté" };
            mfda_ht = new string[] { "Montant HT" };
            mfda_tva = new string[] { STRING_EMTPTY };
            mfda_ttc = new string[] { STRING_EMTPTY };
            mfda_eco = new string[] { STRING_EMTPTY };
        }
        
    }

}

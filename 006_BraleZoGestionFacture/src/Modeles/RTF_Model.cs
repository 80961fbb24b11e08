/*
 * Keeps one supplier's invoice layout as fixed strings, assigned by the constructor to inherited
 * Modele_fournisseur_doc_attente fields.
 */
using BraleZo.GestionFacture.Class;
namespace BraleZo.GestionFacture.Modeles
{
    public class RTF_Model : Modele_fournisseur_doc_attente
    {
        public RTF_Model()
        {
            mfda_id = 0;
            mfda_intitule = "RTF";
            mfda_libelle = new string[] { "RTF" };
            mfda_date_fac_type = INVOICE_RECEIPT_DATE;
            mfda_num_fac_type = INVOICE_RECEIPT_ID;
            mfda_total_ht_type = STRING_EMTPTY;
            mfda_total_tva_type = STRING_EMTPTY;
            mfda_total_ttc_type = TOTAL;
            // The date label is the single word "Du", and the HT total label is "BAse TVA" with
            // its letter case as written.
            mfda_date_fac_label = "Du";
            mfda_num_fac_label = "N°";
            mfda_total_ht_label = "BAse TVA";
            mfda_total_tva_label = "Montant TVA";
            mfda_total_ttc_label = "Montant TTC";
            mfda_ref = new string[] { "GENCOD", "Réf." };
            mfda_lib_art = new string[] { "Désignation" };
            mfda_qte = new string[] { "Qté" };
            // Two HT headers, "Montant" and the abbreviated "M. H.T.".
            mfda_ht = new string[] { "Montant", "M. H.T." };
            mfda_tva = new string[] { STRING_EMTPTY };
            mfda_ttc = new string[] { STRING_EMTPTY };
            mfda_eco = new string[] { STRING_EMTPTY };
        }
        
    }
}

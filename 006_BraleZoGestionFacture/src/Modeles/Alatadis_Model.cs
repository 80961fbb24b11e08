/*
 * Describes one supplier's invoice layout as fixed data. The constructor fills the fields
 * inherited from Modele_fournisseur_doc_attente with a display name, alternative names, labels for
 * the header values and candidate headers for each line column, and reads nothing at run time.
 */
using BraleZo.GestionFacture.Class;
namespace BraleZo.GestionFacture.Modeles
{
    public class Alatadis_Model : Modele_fournisseur_doc_attente
    {
        public Alatadis_Model()
        {
            mfda_id = 0;
            mfda_intitule = "ALTADIS";
            // Three alternative names; each array entry is one more spelling for the same
            // supplier.
            mfda_libelle = new string[] { "Imperial Tobacco", "ALTADIS", "ALTADIS OCEAN INDIEN" };
            mfda_date_fac_type = INVOICE_RECEIPT_DATE;
            mfda_num_fac_type = INVOICE_RECEIPT_ID;
            mfda_total_ht_type = STRING_EMTPTY;
            mfda_total_tva_type = STRING_EMTPTY;
            mfda_total_ttc_type = TOTAL;
            mfda_date_fac_label = "date";
            mfda_num_fac_label = "facture no";
            mfda_total_ht_label = "total ht";
            mfda_total_tva_label = "tva";
            mfda_total_ttc_label = "Montant ttc";
            mfda_ref = new string[] { "Numéro" };
            mfda_lib_art = new string[] { "Désignation" };
            // Four quantity header variants that differ only in spacing and punctuation.
            mfda_qte = new string[] { "Quant ité", "Quant: ité", "Quantité", "Quant" };
            mfda_ht = new string[] { "Montant HT" };
            mfda_tva = new string[] { "TVA" };
            mfda_ttc = new string[] { "TTC" };
            mfda_eco = new string[] { STRING_EMTPTY };
        }
    }
}

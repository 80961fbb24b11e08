/*
 * Gives the inherited Modele_fournisseur_doc_attente fields fixed values for one supplier:
 * identifying names, header and total labels, and column titles for the line items.
 */
using BraleZo.GestionFacture.Class;

namespace BraleZo.GestionFacture.Modeles
{
    public class BPA_Model:Modele_fournisseur_doc_attente
    {
        public BPA_Model()
            : base()
        {
            mfda_id = 0;
            mfda_intitule = "BPA";
            mfda_libelle = new string[] { "BPA", "BOURBON PIECES AUTO" };
            mfda_date_fac_type = "INVOICE_RECEIPT_DATE";
            mfda_num_fac_type = "INVOICE_RECEIPT_ID";
            mfda_total_ht_type = "";
            mfda_total_tva_type = "";
            mfda_total_ttc_type = "TOTAL";
            mfda_date_fac_label = "Date";
            mfda_num_fac_label = "Numéro";
            mfda_total_ht_label = "TOTAL HT";
            mfda_total_tva_label = "TOTAL TVA";
            mfda_total_ttc_label = "TOTAL TTC";
            // The reference column title is the single character "1".
            mfda_ref = new string[] { "1" };
            mfda_lib_art = new string[] { "Désignation" };
            mfda_qte = new string[] { "Quantité" };
            // The three HT titles differ only in their second letter ("Mt", "Mi", "Ml"), and all
            // of them are stored as alternatives.
            mfda_ht = new string[] { "Mt HT", "Mi HT", "Ml HT" };
            mfda_ttc = new string[] { "" };
            mfda_tva = new string[] { "" };
            mfda_eco = new string[] { "" };
        }
    }
}

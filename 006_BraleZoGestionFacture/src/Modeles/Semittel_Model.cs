/*
 * Provides fixed layout data for one supplier: name variants, header labels and column headers,
 * all assigned by the constructor to inherited fields.
 */
using BraleZo.GestionFacture.Class;
namespace BraleZo.GestionFacture.Modeles
{
    public class Semittel_Model : Modele_fournisseur_doc_attente
    {
        public Semittel_Model()
        {
            mfda_id = 0;
            mfda_intitule = "SEMITTEL";
            // Four spellings of the name, all in lower case.
            mfda_libelle = new string[] { "semittel", "seitiel", "seittiel", "sithel" };
            mfda_date_fac_type = INVOICE_RECEIPT_DATE;
            mfda_num_fac_type = INVOICE_RECEIPT_ID;
            mfda_total_ht_type = STRING_EMTPTY;
            mfda_total_tva_type = STRING_EMTPTY;
            mfda_total_ttc_type = TOTAL;
            // The date and number labels both refer to "pièce", and the totals use "Montant" with
            // HT, TVA and TTC.
            mfda_date_fac_label = "Date pièce";
            mfda_num_fac_label = "N° pièce";
            mfda_total_ht_label = "Montant HT";
            mfda_total_tva_label = "Montant TVA";
            mfda_total_ttc_label = "Montant TTC";
            mfda_ref = new string[] { "Article" };
            mfda_lib_art = new string[] { "Désignation" };
            mfda_qte = new string[] { "Qté fact." };
            mfda_ht = new string[] { "Montant HT" };
            mfda_tva = new string[] { STRING_EMTPTY };
            mfda_ttc = new string[] { STRING_EMTPTY };
            mfda_eco = new string[] { STRING_EMTPTY };
        }
        
    }
}

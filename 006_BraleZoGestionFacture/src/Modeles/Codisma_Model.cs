/*
 * Describes one supplier profile as literals in the constructor, with every array holding one or
 * more candidate strings.
 */
using BraleZo.GestionFacture.Class;
namespace BraleZo.GestionFacture.Modeles
{
    public class Codisma_Model : Modele_fournisseur_doc_attente
    {
        public Codisma_Model()
        {
            mfda_id = 0;
            mfda_intitule = "CODISMA";
            // Nine name variants, each a different spelling of the same name; another spelling
            // goes in as one more array entry.
            mfda_libelle = new string[] { "Yeadisma","leadisma", "leadism", "codism@", "leodismal", "codisma", "eodism", "cadism", "leedigne" };
            mfda_date_fac_type = INVOICE_RECEIPT_DATE;
            mfda_num_fac_type = INVOICE_RECEIPT_ID;
            mfda_total_ht_type = STRING_EMTPTY;
            mfda_total_tva_type = STRING_EMTPTY;
            mfda_total_ttc_type = TOTAL;
            mfda_date_fac_label = "date";
            mfda_num_fac_label = "numero";
            mfda_total_ht_label = "Total h.t";
            mfda_total_tva_label = "Total T.V.A";
            mfda_total_ttc_label = "Total t.t.c";
            mfda_ref = new string[] { "Réf. art." };
            mfda_lib_art = new string[] { "Désignation" };
            mfda_qte = new string[] { "Qté" };
            // The line amount header is the bare "Total", while the invoice totals use "Total
            // h.t", "Total T.V.A" and "Total t.t.c".
            mfda_ht = new string[] { "Total" };
            mfda_tva = new string[] { STRING_EMTPTY };
            mfda_ttc = new string[] { STRING_EMTPTY };
            mfda_eco = new string[] { STRING_EMTPTY };
        }
      
    }
    
}

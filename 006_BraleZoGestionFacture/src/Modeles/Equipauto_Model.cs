/*
 * Gives a fixed description of one supplier's invoice. The constructor assigns name variants,
 * labels and column headers to inherited fields, with mfda_id set to 0 as in every shown model.
 */
using BraleZo.GestionFacture.Class;
namespace BraleZo.GestionFacture.Modeles
{
    public class Equipauto_Model : Modele_fournisseur_doc_attente
    {
        public Equipauto_Model()
        {
            mfda_id = 0;
            mfda_intitule = "EQUIP AUTO";
            // Besides the name, the variants include descriptive text, and each entry is a
            // separate string.
            mfda_libelle = new string[] { "Equip Auto", "Pièces détachées auto" , "Balbine" };
            mfda_date_fac_type = INVOICE_RECEIPT_DATE;
            mfda_num_fac_type = INVOICE_RECEIPT_ID;
            mfda_total_ht_type = STRING_EMTPTY;
            mfda_total_tva_type = STRING_EMTPTY;
            mfda_total_ttc_type = TOTAL;
            mfda_date_fac_label = "DATE";
            mfda_num_fac_label = "N°";
            // Only the TTC total gets a label here ("NET TTC"), while the HT and TVA labels take
            // STRING_EMTPTY.
            mfda_total_ht_label = STRING_EMTPTY;
            mfda_total_tva_label = STRING_EMTPTY;
            mfda_total_ttc_label = "NET TTC";
            mfda_ref = new string[] { "REFERENCE" };
            mfda_lib_art = new string[] { "DESIGNATION" };
            mfda_qte = new string[] { "QUANTITE" };
            mfda_ht = new string[] { "MONTANT H.T." };
            mfda_tva = new string[] { STRING_EMTPTY };
            mfda_ttc = new string[] { STRING_EMTPTY };
            mfda_eco = new string[] { STRING_EMTPTY };
        }
       
    }

}

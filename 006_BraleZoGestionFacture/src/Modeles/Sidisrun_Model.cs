/*
 * Sets literal supplier-layout values in the constructor on fields inherited from
 * Modele_fournisseur_doc_attente.
 */
using BraleZo.GestionFacture.Class;

namespace BraleZo.GestionFacture.Modeles
{
    public class Sidisrun_Model : Modele_fournisseur_doc_attente
    {
        public Sidisrun_Model()
        {
            mfda_id = 0;
            mfda_intitule = "SIDISRUN";
            mfda_libelle = new string[] { "SIDISRUN" };
            mfda_date_fac_type = INVOICE_RECEIPT_DATE;
            mfda_num_fac_type = INVOICE_RECEIPT_ID;
            mfda_total_ht_type = STRING_EMTPTY;
            mfda_total_tva_type = STRING_EMTPTY;
            mfda_total_ttc_type = TOTAL;
            mfda_date_fac_label = "Date";
            mfda_num_fac_label = "Numéro";
            mfda_total_ht_label = "Total HT";
            mfda_total_tva_label = "Total TVA";
            mfda_total_ttc_label = "Total TTC";
            // Two reference headers, where "Code" is also the start of "Code Barre".
            mfda_ref = new string[] { "Code", "Code Barre" };
            mfda_lib_art = new string[] { "Description" };
            mfda_qte = new string[] { "Qté" };
            mfda_ht = new string[] { "Montant HT" };
            mfda_tva = new string[] { STRING_EMTPTY };
            // Both an HT and a TTC line header are given for this supplier.
            mfda_ttc = new string[] { "Montant TTC" };
            mfda_eco = new string[] { STRING_EMTPTY };
        }
    }
}

/*
 * Fills the inherited Modele_fournisseur_doc_attente fields with constant strings describing one
 * supplier's invoice header, totals and item columns.
 */
using BraleZo.GestionFacture.Class;

namespace BraleZo.GestionFacture.Modeles
{
    public class Magho_Model:Modele_fournisseur_doc_attente
    {
         public Magho_Model()
            : base()
        {
            mfda_id = 0;
            mfda_intitule = "MAGHO";
            // The full legal name comes first, followed by the short name that equals
            // mfda_intitule.
            mfda_libelle = new string[] { "SARL MAGHO COMPAGNIE","MAGHO" };
            mfda_date_fac_type = "INVOICE_RECEIPT_DATE";
            mfda_num_fac_type = "INVOICE_RECEIPT_ID";
            mfda_total_ht_type = "";
            mfda_total_tva_type = "";
            mfda_total_ttc_type = "TOTAL";
            mfda_date_fac_label = "Date";
            mfda_num_fac_label = "Numéro";
            mfda_total_ht_label = "Total HT";
            mfda_total_tva_label = "Total TVA";
            mfda_total_ttc_label = "Net à payer";
            mfda_ref = new string[] { "Code" };
            mfda_lib_art = new string[] { "Description" };
            mfda_qte = new string[] { "Qté" };
            // HT and TTC line titles are both set, as "Montant HT" and "Montant TTC".
            mfda_ht = new string[] { "Montant HT" };
            mfda_tva = new string[] { "" };
            mfda_ttc = new string[] { "Montant TTC" };
            mfda_eco = new string[] { "" };
        }
    }
}

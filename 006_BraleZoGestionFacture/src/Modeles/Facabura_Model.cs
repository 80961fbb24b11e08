/*
 * Sets the inherited Modele_fournisseur_doc_attente fields to constant values that describe one
 * supplier's invoice layout.
 */
using BraleZo.GestionFacture.Class;

namespace BraleZo.GestionFacture.Modeles
{
    public class Facabura_Model:Modele_fournisseur_doc_attente
    {
        public Facabura_Model()
            : base()
        {
            mfda_id = 0;
            mfda_intitule = "FACABURA FANCY";
            // The two words of mfda_intitule appear as separate entries, and neither entry holds
            // the full title.
            mfda_libelle = new string[] { "FACABURA", "FANCY" };
            mfda_date_fac_type = "INVOICE_RECEIPT_DATE";
            mfda_num_fac_type = "INVOICE_RECEIPT_ID";
            mfda_total_ht_type = "";
            mfda_total_tva_type = "";
            mfda_total_ttc_type = "TOTAL";
            mfda_date_fac_label = "Date";
            mfda_num_fac_label = "Numéro";
            mfda_total_ht_label = "Total HT";
            mfda_total_tva_label = "Total TVA";
            mfda_total_ttc_label = "Total TTC";
            mfda_ref = new string[] { "code" };
            mfda_lib_art = new string[] { "Description" };
            mfda_qte = new string[] { "Qté" };
            // Both a bare "MONTANT" and "MONTANT HT" are accepted as HT column titles.
            mfda_ht = new string[] { "MONTANT", "MONTANT HT" };
            mfda_ttc = new string[] { "" };
            mfda_tva = new string[] { "" };
            mfda_eco = new string[] { "" };
        }
    }
}

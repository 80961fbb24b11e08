/*
 * Writes constant names, labels and column titles for one supplier layout into the fields
 * inherited from Modele_fournisseur_doc_attente.
 */
using BraleZo.GestionFacture.Class;

namespace BraleZo.GestionFacture.Modeles
{
    public class Zebra_Model:Modele_fournisseur_doc_attente
    {
        public Zebra_Model()
            : base()
        {
            mfda_id = 0;
            mfda_intitule = "ZEBRA";
            // The name includes the legal-form prefix, so it differs from mfda_intitule.
            mfda_libelle = new string[] { "SARL ZEBRA" };
            mfda_date_fac_type = "INVOICE_RECEIPT_DATE";
            mfda_num_fac_type = "INVOICE_RECEIPT_ID";
            mfda_total_ht_type = "";
            mfda_total_tva_type = "";
            mfda_total_ttc_type = "TOTAL";
            mfda_date_fac_label = "Date";
            mfda_num_fac_label = "Numéro";
            // The HT total label is "Total HT Net", which has an extra word compared with the TVA
            // and TTC labels.
            mfda_total_ht_label = "Total HT Net";
            mfda_total_tva_label = "Total TVA";
            mfda_total_ttc_label = "Total TTC";
            mfda_ref = new string[] { "Code barre" };
            mfda_lib_art = new string[] { "Description" };
            mfda_qte = new string[] { "Qté" };
            mfda_ht = new string[] { "Montant HT" };
            mfda_tva = new string[] { "" };
            mfda_ttc = new string[] { "" };
            mfda_eco = new string[] { "" };
        }
    }
}

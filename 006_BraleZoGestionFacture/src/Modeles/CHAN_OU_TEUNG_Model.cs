/*
 * Overwrites the inherited Modele_fournisseur_doc_attente fields with one supplier's identifying
 * names, header labels, total labels and line-item column titles.
 */
using BraleZo.GestionFacture.Class;

namespace BraleZo.GestionFacture.Modeles
{
    public class CHAN_OU_TEUNG_Model:Modele_fournisseur_doc_attente
    {
        public CHAN_OU_TEUNG_Model()
            : base()
        {
            mfda_id = 0;
            mfda_intitule = "CHAN_OU_TEUNG";
            // The two names differ only in hyphens versus spaces.
            mfda_libelle = new string[] { "CHAN-OU-TEUNG", "CHAN OU TEUNG" };
            mfda_date_fac_type = "INVOICE_RECEIPT_DATE";
            mfda_num_fac_type = "INVOICE_RECEIPT_ID";
            mfda_total_ht_type = "";
            mfda_total_tva_type = "";
            mfda_total_ttc_type = "TOTAL";
            mfda_date_fac_label = "Date";
            mfda_num_fac_label = "Facture";
            mfda_total_ht_label = "TOTAL HT";
            mfda_total_tva_label = "TOTAL TVA";
            mfda_total_ttc_label = "TOTAL TTC";
            // The two reference titles differ only by a trailing period.
            mfda_ref = new string[] { "Code Art", "Code Art." };
            mfda_lib_art = new string[] { "Designation" };
            mfda_qte = new string[] { "Qte" };
            mfda_ht = new string[] { "Montant HT" };
            // TVA, TTC and eco titles are one-element arrays holding an empty string; only the HT
            // amount column has a real title.
            mfda_tva = new string[] { "" };
            mfda_ttc = new string[] { "" };
            mfda_eco = new string[] { "" };
        }
    }
}

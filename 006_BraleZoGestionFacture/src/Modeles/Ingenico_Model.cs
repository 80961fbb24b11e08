/*
 * Gives one supplier's layout, meaning its names, header labels, totals and column titles, to the
 * fields inherited from Modele_fournisseur_doc_attente.
 */
using BraleZo.GestionFacture.Class;

namespace BraleZo.GestionFacture.Modeles
{
    public class Ingenico_Model : Modele_fournisseur_doc_attente
    {
        public Ingenico_Model()
            : base()
        {
            mfda_id = 0;
            mfda_intitule = "INGENICO";
            // Two unrelated names are listed, and the first runs two words together.
            mfda_libelle = new string[] { "ingenico Worldlinebrand", "WORLDLINE" };
            mfda_date_fac_type = "INVOICE_RECEIPT_DATE";
            mfda_num_fac_type = "INVOICE_RECEIPT_ID";
            mfda_total_ht_type = "";
            mfda_total_tva_type = "";
            mfda_total_ttc_type = "TOTAL";
            mfda_date_fac_label = "Date :";
            mfda_num_fac_label = "Numéro :";
            mfda_total_ht_label = "Montant HT :";
            mfda_total_tva_label = "Montant TVA :";
            mfda_total_ttc_label = "Total TTC :";
            mfda_ref = new string[] { "Article" };
            // The designation title is empty, so only the reference, quantity and HT columns have
            // titles in this profile.
            mfda_lib_art = new string[] { "" };
            mfda_qte = new string[] { "Quantité" };
            mfda_ht = new string[] { "Total H.T" };
            mfda_tva = new string[] { "" };
            mfda_ttc = new string[] { "" };
            mfda_eco = new string[] { "" };
        }
    }
}

/*
 * Stores one supplier layout in the fields inherited from Modele_fournisseur_doc_attente, set once
 * by this constructor.
 */
using BraleZo.GestionFacture.Class;

namespace BraleZo.GestionFacture.Modeles
{
    public class Maorun_Model:Modele_fournisseur_doc_attente
    {
        public Maorun_Model()
            : base()
        {
            mfda_id = 0;
            mfda_intitule = "MAORUN";
            mfda_libelle = new string[] { "MAORUN SAS", "MAORUN"};
            mfda_date_fac_type = "INVOICE_RECEIPT_DATE";
            mfda_num_fac_type = "INVOICE_RECEIPT_ID";
            mfda_total_ht_type = "";
            mfda_total_tva_type = "";
            mfda_total_ttc_type = "TOTAL";
            mfda_date_fac_label = "Date de la facture :";
            mfda_num_fac_label = "Réf. :";
            mfda_total_ht_label = "Total HT";
            // The TVA total label is empty while the HT and TTC total labels are set.
            mfda_total_tva_label = "";
            mfda_total_ttc_label = "Total TTC";
            // The reference title holds the "Désignation" heading, and mfda_lib_art is left as one
            // empty string.
            mfda_ref = new string[] { "Désignation" };
            mfda_lib_art = new string[] { "" };
            mfda_qte = new string[] { "Qté" };
            mfda_ht = new string[] { "Total HT" };
            mfda_tva = new string[] { "" };
            mfda_ttc = new string[] { "" };
            mfda_eco = new string[] { "" };
        }
    }
}

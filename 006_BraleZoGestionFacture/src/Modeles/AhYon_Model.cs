/*
 * Fills the fields inherited from Modele_fournisseur_doc_attente with constant labels and column
 * titles for one supplier layout, right after the base constructor has run.
 */
using BraleZo.GestionFacture.Class;

namespace BraleZo.GestionFacture.Modeles
{
    public class AhYon_Model:Modele_fournisseur_doc_attente
    {
        public AhYon_Model()
            : base()
        {
            mfda_id = 0;
            mfda_intitule = "AH-YON";
            mfda_libelle = new string[] { "DISTRIBUTION AH-YON", "AH-YON" };
            mfda_date_fac_type = "INVOICE_RECEIPT_DATE";
            mfda_num_fac_type = "INVOICE_RECEIPT_ID";
            mfda_total_ht_type = "";
            mfda_total_tva_type = "";
            mfda_total_ttc_type = "TOTAL";
            mfda_date_fac_label = "Date";
            mfda_num_fac_label = "N° facture";
            // All three total labels are empty here, yet mfda_total_ttc_type still holds "TOTAL".
            mfda_total_ht_label = "";
            mfda_total_tva_label = "";
            mfda_total_ttc_label = "";
            // The reference column title is "EAN" and not a code or reference heading.
            mfda_ref = new string[] { "EAN" };
            mfda_lib_art = new string[] { "Désignation" };
            mfda_qte = new string[] { "Qté" };
            mfda_ht = new string[] { "" };
            mfda_ttc = new string[] { "MONTANT" };
            mfda_tva = new string[] { "" };
            mfda_eco = new string[] { "" };
        }
    }
}

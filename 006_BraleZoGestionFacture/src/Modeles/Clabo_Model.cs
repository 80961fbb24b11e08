/*
 * Describes one supplier layout as constant values written into the fields inherited from
 * Modele_fournisseur_doc_attente once the base constructor returns.
 */
using BraleZo.GestionFacture.Class;

namespace BraleZo.GestionFacture.Modeles
{
    public class Clabo_Model:Modele_fournisseur_doc_attente
    {
        public Clabo_Model()
            : base()
        {
            mfda_id = 0;
            mfda_intitule = "C LABO";
            // The identifying name has an apostrophe, whereas mfda_intitule uses a space in the
            // same place.
            mfda_libelle = new string[] { "C'LABO" };
            mfda_date_fac_type = "INVOICE_RECEIPT_DATE";
            mfda_num_fac_type = "INVOICE_RECEIPT_ID";
            mfda_total_ht_type = "";
            mfda_total_tva_type = "";
            mfda_total_ttc_type = "TOTAL";
            // Header labels are "Date de facturation" and "N° document", and the totals carry
            // dotted abbreviations such as "TOTAL H.T".
            mfda_date_fac_label = "Date de facturation";
            mfda_num_fac_label = "N° document";
            mfda_total_ht_label = "TOTAL H.T";
            mfda_total_tva_label = "TOTAL TAXES";
            mfda_total_ttc_label = "TOTAL T.T.C";
            mfda_ref = new string[] { "ARTICLE" };
            mfda_lib_art = new string[] { "DESIGNATION" };
            mfda_qte = new string[] { "QUANTITE" };
            mfda_ht = new string[] { "MONTANT" };
            mfda_ttc = new string[] { "" };
            mfda_tva = new string[] { "" };
            mfda_eco = new string[] { "" };
        }
    }
}

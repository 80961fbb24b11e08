/*
 * Gives the inherited Modele_fournisseur_doc_attente fields fixed strings for one supplier: name,
 * header and total labels, and line-item column titles.
 */
using BraleZo.GestionFacture.Class;

namespace BraleZo.GestionFacture.Modeles
{
    public class Total_Model:Modele_fournisseur_doc_attente
    {
        public Total_Model()
            : base()
        {
            mfda_id = 0;
            mfda_intitule = "TOTAL";
            // The single identifying name is the same text as the "TOTAL" value used for
            // mfda_total_ttc_type.
            mfda_libelle = new string[] { "TOTAL" };
            mfda_date_fac_type = "INVOICE_RECEIPT_DATE";
            mfda_num_fac_type = "INVOICE_RECEIPT_ID";
            mfda_total_ht_type = "";
            mfda_total_tva_type = "";
            mfda_total_ttc_type = "TOTAL";
            mfda_date_fac_label = "Date";
            mfda_num_fac_label = "FACTURE";
            mfda_total_ht_label = "TOTAL HT";
            mfda_total_tva_label = "TVA";
            mfda_total_ttc_label = "TOTAL TTC";
            mfda_ref = new string[] { "Code" };
            mfda_lib_art = new string[] { "PRODUIT" };
            // The quantity title is the truncated "QUANT", and the designation title is "PRODUIT".
            mfda_qte = new string[] { "QUANT" };
            mfda_ht = new string[] { "Montant" };
            mfda_tva = new string[] { "" };
            mfda_ttc = new string[] { "" };
            mfda_eco = new string[] { "" };
        }
    }
}

/*
 * Sets up one fixed supplier profile by overwriting the inherited Modele_fournisseur_doc_attente
 * fields with this layout's header labels, total labels and line-item column titles.
 */
using BraleZo.GestionFacture.Class;

namespace BraleZo.GestionFacture.Modeles
{
    public class Adelis_Model:Modele_fournisseur_doc_attente
    {
        public Adelis_Model()
            : base()
        {
            mfda_id = 0;
            mfda_intitule = "ADELIS";
            // The only identifying string is a lowercase phrase that shares no word with
            // mfda_intitule.
            mfda_libelle = new string[] { "les glaciers" };
            mfda_date_fac_type = "INVOICE_RECEIPT_DATE";
            mfda_num_fac_type = "INVOICE_RECEIPT_ID";
            mfda_total_ht_type = "";
            mfda_total_tva_type = "";
            mfda_total_ttc_type = "TOTAL";
            mfda_date_fac_label = "le";
            mfda_num_fac_label = "N°";
            mfda_total_ht_label = "total h.t";
            mfda_total_tva_label = "T.V.A";
            mfda_total_ttc_label = "Montant a payer";
            mfda_ref = new string[] { "code" };
            mfda_lib_art = new string[] { "Désignation" };
            mfda_qte = new string[] { "Quantité livrée" };
            mfda_ht = new string[] { "" };
            mfda_tva = new string[] { "" };
            // The TTC column title is the only line-amount title given; mfda_ht and mfda_tva each
            // hold one empty string, so neither array is null.
            mfda_ttc = new string[] { "Montant T.T.C" };
            mfda_eco = new string[] { "" };
        }
    }
}

/*
 * Sets one supplier profile through the fields inherited from Modele_fournisseur_doc_attente,
 * using constant labels and one-entry column-title arrays.
 */
using BraleZo.GestionFacture.Class;

namespace BraleZo.GestionFacture.Modeles
{
    public class SudServiceTraiteur_Model:Modele_fournisseur_doc_attente
    {
        public SudServiceTraiteur_Model()
            : base()
        {
            mfda_id = 0;
            mfda_intitule = "SUD SERVICE TRAITEUR";
            // The short name comes first and the full name second; both start with the same two
            // words.
            mfda_libelle = new string[] { "SUD SERVICE", "SUD SERVICE TRAITEUR" };
            mfda_date_fac_type = "INVOICE_RECEIPT_DATE";
            mfda_num_fac_type = "INVOICE_RECEIPT_ID";
            mfda_total_ht_type = "";
            mfda_total_tva_type = "";
            mfda_total_ttc_type = "TOTAL";
            // The date label and all four column titles are written entirely in lower case, while
            // the total labels are upper case.
            mfda_date_fac_label = "date";
            mfda_num_fac_label = "N° document";
            mfda_total_ht_label = "TOTAL H.T";
            mfda_total_tva_label = "TOTAL TAXES";
            mfda_total_ttc_label = "TOTAL T.T.C";
            mfda_ref = new string[] { "article" };
            mfda_lib_art = new string[] { "designation" };
            mfda_qte = new string[] { "quantite" };
            mfda_ht = new string[] { "montant" };
            mfda_ttc = new string[] { "" };
            mfda_tva = new string[] { "" };
            mfda_eco = new string[] { "" };
        }
    }
}

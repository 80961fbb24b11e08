/*
 * Fills the fields this profile inherits from Modele_fournisseur_doc_attente with fixed strings
 * for one supplier's invoice layout.
 */
using BraleZo.GestionFacture.Class;

namespace BraleZo.GestionFacture.Modeles
{
    public class RoyalCanin_Model:Modele_fournisseur_doc_attente
    {
        public RoyalCanin_Model()
            : base()
        {
            mfda_id = 0;
            mfda_intitule = "ROYAL CANIN";
            mfda_libelle = new string[] { "ROYAL CANIN" };
            mfda_date_fac_type = "INVOICE_RECEIPT_DATE";
            mfda_num_fac_type = "INVOICE_RECEIPT_ID";
            mfda_total_ht_type = "";
            mfda_total_tva_type = "";
            // Among these profiles, this is the only one whose mfda_total_ttc_type is empty
            // instead of "TOTAL".
            mfda_total_ttc_type = "";
            mfda_date_fac_label = "du";
            mfda_num_fac_label = "Facture";
            mfda_total_ht_label = "TOTAL H.T";
            mfda_total_tva_label = "TOTAL TAXES";
            mfda_total_ttc_label = "NET A PAYER";
            // The reference column title is the single character "%".
            mfda_ref = new string[] { "%" };
            mfda_lib_art = new string[] { "DESIGNATION" };
            mfda_qte = new string[] { "QUANTITE" };
            mfda_ht = new string[] { "MONTANT" };
            mfda_ttc = new string[] { "" };
            mfda_tva = new string[] { "" };
            mfda_eco = new string[] { "" };
        }
    }
}

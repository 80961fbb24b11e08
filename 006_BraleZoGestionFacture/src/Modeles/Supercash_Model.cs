/*
 * Fills the inherited Modele_fournisseur_doc_attente fields with one supplier's names, header
 * labels, totals and several alternative column titles per item field.
 */
using BraleZo.GestionFacture.Class;

namespace BraleZo.GestionFacture.Modeles
{
    public class Supercash_Model:Modele_fournisseur_doc_attente
    {
        public Supercash_Model()
            : base()
        {
            mfda_id = 0;
            mfda_intitule = "SUPERCASH";
            // The third identifying string is a generic phrase, not a form of the supplier name.
            mfda_libelle = new string[] { "SUPERCASH", "SUPER CASH", "COMMUNAUTE EUROPEENNE" };
            mfda_date_fac_type = "INVOICE_RECEIPT_DATE";
            mfda_num_fac_type = "INVOICE_RECEIPT_ID";
            mfda_total_ht_type = "";
            mfda_total_tva_type = "";
            mfda_total_ttc_type = "TOTAL";
            mfda_date_fac_label = "FACTURE DS DU";
            mfda_num_fac_label = "N° de facture";
            mfda_total_ht_label = "";
            mfda_total_tva_label = "";
            mfda_total_ttc_label = "Montant facture";
            // Reference, designation, quantity and HT each list several alternative titles,
            // ranging from single words to longer headings.
            mfda_ref = new string[] { "code", "gencod", "Code prod" };
            mfda_lib_art = new string[] { "designation", "Désignation produit", "produit", "Désignation" };
            mfda_qte = new string[] { "Quantité", "quantite facturee", "Qté" };
            mfda_ht = new string[] { "Montant HT", "Montant H.T" };
            mfda_tva = new string[] { "" };
            mfda_eco = new string[] { "" };
            // mfda_ttc is assigned last here; assignment order does not matter because each line
            // sets a separate field.
            mfda_ttc = new string[] { "" };
        }
    }
}

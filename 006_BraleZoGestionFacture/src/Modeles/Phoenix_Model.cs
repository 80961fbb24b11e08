/*
 * Writes one supplier's identifying names, header labels, total labels and line-item column titles
 * into the fields inherited from Modele_fournisseur_doc_attente.
 */
using BraleZo.GestionFacture.Class;

namespace BraleZo.GestionFacture.Modeles
{
    public class Phoenix_Model:Modele_fournisseur_doc_attente
    {
        public Phoenix_Model()
            : base()
        {
            mfda_id = 0;
            mfda_intitule = "PHOENIX";
            // Six variants are listed; they differ in word order, in the extra word "edena" and in
            // one-letter changes to "Réunion".
            mfda_libelle = new string[] { "Phoenix", "Phoenix Réunior", "Phoenix Réunion", "Phoenix edena Reunon", "Phoenix edena Reunion", "edena Phoenix Reunion" };
            mfda_date_fac_type = "INVOICE_RECEIPT_DATE";
            mfda_num_fac_type = "INVOICE_RECEIPT_ID";
            mfda_total_ht_type = "";
            mfda_total_tva_type = "";
            mfda_total_ttc_type = "TOTAL";
            mfda_date_fac_label = "DATE";
            mfda_num_fac_label = "NUMERO";
            // The HT total label is just "Total" and the TTC total label is just "Montant".
            mfda_total_ht_label = "Total";
            mfda_total_tva_label = "";
            mfda_total_ttc_label = "Montant";
            // A reference column can be titled either "Référence" or "Code Barre".
            mfda_ref = new string[] { "Référence", "Code Barre" };
            mfda_lib_art = new string[] { "Désignation" };
            mfda_qte = new string[] { "Qté" };
            mfda_ht = new string[] { "Montant HT" };
            mfda_tva = new string[] { "" };
            mfda_ttc = new string[] { "" };
            mfda_eco = new string[] { "" };
        }
    }
}

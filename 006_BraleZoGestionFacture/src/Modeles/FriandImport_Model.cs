/*
 * Fills the fields inherited from Modele_fournisseur_doc_attente with one supplier's names, header
 * labels, total labels and line-item column titles.
 */
using BraleZo.GestionFacture.Class;

namespace BraleZo.GestionFacture.Modeles
{
    public class FriandImport_Model:Modele_fournisseur_doc_attente
    {
        public FriandImport_Model()
            : base()
        {
            mfda_id = 0;
            mfda_intitule = "FRIAND IMPORT";
            // Neither string matches a word of mfda_intitule exactly; each differs from one of
            // them in its first letter and its case.
            mfda_libelle = new string[] { "Trand", "umport" };
            mfda_date_fac_type = "INVOICE_RECEIPT_DATE";
            mfda_num_fac_type = "INVOICE_RECEIPT_ID";
            mfda_total_ht_type = "";
            mfda_total_tva_type = "";
            mfda_total_ttc_type = "TOTAL";
            mfda_date_fac_label = "DATE";
            mfda_num_fac_label = "N° FACTURE";
            mfda_total_ht_label = "Total HT";
            mfda_total_tva_label = "Total TVA";
            // The TTC total label is "NET A PAYER" rather than a label containing "TTC".
            mfda_total_ttc_label = "NET A PAYER";
            mfda_ref = new string[] { "CODE" };
            mfda_lib_art = new string[] { "DESIGNATION" };
            mfda_qte = new string[] { "QTE" };
            mfda_ht = new string[] { "MONTANT H.T" };
            mfda_tva = new string[] { "" };
            mfda_ttc = new string[] { "MONTANT T.T.C" };
            mfda_eco = new string[] { "" };
        }
    }
}

/*
 * Fills every inherited field of Modele_fournisseur_doc_attente with fixed text for one supplier
 * layout: the names that identify the supplier, the invoice header labels, the total labels and
 * the column titles of the line items.
 */
using BraleZo.GestionFacture.Class;

namespace BraleZo.GestionFacture.Modeles
{
    public class Accurun_Model:Modele_fournisseur_doc_attente
    {
        public Accurun_Model()
            : base()
        {
            // Each assignment runs after base(), so these values replace anything the base
            // constructor put in the same fields.
            mfda_id = 0;
            mfda_intitule = "ACCURUN";
            // There are eight alternative spellings, down to the fragment "ccu", and they are kept
            // side by side in a single array.
            mfda_libelle = new string[] { "ACCURUN", "Accu-Run=", "ACCU=RUN=", "ACCU=", "OCCU=", "Uccu-RUN-", "Uccu", "ccu" };
            mfda_date_fac_type = "INVOICE_RECEIPT_DATE";
            mfda_num_fac_type = "INVOICE_RECEIPT_ID";
            mfda_total_ht_type = "";
            mfda_total_tva_type = "";
            mfda_total_ttc_type = "TOTAL";
            mfda_date_fac_label = "Date";
            mfda_num_fac_label = "N° facture";
            mfda_total_ht_label = "TOT. HT";
            mfda_total_tva_label = "TOT. TVA";
            mfda_total_ttc_label = "TOT. TTC";
            mfda_ref = new string[] { "code" };
            mfda_lib_art = new string[] { "DESIGNATION" };
            mfda_qte = new string[] { "QTE" };
            mfda_ht = new string[] { "MONTANT", "MONTANT HT" };
            mfda_ttc = new string[] { "" };
            mfda_tva = new string[] { "" };
            mfda_eco = new string[] { "" };
        }
    }
}

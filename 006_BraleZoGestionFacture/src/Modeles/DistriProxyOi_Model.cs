/*
 * Loads one supplier profile into the inherited Modele_fournisseur_doc_attente fields, covering
 * names, invoice header labels, total labels and column titles.
 */
using BraleZo.GestionFacture.Class;

namespace BraleZo.GestionFacture.Modeles
{
    public class DistriProxyOi_Model:Modele_fournisseur_doc_attente
    {
        public DistriProxyOi_Model()
            : base()
        {
            mfda_id = 0;
            mfda_intitule = "DISTRI PROXI OI";
            // Both "PROXY" and "PROXI" spellings are listed, each in upper case and in mixed case,
            // which gives four entries.
            mfda_libelle = new string[] { "DISTRI PROXY OI", "Proxy Oi", "DISTRI PROXI OI", "Proxi Oi" };
            mfda_date_fac_type = "INVOICE_RECEIPT_DATE";
            mfda_num_fac_type = "INVOICE_RECEIPT_ID";
            mfda_total_ht_type = "";
            mfda_total_tva_type = "";
            mfda_total_ttc_type = "TOTAL";
            mfda_date_fac_label = "Date";
            mfda_num_fac_label = "FACTURE N°";
            mfda_total_ht_label = "Total HT";
            mfda_total_tva_label = "Total TVA";
            mfda_total_ttc_label = "Total TTC";
            mfda_ref = new string[] { "code" };
            mfda_lib_art = new string[] { "Description" };
            mfda_qte = new string[] { "Qté" };
            // Unlike several other profiles, both the HT and the TTC amount columns have a title
            // here.
            mfda_ht = new string[] { "MONTANT HT" };
            mfda_ttc = new string[] { "MONTANT TTC" };
            mfda_tva = new string[] { "" };
            mfda_eco = new string[] { "" };
        }
    }
}

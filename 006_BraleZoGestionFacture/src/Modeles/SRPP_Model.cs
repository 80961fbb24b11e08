/*
 * Assigns constant names, header and total labels, and column titles to the inherited
 * Modele_fournisseur_doc_attente fields for one supplier.
 */
using BraleZo.GestionFacture.Class;

namespace BraleZo.GestionFacture.Modeles
{
    public class SRPP_Model:Modele_fournisseur_doc_attente
    {
        public SRPP_Model():base()
        {
            mfda_id = 0;
            mfda_intitule = "SRPP";
            mfda_libelle = new string[] { "SRPP", "RUBIS" };
            mfda_date_fac_type = "INVOICE_RECEIPT_DATE";
            mfda_num_fac_type = "INVOICE_RECEIPT_ID";
            mfda_total_ht_type = "";
            mfda_total_tva_type = "";
            mfda_total_ttc_type = "TOTAL";
            mfda_date_fac_label = "Date";
            mfda_num_fac_label = "n° facture";
            mfda_total_ht_label = "TOTAL HT";
            mfda_total_tva_label = "";
            mfda_total_ttc_label = "TOTAL TTC";
            // The reference title holds the "Designation" heading, and mfda_lib_art is a single
            // empty string.
            mfda_ref = new string[] { "Designation" };
            mfda_lib_art = new string[] { "" };
            // "Qantite" is kept next to "Quantite" as a second quantity title.
            mfda_qte = new string[] { "Quantite", "Qantite" };
            // Both HT titles begin with "Montant H" and differ only in what follows.
            mfda_ht = new string[] { "Montant H", "Montant H.TVA" };
            mfda_tva = new string[] { "" };
            mfda_ttc = new string[] { "" };
            mfda_eco = new string[] { "" };

        }
    }
}

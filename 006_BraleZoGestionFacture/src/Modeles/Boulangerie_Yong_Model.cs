/*
 * Populates one supplier profile by assigning constant strings and string arrays to the fields
 * inherited from Modele_fournisseur_doc_attente.
 */
using BraleZo.GestionFacture.Class;

namespace BraleZo.GestionFacture.Modeles
{
    public class Boulangerie_Yong_Model:Modele_fournisseur_doc_attente
    {
        public Boulangerie_Yong_Model()
            : base()
        {
            mfda_id = 0;
            mfda_intitule = "YONG";
            // The four names differ only in spacing and in whether a legal-form suffix, with or
            // without dots, follows.
            mfda_libelle = new string[] { "BOULANGERIE YONG S.A.R.L", "BOULANGERIE YONG SARL", "BOULANGERIE YONG", "BoulangerieYONG" };
            mfda_date_fac_type = "INVOICE_RECEIPT_DATE";
            mfda_num_fac_type = "INVOICE_RECEIPT_ID";
            mfda_total_ht_type = "";
            mfda_total_tva_type = "";
            mfda_total_ttc_type = "TOTAL";
            // The date label reads "Date de livraison" and not an invoice-date heading.
            mfda_date_fac_label = "Date de livraison";
            mfda_num_fac_label = "N°";
            mfda_total_ht_label = "TOTAL H.T";
            mfda_total_tva_label = "TOTAL TAXES";
            mfda_total_ttc_label = "TOTAL T.T.C";
            mfda_ref = new string[] { "ARTICLE" };
            // The second designation title differs from the first only by a trailing " T".
            mfda_lib_art = new string[] { "DESIGNATION", "DESIGNATION T" };
            mfda_qte = new string[] { "QUANTITE" };
            mfda_ht = new string[] { "MONTANT" };
            mfda_ttc = new string[] { "" };
            mfda_tva = new string[] { "" };
            mfda_eco = new string[] { "" };
        }
    }
}

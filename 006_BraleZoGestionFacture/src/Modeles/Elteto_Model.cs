/*
 * Assigns fixed identifying names, header and total labels, and line-item column titles to the
 * fields this profile inherits from Modele_fournisseur_doc_attente.
 */
using BraleZo.GestionFacture.Class;

namespace BraleZo.GestionFacture.Modeles
{
    public class Elteto_Model:Modele_fournisseur_doc_attente
    {
        public Elteto_Model()
            : base()
        {
            mfda_id = 0;
            mfda_intitule = "ELTETO";
            // Besides the title, the list holds "YY inarU", "InarUn" and a slogan-like phrase, so
            // four distinct strings are kept.
            mfda_libelle = new string[] { "ELTETO", "YY inarU", "Votre distributeur Vins", "InarUn" };
            mfda_date_fac_type = "INVOICE_RECEIPT_DATE";
            mfda_num_fac_type = "INVOICE_RECEIPT_ID";
            mfda_total_ht_type = "";
            mfda_total_tva_type = "";
            mfda_total_ttc_type = "TOTAL";
            mfda_date_fac_label = "Date";
            mfda_num_fac_label = "Facture N°";
            mfda_total_ht_label = "Total HT";
            mfda_total_tva_label = "Total TVA";
            mfda_total_ttc_label = "Total TTC";
            mfda_ref = new string[] { "code" };
            mfda_lib_art = new string[] { "Désignation" };
            // The quantity title is a three-word heading and not a short abbreviation.
            mfda_qte = new string[] { "Quantité unité col" };
            mfda_ht = new string[] { "Total HT" };
            mfda_ttc = new string[] { "Total TTC" };
            mfda_tva = new string[] { "" };
            mfda_eco = new string[] { "" };
        }
    }
}

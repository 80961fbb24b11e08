/*
 * Assigns one supplier's identifying name, header and total labels, and line-item column titles to
 * the fields inherited from Modele_fournisseur_doc_attente.
 */
using BraleZo.GestionFacture.Class;

namespace BraleZo.GestionFacture.Modeles
{
    public class Lordis_Model:Modele_fournisseur_doc_attente
    {
        public Lordis_Model()
            : base()
        {
            mfda_id = 0;
            mfda_intitule = "LORDIS";
            // A single name is listed, and it is identical to mfda_intitule.
            mfda_libelle = new string[] { "LORDIS" };
            mfda_date_fac_type = "INVOICE_RECEIPT_DATE";
            mfda_num_fac_type = "INVOICE_RECEIPT_ID";
            mfda_total_ht_type = "";
            mfda_total_tva_type = "";
            mfda_total_ttc_type = "TOTAL";
            mfda_date_fac_label = "Date";
            mfda_num_fac_label = "FACTURE N°";
            mfda_total_ht_label = "Total HT";
            mfda_total_tva_label = "Total TVA";
            mfda_total_ttc_label = "TOTAL TTC";
            mfda_ref = new string[] { "Référence" };
            mfda_lib_art = new string[] { "Désignation" };
            mfda_qte = new string[] { "Qté" };
            // The HT amount title is a bare "Montant", with no HT qualifier.
            mfda_ht = new string[] { "Montant" };
            mfda_ttc = new string[] { "" };
            mfda_tva = new string[] { "" };
            mfda_eco = new string[] { "" };
        }
    }
}

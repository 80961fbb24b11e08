/*
 * Stores one supplier's invoice layout as constants, assigned to inherited
 * Modele_fournisseur_doc_attente fields by the constructor.
 */
using BraleZo.GestionFacture.Class;
namespace BraleZo.GestionFacture.Modeles
{
    public class Sodirel_Model : Modele_fournisseur_doc_attente
    {
        public Sodirel_Model()
        {
            mfda_id = 0;
            mfda_intitule = "SODIREL";
            // The second name variant is a part of the first.
            mfda_libelle = new string[] { "sodirel", "direl" };
            mfda_date_fac_type = INVOICE_RECEIPT_DATE;
            mfda_num_fac_type = INVOICE_RECEIPT_ID;
            mfda_total_ht_type = STRING_EMTPTY;
            mfda_total_tva_type = STRING_EMTPTY;
            mfda_total_ttc_type = TOTAL;
            mfda_date_fac_label = "Date";
            mfda_num_fac_label = "FACTURE";
            mfda_total_ht_label = "Montant HT";
            mfda_total_tva_label = "Montant TVA";
            mfda_total_ttc_label = "Montant TTC";
            mfda_ref = new string[] { "Référence Interne", "Code" };
            mfda_lib_art = new string[] { "Désignation", "Description" };
            // The quantity header list pairs "Quantité" with the unit word "PCE".
            mfda_qte = new string[] { "Quantité", "PCE" };
            // The HT column headers are a long combined header and the shorter "Total HT".
            mfda_ht = new string[] { "Montant TVA Total HT", "Total HT" };
            mfda_tva = new string[] { STRING_EMTPTY };
            mfda_ttc = new string[] { STRING_EMTPTY };
            mfda_eco = new string[] { STRING_EMTPTY };
        }
        
    }
}

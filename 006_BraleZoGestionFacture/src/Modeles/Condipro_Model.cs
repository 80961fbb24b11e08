/*
 * Holds layout data for one supplier's invoice format, set once in the constructor on inherited
 * Modele_fournisseur_doc_attente fields.
 */
using BraleZo.GestionFacture.Class;
namespace BraleZo.GestionFacture.Modeles
{
    public class Condipro_Model : Modele_fournisseur_doc_attente
    {
        public Condipro_Model()
        {
            mfda_id = 0;
            mfda_intitule = "CONDI-PRO";
            // A single name variant is given, equal to mfda_intitule.
            mfda_libelle = new string[] { "CONDI-PRO" };
            mfda_date_fac_type = INVOICE_RECEIPT_DATE;
            mfda_num_fac_type = INVOICE_RECEIPT_ID;
            mfda_total_ht_type = STRING_EMTPTY;
            mfda_total_tva_type = STRING_EMTPTY;
            mfda_total_ttc_type = TOTAL;
            // The date, number and total labels match those of Alatadis_Model word for word.
            mfda_date_fac_label = "date";
            mfda_num_fac_label = "facture no";
            mfda_total_ht_label = "total ht";
            mfda_total_tva_label = "tva";
            mfda_total_ttc_label = "Montant ttc";
            mfda_ref = new string[] { "Reference" };
            mfda_lib_art = new string[] { "Désignation" };
            // The quantity and amount headers use sales wordings ("Qté vendue", "Montant des
            // ventes").
            mfda_qte = new string[] { "Qté vendue" };
            mfda_ht = new string[] { "Montant des ventes" };
            mfda_tva = new string[] { STRING_EMTPTY };
            mfda_ttc = new string[] { STRING_EMTPTY };
            mfda_eco = new string[] { STRING_EMTPTY };
        }
      
    }
    
}

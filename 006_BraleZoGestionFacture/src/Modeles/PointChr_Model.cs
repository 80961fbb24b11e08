/*
 * Describes one supplier's invoice format with literals that the constructor assigns to fields of
 * Modele_fournisseur_doc_attente.
 */
using BraleZo.GestionFacture.Class;
namespace BraleZo.GestionFacture.Modeles
{
    public class PointChr_Model : Modele_fournisseur_doc_attente
    {
        public PointChr_Model()
        {
            mfda_id = 0;
            mfda_intitule = "POINT CHR";
            // The name variants differ in spacing and lettering, and each is its own entry.
            mfda_libelle = new string[] { "POINT C H R", "C II R (S.A.S)", "POINT CHR" };
            mfda_date_fac_type = INVOICE_RECEIPT_DATE;
            mfda_num_fac_type = INVOICE_RECEIPT_ID;
            mfda_total_ht_type = STRING_EMTPTY;
            mfda_total_tva_type = STRING_EMTPTY;
            mfda_total_ttc_type = TOTAL;
            mfda_date_fac_label = "date facture";
            mfda_num_fac_label = "FACTURE";
            mfda_total_ht_label = STRING_EMTPTY;
            mfda_total_tva_label = STRING_EMTPTY;
            mfda_total_ttc_label = "Total a payer";
            // The reference and designation headers each list a form missing a letter next to the
            // full word.
            mfda_ref = new string[] { "Gencod", "encod" };
            mfda_lib_art = new string[] { "Désignation", "Dsignation" };
            mfda_qte = new string[] { "Quantite" };
            mfda_ht = new string[] { "Montant" };
            mfda_tva = new string[] { STRING_EMTPTY };
            mfda_ttc = new string[] { STRING_EMTPTY };
            mfda_eco = new string[] { STRING_EMTPTY };
        }
       
    }

}

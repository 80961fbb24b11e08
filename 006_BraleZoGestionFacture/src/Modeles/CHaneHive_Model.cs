/*
 * Builds a supplier profile entirely in the constructor from literals assigned to inherited
 * Modele_fournisseur_doc_attente fields. STRING_EMTPTY, INVOICE_RECEIPT_DATE, INVOICE_RECEIPT_ID
 * and TOTAL are used unqualified, so they come from the base class.
 */
using BraleZo.GestionFacture.Class;
namespace BraleZo.GestionFacture.Modeles
{
    public class CHaneHive_Model : Modele_fournisseur_doc_attente
    {
        public CHaneHive_Model()
        {
            mfda_id = 0;
            mfda_intitule = "CHANE HIVE";
            mfda_libelle = new string[] { "CHANE HIVE" };
            mfda_date_fac_type = INVOICE_RECEIPT_DATE;
            mfda_num_fac_type = INVOICE_RECEIPT_ID;
            mfda_total_ht_type = STRING_EMTPTY;
            mfda_total_tva_type = STRING_EMTPTY;
            mfda_total_ttc_type = TOTAL;
            // No date label is given for this supplier, and the number label is the short "n°".
            mfda_date_fac_label = STRING_EMTPTY;
            mfda_num_fac_label = "n°";
            mfda_total_ht_label = "TOTAL HT";
            mfda_total_tva_label = "TVA";
            mfda_total_ttc_label = "TOTAL TTC";
            mfda_ref = new string[] { "CODE EAN" };
            mfda_lib_art = new string[] { "DESIGNATIONS" };
            mfda_qte = new string[] { "QTE COLIS" };
            mfda_ht = new string[] { "MONTANT HT" };
            mfda_ttc = new string[] { STRING_EMTPTY };
            mfda_tva = new string[] { STRING_EMTPTY };
            // "TAXES" is one of the few non-empty eco headers among the shown models.
            mfda_eco = new string[] { "TAXES" };
            mfda_ttc = new string[] { STRING_EMTPTY };
        }
    }
}

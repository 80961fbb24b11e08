/*
 * Holds fixed invoice-layout data for one supplier, assigned to inherited
 * Modele_fournisseur_doc_attente fields by the sole constructor.
 */
using BraleZo.GestionFacture.Class;
namespace BraleZo.GestionFacture.Modeles
{
    public class Chocorun_Model : Modele_fournisseur_doc_attente
    {
        public Chocorun_Model()
        {
            mfda_id = 0;
            mfda_intitule = "CHOCORUN";
            mfda_libelle = new string[] { "ChocoRun", "Choco Run" };
            mfda_date_fac_type = INVOICE_RECEIPT_DATE;
            mfda_num_fac_type = INVOICE_RECEIPT_ID;
            mfda_total_ht_type = STRING_EMTPTY;
            mfda_total_tva_type = STRING_EMTPTY;
            mfda_total_ttc_type = TOTAL;
            mfda_date_fac_label = "date";
            mfda_num_fac_label = "n° facture";
            mfda_total_ht_label = "total ht";
            mfda_total_tva_label = "total tva";
            // The TTC total label is "net a payer" rather than a wording with "ttc".
            mfda_total_ttc_label = "net a payer";
            mfda_ref = new string[] { "CODE ARTICLE" };
            mfda_lib_art = new string[] { "DESIGNATION" };
            mfda_qte = new string[] { "QTE UNITAIRE" };
            mfda_ht = new string[] { "MONTANT H.T" };
            mfda_tva = new string[] { STRING_EMTPTY };
            // Unlike most shown models, a line-level TTC header is given in addition to the HT
            // one.
            mfda_ttc = new string[] { "MONTANT T.T.C" };
            mfda_eco = new string[] { STRING_EMTPTY };
        }
    }
}

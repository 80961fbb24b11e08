/*
 * Sets up one supplier profile by assigning literals to inherited Modele_fournisseur_doc_attente
 * fields, and the constructor is the type's only member.
 */
using BraleZo.GestionFacture.Class;
namespace BraleZo.GestionFacture.Modeles
{
    public class BrasserieDeBourbon_Model : Modele_fournisseur_doc_attente
    {
        public BrasserieDeBourbon_Model()
        {
            mfda_id = 0;
            mfda_intitule = "BRASSERIES DE BOURBON";
            mfda_libelle = new string[] { "Brasseries de bourbon" };
            mfda_date_fac_type = INVOICE_RECEIPT_DATE;
            mfda_num_fac_type = INVOICE_RECEIPT_ID;
            mfda_total_ht_type = STRING_EMTPTY;
            mfda_total_tva_type = STRING_EMTPTY;
            // As in the other shown models, only the TTC total type gets TOTAL, while the HT and
            // TVA types take STRING_EMTPTY.
            mfda_total_ttc_type = TOTAL;
            mfda_date_fac_label = "Date Facture";
            mfda_num_fac_label = "Facture N°";
            mfda_total_ht_label = "Montant HT";
            mfda_total_ttc_label = "TOTAL TTC";
            // Unlike the HT and TTC totals, no TVA total label is given.
            mfda_total_tva_label = STRING_EMTPTY;
            mfda_ref = new string[] { "Désignation Article" };
            mfda_lib_art = new string[] { "Désignation Article" };
            mfda_qte = new string[] { "Qté" };
            mfda_ht = new string[] { "Montant Net" };
            mfda_ttc = new string[] { STRING_EMTPTY };
            mfda_tva = new string[] { STRING_EMTPTY };
            // The eco slot holds a header here, where most shown models leave it at STRING_EMTPTY.
            mfda_eco = new string[] { "OM (Exo TVA)" };
        }
      
    }
}

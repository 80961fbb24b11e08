/*
 * Builds a supplier profile in the constructor. Every value is a literal or an inherited constant
 * assigned to a Modele_fournisseur_doc_attente field.
 */
using BraleZo.GestionFacture.Class;
namespace BraleZo.GestionFacture.Modeles
{
    public class Promocash_Model : Modele_fournisseur_doc_attente
    {
        public Promocash_Model()
        {
            mfda_id = 0;
            mfda_intitule = "PROMOCASH";
            mfda_libelle = new string[] { "promocash" };
            mfda_date_fac_type = INVOICE_RECEIPT_DATE;
            mfda_num_fac_type = INVOICE_RECEIPT_ID;
            mfda_total_ht_type = STRING_EMTPTY;
            mfda_total_tva_type = STRING_EMTPTY;
            mfda_total_ttc_type = TOTAL;
            // No date label is given, and the number and HT labels are short fragments ("n°",
            // "ht").
            mfda_date_fac_label = STRING_EMTPTY;
            mfda_num_fac_label = "n°";
            mfda_total_ht_label = "ht";
            mfda_total_tva_label = STRING_EMTPTY;
            mfda_total_ttc_label = "net a payer";
            // Two reference headers, the second a shortened form of the first.
            mfda_ref = new string[] { "code produit", "code prod" };
            mfda_lib_art = new string[] { "désignation produit" };
            // Three quantity spellings that differ in accents and abbreviation; the two HT headers
            // below differ only in letter case.
            mfda_qte = new string[] { "quantite", "Quantité", "Qté" };
            mfda_ht = new string[] { "montant ht", "Montant HT" };
            mfda_ttc = new string[] { STRING_EMTPTY };
            mfda_tva = new string[] { STRING_EMTPTY };
            mfda_eco = new string[] { STRING_EMTPTY };
            mfda_ttc = new string[] { STRING_EMTPTY };
        }
      
    }

}

/*
 * Describes one supplier's layout with fixed strings: name variants, total labels and per-column
 * header lists, with mfda_id left at 0.
 */
using BraleZo.GestionFacture.Class;
namespace BraleZo.GestionFacture.Modeles
{
    public class Castel_Model : Modele_fournisseur_doc_attente
    {
        public Castel_Model()
        {
            mfda_id = 0;
            mfda_intitule = "CASTEL";
            // The variants include truncated forms, and each is kept as its own entry.
            mfda_libelle = new string[] { "COVINO", "C MMUNAUTE EUROPENNE", "MMUNAUTE EUROPENNE", "GROUPE CASTEL covino" };
            mfda_date_fac_type = INVOICE_RECEIPT_DATE;
            mfda_num_fac_type = INVOICE_RECEIPT_ID;
            mfda_total_ht_type = STRING_EMTPTY;
            mfda_total_tva_type = STRING_EMTPTY;
            mfda_total_ttc_type = TOTAL;
            mfda_date_fac_label = "date";
            mfda_num_fac_label = "n° facture";
            mfda_total_ht_label = "total h.t";
            mfda_total_tva_label = "total tva";
            mfda_total_ttc_label = "total ttc";
            mfda_ref = new string[] { "EAN 13" };
            mfda_lib_art = new string[] { "Désignation" };
            // Two quantity headers, the short "UC" and the longer "Nb UC".
            mfda_qte = new string[] { "UC", "Nb UC" };
            // Two amount headers, where the second extends the first.
            mfda_ht = new string[] { "Net ligne", "Net ligne hors TVA" };
            mfda_tva = new string[] { STRING_EMTPTY };
            mfda_eco = new string[] { STRING_EMTPTY };
            mfda_ttc = new string[] { STRING_EMTPTY };
        }
       
    }
    
}

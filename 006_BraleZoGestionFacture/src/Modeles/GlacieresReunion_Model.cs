/*
 * Builds one constant supplier profile by writing labels and column-title arrays into the
 * inherited Modele_fournisseur_doc_attente fields.
 */
using BraleZo.GestionFacture.Class;

namespace BraleZo.GestionFacture.Modeles
{
    public class GlacieresReunion_Model:Modele_fournisseur_doc_attente
    {
        public GlacieresReunion_Model()
            : base()
        {
            mfda_id = 0;
            mfda_intitule = "Glacières de la Réunion";
            // The identifying name is fully upper case and keeps its accents, while mfda_intitule
            // uses mixed case.
            mfda_libelle = new string[] { "GLACIÈRES DE LA RÉUNION" };
            mfda_date_fac_type = "INVOICE_RECEIPT_DATE";
            mfda_num_fac_type = "INVOICE_RECEIPT_ID";
            mfda_total_ht_type = "";
            mfda_total_tva_type = "";
            mfda_total_ttc_type = "TOTAL";
            // Several labels keep their trailing " :" or "." exactly as written, for example
            // "Total H.T. :" and "Total T.T.C. :".
            mfda_date_fac_label = "Le :";
            mfda_num_fac_label = "FACTURE N°";
            mfda_total_ht_label = "Total H.T. :";
            mfda_total_tva_label = "Total T.V.A";
            mfda_total_ttc_label = "Total T.T.C. :";
            mfda_ref = new string[] { "Réf." };
            mfda_lib_art = new string[] { "Désignation" };
            mfda_qte = new string[] { "Qté" };
            mfda_ht = new string[] { "Prix total H.T." };
            mfda_tva = new string[] { "" };
            mfda_ttc = new string[] { "Prix total T.T.C." };
            mfda_eco = new string[] { "" };
        }
    }
}

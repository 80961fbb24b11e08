/*
 * Public fields with an id, a title, one mb_date_doc string and a string array per column kind;
 * the arrays start null.
 */
namespace BraleZo.GestionFacture.Class
{
    public class Modele_banque
    {
        public int mb_id;
        public string mb_intitule;
        public string mb_date_doc;
        public string[] mb_date_ope;
        public string[] mb_date_val;
        public string[] mb_libelle;
        public string[] mb_debit;
        public string[] mb_credit;
    }
}

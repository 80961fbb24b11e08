/*
 * Describes a bank statement layout for one bank: the constructor fills the inherited
 * Modele_banque fields with the bank name and the candidate column headers.
 */
using BraleZo.GestionFacture.Class;

namespace BraleZo.GestionFacture.Modeles_banque
{
    public class CreditAgricole : Modele_banque
    {
        public CreditAgricole()
        {
            mb_id = 0;
            mb_intitule = "Crédit Agricole";
            // The document date takes a single string, while each other column lists several
            // headers in mixed-case and upper-case wordings.
            mb_date_doc            = "Date";
            mb_date_ope            = new string[] { "Date OPE.", "DATE D'OPERATION" };
            mb_date_val            = new string[] { "Date valeur", "DATE DE VALEUR" };
            mb_libelle             = new string[] { "Libellé des opérations", "LIBELLE", "DETAIL DES OPERATIONS" };
            mb_debit               = new string[] { "Débit", "DEBIT"};
            // The credit headers also include "MONTANT" and "MONTANT EN EUR".
            mb_credit              = new string[] { "Crédit", "CREDIT", "MONTANT", "MONTANT EN EUR" };
        }
    }
}

/*
 * Holds an order's name, table, cover count and order number. The constructor copies its four
 * arguments unchanged, including null strings.
 */
namespace BraleZo.Norme
{
    using BraleZo.Norme.FONCTIONS;

    public class Class_commande_menu
    {
        public string _nom = "";
        public int _table;
        public int _couverts;
        public int _num_commande;

        public Class_commande_menu(string nom, int table, int couverts, int num_commande)
        {
            this._nom = nom;
            this._table = table;
            this._couverts = couverts;
            this._num_commande = num_commande;
        }
    }
}

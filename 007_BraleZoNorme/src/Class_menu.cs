/*
 * Holds a menu's line number, id, chosen items and price. The constructor stores the elem_menu
 * array itself, not a copy.
 */
namespace BraleZo.Norme
{
    using BraleZo.Norme.FONCTIONS;

    public class Class_menu
    {
        public int _ligne;
        public int _menu_id;
        public Class_menu_art[] _elem_menu;
        public decimal _prix;

        public Class_menu(int ligne, int menu_id, Class_menu_art[] elem_menu, decimal prix)
        {
            this._ligne = ligne;
            this._menu_id = menu_id;
            this._elem_menu = elem_menu;
            this._prix = prix;
        }
    }
}

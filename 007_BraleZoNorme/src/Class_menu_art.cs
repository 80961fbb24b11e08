/*
 * Describes one item chosen within a menu: _rub and _rub_lib, the article id and label, a _surcout
 * amount and a comment. Each field is taken unchanged from the constructor.
 */
namespace BraleZo.Norme
{
    public class Class_menu_art
    {
        public string _rub_lib = "";
        public string _art_lib = "";
        public string _comm = "";
        public int _rub;
        public int _art_id;
        public decimal _surcout;

        public Class_menu_art(int rub, string rub_lib, int art_id, string art_lib, decimal surcout, string comm)
        {
            this._rub = rub;
            this._rub_lib = rub_lib;
            this._art_id = art_id;
            this._art_lib = art_lib;
            this._surcout = surcout;
            this._comm = comm;
        }
    }
}

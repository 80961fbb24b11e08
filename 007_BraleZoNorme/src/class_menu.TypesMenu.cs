/*
 * Plain data holders for menu orders. A class_menu groups an array of class_menu_art entries under
 * one line number, menu id and price, and class_commande_menu carries an order's name, table,
 * cover count and number. None of them hold any logic.
 */
namespace BraleZo.Norme
{
	public class class_menu_art
	{
		public int _rub;
		public int _art_id;
		public decimal _surcout;
		public string _rub_lib="";
		public string _art_lib="";
		public string _comm="";
										 
		/// <summary>
		/// The parameter order (rub, rub_lib, art_id, art_lib, surcout, comm) differs from the
		/// field order, so positional calls must follow this signature.
		/// </summary>
		public class_menu_art(int rub, string rub_lib, int art_id, string art_lib, decimal surcout, string comm)
		{
			_rub = rub;
		    _rub_lib = rub_lib;
		    _art_id = art_id;
		    _art_lib = art_lib;
		    _surcout = surcout;
		    _comm = comm;
		}
	}
	
	public class class_menu
	{
		public int _ligne;
		public int _menu_id;
		public class_menu_art[] _elem_menu;
		public decimal _prix;
		public class_menu(int ligne, int menu_id, class_menu_art[] elem_menu, decimal prix)
		{
			_ligne = ligne;
			_menu_id = menu_id;
		    // The array reference is stored as given, not copied, so later changes to the caller's
		    // array show through here.
		    _elem_menu = elem_menu;
		    _prix = prix;
		}			
	}

	public class class_commande_menu
	{
		public string _nom="";
		public int _table;
		public int _couverts;
		public int _num_commande;
		public class_commande_menu(string nom, int table, int couverts, int num_commande)
		{
			_nom = nom;
			_table = table;
			_couverts = couverts;
			_num_commande = num_commande;
		}
	}
}

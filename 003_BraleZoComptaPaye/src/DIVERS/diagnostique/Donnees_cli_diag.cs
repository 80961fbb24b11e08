/*
 * Plain data holder for one set of diagnostic values. Each public property reads or writes its own
 * private backing field, with no validation, conversion or computed value. Whatever is assigned is
 * stored as is, and nothing in the class ties one property to another.
 */
using System;

namespace BraleZo.ComptaPaye.DIVERS.diagnostique
{
    public class Donnees_cli_diag
    {

        private short _Dcd_soc_id;
        public short Dcd_soc_id { get { return _Dcd_soc_id; } set { _Dcd_soc_id = value; } }

        private DateTime _Dcd_date;
        public DateTime Dcd_date { get { return _Dcd_date; } set { _Dcd_date = value; } }

        private string _Dcd_eq_journaux;
        public string Dcd_eq_journaux { get { return _Dcd_eq_journaux; } set { _Dcd_eq_journaux = value; } }

        private string _Dcd_ajx_gene;
        public string Dcd_ajx_gene { get { return _Dcd_ajx_gene; } set { _Dcd_ajx_gene = value; } }

        private string _Dcd_ajx_cli;
        public string Dcd_ajx_cli { get { return _Dcd_ajx_cli; } set { _Dcd_ajx_cli = value; } }

        private string _Dcd_let_gene;
        public string Dcd_let_gene { get { return _Dcd_let_gene; } set { _Dcd_let_gene = value; } }

        /// <summary>
        /// Property names mix the "Dcd_" and "dcd_" prefixes, so callers and any binding by name
        /// must use the exact casing shown.
        /// </summary>
        private string _dcd_let_cli;
        public string dcd_let_cli { get { return _dcd_let_cli; } set { _dcd_let_cli = value; } }

        private string _dcd_diff_cli_centr;
        public string dcd_diff_cli_centr { get { return _dcd_diff_cli_centr; } set { _dcd_diff_cli_centr = value; } }
        
        /// <summary>
        /// Nullable, unlike Dcd_date and dcd_dern_conn, so an unset value reads back as null rather
        /// than DateTime.MinValue.
        /// </summary>
        private DateTime? _Dcd_date_cais_clot;
        public DateTime? Dcd_date_cais_clot { get { return _Dcd_date_cais_clot; } set { _Dcd_date_cais_clot = value; } }
        
        private string _dcd_soc_nom;
        public string dcd_soc_nom { get { return _dcd_soc_nom; } set { _dcd_soc_nom = value; } }
        
        private string _dcd_soc_raison;
        public string dcd_soc_raison { get { return _dcd_soc_raison; } set { _dcd_soc_raison = value; } }
        
        private int _dcd_version;
        public int dcd_version { get { return _dcd_version; } set { _dcd_version = value; } }
        
        /// <summary>
        /// Held as decimal, so fractional sizes are kept without rounding; the unit is whatever the
        /// caller supplies.
        /// </summary>
        private decimal _dcd_taille_bd;
        public decimal dcd_taille_bd { get { return _dcd_taille_bd; } set { _dcd_taille_bd = value; } }
        
        private decimal _dcd_taille_bd_log;
        public decimal dcd_taille_bd_log { get { return _dcd_taille_bd_log; } set { _dcd_taille_bd_log = value; } }
        
        private int _dcd_nb_postes;
        public int dcd_nb_postes { get { return _dcd_nb_postes; } set { _dcd_nb_postes = value; } }

        private DateTime _dcd_dern_conn;
        public DateTime dcd_dern_conn { get { return _dcd_dern_conn; } set { _dcd_dern_conn = value; } }

        /// <summary>
        /// Sets nothing, so a new instance has every string null, every number zero, both
        /// non-nullable dates at DateTime.MinValue and Dcd_date_cais_clot null until its properties
        /// are assigned.
        /// </summary>
        public Donnees_cli_diag()
        {

        }
    }
}

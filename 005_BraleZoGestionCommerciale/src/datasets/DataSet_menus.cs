using System;
using System.Data;

namespace BraleZo.GestionCommerciale.datasets
{
    /// <summary>
    /// DataSet typé DataSet_menus : les tables que le code remplit.
    /// </summary>
    public partial class DataSet_menus : DataSet
    {
        public partial class commande_menuDataTable : ClassDataTable { public commande_menuDataTable() : base("commande_menu") { } }
        public partial class rubrique_menu_generalDataTable : ClassDataTable { public rubrique_menu_generalDataTable() : base("rubrique_menu_general") { } }
        public partial class rubrique_menu_specifiqueDataTable : ClassDataTable { public rubrique_menu_specifiqueDataTable() : base("rubrique_menu_specifique") { } }
        public partial class article_menuDataTable : ClassDataTable { public article_menuDataTable() : base("article_menu") { } }
        public partial class prod_fam_rubrique_generalDataTable : ClassDataTable { public prod_fam_rubrique_generalDataTable() : base("prod_fam_rubrique_general") { } }

        public commande_menuDataTable commande_menu { get; private set; }
        public rubrique_menu_generalDataTable rubrique_menu_general { get; private set; }
        public rubrique_menu_specifiqueDataTable rubrique_menu_specifique { get; private set; }
        public article_menuDataTable article_menu { get; private set; }
        public prod_fam_rubrique_generalDataTable prod_fam_rubrique_general { get; private set; }

        public DataSet_menus()
        {
            DataSetName = "DataSet_menus";
            Tables.Add(commande_menu = new commande_menuDataTable());
            Tables.Add(rubrique_menu_general = new rubrique_menu_generalDataTable());
            Tables.Add(rubrique_menu_specifique = new rubrique_menu_specifiqueDataTable());
            Tables.Add(article_menu = new article_menuDataTable());
            Tables.Add(prod_fam_rubrique_general = new prod_fam_rubrique_generalDataTable());
        }
    }
}

namespace BraleZo.GestionCommerciale.datasets.DataSet_menusTableAdapters
{
    public partial class article_menuTableAdapter : ClassTableAdapter
    {
        public article_menuTableAdapter() : base("select * from article_menu") { }
        public int FillBymenu(DataTable dataTable, object menu) { return Remplir(dataTable, "select * from article_menu", "@menu", menu); }
    }
    public partial class commande_menuTableAdapter : ClassTableAdapter
    {
        public commande_menuTableAdapter() : base("select * from commande_menu") { }
        public int FillByPeriode(DataTable dataTable, object jour, object fin) { return Remplir(dataTable, "select * from commande_menu where com_date>=@jour and com_date<=@fin", "@jour", jour, "@fin", fin); }
        public int FillBy_caisse(DataTable dataTable, object caisse) { return Remplir(dataTable, "select * from commande_menu where com_caisse=@caisse", "@caisse", caisse); }
    }
    public partial class prod_fam_rubrique_generalTableAdapter : ClassTableAdapter
    {
        public prod_fam_rubrique_generalTableAdapter() : base("select * from prod_fam_rubrique_general") { }
        public int FillBy_rubrique(DataTable dataTable, object rub) { return Remplir(dataTable, "select * from prod_fam_rubrique_general", "@rub", rub); }
    }
    public partial class rubrique_menu_generalTableAdapter : ClassTableAdapter { public rubrique_menu_generalTableAdapter() : base("select * from rubrique_menu_general", "rubrique_menu_general", "rmg_id") { } }
    public partial class rubrique_menu_specifiqueTableAdapter : ClassTableAdapter
    {
        public rubrique_menu_specifiqueTableAdapter() : base("select * from rubrique_menu_specifique") { }
        public int Fill(DataTable dataTable, object menu) { return Remplir(dataTable, "select * from rubrique_menu_specifique", "@menu", menu); }
    }
}

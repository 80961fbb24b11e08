/*
 * Declares the five tables of DataSet_categorie_melverio, keeps each one in a read-only property
 * and adds them to Tables in the constructor. Each adapter below hands a plain select query to
 * ClassTableAdapter. The two FillBy_cat methods instead read liaison_categorie_melverio for a
 * single lct_id, join it to famille or to article, and pass the value to Remplir as @cat_id.
 */
using System;
using System.Data;

namespace BraleZo.GestionCommerciale.datasets
{
    /// <summary>
    /// DataSet typé DataSet_categorie_melverio : les tables que le code remplit.
    /// </summary>
    public partial class DataSet_categorie_melverio : DataSet
    {
        public partial class categorie_melverioDataTable : ClassDataTable { public categorie_melverioDataTable() : base("categorie_melverio") { } }
        public partial class familleDataTable : ClassDataTable { public familleDataTable() : base("famille") { } }
        public partial class liaison_familleDataTable : ClassDataTable { public liaison_familleDataTable() : base("liaison_famille") { } }
        public partial class lisaison_articleDataTable : ClassDataTable { public lisaison_articleDataTable() : base("lisaison_article") { } }
        public partial class liaison_categorie_melverioDataTable : ClassDataTable { public liaison_categorie_melverioDataTable() : base("liaison_categorie_melverio") { } }

        /// <summary>
        /// Each property is set once, in the constructor, to the same instance that is added to
        /// Tables.
        /// </summary>
        public categorie_melverioDataTable categorie_melverio { get; private set; }
        public familleDataTable famille { get; private set; }
        public liaison_familleDataTable liaison_famille { get; private set; }
        public lisaison_articleDataTable lisaison_article { get; private set; }
        public liaison_categorie_melverioDataTable liaison_categorie_melverio { get; private set; }

        public DataSet_categorie_melverio()
        {
            // The tables are added in this order, which fixes their index in Tables.
            DataSetName = "DataSet_categorie_melverio";
            Tables.Add(categorie_melverio = new categorie_melverioDataTable());
            Tables.Add(famille = new familleDataTable());
            Tables.Add(liaison_famille = new liaison_familleDataTable());
            Tables.Add(lisaison_article = new lisaison_articleDataTable());
            Tables.Add(liaison_categorie_melverio = new liaison_categorie_melverioDataTable());
        }
    }
}

namespace BraleZo.GestionCommerciale.datasets.DataSet_categorie_melverioTableAdapters
{
    public partial class categorie_melverioTableAdapter : ClassTableAdapter { public categorie_melverioTableAdapter() : base("select * from categorie_melverio") { } }
    public partial class familleTableAdapter : ClassTableAdapter { public familleTableAdapter() : base("select * from famille") { } }
    public partial class liaison_categorie_melverioTableAdapter : ClassTableAdapter { public liaison_categorie_melverioTableAdapter() : base("select * from liaison_categorie_melverio") { } }
    public partial class liaison_familleTableAdapter : ClassTableAdapter
    {
        /// <summary>
        /// The default query reads the table liaison_famille. FillBy_cat below reads
        /// liaison_categorie_melverio instead, so a table filled one way or the other ends up with
        /// different columns. FillBy_cat sorts the families by fam_libelle.
        /// </summary>
        public liaison_familleTableAdapter() : base("select * from liaison_famille") { }
        // Les familles liées à la catégorie, avec leur libellé.
        public int FillBy_cat(DataTable dataTable, object cat_id) { return Remplir(dataTable, "select lct_id, fam_id, fam_libelle from liaison_categorie_melverio "
            + "inner join famille on fam_id=lct_fam where lct_id=@cat_id order by fam_libelle", "@cat_id", cat_id); }
    }
    public partial class lisaison_articleTableAdapter : ClassTableAdapter
    {
        /// <summary>
        /// The default query reads lisaison_article, spelled as here. FillBy_cat returns lct_id,
        /// art_id, art_libelle, art_capacite and art_unite, sorted by art_libelle. Because of the
        /// inner join, a link whose lct_art matches no article is dropped.
        /// </summary>
        public lisaison_articleTableAdapter() : base("select * from lisaison_article") { }
        // Les articles liés à la catégorie, avec leur libellé, contenance et unité.
        public int FillBy_cat(DataTable dataTable, object cat_id) { return Remplir(dataTable, "select lct_id, art_id, art_libelle, art_capacite, art_unite from liaison_categorie_melverio "
            + "inner join article on art_id=lct_art where lct_id=@cat_id order by art_libelle", "@cat_id", cat_id); }
    }
}

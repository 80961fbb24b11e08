/*
 * Declares the typed DataSet3 with eight tables and, in its constructor, the relations that nest
 * them. Suppliers sit over their proformas, which sit over their lines; for sales figures,
 * suppliers sit over their articles and their family totals, and family totals sit over articles.
 * Relier adds any key column a table lacks, so that each relation can be built on empty tables
 * before loading. The adapters for supplier, family and article sales share the SQL pieces of
 * VentesFournisseurs, with Fill covering all sales and FillBy_agence inserting the agency clause
 * at {0}; the proforma and supplier adapters filter with LIKE.
 */
using System;
using System.Data;

namespace BraleZo.GestionCommerciale.datasets
{
    /// <summary>
    /// DataSet typé DataSet3 : les tables que le code remplit.
    /// </summary>
    public partial class DataSet3 : DataSet
    {
        public partial class agenceDataTable : ClassDataTable { public agenceDataTable() : base("agence") { } }
        public partial class fournisseur_caDataTable : ClassDataTable { public fournisseur_caDataTable() : base("fournisseur_ca") { } }
        public partial class fam_fourn_caDataTable : ClassDataTable { public fam_fourn_caDataTable() : base("fam_fourn_ca") { } }
        public partial class articleDataTable : ClassDataTable { public articleDataTable() : base("article") { } }
        public partial class article_proforma_familleDataTable : ClassDataTable { public article_proforma_familleDataTable() : base("article_proforma_famille") { } }
        public partial class fournisseurDataTable : ClassDataTable { public fournisseurDataTable() : base("fournisseur") { } }
        public partial class proforma_fournDataTable : ClassDataTable { public proforma_fournDataTable() : base("proforma_fourn") { } }
        public partial class elem_proformaDataTable : ClassDataTable { public elem_proformaDataTable() : base("elem_proforma") { } }

        public agenceDataTable agence { get; private set; }
        public fournisseur_caDataTable fournisseur_ca { get; private set; }
        public fam_fourn_caDataTable fam_fourn_ca { get; private set; }
        public articleDataTable article { get; private set; }
        public article_proforma_familleDataTable article_proforma_famille { get; private set; }
        public fournisseurDataTable fournisseur { get; private set; }
        public proforma_fournDataTable proforma_fourn { get; private set; }
        public elem_proformaDataTable elem_proforma { get; private set; }

        /// <summary>
        /// Every table must be in Tables before any relation is added, since a DataRelation needs
        /// its columns to belong to tables of this DataSet.
        /// </summary>
        public DataSet3()
        {
            DataSetName = "DataSet3";
            Tables.Add(agence = new agenceDataTable());
            Tables.Add(fournisseur_ca = new fournisseur_caDataTable());
            Tables.Add(fam_fourn_ca = new fam_fourn_caDataTable());
            Tables.Add(article = new articleDataTable());
            Tables.Add(article_proforma_famille = new article_proforma_familleDataTable());
            Tables.Add(fournisseur = new fournisseurDataTable());
            Tables.Add(proforma_fourn = new proforma_fournDataTable());
            Tables.Add(elem_proforma = new elem_proformaDataTable());
            // Les bandes des proformas par fournisseur (Form_visu_proforma_fourn) : les proformas sous leur fournisseur, leurs lignes sous chaque proforma.
            Relier("prof_fourn_ref_fourn", fournisseur, "fourn_id", proforma_fourn, "pf_fournisseur");
            Relier("FK_proforma_fourn_elem_proforma", proforma_fourn, "pf_id", elem_proforma, "ep_prof");
            // Le chiffre d'affaires des fournisseurs (Form_stat_fourn_periode_fam) : sous chaque fournisseur ses articles et ses familles, sous chaque famille ses articles.
            Relier("art_ref_fourn1", fournisseur_ca, "fourn_id", article, "art_fournisseur");
            // fournisseur_ca is a parent twice, both times through art_fournisseur in the child,
            // so a supplier row leads both to its article rows and to its family rows.
            Relier("art_ref_fourn3", fournisseur_ca, "fourn_id", fam_fourn_ca, "art_fournisseur");
            if (!article.Columns.Contains("art_famille")) article.Columns.Add("art_famille", typeof(short));
            // art_famille is added as short only when it is absent. fam_id copies its type so that
            // the composite relation pairs columns of the same type, because DataRelation throws
            // when a parent column and its child column differ in type.
            fam_fourn_ca.Columns.Add("fam_id", article.Columns["art_famille"].DataType);
            // A family row's articles must match on both columns: the row for supplier 7 and
            // family 3 leads only to articles with art_fournisseur 7 and art_famille 3, not to
            // family 3 articles of other suppliers. No constraints are created.
            Relations.Add("fam_fourn_ca_article", new[] { fam_fourn_ca.Columns["art_fournisseur"], fam_fourn_ca.Columns["fam_id"] }, new[] { article.Columns["art_fournisseur"], article.Columns["art_famille"] }, false);
        }

        /// <summary>
        /// Adds the key and child columns as int only when they are absent, then adds the relation
        /// without constraints, so duplicate parent keys or orphan children do not throw on load. A
        /// name already in Relations, or an existing column whose type differs from its partner's,
        /// makes Relations.Add throw.
        /// </summary>
        private void Relier(string nom, DataTable parent, string cle, DataTable enfant, string colonne)
        {
            if (!parent.Columns.Contains(cle)) parent.Columns.Add(cle, typeof(int));
            if (!enfant.Columns.Contains(colonne)) enfant.Columns.Add(colonne, typeof(int));
            Relations.Add(nom, parent.Columns[cle], enfant.Columns[colonne], false);
        }
    }
}

namespace BraleZo.GestionCommerciale.datasets.DataSet3TableAdapters
{
    /// <summary>
    /// Chiffre d'affaires des fournisseurs sur la période (Form_stat_fourn_periode_fam) : les ventes des articles de chaque
    /// fournisseur, de début inclus à fin exclue, hors imputations en charge : quantité, TTC, HT et revient (v_pruht, celui
    /// de la ligne) ; une agence, les sous-caisses de sa plage [ag0, ag1).
    /// </summary>
    internal static class VentesFournisseurs
    {
        /// <summary>
        /// Starts after the caller's own select columns and ends at the fournisseur join, so a
        /// caller can append more joins before Periode. For a line whose v_tva is null, v_ht+v_tva
        /// is null and sum skips it, so that line counts in ht but not in ttc.
        /// </summary>
        public const string Cumuls = "sum(v_qte) as qte, sum(v_ht+v_tva) as ttc, sum(v_ht) as ht, sum(v_pruht) as pruht from vente inner join article on art_id=v_art "
            + "inner join fournisseur on fourn_id=art_fournisseur";
        /// <summary>
        /// The period is half open: with debut set to the first day of a month and fin to the first
        /// day of the next, the whole month counts, including sales timed late on its last day, and
        /// a sale dated exactly fin falls in the next period.
        /// </summary>
        public const string Periode = " where v_date>=@debut and v_date<@fin and (v_imput is null or v_imput<60000000)";
        /// <summary>
        /// Starts with "and", so it only fits after Periode, where the {0} slot puts it; ag0=100
        /// and ag1=200 keep sous-caisses 100 to 199.
        /// </summary>
        public const string Agence = " and v_sous_caisse>=@ag0 and v_sous_caisse<@ag1";
    }
    public partial class agenceTableAdapter : ClassTableAdapter { public agenceTableAdapter() : base("select * from agence") { } }
    public partial class articleTableAdapter : ClassTableAdapter
    {
        public articleTableAdapter() : base("select * from article") { }
        // Les articles vendus de chaque fournisseur : leur stock de tous les stocks et la quantité achetée sur la période.
        private const string requete = "select art_id, art_libelle, art_fournisseur, art_famille, art_capacite, art_unite, isnull((select sum(sa_qte) from stock_article where sa_art=art_id),0) as stock, "
            + "isnull((select sum(ea_qte) from elem_achat inner join facture_achat on fa_id=ea_fac where ea_art=art_id and fa_date_facture>=@debut and fa_date_facture<@fin),0) as achats, " + VentesFournisseurs.Cumuls
            + VentesFournisseurs.Periode + "{0} group by art_id, art_libelle, art_fournisseur, art_famille, art_capacite, art_unite order by art_libelle";
        public int Fill(DataTable dataTable, object debut, object fin) { return Remplir(dataTable, string.Format(requete, ""), "@debut", debut, "@fin", fin); }
        /// <summary>
        /// Only the sales are narrowed to the agency's sous-caisses; stock and achats remain totals
        /// over all stocks and all purchases of the period.
        /// </summary>
        public int FillBy_agence(DataTable dataTable, object debut, object fin, object ag0, object ag1) { return Remplir(dataTable, string.Format(requete, VentesFournisseurs.Agence), "@debut", debut, "@fin", fin, "@ag0", ag0, "@ag1", ag1); }
    }
    public partial class article_proforma_familleTableAdapter : ClassTableAdapter
    {
        public article_proforma_familleTableAdapter() : base("select proforma_fourn.*, elem_proforma.*, art_libelle, art_famille from proforma_fourn inner join elem_proforma on ep_prof=pf_id inner join article on art_id=ep_art") { }
        public int Fill(DataTable dataTable, object fam) { return Remplir(dataTable, "select proforma_fourn.*, elem_proforma.*, art_libelle, art_famille from proforma_fourn inner join elem_proforma on ep_prof=pf_id inner join article on art_id=ep_art where art_famille=@fam", "@fam", fam); }
        public int FillBy_art(DataTable dataTable, object art_id) { return Remplir(dataTable, "select proforma_fourn.*, elem_proforma.*, art_libelle, art_famille from proforma_fourn inner join elem_proforma on ep_prof=pf_id inner join article on art_id=ep_art where ep_art=@art_id", "@art_id", art_id); }
    }
    // Les lignes des proformas avec le libellé et le prix de vente de leur article.
    public partial class elem_proformaTableAdapter : ClassTableAdapter { public elem_proformaTableAdapter() : base("select elem_proforma.*, art_libelle, art_puvttc from elem_proforma left join article on art_id=ep_art") { } }
    public partial class fam_fourn_caTableAdapter : ClassTableAdapter
    {
        public fam_fourn_caTableAdapter() : base("select facture_achat.*, elem_achat.*, pers_nom from facture_achat inner join elem_achat on ea_fac=fa_id left join fournisseur on fourn_id=fa_fournisseur left join personne on pers_id=fourn_pers") { }
        /// <summary>
        /// Returns one row per supplier and family, with art_fournisseur and fam_id filling the two
        /// parent columns of the composite relation. The inner join on famille leaves out sales of
        /// articles whose art_famille has no famille row.
        /// </summary>
        private const string requete = "select art_fournisseur, fam_id, fam_libelle, " + VentesFournisseurs.Cumuls + " inner join famille on fam_id=art_famille" + VentesFournisseurs.Periode + "{0} group by art_fournisseur, fam_id, fam_libelle order by fam_libelle";
        public int Fill(DataTable dataTable, object debut, object fin) { return Remplir(dataTable, string.Format(requete, ""), "@debut", debut, "@fin", fin); }
        public int FillBy_agence(DataTable dataTable, object debut, object fin, object ag0, object ag1) { return Remplir(dataTable, string.Format(requete, VentesFournisseurs.Agence), "@debut", debut, "@fin", fin, "@ag0", ag0, "@ag1", ag1); }
    }
    public partial class fournisseurTableAdapter : ClassTableAdapter
    {
        // Les fournisseurs sous leur nom (nom), que la liste des proformas montre et filtre.
        private const string requete = "select fournisseur.*, pers_nom as nom from fournisseur left join personne on pers_id=fourn_pers";
        public fournisseurTableAdapter() : base(requete) { }
        public int FillBy_num_fac(DataTable dataTable, object fac) { return Remplir(dataTable, requete + " where fourn_id in (select pf_fournisseur from proforma_fourn where pf_ref_fac like @fac)", "@fac", fac); }
        /// <summary>
        /// pf_id is cast to text so that it can be matched with LIKE: the pattern 12% finds
        /// proformas 12, 120 and 1234 alike.
        /// </summary>
        public int FillBy_num_prof(DataTable dataTable, object prof) { return Remplir(dataTable, requete + " where fourn_id in (select pf_fournisseur from proforma_fourn where cast(pf_id as varchar(20)) like @prof)", "@prof", prof); }
    }
    public partial class fournisseur_caTableAdapter : ClassTableAdapter
    {
        public fournisseur_caTableAdapter() : base("select facture_achat.*, elem_achat.*, pers_nom from facture_achat inner join elem_achat on ea_fac=fa_id left join fournisseur on fourn_id=fa_fournisseur left join personne on pers_id=fourn_pers") { }
        /// <summary>
        /// Groups by fourn_id as well as the name, so two suppliers sharing a name stay apart. The
        /// left join on personne keeps a supplier that has no person row, with fourn then null.
        /// </summary>
        private const string requete = "select fourn_id, pers_nom as fourn, " + VentesFournisseurs.Cumuls + " left join personne on pers_id=fourn_pers" + VentesFournisseurs.Periode + "{0} group by fourn_id, pers_nom order by pers_nom";
        public int Fill(DataTable dataTable, object debut, object fin) { return Remplir(dataTable, string.Format(requete, ""), "@debut", debut, "@fin", fin); }
        public int FillBy_agence(DataTable dataTable, object debut, object fin, object ag0, object ag1) { return Remplir(dataTable, string.Format(requete, VentesFournisseurs.Agence), "@debut", debut, "@fin", fin, "@ag0", ag0, "@ag1", ag1); }
    }
    public partial class proforma_fournTableAdapter : ClassTableAdapter
    {
        public proforma_fournTableAdapter() : base("select * from proforma_fourn") { }
        /// <summary>
        /// Uses the same conditions as FillBy_num_fac and FillBy_num_prof of
        /// fournisseurTableAdapter, so filling both with one pattern brings each matching proforma
        /// together with its supplier row.
        /// </summary>
        public int FillBy_num_fac(DataTable dataTable, object fac) { return Remplir(dataTable, "select * from proforma_fourn where pf_ref_fac like @fac", "@fac", fac); }
        public int FillBy_num_prof(DataTable dataTable, object prof) { return Remplir(dataTable, "select * from proforma_fourn where cast(pf_id as varchar(20)) like @prof", "@prof", prof); }
    }
}

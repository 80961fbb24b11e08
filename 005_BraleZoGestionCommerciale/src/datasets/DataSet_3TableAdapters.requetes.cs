/*
 * Gives the DataSet_3 adapters their default selects and the dated queries that fill the purchase
 * and best-seller tables. Each Fill method builds one SQL string and passes it, with name/value
 * parameter pairs, to Remplir, then returns Remplir's int result. The two purchase queries share
 * one FROM clause and one period filter, so family totals and supplier rows count the same invoice
 * lines. The best-seller adapter reuses one select and one group by, and its variants add a filter
 * between them.
 */
using System;
using System.Data;

namespace BraleZo.GestionCommerciale.datasets.DataSet_3TableAdapters
{
    // Requêtes des TableAdapters de DataSet_3 que le code appelle, sur les tables du schéma livré.
    // Achats HT (lignes des factures et avoirs d'achat datés du début inclus à la fin exclue) de chaque fournisseur par famille, le plus gros d'abord.
    public partial class CA_FOURN_FAMTableAdapter : ClassTableAdapter
    {
        /// <summary>
        /// The fragment starts and ends with a space so it joins onto the select before it and the
        /// where after it. Inner joins drop lines whose article or family is missing. Left joins
        /// keep lines with no group or no famille total, and those lines come back with null ft_id
        /// and ft_libelle.
        /// </summary>
        internal const string Lignes = " from facture_achat join elem_achat on ea_fac=fa_id join article on art_id=ea_art join famille on fam_id=art_famille " +
            "left join groupe on groupe_id=fam_groupe left join famille_total on ft_id=groupe_famille_total ";
        /// <summary>
        /// The period is half-open. With debut on the first day of a month and fin on the first day
        /// of the next month, every invoice of that month is counted once and none of the next
        /// month's are.
        /// </summary>
        internal const string Periode = "where fa_date_facture>=@debut and fa_date_facture<@fin ";
        public CA_FOURN_FAMTableAdapter() : base("select * from ca_fourn_fam") { }
        /// <summary>
        /// Only this query joins fournisseur and personne, so the same lines are split by the
        /// invoice's supplier. Ordering by sum(ea_ht) desc within fam_libelle lists families
        /// alphabetically, with each family's biggest supplier first.
        /// </summary>
        public int FillBy_date(DataTable dataTable, object debut, object fin) { return Remplir(dataTable, "select fam_id, fam_libelle, ft_id, ft_libelle, fourn_id, pers_nom as FOURNISSEUR, sum(ea_ht) as HT" + Lignes + "left join fournisseur on fourn_id=fa_fournisseur left join personne on pers_id=fourn_pers " + Periode +
            "group by fam_id, fam_libelle, ft_id, ft_libelle, fourn_id, pers_nom order by fam_libelle, sum(ea_ht) desc", "@debut", debut, "@fin", fin); }
    }
    // Achats HT de chaque famille sur la même période.
    public partial class achats_famTableAdapter : ClassTableAdapter
    {
        public achats_famTableAdapter() : base("select * from achats_fam") { }
        /// <summary>
        /// Same FROM clause and period as the supplier query, grouped by family only, so both
        /// result sets cover the same invoice lines. fam_id is the column the DataSet_3 relation
        /// matches against.
        /// </summary>
        public int FillBy_date(DataTable dataTable, object debut, object fin) { return Remplir(dataTable, "select fam_id, fam_libelle, ft_id, ft_libelle, sum(ea_ht) as HT" + CA_FOURN_FAMTableAdapter.Lignes + CA_FOURN_FAMTableAdapter.Periode + "group by fam_id, fam_libelle, ft_id, ft_libelle order by fam_libelle", "@debut", debut, "@fin", fin); }
    }
    public partial class bl_ARDPTableAdapter : ClassTableAdapter { public bl_ARDPTableAdapter() : base("select * from bl_ardp") { } }
    public partial class famille_carte_petrolierTableAdapter : ClassTableAdapter { public famille_carte_petrolierTableAdapter() : base("select * from famille_carte_petrolier") { } }
    public partial class famille_totalTableAdapter : ClassTableAdapter { public famille_totalTableAdapter() : base("select * from famille_total") { } }
    public partial class garantie_articleTableAdapter : ClassTableAdapter { public garantie_articleTableAdapter() : base("select * from garantie_article") { } }
    public partial class prop_ARDPTableAdapter : ClassTableAdapter { public prop_ARDPTableAdapter() : base("select * from prop_ardp") { } }
    public partial class ref_articleTableAdapter : ClassTableAdapter { public ref_articleTableAdapter() : base("select * from ref_article") { } }
    public partial class vente_ARDPTableAdapter : ClassTableAdapter { public vente_ARDPTableAdapter() : base("select * from vente_ardp") { } }
    // Les articles les plus vendus (Form_80_art) : une ligne par article, quantité, HT et marge (HT moins le
    // revient des lignes, que v_pruht tient déjà : prix de revient × quantité), avec les données de l'article.
    public partial class vente_articleTableAdapter : ClassTableAdapter
    {
        /// <summary>
        /// The string ends with the period filter, so each variant adds its own "and …" before the
        /// group by. Example: 3 units sold at 10 HT each with v_pruht 18 gives qte 3, ht 30 and
        /// marge 30 − 18 = 12.
        /// </summary>
        private const string requete = "select art_id, art_libelle, art_famille, art_tva, art_puaht, art_pruht, art_puvttc, pers_nom as Fournisseur, "
            + "sum(v_qte) as qte, sum(v_ht) as ht, sum(v_ht)-sum(v_pruht) as marge from vente inner join article on art_id=v_art "
            + "left join fournisseur on fourn_id=art_fournisseur left join personne on pers_id=fourn_pers where v_date>=@debut and v_date<@fin";
        private const string groupe = " group by art_id, art_libelle, art_famille, art_tva, art_puaht, art_pruht, art_puvttc, pers_nom";
        /// <summary>
        /// The default query cuts requete at " where", keeping the select and joins without the
        /// period, then adds the group by. It therefore totals every sale ever recorded, per
        /// article.
        /// </summary>
        public vente_articleTableAdapter() : base(requete.Substring(0, requete.IndexOf(" where")) + groupe) { }
        public int FillByUnivers(DataTable dataTable, object debut, object fin, object ft_id) { return Remplir(dataTable, requete + " and v_famille in (select fam_id from famille inner join groupe on groupe_id=fam_groupe where groupe_famille_total=@ft_id)" + groupe, "@debut", debut, "@fin", fin, "@ft_id", ft_id); }
        public int FillBy_fam_date(DataTable dataTable, object debut, object fin, object fam) { return Remplir(dataTable, requete + " and v_famille=@fam" + groupe, "@debut", debut, "@fin", fin, "@fam", fam); }
        /// <summary>
        /// Applies no family filter: every article sold in [debut, fin) appears once.
        /// </summary>
        public int Fill_tout_date(DataTable dataTable, object debut, object fin) { return Remplir(dataTable, requete + groupe, "@debut", debut, "@fin", fin); }
    }
}

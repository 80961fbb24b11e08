/*
 * Compares, for each article and stock, the stored stock quantity with a quantity rebuilt from a
 * dated stock position plus the purchases, adjustments, transfers and sales recorded after that
 * date, and offers three ways to close the gap. On Load, Raz picks a start date. Pressing OK runs
 * Charger, which chooses one of four SQL queries from Class_params.caisse,
 * Class_params._multi_stock_vente and the number of distinct agency sales stocks, then binds the
 * result to the grid, whose qte_theo and diff formula columns do the comparison. The three
 * correction actions read only the grid cells of the selected rows, so Charger must have run
 * first. They then change stock_article, position_stock or modif_stock_article, each in its own
 * transaction. Printing and Excel export work on the grid as loaded.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Printing;
using Microsoft.VisualBasic;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using BraleZo.Utilisateur;
using BraleZo.ComptaPaye;
using System.Data.SqlClient;

namespace BraleZo.GestionCommerciale.stocks.stock
{
    public partial class Form_liste_stock_non_justifies : Form
    {
        private DateTime date_caisse_max = DateTime.Today;
        /// <summary>
        /// Sets a fixed default start date. The Load handler then runs Raz, which replaces it with
        /// the last accounting-period end when one is found.
        /// </summary>
        public Form_liste_stock_non_justifies()
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            deb_ultraDateTimeEditor1.DateTime = Convert.ToDateTime("31/12/2011");
        }
        /// <summary>
        /// Moves the start date to the latest exercice_comptable end strictly before today, so the
        /// comparison starts from the last period's stock position. If no row matches,
        /// ExecuteScalar returns DBNull and the conversion throws. That, like a failed connection,
        /// is absorbed by the inner catch, and the date set in the constructor stays. Only the
        /// outer catch logs, for example errors while building ClassBD.
        /// </summary>
        private void Raz()
        {
            try
            {
                // Each method builds its own ClassBD from the Class_var settings, so no connection
                // or command is shared between actions.
                BraleZo.BD.ClassBD BD = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                
                // Strictly before today, so a period ending today is not picked.
                BD.Cmd.CommandText = "select max(ec_fin) from exercice_comptable where ec_fin<@date ";
                BD.AjouterParam("@date", DateTime.Today);
                try
                {

                    BD.Cmd.Connection.Open();
                    deb_ultraDateTimeEditor1.DateTime = Convert.ToDateTime(BD.Cmd.ExecuteScalar());
                }
                catch (Exception)
                {


                }
                // Closed outside the inner try so the connection is released whether the read
                // succeeded or not.
                BD.Cmd.Connection.Close();

            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_params._version);
            }
        }
        private void Charger()
        {
            try
            {

                // True whenever the date is not the last day of its month, because the next day is
                // still in the same month. Example: day 15 of a 30-day month becomes the first of
                // that month, plus one month, minus one day, which gives day 30. A date already on
                // the last day has its next day in another month and is kept as it is.
                if (deb_ultraDateTimeEditor1.DateTime.Date.Month == deb_ultraDateTimeEditor1.DateTime.Date.AddDays(1).Month)
                {
                    this.deb_ultraDateTimeEditor1.DateTime = Convert.ToDateTime("01/" + deb_ultraDateTimeEditor1.DateTime.Month + "/" + deb_ultraDateTimeEditor1.DateTime.Year).AddMonths(1).AddDays(-1);
                }
                BraleZo.BD.ClassBD BD = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // Every movement subquery uses a strict 'after @date', and positions are read
                // exactly at @date, so a movement on the position day is assumed to be in the
                // position already.
                BD.AjouterParam("@date", deb_ultraDateTimeEditor1.DateTime.Date);
                BD.AjouterParam("@date_caisse", deb_ultraDateTimeEditor1.DateTime.Date.AddDays(1));
                // With registers (caisse), sales are bounded by register ids; without them, by
                // sale date.
                if (Class_params.caisse)
                {
                    // Both bounds stay 0 when the lookups below fail, and the main query then runs
                    // with 0 as bounds.
                    Int32 cais_min = 0;
                    Int32 cais_max = 0;
                    try
                    {
                        BD.Cmd.Connection.Open();
                        // The lowest id among registers ending on or after the day after the start
                        // date is the lower sales bound. Example: registers 40 to 45, with 42 the
                        // first ending on or after @date_caisse, give cais_min 42.
                        BD.Cmd.CommandText = "select min(cais_id) from caisse where cais_fin>=@date_caisse";
                        cais_min = Convert.ToInt32(BD.Cmd.ExecuteScalar());
                        // The highest closed register (cais_date_cloture set) is the upper bound
                        // used by the vente-based queries.
                        BD.Cmd.CommandText = "select max(cais_id) from caisse where cais_date_cloture is not null";
                        cais_max = Convert.ToInt32(BD.Cmd.ExecuteScalar());
                    }
                    catch (Exception ex)
                    {
                        // If the first lookup throws, for example because no register matches and
                        // the scalar is DBNull, the second lookup is skipped and both bounds keep
                        // 0.
                        BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_params._version);
                    }
                    // Closed before the data adapter runs; Fill opens a closed connection itself
                    // and closes it again.
                    BD.Cmd.Connection.Close();
                    // Added to the same command as @date and @date_caisse, so the main query,
                    // which reuses this command, sees all four parameters.
                    BD.AjouterParam("@cais_min", cais_min);
                    BD.AjouterParam("@cais_max", cais_max);
                   
                    // Here sales come from vente_stock_fac, whose lines carry their own stock, and
                    // only delivered lines ('O') count.
                    if (Class_params._multi_stock_vente)
                    {
                        // In this branch the sales column holds delivered quantities, hence the
                        // caption.
                        ultraGrid.DisplayLayout.Bands[0].Columns["ventes"].Header.Caption = "Livrés";

                        // One row per stock_article row. stock_depart and valeur_depart sum
                        // position_stock at @date, with 0 when none exists. qte_stock_article is
                        // sa_qte minus delivered vente_stock_fac lines not yet treated. achats is
                        // purchase invoice lines after @date with fa_doc other than 'A', minus
                        // those with fa_doc 'A', plus lines of entered delivery notes. rectifs is
                        // stock modifications plus transfers in minus transfers out. ventes counts
                        // delivered lines of registers from cais_min on, and of earlier registers
                        // when untreated or treated from @date_caisse on.
                        BD.Cmd.CommandText = " select art_id,art_puaht,art_actif as actif,case when (art_capacite is null or art_unite is null) then  art_libelle else art_libelle+' '+convert(varchar,art_capacite)+' '+art_unite end as art_libelle," +
                            " stk_id,stk_libelle," +
                            " ((select case when sum(ps_qte) is null then 0 else sum(ps_qte) end from position_stock " +
                            " where ps_art=art_id and ps_stock=sa_stock and ps_date=@date ) ) as stock_depart " +
                            " , (sa_qte " +
                            " - (select case when sum(vsf_qte) is null then 0 else sum(vsf_qte) end from vente_stock_fac " +
                            " where vsf_art=art_id and vsf_stock=sa_stock and vsf_livre='O' "+
                            " and vsf_traite is null " +
                            " )  " +
                            "  ) as qte_stock_article " +
                            " , (select case when sum(ps_valeur) is null then 0 else sum(ps_valeur) end from position_stock where ps_art=art_id and ps_date=@date and ps_stock=sa_stock) as valeur_depart " +
                            " ,((select case when sum(ea_qte) is null then 0 else sum(ea_qte) end from elem_achat where ea_art=art_id " +
                            " and ea_fac in (select fa_id from facture_achat where fa_date_facture>@date and fa_enregistrement>1000 and fa_stock=sa_stock and fa_doc<>'A'))" +
                            " -(select case when sum(ea_qte) is null then 0 else sum(ea_qte) end from elem_achat where ea_art=art_id " +
                            " and ea_fac in (select fa_id from facture_achat where fa_date_facture>@date and fa_enregistrement>1000 and fa_stock=sa_stock " +
                            " and fa_doc='A')) " +
                            " + (select case when sum(eb_qte) is null then 0 else sum(eb_qte) end from elem_bon where eb_art=art_id " +
                            " and eb_bon in (select bl_id from bon_livraison where bl_date_bon>@date and bl_saisi='O' and bl_stock=sa_stock )))" +
                            " as achats " +
                            " , " +
                            " ((select case when sum(msa_qte) is null then 0 else sum(msa_qte) end from modif_stock_article where msa_art=art_id " +
                            " and msa_date_appli>@date and msa_stock=sa_stock)" +
                            " +(select case when sum(ta_qte) is null then 0 else sum(ta_qte) end from transfert_article where ta_art=art_id " +
                            " and ta_destination=sa_stock and ta_date_appli>@date) " +
                            " - (select case when sum(ta_qte) is null then 0 else sum(ta_qte) end from transfert_article where ta_art=art_id " +
                            " and ta_origine=sa_stock and ta_date_appli>@date) " +
                            " ) as rectifs " +

                            " ,((select case when sum(vsf_qte) is null then 0 else sum(vsf_qte) end " +
                            " from vente_stock_fac " +
                            " where vsf_art=art_id " +
                            " and vsf_stock=sa_stock and (vsf_caisse>=@cais_min or (vsf_caisse<@cais_min " +
                            "  and  (vsf_traite is null or vsf_date_traite>=@date_caisse))  " +
                            "  ) and vsf_livre='O')" +
                            " ) as ventes" +

                            " from article " +
                            " join stock_article on sa_art=art_id " +
                            " join stock on stk_id=sa_stock " +
                            " where (art_code_gestion='O' or art_code_gestion='D') " +

                            " order by art_libelle asc ,art_id asc ";
                        // Fill runs whatever text the shared command holds at this point, with all
                        // parameters added above.
                        BD.DataAdapter.SelectCommand = BD.Cmd;

                        System.Data.DataTable Lignes_Art = new System.Data.DataTable();
                        BD.DataAdapter.Fill(Lignes_Art);
                        // A new DataTable replaces the previous source, and the grid's qte_theo
                        // and diff formulas are evaluated per row through ultraCalcManager1.
                        ultraGrid.DataSource = Lignes_Art;
                        MessageBox.Show("chargement multistock vente  effectué : " + Lignes_Art.Rows.Count.ToString() + " lignes ");
                    }
                    else
                    {
                        BD.Cmd.CommandText = "select * from stock";
                        DataTable dt = new DataTable();
                        BD.DataAdapter.SelectCommand = BD.Cmd;
                        BD.DataAdapter.Fill(dt);

                        // Agencies are read to choose between the single-stock query and the
                        // per-agency query.
                        BD.Cmd.CommandText = "select * from agence";
                        DataTable dta0 = new DataTable();
                        BD.DataAdapter.SelectCommand = BD.Cmd;
                        BD.DataAdapter.Fill(dta0);

                        // i counts distinct ag_stock_vente values, and stock0 holds the last value
                        // seen in the sorted scan.
                        int i = 0;
                        int stock0 = 0;

                        // Sorted ascending, equal values sit next to each other, so each change
                        // marks a new stock. Example: 0,2,2,3 gives i = 2, since the first 0
                        // equals the starting stock0 and is not counted; 1,1,1 gives i = 1.
                        foreach (DataRow Cpt in dta0.Select("1=1", "ag_stock_vente asc"))
                        {
                            if (stock0 != Convert.ToInt32(Cpt["ag_stock_vente"]))
                            {
                                stock0 = Convert.ToInt32(Cpt["ag_stock_vente"]);
                                i++;
                            }
                        }

                        // With fewer than two agencies, or all of them selling from one stock, the
                        // single-stock query is used. In that query all sales from vente are
                        // charged to the agencies' sales stock only, or to stock 1 when none is set.
                        if (dta0.Rows.Count < 2 || i < 2)
                        {
                            // qte_stock_article removes from sa_qte the delivered lines still in
                            // open registers and every undelivered vente_stock_fac line. achats
                            // also adds bl_ardp lines after @date (delivered minus returned minus
                            // loss) unless marked 'N'. ventes sums vente lines whose register lies
                            // between cais_min and cais_max. Articles of type 'C' are left out.
                            BD.Cmd.CommandText = " select art_id,art_puaht,art_actif as actif,case when (art_capacite is null or art_unite is null) then  art_libelle else art_libelle+' '+convert(varchar,art_capacite)+' '+art_unite end as art_libelle," +
                            " stk_id,stk_libelle," +
                            " ((select sum(ps_qte) from position_stock " +
                            " where ps_art=art_id and ps_stock=sa_stock and ps_date=@date ) ) as stock_depart " +
                            " , (sa_qte " +
                            " - (select case when sum(vsf_qte) is null then 0 else sum(vsf_qte) end from vente_stock_fac " +
                            " where vsf_art=art_id and vsf_stock=sa_stock and vsf_livre='O' and vsf_caisse in (select cais_id from caisse where cais_date_cloture is null))  " +
                            " - (select case when sum(vsf_qte) is null then 0 else sum(vsf_qte) end " +
                            " from vente_stock_fac " +
                            "where vsf_art=art_id and (vsf_livre is null or vsf_livre<>'O') and vsf_stock=sa_stock) " +
                            "  ) as qte_stock_article " +
                            " , (select case when sum(ps_valeur) is null then 0 else sum(ps_valeur) end from position_stock where ps_art=art_id and ps_date=@date and ps_stock=sa_stock) as valeur_depart " +
                            " ,((select case when sum(ea_qte) is null then 0 else sum(ea_qte) end from elem_achat where ea_art=art_id " +
                            " and ea_fac in (select fa_id from facture_achat where fa_date_facture>@date and fa_enregistrement>1000 and fa_stock=sa_stock and fa_doc<>'A'))" +
                            " -(select case when sum(ea_qte) is null then 0 else sum(ea_qte) end from elem_achat where ea_art=art_id " +
                            " and ea_fac in (select fa_id from facture_achat where fa_date_facture>@date and fa_enregistrement>1000 and fa_stock=sa_stock " +
                            " and fa_doc='A')) " +
                            " + (select case when sum(eb_qte) is null then 0 else sum(eb_qte) end from elem_bon where eb_art=art_id " +
                            " and eb_bon in (select bl_id from bon_livraison where bl_date_bon>@date and bl_saisi='O' and bl_stock=sa_stock ))"+
                            " + (select case when sum(bla_qte_liv-bla_qte_ret-bla_perte) is null then 0 else sum(bla_qte_liv-bla_qte_ret-bla_perte) end from bl_ardp where bla_art=art_id " +
                            " and  bla_date>@date  and ( bla_valid is null or bla_valid<>'N') )"+
                            " ) as achats " +
                            " , " +
                            " ((select case when sum(msa_qte) is null then 0 else sum(msa_qte) end from modif_stock_article where msa_art=art_id " +
                            " and msa_date_appli>@date and msa_stock=sa_stock)" +
                            " +(select case when sum(ta_qte) is null then 0 else sum(ta_qte) end from transfert_article where ta_art=art_id " +
                            " and ta_destination=sa_stock and ta_date_appli>@date) " +
                            " - (select case when sum(ta_qte) is null then 0 else sum(ta_qte) end from transfert_article where ta_art=art_id " +
                            " and ta_origine=sa_stock and ta_date_appli>@date) " +
                            " ) as rectifs " +

                            " ,((select case when sum(v_qte) is null then 0 else sum(v_qte) end " +
                            " from vente " +
                            " where v_art=art_id and v_caisse>=@cais_min and v_caisse<=@cais_max " +
                            " and sa_stock=(select case when max(ag_stock_vente) is null or max(ag_stock_vente)=0 then 1 else max(ag_stock_vente) end from agence))" +
                            " ) as ventes" +

                            " from article " +
                            " join stock_article on sa_art=art_id " +
                            " join stock on stk_id=sa_stock " +
                            " where (art_code_gestion='O' or art_code_gestion='D') and art_type<>'C' "+
                            " order by art_libelle asc ,art_id asc ";
                        }//monostock
                        else
                        {
                          


                            // Union of two halves. The first half covers garment articles
                            // (art_type 'V'): one row per referenced stock_article, joined to
                            // prop_vetement through sa_ref and labelled with colour and size, with
                            // ref_id = pv_ref and every movement filtered on that reference. The
                            // second half covers the other articles, except types 'C' and 'V',
                            // with ref_id null and movements summed over all references.
                            // qte_stock_article is sa_qte as stored. ventes counts vente lines
                            // within the register range from agencies whose sales stock is the
                            // row's stock. The correction methods test ref_id to choose their
                            // reference-specific SQL.
                            BD.Cmd.CommandText = " select art_id,art_puaht,art_actif as actif, CASE  when art_type = 'C' then art_libelle " +
                            " when art_type = 'V' then art_libelle+' ' + coul_vet.coul_libelle + ' ' + taille_libelle " +
                            "  WHEN art_capacite IS NULL " +
                            "  THEN art_libelle " +
                            "  WHEN art_capacite = 0 THEN art_libelle " +
                            "  WHEN art_conditionnement is null then art_libelle " +
                            "  WHEN art_unite is null then art_libelle " +
                            "   ELSE article.art_libelle + ' ' + CAST(art_capacite AS varchar(7))" +
                            "                        + ' ' + art_unite " +
                            "  END AS art_libelle, " +
                            " case when art_type = 'V' then pv_ref  " +
                            "  else 0 end as ref_id, " +
                            "  stk_id,stk_libelle ," +
                            " (( case when (art_type='V' or art_type='B') then " +
                            "  (select ps_qte from position_stock " +
                            " where ps_art=art_id and ps_stock=sa_stock and ps_date=@date and ps_ref=pv_ref) else " +
                            " (select sum(ps_qte) from position_stock " +
                            " where ps_art=art_id and ps_stock=sa_stock and ps_date=@date) " +
                            "  end ) ) as stock_depart " +
                            " , (sa_qte " +
                            "  ) as qte_stock_article " +
                            " , (select case when ps_valeur is null then 0 else ps_valeur end from position_stock where ps_art=art_id and ps_date=@date and ps_stock=sa_stock and ps_ref=pv_ref) as valeur_depart " +
                            " ,((select case when sum(ea_qte) is null then 0 else sum(ea_qte) end from elem_achat where ea_art=art_id " +
                            " and ea_ref=pv_ref " +
                            " and ea_fac in (select fa_id from facture_achat where fa_date_facture>@date and fa_enregistrement>1000 and fa_stock=sa_stock and fa_doc<>'A'))" +
                            " -(select case when sum(ea_qte) is null then 0 else sum(ea_qte) end from elem_achat where ea_art=art_id and ea_ref=pv_ref " +
                            " and ea_fac in (select fa_id from facture_achat where fa_date_facture>@date and fa_enregistrement>1000 and fa_stock=sa_stock " +
                            " and fa_doc='A')) " +
                            " + (select case when sum(eb_qte) is null then 0 else sum(eb_qte) end from elem_bon where eb_art=art_id and eb_ref=pv_ref " +
                            " and eb_bon in (select bl_id from bon_livraison where bl_date_bon>@date and bl_saisi='O' and bl_stock=sa_stock )))" +
                            " as achats " +
                            " , " +
                            " ((select case when sum(msa_qte) is null then 0 else sum(msa_qte) end from modif_stock_article where msa_art=art_id and msa_ref=pv_ref " +
                            " and msa_date_appli>@date and msa_stock=sa_stock)" +
                            " +(select case when sum(ta_qte) is null then 0 else sum(ta_qte) end from transfert_article where ta_art=art_id and ta_ref=pv_ref " +
                            " and ta_destination=sa_stock and ta_date_appli>@date) " +
                            " - (select case when sum(ta_qte) is null then 0 else sum(ta_qte) end from transfert_article where ta_art=art_id and ta_ref=pv_ref " +
                            " and ta_origine=sa_stock and ta_date_appli>@date) " +
                            " ) as rectifs " +

                            " ,((select case when sum(v_qte) is null then 0 else sum(v_qte) end " +
                            " from vente " +
                            " where v_art=art_id and v_ref=pv_ref and v_caisse>=@cais_min and v_caisse<=@cais_max " +
                            " and v_agence in (select ag_id from agence where ag_stock_vente=sa_stock )" +
                            ")" +
                            " ) as ventes" +

                            " from article " +
                            " join stock_article on sa_art=art_id   " +
                            " join stock on stk_id=sa_stock " +
                            " LEFT OUTER JOIN " +
                            "              prop_vetement ON prop_vetement.pv_art = article.art_id and pv_ref=sa_ref" +
                            " left outer join ref_article as ref_vet on ref_vet.ra_art = art_id and pv_ref = ref_vet.ra_id  " +
                            "  LEFT OUTER JOIN " +
                            "                       taille ON taille.taille_id = prop_vetement.pv_taille  " +
                            "  LEFT OUTER JOIN " +
                            "                       couleur as coul_vet ON coul_vet.coul_id = prop_vetement.pv_couleur  " +
                            " where (art_code_gestion='O' or art_code_gestion='D') and art_type<>'C' " +
                            " and art_type='V' " +
                            " union " +
                             " select art_id,art_puaht,art_actif as actif, CASE  when art_type = 'C' then art_libelle " +
                            " when art_type = 'V' then art_libelle+' ' + coul_vet.coul_libelle + ' ' + taille_libelle " +
                            "  WHEN art_capacite IS NULL " +
                            "  THEN art_libelle " +
                            "  WHEN art_capacite = 0 THEN art_libelle " +
                            "  WHEN art_conditionnement is null then art_libelle " +
                            "  WHEN art_unite is null then art_libelle " +
                            "   ELSE article.art_libelle + ' ' + CAST(art_capacite AS varchar(7))" +
                            "                        + ' ' + art_unite " +
                            "  END AS art_libelle, " +
                            " null as ref_id, " +
                            "  stk_id,stk_libelle ," +
                            " (( case when (art_type='V' or art_type='B') then " +
                            "  (select ps_qte from position_stock " +
                            " where ps_art=art_id and ps_stock=sa_stock and ps_date=@date and ps_ref=pv_ref) else " +
                            " (select sum(ps_qte) from position_stock " +
                            " where ps_art=art_id and ps_stock=sa_stock and ps_date=@date) " +
                            "  end ) ) as stock_depart " +
                            " , (sa_qte " +
                            "  ) as qte_stock_article " +
                            " , (select case when sum(ps_valeur) is null then 0 else sum(ps_valeur) end from position_stock where ps_art=art_id and ps_date=@date and ps_stock=sa_stock ) as valeur_depart " +
                            " ,((select case when sum(ea_qte) is null then 0 else sum(ea_qte) end from elem_achat where ea_art=art_id " +
                            "  " +
                            " and ea_fac in (select fa_id from facture_achat where fa_date_facture>@date and fa_enregistrement>1000 and fa_stock=sa_stock and fa_doc<>'A'))" +
                            " -(select case when sum(ea_qte) is null then 0 else sum(ea_qte) end from elem_achat where ea_art=art_id " +
                            " " +
                            " and ea_fac in (select fa_id from facture_achat where fa_date_facture>@date and fa_enregistrement>1000 and fa_stock=sa_stock " +
                            " and fa_doc='A')) " +
                            " + (select case when sum(eb_qte) is null then 0 else sum(eb_qte) end from elem_bon where eb_art=art_id " +
                            " " +
                            " and eb_bon in (select bl_id from bon_livraison where bl_date_bon>@date and bl_saisi='O' and bl_stock=sa_stock )))" +
                            " as achats " +
                            " , " +
                            " ((select case when sum(msa_qte) is null then 0 else sum(msa_qte) end from modif_stock_article where msa_art=art_id " +
                            " " +
                            " and msa_date_appli>@date and msa_stock=sa_stock)" +
                            " +(select case when sum(ta_qte) is null then 0 else sum(ta_qte) end from transfert_article where ta_art=art_id " +
                            " " +
                            " and ta_destination=sa_stock and ta_date_appli>@date) " +
                            " - (select case when sum(ta_qte) is null then 0 else sum(ta_qte) end from transfert_article where ta_art=art_id " +
                            " " +
                            " and ta_origine=sa_stock and ta_date_appli>@date) " +
                            " ) as rectifs " +

                            " ,((select case when sum(v_qte) is null then 0 else sum(v_qte) end " +
                            " from vente " +
                            " where v_art=art_id " +
                            " and v_caisse>=@cais_min and v_caisse<=@cais_max " +
                            " and v_agence in (select ag_id from agence where ag_stock_vente=sa_stock )" +
                            ")" +
                            " ) as ventes" +

                            " from article " +
                            " join stock_article on sa_art=art_id   " +
                            " join stock on stk_id=sa_stock " +
                            " LEFT OUTER JOIN " +
                            "              prop_vetement ON prop_vetement.pv_art = article.art_id and pv_ref=sa_ref" +
                            " left outer join ref_article as ref_vet on ref_vet.ra_art = art_id and pv_ref = ref_vet.ra_id  " +
                            "  LEFT OUTER JOIN " +
                            "                       taille ON taille.taille_id = prop_vetement.pv_taille  " +
                            "  LEFT OUTER JOIN " +
                            "                       couleur as coul_vet ON coul_vet.coul_id = prop_vetement.pv_couleur  " +
                            " where (art_code_gestion='O' or art_code_gestion='D') and art_type<>'C' "+
                                 " and art_type<>'V' ";
                        }




                        // Shared by both agency cases: the text chosen above is run and bound the
                        // same way.
                        BD.DataAdapter.SelectCommand = BD.Cmd;

                        System.Data.DataTable Lignes_Art = new System.Data.DataTable();
                        BD.DataAdapter.Fill(Lignes_Art);
                        ultraGrid.DataSource = Lignes_Art;
                        MessageBox.Show("chargement 1 stock vente  effectué : " + Lignes_Art.Rows.Count.ToString() + " lignes ");


                    }
                }
                else
                {
                    // Without registers, sales are dated from @date_caisse on. Each line is given
                    // a stock through its delivery note's stock or, when it has no note, through
                    // its invoice's stock, and a line with neither is not counted.
                    // qte_stock_article removes untreated delivered lines and all undelivered
                    // vente_stock_fac lines from sa_qte. stock_depart, achats and rectifs are
                    // built as in the multi-stock query.
                    BD.Cmd.CommandText = " select art_id,art_puaht,art_actif as actif,case when (art_capacite is null or art_unite is null) then  art_libelle else art_libelle+' '+convert(varchar,art_capacite)+' '+art_unite end as art_libelle," +
                            " stk_id,stk_libelle," +
                            " ((select case when sum(ps_qte) is null then 0 else sum(ps_qte) end from position_stock " +
                            " where ps_art=art_id and ps_stock=sa_stock and ps_date=@date ) ) as stock_depart " +
                            " , (sa_qte " +
                            " - (select case when sum(vsf_qte) is null then 0 else sum(vsf_qte) end from vente_stock_fac " +
                            " where vsf_art=art_id and vsf_stock=sa_stock and vsf_livre='O' " +
                            " and vsf_traite is null " +
                            
                            " ) " +
                            " - (select case when sum(vsf_qte) is null then 0 else sum(vsf_qte) end " +
                            " from vente_stock_fac " +
                            "where vsf_art=art_id and (vsf_livre is null or vsf_livre<>'O') and vsf_stock=sa_stock) " +
                            "  ) as qte_stock_article " +
                            " , (select case when sum(ps_valeur) is null then 0 else sum(ps_valeur) end from position_stock where ps_art=art_id and ps_date=@date and ps_stock=sa_stock) as valeur_depart " +
                            "    ,((select case when sum(ea_qte) is null then 0 else sum(ea_qte) end from elem_achat where ea_art=art_id " +
                            " and ea_fac in (select fa_id from facture_achat where fa_date_facture>@date and fa_enregistrement>1000 and fa_stock=sa_stock and fa_doc<>'A'))" +
                            " -(select case when sum(ea_qte) is null then 0 else sum(ea_qte) end from elem_achat where ea_art=art_id " +
                            " and ea_fac in (select fa_id from facture_achat where fa_date_facture>@date and fa_enregistrement>1000 and fa_stock=sa_stock " +
                            " and fa_doc='A')) " +
                            " + (select case when sum(eb_qte) is null then 0 else sum(eb_qte) end from elem_bon where eb_art=art_id " +
                            " and eb_bon in (select bl_id from bon_livraison where bl_date_bon>@date and bl_saisi='O' and bl_stock=sa_stock ))) as achats " +
                            " , " +
                            " ((select case when sum(msa_qte) is null then 0 else sum(msa_qte) end from modif_stock_article where msa_art=art_id " +
                            " and msa_date_appli>@date and msa_stock=sa_stock)" +
                            " +(select case when sum(ta_qte) is null then 0 else sum(ta_qte) end from transfert_article where ta_art=art_id " +
                            " and ta_destination=sa_stock and ta_date_appli>@date) " +
                            " - (select case when sum(ta_qte) is null then 0 else sum(ta_qte) end from transfert_article where ta_art=art_id " +
                            " and ta_origine=sa_stock and ta_date_appli>@date) " +
                            " ) as rectifs " +
                            " ,((select case when sum(v_qte) is null then 0 else sum(v_qte) end " +
                            " from vente " +
                            " where v_art=art_id " +
                            " and v_date>=@date_caisse " +
                            "  and ((v_bl is not null and v_bl in (select blv_id from bon_liv_vente where blv_stock=sa_stock)) " +
                            " or ( v_bl is null and v_fac is not null and v_fac in (select fv_fac_num from facture_vente where fv_stock=sa_stock))" +
                            " ) " +
                            ")" +
                           
                            " ) as ventes " +

                            "from article " +
                            "join stock_article on sa_art=art_id " +
                            "join stock on stk_id=sa_stock " +
                            "where (art_code_gestion='O' or art_code_gestion='D') "+
                            "order by art_libelle asc ,art_id asc ";
                    BD.DataAdapter.SelectCommand = BD.Cmd;

                    System.Data.DataTable Lignes_Art = new System.Data.DataTable();
                    BD.DataAdapter.Fill(Lignes_Art);
                    ultraGrid.DataSource = Lignes_Art;
                    MessageBox.Show("chargement multistock sans caisse effectué : " + Lignes_Art.Rows.Count.ToString() + " lignes ");
                }
            }
            catch (Exception ex)
            {
                // A failure before binding leaves the previous grid contents in place; the error
                // is logged and no count message appears.
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_params._version);
            }
        }//Charger()
        /// <summary>
        /// Hides rows whose computed diff is exactly 0, so only unexplained gaps stay on screen,
        /// and counts the rest. Nothing in this form sets Hidden back to false.
        /// </summary>
        private void Cacher_diff_diif_0()
        {
            try
            {
                int i = 0;
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow Ligne in ultraGrid.Rows)
                {
                    if (Convert.ToDecimal(Ligne.Cells["diff"].Value) == 0)
                    {
                        Ligne.Hidden = true;
                    }else i++;

                }
                // i counts only the rows left visible. Example: 120 rows with 7 non-zero diffs
                // leave 113 hidden and the message "7 articles".
                MessageBox.Show(i.ToString() + " articles avec différences !");
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_params._version);
            }
        }
        /// <summary>
        /// Makes the stored quantity match the rebuilt one. For each selected row with a non-zero
        /// diff, it adds −diff to the matching stock_article quantity and takes diff × art_puaht,
        /// rounded to cents away from zero, off the article's art_valeur_stk. Example: diff 3 and
        /// art_puaht 1.245 give sa_qte − 3 and a value of − 3.74. If nothing else changed, a reload
        /// then shows qte_stock_article equal to qte_theo.
        /// </summary>
        private void Corrige_stock_article()
        {
            try
            {
                // Works only on selected rows; with no selection nothing is written.
                if (ultraGrid.Selected.Rows.Count == 0)
                {
                    MessageBox.Show("Vous devez sélectionner les lignes à modifier !");
                    return;
                }
                if (MessageBox.Show(" Voulez vous recalculer le stock article à partir du stock du " + deb_ultraDateTimeEditor1.DateTime.ToShortDateString() + "?", "confirmation", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    BraleZo.BD.ClassBD BD = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    try
                    {
                        BD.Cmd.Connection.Open();
                        // Every update below runs in this transaction, so a database error rolls
                        // back the rows already processed.
                        BD.Trans = BD.Cmd.Connection.BeginTransaction();
                        BD.Cmd.Transaction = BD.Trans;
                       
                             // cmd changes the article's stock value, cmd0 the stock_article row
                             // without a reference, and cmd1 the row of one reference.
                             string cmd = "update article set art_valeur_stk=art_valeur_stk+@val where art_id=@art_id ";
                        string cmd0 = " update stock_article set sa_qte=sa_qte+@qte where sa_art=@art_id and sa_stock=@stock and sa_ref is null ";
                        string cmd1 = " update stock_article set sa_qte=sa_qte+@qte where sa_art=@art_id and sa_stock=@stock and sa_ref=@sa_ref";
                        // Placeholders are created once so the loop can set values by name on the
                        // same command.
                        BD.AjouterParam("@art_id", System.DBNull.Value);
                        BD.AjouterParam("@qte", System.DBNull.Value);
                        BD.AjouterParam("@val", System.DBNull.Value);
                        BD.AjouterParam("@stock", System.DBNull.Value);
                        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow Ligne in ultraGrid.Selected.Rows)
                        {
                            // Rows with diff 0 are already consistent and are skipped even when
                            // selected.
                            if (Convert.ToDecimal(Ligne.Cells["diff"].Value) != 0)
                            {
                                BD.Cmd.Parameters["@stock"].Value = Convert.ToInt32(Ligne.Cells["stk_id"].Value);
                                BD.Cmd.Parameters["@art_id"].Value = Convert.ToInt32(Ligne.Cells["art_id"].Value);
                                // Negated: a diff of +2 means two more in stock than justified, so
                                // sa_qte goes down by 2.
                                BD.Cmd.Parameters["@qte"].Value = -Convert.ToDecimal(Ligne.Cells["diff"].Value);
                                BD.Cmd.Parameters["@val"].Value = - Math.Round(Convert.ToDecimal(Ligne.Cells["diff"].Value) * Convert.ToDecimal(Ligne.Cells["art_puaht"].Value), 2, MidpointRounding.AwayFromZero);
                                // A positive ref_id, found on garment rows of the per-agency
                                // query, selects the reference update; an empty or zero ref_id
                                // selects the row with no reference.
                                if (Ligne.Cells["ref_id"].Text.ToString().Trim().Length > 0 && Convert.ToInt32(Ligne.Cells["ref_id"].Text) > 0)
                                {
                                    BD.AjouterParam("@sa_ref", Convert.ToInt32(Ligne.Cells["ref_id"].Text));
                                    BD.Cmd.CommandText = cmd1;
                                }else BD.Cmd.CommandText = cmd0;
                                // Quantity first, then the article value with the same parameters.
                                // The value update filters on the article only, so selected rows
                                // of the same article in several stocks all add to one
                                // art_valeur_stk.
                                BD.Cmd.ExecuteNonQuery();
                                BD.Cmd.CommandText = cmd;
                                BD.Cmd.ExecuteNonQuery();
                            }
                        }
                        BD.Trans.Commit();
                        BD.Cmd.Connection.Close();
                        MessageBox.Show("Récupération terminéee ");
                    }
                    catch (DbException ex)
                    {
                        // On a database error every change of this run is undone before the error
                        // is logged.
                        if (BD.Trans != null)
                            BD.Trans.Rollback();
                        BD.Cmd.Connection.Close();
                        BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_params._version);
                    }
                    catch (Exception ex)
                    {
                        // Other errors, such as a cell that cannot be converted, are logged; the
                        // connection is closed just after.
                        BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_params._version);
                    }
                    BD.Cmd.Connection.Close();
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_params._version);
            }
        }//Corrige_stock_article()
        /// <summary>
        /// The opposite fix: stock_article is kept, and the position_stock quantity at the start
        /// date moves by +diff, so stock_depart, and with it qte_theo, rises by diff and the gap
        /// closes on reload. The value added is valeur_depart × diff / stock_depart when a non-zero
        /// start position exists, otherwise art_puaht × diff, both rounded to cents away from zero.
        /// Example: valeur_depart 50, stock_depart 10 and diff 2 add 10.00.
        /// </summary>
        private void Corrige_position_stock()
        {
            try
            {
                if (ultraGrid.Selected.Rows.Count == 0)
                {
                    MessageBox.Show("Vous devez sélectionner les lignes à modifier !");
                    return;
                }
                if (MessageBox.Show(" Voulez vous recalculer les positions de  stock  du " + deb_ultraDateTimeEditor1.DateTime.ToShortDateString() + " a partir du stock actuel ?", "confirmation", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    BraleZo.BD.ClassBD BD = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    try
                    {
                        BD.Cmd.Connection.Open();
                        // All inserts and updates of the selected rows commit together or, on a
                        // database error, not at all.
                        BD.Trans = BD.Cmd.Connection.BeginTransaction();
                        BD.Cmd.Transaction = BD.Trans;


                        // Inserts a position when none exists for the article, date and stock;
                        // otherwise it updates the row without a reference. When that row's
                        // quantity is non-zero, the value grows in proportion and keeps the unit
                        // value: ps_qte 10, ps_valeur 50 and @qte 2 give ps_valeur 60 and ps_qte
                        // 12, because SQL Server evaluates each SET expression on the row's old
                        // values. At quantity 0, @val is added instead.
                        string cmd = "if not exists(select ps_art from position_stock " +
                            " where ps_art=@art_id and ps_date=@date and ps_stock=@stock)" +
                            " insert into position_stock (ps_art,ps_stock,ps_qte,ps_valeur,ps_date)" +
                            " values (@art_id,@stock,@qte,@val,@date)" +
                            " else " +
                            " update position_stock set " +
                            " ps_valeur =case when ps_qte<>0 then " +
                            " ps_valeur+(@qte*ps_valeur/ps_qte)   " +
                            "  else ps_valeur+@val end" +
                            "  , ps_qte =ps_qte+@qte where ps_art=@art_id and ps_date=@date and ps_stock=@stock and ps_ref is null";

                        // Same logic as cmd, keyed and inserted with the garment reference
                        // @ps_ref.
                        string cmd0 = "if not exists(select ps_art from position_stock " +
                            " where ps_art=@art_id and ps_date=@date and ps_stock=@stock and ps_ref=@ps_ref)" +
                            " insert into position_stock (ps_art,ps_stock,ps_qte,ps_valeur,ps_date,ps_ref)" +
                            " values (@art_id,@stock,@qte,@val,@date,@ps_ref)" +
                            " else " +
                            " update position_stock set " +
                            " ps_valeur =case when ps_qte<>0 then " +
                            " ps_valeur+(@qte*ps_valeur/ps_qte)   " +
                            "  else ps_valeur+@val end" +
                            " ,ps_qte=ps_qte+@qte where ps_art=@art_id and ps_date=@date and ps_stock=@stock and ps_ref=@ps_ref";

                        // Clears any value left on a position whose quantity is now 0, such as a
                        // remainder from the proportional division; cmd3 does the same for a
                        // referenced position.
                        string cmd2 = " update position_stock set ps_valeur  = case when ps_qte=0 then 0 else ps_valeur end where ps_art=@art_id " +
                            " and ps_date=@date and ps_stock=@stock and ps_ref is null ";
                        string cmd3 = " update position_stock set ps_valeur  = case when ps_qte=0 then 0 else ps_valeur end where ps_art=@art_id " +
                              " and ps_date=@date and ps_stock=@stock and ps_ref=@ps_ref";
                        BD.AjouterParam("@art_id", System.DBNull.Value);
                        BD.AjouterParam("@qte", System.DBNull.Value);
                        BD.AjouterParam("@val", System.DBNull.Value);
                        // The date is read from the editor at click time, not from when Charger
                        // ran, so it should still be the loaded date.
                        BD.AjouterParam("@date", deb_ultraDateTimeEditor1.DateTime.Date);
                        BD.AjouterParam("@stock", System.DBNull.Value);
                        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow Ligne in ultraGrid.Selected.Rows)
                        {
                            if (Convert.ToDecimal(Ligne.Cells["diff"].Value) != 0)
                            {

                                BD.Cmd.Parameters["@stock"].Value = Convert.ToInt32(Ligne.Cells["stk_id"].Value);
                                BD.Cmd.Parameters["@art_id"].Value = Convert.ToInt32(Ligne.Cells["art_id"].Value);
                                BD.Cmd.Parameters["@qte"].Value = Convert.ToDecimal(Ligne.Cells["diff"].Value);
                                // A DBNull or 0 start quantity falls back to the purchase price,
                                // which also avoids dividing by zero.
                                if (Ligne.Cells["stock_depart"].Value != System.DBNull.Value && Convert.ToDecimal(Ligne.Cells["stock_depart"].Value) != 0)
                                {
                                    BD.Cmd.Parameters["@val"].Value = Math.Round(Convert.ToDecimal(Ligne.Cells["valeur_depart"].Value) * Convert.ToDecimal(Ligne.Cells["diff"].Value) / Convert.ToDecimal(Ligne.Cells["stock_depart"].Value), 2, MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                    BD.Cmd.Parameters["@val"].Value = Math.Round(Convert.ToDecimal(Ligne.Cells["art_puaht"].Value) * Convert.ToDecimal(Ligne.Cells["diff"].Value), 2, MidpointRounding.AwayFromZero);
                                }

                                // Same reference test as in Corrige_stock_article: cmd0 then cmd3
                                // for a garment reference, cmd then cmd2 otherwise.
                                if (Ligne.Cells["ref_id"].Text.ToString().Trim().Length > 0 && Convert.ToInt32(Ligne.Cells["ref_id"].Text) > 0)
                                {
                                    BD.AjouterParam("@ps_ref", Convert.ToInt32(Ligne.Cells["ref_id"].Text));
                                    BD.Cmd.CommandText = cmd0;
                                    BD.Cmd.ExecuteNonQuery();
                                    BD.Cmd.CommandText = cmd3;
                                    BD.Cmd.ExecuteNonQuery();
                                }else
                                {
                                    // The cleanup must run after the quantity change, since it
                                    // tests the updated ps_qte.
                                    BD.Cmd.CommandText = cmd;
                                    BD.Cmd.ExecuteNonQuery();
                                    BD.Cmd.CommandText = cmd2;
                                    BD.Cmd.ExecuteNonQuery();
                                }
                            }
                        }
                        BD.Trans.Commit();
                        BD.Cmd.Connection.Close();
                        MessageBox.Show("Récupération terminéee ");
                    }
                    catch (DbException ex)
                    {
                        if (BD.Trans != null)
                            BD.Trans.Rollback();
                        BD.Cmd.Connection.Close();
                        BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_params._version);
                    }
                    catch (Exception ex)
                    {
                        BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_params._version);
                    }
                    BD.Cmd.Connection.Close();
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_params._version);
            }
        }//Corrige_position_stock()
        /// <summary>
        /// Third fix, which changes neither stock_article nor position_stock. It records each
        /// non-zero diff as a modif_stock_article line labelled 'RECTIF JUSTIF', with value 0 and
        /// user 0. The application date is now, which is after the start date, so on the next load
        /// the line enters rectifs and qte_theo rises by diff. Example: diff −4 inserts msa_qte −4,
        /// and that row's next diff is 0.
        /// </summary>
        private void Modifs()
        {
            try
            {
                if (ultraGrid.Selected.Rows.Count == 0)
                {
                    MessageBox.Show("Vous devez sélectionner les lignes à modifier !");
                    return;
                }
                if (MessageBox.Show(" Voulez vous ajouter les modifications de stocks à la date du " + deb_ultraDateTimeEditor1.DateTime.ToShortDateString() + " a partir du stock actuel ?", "confirmation", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    BraleZo.BD.ClassBD BD = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    try
                    {
                        BD.Cmd.Connection.Open();
                        BD.Trans = BD.Cmd.Connection.BeginTransaction();
                        BD.Cmd.Transaction = BD.Trans;


                        string cmd = " insert into modif_stock_article (msa_art,msa_stock,msa_qte,msa_date_appli,msa_date_modif,msa_util,msa_libelle,msa_valeur,msa_ref)" +
                            " values (@art_id,@stock,@qte,@msa_date_appli,@msa_date_appli,0,'RECTIF JUSTIF',@valeur,@msa_ref)";

                        // A single insert text serves every row; only the parameter values change
                        // in the loop.
                        BD.Cmd.CommandText = cmd;
                        BD.AjouterParam("@art_id", System.DBNull.Value);
                        BD.AjouterParam("@qte", System.DBNull.Value);
                        BD.AjouterParam("@stock", System.DBNull.Value);
                        // One timestamp, taken once, fills both date columns of every line written
                        // in this run.
                        BD.AjouterParam("@msa_date_appli", DateTime.Now);
                        BD.AjouterParam("@valeur", 0);
                        BD.AjouterParam("@msa_ref", System.DBNull.Value);
                        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow Ligne in ultraGrid.Selected.Rows)
                        {
                            if (Convert.ToDecimal(Ligne.Cells["diff"].Value) != 0)
                            {

                                // The reference is written for garment rows, so their adjustment
                                // counts on that reference.
                                if (Ligne.Cells["ref_id"].Text.ToString().Trim().Length > 0 && Convert.ToInt32(Ligne.Cells["ref_id"].Text) > 0)
                                {
                                    // Set on every row and cleared in the else, because the
                                    // parameter keeps its value from one iteration to the next.
                                    BD.Cmd.Parameters["@msa_ref"].Value = Convert.ToInt32(Ligne.Cells["ref_id"].Text);
                                }
                                else BD.Cmd.Parameters["@msa_ref"].Value = System.DBNull.Value;
                                BD.Cmd.Parameters["@stock"].Value = Convert.ToInt32(Ligne.Cells["stk_id"].Value);
                                BD.Cmd.Parameters["@art_id"].Value = Convert.ToInt32(Ligne.Cells["art_id"].Value);
                                // A positive diff gives a positive adjustment, raising qte_theo to
                                // the stored quantity.
                                BD.Cmd.Parameters["@qte"].Value = Convert.ToDecimal(Ligne.Cells["diff"].Value);
                             
                               
                                BD.Cmd.ExecuteNonQuery();
                          
                            }
                        }
                        // Lines become visible to other readers only at this commit; a DbException
                        // rolls back the whole run.
                        BD.Trans.Commit();
                        BD.Cmd.Connection.Close();
                        MessageBox.Show("Modifs stocks articles terminées ");
                    }
                    catch (DbException ex)
                    {
                        if (BD.Trans != null)
                            BD.Trans.Rollback();
                        BD.Cmd.Connection.Close();
                        BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_params._version);
                    }
                    catch (Exception ex)
                    {
                        BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_params._version);
                    }
                    BD.Cmd.Connection.Close();
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_params._version);
            }
        }
        /// <summary>
        /// Prints only when the grid has rows. Margins are in hundredths of an inch, so 40 gives
        /// about 1 cm on each side. The header shows the form title in the centre, today's date on
        /// the right and the company name with its legal name on the left; the leading line breaks
        /// lower the side texts by two lines.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                if (ultraGrid.Rows.Count != 0)
                {
                    Int32 marge = 40;//1 cm=35.5 dixième de mm
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
                    ultraGridPrintDocument1.DocumentName = this.Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";


                    printDialog1.Document = ultraGridPrintDocument1;
                    // Printing starts only when the dialog is confirmed, with the printer chosen
                    // there.
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_params._version);
            }
        }//imprimer()
        /// <summary>
        /// Exports the grid to a workbook chosen by the user. The default name comes from the form
        /// title with '/' replaced, since that character is not allowed in file names. With
        /// ExportFormulas false, diff and qte_theo are written as their computed values rather than
        /// as formulas.
        /// </summary>
        private void Excel()
        {
            try
            {
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }

            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_params._version);
            }
        }//Excel

        #region evenements

        /// <summary>
        /// Nothing loads until OK is pressed; each press reloads for the date currently in the
        /// editor.
        /// </summary>
        private void Valid_period_ultraButton1_Click(object sender, EventArgs e)
        {
            Charger();
        }
        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void Excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }
        /// <summary>
        /// Applies the diff to stock_article, keeping the dated positions.
        /// </summary>
        private void Recup_stock_article_toolStripButton1_Click(object sender, EventArgs e)
        {
            Corrige_stock_article();
        }
        /// <summary>
        /// Applies the diff to the dated positions, keeping stock_article.
        /// </summary>
        private void Pos_stock_toolStripButton1_Click(object sender, EventArgs e)
        {
            Corrige_position_stock();
        }

        /// <summary>
        /// Affects display only; no data is written.
        /// </summary>
        private void Cach_toolStripButton1_Click(object sender, EventArgs e)
        {
            Cacher_diff_diif_0();
        }

        /// <summary>
        /// Load only sets the start date through Raz; the grid stays empty until OK.
        /// </summary>
        private void Form_liste_stock_non_justifies_Load(object sender, EventArgs e)
        {
            Raz();
        }

        /// <summary>
        /// Records the diff as adjustment lines, leaving stored quantities and positions unchanged.
        /// </summary>
        private void Modif_toolStripButton1_Click(object sender, EventArgs e)
        {
            Modifs();
        }  
    #endregion

     
    }//fin classe
}//fin nameSpace

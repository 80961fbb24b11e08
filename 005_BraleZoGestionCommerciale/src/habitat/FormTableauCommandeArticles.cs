/*
 * Builds a grid of article ordering needs: for each article it shows the quantity ordered, current
 * stock, optional in-transit ("flottant") and in-production quantities taken from supplier
 * proformas, the minimum stock, and derived columns such as the quantity to order. Raz runs on
 * form load and caches the reference, family and sub-family tables that every later fill step
 * reads, so it must run before Charger or any import. Charger derives needs from orders in a
 * chosen installation period. The import methods instead read needs from semicolon CSV files,
 * either one file or one file per site, with the per-site files accumulated in
 * listeart_import_multi. Every path clears and rebuilds ultraDataSource1, then colours positive
 * to-order cells red, and printing, Excel and CSV export read the grid as it is displayed.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;
using System.Linq;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinCalcManager;
using Infragistics.Win.CalcEngine;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Excel;

using BraleZo.BD;
using BraleZo.GestionCommerciale.STATS;
using BraleZo.Data;
using BraleZo.RecupErreur;
using BraleZo.ComptaPaye;
using BraleZo.Utilisateur;
using Infragistics.Win.UltraWinEditors;
using BraleZo.GestionCommerciale.stocks.stock.commande_produit;
#endregion  //Using Directives

namespace BraleZo.GestionCommerciale.habitat
{
    public class FormTableauCommandeArticles : System.Windows.Forms.Form
    {
        // *** Déclarations globales à la classe *** //
        DataTable dtfam = new DataTable();
        /// <summary>
        /// Sub-family table loaded by Raz. It is consulted only when an article's sous_famille is
        /// greater than zero.
        /// </summary>
        DataTable dtsoufam = new DataTable();
        /// <summary>
        /// Reference-to-article pairs (ra_ref, ra_art) loaded by Raz. The CSV imports resolve each
        /// file reference through this table, and when several rows share a reference the first
        /// match is used.
        /// </summary>
        DataTable dtref = new DataTable();
        /// <summary>
        /// Switches the in-transit and in-production calculations. When false, Raz hides their date
        /// panels and grid columns, and every branch guarded by this flag is skipped, so those
        /// quantities stay at whatever ComCli holds.
        /// </summary>
        bool calc_flottant_etc = false;
        /// <summary>
        /// True until the first ChoixImport call. That first call asks the single or multiple
        /// question and reconfigures the form once.
        /// </summary>
        bool prem = true;
        /// <summary>
        /// Set from the user's answer in ChoixImport. Once it is true, the import button no longer
        /// opens a file; the user instead double-clicks a site column header.
        /// </summary>
        bool import_multiple = false;
        /// <summary>
        /// Articles accumulated across the per-site imports, with one entry per article id. A later
        /// site file updates the existing entries instead of adding new rows, and the list is never
        /// cleared by this form.
        /// </summary>
        List<ComCli> listeart_import_multi = new List<ComCli>();
        /// <summary>
        /// Per-site flags, each set once that site's multi import completes without an exception.
        /// UltraGrid_DoubleClickHeader checks them so that each site file is imported at most once
        /// per form instance.
        /// </summary>
        bool ireunion = false;  bool imayotte=false;  bool imaurice=false;
        // *** Fin Déclarations globales à la classe *** //

        #region Constructeur
        // *** Constructeur *** //
        public FormTableauCommandeArticles()
        {
            InitializeComponent();
            // Applies the application's colour settings to this form once the designer controls
            // exist.
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        } // *** Fin Constructeur *** //
        #endregion Constructeur

        /// <summary>
        /// Resets the date pickers and reloads the lookup tables; it is called from the Load
        /// handler. The installation period defaults to today through the same day four months
        /// later, for example a start on the 15th gives an end on the 15th four months on.
        /// </summary>
        private void Raz()
        {
            try
            {
                // Fixed headers allow columns to be pinned while the user scrolls horizontally
                // across this wide grid.
                ultraGrid.DisplayLayout.UseFixedHeaders = true;
                // Both pickers are first set to today, and the next line then moves the end date
                // to four months after the start.
                deb_ultraDateTimeEditor2.DateTime = fin_ultraDateTimeEditor1.DateTime = DateTime.Today;
                fin_ultraDateTimeEditor1.DateTime = deb_ultraDateTimeEditor2.DateTime.AddMonths(4);
                // With the flag on, the production window covers one month from today and the
                // in-transit window covers three months.
                if (calc_flottant_etc)
                {
                    deb_stk_prod_ultraDateTimeEditor2.DateTime = DateTime.Today;
                    fin_stk_prod_ultraDateTimeEditor1.DateTime = DateTime.Today.AddMonths(1);
                    deb_stk_flot_ultraDateTimeEditor2.DateTime = DateTime.Today;
                    fin_stk_flot_ultraDateTimeEditor1.DateTime = DateTime.Today.AddMonths(3);
                }
                else
                {
                    // With the flag off, both windows collapse to today, and their panels and the
                    // three dependent columns are hidden because those values are never computed.
                    deb_stk_prod_ultraDateTimeEditor2.DateTime = fin_stk_prod_ultraDateTimeEditor1.DateTime = DateTime.Today;
                    deb_stk_flot_ultraDateTimeEditor2.DateTime = fin_stk_flot_ultraDateTimeEditor1.DateTime = DateTime.Today;
                    panel1.Visible = panel2.Visible = false;
                    ultraGrid.DisplayLayout.Bands[0].Columns["FLOTTANT"].Hidden = ultraGrid.DisplayLayout.Bands[0].Columns["DISPO FLOTTANT"].Hidden = ultraGrid.DisplayLayout.Bands[0].Columns["EN PRODUCTION"].Hidden = true;
                }
                
                // Each method that queries the database builds its own ClassBD from the global
                // connection settings.
                ClassBD cBD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // The tables are replaced rather than refilled, so a repeated call does not append
                // duplicate rows to the cached data.
                dtfam = new DataTable();
                dtsoufam = new DataTable();
                dtref = new DataTable();
                // Only the reference and the article id are needed, because the imports match on
                // ra_ref and read ra_art.
                cBD.Cmd.CommandText = "select ra_ref,ra_art from ref_article";
                cBD.DataAdapter.SelectCommand = cBD.Cmd;
                cBD.DataAdapter.Fill(dtref);
                cBD.Cmd.CommandText = "select * from famille";
                cBD.DataAdapter.SelectCommand = cBD.Cmd;
                cBD.DataAdapter.Fill(dtfam);
                cBD.Cmd.CommandText = "select * from sous_famille";
                cBD.DataAdapter.SelectCommand = cBD.Cmd; cBD.DataAdapter.Fill(dtsoufam);
                // Focus goes to the start date so the user can type the period and press Enter to
                // move on, as handled by the KeyDown handler.
                this.deb_ultraDateTimeEditor2.Focus();
            }
            #region GESTION ERREUR
            catch (Exception exp)
            {
                // Errors are reported through ClassErreur and not rethrown. If loading fails, the
                // lookup tables can stay empty, and the family lookups in later fills will then
                // throw.
                ClassErreur.Erreur(exp.ToString(), Class_societe._nom_courant + " " + (603.ToString()));
            }
            #endregion GESTION ERREUR
        }

        /// <summary>
        /// Computes needs from orders in the installation period. It aggregates ordered quantities
        /// per article and hands them to ChargerElemBase, which works with list_cli. It then
        /// appends every active, managed article not already listed, with zero orders. Next it
        /// refreshes each stock and, when enabled, the flottant and production quantities. Finally
        /// it rebuilds the grid sorted by designation.
        /// </summary>
        private void Charger()
        {
            try
            {
                ultraDataSource1.Rows.Clear();
                List<ComCli> list_cli = new List<ComCli>();
                // The title is reused by Imprimer as the document name and by Excel and
                // ExporterArticlesACommander as the default file name.
                this.Text = "BESOINS COMMANDES ARTICLES POUR POSES DU " + deb_ultraDateTimeEditor2.DateTime.ToShortDateString() + " au " + fin_ultraDateTimeEditor1.DateTime.ToShortDateString();
                ClassBD cBD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                DateTime dateJ = fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1);
                cBD.AjouterParam("@deb", deb_ultraDateTimeEditor2.DateTime.Date);
                cBD.AjouterParam("@fin", dateJ);
                // A line counts if either its delivery date or its installation date falls in
                // [@deb, @fin). @fin is midnight after the end date, so lines dated on the end day
                // itself are counted.
                cBD.Cmd.CommandText = " select ebc_art  ,sum(ebc_qte) as qte "
                    + "   from elem_bon_commande join bon_commande on bc_id=ebc_bc  "
                    + " join info_compl_bon_commande_habitat on icbc_bon=ebc_bc "
                    + " where ( (icbc_date_livr>=@deb and icbc_date_livr<@fin) "
                    + " or (icbc_date_pose>=@deb and icbc_date_pose<@fin) ) "
                    + " group by ebc_art ";                
                // One row per ordered article, holding ebc_art and the summed quantity of the
                // matching order lines.
                DataTable dtTc = new DataTable();
                cBD.DataAdapter.SelectCommand = cBD.Cmd;
                cBD.DataAdapter.Fill(dtTc);
                foreach (DataRow rw in dtTc.Rows) { 
                    decimal qte=Convert.ToDecimal(rw["qte"]);
                    int artid=Convert.ToInt32(rw["ebc_art"]);
                    // Each grouped row is passed, with the shared cBD and list_cli, to
                    // ChargerElemBase. list_cli is read afterwards as the set of articles that
                    // have orders.
                    FormListeCommandeProduitEtStockPeriode.ChargerElemBase(cBD, artid, qte, list_cli);
                }                
                // Adds the remaining active articles, those with art_actif and art_code_gestion
                // both 'O', so the grid also shows articles without orders. The case expression
                // turns a missing stock sum into 0, and ref is a single ra_ref taken with top 1.
                cBD.Cmd.CommandText = " select art_id,art_libelle,art_stock_min,art_famille,art_pruht "
                    + " ,(select case when sum(sa_qte) is null then 0 else sum(sa_qte) end from stock_article where sa_art=art_id ) as qte " 
                    + " , (select top 1 ra_ref from ref_article where ra_art=art_id) as ref" 
                    +"  from article where (art_actif='O' and art_code_gestion='O') ";
                // Every article already in list_cli is excluded with an extra clause. For example,
                // ids 12 and 40 append " and art_id<>12 and art_id<>40", so no article is added
                // twice.
                foreach (ComCli c in list_cli) { cBD.Cmd.CommandText += " and art_id<>" + c.artid; }
                DataTable dt = new DataTable();
                cBD.DataAdapter.SelectCommand = cBD.Cmd;
                cBD.DataAdapter.Fill(dt);
                foreach (DataRow d in dt.Rows) {
                    // These articles have no orders, so qte_comm is 0 and A COMMANDER reduces to
                    // min minus stock, flottant and production.
                    ComCli cli = new ComCli() { artid = Convert.ToInt32(d["art_id"]), bc = 0, designation = d["art_libelle"].ToString(),
                        famille = Convert.ToInt32(d["art_famille"]), min = Convert.ToInt32(d["art_stock_min"]), pruht = Convert.ToDecimal(d["art_pruht"])
                    };
                    cli.qte_comm = 0; cli.refer = d["ref"].ToString(); cli.stk_douane = 0; cli.stk_en_prod = 0; cli.stk_flot = 0; cli.stock = Convert.ToDecimal(d["qte"]);
                    list_cli.Add(cli);                    
                }
                // Stock is re-read from stock_article for every entry, including those added by
                // ChargerElemBase, so all rows use the same stock sum. A missing sum becomes 0
                // through the case expression.
                foreach (ComCli cl in list_cli) {
                    int artid=cl.artid;                    
                    // @art is supplied on each iteration through AjouterParam, and the flottant
                    // and production queries in the same iteration use it too.
                    cBD.AjouterParam("@art", cl.artid);
                    cBD.Cmd.CommandText = " select case when sum(sa_qte) is null then 0 else sum(sa_qte) end as qte from stock_article where sa_art=@art ";
                    cBD.DataAdapter.SelectCommand = cBD.Cmd;
                    DataTable tb = new DataTable();
                    cBD.DataAdapter.Fill(tb);
                    cl.stock = Convert.ToDecimal(tb.Rows[0]["qte"]);
                    if (calc_flottant_etc)
                    {
                        // The flottant and production windows use the same exclusive end as @fin:
                        // midnight after the chosen last day.
                        cBD.AjouterParam("@debflot", deb_stk_flot_ultraDateTimeEditor2.DateTime.Date);
                        cBD.AjouterParam("@finflot", fin_stk_flot_ultraDateTimeEditor1.DateTime.Date.AddDays(1));
                        cBD.AjouterParam("@debprod", deb_stk_prod_ultraDateTimeEditor2.DateTime.Date);
                        cBD.AjouterParam("@finprod", fin_stk_prod_ultraDateTimeEditor1.DateTime.Date.AddDays(1));
                        // In-production quantity is the sum of the article's lines on supplier
                        // proformas in state '10' whose invoice date falls in the production
                        // window.
                        cBD.Cmd.CommandText = " select  case when sum(ep_qte) is null then 0 else sum(ep_qte) end as qte "
                            + " from elem_proforma where ep_art=@art and (ep_prof in "
                            + " (select pf_id from proforma_fourn  where pf_date_facture>=@debprod and pf_date_facture<@finprod   and pf_etat='10'   "
                            + ")  ) ";
                        cBD.DataAdapter.SelectCommand = cBD.Cmd;
                        DataTable tbprod = new DataTable();
                        cBD.DataAdapter.Fill(tbprod);
                        cl.stk_en_prod = Convert.ToDecimal(tbprod.Rows[0]["qte"]);
                        // In-transit quantity is the sum of the article's lines on proformas named
                        // as stc_num_proforma by a tracking row in state 20. That row's flottant
                        // date or departure date must fall in the flottant window.
                        cBD.Cmd.CommandText = " select  case when sum(ep_qte) is null then 0 else sum(ep_qte) end as qte "
                            + " from elem_proforma where ep_art=@art and ep_prof in "
                            + " (select stc_num_proforma from suivi_tc  where stc_etat=20 and ( (stc_date_flottant>=@debflot and stc_date_flottant<@finflot) or (stc_date_depart>=@debflot and stc_date_depart<@finflot) ) ) ";
                        cBD.DataAdapter.SelectCommand = cBD.Cmd;
                        DataTable tbflot = new DataTable();
                        cBD.DataAdapter.Fill(tbflot);
                        cl.stk_flot = Convert.ToDecimal(tbflot.Rows[0]["qte"]);
                        // Proformas linked to a matching tracking row through suivi_tc_facture are
                        // counted as well, and their quantity is added to the in-transit total
                        // computed above.
                        cBD.Cmd.CommandText = " select  case when sum(ep_qte) is null then 0 else sum(ep_qte) end as qte "
                            + " from elem_proforma where ep_art=@art and ep_prof in "
                            + " (select stcf_prof from suivi_tc_facture join suivi_tc on stcf_tc=stc_id  and stc_etat=20 and ( (stc_date_flottant>=@debflot and stc_date_flottant<@finflot) or (stc_date_depart>=@debflot and stc_date_depart<@finflot) ) ) ";
                        cBD.DataAdapter.SelectCommand = cBD.Cmd;
                        DataTable tbflotF = new DataTable();
                        cBD.DataAdapter.Fill(tbflotF);
                        if (Convert.ToDecimal(tbflotF.Rows[0]["qte"])!=0) { cl.stk_flot += Convert.ToDecimal(tbflotF.Rows[0]["qte"]); }
                    } 
                }
                // The data source is cleared again just before rows are written, so only this
                // pass's rows appear.
                ultraDataSource1.Rows.Clear();
                foreach (ComCli c in list_cli.OrderBy(x => x.designation))
                {
                    UltraDataRow row = ultraDataSource1.Rows.Add();
                    row["ID"] = c.artid; row["REFERENCE"] = c.refer; row["ARTICLE"] = c.designation;
                    // A missing fam_id makes Select return an empty array; the [0] index then
                    // throws and the catch stops the fill at this row.
                    row["FAMILLE"] = dtfam.Select("fam_id=" + c.famille)[0]["fam_libelle"].ToString();
                    // The sub-family cell is written only for a positive id; otherwise it stays
                    // empty.
                    if (c.sous_famille > 0) { row["SOUS FAMILLE"] = dtsoufam.Select("soufam_id=" + c.sous_famille)[0]["soufam_libelle"].ToString(); }
                    // Pruht and Valeur are rounded to 2 decimals with halves going away from zero.
                    // For example, 3 units at 2.335 give 7.005, which becomes 7.01.
                    row["COMMANDES"] = c.qte_comm; row["Pruht"] = Math.Round(c.pruht, 2, MidpointRounding.AwayFromZero); row["Valeur"] = Math.Round(c.pruht * c.qte_comm, 2, MidpointRounding.AwayFromZero);                    
                    row["STOCK"] = c.stock; row["FLOTTANT"] = c.stk_flot; row["EN PRODUCTION"] = c.stk_en_prod;
                    // Worked example with stock 5, flottant 2, production 1, orders 10 and min 4.
                    // ALERTE MIN = 5+2+1-10 = -2. A COMMANDER = 10+4-5-2-1 = 6. QTE DISPO = -5.
                    // DISPO FLOTTANT = -3. A COMMANDER SANS MIN = 10-5-2-1 = 2.
                    row["MIN"] = c.min; row["ALERTE MIN"] = c.stock + c.stk_flot + c.stk_en_prod - c.qte_comm;
                    row["A COMMANDER"] = c.qte_comm + c.min - c.stock - c.stk_flot - c.stk_en_prod;
                    row["QTE DISPO"] = c.stock - c.qte_comm;
                    row["DISPO FLOTTANT"] = c.stock - c.qte_comm + c.stk_flot;
                    row["A COMMANDER SANS MIN"] = c.qte_comm - c.stock - c.stk_flot - c.stk_en_prod;
                }
                // A second pass adds articles that were not listed at all but appear in production
                // or in-transit proformas. These articles have no orders, so their to-order values
                // come only from min, stock and the proforma quantities.
                if (calc_flottant_etc)
                {
                String s = ""; 
                    // s excludes every listed article from both grouped queries. For example, ids
                    // 12 and 40 give " and  ep_art<>12 and  ep_art<>40".
                    foreach (ComCli c in list_cli) { s += " and "; s += " ep_art<>" + c.artid; }
                    // Because 'and' binds tighter than 'or', this selects proformas that are
                    // either in state '10' with an invoice date in the production window, or not
                    // referenced by any suivi_tc or suivi_tc_facture row.
                    cBD.Cmd.CommandText = " select ep_art, case when sum(ep_qte) is null then 0 else sum(ep_qte) end as qte "
                        + " from elem_proforma where  (ep_prof in "
                        + " (select pf_id from proforma_fourn  where pf_date_facture>=@debprod and pf_date_facture<@finprod   and pf_etat='10'  "
                        + " or (pf_id not in  (select stc_num_proforma from suivi_tc) and pf_id not in (select stcf_prof from suivi_tc_facture)  )     "
                        + ")  ) " + s + " group by ep_art ";
                    cBD.DataAdapter.SelectCommand = cBD.Cmd;
                    DataTable tbprod = new DataTable();
                    cBD.DataAdapter.Fill(tbprod);
                    // Grouped in-transit quantities, using only the main-proforma link and the
                    // flottant or departure date window.
                    cBD.Cmd.CommandText = " select ep_art, case when sum(ep_qte) is null then 0 else sum(ep_qte) end as qte "
                        + " from elem_proforma where " 
                        + " ep_prof in (select stc_num_proforma from suivi_tc  where stc_etat=20 and ( (stc_date_flottant>=@debflot and stc_date_flottant<@finflot) or (stc_date_depart>=@debflot and stc_date_depart<@finflot) ) ) " + s + " group by ep_art ";
                    cBD.DataAdapter.SelectCommand = cBD.Cmd;
                    DataTable tbflot = new DataTable();
                    cBD.DataAdapter.Fill(tbflot);
                    // listajout collects the new articles. lart records the ids that already
                    // received an in-transit quantity in the loop below.
                    List<ComCli> listajout = new List<ComCli>(); List<int> lart = new List<int>();
                    // Every production article gets an entry built from ClassArticle. If the
                    // article also has an in-transit quantity, that quantity is copied in and the
                    // id is noted in lart.
                    foreach (DataRow d in tbprod.Rows)
                    {
                        ComCli cli = new ComCli();
                        ClassArticle ar = new ClassArticle(Convert.ToInt32(d["ep_art"]), true, cBD);
                        cli.artid = ar.art_id;  cli.refer = ar.ref0; cli.designation = ar.libelle_complet;
                        cli.qte_comm = 0; cli.stock = ar._art_stk_tot; cli.stk_en_prod = Convert.ToDecimal(d["qte"]);
                        cli.min = ar.art_stock_min; cli.stk_flot = 0; cli.pruht = ar.art_pruht; cli.famille = ar.art_famille;
                        if (tbflot.Select("ep_art=" + ar.art_id).Length > 0)
                        { cli.stk_flot = Convert.ToDecimal(tbflot.Select("ep_art=" + ar.art_id)[0]["qte"]);  lart.Add(ar.art_id);  }
                        listajout.Add(cli);
                    }
                    // In-transit-only articles are added with zero production. The lart check
                    // prevents a second entry for articles already built from the production rows.
                    foreach (DataRow r in tbflot.Rows) { int artid = Convert.ToInt32(r["ep_art"]);
                        if (!lart.Contains(artid))
                        {
                            ComCli cli = new ComCli();
                            ClassArticle ar = new ClassArticle(artid, true, cBD);
                            cli.artid = ar.art_id; cli.refer = ar.ref0; cli.designation = ar.libelle_complet;
                            cli.qte_comm = 0; cli.stock = ar._art_stk_tot; cli.stk_en_prod = 0;
                            cli.min = ar.art_stock_min; cli.stk_flot = Convert.ToDecimal(r["qte"]);
                            cli.pruht = ar.art_pruht; cli.famille = ar.art_famille;
                            listajout.Add(cli);
                        }
                    }
                    // These rows are appended after the first block, so each block is sorted by
                    // designation separately.
                    foreach (ComCli c in listajout.OrderBy(x => x.designation))
                    {
                        UltraDataRow row = ultraDataSource1.Rows.Add();
                        row["ID"] = c.artid; row["REFERENCE"] = c.refer; row["ARTICLE"] = c.designation;
                        // famille is set from ClassArticle on articles built in this block, so this
                        // lookup uses the article's own family.
                        row["FAMILLE"] = dtfam.Select("fam_id=" + c.famille)[0]["fam_libelle"].ToString();
                        if (c.sous_famille > 0) { row["SOUS FAMILLE"] = dtsoufam.Select("soufam_id=" + c.sous_famille)[0]["soufam_libelle"].ToString(); }
                        row["COMMANDES"] = c.qte_comm; row["Pruht"] = Math.Round(c.pruht, 2, MidpointRounding.AwayFromZero); row["Valeur"] = Math.Round(c.pruht * c.qte_comm, 2, MidpointRounding.AwayFromZero);                        
                        row["STOCK"] = c.stock; row["FLOTTANT"] = c.stk_flot; row["EN PRODUCTION"] = c.stk_en_prod;
                        row["MIN"] = c.min; row["ALERTE MIN"] = c.stock + c.stk_flot + c.stk_en_prod - c.qte_comm;
                        row["A COMMANDER"] = c.qte_comm + c.min - c.stock - c.stk_flot - c.stk_en_prod;
                        row["QTE DISPO"] = c.stock - c.qte_comm;
                        row["DISPO FLOTTANT"] = c.stock - c.qte_comm + c.stk_flot;
                        row["A COMMANDER SANS MIN"] = c.qte_comm - c.stock - c.stk_flot - c.stk_en_prod;
                    }
                } 
                // Colouring runs over the grid rows once the data source is filled. A positive A
                // COMMANDER value turns its cell red (6 turns red; 0 or -3 do not), and the
                // empty-text check avoids converting an empty cell.
                foreach (UltraGridRow r in ultraGrid.Rows)
                {
                    if (r.Cells["A COMMANDER"].Text.Trim().Length > 0)
                    {
                        if (Convert.ToDecimal(r.Cells["A COMMANDER"].Text) > 0)
                        { r.Cells["A COMMANDER"].Appearance.BackColor = Color.Red; }
                    }                    
                    if (r.Cells["A COMMANDER"].Text.Trim().Length > 0)
                    {
                        // A COMMANDER SANS MIN is marked red in the same way when its value is
                        // positive.
                        if (Convert.ToDecimal(r.Cells["A COMMANDER SANS MIN"].Text)> 0) { r.Cells["A COMMANDER SANS MIN"].Appearance.BackColor = Color.Red; }
                    }
                }
            }
            #region GESTION ERREUR
            catch (Exception exp) { ClassErreur.Erreur(exp.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString()); }
            #endregion GESTION ERREUR
        }
        /// <summary>
        /// Prints the grid as displayed, after setting the grid and page header each time. The
        /// window title serves as document name and centred header, today's date goes on the right,
        /// and the company name with its legal name goes on the left. Printing starts only if the
        /// print dialog returns OK.
        /// </summary>
        private void Imprimer()
        {
            try {
                ultraGridPrintDocument1.Grid = ultraGrid;
                // Page margins are in hundredths of an inch, so 40 gives 0.4 inch on every side.
                int i = 40;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = i;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = i;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = i;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = i;
                ultraGridPrintDocument1.DocumentName = this.Text;
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                // The two leading newlines place the side texts two lines below the start of the
                // header area.
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                printDialog1.Document = ultraGridPrintDocument1;
                if (printDialog1.ShowDialog() == DialogResult.OK)
                { ultraGridPrintDocument1.Print(); }
            }
            #region GESTION ERREUR
            catch (Exception exp) { ClassErreur.Erreur(exp.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString()); }
            #endregion GESTION ERREUR
        }

        /// <summary>
        /// Exports the grid to an .xlsx file named after the window title, once normalised by
        /// NormaliserNomFichier. Nothing is written if the save dialog is cancelled.
        /// </summary>
        private void Excel()
        {
            try
            {
                saveFileDialog1.FileName = BraleZo.ComptaPaye.Class_var.NormaliserNomFichier(this.Text + ".xlsx");
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // With ExportFormulas off, cells are exported as values rather than as calc
                    // manager formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            #region GESTION ERREUR
            catch (Exception exp) { ClassErreur.Erreur(exp.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString()); }
            #endregion GESTION ERREUR
        }

        /// <summary>
        /// Opens the column visibility dialog for this grid and waits until it is closed.
        /// </summary>
        private void Colonnes()
        {
            try
            {
                Form_affichage_colonnes fac = new Form_affichage_colonnes(ultraGrid);
                fac.ShowDialog();
            }
            #region GESTION ERREUR
            catch (Exception exp) { ClassErreur.Erreur(exp.ToString(), Class_societe._nom_courant + " " + Program.maj); }
            #endregion GESTION ERREUR
        }

        /// <summary>
        /// Writes a semicolon CSV with the header REFERENCE;QTE, then one line per top-level grid
        /// row. Each line holds the reference and the displayed text of A COMMANDER, so zero and
        /// negative values are included, and with the column's "0" format a value of 5.6 is written
        /// as 6. ImporterArticlesACommander reads this same two-column layout and skips its header
        /// line.
        /// </summary>
        private void ExporterArticlesACommander()
        {
            StreamWriter sw = null;
            String sSeparator = ";";
            try
            {
                string filename = BraleZo.ComptaPaye.Class_var.NormaliserNomFichier( this.Text + ".csv" );
                saveFileDialog1.FileName = filename;
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    sw = File.CreateText(saveFileDialog1.FileName);
                    sw.WriteLine("REFERENCE;QTE");
                    foreach (UltraGridRow r in ultraGrid.Rows)
                    {
                        string line = r.Cells["REFERENCE"].Text + sSeparator + r.Cells["A COMMANDER"].Text;
                        sw.WriteLine(line);
                    }
                }
                // The finally block still runs after this return, so the writer is flushed and
                // closed on success.
                return;
            }
            #region GESTION ERREUR
            catch (Exception exp) { ClassErreur.Erreur(exp.ToString(), Class_societe._nom_courant + " " + Program.maj); }
            #endregion GESTION ERREUR
            finally
            {
                // sw stays null when the dialog is cancelled or the file cannot be created, so
                // only an opened writer is flushed and closed.
                if (sw != null)
                {
                    sw.Flush();
                    sw.Close();
                }
            }
        }

        /// <summary>
        /// Handles the import button. On first use it asks whether several files will be imported,
        /// hides the period controls and retitles the form; later presses skip this setup. In
        /// single mode it imports one file immediately. In multiple mode it reveals the three site
        /// columns and tells the user to double-click a site header.
        /// </summary>
        private void ChoixImport()
        {
            try
            {
            if (prem)
            {
                if (System.Windows.Forms.MessageBox.Show("Voulez vous importer plusieurs fichiers ?", "Type import", MessageBoxButtons.YesNo) == DialogResult.Yes)
                { import_multiple = true; }
                ok_date_ultraButton1.Visible = false;
                periode_panel.Visible = false;
                if (!calc_flottant_etc)
                {
                    // With the flottant calculation off, the whole period group box is hidden
                    // because none of its date windows are used.
                    periode_panel.Visible = false; ultraGroupBox5.Visible = false;
                }
                this.Text = "IMPORT BESOINS COMMANDES ARTICLES POUR POSES " ;
                prem = false;
            }
            if (!import_multiple) { ImporterArticlesACommander(); }
            else
            {
                ultraGrid.DisplayLayout.Bands[0].Columns["com_reunion"].Hidden = false;
                ultraGrid.DisplayLayout.Bands[0].Columns["com_mayotte"].Hidden = false;
                ultraGrid.DisplayLayout.Bands[0].Columns["com_maurice"].Hidden = false;
                MessageBox.Show("Vous devez double-cliquer sur le site voulu (entete colonne du tableau avec son nom) pour importer le fichier lui correspondant");
            }
            }
            #region GESTION ERREUR
            catch (Exception exp) { ClassErreur.Erreur(exp.ToString(), Class_societe._nom_courant + " " + Program.maj); }
            #endregion GESTION ERREUR
        }

        /// <summary>
        /// Builds the grid from one CSV of reference;quantity lines instead of from orders. The
        /// first line is skipped, and each reference is resolved through dtref. Unknown references
        /// are collected and listed at the end, while known ones become ComCli entries with
        /// qte_comm taken from the file. Stock and the optional quantities are then refreshed, and
        /// the grid is rebuilt with the same formulas as Charger.
        /// </summary>
        private void ImporterArticlesACommander()
        {
            string s = ""; ClassBD cBD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            StreamReader sw = null; string lstnonok = ""; string ligne = "";
            try
            {
                if (calc_flottant_etc)
                {
                    // Answering No cancels the import before any file is chosen, because the
                    // windows must be set first.
                    if (MessageBox.Show("Vous devez d'abord bien fixer les dates flottant et production !\nEst-ce que cela est fait ?", "CONFIRMATION DATES", MessageBoxButtons.YesNo) == DialogResult.No)
                    { return; }
                }                
                OpenFileDialog o = new OpenFileDialog(); o.FileName = "";
                if (o.ShowDialog() == DialogResult.OK)
                {
                    List<ComCli> list_cli = new List<ComCli>();
                    ok_date_ultraButton1.Visible = false;
                    periode_panel.Visible = false;       
                    if (!calc_flottant_etc)
                    {
                        periode_panel.Visible = false;
                    }
                    // The file is read as UTF-8.
                    sw = new StreamReader(o.FileName, System.Text.Encoding.UTF8);
                    if (calc_flottant_etc)
                    {
                        // Any row in suivi_tc_facture only triggers a warning here; the in-transit
                        // query below reads suivi_tc alone.
                        cBD.Cmd.CommandText = " select * from suivi_tc_facture ";
                        DataTable dtp = new DataTable();
                        cBD.DataAdapter.SelectCommand = cBD.Cmd;
                        cBD.DataAdapter.Fill(dtp);
                        if (dtp.Rows.Count > 0) { MessageBox.Show("Plusieurs proformas trouvées pour un seul suivi TC : Veuillez prévenir votre fournisseur , ceci n'est as pris en compte pour le moment !\nLe résultat retourné risque fortement d'être faux !!!"); }
                    }
                    // i counts the lines read, and only lines with i > 1 are processed, so the
                    // header line is skipped.
                    int i = 0;
                    while (!sw.EndOfStream)
                    {
                        i++;
                        s = sw.ReadLine();
                        if (i > 1)
                        {
                            ligne = s;
                            // Field 0 is the reference and field 1 the quantity, parsed with the
                            // current culture. A line with fewer than two fields or a non-numeric
                            // quantity throws, and the catch reports that line through ligne.
                            String[] values = s.Split(new char[] { ';' });
                            String ref0 = values[0];                            
                            Decimal qte = Convert.ToDecimal(values[1]);
                            // Apostrophes are doubled so that a reference containing one still
                            // forms a valid DataTable filter string.
                            if (dtref.Select("ra_ref='" + ref0.Replace("'", "''") + "'").Length == 0)
                            { lstnonok += "\n" + ref0; }
                            else
                            {
                                int artid = Convert.ToInt32(dtref.Select("ra_ref='" + ref0.Replace("'", "''") + "'")[0]["ra_art"]);
                                ClassArticle ar = new ClassArticle(artid, true, cBD);
                                // Each file line gives its own entry, so a reference listed twice
                                // produces two grid rows.
                                ComCli cli = new ComCli() { artid = artid, designation= ar.libelle_complet, famille=ar.art_famille, sous_famille=ar._sous_famille, refer=ar.ref0, qte_comm = qte, stock=ar._art_stk_tot , min = ar.art_stock_min, pruht = ar.art_pruht};
                                list_cli.Add(cli);
                            }
                        }
                    }

                    ultraDataSource1.Rows.Clear();
                    this.Text = "IMPORT BESOINS COMMANDES ARTICLES POUR POSES ";
                    foreach (ComCli c in list_cli)
                    {                         
                        DateTime dateJ = fin_ultraDateTimeEditor1.DateTime.Date;
                        cBD.AjouterParam("@art", c.artid);
                        // Stock is re-read from stock_article for each imported article, replacing
                        // the value from ClassArticle.
                        cBD.Cmd.CommandText = " select sum(sa_qte) as qte from stock_article where sa_art=@art ";
                        cBD.DataAdapter.SelectCommand = cBD.Cmd;
                        DataTable tb = new DataTable();
                        cBD.DataAdapter.Fill(tb);
                        c.stock = Convert.ToDecimal(tb.Rows[0]["qte"]);
                        if (calc_flottant_etc)
                        {
                            cBD.AjouterParam("@debflot", deb_stk_flot_ultraDateTimeEditor2.DateTime.Date);
                            cBD.AjouterParam("@finflot", fin_stk_flot_ultraDateTimeEditor1.DateTime.Date.AddDays(1));
                            cBD.AjouterParam("@debprod", deb_stk_prod_ultraDateTimeEditor2.DateTime.Date);
                            cBD.AjouterParam("@finprod", fin_stk_prod_ultraDateTimeEditor1.DateTime.Date.AddDays(1));
                            // In-production quantity here counts proformas in state '10' invoiced
                            // within the production window.
                            cBD.Cmd.CommandText = " select  case when sum(ep_qte) is null then 0 else sum(ep_qte) end as qte "
                                + " from elem_proforma where ep_art=@art and ep_prof in (select pf_id from proforma_fourn  where pf_etat='10' and pf_date_facture>=@debprod and pf_date_facture<@finprod )";
                            cBD.DataAdapter.SelectCommand = cBD.Cmd;
                            DataTable tbprod = new DataTable();
                            cBD.DataAdapter.Fill(tbprod);
                            c.stk_en_prod = Convert.ToDecimal(tbprod.Rows[0]["qte"]);
                            // In-transit quantity in this path reads only the main-proforma link
                            // and the flottant date; departure dates and suivi_tc_facture links
                            // are not read.
                            cBD.Cmd.CommandText = " select  case when sum(ep_qte) is null then 0 else sum(ep_qte) end as qte "
                                + " from elem_proforma where ep_art=@art and ep_prof in "
                                + " (select stc_num_proforma from suivi_tc  where stc_etat=20  and stc_date_flottant>=@debflot and stc_date_flottant<@finflot )";
                            cBD.DataAdapter.SelectCommand = cBD.Cmd;
                            DataTable tbflot = new DataTable();
                            cBD.DataAdapter.Fill(tbflot);
                            c.stk_flot = Convert.ToDecimal(tbflot.Rows[0]["qte"]);
                        }
                    }

                    // Rows are rebuilt in designation order with the same formulas used in
                    // Charger.
                    ultraDataSource1.Rows.Clear();
                    foreach (ComCli c in list_cli.OrderBy(x => x.designation))
                    {
                        UltraDataRow row = ultraDataSource1.Rows.Add();
                        row["ID"] = c.artid; row["REFERENCE"] = c.refer; row["ARTICLE"] = c.designation;
                        row["FAMILLE"] = dtfam.Select("fam_id=" + c.famille)[0]["fam_libelle"].ToString();
                        if (c.sous_famille > 0) { row["SOUS FAMILLE"] = dtsoufam.Select("soufam_id=" + c.sous_famille)[0]["soufam_libelle"].ToString(); }
                        row["COMMANDES"] = c.qte_comm; row["Pruht"] = Math.Round(c.pruht, 2, MidpointRounding.AwayFromZero); row["Valeur"] = Math.Round(c.pruht * c.qte_comm, 2, MidpointRounding.AwayFromZero);
                        row["STOCK"] = c.stock; row["FLOTTANT"] = c.stk_flot; row["EN PRODUCTION"] = c.stk_en_prod;
                        row["MIN"] = c.min; row["ALERTE MIN"] = c.stock + c.stk_flot + c.stk_en_prod - c.qte_comm;
                        row["A COMMANDER"] = c.qte_comm + c.min - c.stock - c.stk_flot - c.stk_en_prod;
                        row["QTE DISPO"] = c.stock - c.qte_comm;
                        row["DISPO FLOTTANT"] = c.stock - c.qte_comm + c.stk_flot;
                        row["A COMMANDER SANS MIN"] = c.qte_comm - c.stock - c.stk_flot - c.stk_en_prod;
                    }
                    // The colouring uses the same rule as Charger: a positive value turns the cell
                    // red, and each column checks its own text before converting.
                    foreach (UltraGridRow r in ultraGrid.Rows)
                    {
                        if (r.Cells["A COMMANDER"].Text.Trim().Length > 0)
                        {
                            if (Convert.ToDecimal(r.Cells["A COMMANDER"].Text) > 0)
                            { r.Cells["A COMMANDER"].Appearance.BackColor = Color.Red; }
                        }
                        if (r.Cells["A COMMANDER SANS MIN"].Text.Trim().Length > 0)
                        {
                            if (Convert.ToDecimal(r.Cells["A COMMANDER SANS MIN"].Text) > 0)
                            { r.Cells["A COMMANDER SANS MIN"].Appearance.BackColor = Color.Red; }
                        }
                    }
                    // References with no match in dtref are listed one per line after the grid is
                    // filled.
                    if (lstnonok.Trim().Length > 0) { MessageBox.Show("Liste des références non trouvées :" + lstnonok); }
                }
            }
            #region GESTION ERREUR
            catch (Exception exp) { ClassErreur.Erreur(ligne + "\n" + exp.ToString(), Class_societe._nom_courant + " " + Program.maj); }
            #endregion GESTION ERREUR
            finally
            {
                // The reader is closed on every exit path once it has been opened.
                if (sw != null) sw.Close();
            }
        }

        /// <summary>
        /// Imports one site's CSV in multi-file mode and merges it into listeart_import_multi,
        /// which persists across calls. One of reunion, maurice or mayotte is expected to be true,
        /// and the first true flag in that order decides which site field receives the quantities.
        /// The whole accumulated list is then refreshed and redrawn with the site columns shown.
        /// </summary>
        private void ImporterArticlesACommanderMulti(bool reunion, bool maurice, bool mayotte)
        {
            string s = "";
            ClassBD cBD = new ClassBD( Class_var.Get_bd_type() , Class_var.Get_catalog() , Class_var.Get_serveur() , Class_var.Get_instance() );
            StreamReader sw = null; string lstnonok = ""; string ligne = "";
            try {                
                if (calc_flottant_etc) { if (MessageBox.Show("Vous devez d'abord bien fixer les dates flottant et production !\nEst-ce que cela est fait ?", "CONFIRMATION DATES", MessageBoxButtons.YesNo) == DialogResult.No) { return; } }                
                OpenFileDialog o = new OpenFileDialog(); o.FileName = "";
                if (o.ShowDialog() == DialogResult.OK)
                {                    
                    ok_date_ultraButton1.Visible = false;
                    periode_panel.Visible = false;
                    if (!calc_flottant_etc) { periode_panel.Visible = false; }
                    ultraGrid.DisplayLayout.Bands[0].Columns["com_reunion"].Hidden = false;
                    ultraGrid.DisplayLayout.Bands[0].Columns["com_mayotte"].Hidden = false;
                    ultraGrid.DisplayLayout.Bands[0].Columns["com_maurice"].Hidden = false;
                    sw = new StreamReader(o.FileName, System.Text.Encoding.UTF8);
                    if (calc_flottant_etc)
                    {
                        cBD.Cmd.CommandText = " select * from suivi_tc_facture ";
                        DataTable dtp = new DataTable();
                        cBD.DataAdapter.SelectCommand = cBD.Cmd;
                        cBD.DataAdapter.Fill(dtp);
                        // The warning appears on each site import whenever suivi_tc_facture has
                        // any row.
                        if (dtp.Rows.Count > 0) { MessageBox.Show("Plusieurs proformas trouvées pour un seul suivi TC : Veuillez prévenir votre fournisseur , ceci n'est as pris en compte pour le moment !\nLe résultat retourné risque fortement d'être faux !!!"); }
                    }
                    int i = 0;
                    while (!sw.EndOfStream)
                    {
                        i++;
                        s = sw.ReadLine();
                        if (i > 1)
                        {
                            ligne = s;
                            String[] values = s.Split(new char[] { ';' });
                            String ref0 = values[0];
                            Decimal qte = Convert.ToDecimal(values[1]);
                            if (dtref.Select("ra_ref='" + ref0.Replace("'", "''") + "'").Length == 0)
                            { lstnonok += "\n" + ref0; }
                            else
                            {                                
                                int artid = Convert.ToInt32(dtref.Select("ra_ref='" + ref0.Replace("'", "''") + "'")[0]["ra_art"]);
                                // Finds whether an earlier site file already created an entry for
                                // this article.
                                var prod = listeart_import_multi.Where(x => x.artid == artid).FirstOrDefault();
                                if (prod == null)
                                {
                                    ClassArticle ar = new ClassArticle(artid, true, cBD);
                                    ComCli cli = new ComCli() { artid = artid, designation = ar.libelle_complet, famille = ar.art_famille, sous_famille = ar._sous_famille, refer = ar.ref0,  stock = ar._art_stk_tot, min = ar.art_stock_min, pruht = ar.art_pruht };
                                    // For a new article, the site field takes the quantity exactly
                                    // as read, zero or negative included. qte_comm is set only
                                    // when the quantity is positive.
                                    if (reunion) { cli.qte_comm_reunion = qte; }
                                    else if (maurice) { cli.qte_comm_maurice = qte; }
                                    else if (mayotte) { cli.qte_comm_mayotte = qte; }
                                    if (qte > 0) { cli.qte_comm = qte; }
                                    listeart_import_multi.Add(cli);
                                }
                                else
                                {
                                    // For an article seen in an earlier file, the site field is
                                    // overwritten and positive quantities are added to qte_comm.
                                    // For example, Reunion 4 followed by Maurice 3 gives COMMANDES
                                    // 7.
                                    if (reunion) { prod.qte_comm_reunion = qte; }
                                    else if (maurice) { prod.qte_comm_maurice = qte; }
                                    else if (mayotte) { prod.qte_comm_mayotte = qte; }
                                    if (qte > 0) { prod.qte_comm += qte; }
                                }
                            }
                        }
                    }

                    // The grid is cleared and every accumulated article is redrawn, so rows from
                    // earlier sites reappear with refreshed stock.
                    ultraDataSource1.Rows.Clear();                    
                    DateTime dateJ = fin_ultraDateTimeEditor1.DateTime.Date;
                    foreach (ComCli c in listeart_import_multi)
                    {
                        cBD.AjouterParam("@art", c.artid);
                        cBD.Cmd.CommandText = " select sum(sa_qte) as qte from stock_article where sa_art=@art ";
                        cBD.DataAdapter.SelectCommand = cBD.Cmd;
                        DataTable tb = new DataTable();
                        cBD.DataAdapter.Fill(tb);
                        c.stock = Convert.ToDecimal(tb.Rows[0]["qte"]);
                        if (calc_flottant_etc)
                        {
                            cBD.AjouterParam("@debflot", deb_stk_flot_ultraDateTimeEditor2.DateTime.Date);
                            cBD.AjouterParam("@finflot", fin_stk_flot_ultraDateTimeEditor1.DateTime.Date.AddDays(1));
                            cBD.AjouterParam("@debprod", deb_stk_prod_ultraDateTimeEditor2.DateTime.Date);
                            cBD.AjouterParam("@finprod", fin_stk_prod_ultraDateTimeEditor1.DateTime.Date.AddDays(1));
                            cBD.Cmd.CommandText = " select  case when sum(ep_qte) is null then 0 else sum(ep_qte) end as qte "
                                + " from elem_proforma where ep_art=@art and ep_prof in (select pf_id from proforma_fourn  where pf_etat='10' and pf_date_facture>=@debprod and pf_date_facture<@finprod )";
                            cBD.DataAdapter.SelectCommand = cBD.Cmd;
                            DataTable tbprod = new DataTable();
                            cBD.DataAdapter.Fill(tbprod);
                            c.stk_en_prod = Convert.ToDecimal(tbprod.Rows[0]["qte"]);
                            cBD.Cmd.CommandText = " select  case when sum(ep_qte) is null then 0 else sum(ep_qte) end as qte "
                                + " from elem_proforma where ep_art=@art and ep_prof in "
                                + " (select stc_num_proforma from suivi_tc  where stc_etat=20  and stc_date_flottant>=@debflot and stc_date_flottant<@finflot )";
                            cBD.DataAdapter.SelectCommand = cBD.Cmd;
                            DataTable tbflot = new DataTable();
                            cBD.DataAdapter.Fill(tbflot);
                            c.stk_flot = Convert.ToDecimal(tbflot.Rows[0]["qte"]);
                        }
                    }

                    ultraDataSource1.Rows.Clear();
                    foreach (ComCli c in listeart_import_multi.OrderBy(x => x.designation))
                    {
                        UltraDataRow row = ultraDataSource1.Rows.Add();
                        row["ID"] = c.artid; row["REFERENCE"] = c.refer; row["ARTICLE"] = c.designation;
                        row["FAMILLE"] = dtfam.Select("fam_id=" + c.famille)[0]["fam_libelle"].ToString();
                        if (c.sous_famille > 0) { row["SOUS FAMILLE"] = dtsoufam.Select("soufam_id=" + c.sous_famille)[0]["soufam_libelle"].ToString(); }
                        row["COMMANDES"] = c.qte_comm;
                        // A site cell is left empty when that site's quantity is zero, which also
                        // keeps it out of the red marking below.
                        if (c.qte_comm_reunion != 0) { row["com_reunion"] = c.qte_comm_reunion; }
                        if (c.qte_comm_maurice != 0) { row["com_maurice"] = c.qte_comm_maurice; }
                        if (c.qte_comm_mayotte != 0) { row["com_mayotte"] = c.qte_comm_mayotte; }
                        row["Pruht"] = Math.Round(c.pruht, 2, MidpointRounding.AwayFromZero); row["Valeur"] = Math.Round(c.pruht * c.qte_comm, 2, MidpointRounding.AwayFromZero);
                        row["STOCK"] = c.stock; row["FLOTTANT"] = c.stk_flot; row["EN PRODUCTION"] = c.stk_en_prod;
                        row["MIN"] = c.min; row["ALERTE MIN"] = c.stock + c.stk_flot + c.stk_en_prod - c.qte_comm;
                        row["A COMMANDER"] = c.qte_comm + c.min - c.stock - c.stk_flot - c.stk_en_prod;
                        row["QTE DISPO"] = c.stock - c.qte_comm;
                        row["DISPO FLOTTANT"] = c.stock - c.qte_comm + c.stk_flot;
                        row["A COMMANDER SANS MIN"] = c.qte_comm - c.stock - c.stk_flot - c.stk_en_prod;
                    }
                    foreach (UltraGridRow r in ultraGrid.Rows)
                    {
                        if (r.Cells["A COMMANDER"].Text.Trim().Length > 0)
                        {
                            if (Convert.ToDecimal(r.Cells["A COMMANDER"].Text) > 0)
                            { r.Cells["A COMMANDER"].Appearance.BackColor = Color.Red; }
                        }
                        if (r.Cells["A COMMANDER SANS MIN"].Text.Trim().Length > 0)
                        {
                            if (Convert.ToDecimal(r.Cells["A COMMANDER SANS MIN"].Text) > 0)
                            { r.Cells["A COMMANDER SANS MIN"].Appearance.BackColor = Color.Red; }
                        }
                        // Site cells are marked red when positive, in the same way as the to-order
                        // columns.
                        if (r.Cells["com_reunion"].Text.Trim().Length > 0)
                        {
                            if (Convert.ToDecimal(r.Cells["com_reunion"].Text) > 0)
                            { r.Cells["com_reunion"].Appearance.BackColor = Color.Red; }
                        }
                        if (r.Cells["com_maurice"].Text.Trim().Length > 0)
                        {
                            if (Convert.ToDecimal(r.Cells["com_maurice"].Text) > 0)
                            { r.Cells["com_maurice"].Appearance.BackColor = Color.Red; }
                        }
                        if (r.Cells["com_mayotte"].Text.Trim().Length > 0)
                        {
                            if (Convert.ToDecimal(r.Cells["com_mayotte"].Text) > 0)
                            { r.Cells["com_mayotte"].Appearance.BackColor = Color.Red; }
                        }
                    }
                    // The flags are set only after the full import and redraw, so a site whose
                    // import failed can be retried by double-clicking again.
                    if (reunion) { ireunion = true; }
                    if (maurice) { imaurice = true; }
                    if (mayotte) { imayotte = true; }  
                    if (lstnonok.Trim().Length > 0) { MessageBox.Show("Liste des références non trouvées :" + lstnonok); }
                }                
            }
            #region GESTION ERREUR
            catch (Exception exp) { ClassErreur.Erreur(ligne + "\n" + exp.ToString(), Class_societe._nom_courant + " " + Program.maj); }
            #endregion GESTION ERREUR
            finally
            {
                if (sw != null) sw.Close();                
            }
        }

        /// <summary>
        /// Overlays a supplier stock file onto the rows already in the grid, without rebuilding the
        /// data source. In each data line, field 1 is a reference and field 3 a quantity. The first
        /// grid row with that exact trimmed reference receives the stock, and both to-order columns
        /// minus that stock, each rounded to one decimal with halves away from zero.
        /// </summary>
        private void ImporterStockMibenix()
        {
            string s = "";
            StreamReader sw = null; string lstnonok = ""; string ligne = "";
            ClassBD cBD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try {                
                OpenFileDialog o = new OpenFileDialog(); o.FileName = "";
                if (o.ShowDialog() == DialogResult.OK) {   
                    // Reveals the supplier stock column and the two supplier to-order columns,
                    // which start hidden in the designer.
                    ultraGrid.DisplayLayout.Bands[0].Columns["STOCK MAURICE"].Hidden = ultraGrid.DisplayLayout.Bands[0].Columns["A COMMANDER MAURICE"].Hidden = ultraGrid.DisplayLayout.Bands[0].Columns["A COMMANDER SANS MIN MAURICE"].Hidden = false;
                    sw = new StreamReader(o.FileName, System.Text.Encoding.UTF8);
                    int i = 0;                    
                    while (!sw.EndOfStream) {
                        i++; s = sw.ReadLine();
                        if (i > 1) {
                            ligne = s;
                            String[] values = s.Split(new char[] { ';' });
                            // A line with fewer than four fields or a non-numeric quantity throws,
                            // and the catch reports that line.
                            String ref0 = values[1]; decimal qteS = Convert.ToDecimal(values[3]);
                            foreach (UltraGridRow r in ultraGrid.Rows) { if (r.Cells["REFERENCE"].Text.Trim() == ref0) {
                                // Worked example: with A COMMANDER 6 and a supplier stock of 2.45,
                                // STOCK MAURICE shows 2.5 and A COMMANDER MAURICE shows 6 - 2.45 =
                                // 3.55, rounded to 3.6.
                                r.Cells["STOCK MAURICE"].Value = Math.Round(qteS, 1, MidpointRounding.AwayFromZero);
                                r.Cells["A COMMANDER MAURICE"].Value = Math.Round((Convert.ToDecimal(r.Cells["A COMMANDER"].Value)-qteS), 1, MidpointRounding.AwayFromZero);
                                r.Cells["A COMMANDER SANS MIN MAURICE"].Value = Math.Round((Convert.ToDecimal(r.Cells["A COMMANDER SANS MIN"].Value)-qteS), 1, MidpointRounding.AwayFromZero);
                                // Only the first matching row is updated. A reference that matches
                                // no grid row causes no change.
                                break;
                            } }
                        }
                    }                    
                    if (lstnonok.Trim().Length > 0) { MessageBox.Show("Liste des références non trouvées :" + lstnonok); }
                }
            }
            #region GESTION ERREUR
            catch (Exception exp) { ClassErreur.Erreur(ligne + "\n" + exp.ToString(), Class_societe._nom_courant + " " + Program.maj); }
            #endregion GESTION ERREUR
            finally {
                if (sw != null) sw.Close();
            }
        }

        /// <summary>
        /// Opens the order list for the active row's article, passing its id, its reference and the
        /// date parts of the installation period. The new form becomes an MDI child when this form
        /// has an MDI parent. With no active row, ActiveRow is null and the catch reports the
        /// error.
        /// </summary>
        private void AfficherListeBons()
        {            
            try {                
                FormListeBonsPourPieceCommande f = new FormListeBonsPourPieceCommande(Convert.ToInt32(ultraGrid.ActiveRow.Cells["ID"].Value), ultraGrid.ActiveRow.Cells["REFERENCE"].Text, deb_ultraDateTimeEditor2.DateTime.Date, fin_ultraDateTimeEditor1.DateTime.Date);
                if (this.MdiParent != null) {  f.MdiParent = this.MdiParent; }
                f.Show();
            }
            catch (Exception exp) { ClassErreur.Erreur(exp.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }

        #region "* METHODES DE CONTROLES DE GENERIQUES *"
        // *** Ecouteur évenements du form ***
        private void Form_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            #region GESTION ERREUR
            try
            {
                // KeyPreview is on, so Ctrl+P and Ctrl+X reach this handler even while a child
                // control has focus.
                if (e.Control)
                {
                    if (e.KeyCode == Keys.P) { this.Imprimer(); }
                    if (e.KeyCode == Keys.X) { this.Excel(); }
                }
            }
            catch (Exception exp) { ClassErreur.Erreur(exp.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString()); }
            #endregion GESTION ERREUR
        }        
        private void Impr_toolStripButton1_Click(object sender, System.EventArgs e) { this.Imprimer(); }
        private void Excel_toolStripButton1_Click(object sender, System.EventArgs e) { this.Excel(); }        
        /// <summary>
        /// Enter in either installation date picker sends Tab, so the user can move from the start
        /// date to the end date and on to the next control.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            #region GESTION ERREUR
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception exp) { ClassErreur.Erreur(exp.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString()); }
            #endregion GESTION ERREUR
        }

        /// <summary>
        /// Selects the whole date text on entry so that typing replaces it. Any exception, such as
        /// a sender that is not an UltraDateTimeEditor, is ignored.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            try
            {
                ((UltraDateTimeEditor)sender).SelectAll();
            }
            catch (Exception)
            {
                return;
            }
        }
        #endregion "* METHODES DE CONTROLES GENERIQUES *"

        #region EVENEMENTS BOUTONS DE L'INTERFACE        
        private void Ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            // Once Charger has run, the import button is hidden, so imports are available only
            // before a period is loaded.
            this.Charger();            
            import_art_toolStripButton1.Visible = false;
        }
        #endregion EVENEMENTS BOUTONS DE L'INTERFACE

        #region EVENEMENTS FORMULAIRES
        // *** EVENEMENTS FORMULAIRE *** //
        private void FormReciprociteCaisseCompta_Load(object sender, EventArgs e)
        {
            // Form load runs Raz, which fills the lookup tables that every fill path depends on.
            this.Raz();
        }
        #endregion EVENEMENTS FORMULAIRES

        private void Export_commandes_csv_toolStripButton1_Click(object sender, EventArgs e)
        {
            this.ExporterArticlesACommander();
        }

        private void Import_art_toolStripButton1_Click(object sender, EventArgs e)
        {
            ChoixImport();
        }

        private void UltraGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Double-clicking a row opens the order list for that row's article.
            AfficherListeBons();
        }

        private void Stk_fourn_toolStripButton1_Click(object sender, EventArgs e)
        {
            // The supplier stock overlay needs the grid to be filled first, because it only
            // updates existing rows.
            ImporterStockMibenix();
        }

        /// <summary>
        /// Only header keys starting with "com_" act. The rest of the key selects the site, and a
        /// site whose flag is already set is ignored, so its file is not imported twice.
        /// </summary>
        private void UltraGrid_DoubleClickHeader(object sender, DoubleClickHeaderEventArgs e)
        {
            try
            {
                String key = e.Header.Column.Key;
                if (key.StartsWith("com_"))
                {
                    if (key.Contains("reunion")) {
                        if (!ireunion) { ImporterArticlesACommanderMulti(true, false, false); } }
                    else if (key.Contains("mayotte")) {
                        if (!imayotte) { ImporterArticlesACommanderMulti(false, false, true); } }
                    else if (key.Contains("maurice")) {
                        if (!imaurice) { ImporterArticlesACommanderMulti(false, true, false); } }
                }
            }
            #region GESTION ERREUR
            catch (Exception exp) { ClassErreur.Erreur(exp.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString()); }
            #endregion GESTION ERREUR
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Disposes the components container along with the form's controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. It builds the toolbar, the three date-range panels and the grid bound to
        /// ultraDataSource1, whose 23 columns carry the keys the code indexes by name. The numeric
        /// columns are typed decimal so the fill code can assign decimals directly. Several columns
        /// start hidden; the import methods reveal the supplier and site columns.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTableauCommandeArticles));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("REFERENCE");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("COMMANDES");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STOCK");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FLOTTANT");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MIN");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ALERTE MIN");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("A COMMANDER");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ARTICLE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EN PRODUCTION");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("QTE DISPO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DISPO FLOTTANT");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("A COMMANDER SANS MIN");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Pruht");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Valeur");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FAMILLE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SOUS FAMILLE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STOCK MAURICE");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("A COMMANDER SANS MIN MAURICE");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("A COMMANDER MAURICE");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("com_reunion");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("com_mayotte");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("com_maurice");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("REFERENCE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("COMMANDES");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("STOCK");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("FLOTTANT");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("MIN");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ALERTE MIN");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("A COMMANDER");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ARTICLE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("EN PRODUCTION");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("QTE DISPO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DISPO FLOTTANT");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("A COMMANDER SANS MIN");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Pruht");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Valeur");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("FAMILLE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("SOUS FAMILLE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn18 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("STOCK MAURICE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn19 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("A COMMANDER SANS MIN MAURICE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn20 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("A COMMANDER MAURICE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn21 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("com_reunion");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn22 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("com_mayotte");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn23 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("com_maurice");
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.export_commandes_csv_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.import_art_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.stk_fourn_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.fin_stk_prod_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.deb_stk_prod_ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.fin_stk_flot_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.deb_stk_flot_ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ok_date_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.periode_panel = new System.Windows.Forms.Panel();
            this.fin_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.deb_ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraCalcManager1 = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_stk_prod_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_stk_prod_ultraDateTimeEditor2)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_stk_flot_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_stk_flot_ultraDateTimeEditor2)).BeginInit();
            this.periode_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.excel_toolStripButton1,
            this.export_commandes_csv_toolStripButton1,
            this.toolStripSeparator1,
            this.import_art_toolStripButton1,
            this.stk_fourn_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1119, 25);
            this.toolStrip1.TabIndex = 61;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // impr_toolStripButton1
            // 
            this.impr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("impr_toolStripButton1.Image")));
            this.impr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Size = new System.Drawing.Size(143, 22);
            this.impr_toolStripButton1.Text = "Imprimer (ctrl+P)";
            this.impr_toolStripButton1.Click += new System.EventHandler(this.Impr_toolStripButton1_Click);
            // 
            // excel_toolStripButton1
            // 
            this.excel_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("excel_toolStripButton1.Image")));
            this.excel_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.excel_toolStripButton1.Name = "excel_toolStripButton1";
            this.excel_toolStripButton1.Size = new System.Drawing.Size(210, 22);
            this.excel_toolStripButton1.Text = "Exporter vers Excel (ctrl+X)";
            this.excel_toolStripButton1.Click += new System.EventHandler(this.Excel_toolStripButton1_Click);
            // 
            // export_commandes_csv_toolStripButton1
            // 
            this.export_commandes_csv_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.export_commandes_csv_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("export_commandes_csv_toolStripButton1.Image")));
            this.export_commandes_csv_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.export_commandes_csv_toolStripButton1.Name = "export_commandes_csv_toolStripButton1";
            this.export_commandes_csv_toolStripButton1.Size = new System.Drawing.Size(212, 22);
            this.export_commandes_csv_toolStripButton1.Text = "Exporter articles à commander";
            this.export_commandes_csv_toolStripButton1.Click += new System.EventHandler(this.Export_commandes_csv_toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // import_art_toolStripButton1
            // 
            this.import_art_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.import_art_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("import_art_toolStripButton1.Image")));
            this.import_art_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.import_art_toolStripButton1.Name = "import_art_toolStripButton1";
            this.import_art_toolStripButton1.Size = new System.Drawing.Size(215, 22);
            this.import_art_toolStripButton1.Text = "Importer articles a commander";
            this.import_art_toolStripButton1.Click += new System.EventHandler(this.Import_art_toolStripButton1_Click);
            // 
            // stk_fourn_toolStripButton1
            // 
            this.stk_fourn_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.stk_fourn_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("stk_fourn_toolStripButton1.Image")));
            this.stk_fourn_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.stk_fourn_toolStripButton1.Name = "stk_fourn_toolStripButton1";
            this.stk_fourn_toolStripButton1.Size = new System.Drawing.Size(186, 22);
            this.stk_fourn_toolStripButton1.Text = "Importer Stock fournisseur";
            this.stk_fourn_toolStripButton1.Click += new System.EventHandler(this.Stk_fourn_toolStripButton1_Click);
            // 
            // ultraGroupBox5
            // 
            this.ultraGroupBox5.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderDoubleSolid;
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance1.BorderColor = System.Drawing.Color.White;
            appearance1.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox5.ContentAreaAppearance = appearance1;
            this.ultraGroupBox5.Controls.Add(this.panel2);
            this.ultraGroupBox5.Controls.Add(this.panel1);
            this.ultraGroupBox5.Controls.Add(this.ok_date_ultraButton1);
            this.ultraGroupBox5.Controls.Add(this.periode_panel);
            this.ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.BorderColor2 = System.Drawing.Color.White;
            appearance2.FontData.BoldAsString = "True";
            this.ultraGroupBox5.HeaderAppearance = appearance2;
            this.ultraGroupBox5.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.ultraGroupBox5.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.ultraGroupBox5.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(1119, 115);
            this.ultraGroupBox5.TabIndex = 62;
            this.ultraGroupBox5.Text = " CHOIX DE LA PERIODE";
            this.ultraGroupBox5.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.fin_stk_prod_ultraDateTimeEditor1);
            this.panel2.Controls.Add(this.deb_stk_prod_ultraDateTimeEditor2);
            this.panel2.Controls.Add(this.ultraLabel5);
            this.panel2.Controls.Add(this.ultraLabel6);
            this.panel2.Location = new System.Drawing.Point(483, 78);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(487, 39);
            this.panel2.TabIndex = 7;
            // 
            // fin_stk_prod_ultraDateTimeEditor1
            // 
            this.fin_stk_prod_ultraDateTimeEditor1.DateTime = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.fin_stk_prod_ultraDateTimeEditor1.Location = new System.Drawing.Point(352, 3);
            this.fin_stk_prod_ultraDateTimeEditor1.Name = "fin_stk_prod_ultraDateTimeEditor1";
            this.fin_stk_prod_ultraDateTimeEditor1.Size = new System.Drawing.Size(124, 29);
            this.fin_stk_prod_ultraDateTimeEditor1.TabIndex = 4;
            this.fin_stk_prod_ultraDateTimeEditor1.Value = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            // 
            // deb_stk_prod_ultraDateTimeEditor2
            // 
            this.deb_stk_prod_ultraDateTimeEditor2.DateTime = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.deb_stk_prod_ultraDateTimeEditor2.Location = new System.Drawing.Point(191, 3);
            this.deb_stk_prod_ultraDateTimeEditor2.Name = "deb_stk_prod_ultraDateTimeEditor2";
            this.deb_stk_prod_ultraDateTimeEditor2.Size = new System.Drawing.Size(124, 29);
            this.deb_stk_prod_ultraDateTimeEditor2.TabIndex = 3;
            this.deb_stk_prod_ultraDateTimeEditor2.Value = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(321, 7);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(34, 23);
            this.ultraLabel5.TabIndex = 1;
            this.ultraLabel5.Text = "au";
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.AlphaBlendMode = Infragistics.Win.AlphaBlendMode.Disabled;
            this.ultraLabel6.Location = new System.Drawing.Point(3, 8);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(186, 23);
            this.ultraLabel6.TabIndex = 0;
            this.ultraLabel6.Text = "Dates production du :";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.fin_stk_flot_ultraDateTimeEditor1);
            this.panel1.Controls.Add(this.deb_stk_flot_ultraDateTimeEditor2);
            this.panel1.Controls.Add(this.ultraLabel1);
            this.panel1.Controls.Add(this.ultraLabel4);
            this.panel1.Location = new System.Drawing.Point(505, 38);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(465, 39);
            this.panel1.TabIndex = 6;
            // 
            // fin_stk_flot_ultraDateTimeEditor1
            // 
            this.fin_stk_flot_ultraDateTimeEditor1.DateTime = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.fin_stk_flot_ultraDateTimeEditor1.Location = new System.Drawing.Point(330, 4);
            this.fin_stk_flot_ultraDateTimeEditor1.Name = "fin_stk_flot_ultraDateTimeEditor1";
            this.fin_stk_flot_ultraDateTimeEditor1.Size = new System.Drawing.Size(124, 29);
            this.fin_stk_flot_ultraDateTimeEditor1.TabIndex = 4;
            this.fin_stk_flot_ultraDateTimeEditor1.Value = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            // 
            // deb_stk_flot_ultraDateTimeEditor2
            // 
            this.deb_stk_flot_ultraDateTimeEditor2.DateTime = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.deb_stk_flot_ultraDateTimeEditor2.Location = new System.Drawing.Point(169, 4);
            this.deb_stk_flot_ultraDateTimeEditor2.Name = "deb_stk_flot_ultraDateTimeEditor2";
            this.deb_stk_flot_ultraDateTimeEditor2.Size = new System.Drawing.Size(124, 29);
            this.deb_stk_flot_ultraDateTimeEditor2.TabIndex = 3;
            this.deb_stk_flot_ultraDateTimeEditor2.Value = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(299, 8);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(34, 23);
            this.ultraLabel1.TabIndex = 1;
            this.ultraLabel1.Text = "au";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.AlphaBlendMode = Infragistics.Win.AlphaBlendMode.Disabled;
            this.ultraLabel4.Location = new System.Drawing.Point(1, 9);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(166, 23);
            this.ultraLabel4.TabIndex = 0;
            this.ultraLabel4.Text = "Dates flottant du :";
            // 
            // ok_date_ultraButton1
            // 
            this.ok_date_ultraButton1.Location = new System.Drawing.Point(1011, 42);
            this.ok_date_ultraButton1.Name = "ok_date_ultraButton1";
            this.ok_date_ultraButton1.Size = new System.Drawing.Size(96, 29);
            this.ok_date_ultraButton1.TabIndex = 5;
            this.ok_date_ultraButton1.Text = "OK";
            this.ok_date_ultraButton1.Click += new System.EventHandler(this.Ok_date_ultraButton1_Click);
            // 
            // periode_panel
            // 
            this.periode_panel.BackColor = System.Drawing.Color.Transparent;
            this.periode_panel.Controls.Add(this.fin_ultraDateTimeEditor1);
            this.periode_panel.Controls.Add(this.deb_ultraDateTimeEditor2);
            this.periode_panel.Controls.Add(this.ultraLabel2);
            this.periode_panel.Controls.Add(this.ultraLabel3);
            this.periode_panel.Location = new System.Drawing.Point(12, 38);
            this.periode_panel.Name = "periode_panel";
            this.periode_panel.Size = new System.Drawing.Size(456, 39);
            this.periode_panel.TabIndex = 0;
            // 
            // fin_ultraDateTimeEditor1
            // 
            this.fin_ultraDateTimeEditor1.DateTime = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.fin_ultraDateTimeEditor1.Location = new System.Drawing.Point(324, 4);
            this.fin_ultraDateTimeEditor1.Name = "fin_ultraDateTimeEditor1";
            this.fin_ultraDateTimeEditor1.Size = new System.Drawing.Size(124, 29);
            this.fin_ultraDateTimeEditor1.TabIndex = 4;
            this.fin_ultraDateTimeEditor1.Value = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.fin_ultraDateTimeEditor1.Enter += new System.EventHandler(this.Deb_ultraDateTimeEditor2_Enter);
            this.fin_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Deb_ultraDateTimeEditor2_KeyDown);
            // 
            // deb_ultraDateTimeEditor2
            // 
            this.deb_ultraDateTimeEditor2.DateTime = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.deb_ultraDateTimeEditor2.Location = new System.Drawing.Point(163, 4);
            this.deb_ultraDateTimeEditor2.Name = "deb_ultraDateTimeEditor2";
            this.deb_ultraDateTimeEditor2.Size = new System.Drawing.Size(124, 29);
            this.deb_ultraDateTimeEditor2.TabIndex = 3;
            this.deb_ultraDateTimeEditor2.Value = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.deb_ultraDateTimeEditor2.Enter += new System.EventHandler(this.Deb_ultraDateTimeEditor2_Enter);
            this.deb_ultraDateTimeEditor2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Deb_ultraDateTimeEditor2_KeyDown);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(293, 8);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(34, 23);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "au";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.AlphaBlendMode = Infragistics.Win.AlphaBlendMode.Disabled;
            this.ultraLabel3.Location = new System.Drawing.Point(1, 9);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(166, 23);
            this.ultraLabel3.TabIndex = 0;
            this.ultraLabel3.Text = "Dates de poses du :";
            // 
            // ultraGroupBox2
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance3.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance3;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 140);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(1119, 310);
            this.ultraGroupBox2.TabIndex = 63;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.CalcManager = this.ultraCalcManager1;
            this.ultraGrid.DataSource = this.ultraDataSource1;
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.BackColor2 = System.Drawing.Color.Transparent;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance4.BorderColor = System.Drawing.Color.White;
            appearance4.BorderColor2 = System.Drawing.Color.White;
            appearance4.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance4;
            appearance5.TextHAlignAsString = "Right";
            ultraGridColumn1.CellAppearance = appearance5;
            ultraGridColumn1.Header.VisiblePosition = 1;
            appearance6.TextHAlignAsString = "Right";
            ultraGridColumn2.CellAppearance = appearance6;
            ultraGridColumn2.Format = "0";
            ultraGridColumn2.Header.VisiblePosition = 8;
            appearance7.TextHAlignAsString = "Right";
            ultraGridColumn3.CellAppearance = appearance7;
            ultraGridColumn3.Format = "0";
            ultraGridColumn3.Header.VisiblePosition = 11;
            appearance8.TextHAlignAsString = "Right";
            ultraGridColumn4.CellAppearance = appearance8;
            ultraGridColumn4.Format = "0";
            ultraGridColumn4.Header.VisiblePosition = 14;
            appearance9.TextHAlignAsString = "Right";
            ultraGridColumn5.CellAppearance = appearance9;
            ultraGridColumn5.Format = "0";
            ultraGridColumn5.Header.VisiblePosition = 18;
            ultraGridColumn5.Width = 61;
            appearance10.TextHAlignAsString = "Right";
            ultraGridColumn6.CellAppearance = appearance10;
            ultraGridColumn6.Format = "0";
            ultraGridColumn6.Header.VisiblePosition = 19;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn6.Width = 95;
            appearance11.TextHAlignAsString = "Right";
            ultraGridColumn7.CellAppearance = appearance11;
            ultraGridColumn7.Format = "0";
            ultraGridColumn7.Header.Caption = "A COMMANDER AVEC MIN";
            ultraGridColumn7.Header.VisiblePosition = 20;
            ultraGridColumn7.Width = 106;
            ultraGridColumn8.Header.VisiblePosition = 2;
            ultraGridColumn8.Width = 361;
            appearance12.TextHAlignAsString = "Right";
            ultraGridColumn9.CellAppearance = appearance12;
            ultraGridColumn9.Format = "0";
            ultraGridColumn9.Header.VisiblePosition = 16;
            ultraGridColumn9.Width = 134;
            ultraGridColumn10.Header.VisiblePosition = 0;
            ultraGridColumn11.Format = "0";
            ultraGridColumn11.Header.VisiblePosition = 12;
            appearance13.TextHAlignAsString = "Right";
            ultraGridColumn12.CellAppearance = appearance13;
            ultraGridColumn12.Format = "0";
            ultraGridColumn12.Header.VisiblePosition = 15;
            ultraGridColumn12.Width = 111;
            appearance14.TextHAlignAsString = "Right";
            ultraGridColumn13.CellAppearance = appearance14;
            ultraGridColumn13.Format = "0";
            ultraGridColumn13.Header.VisiblePosition = 17;
            ultraGridColumn13.Width = 113;
            ultraGridColumn14.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance15.TextHAlignAsString = "Right";
            ultraGridColumn14.CellAppearance = appearance15;
            ultraGridColumn14.Header.VisiblePosition = 9;
            ultraGridColumn14.Width = 92;
            ultraGridColumn15.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance16.TextHAlignAsString = "Right";
            ultraGridColumn15.CellAppearance = appearance16;
            ultraGridColumn15.Header.Caption = "Valeur HT";
            ultraGridColumn15.Header.VisiblePosition = 10;
            ultraGridColumn15.Width = 121;
            ultraGridColumn16.Header.VisiblePosition = 3;
            ultraGridColumn16.Width = 202;
            ultraGridColumn17.Header.VisiblePosition = 4;
            ultraGridColumn17.Width = 190;
            appearance17.TextHAlignAsString = "Right";
            ultraGridColumn18.CellAppearance = appearance17;
            ultraGridColumn18.Format = "0";
            ultraGridColumn18.Header.Caption = "STOCK FOURNISSEUR";
            ultraGridColumn18.Header.VisiblePosition = 13;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn18.Width = 130;
            appearance18.TextHAlignAsString = "Right";
            ultraGridColumn19.CellAppearance = appearance18;
            ultraGridColumn19.Format = "0";
            ultraGridColumn19.Header.Caption = "FOURNISSEUR A COMMANDER SANS MIN";
            ultraGridColumn19.Header.VisiblePosition = 21;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn19.Width = 174;
            appearance19.TextHAlignAsString = "Right";
            ultraGridColumn20.CellAppearance = appearance19;
            ultraGridColumn20.Format = "0";
            ultraGridColumn20.Header.Caption = "FOURNISSEUR A COMMANDER AVEC MIN";
            ultraGridColumn20.Header.VisiblePosition = 22;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn20.Width = 159;
            appearance20.TextHAlignAsString = "Right";
            ultraGridColumn21.CellAppearance = appearance20;
            ultraGridColumn21.Header.Caption = "REUNION";
            ultraGridColumn21.Header.VisiblePosition = 5;
            ultraGridColumn21.Hidden = true;
            appearance21.TextHAlignAsString = "Right";
            ultraGridColumn22.CellAppearance = appearance21;
            ultraGridColumn22.Header.Caption = "MAYOTTE";
            ultraGridColumn22.Header.VisiblePosition = 6;
            ultraGridColumn22.Hidden = true;
            appearance22.TextHAlignAsString = "Right";
            ultraGridColumn23.CellAppearance = appearance22;
            ultraGridColumn23.Header.Caption = "MAURICE";
            ultraGridColumn23.Header.VisiblePosition = 7;
            ultraGridColumn23.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            this.ultraGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            appearance23.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance23;
            this.ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultraGrid.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance24.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance24.ForeColor = System.Drawing.Color.White;
            appearance24.TextHAlignAsString = "Left";
            appearance24.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance24;
            appearance25.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance25;
            appearance26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance26.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance26;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance27.BackColor = System.Drawing.Color.Orange;
            appearance27.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.GlassBottom37;
            appearance27.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance27;
            this.ultraGrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(1107, 294);
            this.ultraGrid.TabIndex = 49;
            this.ultraGrid.DoubleClickHeader += new Infragistics.Win.UltraWinGrid.DoubleClickHeaderEventHandler(this.UltraGrid_DoubleClickHeader);
            this.ultraGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.UltraGrid_DoubleClickRow);
            // 
            // ultraCalcManager1
            // 
            this.ultraCalcManager1.ContainingControl = this;
            // 
            // ultraDataSource1
            // 
            ultraDataColumn2.DataType = typeof(decimal);
            ultraDataColumn3.DataType = typeof(decimal);
            ultraDataColumn4.DataType = typeof(decimal);
            ultraDataColumn5.DataType = typeof(decimal);
            ultraDataColumn6.DataType = typeof(decimal);
            ultraDataColumn7.DataType = typeof(decimal);
            ultraDataColumn9.DataType = typeof(decimal);
            ultraDataColumn10.DataType = typeof(int);
            ultraDataColumn11.DataType = typeof(decimal);
            ultraDataColumn12.DataType = typeof(decimal);
            ultraDataColumn13.DataType = typeof(decimal);
            ultraDataColumn14.DataType = typeof(decimal);
            ultraDataColumn15.DataType = typeof(decimal);
            ultraDataColumn18.DataType = typeof(decimal);
            ultraDataColumn19.DataType = typeof(decimal);
            ultraDataColumn20.DataType = typeof(decimal);
            ultraDataColumn21.DataType = typeof(decimal);
            ultraDataColumn22.DataType = typeof(decimal);
            ultraDataColumn23.DataType = typeof(decimal);
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9,
            ultraDataColumn10,
            ultraDataColumn11,
            ultraDataColumn12,
            ultraDataColumn13,
            ultraDataColumn14,
            ultraDataColumn15,
            ultraDataColumn16,
            ultraDataColumn17,
            ultraDataColumn18,
            ultraDataColumn19,
            ultraDataColumn20,
            ultraDataColumn21,
            ultraDataColumn22,
            ultraDataColumn23});
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            this.ultraGridPrintDocument1.Grid = this.ultraGrid;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // FormTableauCommandeArticles
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1119, 450);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox5);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "FormTableauCommandeArticles";
            this.Text = "BESOINS COMMANDES ARTICLES";
            this.Load += new System.EventHandler(this.FormReciprociteCaisseCompta_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_stk_prod_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_stk_prod_ultraDateTimeEditor2)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_stk_flot_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_stk_flot_ultraDateTimeEditor2)).EndInit();
            this.periode_panel.ResumeLayout(false);
            this.periode_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Holds the calc manager, data source, print document and Excel exporter created with it,
        /// and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.ToolStripButton excel_toolStripButton1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private Infragistics.Win.Misc.UltraButton ok_date_ultraButton1;
        private System.Windows.Forms.Panel periode_panel;
        /// <summary>
        /// End of the installation period, read by Charger (with one day added for the exclusive
        /// bound) and by AfficherListeBons.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor fin_ultraDateTimeEditor1;
        /// <summary>
        /// Start of the installation period, read by Charger and AfficherListeBons and focused by
        /// Raz.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor deb_ultraDateTimeEditor2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        private Infragistics.Win.UltraWinCalcManager.UltraCalcManager ultraCalcManager1;
        /// <summary>
        /// Row store behind the grid. Every fill path clears and refills it, and the grid rows
        /// mirror it for colouring, export and printing.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// End of the in-transit window. One day is added when it is used as a query bound.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor fin_stk_flot_ultraDateTimeEditor1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor deb_stk_flot_ultraDateTimeEditor2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// End of the production window. One day is added when it is used as a query bound.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor fin_stk_prod_ultraDateTimeEditor1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor deb_stk_prod_ultraDateTimeEditor2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private System.Windows.Forms.ToolStripButton export_commandes_csv_toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// Hidden by Ok_date_ultraButton1_Click once a period has been loaded.
        /// </summary>
        private System.Windows.Forms.ToolStripButton import_art_toolStripButton1;
        private System.Windows.Forms.ToolStripButton stk_fourn_toolStripButton1;
        #endregion Windows Form Designer generated code
    }
}

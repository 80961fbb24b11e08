/*
 * Builds and saves the cost and sale prices for the articles bought through one import dossier. On
 * Load, Charger_infos_fac reads the dossier, its purchase invoices, their transport lines and the
 * dossier charges into DataTables. It turns each purchase line, or each group of lines in the
 * multi-band layout, into a grid row holding a cost amount, unit cost prices and sale
 * coefficients. AfterCellUpdate keeps these columns in step while the user edits them, using the
 * _init and calc_coeff flags to stop cascades. Enregistrer checks the totals and price rules, then
 * writes article prices, stock, line costs, accounting entries and stock reversals in one database
 * transaction.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale;
using BraleZo.GestionCommerciale.societe_parametres;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;

namespace BraleZo.GestionCommerciale.stocks.facture.import
{
    public class Form_recalcul_prix_import : Form
    {
        private int _di_id;
        /// <summary>
        /// Taken from di_date of the dossier row; it dates stock movements, the position_stock
        /// snapshots to update, the invoice dates and the non-habitat entries, and it is passed to
        /// the PUMP recalculation after commit.
        /// </summary>
        private DateTime date;
        /// <summary>
        /// Sum of mt_revient over the top-level grid rows, rebuilt by Calcul_tot_ht after each cost
        /// change; Enregistrer saves only when it equals tot_ht exactly.
        /// </summary>
        private decimal tot_ht_calc;
        /// <summary>
        /// Set by the three-argument constructor; Charger_infos_fac then hides the save button and
        /// the computed total, shows the coefficient formulas, and the charge-split combo handler
        /// ignores changes.
        /// </summary>
        private bool _visu = false;
        private int _num_fac;
        /// <summary>
        /// Coefficient read from di_coeff1; grid cost amounts are HT amounts multiplied by it, so
        /// 200 HT with 1.2 gives 240.00. Stays 1 when the dossier query returns no row.
        /// </summary>
        private decimal _coeff1 = 1;
        /// <summary>
        /// Coefficient read from di_coeff2; the second cost price pruht2 uses it in place of
        /// _coeff1, and when both are equal the coeff2 column is hidden.
        /// </summary>
        private decimal _coeff2 = 1;
        /// <summary>
        /// _coeff2 / _coeff1, used to turn an edited pruht1 into pruht2; with 1.2 and 1.5 it is
        /// 1.25, so a pruht1 of 28.10 gives a pruht2 of 35.125.
        /// </summary>
        private decimal ratio_coeff = 1;
        /// <summary>
        /// Dossier charges without VAT: the TTC of the charge rows minus tot_tva; it is shown as
        /// the port charges and added into tot_ht.
        /// </summary>
        private decimal frais_ht;
        /// <summary>
        /// Re-entry guard for AfterCellUpdate: a branch sets it false before writing cells that
        /// would fire the handler again, then sets it back to true. It stays false during loading
        /// and in view mode.
        /// </summary>
        private bool calc_coeff = true;
        /// <summary>
        /// True while the combo shows "Manuelle"; then a value typed in the "Frais HT" column sets
        /// mt_revient to ea_ht plus that value.
        /// </summary>
        private bool repartition_manuelle = false;
        private decimal tot_frais_calc;
        /// <summary>
        /// True until Charger_infos_fac finishes, so the recalculation branches of AfterCellUpdate
        /// stay idle while the load fills cells; the ea_art and child Qté branches run regardless.
        /// </summary>
        private bool _init = true;
        /// <summary>
        /// Accumulates "nom prenom ;" for every invoice supplier; printed in the report header.
        /// </summary>
        private string _fourn = "";
        /// <summary>
        /// Set by the caller before the form loads; selects the habitat charge tables in
        /// Charger_infos_fac and the per-charge accounting path in Enregistrer.
        /// </summary>
        public bool type_habitat = false;
        /// <summary>
        /// Percentage gap allowed between the new cost price pruht1 and the article's current
        /// art_puaht; with art_puaht 20.00 and pruht1 26.00 the gap is 30 %, so both cells turn
        /// orange-red and a warning shows.
        /// </summary>
        private int taux_max_diff = 20;
        /// <summary>
        /// Dossier row(s); the loop in Charger_infos_fac lets the last row supply the coefficients
        /// and date.
        /// </summary>
        private DataTable dt_dossier = new DataTable();
        /// <summary>
        /// Purchase invoices of the dossier joined with their facture_import link, supplier and
        /// person, so one row carries amounts, fi_ fields and names.
        /// </summary>
        private DataTable dt_fac = new DataTable();
        /// <summary>
        /// Charge rows from fourn_import, filled only on the non-habitat path and reused by
        /// Enregistrer for the charge entries.
        /// </summary>
        private DataTable dt_fourn = new DataTable();
        /// <summary>
        /// Per invoice and art_type ('t' or 'T'), the summed HT of transport articles on that
        /// invoice.
        /// </summary>
        private DataTable dt_transport_fac = new DataTable();
        /// <summary>
        /// tva_fac sums fa_total_tva of the invoices; tot_tva is the dossier or charge VAT; tot_ht
        /// is invoices HT plus frais_ht, the "saisi" total the grid must match.
        /// </summary>
        private decimal tva_fac, tot_tva, tot_ht;
        private System.ComponentModel.IContainer components = null;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.ToolStripButton excel_toolStripButton1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private UltraGrid ultraGrid;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ht_calc_ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ht_saisi_ultraLabel4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton enr_toolStripButton1;
        private Infragistics.Win.Misc.UltraLabel coeff2_ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel coeff1_ultraLabel4;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel frais_ht_ultraLabel5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripComboBox frais_toolStripComboBox1;
        public UltraGroupBox coeff_ultraGroupBox1;
        private UltraLabel calc_coeff_2_ultraLabel5;
        private UltraLabel ultraLabel7;
        private UltraLabel calc_coeff1_ultraLabel9;
        private UltraLabel ultraLabel14;
        private System.Windows.Forms.TextBox coeff_textBox1;
        private System.Windows.Forms.CheckBox coeff_checkBox1;
        private System.Windows.Forms.Panel coef_panel1;
        private System.Windows.Forms.TextBox mt_dossier_textBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinCalcManager.UltraCalcManager ultraCalcManager1;
        /// <summary>
        /// Edit mode: the form can save. The title gets the dossier number appended later, from
        /// _num_fac, by Charger_infos_fac.
        /// </summary>
        public Form_recalcul_prix_import(int di_id)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            _di_id = di_id;
            this.Text = " RECALCUL DES PRIX DE REVIENT ET PRIX DE VENTE DES ARTICLES : ";


        }
        /// <summary>
        /// View mode: the visu value is not read, _visu is set to true, and num only feeds the
        /// title; the same data is loaded but cannot be saved.
        /// </summary>
        public Form_recalcul_prix_import(int di_id, bool visu, int num)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            _di_id = di_id;
            _visu = true;

            this.Text = " VISUALISATION DES PRIX DE REVIENT ET PRIX DE VENTE DES ARTICLES : DOSSIER N° " + num.ToString();
        }
        /// <summary>
        /// Loads everything the grid needs and fills it. Order matters: parameters and caches
        /// first, then the band layout (which decides the filling branch), then dossier, invoices,
        /// transport and charges to get the coefficients and totals, then one grid row per line or
        /// line group, and finally the totals and the mode-specific display.
        /// </summary>
        private void Charger_infos_fac()
        {
            try
            {
                // ChargerParams must run before bon_reception is forced to true for habitat types,
                // so that the override is not reset afterwards.
                Class_params_import.ChargerParams();
                // Selecting index 0 fires the combo handler; in edit mode it runs
                // Calculer_revient(false) over the grid, which is still empty here, and hides the
                // "Frais HT" column.
                frais_toolStripComboBox1.SelectedIndex = 0;
                if ("habitat" == Class_societe._type_societe || Class_societe._type_societe == "MIBENIX" || type_habitat)
                {
                    Class_params_import.bon_reception = true;
                }
                // Refreshes the shared supplier, article and reference caches; every later Select
                // on art_id or fourn_id reads these tables and takes row [0], so an id absent from
                // them throws and ends in the catch.
                Class_params.data.fournisseurTableAdapter1.Fill(Class_params.data.gestion_comm1.fournisseur);
                Class_params.data.articleTableAdapter1.Fill(Class_params.data.gestion_comm1.article);
                Class_params.data.ref_articleTableAdapter1.Fill(Class_params.data.gestion_comm1.ref_article);
                // The clothing layout shows band 1 (references per colour and size) and groups
                // rows; other types use a single band. Bands[1].Hidden then picks the filling
                // branch below and the stock-writing branch in Enregistrer.
                if (Class_societe._type_societe == "vetement")
                {
                    ultraGrid.DisplayLayout.ViewStyle = ViewStyle.MultiBand;
                    ultraGrid.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
                    ultraGrid.DisplayLayout.Bands[1].Hidden = false;
                }
                else
                {
                    ultraGrid.DisplayLayout.Bands[1].Hidden = true;
                    ultraGrid.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
                }
                // Kept false during loading so that filling cells does not recompute coefficients;
                // the edit path turns it back on at the end.
                calc_coeff = false;
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                tot_ht = 0;
                tot_tva = 0;

                // Parameters stay on bd.Cmd, so this @di_id serves every following query that only
                // changes CommandText.
                bd.AjouterParam("@di_id", _di_id);
                bd.Cmd.CommandText = "select * from dossier_import where di_id=@di_id";
                dt_dossier = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt_dossier);

                // One row per invoice of the dossier, carrying facture_achat, facture_import (fi_
                // fields), supplier and person columns together.
                bd.Cmd.CommandText = "select *  from facture_achat join facture_import " +
                                     " on fa_id=fi_fac and fi_dossier=@di_id  join fournisseur on fa_fournisseur=fourn_id " +
                                     " join personne on pers_id=fourn_pers ";
                dt_fac = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt_fac);

                // Sums the HT of transport-type articles per invoice and per type letter; both
                // letters are kept because the code below treats 'T' and 't' differently.
                bd.Cmd.CommandText = " select ea_fac,sum(ea_ht) as ht , art_type from elem_achat " +
                                     " join article "
                                     + " on art_id=ea_art and (art_type='t' or art_type='T') "
                                     +
                                     " where ea_fac in ( select fi_fac from facture_import where fi_dossier=@di_id ) " +
                                     "  group by ea_fac,art_type ";
                dt_transport_fac = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt_transport_fac);

                // Only rows whose type is exactly "T" count here; this total appears in the
                // view-mode formulas.
                decimal mt_tranport_fac_achat = 0;
                foreach (DataRow row in dt_transport_fac.Rows)
                {
                    if (row["art_type"].ToString() == "T")
                    {
                        mt_tranport_fac_achat = mt_tranport_fac_achat + Convert.ToDecimal(row["ht"]);
                    }
                }

                // Normally one dossier row: tot_tva accumulates, while coefficients, ratio and
                // date are overwritten so the last row wins. An empty di_frais_sup_ht leaves the
                // extra charges at 0.
                decimal frais_import_sup_ht = 0;
                foreach (DataRow row in dt_dossier.Rows)
                {
                    tot_tva = tot_tva + Convert.ToDecimal(row["di_total_tva"]);

                    _coeff1 = Convert.ToDecimal(row["di_coeff1"]);
                    _coeff2 = Convert.ToDecimal(row["di_coeff2"]);
                    // With 1.2 and 1.5 the ratio is 1.25; a di_coeff1 of zero makes this division
                    // throw and loading stops in the catch.
                    ratio_coeff = _coeff2 / _coeff1;
                    date = Convert.ToDateTime(row["di_date"]);
                    if (row["di_frais_sup_ht"].ToString().Trim() != "")
                    {
                        frais_import_sup_ht = Convert.ToDecimal(row["di_frais_sup_ht"]);
                    }
                }

                frais_ht = 0;

                decimal mt_frais_dossiers = 0;
                // Habitat types read their charges from fourn_import_habitat and, when that is
                // empty, from frais_dossier_import with columns aliased to the same names so one
                // loop reads both.
                if ("habitat" == Class_societe._type_societe || Class_societe._type_societe == "MIBENIX" || type_habitat)
                {
                    bd.Cmd.CommandText = " select * from fourn_import_habitat where fournih_dossier=@di_id";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    DataTable dt = new DataTable();
                    bd.DataAdapter.Fill(dt);
                    if (dt.Rows.Count == 0)
                    {
                        bd.Cmd.CommandText = " select fdi_mttc as fournih_mttc , fdi_tva as fournih_tva " +
                                             " from frais_dossier_import where fdi_dossier=@di_id";
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        dt = new DataTable();
                        bd.DataAdapter.Fill(dt);
                    }
                    // Replaces the dossier VAT with the charges' own VAT. Example: charges of 120
                    // TTC / 20 VAT and 60 TTC / 10 VAT give mt_frais_dossiers 180, tot_tva 30 and
                    // frais_ht 150.
                    tot_tva = 0;
                    foreach (DataRow row in dt.Rows)
                    {
                        frais_ht = frais_ht + Convert.ToDecimal(row["fournih_mttc"]);
                        tot_tva = tot_tva + Convert.ToDecimal(row["fournih_tva"]);
                    }

                    mt_frais_dossiers = frais_ht;

                    frais_ht = frais_ht - tot_tva;
                }
                else
                {
                    // Other types take TTC from fourn_import and remove the dossier's
                    // di_total_tva; dt_fourn is kept for the charge entries written by
                    // Enregistrer.
                    bd.Cmd.CommandText = " select * from fourn_import where fourni_dossier=@di_id";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt_fourn);

                    foreach (DataRow row in dt_fourn.Rows)
                    {
                        frais_ht = frais_ht + Convert.ToDecimal(row["fourni_mttc"]);
                    }
                    mt_frais_dossiers = frais_ht;
                    frais_ht = frais_ht - tot_tva;
                }

                // Displays the charges HT and both dossier coefficients as read.
                frais_ht_ultraLabel5.Text = frais_ht.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                coeff1_ultraLabel4.Text = _coeff1.ToString();
                coeff2_ultraLabel5.Text = _coeff2.ToString();

                // When both coefficients are equal the second coefficient column would repeat the
                // first, so it is hidden.
                if (_coeff1 == _coeff2)
                {
                    ultraGrid.DisplayLayout.Bands[0].Columns["coeff2"].Hidden = true;
                }
                // mt_frais_port_ht_fac starts as the invoices' HT total and, once the transport
                // lines are removed below, is the goods amount used as divisor in the view-mode
                // formulas.
                decimal mt_frais_port_ht_fac = 0;
                string mt_frais_port_ht_fac_req = "";
                tva_fac = 0;
                // For each invoice: adds the supplier name, keeps the highest registration number,
                // adds HT and VAT, and appends " ea_fac=id" to an OR filter, e.g. ids 12 and 15
                // give " ea_fac=12 or  ea_fac=15".
                foreach (DataRow row in dt_fac.Rows)
                {
                    _fourn = _fourn + " " + row["pers_nom"].ToString() + " " + row["pers_prenom"].ToString() + " ; ";
                    if (Convert.ToInt32(row["fa_enregistrement"]) > _num_fac)
                    {
                        _num_fac = Convert.ToInt32(row["fa_enregistrement"]);
                    }
                    mt_frais_port_ht_fac = mt_frais_port_ht_fac + Convert.ToDecimal(row["fa_total_ht"]);
                    tot_ht = tot_ht + Convert.ToDecimal(row["fa_total_ht"]);
                    tva_fac = tva_fac + Convert.ToDecimal(row["fa_total_tva"]);

                    if (mt_frais_port_ht_fac_req.Trim() != "")
                    {
                        mt_frais_port_ht_fac_req = mt_frais_port_ht_fac_req + " or ";
                    }
                    mt_frais_port_ht_fac_req = mt_frais_port_ht_fac_req + " ea_fac=" + row["fa_id"].ToString();
                }

                // DataTable filters compare strings without case by default, so this Select also
                // returns 't' rows, unlike the exact "T" test above; all transport HT leaves the
                // goods amount while tot_ht keeps it.
                foreach (DataRow row in dt_transport_fac.Select("art_type='T'"))
                {
                    mt_frais_port_ht_fac = mt_frais_port_ht_fac - Convert.ToDecimal(row["ht"]);
                }


                // Target total: invoice HT plus charges HT. The grid's mt_revient column has to
                // add up to this before Enregistrer will save.
                tot_ht = tot_ht + frais_ht;
                ht_saisi_ultraLabel4.Text = tot_ht.ToString("N", System.Globalization.CultureInfo.CurrentCulture);



                // Non-transport purchase lines of the dossier's invoices, joined to facture_achat
                // so each line also carries its stock (fa_stock) and supplier.
                mt_frais_port_ht_fac_req = "select * from elem_achat  join facture_achat on fa_id=ea_fac " +
                                           " where  ( " + mt_frais_port_ht_fac_req + " ) "
                                           +
                                           " and ea_art not in (select art_id from article where (art_type='t'  or art_type='T')) ";



                bd.Cmd.CommandText = mt_frais_port_ht_fac_req;
                DataTable datatable1 = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(datatable1);
                // Cost amounts saved by an earlier validation (elem_fac_import rows written by
                // Enregistrer); they override the computed amounts when present.
                bd.Cmd.CommandText = "select * from elem_fac_import where efi_fac in " +
                                     "(select fi_fac from facture_import where fi_dossier=@doss) ";
                // Adds a second name for the dossier id; Fill reuses the adapter whose
                // SelectCommand is already bd.Cmd, so the new text runs.
                bd.AjouterParam("@doss", _di_id);
                DataTable dt_ef = new DataTable();
                bd.DataAdapter.Fill(dt_ef);

                // Single-band layout: one grid row per purchase line, added through the data
                // source, with transport and dossier coefficients applied per line.
                if (ultraGrid.DisplayLayout.Bands[1].Hidden)
                {
                    // Lines arrive sorted by invoice then line number; list_art collects the
                    // article ids met so far in the current invoice and is cleared when the
                    // invoice changes, giving the occurrence rank of a repeated article.
                    int fac = 0;
                    List<int> list_art = new List<int>();
                    foreach (DataRow row in datatable1.Select("1=1",
                                                              "ea_fac asc, ea_ligne asc"))
                    {
                        if (fac != Convert.ToInt32(row["ea_fac"]))
                        {
                            fac = Convert.ToInt32(row["ea_fac"]);
                            list_art.Clear();
                        }
                        list_art.Add(Convert.ToInt32(row["ea_art"]));
                        // An empty quantity counts as 1 so the unit prices below divide by 1.
                        decimal qte = 1;
                        if (row["ea_qte"].ToString().Trim() != "")
                        {
                            qte = Convert.ToDecimal(row["ea_qte"]);
                        }
                        // Current article data from the cache: art_puaht is the purchase price on
                        // the article sheet that Calcul_tot_ht compares with the new cost price.
                        DataRow row_article =
                            Class_params.data.gestion_comm1.article.Select("art_id=" + row["ea_art"].ToString())[0];
                        decimal art_puvttc = Convert.ToDecimal(row_article["art_puvttc"]);
                        decimal art_puaht = Convert.ToDecimal(row_article["art_puaht"]);
                        UltraDataRow rw = ultraDataSource1.Rows.Add();
                        rw["ea_art"] = row["ea_art"];
                        rw["ea_fac"] = row["ea_fac"];
                        rw["ea_ligne"] = row["ea_ligne"];
                        rw["puvttc"] = art_puvttc;
                        rw["art_puaht"] = art_puaht;
                        rw["stk"] = row["fa_stock"];
                        rw["fourn"] = row["fa_fournisseur"];
                        rw["ea_qte"] = row["ea_qte"];
                        rw["ea_ht"] = row["ea_ht"];
                        // Takes the first reference row of the article in the cache.
                        rw["ref"] = Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + row["ea_art"].ToString())[0]["ra_ref"].ToString();
                        rw["libelle"] = Class_params.data.gestion_comm1.article.Select("art_id=" + row["ea_art"].ToString())[0]["art_libelle"].ToString();


                        // A transport coefficient applies when the invoice has fi_transport_ht or
                        // transport lines. devise is fi_montant_euros minus every transport line;
                        // transport adds fi_transport_ht and the 't' lines. Example: 1100 in
                        // euros, one 't' line of 100 and fi_transport_ht 50 give devise 1000,
                        // transport 150, coefficient 1.15.
                        decimal coeff_transit = 1;
                        if (dt_fac.Select("fi_fac=" + row["ea_fac"].ToString())[0]["fi_transport_ht"].ToString().Trim().Length > 0
                            ||
                            dt_transport_fac.Select("ea_fac=" + row["ea_fac"].ToString()).Length > 0)
                        {
                            DataRow row_fac = dt_fac.Select("fi_fac=" + row["ea_fac"].ToString())[0];
                            decimal devise = Convert.ToDecimal(row_fac["fi_montant_euros"]);
                            decimal transport = 0;
                            if (row_fac["fi_transport_ht"].ToString().Trim().Length > 0)
                            {
                                transport = transport +
                                            Convert.ToDecimal(row_fac["fi_transport_ht"]);
                            }
                            if (dt_transport_fac.Select("ea_fac=" + row["ea_fac"].ToString()).Length > 0)
                            {
                                foreach (DataRow row_trs in
                                         dt_transport_fac.Select("ea_fac=" + row["ea_fac"].ToString()))
                                {
                                    devise = devise - Convert.ToDecimal(row_trs["ht"]);
                                    if (row_trs["art_type"].ToString() == "t")
                                    {
                                        transport = transport + Convert.ToDecimal(row_trs["ht"]);
                                    }
                                }
                            }

                            coeff_transit = (devise + transport) / devise;
                        }
                        // Line cost amount: ea_ht × transport coefficient × _coeff1, two decimals;
                        // 200 × 1.15 × 1.2 gives 276.00.
                        rw["mt_revient"] = Math.Round(Convert.ToDecimal(row["ea_ht"]) *
                                               coeff_transit * _coeff1, 2, MidpointRounding.AwayFromZero);
                        // Supplier unit price on the invoice, four decimals; 276.00 HT for 10
                        // units gives 27.6.
                        rw["puaht"] = Math.Round(Convert.ToDecimal(row["ea_ht"]) / qte, 4, MidpointRounding.AwayFromZero);

                        // A unit ecotax on the line is copied and multiplied by ea_qte, rounded to
                        // cents; 0.50 × 10 gives 5.00. It is also added to each unit cost below.
                        decimal ecotaxeunit = 0;
                        if (row["ea_ecotaxe"].ToString().Trim() != "")
                        {
                            ecotaxeunit = Convert.ToDecimal(row["ea_ecotaxe"]);
                            rw["ecotaxeunit"] = row["ea_ecotaxe"];
                            rw["totecotaxe"] = Math.Round(ecotaxeunit * Convert.ToDecimal(row["ea_qte"]),
                                                          2,
                                                          MidpointRounding.AwayFromZero);
                        }

                        // Unit cost with _coeff1 plus unit ecotax, four decimals; 200 HT,
                        // coefficients 1.15 and 1.2, 10 units and 0.50 ecotax give 27.6 + 0.5 =
                        // 28.1.
                        decimal prix_revient = Math.Round((Convert.ToDecimal(row["ea_ht"]) * _coeff1 * coeff_transit)
                                                          / qte + ecotaxeunit, 4, MidpointRounding.AwayFromZero);

                        // Same unit cost with _coeff2; with _coeff2 1.5 the example gives 34.5 +
                        // 0.5 = 35.0.
                        decimal prix_revient2 = Math.Round((Convert.ToDecimal(row["ea_ht"]) * _coeff2 * coeff_transit)
                                                           / qte + ecotaxeunit, 4, MidpointRounding.AwayFromZero);

                        // HT sale price from the article's TTC price and its VAT rate looked up
                        // through art_tva; 60.00 TTC at 20 gives 50.00.
                        decimal puht = Math.Round(art_puvttc
                                            / (1 + Convert.ToDecimal(
                                                Class_params.data.gestion_comm1.TVA.Select(
                                                    "tva_id=" +
                                                    Class_params.data.gestion_comm1.article.Select("art_id=" +
                                                        row["ea_art"].ToString())[0]["art_tva"].ToString())[0][
                                                        "tva_taux"]) / 100), 2, MidpointRounding.AwayFromZero);



                        rw["pruht1"] = prix_revient;
                        rw["pruht2"] = prix_revient2;
                        // Sale coefficients are HT sale price over unit cost; 50.00 / 28.1 gives
                        // 1.7794 and 50.00 / 35.0 gives 1.4286.
                        rw["coeff1"] = Math.Round(puht / prix_revient, 4, MidpointRounding.AwayFromZero);
                        rw["coeff2"] = Math.Round(puht / prix_revient2, 4, MidpointRounding.AwayFromZero);

                        // When elem_fac_import holds rows for this invoice and article, a saved
                        // cost amount replaces the computed one and the unit costs and
                        // coefficients are recomputed from it.
                        string filtre = "efi_fac=" + row["ea_fac"].ToString() + " and efi_art=" + row["ea_art"];

                        if (dt_ef.Select(filtre).Length > 0)
                        {
                            // One saved row: its amount is used as is.
                            if (dt_ef.Select(filtre).Length == 1)
                            {
                                rw["mt_revient"] = Convert.ToDecimal(dt_ef.Select(filtre)[0]["efi_mt_revient"]);
                            }
                            else
                            {
                                // Several saved rows with a line number: the row for this ea_ligne
                                // is used; when that does not match exactly one row the computed
                                // amount stays.
                                if (dt_ef.Select(filtre)[0]["efi_ligne"].ToString().Trim().Length > 0)
                                {
                                    filtre = ("efi_fac=" + row["ea_fac"].ToString() + " and efi_art=" +
                                              row["ea_art"] +
                                              " and efi_ligne=" + row["ea_ligne"]);
                                    if (dt_ef.Select(filtre).Length == 1)
                                    {
                                        rw["mt_revient"] = Convert.ToDecimal(dt_ef.Select(filtre)[0]["efi_mt_revient"]);
                                    }
                                }
                                else
                                {
                                    // Several saved rows without line numbers: i is the number of
                                    // times this article has occurred in the invoice so far, minus
                                    // one, so the third occurrence reads the third saved row
                                    // (index 2).
                                    int i = -1;
                                    foreach (int ia in list_art)
                                    {
                                        if (ia == Convert.ToInt32(row["ea_art"]))
                                        {
                                            i++;
                                        }
                                    }
                                    rw["mt_revient"] = Convert.ToDecimal(dt_ef.Select(filtre)[i]["efi_mt_revient"]);
                                }
                            }

                            // Unit cost from the restored amount: 300.00 for 10 units with 0.50
                            // ecotax gives 30.5.
                            prix_revient = Math.Round(Convert.ToDecimal(rw["mt_revient"]) / qte + ecotaxeunit, 4,
                                                      MidpointRounding.AwayFromZero);

                            // The second cost scales the first by _coeff2/_coeff1, ecotax
                            // included; 30.5 with 1.2 and 1.5 gives 38.125.
                            prix_revient2 = Math.Round((prix_revient * _coeff2) / _coeff1, 4,
                                                       MidpointRounding.AwayFromZero);

                            puht = Math.Round(art_puvttc
                                        / (1 + Convert.ToDecimal(
                                            Class_params.data.gestion_comm1.TVA.Select(
                                                "tva_id=" +
                                                Class_params.data.gestion_comm1.article.Select("art_id=" +
                                                    row["ea_art"].ToString())[0][
                                                    "art_tva"].ToString())[0]["tva_taux"]) / 100), 2, MidpointRounding.AwayFromZero);

                            rw["pruht1"] = prix_revient;
                            rw["pruht2"] = prix_revient2;
                            rw["coeff1"] = Math.Round(puht / prix_revient, 4, MidpointRounding.AwayFromZero);
                            rw["coeff2"] = Math.Round(puht / prix_revient2, 4, MidpointRounding.AwayFromZero);
                        }
                    }
                }
                else
                {
                    // Multi-band layout: consecutive lines of the same article and the same
                    // ea_colis are merged into one top-level row. _qte accumulates the group's
                    // quantity, puvttc_ keeps the group article's TTC price and _frais its unit
                    // ecotax; a group's row is completed when the next group starts, and the last
                    // one after the loop.
                    int art = 0; int i = 0;
                    decimal _qte = 0;
                    decimal puvttc_ = 0;
                    string colis = "";
                    decimal _frais = 0;
                    foreach (DataRow row in datatable1.Select("1=1", "ea_fac asc, ea_ligne asc"))
                    {
                        // A new group starts when the article or the package changes; because
                        // lines are sorted by invoice and line, only adjacent lines merge.
                        if (Convert.ToInt32(row["ea_art"]) != art || colis != row["ea_colis"].ToString())
                        {
                            colis = row["ea_colis"].ToString();
                            art = Convert.ToInt32(row["ea_art"]);
                            i++;
                            // Setting ea_art on the new row fires AfterCellUpdate, whose ea_art
                            // branch runs even during loading and, for clothing articles, adds the
                            // reference child rows used further down.
                            UltraGridRow rw = ultraGrid.DisplayLayout.Bands[0].AddNew();
                            rw.Cells["ea_art"].Value = row["ea_art"];
                            rw.Cells["ea_fac"].Value = row["ea_fac"];
                            rw.Cells["ea_ligne"].Value = row["ea_ligne"];
                            rw.Cells["stk"].Value = row["fa_stock"];
                            rw.Cells["fourn"].Value = row["fa_fournisseur"];
                            if (rw.Cells["ea_ht"].Value == null ||
                                rw.Cells["ea_ht"].Value == DBNull.Value)
                            {
                                rw.Cells["ea_ht"].Value = row["ea_ht"];
                            }
                            else
                            {
                                rw.Cells["ea_ht"].Value = Convert.ToDecimal(rw.Cells["ea_ht"].Value) +
                                                          Convert.ToDecimal(row["ea_ht"]);
                            }

                            rw.Cells["ref"].Value = Class_params.data.gestion_comm1.ref_article.Select("ra_art=" +
                                                    row["ea_art"].ToString())[0]["ra_ref"].ToString();
                            rw.Cells["libelle"].Value =
                                Class_params.data.gestion_comm1.article.Select("art_id=" +
                                                       row["ea_art"].ToString())[0]["art_libelle"].ToString();

                            // This layout uses only _coeff1 for the cost amount; no transport
                            // coefficient is applied.
                            rw.Cells["mt_revient"].Value =
                                Math.Round(Convert.ToDecimal(rw.Cells["ea_ht"].Value) * _coeff1,
                                           2,
                                           MidpointRounding.AwayFromZero);
                            if (row["ea_ecotaxe"].ToString().Trim() != "")
                            {
                                _frais = Convert.ToDecimal(row["ea_ecotaxe"]);
                                rw.Cells["ecotaxeunit"].Value = row["ea_ecotaxe"];
                            }
                            else
                            {
                                _frais = 0;
                            }

                            // Starting a new group completes the previous row from the running
                            // quantity: quantity, supplier unit price, ecotax total, both unit
                            // costs and both coefficients.
                            if (rw.Index > 0)
                            {
                                ultraGrid.Rows[rw.Index - 1].Cells["ea_qte"].Value = _qte;


                                // A group with zero quantity gets a warning and a red quantity
                                // cell, and is treated as 1 so the unit prices can be divided.
                                if (_qte != 0)
                                {
                                    ultraGrid.Rows[rw.Index - 1].Cells["puaht"].Value =
                                        Math.Round(
                                            Convert.ToDecimal(ultraGrid.Rows[rw.Index - 1].Cells["ea_ht"].Value) /
                                            _qte,
                                            4, MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                    ultraGrid.Rows[rw.Index - 1].Cells["puaht"].Value =
                                        Math.Round(
                                            Convert.ToDecimal(ultraGrid.Rows[rw.Index - 1].Cells["ea_ht"].Value),
                                            4, MidpointRounding.AwayFromZero);

                                    MessageBox.Show("qte= 0 article : " +
                                                    ultraGrid.Rows[rw.Index - 1].Cells["libelle"].Value.ToString() +
                                                    "ligne " + rw.Index.ToString());
                                    ultraGrid.Rows[rw.Index - 1].Cells["ea_qte"].Appearance.BackColor = Color.Red;
                                    _qte = 1;
                                    ultraGrid.Rows[rw.Index - 1].Cells["ea_qte"].Value = 1;
                                }


                                ultraGrid.Rows[rw.Index - 1].Cells["totecotaxe"].Value =
                                    Math.Round(_frais * _qte, 2, MidpointRounding.AwayFromZero);


                                // Unit costs of the previous group: summed HT × coefficient /
                                // quantity plus ecotax; 500 HT, 1.2 and 20 units with no ecotax
                                // give 30.0.
                                decimal pruht_ = Math.Round(Convert.ToDecimal(ultraGrid.Rows[rw.Index - 1].Cells["ea_ht"].Value)
                                                            * _coeff1 / _qte + _frais, 4,
                                                            MidpointRounding.AwayFromZero);
                                decimal pruht_2 = Math.Round(Convert.ToDecimal(ultraGrid.Rows[rw.Index - 1].Cells["ea_ht"].Value)
                                                             * _coeff2 / _qte + _frais, 4,
                                                             MidpointRounding.AwayFromZero);

                                // HT sale price of the previous group, from puvttc_, which still
                                // holds that group's TTC price because it is replaced only after
                                // this block.
                                decimal art_prix =
                                    Math.Round(puvttc_ / (1 + Convert.ToDecimal(
                                        Class_params.data.gestion_comm1.TVA.Select("tva_id=" + Class_params.data.gestion_comm1.article.Select("art_id=" +
                                           ultraGrid.Rows[rw.Index - 1].Cells["ea_art"].Value.ToString())[0]["art_tva"].ToString())[0]["tva_taux"]) / 100), 2, MidpointRounding.AwayFromZero);

                                ultraGrid.Rows[rw.Index - 1].Cells["pruht1"].Value = pruht_;
                                ultraGrid.Rows[rw.Index - 1].Cells["pruht2"].Value = pruht_2;


                                ultraGrid.Rows[rw.Index - 1].Cells["coeff1"].Value =
                                    Math.Round(art_prix / pruht_, 4, MidpointRounding.AwayFromZero);
                                ultraGrid.Rows[rw.Index - 1].Cells["coeff2"].Value =
                                    Math.Round(art_prix / pruht_2, 4, MidpointRounding.AwayFromZero);
                                // Resets the running quantity for the group just opened.
                                _qte = 0;
                            }
                            // Stored after the previous row is completed, so that row used its own
                            // article's price.
                            puvttc_ = Convert.ToDecimal(Class_params.data.gestion_comm1.article.Select("art_id=" +
                                          row["ea_art"].ToString())[0]["art_puvttc"]);
                            rw.Cells["puvttc"].Value = puvttc_;
                        }
                        else
                        {
                            // Same article and package: the line's HT is added to the current row
                            // and its cost amount recomputed, so 120 + 80 HT with 1.2 gives
                            // 240.00.
                            UltraGridRow rw = ultraGrid.Rows[ultraGrid.Rows.Count - 1];
                            rw.Cells["ea_ht"].Value = Convert.ToDecimal(rw.Cells["ea_ht"].Value) + Convert.ToDecimal(row["ea_ht"]);
                            rw.Cells["mt_revient"].Value = Math.Round(Convert.ToDecimal(rw.Cells["ea_ht"].Value) * _coeff1,
                                                                         2, MidpointRounding.AwayFromZero);

                        }
                        // Without a reference, or when the row has no child rows, the line
                        // quantity goes straight into the group total; otherwise it goes into the
                        // child row whose ra_id matches ea_ref and is also added to the group
                        // total.
                        if (row["ea_ref"].ToString().Trim() == "" ||
                            ultraGrid.Rows[ultraGrid.Rows.Count - 1].ChildBands[0].Rows.Count == 0)
                        {

                            _qte = _qte + Convert.ToDecimal(row["ea_qte"]);

                        }
                        else
                        {
                            // Child rows with a Tag (the TOTAL row) are skipped; setting Qté fires
                            // the handler that refreshes the TOTAL child.
                            foreach (UltraGridRow row1 in ultraGrid.Rows[ultraGrid.Rows.Count - 1].ChildBands[0].Rows)
                            {
                                if (row1.Tag == null && Convert.ToInt32(row["ea_ref"]) == Convert.ToInt32(row1.Cells["ra_id"].Value))
                                {
                                    row1.Cells["Qté"].Value = row["ea_qte"];
                                    _qte = _qte + Convert.ToDecimal(row["ea_qte"]);
                                }
                            }
                        }
                    }
                    // Completes the last group, which no new group closed inside the loop; art
                    // still holds its article id for the VAT lookup.
                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["ea_qte"].Value = _qte;
                    UltraGridRow rw1 = ultraGrid.Rows[ultraGrid.Rows.Count - 1];
                    rw1.Cells["puaht"].Value =
                        Math.Round(
                            Convert.ToDecimal(rw1.Cells["ea_ht"].Value) /
                            _qte,
                            4, MidpointRounding.AwayFromZero);
                    rw1.Cells["totecotaxe"].Value =
                    Math.Round(_frais * _qte, 2, MidpointRounding.AwayFromZero);


                    decimal pruht_1 = Math.Round(Convert.ToDecimal(rw1.Cells["ea_ht"].Value)
                                                 * _coeff1 / _qte + _frais,
                                                 4, MidpointRounding.AwayFromZero);

                    decimal pruht_2_fin = Math.Round(
                        Convert.ToDecimal(rw1.Cells["ea_ht"].Value)
                        * _coeff2 / _qte + _frais,
                        4, MidpointRounding.AwayFromZero);

                    decimal art_prix_2 =
                        Math.Round(puvttc_ / (1 + Convert.ToDecimal(
                         Class_params.data.gestion_comm1.TVA.Select(
                             "tva_id=" +
                             Class_params.data.gestion_comm1.article.Select("art_id=" +
                                 art.ToString()
                                 )[0]["art_tva"].ToString())[0]["tva_taux"]) /
                                100), 2, MidpointRounding.AwayFromZero);

                    rw1.Cells["pruht1"].Value = pruht_1;
                    rw1.Cells["pruht2"].Value = pruht_2_fin;


                    rw1.Cells["coeff1"].Value =
                        Math.Round(art_prix_2 / pruht_1, 4,
                                   MidpointRounding.AwayFromZero);
                    rw1.Cells["coeff2"].Value =
                        Math.Round(art_prix_2 / pruht_2_fin, 4,
                                   MidpointRounding.AwayFromZero);
                    // Child reference rows start collapsed.
                    ultraGrid.Rows.CollapseAll(true);
                }
                // Computes the total of the cost amounts and flags price gaps once the grid is
                // full.
                Calcul_tot_ht();
                // View mode: no saving, whole-row selection, no computed total, and the two
                // coefficient formulas are shown instead.
                if (_visu)
                {
                    enr_toolStripButton1.Visible = false;
                    ultraGrid.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
                    ultraLabel2.Visible = false;
                    ht_calc_ultraLabel5.Visible = false;
                    coeff_ultraGroupBox1.Visible = true;
                    // Shows ( goods HT + charges TTC − VAT [+ 'T' transport] ) / goods HT =
                    // _coeff1; the coefficient displayed is the stored one, not computed from
                    // these figures. Example: ( 10000 + 2400 − 400 ) / 10000 = 1.2.
                    calc_coeff1_ultraLabel9.Text = "( " + mt_frais_port_ht_fac.ToString() + " + "
                                                   + mt_frais_dossiers.ToString() +
                                                   " - " + tot_tva.ToString();
                    if (mt_tranport_fac_achat != 0)
                    {
                        calc_coeff1_ultraLabel9.Text =
                            calc_coeff1_ultraLabel9.Text + " + " + mt_tranport_fac_achat.ToString();
                    }
                    calc_coeff1_ultraLabel9.Text = calc_coeff1_ultraLabel9.Text +
                                                   " ) / " + mt_frais_port_ht_fac.ToString() + "  = " +
                                                   _coeff1;

                    // The second formula also adds the dossier's extra charges before dividing,
                    // and ends with the stored _coeff2.
                    calc_coeff_2_ultraLabel5.Text = "( " + mt_frais_port_ht_fac.ToString() + " + "
                                                    + mt_frais_dossiers.ToString()
                                                    + " + " + frais_import_sup_ht.ToString()
                                                    + " - " + tot_tva.ToString();
                    if (mt_tranport_fac_achat != 0)
                    {
                        calc_coeff_2_ultraLabel5.Text =
                            calc_coeff_2_ultraLabel5.Text + " + " + mt_tranport_fac_achat.ToString();
                    }
                    calc_coeff_2_ultraLabel5.Text = calc_coeff_2_ultraLabel5.Text + " ) / " + mt_frais_port_ht_fac.ToString() +
                                                    "  = " + _coeff2;

                    toolStripLabel1.Visible = false;
                    frais_toolStripComboBox1.Visible = false;
                }
                else
                {
                    // Edit mode: shows the dossier number, puts focus on the first row's reference
                    // cell and turns coefficient recalculation back on.
                    this.Text = this.Text + " DOSSIER N° " + _num_fac.ToString();
                    ultraGrid.Focus();
                    if (ultraGrid.Rows.Count > 0)
                        ultraGrid.Rows[0].Cells["ref"].Activate();
                    calc_coeff = true;
                }
                // From here on, cell edits trigger the recalculation branches of AfterCellUpdate.
                _init = false;
            }
            catch (Exception ex)
            {
                // Errors are logged with the company name and Program.maj; the form stays open
                // with whatever was filled so far.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Adds the cost amounts and the manual charges over the top-level rows, shows the computed
        /// total and flags rows whose new cost price is far from the article's current purchase
        /// price.
        /// </summary>
        private void Calcul_tot_ht()
        {
            try
            {
                // Both totals restart from zero each call, so the method can run after every edit.
                tot_frais_calc = 0;
                tot_ht_calc = 0;
                bool varia = false;
                foreach (UltraGridRow row in ultraGrid.Rows)
                {
                    // Cell values are converted directly, so the sum follows the current
                    // mt_revient of each row.
                    tot_ht_calc = tot_ht_calc + Convert.ToDecimal(row.Cells["mt_revient"].Value);
                    if (row.Cells["Frais HT"].Value != null &&
                        row.Cells["Frais HT"].Value != DBNull.Value)
                    {
                        tot_frais_calc = tot_frais_calc + Convert.ToDecimal(row.Cells["Frais HT"].Value);
                    }
                    var pr = Convert.ToDecimal(row.Cells["pruht1"].Value);
                    var ipr = Convert.ToDecimal(row.Cells["art_puaht"].Value);
                    // Gap in percent: pruht1 26.00 against art_puaht 20.00 gives |6 / 20| × 100 =
                    // 30, above 20, so both cells are coloured.
                    if (Math.Abs((pr - ipr) / ipr * 100) > taux_max_diff)
                    {
                        row.Cells["pruht1"].Appearance.BackColor = row.Cells["art_puaht"].Appearance.BackColor = Color.OrangeRed;
                        // The "var" tag marks a row as already reported, so the warning is shown
                        // only for rows that newly cross the threshold.
                        if (row.Cells["pruht1"].Tag == null || row.Cells["pruht1"].Tag.ToString() != "var")
                        {
                            varia = true;
                            row.Cells["pruht1"].Tag = "var";
                        }
                    }
                    else
                    {
                        // A row back inside the threshold loses its tag and can be reported again
                        // later.
                        row.Cells["pruht1"].Tag = null;
                    }
                }
                ht_calc_ultraLabel5.Text = tot_ht_calc.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                // One message covers all newly flagged rows of this pass.
                if (varia)
                {
                    MessageBox.Show("Vous avez des lignes avec des prix dont la variation est supérieure à " +
                        taux_max_diff + " %\nVous devriez vérifier que vous n'avez pas fait d'erreur !");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Derives a coefficient from the forwarder's HT total: the "saisi" total divided by the
        /// typed amount. Writing it into coeff_textBox1 fires TextChanged, which reapplies it to
        /// the amounts.
        /// </summary>
        private void Calculer_Coeff_transit()
        {
            try
            {
                // Nothing happens while the amount box is empty.
                if (mt_dossier_textBox1.Text.Trim().Length > 0)
                {
                    decimal _old = 0;
                    try
                    {
                        // Dots become commas so a number typed with a point parses under a
                        // comma-decimal culture.
                        _old = Convert.ToDecimal(mt_dossier_textBox1.Text.Replace(".", ","));
                        // The displayed total is parsed back; 12 000,00 divided by 10000 gives
                        // 1.2, kept to ten decimals.
                        decimal _new = Math.Round(Convert.ToDecimal(ht_saisi_ultraLabel4.Text) / _old, 10,
                                                  MidpointRounding.AwayFromZero);
                        coeff_textBox1.Text = _new.ToString();
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Vous devez entrer un montant !");
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Multiplies each row's "Mt Revient Transit" amount by the typed coefficient and writes
        /// the result as mt_revient; each write fires AfterCellUpdate, which refreshes the totals
        /// and unit costs of that row.
        /// </summary>
        private void Calculer_montants_coeff()
        {
            try
            {
                decimal _new = 1;
                try
                {
                    // Runs on every keystroke; text that does not parse yet (for example "1,")
                    // ends the call silently.
                    _new = Convert.ToDecimal(coeff_textBox1.Text.Replace(".", ","));
                }
                catch (Exception)
                {
                    return;
                }
                // Rows without a transit amount keep their current cost amount.
                foreach (UltraGridRow ug in ultraGrid.Rows)
                {
                    string col = "mt_revient_coeff";
                    if (ug.Cells[col].Text.Trim().Length > 0)
                    {
                        decimal _mt = Convert.ToDecimal(ug.Cells[col].Text.Replace(".", ","));

                        // 1000.00 × 1.2 gives 1200.00.
                        decimal mt = Math.Round(_new * _mt, 2, MidpointRounding.AwayFromZero);
                        ug.Cells["mt_revient"].Value = mt;
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Validates the dossier. It refuses on total mismatch or negative cost, asks confirmation,
        /// checks coefficients, ecotax accounts and receipt notes, then in one transaction updates
        /// articles, stock, saved line costs, accounting entries, dossier and invoices, and
        /// reverses the floating and customs stock.
        /// </summary>
        private void Enregistrer()
        {
            try
            {
                string mess_bonnes_hab = "";
                // The comparison is exact: a one-cent gap from rounding blocks saving until a cost
                // amount is adjusted.
                if (tot_ht != tot_ht_calc)
                {
                    MessageBox.Show("Les montants saisis et calculés sont différents ! \n" +
                                    "Ceci peut être du à des problèmes d'arrondi.\n" +
                                    "Veuillez corriger légèrement certains montants de revient. ");
                    return;
                }

                // Any negative cost price stops saving before anything is written.
                foreach (UltraGridRow ug in ultraGrid.Rows)
                {
                    if (ug.Cells["pruht1"].Text.Trim().Length > 0 && Convert.ToDecimal(ug.Cells["pruht1"].Text) < 0)
                    {
                        MessageBox.Show("Vous ne pouvez pas enregistrer de prix de revient négatif !! Enregistrement annulé !");
                        return;
                    }
                }


                // Only a Yes answer continues; No leaves the dossier open.
                if (MessageBox.Show("Les montants saisis et calculés sont égaux. \n" +
                                    "Souhaitez vous cloturer le dossier ?",
                                    "CONFIRMATION",
                                    MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    bool coeff_inf_un = false;
                    decimal tot_eco_mob = 0;
                    // Rows with an empty or zero quantity are left out of the ecotax total and of
                    // the coefficient check.
                    foreach (UltraGridRow row in ultraGrid.Rows)
                    {
                        //non enregistrer les lignes avec des lignes vides
                        if (row.Cells["ea_qte"].Value != DBNull.Value &&
                            Convert.ToDecimal(row.Cells["ea_qte"].Value) != 0)
                        {
                            if (row.Cells["totecotaxe"].Value != null &&
                                row.Cells["totecotaxe"].Value != DBNull.Value)
                            {
                                tot_eco_mob = tot_eco_mob + Convert.ToDecimal(row.Cells["totecotaxe"].Value);
                            }

                            decimal coeff1 = Convert.ToDecimal(row.Cells["coeff1"].Value);
                            decimal coeff2 = Convert.ToDecimal(row.Cells["coeff2"].Value);


                            // A sale coefficient below 1 on any counted row means selling under
                            // cost and stops saving before the transaction.
                            if (coeff1 < 1 || coeff2 < 1)
                            {
                                coeff_inf_un = true;
                            }
                        }
                    }

                    // The coefficient check runs before any account setting is read.
                    if (coeff_inf_un)
                    {
                        MessageBox.Show
                            ("Il y a des articles avec un coefficient de vente < 1 !\nOpération abandonnée , veuillez corriger les prix de vente.");
                        return;
                    }

                    bool _eco_mob = false;
                    // An ecotax total requires the ecotax account; furniture and habitat types may
                    // post it to the eco-mobilier account instead, which must be set as well.
                    if (tot_eco_mob != 0)
                    {
                        if (Class_params._cpt_ecotaxe == 0)
                        {
                            MessageBox.Show("Vous devez d'abord définir un compte ecotaxe dans les paramètres !",
                                            "ENREGISTREMENT ANNULE");
                            return;
                        }

                        if (Class_societe._type_societe == "meuble" || Class_societe._type_societe == "habitat")
                        {
                            if (MessageBox.Show("Voulez vous enregistrer la taxe dans le compte éco-mobilier ? [NON] pour ecotaxe",
                                                "TAXE ECO-MOBILIER", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                _eco_mob = true;
                                if (Class_params._cpt_eco_mobilier == 0)
                                {
                                    MessageBox.Show("Vous devez d'abord définir le compte de tiers éco-mobilier !\n" +
                                                    "Enregistrement annulé");
                                    return;
                                }
                            }
                        }
                    }



                    //vérifier que fact achat hab statuées
                    ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                                             Class_var.Get_serveur(), Class_var.Get_instance());

                    



                    // In receipt-note mode every invoice needs a bon_reception row with a
                    // validation date. All invoices are checked so each problem is shown before
                    // stopping.
                    if (Class_params_import.bon_reception)
                    {
                        bool ya_pas_facnoktraitee = true;
                        if (dt_fac.Rows.Count == 0)
                        {
                            MessageBox.Show("Pas de factures d'achats trouvées dans le dossier. Traitement annulé");
                            ya_pas_facnoktraitee = false;
                        }
                        foreach (DataRow row in dt_fac.Rows)
                        {
                            int enr = Convert.ToInt32(row["fa_enregistrement"]);
                            bd.Cmd.CommandText = "select bc_date_valid from bon_reception " +
                                                 "where bc_dossier=@num ";
                            bd.AjouterParam("@num", enr);
                            DataTable dt = new DataTable();
                            bd.DataAdapter.SelectCommand = bd.Cmd;
                            bd.DataAdapter.Fill(dt);
                            if (dt.Rows.Count == 0)
                            {
                                MessageBox.Show("Pas de bon de réception traité pour la facture d'achat " + enr.ToString() + "." +
                                                "\nVous ne pouvez pas valider le dossier");
                                ya_pas_facnoktraitee = false;
                            }
                            else
                            {
                                if (dt.Rows[0]["bc_date_valid"].ToString().Trim().Length == 0)
                                {
                                    MessageBox.Show("Pas de date de validation pour le bon de réception de la facture d'achat "
                                                    + enr.ToString() + "." +
                                                    "\nVous ne pouvez pas valider le dossier");
                                    ya_pas_facnoktraitee = false;
                                }
                            }
                        }
                        // Leaves before opening the connection when any invoice failed the check.
                        if (!ya_pas_facnoktraitee)
                            return;
                    }

                    try
                    {
                        // All writes below share this command and transaction, so a rollback
                        // discards them together.
                        bd.Cmd.Connection.Open();
                        bd.Trans = bd.Cmd.Connection.BeginTransaction();
                        bd.Cmd.Transaction = bd.Trans;
                        // Runs on the same command inside the transaction before the first write.
                        ClassBD.ChargerUtilCour(bd, Class_user._id);
                        //mise a jour PUMP PUVTTC
                        bd.AjouterParam("@stock", DBNull.Value);
                        // Parameters are declared once and their Value changed for each row, so
                        // every statement below finds them by name.
                        bd.AjouterParam("@date", date);
                        bd.AjouterParam("@qte", DBNull.Value);
                        bd.AjouterParam("@art", DBNull.Value);
                        bd.AjouterParam("@ref", DBNull.Value);
                        bd.AjouterParam("@ht", DBNull.Value);
                        bd.AjouterParam("@puaht", DBNull.Value);
                        bd.AjouterParam("@coeff", DBNull.Value);
                        bd.AjouterParam("@art_puvttc", DBNull.Value);
                        bd.AjouterParam("@ea_fac", DBNull.Value);
                        bd.AjouterParam("@ligne", DBNull.Value);
                        bd.AjouterParam("@eco", DBNull.Value);
                        bd.AjouterParam("@ecomob", DBNull.Value);

                        // Totals per article family and VAT rate, keyed "famille_tva" (family 4
                        // with rate 2 gives "4_2"); each key becomes one charge entry.
                        Hashtable htColResAchat = new Hashtable();
                        foreach (UltraGridRow row in ultraGrid.Rows)
                        {
                            // Family and VAT rate come from the article cache for the row's
                            // article.
                            string cle =
                                Class_params.data.gestion_comm1.article.Select
                                    ("art_id=" + row.Cells["ea_art"].Value.ToString())[0][
                                        "art_famille"].ToString() + "_" +
                                Class_params.data.gestion_comm1.article.Select
                                    ("art_id=" + row.Cells["ea_art"].Value.ToString())[0][
                                        "art_tva"].ToString();
                            decimal _mt_revient = Convert.ToDecimal(row.Cells["mt_revient"].Value);

                            // With this setting the charge entry uses the line's own HT instead of
                            // the cost amount, so the dossier charges stay out of the family
                            // totals.
                            if (FormParamsDivers.achat_import_frais_doss_6081)
                            {
                                _mt_revient = Convert.ToDecimal(row.Cells["ea_ht"].Value);
                            }

                            // The ecotax total of the row is added to the family amount.
                            if (row.Cells["totecotaxe"].Value != null &&
                                row.Cells["totecotaxe"].Value != DBNull.Value)
                            {
                                _mt_revient = _mt_revient + Convert.ToDecimal(row.Cells["totecotaxe"].Value);
                            }

                            if (htColResAchat.ContainsKey(cle))
                            {
                                htColResAchat[cle] = Convert.ToDecimal(htColResAchat[cle]) + _mt_revient;
                            }
                            else
                            {
                                htColResAchat.Add(cle, _mt_revient);
                            }

                            // Stock value always uses the cost amount, whatever the setting above
                            // chose for the entries.
                            _mt_revient = Convert.ToDecimal(row.Cells["mt_revient"].Value);

                            bd.Cmd.Parameters["@qte"].Value = Convert.ToDecimal(row.Cells["ea_qte"].Value);
                            bd.Cmd.Parameters["@ht"].Value = _mt_revient;
                            bd.Cmd.Parameters["@stock"].Value = Convert.ToInt32(row.Cells["stk"].Value);
                            bd.Cmd.Parameters["@art"].Value = Convert.ToInt32(row.Cells["ea_art"].Value);
                            bd.Cmd.Parameters["@art_puvttc"].Value = Convert.ToDecimal(row.Cells["puvttc"].Value);
                            // Every article gets the same ratio _coeff2/_coeff1, four decimals;
                            // 1.2 and 1.5 give 1.25.
                            bd.Cmd.Parameters["@coeff"].Value = Math.Round(_coeff2 / _coeff1, 4, MidpointRounding.AwayFromZero);
                            // The first cost price, rounded to cents, becomes the article's
                            // purchase price.
                            bd.Cmd.Parameters["@puaht"].Value = Math.Round(Convert.ToDecimal(row.Cells["pruht1"].Value), 2, MidpointRounding.AwayFromZero);

                            // The unit ecotax goes to @eco or to @ecomob depending on the user's
                            // choice, so only one of the two updates below runs for a row.
                            if (row.Cells["ecotaxeunit"].Value != null && row.Cells["ecotaxeunit"].Value != DBNull.Value
                                && !_eco_mob)
                            {
                                bd.Cmd.Parameters["@eco"].Value = Convert.ToDecimal(row.Cells["ecotaxeunit"].Value);
                            }
                            else
                            {
                                bd.Cmd.Parameters["@eco"].Value = DBNull.Value;
                            }

                            if (row.Cells["ecotaxeunit"].Value != null && row.Cells["ecotaxeunit"].Value != DBNull.Value
                                && _eco_mob)
                            {
                                bd.Cmd.Parameters["@ecomob"].Value = Convert.ToDecimal(row.Cells["ecotaxeunit"].Value);
                            }
                            else
                            {
                                bd.Cmd.Parameters["@ecomob"].Value = DBNull.Value;
                            }

                            // Adds the cost amount to the article's stock value and replaces its
                            // purchase price, ratio and TTC sale price.
                            bd.Cmd.CommandText = " update article set art_valeur_stk=art_valeur_stk+@ht  " +
                                                 ",art_puaht=@puaht,art_coeff_port=@coeff,art_puvttc=@art_puvttc " +
                                                 " where art_id=@art";
                            bd.Cmd.ExecuteNonQuery();

                            // The unit ecotax is stored on the article only in ecotax mode.
                            if (bd.Cmd.Parameters["@eco"].Value != DBNull.Value && !_eco_mob)
                            {
                                bd.Cmd.CommandText = "update article set art_ecotaxe=@eco  where art_id=@art";
                                bd.Cmd.ExecuteNonQuery();
                            }

                            // In eco-mobilier mode the furniture row is created with blank fields
                            // when missing, otherwise only its eco-mobilier amount changes.
                            if (bd.Cmd.Parameters["@ecomob"].Value != DBNull.Value && _eco_mob)
                            {
                                bd.Cmd.CommandText = "if not exists (select m_art from meuble where m_art=@art) " +
                                                     " insert into meuble(m_art,m_eco_mobilier,m_dimensions,m_materiau,m_a_monter_soi_meme)" +
                                                     " values (@art,@ecomob,'','','N') " +
                                                     " else " +
                                                     " update meuble set m_eco_mobilier=@ecomob " +
                                                     " where m_art=@art";
                                bd.Cmd.ExecuteNonQuery();
                            }

                            // Without receipt notes the quantities enter stock here; with them,
                            // they are added later from the counted quantities of the receipt
                            // lines.
                            if (!Class_params_import.bon_reception)
                            {
                                // Single band: one stock line per store and article, created or
                                // incremented, and every position_stock snapshot dated on or after
                                // the dossier date gets the quantity and value added.
                                if (ultraGrid.DisplayLayout.Bands[1].Hidden)
                                {
                                    bd.Cmd.CommandText = " if not exists (select sa_stock from stock_article where " +
                                                         " sa_stock=@stock and sa_art=@art) " +
                                                         " insert into stock_article (sa_stock,sa_art,sa_ref,sa_qte,sa_date_control,sa_dernier_mvt)" +
                                                         " values(@stock,@art,null,@qte,null,@date) " +
                                                         " else " +
                                                         " update stock_article set " +
                                                         " sa_qte=sa_qte+@qte , sa_dernier_mvt=@date " +
                                                         " where sa_stock=@stock and sa_art=@art  ";
                                    bd.Cmd.ExecuteNonQuery();


                                    bd.Cmd.CommandText =
                                        "update position_stock set ps_qte=ps_qte+@qte,ps_valeur=ps_valeur+@ht where ps_art=@art and ps_date>=@date and ps_stock=@stock";
                                    bd.Cmd.ExecuteNonQuery();
                                }
                                else
                                {
                                    // Multi band: a row without child references updates the stock
                                    // line with no reference; otherwise each child with a quantity
                                    // updates its own reference line.
                                    decimal _mt = _mt_revient;
                                    decimal _qte = Convert.ToDecimal(row.Cells["ea_qte"].Value);
                                    if (row.ChildBands[0].Rows.Count == 0)
                                    {
                                        bd.Cmd.Parameters["@qte"].Value = Convert.ToDecimal(row.Cells["ea_qte"].Value);
                                        bd.Cmd.Parameters["@ht"].Value = (Math.Round(_mt / _qte * Convert.ToDecimal(row.Cells["ea_qte"].Value),
                                                                                     2, MidpointRounding.AwayFromZero));

                                        bd.Cmd.CommandText = " if not exists (select sa_stock from stock_article where " +
                                                             " sa_stock=@stock and sa_art=@art) " +
                                                             " insert into stock_article (sa_stock,sa_art,sa_qte,sa_date_control,sa_dernier_mvt)" +
                                                             " values(@stock,@art,@qte,null,@date) " +
                                                             " else " +
                                                             " update stock_article set " +
                                                             " sa_qte=sa_qte+@qte , sa_dernier_mvt=@date " +
                                                             " where sa_stock=@stock and sa_art=@art and sa_ref is null " +
                                                             "";
                                        bd.Cmd.ExecuteNonQuery();

                                        bd.Cmd.CommandText =
                                            "update position_stock set ps_qte=ps_qte+@qte,ps_valeur=ps_valeur+@ht where ps_art=@art and ps_date>=@date and ps_ref is null  and ps_stock=@stock";
                                        bd.Cmd.ExecuteNonQuery();


                                    }
                                    else
                                    {
                                        // Child rows with a Tag (the TOTAL row) or with no or zero
                                        // quantity are skipped.
                                        foreach (UltraGridRow ch_row in row.ChildBands[0].Rows)
                                        {
                                            if (ch_row.Tag == null && ch_row.Cells["Qté"].Value != null &&
                                                ch_row.Cells["Qté"].Value != DBNull.Value && Convert.ToDecimal(ch_row.Cells["Qté"].Value) != 0)
                                            {
                                                bd.Cmd.Parameters["@qte"].Value =
                                                    Convert.ToDecimal(ch_row.Cells["Qté"].Value);
                                                // Value shared in proportion to quantity: 500.00 for
                                                // 10 units gives 200.00 to a child of 4; rounding
                                                // each child to cents can leave the children a few
                                                // cents off the row amount.
                                                bd.Cmd.Parameters["@ht"].Value =
                                                    Math.Round(_mt / _qte * Convert.ToDecimal(ch_row.Cells["Qté"].Value),
                                                        2, MidpointRounding.AwayFromZero);
                                                bd.Cmd.Parameters["@ref"].Value =
                                                    Convert.ToInt32(ch_row.Cells["ra_id"].Value);

                                                bd.Cmd.CommandText = " if not exists (select sa_stock from stock_article where " +
                                                                     " sa_stock=@stock and sa_art=@art and sa_ref=@ref) " +
                                                                     " insert into stock_article (sa_stock,sa_art,sa_ref,sa_qte,sa_date_control,sa_dernier_mvt)" +
                                                                     " values(@stock,@art,@ref,@qte,null,@date) " +
                                                                     " else " +
                                                                     " update stock_article set " +
                                                                     " sa_qte=sa_qte+@qte , sa_dernier_mvt=@date " +
                                                                     " where sa_stock=@stock and sa_art=@art and sa_ref=@ref  " +
                                                                     "";
                                                bd.Cmd.ExecuteNonQuery();



                                                bd.Cmd.CommandText =
                                                    "update position_stock set ps_qte=ps_qte+@qte,ps_valeur=ps_valeur+@ht where ps_art=@art and ps_date>=@date and ps_ref=@ref  and ps_stock=@stock";
                                                bd.Cmd.ExecuteNonQuery();
                                            }
                                        }
                                    }
                                }
                            }

                            // Stores each row's cost amount with invoice, article and line;
                            // Charger_infos_fac reads these rows back to restore the amounts.
                            bd.Cmd.CommandText =
                                "insert into elem_fac_import (efi_fac,efi_art,efi_mt_revient,efi_ligne) " +
                                " values (@efi_fac,@efi_art,@efi_mt_revient,@efi_ligne) ";

                            bd.AjouterParam("@efi_fac", Convert.ToInt32(row.Cells["ea_fac"].Value));
                            bd.AjouterParam("@efi_art", Convert.ToInt32(row.Cells["ea_art"].Value));
                            bd.AjouterParam("@efi_mt_revient", Convert.ToDecimal(row.Cells["mt_revient"].Value));
                            bd.AjouterParam("@efi_ligne", Convert.ToInt32(row.Cells["ea_ligne"].Value));
                            bd.Cmd.ExecuteNonQuery();

                        }

                        //écritures comptables du dossier
                        string req_ecriture = "insert into ecriture_comptable " +
                                              " (ec_poste,ec_date_ecr,ec_journal,ec_code_ana,ec_libelle,ec_ref, " +
                                              " ec_montant,ec_deb_cred,ec_lettrage,ec_date_let,ec_util,ec_date_util, " +
                                              " ec_exo_cpt,ec_ag) " +
                                              " values (@ec_poste,@ec_date_ecr,@ec_journal,@ec_code_ana,@ec_libelle,@ec_ref, " +
                                              " @ec_montant,@ec_deb_cred,@ec_lettrage,@ec_date_let,@ec_util,@ec_date_util, " +
                                              " @ec_exo_cpt,@ec_ag) ";
                        // Standard accounting path: entries in journal "AC" share one ec_ag from
                        // Calculer_num_ecriture and ec_ref = _num_fac; suppliers are credited and
                        // VAT, charges and families debited.
                        if (!type_habitat)
                        {
                            bd.AjouterParam("@ec_poste", DBNull.Value);
                            bd.AjouterParam("@ec_date_ecr", date);
                            bd.AjouterParam("@ec_journal", "AC");
                            bd.AjouterParam("@ec_code_ana", DBNull.Value);
                            bd.AjouterParam("@ec_libelle", DBNull.Value);
                            bd.AjouterParam("@ec_ref", _num_fac);
                            bd.AjouterParam("@ec_montant", DBNull.Value);
                            bd.AjouterParam("@ec_deb_cred", "D");
                            bd.AjouterParam("@ec_lettrage", DBNull.Value);
                            bd.AjouterParam("@ec_date_let", DBNull.Value);
                            bd.AjouterParam("@ec_util", Class_user._id);
                            bd.AjouterParam("@ec_date_util", DateTime.Now);
                            bd.AjouterParam("@ec_exo_cpt", DBNull.Value);
                            // The number is taken once, so all entries of the dossier carry the
                            // same ec_ag.
                            bd.AjouterParam("@ec_ag", BraleZo.ComptaPaye.Class_var.Calculer_num_ecriture(bd));
                            bd.Cmd.CommandText = req_ecriture;

                            // Each invoice's TTC goes to its supplier's poste: credited when
                            // positive, debited with the opposite amount otherwise, so −120 gives
                            // a debit of 120.
                            foreach (DataRow row in dt_fac.Rows)
                            {
                                decimal mt_fac = Convert.ToDecimal(row["fa_total_ht"]) + Convert.ToDecimal(row["fa_total_tva"]);
                                bd.Cmd.Parameters["@ec_poste"].Value = Convert.ToInt32(
                                    Class_params.data.gestion_comm1.fournisseur.Select("fourn_id=" +
                                        row["fa_fournisseur"].ToString())[0]["fourn_poste"]);
                                if (mt_fac > 0)
                                {
                                    bd.Cmd.Parameters["@ec_deb_cred"].Value = "C";
                                    bd.Cmd.Parameters["@ec_montant"].Value = mt_fac;
                                }
                                else
                                {
                                    bd.Cmd.Parameters["@ec_deb_cred"].Value = "D";
                                    bd.Cmd.Parameters["@ec_montant"].Value = -mt_fac;
                                }
                                bd.Cmd.Parameters["@ec_libelle"].Value = "FAC IMPORT " + row["fa_ref_fac"].ToString();
                                bd.Cmd.ExecuteNonQuery();
                            }

                            decimal tot_frais_ttc = 0;
                            // Each charge's TTC goes to the charge supplier's poste, with the same
                            // sign rule; tot_frais_ttc collects them.
                            foreach (DataRow row in dt_fourn.Rows)
                            {
                                decimal mt_frais = Convert.ToDecimal(row["fourni_mttc"]);
                                tot_frais_ttc = tot_frais_ttc + mt_frais;
                                bd.Cmd.Parameters["@ec_poste"].Value = Convert.ToInt32(
                                    Class_params.data.gestion_comm1.fournisseur.Select("fourn_id=" +
                                        row["fourni_fournisseur"].ToString())[0]["fourn_poste"]);
                                if (mt_frais > 0)
                                {
                                    bd.Cmd.Parameters["@ec_deb_cred"].Value = "C";
                                    bd.Cmd.Parameters["@ec_montant"].Value = mt_frais;
                                }
                                else
                                {
                                    bd.Cmd.Parameters["@ec_deb_cred"].Value = "D";
                                    bd.Cmd.Parameters["@ec_montant"].Value = -mt_frais;
                                }
                                bd.Cmd.Parameters["@ec_libelle"].Value = "FRAIS/FAC IMPORT FA " + row["fourni_ref"].ToString().Trim();
                                bd.Cmd.ExecuteNonQuery();
                            }

                            // Charges HT = charges TTC − dossier VAT; with the setting they are
                            // debited, or credited if negative, to the fixed poste below as one
                            // line.
                            decimal tot_frais_ht = tot_frais_ttc - tot_tva;
                            if (FormParamsDivers.achat_import_frais_doss_6081)
                            {
                                if (tot_frais_ht > 0)
                                {
                                    bd.Cmd.Parameters["@ec_deb_cred"].Value = "D";
                                    bd.Cmd.Parameters["@ec_montant"].Value = tot_frais_ht;
                                }
                                else
                                {
                                    bd.Cmd.Parameters["@ec_deb_cred"].Value = "C";
                                    bd.Cmd.Parameters["@ec_montant"].Value = -tot_frais_ht;
                                }
                                bd.Cmd.Parameters["@ec_poste"].Value = 60810000;
                                bd.Cmd.Parameters["@ec_libelle"].Value = "FRAIS/FACTURE IMPORT";
                                bd.Cmd.ExecuteNonQuery();
                            }

                            // The VAT line holds dossier VAT plus invoice VAT on a fixed poste;
                            // its side is chosen from tot_tva alone.
                            bd.Cmd.Parameters["@ec_poste"].Value = 44566000;
                            if (tot_tva > 0)
                            {
                                bd.Cmd.Parameters["@ec_deb_cred"].Value = "D";
                                bd.Cmd.Parameters["@ec_montant"].Value = tot_tva + tva_fac;
                            }
                            else
                            {
                                bd.Cmd.Parameters["@ec_deb_cred"].Value = "C";
                                bd.Cmd.Parameters["@ec_montant"].Value = -(tot_tva + tva_fac);
                            }
                            bd.Cmd.Parameters["@ec_libelle"].Value = "TVA / FAC IMPORT ";
                            bd.Cmd.ExecuteNonQuery();

                            // The ecotax total is credited to the eco-mobilier or ecotax account
                            // chosen earlier, or debited if negative.
                            if (tot_eco_mob != 0)
                            {
                                if (_eco_mob)
                                {
                                    bd.Cmd.Parameters["@ec_poste"].Value = Class_params._cpt_eco_mobilier;
                                    bd.Cmd.Parameters["@ec_libelle"].Value = "ECO-Mobilier/FAC IMPORT ";
                                }
                                else
                                {
                                    bd.Cmd.Parameters["@ec_poste"].Value = Class_params._cpt_ecotaxe;
                                    bd.Cmd.Parameters["@ec_libelle"].Value = "ECOTAXE/FAC IMPORT ";
                                }
                                if (tot_eco_mob > 0)
                                {
                                    bd.Cmd.Parameters["@ec_deb_cred"].Value = "C";
                                    bd.Cmd.Parameters["@ec_montant"].Value = tot_eco_mob;
                                }
                                else
                                {
                                    bd.Cmd.Parameters["@ec_deb_cred"].Value = "D";
                                    bd.Cmd.Parameters["@ec_montant"].Value = -tot_eco_mob;
                                }
                                bd.Cmd.ExecuteNonQuery();
                            }

                            // Each non-zero family total is posted to the family's charge poste:
                            // debit when positive, credit of the opposite when negative.
                            foreach (string cle in htColResAchat.Keys)
                            {
                                if (Convert.ToDecimal(htColResAchat[cle]) != 0)
                                {
                                    // The key's part before "_" is the family id.
                                    int pos = cle.IndexOf("_");
                                    string famille = cle.Substring(0, pos);
                                    if (Convert.ToDecimal(htColResAchat[cle]) < 0)
                                    {
                                        bd.Cmd.Parameters["@ec_montant"].Value = -Convert.ToDecimal(htColResAchat[cle]);
                                        bd.Cmd.Parameters["@ec_deb_cred"].Value = "C";
                                    }
                                    else
                                    {
                                        bd.Cmd.Parameters["@ec_montant"].Value = Convert.ToDecimal(htColResAchat[cle]);
                                        bd.Cmd.Parameters["@ec_deb_cred"].Value = "D";
                                    }
                                    string libelle_fam = Class_params.data.gestion_comm1.famille.Select("fam_id=" + famille)[0]["fam_libelle"].ToString();
                                    // The family label is cut to 30 characters before serving as
                                    // the account title.
                                    libelle_fam = libelle_fam.Substring(0, Math.Min(30, libelle_fam.Length));
                                    bd.Cmd.Parameters["@ec_libelle"].Value = libelle_fam;
                                    // A family without a charge poste rolls back everything
                                    // written so far and closes the connection.
                                    if (Class_params.data.gestion_comm1.famille.Select("fam_id=" + famille)[0]["fam_poste_charge"].ToString().Trim() != "")
                                    {
                                        bd.Cmd.Parameters["@ec_poste"].Value = Convert.ToInt32(
                                            Class_params.data.gestion_comm1.famille.Select("fam_id=" + famille)[0]["fam_poste_charge"]);
                                    }
                                    else
                                    {
                                        MessageBox.Show("Un article  est de la famille : " +
                                                        Class_params.data.gestion_comm1.famille.Select("fam_id=" + famille)[0]["fam_libelle"].ToString() +
                                                        " et il n'y a pas de poste de charge définie sur celle-ci.\nEnregistrement an compta annulé !");
                                        bd.Trans.Rollback();
                                        bd.Cmd.Connection.Close();
                                        return;
                                    }
                                    // Creates the charge account in plan_comptable when missing,
                                    // titled with the family label; the entry itself is then
                                    // labelled "FAC IMPORT ".
                                    bd.Cmd.CommandText = "if not exists( select pc_poste from plan_comptable  where pc_poste=@ec_poste) " +
                                                         "begin insert into plan_comptable (pc_poste, pc_intitule) values(@ec_poste,@ec_libelle) end";
                                    bd.Cmd.ExecuteNonQuery();
                                    bd.Cmd.Parameters["@ec_libelle"].Value = "FAC IMPORT ";
                                    bd.Cmd.CommandText = req_ecriture;
                                    bd.Cmd.ExecuteNonQuery();
                                }
                            }
                        }
                        else
                        {
                            // Habitat path: company type "habitat" reads fourn_import_habitat,
                            // others read frais_dossier_import aliased to the same column names.
                            if (Class_societe._type_societe == "habitat")
                            {
                                bd.Cmd.CommandText = " select * from fourn_import_habitat where fournih_dossier=@di_id";
                            }
                            else
                            {
                                bd.Cmd.CommandText = " select  fdi_fournisseur as  fournih_fournisseur,fdi_mttc as  fournih_mttc," +
                                                     "fdi_tva as fournih_tva,fdi_ref as fournih_ref  , fdi_date as  fournih_date, " +
                                                     "fdi_poste_charge as fournih_poste_charge ,fdi_frais from frais_dossier_import where fdi_dossier=@di_id";
                            }
                            bd.DataAdapter.SelectCommand = bd.Cmd;
                            // Rebinds the dossier id before filling the charge table.
                            bd.AjouterParam("@di_id", _di_id);
                            DataTable dt_frais = new DataTable();
                            bd.DataAdapter.Fill(dt_frais);

                            // Shared values for all charge entries; ec_ag is taken once as in the
                            // standard path.
                            bd.AjouterParam("@ec_journal", "AC");
                            bd.AjouterParam("@ec_code_ana", DBNull.Value);
                            bd.AjouterParam("@ec_lettrage", DBNull.Value);
                            bd.AjouterParam("@ec_date_let", DBNull.Value);
                            bd.AjouterParam("@ec_util", Class_user._id);
                            bd.AjouterParam("@ec_date_util", DateTime.Now);
                            bd.AjouterParam("@ec_exo_cpt", DBNull.Value);
                            bd.AjouterParam("@ec_ag", BraleZo.ComptaPaye.Class_var.Calculer_num_ecriture(bd));
                            mess_bonnes_hab = "";
                            // Each charge gets its own purchase number and three entries: HT
                            // debited to its charge poste, VAT debited to a fixed poste, TTC
                            // credited to the supplier. Example: 120 TTC with 20 VAT gives D 100,
                            // D 20, C 120.
                            foreach (DataRow row in dt_frais.Rows)
                            {
                                int fourn = Convert.ToInt32(row["fournih_fournisseur"]);
                                int poste_fourn = Convert.ToInt32(Class_params.data.gestion_comm1.fournisseur.Select("fourn_id=" + fourn.ToString())[0]["fourn_poste"]);
                                string nom_fourn = Class_params.data.gestion_comm1.fournisseur.Select("fourn_id=" + fourn.ToString())[0]["pers_nom"].ToString();
                                decimal tva = Convert.ToDecimal(row["fournih_tva"]);
                                decimal mt_ht = Convert.ToDecimal(row["fournih_mttc"]) - tva;
                                DateTime date_fac = Convert.ToDateTime(row["fournih_date"]);
                                int poste_charge = Convert.ToInt32(row["fournih_poste_charge"]);
                                int poste_tva = 44566000;
                                // The number depends on the charge's invoice date.
                                int num_fac_achat = BraleZo.ComptaPaye.Class_var.Calculer_num_fac_achat(date_fac, bd);
                                // A number below 20000 stops the save with a message.
                                if (num_fac_achat < 20000)
                                {
                                    MessageBox.Show("probleme dans le calcul du numéro de la facture achat ....\nEnregistrement annulé");
                                    return;
                                }
                                // Each charge sets its own date, label, reference, amount, side
                                // and poste before each insert.
                                bd.Cmd.CommandText = req_ecriture;
                                bd.AjouterParam("@ec_date_ecr", date_fac);
                                bd.AjouterParam("@ec_libelle", "FRAIS/FAC IMPORT FA " + row["fournih_ref"].ToString().Trim());
                                bd.AjouterParam("@ec_ref", num_fac_achat);
                                bd.AjouterParam("@ec_montant", mt_ht);
                                bd.AjouterParam("@ec_deb_cred", "D");
                                bd.AjouterParam("@ec_poste", poste_charge);
                                bd.Cmd.ExecuteNonQuery();

                                bd.AjouterParam("@ec_montant", tva);
                                bd.AjouterParam("@ec_deb_cred", "D");
                                bd.AjouterParam("@ec_poste", poste_tva);
                                bd.Cmd.ExecuteNonQuery();

                                bd.AjouterParam("@ec_montant", mt_ht + tva);
                                bd.AjouterParam("@ec_deb_cred", "C");
                                bd.AjouterParam("@ec_poste", poste_fourn);
                                bd.Cmd.ExecuteNonQuery();

                                // Collects the numbers given to the charges; they are shown to the
                                // user after the commit.
                                mess_bonnes_hab = mess_bonnes_hab + "\n - AC " + num_fac_achat.ToString() + "  pour facture " +
                                                  row["fournih_ref"].ToString() + " du " + date_fac.ToShortDateString() +
                                                  " - montant : " + (mt_ht + tva).ToString() + " - Fournisseur : " + nom_fourn;
                            }
                        }

                        // Stores the @ec_ref value already on the command as the dossier's
                        // registration number.
                        bd.Cmd.CommandText = "update dossier_import set di_num_enregistrement=@ec_ref  where di_id=@di_id";
                        bd.AjouterParam("@di_id", _di_id);
                        bd.Cmd.ExecuteNonQuery();

                        // The standard path dates the dossier's invoices with the dossier date.
                        if (!type_habitat)
                        {
                            bd.Cmd.CommandText = "update facture_achat set fa_date_facture=@date where fa_id in " +
                                             " (select fi_fac from facture_import where fi_dossier=@di_id) ";
                            bd.Cmd.ExecuteNonQuery();
                        }

                        // The registration numbers of the invoices key the floating and customs
                        // stock movements.
                        DataTable dt_fac_ht = new DataTable();
                        bd.Cmd.CommandText = "select fa_enregistrement from facture_achat where fa_id in " +
                                             " (select fi_fac from facture_import where fi_dossier=@di_id) ";
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(dt_fac_ht);

                        // For each invoice, floating and customs movements are summed per article
                        // and cancelled: a negative movement is inserted and the totals reduced,
                        // so 10 units worth 500 give −10 / −500 and the net for that invoice
                        // becomes zero.
                        foreach (DataRow row in dt_fac_ht.Rows)
                        {
                            bd.AjouterParam("@facnum", row["fa_enregistrement"]);
                            bd.Cmd.CommandText = " select msf_art,sum(msf_qte) as qte , sum(msf_valeur) as valeur " +
                                                 " from modif_stock_flottant  where msf_fac_achat=@facnum " +
                                                 " group by msf_art";
                            DataTable dt = new DataTable();
                            bd.DataAdapter.SelectCommand = bd.Cmd;
                            bd.DataAdapter.Fill(dt);
                            foreach (DataRow row1 in dt.Rows)
                            {
                                decimal qte = Convert.ToDecimal(row1["qte"]);
                                // Articles whose movements already sum to zero are skipped.
                                if (qte != 0)
                                {
                                    //mettre dans table transfere stock flottant à douane
                                    bd.Cmd.CommandText = "insert into modif_stock_flottant (msf_art,msf_qte,msf_valeur,msf_date,msf_fac_achat) " +
                                         "  values  (@msf_art,-@msf_qte,-@msf_valeur,@date,@facnum) ";
                                    bd.AjouterParam("@msf_art", row1["msf_art"]);
                                    bd.AjouterParam("@msf_qte", qte);
                                    bd.AjouterParam("@msf_valeur", row1["valeur"]);
                                    bd.Cmd.ExecuteNonQuery();
                                    //mise à zero du flottant
                                    bd.Cmd.CommandText = " if not exists (select saf_art from stock_article_flottant where saf_art=@msf_art) " +
                                                         " insert into stock_article_flottant (saf_art,saf_qte,saf_valeur) " +
                                                         " values (@msf_art,-@msf_qte,-@msf_valeur) " +
                                                         " else update " +
                                                         " stock_article_flottant " +
                                                         " set " +
                                                         " saf_qte=saf_qte-@msf_qte " +
                                                         ",saf_valeur=saf_valeur-@msf_valeur " +
                                                         " where saf_art=@msf_art";
                                    bd.Cmd.ExecuteNonQuery();
                                }
                            }

                            // Same cancellation for the customs stock of the invoice.
                            bd.Cmd.CommandText = " select msd_art,sum(msd_qte) as qte , sum(msd_valeur) as valeur " +
                                                 " from modif_stock_douane  where msd_fac_achat=@facnum " +
                                                 " group by msd_art";
                            DataTable dt_douane = new DataTable();
                            bd.DataAdapter.SelectCommand = bd.Cmd;
                            bd.DataAdapter.Fill(dt_douane);

                            foreach (DataRow row1 in dt_douane.Rows)
                            {
                                decimal qte = Convert.ToDecimal(row1["qte"]);
                                if (qte != 0)
                                {
                                    bd.Cmd.CommandText = "insert into modif_stock_douane (msd_art,msd_qte,msd_valeur,msd_date,msd_fac_achat) " +
                                         "  values  (@msd_art,-@msd_qte,-@msd_valeur,@date,@facnum) ";
                                    bd.AjouterParam("@msd_art", row1["msd_art"]);
                                    bd.AjouterParam("@msd_qte", qte);
                                    bd.AjouterParam("@msd_valeur", row1["valeur"]);
                                    bd.Cmd.ExecuteNonQuery();
                                    //mise à zero du stock en douane
                                    bd.Cmd.CommandText = " if not exists (select sad_art from stock_article_douane where sad_art=@msd_art) " +
                                                         " insert into stock_article_douane (sad_art,sad_qte,sad_valeur) " +
                                                         " values (@msd_art,-@msd_qte,-@msd_valeur) " +
                                                         " else update " +
                                                         " stock_article_douane " +
                                                         " set " +
                                                         " sad_qte=sad_qte-@msd_qte " +
                                                         ",sad_valeur=sad_valeur-@msd_valeur " +
                                                         " where sad_art=@msd_art";
                                    bd.Cmd.ExecuteNonQuery();
                                }
                            }

                        }

                        // Receipt-note mode: the counted quantities of the dossier's receipt lines
                        // are added to stock here, quantities only, in the store of the invoice
                        // whose registration number matches the receipt.
                        if (Class_params_import.bon_reception)
                        {
                            bd.Cmd.CommandText = "select * from elem_bon_reception where ebc_dossier  in " +
                                    " (select fa_enregistrement from facture_achat where fa_id in (select fi_fac from facture_import where fi_dossier=@di_id)) ";
                            bd.DataAdapter.SelectCommand = bd.Cmd;
                            DataTable dtembup = new DataTable();
                            bd.DataAdapter.Fill(dtembup);

                            // No receipt lines for the dossier rolls back everything and stops.
                            if (dtembup.Rows.Count == 0)
                            {
                                MessageBox.Show("Problème : elements bons de receptions rattachés aux factures du dossier non trouvés.\nTraitement abandonné ");
                                bd.Trans.Rollback();
                                bd.Cmd.Connection.Close();
                                return;

                            }
                            bd.AjouterParam("@datoday", DateTime.Today);
                            bd.AjouterParam("@util", Class_user._id);

                            // Only the single-band layout is handled; the multi-band layout rolls
                            // back with a message.
                            foreach (DataRow row2 in dtembup.Rows)
                            {
                                if (ultraGrid.DisplayLayout.Bands[1].Hidden)
                                {
                                    decimal _qte = Convert.ToDecimal(row2["ebc_qte_comptee"]);
                                    bd.AjouterParam("@qte", _qte);
                                    bd.AjouterParam("@art", Convert.ToInt32(row2["ebc_art"]));
                                    // The store comes from dt_fac, matched on the receipt's
                                    // ebc_dossier.
                                    bd.AjouterParam("@stock", Convert.ToInt32(dt_fac.Select("fa_enregistrement=" + row2["ebc_dossier"].ToString())[0]["fa_stock"]));
                                    bd.Cmd.CommandText = " if not exists (select sa_stock from stock_article where sa_stock=@stock and sa_art=@art) " +
                                                         " insert into stock_article (sa_stock,sa_art,sa_ref,sa_qte,sa_date_control,sa_dernier_mvt)" +
                                                         " values(@stock,@art,null,@qte,null,@date) " +
                                                         " else update stock_article set sa_qte=sa_qte+@qte " +
                                                         "where sa_art=@art and sa_stock=@stock ";
                                    bd.Cmd.ExecuteNonQuery();
                                    // Position snapshots get the quantity only; the value was
                                    // already added with the articles.
                                    bd.Cmd.CommandText =
                                        "update position_stock set ps_qte=ps_qte+@qte where ps_art=@art and ps_date>=@date " +
                                        " and ps_stock=@stock";
                                    bd.Cmd.ExecuteNonQuery();
                                }
                                else
                                {
                                    MessageBox.Show("Traitement à faire si plusieurs band avec différents ra_id...");
                                    bd.Trans.Rollback();
                                    bd.Cmd.Connection.Close();
                                    return;
                                }
                            }
                        }

                        // Everything written above becomes permanent together here.
                        bd.Trans.Commit();
                        bd.Cmd.Connection.Close();

                        // After the commit the standard path opens the import confirmation for
                        // _num_fac; the habitat path shows the purchase numbers to write on each
                        // invoice.
                        if (!type_habitat)
                        {
                            Form_conf_import frm_conf_import = new Form_conf_import(_num_fac);
                            frm_conf_import.ShowDialog();
                        }
                        else
                        {
                            divers.Form_message frm = new divers.Form_message(
                                "Veuillez noter ces numéros d'enregistrement sur chaque facture concernée : " + mess_bonnes_hab,
                                Color.OrangeRed, 400, 1000);
                            frm.ShowDialog();
                        }
                        // Recalculates the average purchase price from the dossier date, outside
                        // the transaction.
                        ClassArticle.RecalculPump(false, date);
                        // Setting DialogResult closes a form shown modally and tells the caller
                        // the dossier was validated.
                        DialogResult = DialogResult.OK;
                    }
                    catch (DbException df)
                    {
                        // Database errors roll back the transaction when one was started and are
                        // logged.
                        if (bd.Trans != null)
                            bd.Trans.Rollback();
                        bd.Cmd.Connection.Close();
                        ClassErreur.Erreur(df.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                    }
                    catch (Exception er)
                    {
                        // Other exceptions are logged without a rollback call; the finally block
                        // closes the connection in every case.
                        ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                    }
                    finally
                    {
                        bd.Cmd.Connection.Close();
                    }


                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Prints the grid with the form title, print date, company names, both coefficients and
        /// the suppliers in the header; an empty grid prints nothing.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                if (ultraGrid.Rows.Count != 0)
                {
                    // Margins of 40 hundredths of an inch on every side.
                    int margin = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = margin;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = margin;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = margin;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = margin;

                    ultraGridPrintDocument1.DocumentName = this.Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                    ultraGridPrintDocument1.Header.TextLeft += "\n";
                    // The coefficients printed are the label texts, that is the values read from
                    // the dossier.
                    ultraGridPrintDocument1.Header.TextLeft += "\nCoeff Port = " + coeff1_ultraLabel4.Text + " ; " +
                                                                    "Coeff Port + Frais = " + coeff2_ultraLabel5.Text;
                    ultraGridPrintDocument1.Header.TextLeft += ("\nFournisseur(s) :" + _fourn);
                    ultraGridPrintDocument1.Header.TextLeft += "\n\n";


                    // Printing starts only when the print dialog returns OK.
                    printDialog1.Document = ultraGridPrintDocument1;
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                        ultraGridPrintDocument1.Print();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Exports the grid to an Excel file named after the form title.
        /// </summary>
        private void Excel()
        {
            try
            {
                // The title is normalised to be usable as a file name.
                saveFileDialog1.FileName = BraleZo.ComptaPaye.Class_var.NormaliserNomFichier(this.Text + ".xlsx");
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Formula columns such as Coeff are written as values, not as formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Runs when ea_art is set on a row: loads the article of the active row and, for type "V",
        /// adds its reference child rows.
        /// </summary>
        private void TraiterType()
        {
            try
            {
                ClassArticle article =
                    new ClassArticle(
                        Convert.ToInt32(ultraGrid.ActiveRow.Cells["ea_art"].Value),
                        null);
                string s = "";
                // Type "C" needs nothing; type "V" gets its colour/size references.
                switch (article.art_type.Trim())
                {
                    case "C":
                        break;
                    case "V":
                        ChercherRefVet();
                        break;
                    default:
                        if (article.art_capacite != 0)
                        {
                            s = s + article.art_capacite.ToString() + " " + article.art_unite;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Adds one child row per reference of the active row's article, with colour and size,
        /// followed by a TOTAL row.
        /// </summary>
        private void ChercherRefVet()
        {
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                                         Class_var.Get_serveur(), Class_var.Get_instance());
                // References come out by colour, then size order, then size id, which gives the
                // child rows their display order.
                bd.Cmd.CommandText =
                    "select ra_id,ra_ref,taille_libelle,coul_libelle from ref_article " +
                    " join prop_vetement on pv_art=ra_art and pv_ref=ra_id and ra_art=@art " +
                    " join taille on taille_id=pv_taille " +
                    " join couleur on pv_couleur=coul_id " +
                    " order by  coul_id asc,taille_ordre asc ,taille_id asc ";
                int _article = Convert.ToInt32(ultraGrid.ActiveRow.Cells["ea_art"].Value);
                bd.AjouterParam("@art", _article);
                bd.DataAdapter.SelectCommand = bd.Cmd;

                DataTable dt = new DataTable();
                bd.DataAdapter.Fill(dt);
                foreach (DataRow row in dt.Rows)
                {
                    // Each reference becomes a child row keeping ra_id; the loading code and
                    // Enregistrer match purchase lines and stock lines on that ra_id.
                    UltraGridRow rw = ultraGrid.DisplayLayout.Bands[1].AddNew();
                    rw.Cells["ra_id"].Value = row["ra_id"];
                    rw.Cells["ra_ref"].Value = row["ra_ref"];
                    rw.Cells["couleur"].Value = row["coul_libelle"];
                    rw.Cells["taille"].Value = row["taille_libelle"];
                }
                // The closing TOTAL row is tagged "total"; its Tag keeps it out of sums and stock
                // writes, and as the last child it receives the quantity total.
                UltraGridRow rw2 = ultraGrid.DisplayLayout.Bands[1].AddNew();
                rw2.Cells["ra_ref"].Value = "TOTAL";
                rw2.Activation = Activation.ActivateOnly;
                rw2.Tag = "total";
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Resets every row's cost amount from its HT: manual split starts at the bare HT (charges
        /// are typed in "Frais HT"), uniform split applies _coeff1; 100.00 with 1.2 gives 120.00.
        /// Each write fires AfterCellUpdate, which refreshes totals and unit costs.
        /// </summary>
        private void Calculer_revient(bool manuel)
        {
            try
            {
                // Transport coefficients and restored amounts from loading are replaced by these
                // values.
                if (manuel)
                {
                    foreach (UltraGridRow row in ultraGrid.Rows)
                    {
                        row.Cells["mt_revient"].Value = Convert.ToDecimal(row.Cells["ea_ht"].Value);
                    }
                }
                else
                {
                    foreach (UltraGridRow row in ultraGrid.Rows)
                    {
                        row.Cells["mt_revient"].Value = Math.Round(Convert.ToDecimal(row.Cells["ea_ht"].Value)
                                                                   * _coeff1, 2, MidpointRounding.AwayFromZero);
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Enter commits the typed value and moves on with a TAB.
        /// </summary>
        private void UltraGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (ultraGrid.ActiveCell.Text.Trim() != "")
                    {
                        // Dots become commas so decimals typed with a point parse under a
                        // comma-decimal culture.
                        ultraGrid.ActiveCell.Value = ultraGrid.ActiveCell.Text.Replace(".", ",");
                        SendKeys.Send("{TAB}");
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Keeps the row consistent after an edit: a new cost amount recomputes unit costs and
        /// coefficients, a new coefficient or TTC price recomputes the other price figures, and
        /// child quantities refresh the TOTAL row.
        /// </summary>
        private void UltraGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            try
            {
                // The recalculation branches stay idle while Charger_infos_fac fills the grid.
                if (!_init)
                {
                    // Replacing the dot fires this handler again for the same cell; the new text
                    // has no dot, so the replacement goes no further.
                    if (e.Cell.Column.Key != "ref" && e.Cell.Column.Key != "libelle"
                        && e.Cell.Text.Contains("."))
                    {
                        e.Cell.Value = e.Cell.Text.Replace(".", ",");
                    }
                    // A new cost amount refreshes the totals and, when the row has a non-zero
                    // quantity and no other recalculation is running, its unit costs and
                    // coefficients.
                    if (e.Cell.Column.Key == "mt_revient")
                    {
                        Calcul_tot_ht();
                        decimal qte = 1;
                        // An empty or zero quantity leaves unit costs and coefficients unchanged.
                        if (ultraGrid.Rows[e.Cell.Row.Index].Cells["ea_qte"].Value != DBNull.Value &&
                            Convert.ToDecimal(ultraGrid.Rows[e.Cell.Row.Index].Cells["ea_qte"].Value) != 0
                             && calc_coeff)
                        {
                            calc_coeff = false;
                            qte = Convert.ToDecimal(ultraGrid.Rows[e.Cell.Row.Index].Cells["ea_qte"].Value);
                            decimal frais = 0;
                            if (ultraGrid.Rows[e.Cell.Row.Index].Cells["ecotaxeunit"].Value != null &&
                                ultraGrid.Rows[e.Cell.Row.Index].Cells["ecotaxeunit"].Value != DBNull.Value)
                            {
                                frais = Convert.ToDecimal(ultraGrid.Rows[e.Cell.Row.Index].Cells["ecotaxeunit"].Value);
                            }
                            // 276.00 for 10 units with 0.50 ecotax gives 28.1; a negative result
                            // is written after the warning, and Enregistrer refuses to save it.
                            decimal pruht1 = Math.Round(Convert.ToDecimal(e.Cell.Value) / qte +
                                                  frais,
                                                  4, MidpointRounding.AwayFromZero);

                            if (pruht1 < 0)
                            {
                                MessageBox.Show("Vous ne pouvez pas avoir un prix de revient négatif !!!");
                            }

                            ultraGrid.Rows[e.Cell.Row.Index].Cells["pruht1"].Value = pruht1;
                            // pruht2 follows from the ratio: 28.1 × 1.25 gives 35.125.
                            decimal pruht2 = Math.Round(pruht1 * ratio_coeff, 4, MidpointRounding.AwayFromZero);
                            ultraGrid.Rows[e.Cell.Row.Index].Cells["pruht2"].Value = pruht2;


                            // HT sale price from the row's TTC price and the article's VAT rate;
                            // 60.00 at 20 gives 50.00.
                            decimal art_pvttc = Math.Round(Convert.ToDecimal(ultraGrid.Rows[e.Cell.Row.Index].Cells["puvttc"].Value)
                                                           / (1 + Convert.ToDecimal(
                                                               Class_params.data.gestion_comm1.TVA.Select("tva_id=" + Class_params.data.gestion_comm1.article.Select("art_id=" +
                                                                   ultraGrid.Rows[e.Cell.Row.Index].Cells["ea_art"].Value.ToString())[0]["art_tva"].ToString())[0]["tva_taux"]) / 100), 2, MidpointRounding.AwayFromZero);

                            // 50.00 / 28.1 gives 1.7794 and 50.00 / 35.125 gives 1.4235.
                            decimal coeff1 = Math.Round(art_pvttc / pruht1, 4, MidpointRounding.AwayFromZero);
                            decimal coeff2 = Math.Round(art_pvttc / pruht2, 4, MidpointRounding.AwayFromZero);
                            // The flag stays false while the coefficients are written, so their
                            // own branches do not recompute the TTC price.
                            calc_coeff = false;
                            ultraGrid.Rows[e.Cell.Row.Index].Cells["coeff1"].Value = coeff1;
                            ultraGrid.Rows[e.Cell.Row.Index].Cells["coeff2"].Value = coeff2;
                            calc_coeff = true;
                        }
                    }
                    // A typed coefficient fixes the HT sale price: pruht1 × coefficient, then TTC
                    // with the article's rate, and coeff2 follows. Example: 28.1 × 2 = 56.2, TTC
                    // at 20 gives 67.44, coeff2 = 56.2 / 35.125 = 1.6.
                    if (e.Cell.Column.Key == "coeff1")
                    {
                        if (calc_coeff)
                        {
                            calc_coeff = false;
                            // The HT sale price is kept unrounded for the second coefficient.
                            decimal pr = Convert.ToDecimal(ultraGrid.Rows[e.Cell.Row.Index].Cells["pruht1"].Value) * Convert.ToDecimal(e.Cell.Value);
                            decimal art_app = Math.Round(pr * (1 + Convert.ToDecimal(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + Class_params.data.gestion_comm1.article.Select("art_id=" +
                                ultraGrid.Rows[e.Cell.Row.Index].Cells["ea_art"].Value.ToString())[0]["art_tva"].ToString())[0]["tva_taux"]) / 100), 2, MidpointRounding.AwayFromZero);
                            ultraGrid.Rows[e.Cell.Row.Index].Cells["puvttc"].Value = art_app;
                            // Writing coeff2 while the flag is false keeps the coeff2 branch idle.
                            decimal coef_2 = Math.Round(pr / Convert.ToDecimal(ultraGrid.Rows[e.Cell.Row.Index].Cells["pruht2"].Value), 4, MidpointRounding.AwayFromZero);
                            ultraGrid.Rows[e.Cell.Row.Index].Cells["coeff2"].Value = coef_2;
                            calc_coeff = true;
                        }
                    }
                    else if (e.Cell.Column.Key == "coeff2")
                    {
                        // Mirror of the coeff1 branch: pruht2 × coefficient gives the HT sale
                        // price, TTC follows, and coeff1 = HT / pruht1.
                        if (calc_coeff)
                        {
                            calc_coeff = false;
                            decimal pr2 = Convert.ToDecimal(ultraGrid.Rows[e.Cell.Row.Index].Cells["pruht2"].Value) * Convert.ToDecimal(e.Cell.Value);
                            decimal art_app = Math.Round(pr2 * (1 + Convert.ToDecimal(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + Class_params.data.gestion_comm1.article.Select("art_id=" +
                                ultraGrid.Rows[e.Cell.Row.Index].Cells["ea_art"].Value.ToString())[0]["art_tva"].ToString())[0]["tva_taux"]) / 100), 2, MidpointRounding.AwayFromZero);
                            ultraGrid.Rows[e.Cell.Row.Index].Cells["puvttc"].Value = art_app;
                            decimal coef_1 = Math.Round(pr2 / Convert.ToDecimal(ultraGrid.Rows[e.Cell.Row.Index].Cells["pruht1"].Value), 4, MidpointRounding.AwayFromZero);
                            ultraGrid.Rows[e.Cell.Row.Index].Cells["coeff1"].Value = coef_1;
                            calc_coeff = true;
                        }
                    }
                    else if (e.Cell.Column.Key == "puvttc")
                    {
                        // A typed TTC price is brought back to HT, unrounded, and both
                        // coefficients recomputed; 72.00 at 20 gives 60, and 60 / 28.1 gives
                        // 2.1352.
                        if (calc_coeff)
                        {
                            calc_coeff = false;
                            decimal art_app = Convert.ToDecimal(e.Cell.Value) /
                                              (1 + Convert.ToDecimal(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + Class_params.data.gestion_comm1.article.Select("art_id=" +
                                                ultraGrid.Rows[e.Cell.Row.Index].Cells["ea_art"].Value.ToString())[0]["art_tva"].ToString())[0]["tva_taux"]) / 100);
                            decimal coef_1 = Math.Round(art_app / Convert.ToDecimal(ultraGrid.Rows[e.Cell.Row.Index].Cells["pruht1"].Value), 4, MidpointRounding.AwayFromZero);
                            ultraGrid.Rows[e.Cell.Row.Index].Cells["coeff1"].Value = coef_1;
                            decimal coef_2 = Math.Round(art_app / Convert.ToDecimal(ultraGrid.Rows[e.Cell.Row.Index].Cells["pruht2"].Value), 4, MidpointRounding.AwayFromZero);
                            ultraGrid.Rows[e.Cell.Row.Index].Cells["coeff2"].Value = coef_2;
                            calc_coeff = true;
                        }
                    }
                    else if (e.Cell.Column.Key == "Frais HT")
                    {
                        // Only in manual split: a typed charge makes the cost amount HT plus
                        // charge (100.00 + 15.00 gives 115.00), which fires the mt_revient branch.
                        if (repartition_manuelle)
                            if (e.Cell.Value != null && e.Cell.Value != DBNull.Value)
                            {
                                e.Cell.Row.Cells["mt_revient"].Value = Convert.ToDecimal(e.Cell.Row.Cells["ea_ht"].Value)
                                                             + Convert.ToDecimal(e.Cell.Value);
                            }
                    }
                    else if (e.Cell.Column.Key == "pruht1")
                    {
                        // Each change of pruht1 is compared with art_puaht using the same
                        // threshold as Calcul_tot_ht; a gap above it colours both cells and warns
                        // for this row, otherwise the colours return to transparent.
                        var pr = Convert.ToDecimal(e.Cell.Row.Cells["pruht1"].Value);
                        var ipr = Convert.ToDecimal(e.Cell.Row.Cells["art_puaht"].Value);
                        if (Math.Abs((pr - ipr) / ipr * 100) > taux_max_diff)
                        {
                            e.Cell.Row.Cells["pruht1"].Appearance.BackColor = 
                                e.Cell.Row.Cells["art_puaht"].Appearance.BackColor = Color.OrangeRed;
                            MessageBox.Show(
                                "Vous avez des lignes avec des prix dont la variation est supérieure à " + taux_max_diff + 
                                " %\nVous devriez vérifier que vous n'avez pas fait d'erreur !");
                        }
                        else
                        {
                            e.Cell.Row.Cells["pruht1"].Appearance.BackColor = e.Cell.Row.Cells["art_puaht"].Appearance.BackColor = Color.Transparent;
                        }
                    }
                        else if (e.Cell.Column.Key == "mt_revient_coeff")
                    {
                        // The typed transit amount times the coefficient box gives the cost
                        // amount.
                        decimal _new = 1;
                        try
                        {
                            // A coefficient that does not parse shows a message and leaves the
                            // multiplier at 1.
                            _new = Convert.ToDecimal(coeff_textBox1.Text.Replace(".", ","));
                        }
                        catch (Exception)
                        {
                            MessageBox.Show("Vous devez entrer un nombre décimal !");
                            coeff_checkBox1.Focus();
                        }
                        // 1000.00 × 1.2 gives 1200.00, written as mt_revient, which fires that
                        // branch.
                        decimal mt = Math.Round(_new * Convert.ToDecimal(e.Cell.Text.Replace(".", ",")), 2, MidpointRounding.AwayFromZero);
                        e.Cell.Row.Cells["mt_revient"].Value = mt;
                    }
                }
                // Runs even during loading, so setting ea_art on a new row builds its reference
                // children.
                if (e.Cell.Column.Key == "ea_art")
                {
                    TraiterType();
                }

                // A child quantity change (the TOTAL row excluded) adds all untagged child
                // quantities and writes the sum into the last child, the TOTAL row.
                if (e.Cell.Band.Index == 1
                    && e.Cell.Column.Key == "Qté" && e.Cell.Row.Tag == null)
                {
                    decimal totqte = 0;
                    foreach (UltraGridRow row1 in e.Cell.Row.ParentRow.ChildBands[0].Rows)
                    {
                        if (row1.Cells["Qté"].Value != null && row1.Cells["Qté"].Value != DBNull.Value
                            && row1.Tag == null)
                        {
                            totqte = totqte + Convert.ToDecimal(row1.Cells["Qté"].Value);
                        }
                    }
                    // The TOTAL row has a Tag, so writing into it does not start this summing
                    // again.
                    ultraGrid.ActiveRow.ParentRow.ChildBands[0].Rows[ultraGrid.ActiveRow.ParentRow.ChildBands[0].Rows.Count - 1].Cells["Qté"].Value = totqte;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }

        }
        /// <summary>
        /// Moves focus straight into editing: an editable cell enters edit mode, a read-only one
        /// sends TAB to reach the next cell.
        /// </summary>
        private void UltraGrid_AfterCellActivate(object sender, EventArgs e)
        {
            try
            {
                // ActivateOnly columns such as the reference cannot enter edit mode, so activating
                // the first reference cell on load moves on at once.
                if (ultraGrid.ActiveCell.CanEnterEditMode == true)
                {
                    ultraGrid.PerformAction(UltraGridAction.EnterEditMode);

                }
                else
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Loading waits for Load so the grid and its bands exist before being filled.
        /// </summary>
        private void Form_recalcul_prix_import_Load(object sender, EventArgs e)
        {
            Charger_infos_fac();
        }
        private void Enr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Enregistrer();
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
        /// KeyPreview is set on the form, so Ctrl+P prints and Ctrl+X exports from any control.
        /// </summary>
        private void Form_recalcul_prix_import_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {
                    if (e.KeyCode == Keys.P)
                    {
                        Imprimer();
                    }
                    else if (e.KeyCode == Keys.X)
                    {
                        Excel();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Switches the charge split and resets the cost amounts; ignored in view mode.
        /// </summary>
        private void Frais_toolStripComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!_visu)
                {
                    // Index 0 is uniform (coefficient applied, charge column hidden); index 1 is
                    // manual (bare HT, charge column shown).
                    if (frais_toolStripComboBox1.SelectedIndex == 0)
                    {
                        //uniforme
                        repartition_manuelle = false;
                        Calculer_revient(false);
                        ultraGrid.DisplayLayout.Bands[0].Columns["Frais HT"].Hidden = true;
                    }
                    else
                    {
                        //manuelle
                        repartition_manuelle = true;
                        Calculer_revient(true);
                        ultraGrid.DisplayLayout.Bands[0].Columns["Frais HT"].Hidden = false;
                    }

                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        private void UltraGrid_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
        }
        /// <summary>
        /// Shows or hides the transit panel and the "Mt Revient Transit" column; checking the box
        /// does not change any amount by itself.
        /// </summary>
        private void coeff_checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (coeff_checkBox1.Checked)
            {
                coef_panel1.Visible = coeff_textBox1.Visible = true;
                ultraGrid.DisplayLayout.Bands[0].Columns["mt_revient_coeff"].Hidden = false;
            }
            else
            {
                coef_panel1.Visible = coeff_textBox1.Visible = false;
                ultraGrid.DisplayLayout.Bands[0].Columns["mt_revient_coeff"].Hidden = true;
            }
        }
        /// <summary>
        /// Recomputes the coefficient when the user leaves the amount box.
        /// </summary>
        private void mt_dossier_textBox1_Validated(object sender, EventArgs e)
        {
            Calculer_Coeff_transit();
        }
        /// <summary>
        /// Enter recomputes at once without leaving the box.
        /// </summary>
        private void mt_dossier_textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Calculer_Coeff_transit();
            }
        }
        /// <summary>
        /// Each change of the coefficient text is reapplied to all rows with a transit amount.
        /// </summary>
        private void coeff_textBox1_TextChanged(object sender, EventArgs e)
        {
            Calculer_montants_coeff();
        }
        #region Code généré par le Concepteur Windows Form
        /// <summary>
        /// Disposes the components container, which holds the data source, Excel exporter, print
        /// document and calc manager created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(Form_recalcul_prix_import));
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 =
                new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ref_ultraGridColumn1 =
                new Infragistics.Win.UltraWinGrid.UltraGridColumn("ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ea_art_ultraGridColumn =
                new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ea_ligne_ultraGridColumn =
                new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ea_qte_ultraGridColumn =
                new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_qte");
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ea_ht_ultraGridColumn =
                new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_ht");
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn puaht_ultraGridColumn =
                new Infragistics.Win.UltraWinGrid.UltraGridColumn("puaht");
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn libelle_ultraGridColumn =
                new Infragistics.Win.UltraWinGrid.UltraGridColumn("libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn pruht1_ultraGridColumn =
                new Infragistics.Win.UltraWinGrid.UltraGridColumn("pruht1");
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn pruht2_ultraGridColumn =
                new Infragistics.Win.UltraWinGrid.UltraGridColumn("pruht2");
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn coeff1_ultraGridColumn =
                new Infragistics.Win.UltraWinGrid.UltraGridColumn("coeff1");
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn coeff2_ultraGridColumn =
                new Infragistics.Win.UltraWinGrid.UltraGridColumn("coeff2");
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn puvttc_ultraGridColumn =
                new Infragistics.Win.UltraWinGrid.UltraGridColumn("puvttc");
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn mt_revient_ultraGridColumn =
                new Infragistics.Win.UltraWinGrid.UltraGridColumn("mt_revient");
            Infragistics.Win.UltraWinGrid.UltraGridColumn stk_ultraGridColumn =
                new Infragistics.Win.UltraWinGrid.UltraGridColumn("stk");
            Infragistics.Win.UltraWinGrid.UltraGridColumn fourn_ultraGridColumn =
                new Infragistics.Win.UltraWinGrid.UltraGridColumn("fourn");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ea_fac_ultraGridColumn =
                new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ecotaxeunit_ultraGridColumn =
                new Infragistics.Win.UltraWinGrid.UltraGridColumn("ecotaxeunit");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn totecotaxe_ultraGridColumn =
                new Infragistics.Win.UltraWinGrid.UltraGridColumn("totecotaxe");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn Frais_HT =
                new Infragistics.Win.UltraWinGrid.UltraGridColumn("Frais HT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn art_puaht_ultraGridColumn =
                new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_puaht");
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn Band_1 =
                new Infragistics.Win.UltraWinGrid.UltraGridColumn("Band 1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn
                mt_revient_coeff_ultraGridColumn =
                    new Infragistics.Win.UltraWinGrid.UltraGridColumn("mt_revient_coeff", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn Coeff =
                new Infragistics.Win.UltraWinGrid.UltraGridColumn("Coeff", 1);
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 =
                new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 1", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ra_id_ultraGridColumn =
                new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ra_ref_ultraGridColumn =
                new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Couleur =
                new Infragistics.Win.UltraWinGrid.UltraGridColumn("Couleur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Taille =
                new Infragistics.Win.UltraWinGrid.UltraGridColumn("Taille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Qté =
                new Infragistics.Win.UltraWinGrid.UltraGridColumn("Qté");
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataBand ultraDataBand1 =
                new Infragistics.Win.UltraWinDataSource.UltraDataBand("Band 1");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ra_id_ultraDataColumn =
                new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ra_id");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ra_ref_ultraDataColumn =
                new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ra_ref");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn Couleur1 =
                new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Couleur");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn Taille1 =
                new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Taille");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn Qté1 =
                new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Qté");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ref_ultraDataColumn =
                new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ref");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ea_art_ultraDataColumn =
                new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ea_art");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ea_ligne_ultraDataColumn =
                new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ea_ligne");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ea_qte_ultraDataColumn =
                new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ea_qte");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ea_ht_ultraDataColumn =
                new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ea_ht");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn puaht_ultraDataColumn =
                new Infragistics.Win.UltraWinDataSource.UltraDataColumn("puaht");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn libelle_ultraDataColumn =
                new Infragistics.Win.UltraWinDataSource.UltraDataColumn("libelle");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn pruht1_ultraDataColumn =
                new Infragistics.Win.UltraWinDataSource.UltraDataColumn("pruht1");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn pruht2_ultraDataColumn =
                new Infragistics.Win.UltraWinDataSource.UltraDataColumn("pruht2");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn coeff1_ultraDataColumn =
                new Infragistics.Win.UltraWinDataSource.UltraDataColumn("coeff1");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn coeff2_ultraDataColumn =
                new Infragistics.Win.UltraWinDataSource.UltraDataColumn("coeff2");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn puvttc_ultraDataColumn =
                new Infragistics.Win.UltraWinDataSource.UltraDataColumn("puvttc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn mt_revient_ultraDataColumn =
                new Infragistics.Win.UltraWinDataSource.UltraDataColumn("mt_revient");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn stk_ultraDataColumn =
                new Infragistics.Win.UltraWinDataSource.UltraDataColumn("stk");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn fourn_ultraDataColumn =
                new Infragistics.Win.UltraWinDataSource.UltraDataColumn("fourn");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ea_fac_ultraDataColumn =
                new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ea_fac");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ecotaxeunit_ultraDataColumn =
                new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ecotaxeunit");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn totecotaxe_ultraDataColumn =
                new Infragistics.Win.UltraWinDataSource.UltraDataColumn("totecotaxe");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn Frais_HT1 =
                new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Frais HT");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn art_puaht_ultraDataColumn =
                new Infragistics.Win.UltraWinDataSource.UltraDataColumn("art_puaht");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.coef_panel1 = new System.Windows.Forms.Panel();
            this.mt_dossier_textBox1 = new System.Windows.Forms.TextBox();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.coeff_textBox1 = new System.Windows.Forms.TextBox();
            this.coeff_checkBox1 = new System.Windows.Forms.CheckBox();
            this.frais_ht_ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.coeff2_ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.coeff1_ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ht_calc_ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ht_saisi_ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.enr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.frais_toolStripComboBox1 = new System.Windows.Forms.ToolStripComboBox();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.coeff_ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.calc_coeff_2_ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.calc_coeff1_ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraCalcManager1 = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
            ((System.ComponentModel.ISupportInitialize) (this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            this.coef_panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.coeff_ultraGroupBox1)).BeginInit();
            this.coeff_ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.ultraCalcManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox4
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Rectangular;
            appearance1.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance1;
            this.ultraGroupBox4.Controls.Add(this.coef_panel1);
            this.ultraGroupBox4.Controls.Add(this.coeff_checkBox1);
            this.ultraGroupBox4.Controls.Add(this.frais_ht_ultraLabel5);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox4.Controls.Add(this.coeff2_ultraLabel5);
            this.ultraGroupBox4.Controls.Add(this.coeff1_ultraLabel4);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox4.Controls.Add(this.ht_calc_ultraLabel5);
            this.ultraGroupBox4.Controls.Add(this.ht_saisi_ultraLabel4);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox4.Location = new System.Drawing.Point(2, 27);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(988, 118);
            this.ultraGroupBox4.TabIndex = 51;
            // 
            // coef_panel1
            // 
            this.coef_panel1.BackColor = System.Drawing.Color.Transparent;
            this.coef_panel1.Controls.Add(this.mt_dossier_textBox1);
            this.coef_panel1.Controls.Add(this.ultraLabel8);
            this.coef_panel1.Controls.Add(this.ultraLabel5);
            this.coef_panel1.Controls.Add(this.coeff_textBox1);
            this.coef_panel1.Location = new System.Drawing.Point(440, 67);
            this.coef_panel1.Name = "coef_panel1";
            this.coef_panel1.Size = new System.Drawing.Size(542, 45);
            this.coef_panel1.TabIndex = 60;
            this.coef_panel1.Visible = false;
            // 
            // mt_dossier_textBox1
            // 
            this.mt_dossier_textBox1.Location = new System.Drawing.Point(137, 10);
            this.mt_dossier_textBox1.Name = "mt_dossier_textBox1";
            this.mt_dossier_textBox1.Size = new System.Drawing.Size(152, 26);
            this.mt_dossier_textBox1.TabIndex = 62;
            this.mt_dossier_textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mt_dossier_textBox1_KeyDown);
            this.mt_dossier_textBox1.Validated += new System.EventHandler(this.mt_dossier_textBox1_Validated);
            // 
            // ultraLabel8
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextHAlignAsString = "Right";
            this.ultraLabel8.Appearance = appearance3;
            this.ultraLabel8.Location = new System.Drawing.Point(3, 3);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(128, 39);
            this.ultraLabel8.TabIndex = 61;
            this.ultraLabel8.Text = "Montant dossier transitaire  HT :";
            // 
            // ultraLabel5
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.TextHAlignAsString = "Right";
            this.ultraLabel5.Appearance = appearance12;
            this.ultraLabel5.Location = new System.Drawing.Point(314, 13);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(67, 23);
            this.ultraLabel5.TabIndex = 60;
            this.ultraLabel5.Text = "Coeff :";
            // 
            // coeff_textBox1
            // 
            this.coeff_textBox1.Location = new System.Drawing.Point(387, 10);
            this.coeff_textBox1.Name = "coeff_textBox1";
            this.coeff_textBox1.Size = new System.Drawing.Size(152, 26);
            this.coeff_textBox1.TabIndex = 59;
            this.coeff_textBox1.TextChanged += new System.EventHandler(this.coeff_textBox1_TextChanged);
            // 
            // coeff_checkBox1
            // 
            this.coeff_checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.coeff_checkBox1.Location = new System.Drawing.Point(17, 67);
            this.coeff_checkBox1.Name = "coeff_checkBox1";
            this.coeff_checkBox1.Size = new System.Drawing.Size(416, 49);
            this.coeff_checkBox1.TabIndex = 58;
            this.coeff_checkBox1.Text = "Calcul du montant de revient par application d\'un coeff ( si  total dossier transit" +
                "aire différent)";
            this.coeff_checkBox1.UseVisualStyleBackColor = false;
            this.coeff_checkBox1.CheckedChanged += new System.EventHandler(this.coeff_checkBox1_CheckedChanged);
            // 
            // frais_ht_ultraLabel5
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.TextHAlignAsString = "Left";
            this.frais_ht_ultraLabel5.Appearance = appearance7;
            this.frais_ht_ultraLabel5.Location = new System.Drawing.Point(161, 12);
            this.frais_ht_ultraLabel5.Name = "frais_ht_ultraLabel5";
            this.frais_ht_ultraLabel5.Size = new System.Drawing.Size(151, 23);
            this.frais_ht_ultraLabel5.TabIndex = 57;
            this.frais_ht_ultraLabel5.Text = "0,00";
            // 
            // ultraLabel4
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.TextHAlignAsString = "Right";
            this.ultraLabel4.Appearance = appearance8;
            this.ultraLabel4.Location = new System.Drawing.Point(6, 12);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(149, 23);
            this.ultraLabel4.TabIndex = 56;
            this.ultraLabel4.Text = "FRAIS PORT HT  :";
            // 
            // coeff2_ultraLabel5
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.TextHAlignAsString = "Left";
            this.coeff2_ultraLabel5.Appearance = appearance9;
            this.coeff2_ultraLabel5.Location = new System.Drawing.Point(501, 41);
            this.coeff2_ultraLabel5.Name = "coeff2_ultraLabel5";
            this.coeff2_ultraLabel5.Size = new System.Drawing.Size(90, 23);
            this.coeff2_ultraLabel5.TabIndex = 55;
            this.coeff2_ultraLabel5.Text = "0,00";
            // 
            // coeff1_ultraLabel4
            // 
            appearance20.BackColor = System.Drawing.Color.Transparent;
            appearance20.TextHAlignAsString = "Left";
            this.coeff1_ultraLabel4.Appearance = appearance20;
            this.coeff1_ultraLabel4.Location = new System.Drawing.Point(501, 12);
            this.coeff1_ultraLabel4.Name = "coeff1_ultraLabel4";
            this.coeff1_ultraLabel4.Size = new System.Drawing.Size(90, 23);
            this.coeff1_ultraLabel4.TabIndex = 54;
            this.coeff1_ultraLabel4.Text = "0,00";
            // 
            // ultraLabel6
            // 
            appearance21.BackColor = System.Drawing.Color.Transparent;
            appearance21.TextHAlignAsString = "Right";
            this.ultraLabel6.Appearance = appearance21;
            this.ultraLabel6.Location = new System.Drawing.Point(186, 41);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(309, 23);
            this.ultraLabel6.TabIndex = 53;
            this.ultraLabel6.Text = "COEFFICIENT FRAIS FICHE ARTICLE :";
            // 
            // ht_calc_ultraLabel5
            // 
            appearance15.BackColor = System.Drawing.Color.Transparent;
            appearance15.TextHAlignAsString = "Right";
            this.ht_calc_ultraLabel5.Appearance = appearance15;
            this.ht_calc_ultraLabel5.Location = new System.Drawing.Point(838, 41);
            this.ht_calc_ultraLabel5.Name = "ht_calc_ultraLabel5";
            this.ht_calc_ultraLabel5.Size = new System.Drawing.Size(126, 23);
            this.ht_calc_ultraLabel5.TabIndex = 52;
            this.ht_calc_ultraLabel5.Text = "0,00";
            // 
            // ht_saisi_ultraLabel4
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            appearance16.TextHAlignAsString = "Right";
            this.ht_saisi_ultraLabel4.Appearance = appearance16;
            this.ht_saisi_ultraLabel4.Location = new System.Drawing.Point(838, 12);
            this.ht_saisi_ultraLabel4.Name = "ht_saisi_ultraLabel4";
            this.ht_saisi_ultraLabel4.Size = new System.Drawing.Size(126, 23);
            this.ht_saisi_ultraLabel4.TabIndex = 51;
            this.ht_saisi_ultraLabel4.Text = "0,00";
            // 
            // ultraLabel2
            // 
            appearance17.BackColor = System.Drawing.Color.Transparent;
            appearance17.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance17;
            this.ultraLabel2.Location = new System.Drawing.Point(651, 41);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(181, 23);
            this.ultraLabel2.TabIndex = 50;
            this.ultraLabel2.Text = "TOTAL HT CALCULE :";
            // 
            // ultraLabel3
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            appearance18.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance18;
            this.ultraLabel3.Location = new System.Drawing.Point(318, 12);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(177, 23);
            this.ultraLabel3.TabIndex = 50;
            this.ultraLabel3.Text = "COEFFICIENT PORT :";
            // 
            // ultraLabel1
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            appearance19.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance19;
            this.ultraLabel1.Location = new System.Drawing.Point(680, 12);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(152, 23);
            this.ultraLabel1.TabIndex = 49;
            this.ultraLabel1.Text = "TOTAL HT SAISI :";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
                {
                    this.impr_toolStripButton1,
                    this.excel_toolStripButton1,
                    this.toolStripSeparator1,
                    this.enr_toolStripButton1,
                    this.toolStripSeparator2,
                    this.toolStripLabel1,
                    this.frais_toolStripComboBox1
                });
            this.toolStrip1.Location = new System.Drawing.Point(2, 2);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(988, 25);
            this.toolStrip1.TabIndex = 52;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // impr_toolStripButton1
            // 
            this.impr_toolStripButton1.Image = ((System.Drawing.Image) (resources.GetObject("impr_toolStripButton1.Image")));
            this.impr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Size = new System.Drawing.Size(143, 22);
            this.impr_toolStripButton1.Text = "Imprimer (ctrl+P)";
            this.impr_toolStripButton1.Click += new System.EventHandler(this.Impr_toolStripButton1_Click);
            // 
            // excel_toolStripButton1
            // 
            this.excel_toolStripButton1.Image = ((System.Drawing.Image) (resources.GetObject("excel_toolStripButton1.Image")));
            this.excel_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.excel_toolStripButton1.Name = "excel_toolStripButton1";
            this.excel_toolStripButton1.Size = new System.Drawing.Size(210, 22);
            this.excel_toolStripButton1.Text = "Exporter vers Excel (ctrl+X)";
            this.excel_toolStripButton1.Click += new System.EventHandler(this.Excel_toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // enr_toolStripButton1
            // 
            this.enr_toolStripButton1.Image = ((System.Drawing.Image) (resources.GetObject("enr_toolStripButton1.Image")));
            this.enr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton1.Name = "enr_toolStripButton1";
            this.enr_toolStripButton1.Size = new System.Drawing.Size(135, 22);
            this.enr_toolStripButton1.Text = "Valider le dossier";
            this.enr_toolStripButton1.Click += new System.EventHandler(this.Enr_toolStripButton1_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(136, 22);
            this.toolStripLabel1.Text = "Répartition des frais";
            // 
            // frais_toolStripComboBox1
            // 
            this.frais_toolStripComboBox1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.frais_toolStripComboBox1.Items.AddRange(new object[]
                {
                    "Uniforme",
                    "Manuelle"
                });
            this.frais_toolStripComboBox1.Name = "frais_toolStripComboBox1";
            this.frais_toolStripComboBox1.Size = new System.Drawing.Size(121, 25);
            this.frais_toolStripComboBox1.SelectedIndexChanged += new System.EventHandler(this.Frais_toolStripComboBox1_SelectedIndexChanged);
            // 
            // ultraGroupBox2
            // 
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Rectangular;
            appearance5.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance5;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(2, 224);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(988, 440);
            this.ultraGroupBox2.TabIndex = 53;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor =
                System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom |
                System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ultraGrid.CalcManager = this.ultraCalcManager1;
            this.ultraGrid.DataSource = this.ultraDataSource1;
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.BackColor2 = System.Drawing.Color.Transparent;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Rectangular;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.BorderColor2 = System.Drawing.Color.White;
            appearance2.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance2;
            ref_ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ref_ultraGridColumn1.Header.Caption = "Référence";
            ref_ultraGridColumn1.Header.VisiblePosition = 1;
            ref_ultraGridColumn1.Width = 152;
            ea_art_ultraGridColumn.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ea_art_ultraGridColumn.Header.VisiblePosition = 2;
            ea_art_ultraGridColumn.Hidden = true;
            ea_ligne_ultraGridColumn.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ea_ligne_ultraGridColumn.Header.VisiblePosition = 3;
            ea_ligne_ultraGridColumn.Hidden = true;
            ea_qte_ultraGridColumn.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance31.TextHAlignAsString = "Right";
            ea_qte_ultraGridColumn.CellAppearance = appearance31;
            ea_qte_ultraGridColumn.Header.Caption = "Qté";
            ea_qte_ultraGridColumn.Header.VisiblePosition = 6;
            ea_qte_ultraGridColumn.Width = 70;
            ea_ht_ultraGridColumn.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            ea_ht_ultraGridColumn.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance32.TextHAlignAsString = "Right";
            ea_ht_ultraGridColumn.CellAppearance = appearance32;
            ea_ht_ultraGridColumn.Header.Caption = "Mt. HT";
            ea_ht_ultraGridColumn.Header.VisiblePosition = 8;
            ea_ht_ultraGridColumn.Width = 98;
            appearance33.TextHAlignAsString = "Right";
            puaht_ultraGridColumn.CellAppearance = appearance33;
            puaht_ultraGridColumn.Header.Caption = "Pu  fac fourn";
            puaht_ultraGridColumn.Header.VisiblePosition = 7;
            puaht_ultraGridColumn.Width = 53;
            libelle_ultraGridColumn.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            libelle_ultraGridColumn.Header.Caption = "Libellé";
            libelle_ultraGridColumn.Header.VisiblePosition = 4;
            libelle_ultraGridColumn.Width = 285;
            appearance34.TextHAlignAsString = "Right";
            pruht1_ultraGridColumn.CellAppearance = appearance34;
            pruht1_ultraGridColumn.Header.Caption = "Pruht1";
            pruht1_ultraGridColumn.Header.VisiblePosition = 13;
            pruht1_ultraGridColumn.Width = 79;
            appearance35.TextHAlignAsString = "Right";
            pruht2_ultraGridColumn.CellAppearance = appearance35;
            pruht2_ultraGridColumn.Header.Caption = "Pruht2";
            pruht2_ultraGridColumn.Header.VisiblePosition = 14;
            pruht2_ultraGridColumn.Width = 79;
            appearance36.TextHAlignAsString = "Right";
            coeff1_ultraGridColumn.CellAppearance = appearance36;
            coeff1_ultraGridColumn.Header.Caption = "CoeffV1";
            coeff1_ultraGridColumn.Header.VisiblePosition = 15;
            coeff1_ultraGridColumn.Width = 70;
            appearance37.TextHAlignAsString = "Right";
            coeff2_ultraGridColumn.CellAppearance = appearance37;
            coeff2_ultraGridColumn.Header.Caption = "CoeffV2";
            coeff2_ultraGridColumn.Header.VisiblePosition = 16;
            coeff2_ultraGridColumn.Width = 73;
            appearance38.TextHAlignAsString = "Right";
            puvttc_ultraGridColumn.CellAppearance = appearance38;
            puvttc_ultraGridColumn.Header.Caption = "Puv TTC";
            puvttc_ultraGridColumn.Header.VisiblePosition = 17;
            puvttc_ultraGridColumn.Width = 90;
            mt_revient_ultraGridColumn.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            appearance40.TextHAlignAsString = "Right";
            mt_revient_ultraGridColumn.CellAppearance = appearance40;
            mt_revient_ultraGridColumn.Header.Caption = "Mt. Revient";
            mt_revient_ultraGridColumn.Header.VisiblePosition = 11;
            mt_revient_ultraGridColumn.Width = 97;
            stk_ultraGridColumn.Header.VisiblePosition = 18;
            stk_ultraGridColumn.Hidden = true;
            fourn_ultraGridColumn.Header.VisiblePosition = 19;
            fourn_ultraGridColumn.Hidden = true;
            ea_fac_ultraGridColumn.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ea_fac_ultraGridColumn.Header.VisiblePosition = 0;
            ea_fac_ultraGridColumn.Hidden = true;
            ea_fac_ultraGridColumn.Width = 81;
            appearance27.TextHAlignAsString = "Right";
            ecotaxeunit_ultraGridColumn.CellAppearance = appearance27;
            ecotaxeunit_ultraGridColumn.Header.Caption = "Eco.U";
            ecotaxeunit_ultraGridColumn.Header.VisiblePosition = 5;
            ecotaxeunit_ultraGridColumn.Width = 58;
            appearance22.TextHAlignAsString = "Right";
            totecotaxe_ultraGridColumn.CellAppearance = appearance22;
            totecotaxe_ultraGridColumn.Header.Caption = "Tot. Eco";
            totecotaxe_ultraGridColumn.Header.VisiblePosition = 20;
            totecotaxe_ultraGridColumn.Width = 87;
            Frais_HT.Header.VisiblePosition = 21;
            Frais_HT.Hidden = true;
            art_puaht_ultraGridColumn.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance23.TextHAlignAsString = "Right";
            art_puaht_ultraGridColumn.CellAppearance = appearance23;
            art_puaht_ultraGridColumn.Format = "0.00";
            art_puaht_ultraGridColumn.Header.Caption = "Pu fiche article";
            art_puaht_ultraGridColumn.Header.VisiblePosition = 12;
            art_puaht_ultraGridColumn.Width = 59;
            Band_1.Header.VisiblePosition = 22;
            mt_revient_coeff_ultraGridColumn.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            appearance28.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (224)))), ((int) (((byte) (192)))));
            appearance28.TextHAlignAsString = "Right";
            mt_revient_coeff_ultraGridColumn.CellAppearance = appearance28;
            mt_revient_coeff_ultraGridColumn.DataType = typeof (decimal);
            mt_revient_coeff_ultraGridColumn.Header.Caption = "Mt Revient Transit";
            mt_revient_coeff_ultraGridColumn.Header.VisiblePosition = 9;
            mt_revient_coeff_ultraGridColumn.Hidden = true;
            mt_revient_coeff_ultraGridColumn.Width = 97;
            Coeff.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance25.TextHAlignAsString = "Right";
            Coeff.CellAppearance = appearance25;
            Coeff.DataType = typeof (decimal);
            Coeff.Formula = "round( [mt_revient] / [ea_ht] ,4)";
            Coeff.Header.VisiblePosition = 10;
            Coeff.Width = 74;
            ultraGridBand1.Columns.AddRange(new object[]
                {
                    ref_ultraGridColumn1,
                    ea_art_ultraGridColumn,
                    ea_ligne_ultraGridColumn,
                    ea_qte_ultraGridColumn,
                    ea_ht_ultraGridColumn,
                    puaht_ultraGridColumn,
                    libelle_ultraGridColumn,
                    pruht1_ultraGridColumn,
                    pruht2_ultraGridColumn,
                    coeff1_ultraGridColumn,
                    coeff2_ultraGridColumn,
                    puvttc_ultraGridColumn,
                    mt_revient_ultraGridColumn,
                    stk_ultraGridColumn,
                    fourn_ultraGridColumn,
                    ea_fac_ultraGridColumn,
                    ecotaxeunit_ultraGridColumn,
                    totecotaxe_ultraGridColumn,
                    Frais_HT,
                    art_puaht_ultraGridColumn,
                    Band_1,
                    mt_revient_coeff_ultraGridColumn,
                    Coeff
                });
            ra_id_ultraGridColumn.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ra_id_ultraGridColumn.Header.VisiblePosition = 0;
            ra_id_ultraGridColumn.Hidden = true;
            ra_ref_ultraGridColumn.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ra_ref_ultraGridColumn.Header.Caption = "Ref";
            ra_ref_ultraGridColumn.Header.VisiblePosition = 1;
            ra_ref_ultraGridColumn.Width = 133;
            Couleur.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            Couleur.Header.VisiblePosition = 2;
            Couleur.Width = 285;
            Taille.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            Taille.Header.VisiblePosition = 3;
            Taille.Width = 58;
            Qté.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance29.TextHAlignAsString = "Right";
            Qté.CellAppearance = appearance29;
            Qté.Format = "0";
            Qté.Header.VisiblePosition = 4;
            Qté.Width = 70;
            ultraGridBand2.Columns.AddRange(new object[]
                {
                    ra_id_ultraGridColumn,
                    ra_ref_ultraGridColumn,
                    Couleur,
                    Taille,
                    Qté
                });
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance4;
            appearance6.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (61)))), ((int) (((byte) (149)))), ((int) (((byte) (255)))));
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(((int) (((byte) (1)))), ((int) (((byte) (68)))), ((int) (((byte) (208)))));
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.ForeColor = System.Drawing.Color.White;
            appearance6.TextHAlignAsString = "Left";
            appearance6.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance6;
            this.ultraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance11.BorderColor = System.Drawing.Color.FromArgb(((int) (((byte) (1)))), ((int) (((byte) (68)))), ((int) (((byte) (208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance11;
            appearance13.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (61)))), ((int) (((byte) (149)))), ((int) (((byte) (255)))));
            appearance13.BackColor2 = System.Drawing.Color.FromArgb(((int) (((byte) (1)))), ((int) (((byte) (68)))), ((int) (((byte) (208)))));
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance13;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance14.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (129)))), ((int) (((byte) (169)))), ((int) (((byte) (226)))));
            appearance14.BackColor2 = System.Drawing.Color.FromArgb(((int) (((byte) (221)))), ((int) (((byte) (235)))), ((int) (((byte) (254)))));
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance14;
            this.ultraGrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int) (((byte) (1)))), ((int) (((byte) (68)))), ((int) (((byte) (208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(976, 424);
            this.ultraGrid.TabIndex = 49;
            this.ultraGrid.AfterCellActivate += new System.EventHandler(this.UltraGrid_AfterCellActivate);
            this.ultraGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.UltraGrid_AfterCellUpdate);
            this.ultraGrid.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.UltraGrid_BeforeCellUpdate);
            this.ultraGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UltraGrid_KeyDown);
            // 
            // ultraDataSource1
            // 
            ra_id_ultraDataColumn.DataType = typeof (int);
            Qté1.DataType = typeof (decimal);
            ultraDataBand1.Columns.AddRange(new object[]
                {
                    ra_id_ultraDataColumn,
                    ra_ref_ultraDataColumn,
                    Couleur1,
                    Taille1,
                    Qté1
                });
            this.ultraDataSource1.Band.ChildBands.AddRange(new object[]
                {
                    ultraDataBand1
                });
            ea_art_ultraDataColumn.DataType = typeof (int);
            ea_ligne_ultraDataColumn.DataType = typeof (short);
            ea_qte_ultraDataColumn.DataType = typeof (int);
            ea_ht_ultraDataColumn.DataType = typeof (decimal);
            puaht_ultraDataColumn.DataType = typeof (decimal);
            pruht1_ultraDataColumn.DataType = typeof (decimal);
            pruht2_ultraDataColumn.DataType = typeof (decimal);
            coeff1_ultraDataColumn.DataType = typeof (decimal);
            coeff2_ultraDataColumn.DataType = typeof (decimal);
            puvttc_ultraDataColumn.DataType = typeof (decimal);
            mt_revient_ultraDataColumn.DataType = typeof (decimal);
            ea_fac_ultraDataColumn.DataType = typeof (int);
            ecotaxeunit_ultraDataColumn.DataType = typeof (decimal);
            totecotaxe_ultraDataColumn.DataType = typeof (decimal);
            Frais_HT1.DataType = typeof (decimal);
            art_puaht_ultraDataColumn.DataType = typeof (decimal);
            this.ultraDataSource1.Band.Columns.AddRange(new object[]
                {
                    ref_ultraDataColumn,
                    ea_art_ultraDataColumn,
                    ea_ligne_ultraDataColumn,
                    ea_qte_ultraDataColumn,
                    ea_ht_ultraDataColumn,
                    puaht_ultraDataColumn,
                    libelle_ultraDataColumn,
                    pruht1_ultraDataColumn,
                    pruht2_ultraDataColumn,
                    coeff1_ultraDataColumn,
                    coeff2_ultraDataColumn,
                    puvttc_ultraDataColumn,
                    mt_revient_ultraDataColumn,
                    stk_ultraDataColumn,
                    fourn_ultraDataColumn,
                    ea_fac_ultraDataColumn,
                    ecotaxeunit_ultraDataColumn,
                    totecotaxe_ultraDataColumn,
                    Frais_HT1,
                    art_puaht_ultraDataColumn
                });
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
            // coeff_ultraGroupBox1
            // 
            appearance10.BackColor = System.Drawing.Color.White;
            appearance10.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Rectangular;
            appearance10.BorderColor = System.Drawing.Color.White;
            this.coeff_ultraGroupBox1.ContentAreaAppearance = appearance10;
            this.coeff_ultraGroupBox1.Controls.Add(this.calc_coeff_2_ultraLabel5);
            this.coeff_ultraGroupBox1.Controls.Add(this.ultraLabel7);
            this.coeff_ultraGroupBox1.Controls.Add(this.calc_coeff1_ultraLabel9);
            this.coeff_ultraGroupBox1.Controls.Add(this.ultraLabel14);
            this.coeff_ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.coeff_ultraGroupBox1.Location = new System.Drawing.Point(2, 145);
            this.coeff_ultraGroupBox1.Name = "coeff_ultraGroupBox1";
            this.coeff_ultraGroupBox1.Size = new System.Drawing.Size(988, 79);
            this.coeff_ultraGroupBox1.TabIndex = 54;
            this.coeff_ultraGroupBox1.Visible = false;
            // 
            // calc_coeff_2_ultraLabel5
            // 
            appearance24.BackColor = System.Drawing.Color.Transparent;
            appearance24.TextHAlignAsString = "Left";
            this.calc_coeff_2_ultraLabel5.Appearance = appearance24;
            this.calc_coeff_2_ultraLabel5.Location = new System.Drawing.Point(287, 41);
            this.calc_coeff_2_ultraLabel5.Name = "calc_coeff_2_ultraLabel5";
            this.calc_coeff_2_ultraLabel5.Size = new System.Drawing.Size(617, 23);
            this.calc_coeff_2_ultraLabel5.TabIndex = 56;
            this.calc_coeff_2_ultraLabel5.Text = "0,00";
            // 
            // ultraLabel7
            // 
            appearance30.BackColor = System.Drawing.Color.Transparent;
            appearance30.TextHAlignAsString = "Right";
            this.ultraLabel7.Appearance = appearance30;
            this.ultraLabel7.Location = new System.Drawing.Point(6, 41);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(257, 23);
            this.ultraLabel7.TabIndex = 55;
            this.ultraLabel7.Text = "CALCUL COEFFICIENT FRAIS :";
            // 
            // calc_coeff1_ultraLabel9
            // 
            appearance39.BackColor = System.Drawing.Color.Transparent;
            appearance39.TextHAlignAsString = "Left";
            this.calc_coeff1_ultraLabel9.Appearance = appearance39;
            this.calc_coeff1_ultraLabel9.Location = new System.Drawing.Point(287, 12);
            this.calc_coeff1_ultraLabel9.Name = "calc_coeff1_ultraLabel9";
            this.calc_coeff1_ultraLabel9.Size = new System.Drawing.Size(617, 23);
            this.calc_coeff1_ultraLabel9.TabIndex = 54;
            this.calc_coeff1_ultraLabel9.Text = "0,00";
            // 
            // ultraLabel14
            // 
            appearance41.BackColor = System.Drawing.Color.Transparent;
            appearance41.TextHAlignAsString = "Right";
            this.ultraLabel14.Appearance = appearance41;
            this.ultraLabel14.Location = new System.Drawing.Point(17, 12);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(246, 23);
            this.ultraLabel14.TabIndex = 50;
            this.ultraLabel14.Text = "CALCUL COEFFICIENT PORT :";
            // 
            // ultraCalcManager1
            // 
            this.ultraCalcManager1.ContainingControl = this;
            // 
            // Form_recalcul_prix_import
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (164)))), ((int) (((byte) (203)))), ((int) (((byte) (255)))));
            this.ClientSize = new System.Drawing.Size(992, 666);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.coeff_ultraGroupBox1);
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "Form_recalcul_prix_import";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Text = "RECALCUL DES PRIX DE REVIENT ET PRIX DE VENTE DES ARTICLES";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Form_recalcul_prix_import_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_recalcul_prix_import_KeyDown);
            ((System.ComponentModel.ISupportInitialize) (this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.coef_panel1.ResumeLayout(false);
            this.coef_panel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.coeff_ultraGroupBox1)).EndInit();
            this.coeff_ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.ultraCalcManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}

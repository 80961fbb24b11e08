/*
 * Shows totals of habitat order forms (bons de commande), or of sales invoices, per salesperson
 * over a chosen period: one summary row per person, followed by one row per month slice. On load,
 * Raz sets the window title and column captions from the two constructor flags, sets the period to
 * 1 January of the current year through today, and calls Charger. The OK button calls Charger
 * again with whatever dates are entered. Charger lists the salespeople with orders in the period,
 * then runs one aggregate query per person and per month slice, writing the results into
 * ultraDataSource1, which the grid is bound to. Double-clicking a month row opens a detail form
 * for that person and slice; the toolbar, Ctrl+P and Ctrl+X print or export the grid as it is
 * displayed.
 */
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.STATS;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win;
using Infragistics.Win.CalcEngine;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;



namespace BraleZo.GestionCommerciale.habitat
{
    public partial class FormTableauSuiviCommercial : Form
    {
        /// <summary>
        /// When true, Charger counts only order forms listed in bon_commande_salon_maison. Raz
        /// tests this flag before _fac_seul, so it decides the title when both are set.
        /// </summary>
        private bool _salon_maison = false;
        /// <summary>
        /// When true, Charger builds its query from facture_vente instead of order forms, and Raz
        /// renames the amount and count captions to invoices. Charger tests this flag before
        /// _salon_maison, so it decides the query when both are set.
        /// </summary>
        private bool _fac_seul = false;
        private IContainer components;
        private ToolStrip toolStrip1;
        private ToolStripButton impr_toolStripButton1;
        private ToolStripButton excel_toolStripButton1;
        public UltraGroupBox ultraGroupBox5;
        private UltraButton ok_date_ultraButton1;
        private System.Windows.Forms.Panel periode_panel;
        private UltraDateTimeEditor fin_ultraDateTimeEditor1;
        private UltraDateTimeEditor deb_ultraDateTimeEditor2;
        private UltraLabel ultraLabel2;
        private UltraLabel ultraLabel3;
        public UltraGroupBox ultraGroupBox2;
        private UltraGrid ultraGrid;
        private Infragistics.Win.UltraWinCalcManager.UltraCalcManager ultraCalcManager1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private UltraGridPrintDocument ultraGridPrintDocument1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private SaveFileDialog saveFileDialog1;
        private PrintDialog printDialog1;
        /// <summary>
        /// Back colour given to each salesperson summary row at the end of Charger, which sets it
        /// apart from the month rows that follow it.
        /// </summary>
        private Color coul_comm = Color.DodgerBlue;
        /// <summary>
        /// The flags are only stored here; nothing is loaded until the Load event runs Raz.
        /// </summary>
        public FormTableauSuiviCommercial(bool salon, bool fac)
        {
            // InitializeComponent must run first so the controls exist before Appliquer_couleur
            // receives the form.
            this.InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur((Form)this);
            this._salon_maison = salon;
            this._fac_seul = fac;
        }

        /// <summary>
        /// Runs once from the Load event: it sets the titles, resets the period and fills the grid.
        /// </summary>
        private void Raz()
        {
            try
            {
                // Both the window title and the period group box header get the same text, and
                // Imprimer later reuses it as the print header.
                if (this._salon_maison)
                    this.ultraGroupBox5.Text = this.Text = "Suivi BC Commerciaux Salon de la maison";
                else if (this._fac_seul)
                {
                    this.ultraGroupBox5.Text = this.Text = "Suivi Factures Commerciaux";
                    // Only the captions change; the column keys stay BC_HT, BC_TTC and NB_BC, so
                    // Charger writes invoice figures into the same columns.
                    this.ultraGrid.DisplayLayout.Bands[0].Columns["BC_HT"].Header.Caption = "Factures HT";
                    this.ultraGrid.DisplayLayout.Bands[0].Columns["BC_TTC"].Header.Caption = "Factures TTC";
                    this.ultraGrid.DisplayLayout.Bands[0].Columns["NB_BC"].Header.Caption = "Nombre Factures";
                }
                else
                    this.ultraGroupBox5.Text = this.Text = "Suivi BC Commerciaux";
                // Since day and month are both 01, the string parses to 1 January whichever
                // day/month order the current culture uses.
                this.deb_ultraDateTimeEditor2.DateTime = Convert.ToDateTime("01/01/" + DateTime.Today.Year.ToString());
                this.fin_ultraDateTimeEditor1.DateTime = DateTime.Today;
                this.Charger();
            }
            catch (Exception ex)
            {
                // Errors are not rethrown; the exception text goes to ClassErreur.Erreur together
                // with the current company name and Program.maj.
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Rebuilds the whole grid content for the period in the two date editors. It returns true
        /// on success, and false after reporting a database or other error.
        /// </summary>
        public bool Charger()
        {
            // Connection settings come from Class_var; the connection is closed in the finally
            // block whatever the outcome.
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // The data source is cleared first, so pressing OK again replaces the rows instead
                // of appending to them.
                this.ultraDataSource1.Rows.Clear();
                // Selects the salespeople who have at least one habitat order form dated from @deb
                // to @fin, both inclusive, sorted by their vendeur label. This list is based on
                // bon_commande in every mode, including _fac_seul.
                bd.Cmd.CommandText = "select cm_id,vend_libelle from commercial join vendeur on cm_vendeur=vend_id where cm_id in "
                    + " ( select  icbc_commercial from info_compl_bon_commande_habitat join bon_commande on icbc_bon=bc_id and bc_date>=@deb and bc_date<=@fin) "
                    + " order by vend_libelle asc ";
                // .Date drops the time of day, so a whole end day is included by bc_date<=@fin.
                bd.AjouterParam("@deb", this.deb_ultraDateTimeEditor2.DateTime.Date);
                bd.AjouterParam("@fin", this.fin_ultraDateTimeEditor1.DateTime.Date);
                DataTable dataTable = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dataTable);
                // For each salesperson, a summary row is added first and then one row per month
                // slice, so the grid shows each person's months right under their total.
                foreach (DataRow row in (InternalDataCollectionBase)dataTable.Rows)
                {
                    UltraDataRow ligneCommercial = this.ultraDataSource1.Rows.Add();
                    ligneCommercial["Commercial"] = row["vend_libelle"];
                    ligneCommercial["Id_commercial"] = row["cm_id"];
                    DateTime dt = this.deb_ultraDateTimeEditor2.DateTime;
                    // Each month slice runs from dt up to finTranche, which is excluded: the
                    // first of the month after dt, capped at the day after the end date so the end
                    // date itself still counts. Example: start 15/03 and end 10/05 give the slices
                    // [15/03, 01/04), [01/04, 01/05) and [01/05, 11/05).
                    DateTime finTranche = dt.AddDays(-(dt.Day - 1)).AddMonths(1);
                    if (finTranche > this.fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1.0))
                        finTranche = this.fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1.0);
                    // These accumulators are reset for each salesperson, summed over that person's
                    // slices, and written to the summary row after the loop.
                    Decimal totalTtc = 0.0M;
                    Decimal totalHt = 0.0M;
                    Decimal totalAcomptes = 0.0M;
                    int nbBons = 0;
                    int nbSansAcompte = 0;
                    Decimal totalHtSansAcompte = 0.0M;
                    // The loop stops once dt passes the end date. Because the last slice ends at
                    // the end date plus one day, dt becomes exactly that day and the loop exits.
                    // If the start date is after the end date, the loop never runs and the totals
                    // stay at zero.
                    while (dt <= this.fin_ultraDateTimeEditor1.DateTime.Date)
                    {
                        // The salesperson and the slice bounds are set again on every pass,
                        // because dt and finTranche change each month.
                        bd.AjouterParam("@comm", row["cm_id"]);
                        bd.AjouterParam("@deb", dt);
                        bd.AjouterParam("@fin", finTranche);
                        // Invoice mode sums v_ht and v_tva of the person's invoices dated in
                        // [@deb, @fin). MT sums deposits linked either to the invoice number or to
                        // the order form recorded in info_compl_facture. NB counts the invoices,
                        // and NB_SANS_AC and HT_SANS_AC cover the invoices with no such deposit.
                        if (this._fac_seul)
                        {
                            bd.Cmd.CommandText = " select  case when sum(v_ht+v_tva) is null then 0 else sum(v_ht+v_tva)  end  as BC_TTC  "
                                + " ,case when sum(v_ht) is null then 0 else sum(v_ht)  end  as BC_HT  "
                                + " , (select case when sum(ac_montant) is null then 0 else  sum(ac_montant) end  from accompte_client where ac_fac in   "
                                + " (select fv_fac_num from facture_vente   join info_compl_facture on icf_fac=fv_id and icf_commercial=@comm ";
                            // For users whose _niveau is above 2, the same fv_type filter is
                            // appended to every subquery that reads facture_vente, so all six
                            // result columns are computed on the same set of invoices.
                            if (Class_user._niveau > 2)
                                bd.Cmd.CommandText += " and ( fv_type is null or fv_type<>'A' ) ";
                            bd.Cmd.CommandText += " and  fv_date>=@deb and fv_date<@fin )  or ac_bc in ( "
                    + " select icf_bon from info_compl_facture join facture_vente on fv_id=icf_fac and icf_commercial=@comm  and   fv_date>=@deb and fv_date<@fin  ";
                            if (Class_user._niveau > 2)
                                bd.Cmd.CommandText += " and ( fv_type is null or fv_type<>'A' ) ";
                            bd.Cmd.CommandText += " ) "
                    + "  ) as MT , ( select count(1)  from facture_vente join info_compl_facture on icf_fac=fv_id and icf_commercial=@comm ";
                            if (Class_user._niveau > 2)
                                bd.Cmd.CommandText += " and ( fv_type is null or fv_type<>'A' ) ";
                            bd.Cmd.CommandText += " and fv_date>=@deb and fv_date<@fin ) as NB , ( select count(1)  from facture_vente join info_compl_facture "
                    + " on icf_fac=fv_id and icf_commercial=@comm  and  not exists "
                    + "(select ac_fac from accompte_client where ac_fac=fv_fac_num or icf_bon=ac_bc )  and fv_date>=@deb and fv_date<@fin ";
                            if (Class_user._niveau > 2)
                                bd.Cmd.CommandText += " and ( fv_type is null or fv_type<>'A' ) ";
                            // The CASE WHEN ... IS NULL THEN 0 wrappers make a slice with no
                            // matching rows return 0 instead of NULL, so the Convert calls at the
                            // end of the loop body always receive a number.
                            bd.Cmd.CommandText += " ) as NB_SANS_AC , ( select case  when sum(v_ht) is null then 0 else sum(v_ht) end "
                    + " from vente join facture_vente  on v_fac=fv_fac_num join info_compl_facture on icf_fac=fv_id and icf_commercial=@comm ";
                            if (Class_user._niveau > 2)
                                bd.Cmd.CommandText += " and ( fv_type is null or fv_type<>'A' ) ";
                            bd.Cmd.CommandText += " and "
                            + " not exists (select ac_fac from accompte_client where ac_fac=fv_fac_num "
                            + " or icf_bon=ac_bc )  and fv_date>=@deb and fv_date<@fin ) as HT_SANS_AC  "
                             + " from vente where v_fac in  (select fv_fac_num from facture_vente join info_compl_facture on icf_fac=fv_id and icf_commercial=@comm ";
                            if (Class_user._niveau > 2)
                                bd.Cmd.CommandText += " and ( fv_type is null or fv_type<>'A' ) ";
                            bd.Cmd.CommandText += " and  fv_date>=@deb and fv_date<@fin ) ";
                        }
                        else
                        {
                            // Order mode sums ebc_ht and ebc_tva of the order lines for the
                            // person's forms dated in [@deb, @fin). The salon variant also
                            // requires each form to be listed in bon_commande_salon_maison. Here a
                            // form counts as without deposit when no accompte_client row has its
                            // bc_id in ac_bc.
                            if (this._salon_maison)
                                bd.Cmd.CommandText = " select   case when sum(ebc_ht+ebc_tva) is null then 0 else sum(ebc_ht+ebc_tva)  end  as BC_TTC   "
                                    + " ,case when sum(ebc_ht) is null then 0 else sum(ebc_ht)  end  as BC_HT  , (select "
                                    + " case when sum(ac_montant) is null then 0 else sum(ac_montant) end  "
                                    + " from accompte_client where ac_bc in "
                                    + " (select bc_id from bon_commande join info_compl_bon_commande_habitat on icbc_bon=bc_id and icbc_commercial=@comm " +
                                    " and icbc_bon  in ( select bcsm_bon  from bon_commande_salon_maison ) and "
                                    + " bc_date >=@deb and bc_date<@fin ) ) as MT , ( select count(1) from bon_commande join info_compl_bon_commande_habitat "
                                    + "  on icbc_bon=bc_id and icbc_commercial=@comm " +
                                    " and bc_id  in ( select bcsm_bon  from bon_commande_salon_maison ) and "
                                    + " bc_date >=@deb and bc_date<@fin    ) as NB , "
                                    + " ( select count(1) from bon_commande join info_compl_bon_commande_habitat on icbc_bon"
                                    + "=bc_id and icbc_commercial=@comm  and  not exists (select ac_bc from accompte_client "
                                    + "where ac_bc=bc_id )  and bc_id in ( select bcsm_bon  from bon_commande_salon_maison ) "
                                    + "  where  bc_date >=@deb and bc_date<@fin   ) as NB_SANS_AC , ( select case "
                                    + " when sum(ebc_ht) is null then 0 else sum(ebc_ht) end "
                                    + " from elem_bon_commande join bon_commande  on ebc_bc=bc_id join info_compl_bon_commande_habitat  "
                                    + " on icbc_bon"
                                    + "=bc_id and icbc_commercial=@comm  and  not exists (select ac_bc from accompte_client "
                                    + "where ac_bc=bc_id )  and bc_id in ( select bcsm_bon  from bon_commande_salon_maison ) "
                                    + "  where  bc_date >=@deb and bc_date<@fin   ) as HT_SANS_AC  "
                                    + " from elem_bon_commande where ebc_bc in "
                                    + " ( select bc_id from bon_commande join info_compl_bon_commande_habitat  on icbc_bon=bc_id "
                                    + " and icbc_commercial=@comm  and icbc_bon  in ( select bcsm_bon  from bon_commande_salon_maison )"
                                    + " and  bc_date >=@deb and bc_date<@fin ) ";
                            else
                                bd.Cmd.CommandText = " select   case when sum(ebc_ht+ebc_tva) is null then 0 else sum(ebc_ht+ebc_tva)  end  as BC_TTC   "
                                    + " ,case when sum(ebc_ht) is null then 0 else sum(ebc_ht)  end  as BC_HT  , (select "
                                    + " case when sum(ac_montant) is null then 0 else sum(ac_montant) end  "
                                    + " from accompte_client where ac_bc in "
                                    + " (select bc_id from bon_commande join info_compl_bon_commande_habitat on icbc_bon=bc_id and icbc_commercial=@comm " +
                                    " and  bc_date >=@deb and bc_date<@fin ) ) as MT , ( select count(1) from bon_commande join info_compl_bon_commande_habitat "
                                    + "  on icbc_bon=bc_id and icbc_commercial=@comm " +
                                    " and  bc_date >=@deb and bc_date<@fin    ) as NB , "
                                    + " ( select count(1) from bon_commande join info_compl_bon_commande_habitat on icbc_bon"
                                    + "=bc_id and icbc_commercial=@comm  and  not exists (select ac_bc from accompte_client "
                                    + "where ac_bc=bc_id ) "
                                    + "  where  bc_date >=@deb and bc_date<@fin   ) as NB_SANS_AC , ( select case "
                                    + " when sum(ebc_ht) is null then 0 else sum(ebc_ht) end "
                                    + " from elem_bon_commande join bon_commande  on ebc_bc=bc_id join info_compl_bon_commande_habitat  "
                                    + " on icbc_bon"
                                    + "=bc_id and icbc_commercial=@comm  and  not exists (select ac_bc from accompte_client "
                                    + "where ac_bc=bc_id ) "
                                    + "  where  bc_date >=@deb and bc_date<@fin   ) as HT_SANS_AC "
                                    + " from elem_bon_commande where ebc_bc in "
                                    + " ( select bc_id from bon_commande join info_compl_bon_commande_habitat  on icbc_bon=bc_id "
                                    + " and icbc_commercial=@comm  and  bc_date >=@deb and bc_date<@fin ) ";
                        }
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        // Every column of the aggregate query is a SUM or a scalar subquery, so
                        // the result always has exactly one row, and reading Rows[0] below is
                        // safe.
                        DataTable dtMois = new DataTable();
                        bd.DataAdapter.Fill(dtMois);
                        // Month rows set Commercial to the slice start formatted as MM/yy (a slice
                        // starting in March shows 03/yy) and leave Id_commercial empty. That empty
                        // column is what keeps them uncoloured below.
                        UltraDataRow ligneMois = this.ultraDataSource1.Rows.Add();
                        ligneMois["Commercial"] = dt.ToString("MM/yy");
                        ligneMois["BC_HT"] = dtMois.Rows[0]["BC_HT"];
                        ligneMois["BC_TTC"] = dtMois.Rows[0]["BC_TTC"];
                        ligneMois["Acomptes"] = dtMois.Rows[0]["MT"];
                        ligneMois["NB_BC"] = dtMois.Rows[0]["NB"];
                        ligneMois["NB_SANS_Acompte"] = dtMois.Rows[0]["NB_SANS_AC"];
                        ligneMois["Mt_sans_acompte"] = dtMois.Rows[0]["HT_SANS_AC"];
                        // The hidden deb, fin and idcomm columns are filled only on month rows;
                        // AfficherDetail reads them to open the detail for that salesperson and
                        // slice.
                        ligneMois["deb"] = dt;
                        ligneMois["fin"] = finTranche;
                        ligneMois["idcomm"] = row["cm_id"];
                        totalTtc += Convert.ToDecimal(dtMois.Rows[0]["BC_TTC"]);
                        totalHt += Convert.ToDecimal(dtMois.Rows[0]["BC_HT"]);
                        totalAcomptes += Convert.ToDecimal(dtMois.Rows[0]["MT"]);
                        nbBons += Convert.ToInt32(dtMois.Rows[0]["NB"]);
                        nbSansAcompte += Convert.ToInt32(dtMois.Rows[0]["NB_SANS_AC"]);
                        totalHtSansAcompte += Convert.ToDecimal(dtMois.Rows[0]["HT_SANS_AC"]);
                        // After the first slice, dt always falls on the first of a month, so each
                        // later slice covers a full month until the cap at the end date plus one
                        // day cuts the last one short.
                        dt = finTranche;
                        finTranche = finTranche.AddMonths(1);
                        if (finTranche > this.fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1.0))
                            finTranche = this.fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1.0);
                    }
                    // Filled after the loop, so the summary row holds the sum of all the month
                    // rows shown under it.
                    ligneCommercial["BC_HT"] = totalHt;
                    ligneCommercial["BC_TTC"] = totalTtc;
                    ligneCommercial["Acomptes"] = totalAcomptes;
                    ligneCommercial["NB_BC"] = nbBons;
                    ligneCommercial["NB_SANS_Acompte"] = nbSansAcompte;
                    ligneCommercial["Mt_sans_acompte"] = totalHtSansAcompte;
                }
                // Rows are read back through the grid, which is bound to ultraDataSource1. Only
                // summary rows have Id_commercial set, so only they get coul_comm.
                foreach (UltraGridRow row in this.ultraGrid.Rows)
                {
                    if (row.Cells["Id_commercial"].Text.Trim().Length > 0)
                        row.Appearance.BackColor = this.coul_comm;
                }
                return true;
            }
            catch (DbException ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + (object)603);
                return false;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
            finally
            {
                // Runs on success and after either catch block.
                bd.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Prints the grid as displayed, including any active filter, after the user confirms a
        /// printer in printDialog1.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                this.ultraGridPrintDocument1.Grid = this.ultraGrid;
                // System.Drawing.Printing margins are in hundredths of an inch, so 40 gives 0.4
                // inch on each side.
                int marge = 40;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
                this.ultraGridPrintDocument1.DocumentName = this.Text;
                this.ultraGridPrintDocument1.Header.TextCenter = this.ultraGridPrintDocument1.DocumentName;
                // The leading "\n\n" pushes the right and left header texts down two lines, below
                // the centred title.
                this.ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                this.ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                this.printDialog1.Document = (System.Drawing.Printing.PrintDocument)this.ultraGridPrintDocument1;
                if (this.printDialog1.ShowDialog() != DialogResult.OK)
                    return;
                this.ultraGridPrintDocument1.Print();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Exports the grid to an .xlsx file chosen by the user; cancelling the dialog exports
        /// nothing.
        /// </summary>
        private void Excel()
        {
            try
            {
                // The window title becomes the default file name; any slash is replaced because it
                // would be read as a folder separator.
                this.saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (this.saveFileDialog1.ShowDialog() != DialogResult.OK)
                    return;
                // With ExportFormulas off, cells are written as values instead of grid formulas.
                this.ultraGridExcelExporter1.ExportFormulas = false;
                this.ultraGridExcelExporter1.Export(this.ultraGrid, this.saveFileDialog1.FileName);
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Colonnes()
        {
            try
            {
                new Form_affichage_colonnes(this.ultraGrid).ShowDialog();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + (object)603);
            }
        }

        /// <summary>
        /// Opens a detail form for one month slice of one salesperson.
        /// </summary>
        private void AfficherDetail(UltraGridRow rw)
        {
            try
            {
                // Summary rows leave idcomm empty, so double-clicking them does nothing.
                if (rw.Cells["idcomm"].Text.Trim().Length <= 0)
                    return;
                int idCommercial = Convert.ToInt32(rw.Cells["idcomm"].Text);
                DateTime dtdeb = Convert.ToDateTime(rw.Cells["deb"].Value);
                // The stored fin value is the exclusive slice end, so one day is subtracted to
                // give the last included day. For example, the slice [01/05, 11/05) opens its
                // detail from 01/05 to 10/05.
                DateTime dtfin = Convert.ToDateTime(rw.Cells["fin"].Value).AddDays(-1.0);
                // Only users with _niveau below 3 are offered the choice. Answering [NON] opens
                // the margin-by-family form, with type "F" in invoice mode and "B" otherwise;
                // every other case falls through to FormSuiviRecupReglementsClients.
                if (BraleZo.Utilisateur.Class_user._niveau < 3)
                {
                    if (MessageBox.Show("Suivi des dossiers [OUI] ou marge sur famille [NON] ", "CHOIX", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        string type = "B";
                        if (this._fac_seul)
                            type = "F";

                        FormDetailMargeFamilleCommercial margeFamilleCommercial = new FormDetailMargeFamilleCommercial(idCommercial, type, dtdeb, dtfin);
                        // The detail form joins the same MDI parent when this form has one;
                        // otherwise it opens as a separate window.
                        if (this.MdiParent != null)
                            margeFamilleCommercial.MdiParent = this.MdiParent;
                        margeFamilleCommercial.Show();
                        return;
                    }
                }
                FormSuiviRecupReglementsClients recupReglementsClients = new FormSuiviRecupReglementsClients(true, this._fac_seul, dtdeb, dtfin, "", idCommercial);
                if (this.MdiParent != null)
                    recupReglementsClients.MdiParent = this.MdiParent;
                recupReglementsClients.Show();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + (object)603);
            }
        }

        /// <summary>
        /// The designer sets KeyPreview, so the form sees Ctrl+P and Ctrl+X before the focused
        /// control does; other keys are ignored.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (!e.Control)
                    return;
                if (e.KeyCode == Keys.P)
                    this.Imprimer();
                else if (e.KeyCode == Keys.X)
                    this.Excel();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void impr_toolStripButton1_Click(object sender, EventArgs e) => this.Imprimer();

        private void excel_toolStripButton1_Click(object sender, EventArgs e) => this.Excel();

        /// <summary>
        /// Shared by both date editors: Return is turned into Tab, which moves focus from the start
        /// date to the end date and then on to the next control.
        /// </summary>
        private void deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode != Keys.Return)
                    return;
                SendKeys.Send("{TAB}");
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Also shared by both date editors: the whole value is selected on entry, so typing
        /// replaces the date instead of inserting into it.
        /// </summary>
        private void deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            try
            {
                ((UltraDateTimeEditor)sender).SelectAll();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reloads with the dates as currently entered; unlike Raz, it does not reset the period or
        /// the titles.
        /// </summary>
        private void ok_date_ultraButton1_Click(object sender, EventArgs e) => this.Charger();

        /// <summary>
        /// Raz is run on Load rather than in the constructor, after the form's controls have been
        /// created.
        /// </summary>
        private void FormTableauSuiviCommercial_Load(object sender, EventArgs e) => this.Raz();

        /// <summary>
        /// e.Row can be a summary row or a month row; AfficherDetail only acts on month rows.
        /// </summary>
        private void ultraGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e) => this.AfficherDetail(e.Row);
    }
}

/*
 * Shows a non-fuel sales report for a date range in a hierarchical grid, with fuel and AdBlue
 * volumes shown below it. On load the start date is set to the first of the current month.
 * Validating fills two typed tables, runs two direct SQL sums for the volumes, appends a bold
 * total row, and reads from the data the worksheet row used for each family key. Printing and the
 * plain Excel export work straight from the grid. The two template exports write into a blank
 * workbook at those rows, one through Excel COM automation and one through Syncfusion XlsIO.
 * Exports run before any load use the default rows and the designer's placeholder label texts.
 */
using System;
using System.Data;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using Infragistics.Win;
using Infragistics.Win.UltraWinCalcManager;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Syncfusion.XlsIO;
using BraleZo.GestionCommerciale.stocks.article;

namespace BraleZo.GestionCommerciale.STATS.boutique
{
    public partial class Form_non_fuel_report_3 : Form
    {
        #region VAR
        /// <summary>
        /// Blank workbook template, looked up in the docs folder beside the executable; both
        /// template exports open it and save under a new name, so the template itself is never
        /// overwritten.
        /// </summary>
        private String file_doc_vierge = System.Windows.Forms.Application.StartupPath + @"\docs\NFR nouvelle matrice 2023.xlsx";
        /// <summary>
        /// Holds the last path chosen in a template export's save dialog; the initial value is
        /// replaced before any save.
        /// </summary>
        private String file_doc_sav = @"C:\GC\GEST\NFR test.xls";
        /// <summary>
        /// Grand totals of sales and cost excluding tax, rebuilt from zero on each load and shown
        /// in the total row and the footer labels.
        /// </summary>
        double totv;
        double tota;
        /// <summary>
        /// Default worksheet row for each family key: l1 serves ft_id 1, l2 serves ft_id 2, and so
        /// on. Charger_tableau overrides them from the ft_ligne column, and both template exports
        /// read them.
        /// </summary>
        int l1 = 6; int l2 = 11; int l3 = 15; int l4 = 19; int l5 = 20;
        int l6 = 24; int l7 = 25; int l8 = 35; int l9 = 36; int l10 = 49;
        int l11 = 50; int l12 = 51; int l13 = 60; int l14 = 64; int l15 = 65;
        int l16 = 69; int l17 = 77; int l18 = 79; int l19 = 83;
        int lgaz12 = 80; int lgaz32 = 81; int lgaz39 = 82;
        /// <summary>
        /// Created here rather than in the designer; it fills dataSet_4.groupe, which only the
        /// total computation in Charger_tableau reads.
        /// </summary>
        datasets.DataSet_4TableAdapters.groupeTableAdapter groupeTableAdapter = new datasets.DataSet_4TableAdapters.groupeTableAdapter();
        #endregion
        /***********************************************************************************/
        /***********************************************************************************/
        #region CONSTRUCTEUR
        public Form_non_fuel_report_3()
        {
            // Must run first, because the colour call below works on controls that only exist
            // after InitializeComponent.
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
        }
        #endregion

        /***********************************************************************************/
        /***********************************************************************************/
        #region METHODES
        #region RAZ
        private void Raz()
        {
            try
            {
                // A missing template only triggers a warning; the form still opens, and a later
                // template export will fail inside its own try block.
                if (!System.IO.File.Exists(file_doc_vierge))
                {
                    MessageBox.Show("Le nouveau fichier NFR n'est pas présent sur votre ordinateur, vous devez prévenir votre assistant pour qu'il l'installe.");
                }
                // Gives the first day of the current month: on the 17th, AddDays(-17 + 1) goes
                // back 16 days to the 1st. The end date editor keeps its designer default.
                deb_ultraDateTimeEditor1.DateTime = DateTime.Today.AddDays(-System.DateTime.Today.Day + 1);
                ActiveControl = deb_ultraDateTimeEditor1;
            }
            catch (Exception ex)
            {
                // Any failure is passed to the shared error logger with the current company name
                // and the Program.maj value, and the form carries on.
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        #endregion

        #region CHARGER TABLEAU
        /// <summary>
        /// Load sequence behind the Validate button. It fills the typed tables, computes the fuel
        /// and AdBlue volumes, appends the total row, then refreshes the row numbers l1 to l19. Any
        /// exception stops the sequence at that point, so later steps such as the row numbers keep
        /// their previous values.
        /// </summary>
        private void Charger_tableau()
        {
            try
            {
                // The end date is pushed one day forward so the whole last day is included. For a
                // range from the 1st to the 31st, the upper bound is midnight on the following
                // day.
                groupeTableAdapter.FillByDateCaisseGaz(dataSet_4.groupe, deb_ultraDateTimeEditor1.DateTime.Date,
                    fin_ultraDateTimeEditor2.DateTime.Date.AddDays(1),
                    societe_parametres.FormParamsDivers.nfr_id_gaz12, societe_parametres.FormParamsDivers.nfr_id_gaz32, societe_parametres.FormParamsDivers.nfr_id_gaz39);

                // ClearBeforeFill is set on this adapter, so repeated validations replace the grid
                // rows instead of stacking them.
                non_fuel_report_3TableAdapter.Fill_by_date(dataSet_4.non_fuel_report_3,
                   deb_ultraDateTimeEditor1.DateTime.Date,
                    fin_ultraDateTimeEditor2.DateTime.Date.AddDays(1));
                // Second path beside the typed adapters: a raw command on the same connection
                // settings, used for the two volume sums.
                BD.ClassBD bd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // Sums quantities of articles of type 'C' sold through tills whose cais_fin falls
                // strictly between the start date at midnight and the midnight after the end date.
                bd.Cmd.CommandText = "select sum(v_qte) as qte from vente " +
                    "join article on v_art=art_id and art_type='C'  " +
                    "join caisse on v_caisse=cais_id " +
                    "and  cais_fin>@deb and cais_fin<@fin ";
                DataTable table = new DataTable();
                // Parameters stay attached to bd.Cmd, so the AdBlue query below reuses @deb and
                // @fin and only adds @adb.
                bd.AjouterParam("@deb", deb_ultraDateTimeEditor1.DateTime.Date);
                bd.AjouterParam("@fin", fin_ultraDateTimeEditor2.DateTime.Date.AddDays(1));
                // The data adapter keeps this command object, so the second query only needs to
                // change CommandText before the next Fill.
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(table);
                decimal carbu_m3 = 0;
                // m3 (en litres)
                if (table.Rows.Count > 0)
                {
                    if (table.Rows[0]["qte"].ToString().Trim() != "")
                    {
                        // SUM returns NULL when nothing matches, which ToString turns into "",
                        // hence the check above. Litres go to m3 with half away from zero: 12499
                        // gives 12 and 12500 gives 13.
                        carbu_m3 = System.Math.Round(System.Convert.ToDecimal(table.Rows[0]["qte"]) / 1000, 0, MidpointRounding.AwayFromZero);
                    }
                }
                // The AdBlue query runs only when an AdBlue article id is configured; otherwise
                // the AdBlue label keeps its designer text.
                if (societe_parametres.FormParamsDivers.nfr_id_adblue > 0)
                {
                    // Groups by art_type so the single returned row shows whether the AdBlue
                    // article is itself a type 'C' article, and so already counted in the fuel
                    // sum.
                    bd.Cmd.CommandText = "select art_type,sum(v_qte) as qte from vente " +
                        "join article on v_art=art_id  " +
                        "join caisse on v_caisse=cais_id " +
                        "and  cais_fin>@deb and cais_fin<@fin " +
                        "and v_art=@adb group by art_type ";
                    // Only @adb is added here; @deb and @fin are carried over from the fuel query.
                    bd.AjouterParam("@adb", societe_parametres.FormParamsDivers.nfr_id_adblue);
                    DataTable table_2 = new DataTable();
                    bd.DataAdapter.Fill(table_2);
                    // AdBlue stays in litres, rounded to a whole number, unlike the fuel total,
                    // which is in m3.
                    decimal adb_m3 = 0;
                    // With no AdBlue sales no row comes back and the label shows 0L.
                    adblue_val_ultraLabel4.Text = adb_m3.ToString() + "L";
                    if (table_2.Rows.Count > 0)
                    {
                        if (table_2.Rows[0]["qte"].ToString().Trim() != "")
                        {
                            adb_m3 = System.Math.Round(System.Convert.ToDecimal(table_2.Rows[0]["qte"]), 0, MidpointRounding.AwayFromZero);
                        }
                        adblue_val_ultraLabel4.Text = adb_m3.ToString() + "L";
                        // Removes AdBlue from the fuel volume only when it was counted there. Both
                        // values are rounded separately: 45600 L of fuel gives 46, 1700 L of
                        // AdBlue gives 2, and the label shows 44 m3.
                        if (table_2.Rows[0]["art_type"].ToString().ToUpper() == "C")
                        {
                            carbu_m3 -= System.Math.Round(adb_m3 / 1000, 0, MidpointRounding.AwayFromZero);
                        }
                    }
                }
                // Both template exports write this label text, unit included, into their header
                // cell.
                carbu_m3_ultraLabel4.Text = carbu_m3.ToString() + " m3";

                /***************************************************/
                totv = 0; tota = 0;
                // The grand total is summed from the groupe table filled by FillByDateCaisseGaz,
                // not from the rows shown in the grid.
                foreach (DataRow r in dataSet_4.groupe.Rows)
                {
                    // Empty or DBNull cells give an empty string and are skipped, so missing
                    // amounts count as zero instead of throwing in Convert.
                    if (r["vente_ht"].ToString().Trim().Length > 0)
                    {
                        totv = totv + System.Convert.ToDouble(r["vente_ht"]);
                    }
                    if (r["revient_ht"].ToString().Trim().Length > 0)
                    {
                        tota = tota + System.Convert.ToDouble(r["revient_ht"]);
                    }
                }
                /***********************************************************/
                ultraGrid.DisplayLayout.Bands[0].AddNew();
                // AddNew on band 0 appends a row to the bound non_fuel_report_3 table; it becomes
                // the last top-level row. Its ft_id stays empty, which keeps it out of the ft_id
                // lookups below and out of the template exports.
                int dern = ultraGrid.Rows.Count - 1;
                ultraGrid.Rows[dern].Appearance.FontData.Bold = DefaultableBoolean.True;
                ultraGrid.Rows[dern].Cells["vente_ht"].Value = totv;
                ultraGrid.Rows[dern].Cells["revient_ht"].Value = tota;
                ultraGrid.Rows[dern].Cells["ft_libelle"].Value = "TOTAL GENERAL";
                // The footer labels show the same totals with the default double formatting,
                // without the grid's 0.00 format.
                v_ht_ultraLabel4.Text = totv.ToString();
                a_ht_ultraLabel5.Text = tota.ToString();

                // Activating the first row puts the grid on the first family rather than on the
                // total row just added.
                if (ultraGrid.Rows.Count > 0) { ultraGrid.Rows[0].Activate(); }
                // Expands every level so the detail rows of band groupe_ref_fam_tot3 are visible
                // and printed under their family.
                ultraGrid.Rows.ExpandAll(true);

                //Lignes des doc
                l1 = dataSet_4.non_fuel_report_3.Select("ft_id=1").Length == 1 && dataSet_4.non_fuel_report_3.Select("ft_id=1")[0]["ft_ligne"].ToString().Trim() != ""
                    ? System.Convert.ToInt32(dataSet_4.non_fuel_report_3.Select("ft_id=1")[0]["ft_ligne"]) : l1;
                // Each lN, l1 above included, takes the ft_ligne of the single row whose ft_id is
                // N when that cell is filled. If no row or several rows have that id, the previous
                // value stays. For example, one row with ft_id 2 and ft_ligne 14 sets l2 to 14.
                l2 = dataSet_4.non_fuel_report_3.Select("ft_id=2").Length == 1 && dataSet_4.non_fuel_report_3.Select("ft_id=2")[0]["ft_ligne"].ToString().Trim() != ""
                    ? System.Convert.ToInt32(dataSet_4.non_fuel_report_3.Select("ft_id=2")[0]["ft_ligne"]) : l2;
                l3 = dataSet_4.non_fuel_report_3.Select("ft_id=3").Length == 1 && dataSet_4.non_fuel_report_3.Select("ft_id=3")[0]["ft_ligne"].ToString().Trim() != ""
                    ? System.Convert.ToInt32(dataSet_4.non_fuel_report_3.Select("ft_id=3")[0]["ft_ligne"]) : l3;
                l4 = dataSet_4.non_fuel_report_3.Select("ft_id=4").Length == 1 && dataSet_4.non_fuel_report_3.Select("ft_id=4")[0]["ft_ligne"].ToString().Trim() != ""
                    ? System.Convert.ToInt32(dataSet_4.non_fuel_report_3.Select("ft_id=4")[0]["ft_ligne"]) : l4;
                l5 = dataSet_4.non_fuel_report_3.Select("ft_id=5").Length == 1 && dataSet_4.non_fuel_report_3.Select("ft_id=5")[0]["ft_ligne"].ToString().Trim() != ""
                    ? System.Convert.ToInt32(dataSet_4.non_fuel_report_3.Select("ft_id=5")[0]["ft_ligne"]) : l5;
                l6 = dataSet_4.non_fuel_report_3.Select("ft_id=6").Length == 1 && dataSet_4.non_fuel_report_3.Select("ft_id=6")[0]["ft_ligne"].ToString().Trim() != ""
                    ? System.Convert.ToInt32(dataSet_4.non_fuel_report_3.Select("ft_id=6")[0]["ft_ligne"]) : l6;
                l7 = dataSet_4.non_fuel_report_3.Select("ft_id=7").Length == 1 && dataSet_4.non_fuel_report_3.Select("ft_id=7")[0]["ft_ligne"].ToString().Trim() != ""
                    ? System.Convert.ToInt32(dataSet_4.non_fuel_report_3.Select("ft_id=7")[0]["ft_ligne"]) : l7;
                l8 = dataSet_4.non_fuel_report_3.Select("ft_id=8").Length == 1 && dataSet_4.non_fuel_report_3.Select("ft_id=8")[0]["ft_ligne"].ToString().Trim() != ""
                    ? System.Convert.ToInt32(dataSet_4.non_fuel_report_3.Select("ft_id=8")[0]["ft_ligne"]) : l8;
                l9 = dataSet_4.non_fuel_report_3.Select("ft_id=9").Length == 1 && dataSet_4.non_fuel_report_3.Select("ft_id=9")[0]["ft_ligne"].ToString().Trim() != ""
                    ? System.Convert.ToInt32(dataSet_4.non_fuel_report_3.Select("ft_id=9")[0]["ft_ligne"]) : l9;
                l10 = dataSet_4.non_fuel_report_3.Select("ft_id=10").Length == 1 && dataSet_4.non_fuel_report_3.Select("ft_id=10")[0]["ft_ligne"].ToString().Trim() != ""
                    ? System.Convert.ToInt32(dataSet_4.non_fuel_report_3.Select("ft_id=10")[0]["ft_ligne"]) : l10;
                l11 = dataSet_4.non_fuel_report_3.Select("ft_id=11").Length == 1 && dataSet_4.non_fuel_report_3.Select("ft_id=11")[0]["ft_ligne"].ToString().Trim() != ""
                    ? System.Convert.ToInt32(dataSet_4.non_fuel_report_3.Select("ft_id=11")[0]["ft_ligne"]) : l11;
                l12 = dataSet_4.non_fuel_report_3.Select("ft_id=12").Length == 1 && dataSet_4.non_fuel_report_3.Select("ft_id=12")[0]["ft_ligne"].ToString().Trim() != ""
                    ? System.Convert.ToInt32(dataSet_4.non_fuel_report_3.Select("ft_id=12")[0]["ft_ligne"]) : l12;
                l13 = dataSet_4.non_fuel_report_3.Select("ft_id=13").Length == 1 && dataSet_4.non_fuel_report_3.Select("ft_id=13")[0]["ft_ligne"].ToString().Trim() != ""
                    ? System.Convert.ToInt32(dataSet_4.non_fuel_report_3.Select("ft_id=13")[0]["ft_ligne"]) : l13;
                l14 = dataSet_4.non_fuel_report_3.Select("ft_id=14").Length == 1 && dataSet_4.non_fuel_report_3.Select("ft_id=14")[0]["ft_ligne"].ToString().Trim() != ""
                    ? System.Convert.ToInt32(dataSet_4.non_fuel_report_3.Select("ft_id=14")[0]["ft_ligne"]) : l14;
                l15 = dataSet_4.non_fuel_report_3.Select("ft_id=15").Length == 1 && dataSet_4.non_fuel_report_3.Select("ft_id=15")[0]["ft_ligne"].ToString().Trim() != ""
                    ? System.Convert.ToInt32(dataSet_4.non_fuel_report_3.Select("ft_id=15")[0]["ft_ligne"]) : l15;
                l16 = dataSet_4.non_fuel_report_3.Select("ft_id=16").Length == 1 && dataSet_4.non_fuel_report_3.Select("ft_id=16")[0]["ft_ligne"].ToString().Trim() != ""
                    ? System.Convert.ToInt32(dataSet_4.non_fuel_report_3.Select("ft_id=16")[0]["ft_ligne"]) : l16;
                l17 = dataSet_4.non_fuel_report_3.Select("ft_id=17").Length == 1 && dataSet_4.non_fuel_report_3.Select("ft_id=17")[0]["ft_ligne"].ToString().Trim() != ""
                    ? System.Convert.ToInt32(dataSet_4.non_fuel_report_3.Select("ft_id=17")[0]["ft_ligne"]) : l17;
                l18 = dataSet_4.non_fuel_report_3.Select("ft_id=18").Length == 1 && dataSet_4.non_fuel_report_3.Select("ft_id=18")[0]["ft_ligne"].ToString().Trim() != ""
                    ? System.Convert.ToInt32(dataSet_4.non_fuel_report_3.Select("ft_id=18")[0]["ft_ligne"]) : l18;
                // l17 to l19 are refreshed like the others, but the export switch below only has
                // cases 1 to 16.
                l19 = dataSet_4.non_fuel_report_3.Select("ft_id=19").Length == 1 && dataSet_4.non_fuel_report_3.Select("ft_id=19")[0]["ft_ligne"].ToString().Trim() != ""
                    ? System.Convert.ToInt32(dataSet_4.non_fuel_report_3.Select("ft_id=19")[0]["ft_ligne"]) : l19;

            }
            catch (Exception ex)
            {
                // An error anywhere after the fills leaves the grid partly updated; no rollback of
                // the added total row or labels is attempted.
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        #endregion

        #region IMPRIMER
        /// <summary>
        /// Prints the grid on pages one page wide, with a title built from the range, the company
        /// names in the header and the fuel volume in the footer.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                // ToShortDateString follows the current culture, so the title's date format
                // depends on the machine's settings.
                String titre = "NON FUEL REPORT  : " + deb_ultraDateTimeEditor1.DateTime.ToShortDateString() + " - " + fin_ultraDateTimeEditor2.DateTime.ToShortDateString();
                ultraGridPrintDocument1.DocumentName = titre;
                ultraGridPrintDocument1.Header.TextCenter = titre;
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + BraleZo.ComptaPaye.Class_societe._nom_courant + " ( " + BraleZo.ComptaPaye.Class_societe._raison_sociale + " )";
                ultraGridPrintDocument1.Footer.TextLeft = "Carburants : " + carbu_m3_ultraLabel4.Text;
                //marges page
                int marge_page = 40;
                // Page margins are set the same on all four sides, in the hundredths of an inch
                // used by System.Drawing.Printing.
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge_page;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge_page;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge_page;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge_page;
                //font grid
                Single tailleTexte = ultraGrid.DisplayLayout.Appearance.FontData.SizeInPoints;
                // The grid font is shrunk to 8 points for printing only, and the saved size is
                // restored right after Print returns.
                ultraGrid.DisplayLayout.Appearance.FontData.SizeInPoints = 8;
                ultraGridPrintDocument1.Print();
                ultraGrid.DisplayLayout.Appearance.FontData.SizeInPoints = tailleTexte;
            }
            catch (Exception e)
            {
                RecupErreur.ClassErreur.Erreur(e.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        #endregion

        #region EXCEL
        private void Excel()
        {
            try
            {
                // Short dates contain '/', which is not allowed in file names, so a date shown as
                // dd/MM/yyyy becomes dd_MM_yyyy.
                saveFileDialog1.FileName = "NON FUEL REPORT  _ " + deb_ultraDateTimeEditor1.DateTime.ToShortDateString().Replace("/", "_") + " au " + fin_ultraDateTimeEditor2.DateTime.ToShortDateString().Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // With formulas off, computed columns such as tauxmarge are written as their
                    // values instead of calc manager formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        #endregion

        #region ECRIRE DOC TOTAL
        /// <summary>
        /// Fills the template through Excel automation. Header cells go in column 5 of rows 1 to 4.
        /// Sales go in column 4 and cost in column 5 at the family's lN row, with detail rows at
        /// their own groupe_ligne. The result is saved under a name the user chooses. The template
        /// is always closed unsaved, and Excel is shut down in the finally block, including after
        /// errors.
        /// </summary>
        private void Ecrire_doc_total()
        {
            Excel.Application xlApp = null;
            Excel.Workbook docxelWb = null;
            Excel.Worksheet xlWs = null;
            // Interop's optional parameters need Missing.Value when they are passed by position,
            // as in Open and SaveAs below.
            object Missing = System.Reflection.Missing.Value;
            try
            {
                // The COM type is looked up by its CLSID and cast to the interop Application
                // interface, so the running process must be released in finally.
                xlApp = (Excel.Application)Activator.CreateInstance(System.Runtime.InteropServices.Marshal.GetTypeFromCLSID(
                   new Guid("00024500-0000-0000-C000-000000000046")));
                docxelWb = xlApp.Workbooks.Open(file_doc_vierge, Missing, Missing, Missing, Missing, Missing, Missing, Missing,
                    Missing, Missing, Missing, Missing, Missing, Missing, Missing);
                // Interop sheet and cell indexes are 1-based, so this is the first worksheet.
                xlWs = (Excel.Worksheet)docxelWb.Sheets[1];
                // Rows 1 to 3 of column 5 get the company, the date range and the fuel volume
                // text.
                xlWs.Cells[1, 5] = ComptaPaye.Class_societe._nom_courant + " ( " + ComptaPaye.Class_societe._raison_sociale + " ) ";
                xlWs.Cells[2, 5] = deb_ultraDateTimeEditor1.DateTime.ToShortDateString() + "-" + fin_ultraDateTimeEditor2.DateTime.ToShortDateString();
                xlWs.Cells[3, 5] = carbu_m3_ultraLabel4.Text;
                // The AdBlue caption and value are added only when an AdBlue article is
                // configured, as in the load.
                if (societe_parametres.FormParamsDivers.nfr_id_adblue > 0)
                {
                    xlWs.Cells[4, 4] = "ADBLUE";
                    xlWs.Cells[4, 5] = adblue_val_ultraLabel4.Text;
                }
                // ultraGrid.Rows holds only top-level rows; detail rows are reached through
                // ChildBands below.
                foreach (UltraGridRow row in ultraGrid.Rows)
                {
                    // The total row and any row without ft_id are skipped, so the template keeps
                    // its own totals.
                    if (row.Band.Index == 0 && row.Cells["ft_id"].Value != null && row.Cells["ft_id"].Value != DBNull.Value)
                    {
                        // ft_id values outside 1 to 16 write nothing in the switch, but their
                        // detail rows still go through the loop below.
                        short ft_id = System.Convert.ToInt16(row.Cells["ft_id"].Value);
                        switch (ft_id)
                        {
                            //familles clefs 1 à 16
                            case 1:
                                // Cells receive the raw grid values, so a DBNull amount goes to
                                // Excel as is instead of as zero.
                                xlWs.Cells[l1, 4] = row.Cells["vente_ht"].Value;
                                xlWs.Cells[l1, 5] = row.Cells["revient_ht"].Value;
                                if (row.Cells["revient_ht"].Value != null && row.Cells["revient_ht"].Value != DBNull.Value && System.Convert.ToDecimal(row.Cells["revient_ht"].Value) != 0 && row.Cells["vente_ht"].Value != null && row.Cells["vente_ht"].Value != DBNull.Value && System.Convert.ToDecimal(row.Cells["vente_ht"].Value) != 0)
                                {
                                    System.Math.Round((System.Convert.ToDecimal(row.Cells["vente_ht"].Value) - System.Convert.ToDecimal(row.Cells["revient_ht"].Value)) * 100 / System.Convert.ToDecimal(row.Cells["vente_ht"].Value), 2, System.MidpointRounding.AwayFromZero);
                                }
                                break;
                            case 2:
                                xlWs.Cells[l2, 4] = row.Cells["vente_ht"].Value; ;
                                xlWs.Cells[l2, 5] = row.Cells["revient_ht"].Value;
                                if (row.Cells["revient_ht"].Value != null && row.Cells["revient_ht"].Value != DBNull.Value && System.Convert.ToDecimal(row.Cells["revient_ht"].Value) != 0 && row.Cells["vente_ht"].Value != null && row.Cells["vente_ht"].Value != DBNull.Value && System.Convert.ToDecimal(row.Cells["vente_ht"].Value) != 0)
                                {
                                    System.Math.Round((System.Convert.ToDecimal(row.Cells["vente_ht"].Value) - System.Convert.ToDecimal(row.Cells["revient_ht"].Value)) * 100 / System.Convert.ToDecimal(row.Cells["vente_ht"].Value), 2, System.MidpointRounding.AwayFromZero);
                                }
                                break;
                            case 3:
                                xlWs.Cells[l3, 4] = row.Cells["vente_ht"].Value;
                                xlWs.Cells[l3, 5] = row.Cells["revient_ht"].Value;
                                break;
                            case 4:
                                xlWs.Cells[l4, 4] = row.Cells["vente_ht"].Value;
                                xlWs.Cells[l4, 5] = row.Cells["revient_ht"].Value;
                                break;
                            case 5:
                                xlWs.Cells[l5, 4] = row.Cells["vente_ht"].Value;
                                xlWs.Cells[l5, 5] = row.Cells["revient_ht"].Value;
                                break;
                            case 6:
                                xlWs.Cells[l6, 4] = row.Cells["vente_ht"].Value;
                                xlWs.Cells[l6, 5] = row.Cells["revient_ht"].Value;
                                break;
                            case 7:
                                xlWs.Cells[l7, 4] = row.Cells["vente_ht"].Value;
                                xlWs.Cells[l7, 5] = row.Cells["revient_ht"].Value;
                                break;
                            case 8:
                                xlWs.Cells[l8, 4] = row.Cells["vente_ht"].Value;
                                xlWs.Cells[l8, 5] = row.Cells["revient_ht"].Value;
                                break;
                            case 9:
                                xlWs.Cells[l9, 4] = row.Cells["vente_ht"].Value;
                                xlWs.Cells[l9, 5] = row.Cells["revient_ht"].Value;
                                break;
                            case 10:
                                xlWs.Cells[l10, 4] = row.Cells["vente_ht"].Value;
                                xlWs.Cells[l10, 5] = row.Cells["revient_ht"].Value;
                                break;
                            case 11:
                                xlWs.Cells[l11, 4] = row.Cells["vente_ht"].Value;
                                xlWs.Cells[l11, 5] = row.Cells["revient_ht"].Value;
                                // Only family 11 also copies the computed margin rate into column
                                // 6.
                                xlWs.Cells[l11, 6] = row.Cells["tauxmarge"].Value;
                                break;
                            case 12:
                                xlWs.Cells[l12, 4] = row.Cells["vente_ht"].Value;
                                xlWs.Cells[l12, 5] = row.Cells["revient_ht"].Value;
                                break;
                            case 13:
                                xlWs.Cells[l13, 4] = row.Cells["vente_ht"].Value;
                                xlWs.Cells[l13, 5] = row.Cells["revient_ht"].Value;
                                break;
                            case 14:
                                xlWs.Cells[l14, 4] = row.Cells["vente_ht"].Value;
                                xlWs.Cells[l14, 5] = row.Cells["revient_ht"].Value;
                                break;
                            case 15:
                                xlWs.Cells[l15, 4] = row.Cells["vente_ht"].Value;
                                xlWs.Cells[l15, 5] = row.Cells["revient_ht"].Value;
                                break;
                            case 16:
                                xlWs.Cells[l16, 4] = row.Cells["vente_ht"].Value;
                                xlWs.Cells[l16, 5] = row.Cells["revient_ht"].Value;
                                break;
                        }
                        /**************************/
                        foreach (UltraGridRow row_f in row.ChildBands["groupe_ref_fam_tot3"].Rows)
                        {
                            // Only detail rows with a positive groupe_id are written. A DBNull
                            // groupe_id makes ToInt16 throw, which ends the whole export through
                            // the catch.
                            if (System.Convert.ToInt16(row_f.Cells["groupe_id"].Value) > 0)
                            {
                                // Each detail row carries its own target worksheet row,
                                // independent of l1 to l16.
                                int groupe_ligne = System.Convert.ToInt16(row_f.Cells["groupe_ligne"].Value);
                                xlWs.Cells[groupe_ligne, 4] = row_f.Cells["vente_ht"].Value;
                                xlWs.Cells[groupe_ligne, 5] = row_f.Cells["revient_ht"].Value;
                            }
                        }
                        /***************************/
                    }
                }
                // Same '/' replacement as the plain export; no extension is added here, and the
                // chosen SaveAs format decides it.
                saveFileDialog1.FileName = "Non Fuel Report " + deb_ultraDateTimeEditor1.DateTime.ToShortDateString().Replace("/", "_") + " - " + fin_ultraDateTimeEditor2.DateTime.ToShortDateString().Replace("/", "_");
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    file_doc_sav = saveFileDialog1.FileName;
                    // The shared access mode makes the saved workbook a shared workbook in Excel.
                    docxelWb.SaveAs(file_doc_sav,
                            Missing, Missing, Missing, Missing, Missing,
                            Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlShared, Missing, Missing, Missing, Missing, Missing);
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                // Close(false) discards the edits to the open template, so the blank file on disk
                // stays unchanged.
                if (docxelWb != null)
                {
                    docxelWb.Close(false, file_doc_vierge, null);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(docxelWb);
                    docxelWb = null;
                }
                // Quit plus ReleaseComObject lets the automated Excel process end instead of
                // lingering after the form is done with it.
                if (xlApp != null)
                {
                    xlApp.Quit();
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(xlApp);
                    xlApp = null;
                }
                // Collecting forces finalisation of COM wrappers that were not released one by
                // one, such as the worksheet and cell ranges.
                GC.Collect();
            }
        }
        #endregion

        #region ECRIRE DOC TOTAL *2 (avec SyncFusion)
        /// <summary>
        /// Same filling logic as Ecrire_doc_total, but in-process with Syncfusion XlsIO, so no
        /// Excel installation or COM cleanup is needed. Detail amounts are written only when their
        /// cell has text.
        /// </summary>
        private void Ecrire_doc_total_Sync()
        {
            try
            {
                // Disposing the engine at the end of the using block closes the workbook opened
                // inside it.
                using (ExcelEngine excelEngine = new ExcelEngine())
                {
                    IApplication application = excelEngine.Excel;
                    application.DefaultVersion = ExcelVersion.Xlsx;
                    IWorkbook docxelWb = application.Workbooks.Open(file_doc_vierge, ExcelOpenType.Automatic);
                    // XlsIO's Worksheets collection is 0-based while its cell indexer is 1-based,
                    // so [0] and [1, 5] point to the same places as the interop [1] and [1, 5].
                    IWorksheet xlWs = docxelWb.Worksheets[0];
                    xlWs[1, 5].Value2 = ComptaPaye.Class_societe._nom_courant + " ( " + ComptaPaye.Class_societe._raison_sociale + " ) ";
                    xlWs[2, 5].Value2 = deb_ultraDateTimeEditor1.DateTime.ToShortDateString() + "-" + fin_ultraDateTimeEditor2.DateTime.ToShortDateString();
                    xlWs[3, 5].Value2 = carbu_m3_ultraLabel4.Text;
                    if (societe_parametres.FormParamsDivers.nfr_id_adblue > 0)
                    {
                        xlWs[4, 4].Value2 = "ADBLUE";
                        xlWs[4, 5].Value2 = adblue_val_ultraLabel4.Text;
                    }
                    foreach (UltraGridRow row in ultraGrid.Rows)
                    {
                        // Same selection as the COM version: top-level rows with an ft_id, total
                        // row excluded.
                        if (row.Band.Index == 0 && row.Cells["ft_id"].Value != null && row.Cells["ft_id"].Value != DBNull.Value)
                        {
                            short ft_id = System.Convert.ToInt16(row.Cells["ft_id"].Value);
                            switch (ft_id)
                            {
                                //familles clefs 1 à 16
                                case 1:
                                    xlWs[l1, 4].Value2 = row.Cells["vente_ht"].Value;
                                    xlWs[l1, 5].Value2 = row.Cells["revient_ht"].Value;
                                    if (row.Cells["revient_ht"].Value != null && row.Cells["revient_ht"].Value != DBNull.Value && System.Convert.ToDecimal(row.Cells["revient_ht"].Value) != 0 && row.Cells["vente_ht"].Value != null && row.Cells["vente_ht"].Value != DBNull.Value && System.Convert.ToDecimal(row.Cells["vente_ht"].Value) != 0)
                                    {
                                        System.Math.Round((System.Convert.ToDecimal(row.Cells["vente_ht"].Value) - System.Convert.ToDecimal(row.Cells["revient_ht"].Value)) * 100 / System.Convert.ToDecimal(row.Cells["vente_ht"].Value), 2, System.MidpointRounding.AwayFromZero);
                                    }
                                    break;
                                case 2:
                                    xlWs[l2, 4].Value2 = row.Cells["vente_ht"].Value; ;
                                    xlWs[l2, 5].Value2 = row.Cells["revient_ht"].Value;
                                    if (row.Cells["revient_ht"].Value != null && row.Cells["revient_ht"].Value != DBNull.Value && System.Convert.ToDecimal(row.Cells["revient_ht"].Value) != 0 && row.Cells["vente_ht"].Value != null && row.Cells["vente_ht"].Value != DBNull.Value && System.Convert.ToDecimal(row.Cells["vente_ht"].Value) != 0)
                                    {
                                        System.Math.Round((System.Convert.ToDecimal(row.Cells["vente_ht"].Value) - System.Convert.ToDecimal(row.Cells["revient_ht"].Value)) * 100 / System.Convert.ToDecimal(row.Cells["vente_ht"].Value), 2, System.MidpointRounding.AwayFromZero);
                                    }
                                    break;
                                case 3:
                                    xlWs[l3, 4].Value2 = row.Cells["vente_ht"].Value;
                                    xlWs[l3, 5].Value2 = row.Cells["revient_ht"].Value;
                                    break;
                                case 4:
                                    xlWs[l4, 4].Value2 = row.Cells["vente_ht"].Value;
                                    xlWs[l4, 5].Value2 = row.Cells["revient_ht"].Value;
                                    break;
                                case 5:
                                    xlWs[l5, 4].Value2 = row.Cells["vente_ht"].Value;
                                    xlWs[l5, 5].Value2 = row.Cells["revient_ht"].Value;
                                    break;
                                case 6:
                                    xlWs[l6, 4].Value2 = row.Cells["vente_ht"].Value;
                                    xlWs[l6, 5].Value2 = row.Cells["revient_ht"].Value;
                                    break;
                                case 7:
                                    xlWs[l7, 4].Value2 = row.Cells["vente_ht"].Value;
                                    xlWs[l7, 5].Value2 = row.Cells["revient_ht"].Value;
                                    break;
                                case 8:
                                    xlWs[l8, 4].Value2 = row.Cells["vente_ht"].Value;
                                    xlWs[l8, 5].Value2 = row.Cells["revient_ht"].Value;
                                    break;
                                case 9:
                                    xlWs[l9, 4].Value2 = row.Cells["vente_ht"].Value;
                                    xlWs[l9, 5].Value2 = row.Cells["revient_ht"].Value;
                                    break;
                                case 10:
                                    xlWs[l10, 4].Value2 = row.Cells["vente_ht"].Value;
                                    xlWs[l10, 5].Value2 = row.Cells["revient_ht"].Value;
                                    break;
                                case 11:
                                    xlWs[l11, 4].Value2 = row.Cells["vente_ht"].Value;
                                    xlWs[l11, 5].Value2 = row.Cells["revient_ht"].Value;
                                    // As in the COM version, only family 11 gets its margin rate
                                    // in column 6.
                                    xlWs[l11, 6].Value2 = row.Cells["tauxmarge"].Value;
                                    break;
                                case 12:
                                    xlWs[l12, 4].Value2 = row.Cells["vente_ht"].Value;
                                    xlWs[l12, 5].Value2 = row.Cells["revient_ht"].Value;
                                    break;
                                case 13:
                                    xlWs[l13, 4].Value2 = row.Cells["vente_ht"].Value;
                                    xlWs[l13, 5].Value2 = row.Cells["revient_ht"].Value;
                                    break;
                                case 14:
                                    xlWs[l14, 4].Value2 = row.Cells["vente_ht"].Value;
                                    xlWs[l14, 5].Value2 = row.Cells["revient_ht"].Value;
                                    break;
                                case 15:
                                    xlWs[l15, 4].Value2 = row.Cells["vente_ht"].Value;
                                    xlWs[l15, 5].Value2 = row.Cells["revient_ht"].Value;
                                    break;
                                case 16:
                                    xlWs[l16, 4].Value2 = row.Cells["vente_ht"].Value;
                                    xlWs[l16, 5].Value2 = row.Cells["revient_ht"].Value;
                                    break;
                            }
                            /**************************/
                            foreach (UltraGridRow row_f in row.ChildBands["groupe_ref_fam_tot3"].Rows)
                            {
                                // Same groupe_id rule as the COM version: DBNull throws and ends
                                // the export through the catch.
                                if (System.Convert.ToInt16(row_f.Cells["groupe_id"].Value) > 0)
                                {
                                    int groupe_ligne = System.Convert.ToInt16(row_f.Cells["groupe_ligne"].Value);
                                    // Blank amounts are skipped so the template cell keeps its
                                    // content. Filled ones go through decimal so Excel receives
                                    // numbers rather than grid objects.
                                    if (row_f.Cells["vente_ht"].Text.Trim().Length>0)
                                    {
                                        xlWs[groupe_ligne, 4].Value2 = System.Convert.ToDecimal(row_f.Cells["vente_ht"].Value.ToString());
                                    }
                                    if (row_f.Cells["revient_ht"].Text.Trim().Length > 0)
                                    {
                                        xlWs[groupe_ligne, 5].Value2 = System.Convert.ToDecimal(row_f.Cells["revient_ht"].Value.ToString());
                                    }
                                }
                            }
                            /***************************/
                        }
                    }

                    saveFileDialog1.FileName = "Non Fuel Report " + deb_ultraDateTimeEditor1.DateTime.ToShortDateString().Replace("/", "_") + " - " + fin_ultraDateTimeEditor2.DateTime.ToShortDateString().Replace("/", "_");
                    if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        file_doc_sav = saveFileDialog1.FileName;
                        // The extension is appended to whatever name the dialog returns.
                        docxelWb.SaveAs(file_doc_sav + ".xlsx", ExcelSaveType.SaveAsXLS);
                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                // Runs even after an exception, once the engine has already been disposed by the
                // using block.
                GC.Collect();
            }
        }
        #endregion

        #region FAMILLE TOTAL
        /// <summary>
        /// Opens the family configuration dialog modally; nothing here reloads the grid after it
        /// closes, so changes show after the next validation.
        /// </summary>
        private void Familles_total()
        {
            try
            {
                Form_famille_total fft = new Form_famille_total();
                fft.ShowDialog();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        #endregion
        #endregion

        /***********************************************************************************/
        /***********************************************************************************/
        #region EVENEMENTS
        private void Deb_ultraDateTimeEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves from the start date to the end date, then from the end date to the
            // Validate button, without loading anything.
            if (e.KeyCode == Keys.Enter)
            {
                fin_ultraDateTimeEditor2.Focus();
            }
        }

        /***********************************************************************************/
        private void Fin_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                valid_ultraButton1.Focus();
            }
        }

        /***********************************************************************************/
        private void Valid_ultraButton1_Click(object sender, EventArgs e)
        {
            // Each click reloads the whole report for the dates currently entered.
            Charger_tableau();
        }

        /***********************************************************************************/
        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        /***********************************************************************************/
        private void ToolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        /***********************************************************************************/
        private void Form_non_fuel_report_3_Load(object sender, EventArgs e)
        {
            // Load only prepares the dates and checks the template; the grid stays empty until
            // Validate is clicked.
            Raz();
        }

        /***********************************************************************************/
        private void Excel_total_toolStripButton2_Click(object sender, EventArgs e)
        {
            // This template export reads the grid and labels as they are, so it should follow a
            // load for the same dates.
            Ecrire_doc_total();
        }

        /***********************************************************************************/
        private void Config_toolStripButton2_Click(object sender, EventArgs e)
        {
            Familles_total();
        }

        private void ToolStripButton2_Click(object sender, EventArgs e)
        {
            // Syncfusion variant of the template export, behind the "Doc Total (2)" button.
            Ecrire_doc_total_Sync();
            
        }
        #endregion


    }
}

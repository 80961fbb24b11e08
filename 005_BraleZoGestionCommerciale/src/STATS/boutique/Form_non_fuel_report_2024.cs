/*
 * Builds a report of shop (non-fuel) sales and purchase costs for a date range the user picks,
 * shows it in a nested grid, and exports it. On load, Raz sets the start date to the first of the
 * month. Valider runs Charger_tableau, which fills dataSet_4 through the table adapters and two
 * raw SQL queries, works out the fuel volume, the AdBlue litres and the grand totals, appends a
 * TOTAL GENERAL row, and refreshes the template row numbers l1 to l19 from ft_ligne. Printing and
 * plain Excel export take the grid as it is shown. The two TOTAL exports copy the same grid values
 * into the template workbook, one through Excel COM automation and one through Syncfusion XlsIO,
 * so Valider must have run first.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Runtime.InteropServices;
using BraleZo.BD;
using BraleZo.GestionCommerciale;
using BraleZo.RecupErreur;
using BraleZo.ComptaPaye;
using Infragistics.Win.UltraWinGrid;
using Syncfusion.XlsIO;

namespace BraleZo.GestionCommerciale.STATS.boutique
{
    public partial class Form_non_fuel_report_2024 : System.Windows.Forms.Form
    {
        #region variables
        /// <summary>
        /// Template workbook, resolved from the folder of the running executable. Raz only warns
        /// when it is missing. Both TOTAL exports open it as their starting sheet, and the COM
        /// export closes it without saving changes, so the file on disk stays as installed.
        /// </summary>
        string file_doc_vierge = System.Windows.Forms.Application.StartupPath + "\\docs\\NFR nouvelle matrice 2024.xlsx";
        /// <summary>
        /// Default save path. Each TOTAL export replaces it with the name chosen in its save dialog
        /// before saving.
        /// </summary>
        string file_doc_sav = "C:\\GC\\GEST\\NFR test.xls";
        /// <summary>
        /// Grand totals of sales and purchase cost, without tax, summed over dataSet_4.groupe in
        /// Charger_tableau. They feed the TOTAL GENERAL grid row and the footer labels.
        /// </summary>
        double totv,tota;


        //adresse et N° ligne dans le fichier XIP
        int l1 =  6 ;
        /// <summary>
        /// These are 1-based spreadsheet row numbers, one per family id. The values written here
        /// are only fallbacks: Charger_tableau replaces each one with the ft_ligne of the single
        /// non_fuel_report_3 row that has that ft_id. The TOTAL exports write sales into column 4
        /// (D) and cost into column 5 (E) on these rows.
        /// </summary>
        int l2 =  11 ;
        int l3 =  15 ;
        int l4 =  19 ;
        int l5 =  20 ;
        int l6 =  24 ;
        int l7 =  29 ;
        int l8 =  37 ;
        int l9 =  38 ;
        int l10 = 48 ;
        /// <summary>
        /// Row of family 11, the only family whose computed margin is also written, into column 6
        /// (F).
        /// </summary>
        int l11 = 51 ;
        int l12 = 52 ;
        int l13 = 60 ;
        int l14 = 66 ;
        int l15 = 67 ;
        int l16 = 71 ;
        int l17 = 79 ;
        int l18 = 81 ;
        int l19 = 85 ;
        int lgaz12=82;
        int lgaz32

=83;
        int lgaz39

=84;
        int l20 = 86;

        /// <summary>
        /// Created along with the form and kept for its lifetime. Its FillByDateCaisseGaz fills
        /// dataSet_4.groupe, the table the grand totals are summed from, using the period and three
        /// gas article ids from the company parameters.
        /// </summary>
        GestionCommerciale.datasets.DataSet_4TableAdapters.groupeTableAdapter groupeTableAdapter = new GestionCommerciale.datasets.DataSet_4TableAdapters.groupeTableAdapter();
        #endregion

        #region init
        /// <summary>
        /// Appliquer_couleur runs after InitializeComponent because it works on the controls, which
        /// must exist first.
        /// </summary>
        public Form_non_fuel_report_2024()
        {
            this.InitializeComponent();

            // couleur
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }
        /// <summary>
        /// Called once, from the Load handler. It checks that the template exists and prepares the
        /// period fields. It does not load any data.
        /// </summary>
        private void Raz()
        {
            // The line below sets the start date to the first of the current month: on day 17,
            // AddDays(-17 + 1) goes back 16 days, to day 1. The end date is not touched here.
            try
            {
                // A missing template only triggers a message, and the form stays open. A later
                // TOTAL export then fails when it opens the file, and the error goes to
                // ClassErreur.
                if (System.IO.File.Exists(file_doc_vierge) == false)
                {
                    MessageBox.Show("Le nouveau fichier NFR n'est pas présent sur votre ordinateur, vous devez prévenir votre assistant pour qu'il l'installe.");
                }

                // periode
                deb_ultraDateTimeEditor1.DateTime = DateTime.Today.AddDays(-DateTime.Today.Day + 1);

                // Puts focus on the start date, so the Enter chain in the KeyDown handlers (start,
                // then end, then Valider) begins at the first field.
                ActiveControl = deb_ultraDateTimeEditor1;
            }
            catch (Exception ex) { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_societe._num_version); }

        }
        #endregion

        /// <summary>
        /// Reloads everything for the chosen period. Each bound is cut to midnight and the end gets
        /// one extra day, so the last day is fully included: a first-to-31st selection queries from
        /// the 1st at 00:00 up to, but not including, the next month's 1st at 00:00.
        /// </summary>
        private void Charger_tableau()
        {
            // Any exception is reported through ClassErreur. A failure partway through leaves
            // whatever was already filled, labelled or reassigned as it is.
            try
            {
                // groupe
                this.groupeTableAdapter.FillByDateCaisseGaz(this.dataSet_4.groupe,deb_ultraDateTimeEditor1.DateTime.Date, fin_ultraDateTimeEditor2.DateTime.Date.AddDays(1) ,
                    GestionCommerciale.societe_parametres.FormParamsDivers.nfr_id_gaz12,
                    GestionCommerciale.societe_parametres.FormParamsDivers.nfr_id_gaz32,
                    GestionCommerciale.societe_parametres.FormParamsDivers.nfr_id_gaz39
                );
                // The grid is bound to this table through nonfuelreport3BindingSource, so this
                // fill decides what the grid shows. ClearBeforeFill is set in the designer, so
                // rows from an earlier period are replaced, not appended.
                this.non_fuel_report_3TableAdapter.Fill_by_date(this.dataSet_4.non_fuel_report_3,deb_ultraDateTimeEditor1.DateTime.Date, fin_ultraDateTimeEditor2.DateTime.Date.AddDays(1));

                // carburants
                ClassBD _cnx = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // Fuel volume is the total quantity of articles of type 'C' sold on tills whose
                // cais_fin lies strictly between the two bounds. The bounds are bound as
                // parameters, not pasted into the text.
                _cnx.Cmd.CommandText = "select sum(v_qte) as qte from vente join article on v_art=art_id and art_type='C'  join caisse on v_caisse=cais_id and  cais_fin>@deb and cais_fin<@fin ";
                DataTable _table = new DataTable();
                // _cnx and its parameter list are reused for the AdBlue query below, so @deb and
                // @fin stay bound there as well.
                _cnx.AjouterParam("@deb", deb_ultraDateTimeEditor1.DateTime.Date);
                _cnx.AjouterParam("@fin", fin_ultraDateTimeEditor2.DateTime.Date.AddDays(1));
                // The adapter keeps this command object. Changing its CommandText later is enough
                // to run a different query through the same adapter.
                _cnx.DataAdapter.SelectCommand = _cnx.Cmd;
                _cnx.DataAdapter.Fill(_table);
                decimal _carbum3 = 0;
                // SUM returns one row holding NULL when no sale matches. The empty-text check
                // keeps _carbum3 at 0 in that case and avoids converting DBNull.
                if (_table.Rows.Count > 0 && _table.Rows[0]["qte"].ToString().Trim() != "")
                {
                    // Litres become cubic metres, rounded to a whole number with halves going up:
                    // 12 499 L gives 12 and 12 500 L gives 13 (12.5 rounded away from zero).
                    _carbum3 = Math.Round(Convert.ToDecimal(_table.Rows[0]["qte"]) / 1000,0, MidpointRounding.AwayFromZero);
                }

                // ADBLUE
                if (GestionCommerciale.societe_parametres.FormParamsDivers.nfr_id_adblue > 0)
                {
                    // Runs only when a positive AdBlue article id is set up. It totals that one
                    // article over the same tills, grouped by art_type, so the code can tell
                    // whether the fuel sum above already counted it.
                    _cnx.Cmd.CommandText = "select art_type,sum(v_qte) as qte from vente join article on v_art=art_id  join caisse on v_caisse=cais_id and  cais_fin>@deb and cais_fin<@fin and v_art=@adb group by art_type ";
                    // Added next to @deb and @fin, which are still in the parameter list from the
                    // fuel query.
                    _cnx.AjouterParam("@adb", GestionCommerciale.societe_parametres.FormParamsDivers.nfr_id_adblue);
                    DataTable _tb_adb = new DataTable();
                    // The adapter's SelectCommand is still _cnx.Cmd, whose text was just replaced,
                    // so this Fill runs the AdBlue query.
                    _cnx.DataAdapter.Fill(_tb_adb);
                    decimal _adb = 0;
                    // Sets the label to 0L before reading, so a figure from an earlier period does
                    // not stay on screen.
                    adblue_val_ultraLabel4.Text = _adb.ToString() + "L";
                    // Only the first grouped row is read. The article is filtered by id, so it has
                    // a single art_type. With no AdBlue sales, no row comes back and the label
                    // shows 0L.
                    if (_tb_adb.Rows.Count > 0)
                    {
                        if (_tb_adb.Rows[0]["qte"].ToString().Trim() != "")
                        {
                            // AdBlue stays in litres, rounded to a whole number.
                            _adb = Math.Round(Convert.ToDecimal(_tb_adb.Rows[0]["qte"]), 0, MidpointRounding.AwayFromZero);
                        }
                        adblue_val_ultraLabel4.Text = _adb.ToString() + "L";

                        // An AdBlue article of type 'C' was already part of the fuel total, so its
                        // volume is taken off it. Both values are rounded to whole m3 separately:
                        // with 12 500 L of fuel the total is 13; 400 L of AdBlue rounds to 0 and
                        // removes nothing, while 600 L rounds to 1 and leaves 12.
                        if (_tb_adb.Rows[0]["art_type"].ToString().ToUpper()=="C")
                        {
                            _carbum3 -= Math.Round(_adb / 1000, 0, MidpointRounding.AwayFromZero);
                        }
                    }
                }

                // The label text, including the unit, is what the print footer and the TOTAL
                // exports reuse, so they show exactly what is displayed.
                carbu_m3_ultraLabel4.Text = _carbum3.ToString() + " m3";

                // Reset on every load, so clicking Valider several times does not add up earlier
                // totals.
                totv = 0; tota = 0;
                foreach (DataRow _row in dataSet_4.groupe.Rows)
                {
                    if (_row["vente_ht"].ToString().Trim().Length > 0) totv += Convert.ToDouble(_row["vente_ht"]);
                    if (_row["revient_ht"].ToString().Trim().Length > 0) tota += Convert.ToDouble(_row["revient_ht"]);
                }

                // Appends an empty root row through the grid's data binding. It becomes the TOTAL
                // GENERAL line. Its tauxmarge formula then works on the grand totals: 1000 of
                // sales and 750 of cost give (1000 - 750) * 100 / 1000 = 25.00.
                ultraGrid.DisplayLayout.Bands[0].AddNew();
                // The new row is taken to be the last root row, at index Count - 1.
                int i = ultraGrid.Rows.Count - 1;

                ultraGrid.Rows[i].Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                ultraGrid.Rows[i].Cells["vente_ht"].Value = totv;
                ultraGrid.Rows[i].Cells["revient_ht"].Value = tota;
                ultraGrid.Rows[i].Cells["ft_libelle"].Value = "TOTAL GENERAL";

                // The footer labels use default double formatting, not the grid's 0.00 format, so
                // the number of decimals shown can vary.
                v_ht_ultraLabel4.Text = totv.ToString();
                a_ht_ultraLabel5.Text = tota.ToString();

                // Activating the first row puts the active row at the top of the report.
                if (ultraGrid.Rows.Count > 0)
                {
                    ultraGrid.Rows[0].Activate();
                }

                // Opens every level recursively. In the designer layout only the
                // groupe_ref_fam_tot3 child band is visible, so the group rows appear under each
                // family, on screen and when printed.
                ultraGrid.Rows.ExpandAll(true);

                // récup les adresses ref des lignes
                l1=(dataSet_4.non_fuel_report_3.Select("ft_id=1").Length==1 && dataSet_4.non_fuel_report_3.Select("ft_id=1")[0]["ft_ligne"].ToString().Trim()!="" ? Convert.ToInt32(dataSet_4.non_fuel_report_3.Select("ft_id=1")[0]["ft_ligne"]) : l1);
                // Same rule for every family: use ft_ligne only when exactly one row has that
                // ft_id and its ft_ligne is not empty. Otherwise the field keeps its earlier
                // value, which may come from a previous load, not from the default. For example,
                // ft_id 2 with ft_ligne 12 moves l2 from 11 to 12.
                l2 =(dataSet_4.non_fuel_report_3.Select("ft_id=2").Length==1 && dataSet_4.non_fuel_report_3.Select("ft_id=2")[0]["ft_ligne"].ToString().Trim()!="" ? Convert.ToInt32(dataSet_4.non_fuel_report_3.Select("ft_id=2")[0]["ft_ligne"]) : l2);
                l3 =(dataSet_4.non_fuel_report_3.Select("ft_id=3").Length==1 && dataSet_4.non_fuel_report_3.Select("ft_id=3")[0]["ft_ligne"].ToString().Trim()!="" ? Convert.ToInt32(dataSet_4.non_fuel_report_3.Select("ft_id=3")[0]["ft_ligne"]) : l3);
                l4 =(dataSet_4.non_fuel_report_3.Select("ft_id=4").Length==1 && dataSet_4.non_fuel_report_3.Select("ft_id=4")[0]["ft_ligne"].ToString().Trim()!="" ? Convert.ToInt32(dataSet_4.non_fuel_report_3.Select("ft_id=4")[0]["ft_ligne"]) : l4);
                l5 =(dataSet_4.non_fuel_report_3.Select("ft_id=5").Length==1 && dataSet_4.non_fuel_report_3.Select("ft_id=5")[0]["ft_ligne"].ToString().Trim()!="" ? Convert.ToInt32(dataSet_4.non_fuel_report_3.Select("ft_id=5")[0]["ft_ligne"]) : l5);
                l6 =(dataSet_4.non_fuel_report_3.Select("ft_id=6").Length==1 && dataSet_4.non_fuel_report_3.Select("ft_id=6")[0]["ft_ligne"].ToString().Trim()!="" ? Convert.ToInt32(dataSet_4.non_fuel_report_3.Select("ft_id=6")[0]["ft_ligne"]) : l6);
                l7 =(dataSet_4.non_fuel_report_3.Select("ft_id=7").Length==1 && dataSet_4.non_fuel_report_3.Select("ft_id=7")[0]["ft_ligne"].ToString().Trim()!="" ? Convert.ToInt32(dataSet_4.non_fuel_report_3.Select("ft_id=7")[0]["ft_ligne"]) : l7);
                l8 =(dataSet_4.non_fuel_report_3.Select("ft_id=8").Length==1 && dataSet_4.non_fuel_report_3.Select("ft_id=8")[0]["ft_ligne"].ToString().Trim()!="" ? Convert.ToInt32(dataSet_4.non_fuel_report_3.Select("ft_id=8")[0]["ft_ligne"]) : l8);
                l9 =(dataSet_4.non_fuel_report_3.Select("ft_id=9").Length==1 && dataSet_4.non_fuel_report_3.Select("ft_id=9")[0]["ft_ligne"].ToString().Trim()!="" ? Convert.ToInt32(dataSet_4.non_fuel_report_3.Select("ft_id=9")[0]["ft_ligne"]) : l9);
                // Convert.ToInt32 throws on non-numeric ft_ligne text. The method then ends in the
                // catch, with the grid already filled and some of the row numbers already changed.
                l10=(dataSet_4.non_fuel_report_3.Select("ft_id=10").Length==1 && dataSet_4.non_fuel_report_3.Select("ft_id=10")[0]["ft_ligne"].ToString().Trim()!="" ? Convert.ToInt32(dataSet_4.non_fuel_report_3.Select("ft_id=10")[0]["ft_ligne"]) : l10);
                l11=(dataSet_4.non_fuel_report_3.Select("ft_id=11").Length==1 && dataSet_4.non_fuel_report_3.Select("ft_id=11")[0]["ft_ligne"].ToString().Trim()!="" ? Convert.ToInt32(dataSet_4.non_fuel_report_3.Select("ft_id=11")[0]["ft_ligne"]) : l11);
                l12=(dataSet_4.non_fuel_report_3.Select("ft_id=12").Length==1 && dataSet_4.non_fuel_report_3.Select("ft_id=12")[0]["ft_ligne"].ToString().Trim()!="" ? Convert.ToInt32(dataSet_4.non_fuel_report_3.Select("ft_id=12")[0]["ft_ligne"]) : l12);
                l13=(dataSet_4.non_fuel_report_3.Select("ft_id=13").Length==1 && dataSet_4.non_fuel_report_3.Select("ft_id=13")[0]["ft_ligne"].ToString().Trim()!="" ? Convert.ToInt32(dataSet_4.non_fuel_report_3.Select("ft_id=13")[0]["ft_ligne"]) : l13);
                l14=(dataSet_4.non_fuel_report_3.Select("ft_id=14").Length==1 && dataSet_4.non_fuel_report_3.Select("ft_id=14")[0]["ft_ligne"].ToString().Trim()!="" ? Convert.ToInt32(dataSet_4.non_fuel_report_3.Select("ft_id=14")[0]["ft_ligne"]) : l14);
                l15=(dataSet_4.non_fuel_report_3.Select("ft_id=15").Length==1 && dataSet_4.non_fuel_report_3.Select("ft_id=15")[0]["ft_ligne"].ToString().Trim()!="" ? Convert.ToInt32(dataSet_4.non_fuel_report_3.Select("ft_id=15")[0]["ft_ligne"]) : l15);
                l16=(dataSet_4.non_fuel_report_3.Select("ft_id=16").Length==1 && dataSet_4.non_fuel_report_3.Select("ft_id=16")[0]["ft_ligne"].ToString().Trim()!="" ? Convert.ToInt32(dataSet_4.non_fuel_report_3.Select("ft_id=16")[0]["ft_ligne"]) : l16);
                l17=(dataSet_4.non_fuel_report_3.Select("ft_id=17").Length==1 && dataSet_4.non_fuel_report_3.Select("ft_id=17")[0]["ft_ligne"].ToString().Trim()!="" ? Convert.ToInt32(dataSet_4.non_fuel_report_3.Select("ft_id=17")[0]["ft_ligne"]) : l17);
                l18=(dataSet_4.non_fuel_report_3.Select("ft_id=18").Length==1 && dataSet_4.non_fuel_report_3.Select("ft_id=18")[0]["ft_ligne"].ToString().Trim()!="" ? Convert.ToInt32(dataSet_4.non_fuel_report_3.Select("ft_id=18")[0]["ft_ligne"]) : l18);
                l19=(dataSet_4.non_fuel_report_3.Select("ft_id=19").Length==1 && dataSet_4.non_fuel_report_3.Select("ft_id=19")[0]["ft_ligne"].ToString().Trim()!="" ? Convert.ToInt32(dataSet_4.non_fuel_report_3.Select("ft_id=19")[0]["ft_ligne"]) : l19);


            }
            catch (Exception ex) { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_societe._num_version); }
        }
        #region imprimer/exporter etat
        /// <summary>
        /// Prints the grid with a title built from the two dates. Page settings are set on every
        /// call, so each print job uses the same layout.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                string titre = "NON FUEL REPORT  : " + deb_ultraDateTimeEditor1.DateTime.ToShortDateString() + " - " + fin_ultraDateTimeEditor2.DateTime.ToShortDateString();
                ultraGridPrintDocument1.DocumentName = titre;
                //impression
                ultraGridPrintDocument1.Header.TextCenter = titre;
                // The two leading line breaks push the company name below the level of the centred
                // title.
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                ultraGridPrintDocument1.Footer.TextLeft = "Carburants : " + carbu_m3_ultraLabel4.Text;
                // Margins are in hundredths of an inch, so 40 is 0.4 inch on every side.
                int _marge = 40;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = _marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = _marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = _marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = _marge;
                // police de toutes les cellules à 8
                float _fport=ultraGrid.DisplayLayout.Appearance.FontData.SizeInPoints;
                // The font is cut to 8 points for printing only and restored right after Print().
                // The designer sets FitWidthToPages to 1, which also shrinks the width to a single
                // page.
                ultraGrid.DisplayLayout.Appearance.FontData.SizeInPoints = 8f;
                ultraGridPrintDocument1.Print();
                ultraGrid.DisplayLayout.Appearance.FontData.SizeInPoints = _fport;
            }
            catch (Exception ex) { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_societe._num_version); }

        }

        /// <summary>
        /// Exports the grid as shown to an .xlsx file chosen by the user. The suggested name swaps
        /// the slashes of the short dates for underscores (dd/MM/yyyy becomes dd_MM_yyyy), since
        /// file names cannot hold slashes.
        /// </summary>
        private void Excel()
        {
            try
            {
                saveFileDialog1.FileName = "NON FUEL REPORT  _ " + deb_ultraDateTimeEditor1.DateTime.ToShortDateString().Replace("/", "_") + " au " + fin_ultraDateTimeEditor2.DateTime.ToShortDateString().Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // With formulas off, the formula columns (tauxmarge, tomarge, UnboundColumn1)
                    // are written as their computed values, not as grid formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex) { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_societe._num_version); }

        }

        /// <summary>
        /// Fills the template through Excel COM automation. It writes the header cells and then the
        /// family and group amounts, asks where to save, and saves. The finally block closes the
        /// workbook and quits Excel whether or not the user saved.
        /// </summary>
        private void Ecrire_doc_total()
        {
            Microsoft.Office.Interop.Excel.Application _ex = null;
            Microsoft.Office.Interop.Excel.Workbook _work = null;
            Microsoft.Office.Interop.Excel.Worksheet _feuil = null;
            // Passed for every optional COM argument, so Excel uses its own default for each one.
            Object _manquant = System.Reflection.Missing.Value;

            try
            {
                // apperçu excel
                _ex = new Microsoft.Office.Interop.Excel.Application();
                _work = _ex.Workbooks.Open(file_doc_vierge, _manquant, _manquant, _manquant, _manquant, _manquant,
                    _manquant, _manquant, _manquant, _manquant, _manquant, _manquant, _manquant
                    , _manquant, _manquant);
                // The interop Sheets collection starts at 1, so this is the first sheet.
                // Cells[row, column] is also 1-based: column 4 is D and column 5 is E.
                _feuil = (Microsoft.Office.Interop.Excel.Worksheet)_work.Sheets[1];

                // E1 gets the company, E2 the period, and E3 the fuel label text including " m3".
                _feuil.Cells[1, 5] = Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " ) ";
                _feuil.Cells[2, 5] = deb_ultraDateTimeEditor1.DateTime.ToShortDateString() + "-" + fin_ultraDateTimeEditor2.DateTime.ToShortDateString();
                _feuil.Cells[3, 5] = carbu_m3_ultraLabel4.Text;
                // The AdBlue line (D4 label, E4 value in litres) is written only when an AdBlue
                // article is set up; otherwise those cells keep what the template holds.
                if (GestionCommerciale.societe_parametres.FormParamsDivers.nfr_id_adblue > 0)
                {
                    _feuil.Cells[4, 4] = "ADBLUE";
                    _feuil.Cells[4, 5] = adblue_val_ultraLabel4.Text;
                }
                // Walks the root rows, so both family rows and the TOTAL GENERAL row are checked.
                // Only band-0 rows whose ft_id is set reach the switch.
                foreach (UltraGridRow _ligrow in ultraGrid.Rows)
                {
                    // on ecrit uniquement sur les familles, car le reste est calculé
                    if (_ligrow.Band.Index == 0 && _ligrow.Cells["ft_id"].Value != null && _ligrow.Cells["ft_id"].Value != DBNull.Value)
                    {
                        // Ids 1 to 16 have a case. Any other id writes nothing at family level,
                        // but its groups are still written below.
                        switch (Convert.ToInt16(_ligrow.Cells["ft_id"].Value))
                        {
                            case 1:

                                // The raw grid value is assigned, so the cell gets the number as
                                // stored, not the 0.00 text shown in the grid.
                                _feuil.Cells[l1, 4] = _ligrow.Cells["vente_ht"].Value;
                                _feuil.Cells[l1, 5] = _ligrow.Cells["revient_ht"].Value;
                                // Both amounts must be present and non-zero, so the division by
                                // vente_ht inside cannot divide by zero.
                                if (_ligrow.Cells["revient_ht"].Value != null && _ligrow.Cells["revient_ht"].Value != DBNull.Value && Convert.ToDecimal(_ligrow.Cells["revient_ht"].Value) != 0
                                    && _ligrow.Cells["vente_ht"].Value != null && _ligrow.Cells["vente_ht"].Value != DBNull.Value && Convert.ToDecimal(_ligrow.Cells["vente_ht"].Value) != 0)
                                {
                                    Math.Round((Convert.ToDecimal(_ligrow.Cells["vente_ht"].Value) - Convert.ToDecimal(_ligrow.Cells["revient_ht"].Value)) * 100 / Convert.ToDecimal(_ligrow.Cells["vente_ht"].Value), 2, MidpointRounding.AwayFromZero);
                                }
                                break;
                            case 2:
                                _feuil.Cells[l2, 4] = _ligrow.Cells["vente_ht"].Value;
                                _feuil.Cells[l2, 5] = _ligrow.Cells["revient_ht"].Value;
                                if (_ligrow.Cells["revient_ht"].Value != null && _ligrow.Cells["revient_ht"].Value != DBNull.Value && Convert.ToDecimal(_ligrow.Cells["revient_ht"].Value) != 0
                                    && _ligrow.Cells["vente_ht"].Value != null && _ligrow.Cells["vente_ht"].Value != DBNull.Value && Convert.ToDecimal(_ligrow.Cells["vente_ht"].Value) != 0)
                                {
                                    Math.Round((Convert.ToDecimal(_ligrow.Cells["vente_ht"].Value) - Convert.ToDecimal(_ligrow.Cells["revient_ht"].Value)) * 100 / Convert.ToDecimal(_ligrow.Cells["vente_ht"].Value), 2, MidpointRounding.AwayFromZero);
                                }
                                break;
                            case 3:
                                _feuil.Cells[l3, 4] = _ligrow.Cells["vente_ht"].Value;
                                _feuil.Cells[l3, 5] = _ligrow.Cells["revient_ht"].Value;
                                break;
                            case 4:
                                _feuil.Cells[l4, 4] = _ligrow.Cells["vente_ht"].Value;
                                _feuil.Cells[l4, 5] = _ligrow.Cells["revient_ht"].Value;
                                break;
                            case 5:
                                _feuil.Cells[l5, 4] = _ligrow.Cells["vente_ht"].Value;
                                _feuil.Cells[l5, 5] = _ligrow.Cells["revient_ht"].Value;
                                break;
                            case 6:
                                _feuil.Cells[l6, 4] = _ligrow.Cells["vente_ht"].Value;
                                _feuil.Cells[l6, 5] = _ligrow.Cells["revient_ht"].Value;
                                break;
                            case 7:
                                _feuil.Cells[l7, 4] = _ligrow.Cells["vente_ht"].Value;
                                _feuil.Cells[l7, 5] = _ligrow.Cells["revient_ht"].Value;
                                break;
                            case 8:
                                _feuil.Cells[l8, 4] = _ligrow.Cells["vente_ht"].Value;
                                _feuil.Cells[l8, 5] = _ligrow.Cells["revient_ht"].Value;
                                break;
                            case 9:
                                _feuil.Cells[l9, 4] = _ligrow.Cells["vente_ht"].Value;
                                _feuil.Cells[l9, 5] = _ligrow.Cells["revient_ht"].Value;
                                break;
                            case 10:
                                _feuil.Cells[l10, 4] = _ligrow.Cells["vente_ht"].Value;
                                _feuil.Cells[l10, 5] = _ligrow.Cells["revient_ht"].Value;
                                break;
                            case 11:
                                _feuil.Cells[l11, 4] = _ligrow.Cells["vente_ht"].Value;
                                _feuil.Cells[l11, 5] = _ligrow.Cells["revient_ht"].Value;
                                // Column F gets the grid's computed margin: 200 of sales and 150
                                // of cost give 25.00.
                                _feuil.Cells[l11, 6] = _ligrow.Cells["tauxmarge"].Value;
                                break;
                            case 12:
                                _feuil.Cells[l12, 4] = _ligrow.Cells["vente_ht"].Value;
                                _feuil.Cells[l12, 5] = _ligrow.Cells["revient_ht"].Value;
                                break;
                            case 13:
                                _feuil.Cells[l13, 4] = _ligrow.Cells["vente_ht"].Value;
                                _feuil.Cells[l13, 5] = _ligrow.Cells["revient_ht"].Value;
                                break;
                            case 14:
                                _feuil.Cells[l14, 4] = _ligrow.Cells["vente_ht"].Value;
                                _feuil.Cells[l14, 5] = _ligrow.Cells["revient_ht"].Value;
                                break;
                            case 15:
                                _feuil.Cells[l15, 4] = _ligrow.Cells["vente_ht"].Value;
                                _feuil.Cells[l15, 5] = _ligrow.Cells["revient_ht"].Value;
                                break;
                            case 16:
                                _feuil.Cells[l16, 4] = _ligrow.Cells["vente_ht"].Value;
                                _feuil.Cells[l16, 5] = _ligrow.Cells["revient_ht"].Value;
                                break;
                        }

                        // les groupes
                        foreach (UltraGridRow _row in _ligrow.ChildBands["groupe_ref_fam_tot3"].Rows)
                        {
                            // Groups with a positive id go to their own groupe_ligne row, not to
                            // the l fields. Convert.ToInt16 throws on an empty id, which ends the
                            // export in the catch, and the finally block still shuts Excel down.
                            if (Convert.ToInt16(_row.Cells["groupe_id"].Value) > 0)
                            {
                                int _lig = Convert.ToInt16(_row.Cells["groupe_ligne"].Value);
                                _feuil.Cells[_lig, 4] = _row.Cells["vente_ht"].Value;
                                _feuil.Cells[_lig, 5] = _row.Cells["revient_ht"].Value;
                            }
                        }
                    }
                }

                //ecr_nom
                saveFileDialog1.FileName = "Non Fuel Report " + deb_ultraDateTimeEditor1.DateTime.ToShortDateString().Replace("/", "_") + " - " + fin_ultraDateTimeEditor2.DateTime.ToShortDateString().Replace("/", "_") ;
                // If the dialog is cancelled, nothing is saved and the filled workbook is thrown
                // away when it is closed.
                if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // sauvegarde sans afficher
                    file_doc_sav = saveFileDialog1.FileName;
                    // The xlShared access mode saves the copy as a shared workbook under the
                    // chosen name.
                    _work.SaveAs(file_doc_sav, _manquant, _manquant, _manquant, _manquant, _manquant, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlShared, _manquant, _manquant, _manquant, _manquant, _manquant);
                }
            }
            catch (Exception ex) { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_societe._num_version); }
            finally
            {
                if (_work != null)
                {
                    // Close(false, ...) throws away all changes, so the template file stays
                    // untouched. Releasing the COM wrappers and then calling GC.Collect lets the
                    // Excel process end once Quit has run.
                    _work.Close(false, file_doc_vierge, null);
                    Marshal.ReleaseComObject(_work);
                    _work = null;
                }

                if (_ex != null)
                {
                    _ex.Quit();
                    Marshal.ReleaseComObject(_ex);
                    _ex = null;
                }

                GC.Collect();
            }
        }

        /// <summary>
        /// Fills the same template with Syncfusion XlsIO instead of Excel automation, and the using
        /// block disposes the engine. Header cells are addressed by name (E1 to E4). Group amounts
        /// are written only when their cell has text, and they are converted to decimal first.
        /// </summary>
        private void Ecrire_doc_total_Sync()
        {
            try
            {
                // ecrire fichier excel       
                using (ExcelEngine excelEngine = new ExcelEngine())
                {
                    IApplication application = excelEngine.Excel;
                    // Sets the version used for saving. Opening the template uses automatic format
                    // detection.
                    application.DefaultVersion = ExcelVersion.Xlsx;

                    IWorkbook _work = application.Workbooks.Open(file_doc_vierge, ExcelOpenType.Automatic);

                    // XlsIO worksheets start at 0, so this is the same first sheet the COM version
                    // reaches with Sheets[1].
                    IWorksheet _feuil = _work.Worksheets[0];

                    //write in cells
                    _feuil["E1"].Value2 = Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " ) ";
                    _feuil["E2"].Value2 = deb_ultraDateTimeEditor1.DateTime.ToShortDateString() + "-" + fin_ultraDateTimeEditor2.DateTime.ToShortDateString();
                    _feuil["E3"].Value2 = carbu_m3_ultraLabel4.Text;
                    if (GestionCommerciale.societe_parametres.FormParamsDivers.nfr_id_adblue > 0)
                    {
                        _feuil["D4"].Value2 = "ADBLUE";
                        _feuil["E4"].Value2 = adblue_val_ultraLabel4.Text;
                    }
                    foreach (UltraGridRow _ligrow in ultraGrid.Rows)
                    {
                        // on ecrit uniquement sur les familles, car le reste est calculé
                        if (_ligrow.Band.Index == 0 && _ligrow.Cells["ft_id"].Value != null && _ligrow.Cells["ft_id"].Value != DBNull.Value)
                        {
                            switch (Convert.ToInt16(_ligrow.Cells["ft_id"].Value))
                            {
                                case 1:

                                    // The [row, column] indexer is 1-based like Excel, so [l1, 4]
                                    // is column D on row l1, matching the COM version.
                                    _feuil[l1, 4].Value2 = _ligrow.Cells["vente_ht"].Value;
                                    _feuil[l1, 5].Value2 = _ligrow.Cells["revient_ht"].Value;
                                    if (_ligrow.Cells["revient_ht"].Value != null && _ligrow.Cells["revient_ht"].Value != DBNull.Value && Convert.ToDecimal(_ligrow.Cells["revient_ht"].Value) != 0
                                        && _ligrow.Cells["vente_ht"].Value != null && _ligrow.Cells["vente_ht"].Value != DBNull.Value && Convert.ToDecimal(_ligrow.Cells["vente_ht"].Value) != 0)
                                    {
                                        Math.Round((Convert.ToDecimal(_ligrow.Cells["vente_ht"].Value) - Convert.ToDecimal(_ligrow.Cells["revient_ht"].Value)) * 100 / Convert.ToDecimal(_ligrow.Cells["vente_ht"].Value), 2, MidpointRounding.AwayFromZero);
                                    }
                                    break;
                                case 2:
                                    _feuil[l2, 4].Value2 = _ligrow.Cells["vente_ht"].Value;
                                    _feuil[l2, 5].Value2 = _ligrow.Cells["revient_ht"].Value;
                                    if (_ligrow.Cells["revient_ht"].Value != null && _ligrow.Cells["revient_ht"].Value != DBNull.Value && Convert.ToDecimal(_ligrow.Cells["revient_ht"].Value) != 0
                                        && _ligrow.Cells["vente_ht"].Value != null && _ligrow.Cells["vente_ht"].Value != DBNull.Value && Convert.ToDecimal(_ligrow.Cells["vente_ht"].Value) != 0)
                                    {
                                        Math.Round((Convert.ToDecimal(_ligrow.Cells["vente_ht"].Value) - Convert.ToDecimal(_ligrow.Cells["revient_ht"].Value)) * 100 / Convert.ToDecimal(_ligrow.Cells["vente_ht"].Value), 2, MidpointRounding.AwayFromZero);
                                    }
                                    break;
                                case 3:
                                    _feuil[l3, 4].Value2 = _ligrow.Cells["vente_ht"].Value;
                                    _feuil[l3, 5].Value2 = _ligrow.Cells["revient_ht"].Value;
                                    break;
                                case 4:
                                    _feuil[l4, 4].Value2 = _ligrow.Cells["vente_ht"].Value;
                                    _feuil[l4, 5].Value2 = _ligrow.Cells["revient_ht"].Value;
                                    break;
                                case 5:
                                    _feuil[l5, 4].Value2 = _ligrow.Cells["vente_ht"].Value;
                                    _feuil[l5, 5].Value2 = _ligrow.Cells["revient_ht"].Value;
                                    break;
                                case 6:
                                    _feuil[l6, 4].Value2 = _ligrow.Cells["vente_ht"].Value;
                                    _feuil[l6, 5].Value2 = _ligrow.Cells["revient_ht"].Value;
                                    break;
                                case 7:
                                    _feuil[l7, 4].Value2 = _ligrow.Cells["vente_ht"].Value;
                                    _feuil[l7, 5].Value2 = _ligrow.Cells["revient_ht"].Value;
                                    break;
                                case 8:
                                    _feuil[l8, 4].Value2 = _ligrow.Cells["vente_ht"].Value;
                                    _feuil[l8, 5].Value2 = _ligrow.Cells["revient_ht"].Value;
                                    break;
                                case 9:
                                    _feuil[l9, 4].Value2 = _ligrow.Cells["vente_ht"].Value;
                                    _feuil[l9, 5].Value2 = _ligrow.Cells["revient_ht"].Value;
                                    break;
                                case 10:
                                    _feuil[l10, 4].Value2 = _ligrow.Cells["vente_ht"].Value;
                                    _feuil[l10, 5].Value2 = _ligrow.Cells["revient_ht"].Value;
                                    break;
                                case 11:
                                    _feuil[l11, 4].Value2 = _ligrow.Cells["vente_ht"].Value;
                                    _feuil[l11, 5].Value2 = _ligrow.Cells["revient_ht"].Value;
                                    // As in the COM export, only family 11 gets its margin, in
                                    // column F.
                                    _feuil[l11, 6].Value2 = _ligrow.Cells["tauxmarge"].Value;
                                    break;
                                case 12:
                                    _feuil[l12, 4].Value2 = _ligrow.Cells["vente_ht"].Value;
                                    _feuil[l12, 5].Value2 = _ligrow.Cells["revient_ht"].Value;
                                    break;
                                case 13:
                                    _feuil[l13, 4].Value2 = _ligrow.Cells["vente_ht"].Value;
                                    _feuil[l13, 5].Value2 = _ligrow.Cells["revient_ht"].Value;
                                    break;
                                case 14:
                                    _feuil[l14, 4].Value2 = _ligrow.Cells["vente_ht"].Value;
                                    _feuil[l14, 5].Value2 = _ligrow.Cells["revient_ht"].Value;
                                    break;
                                case 15:
                                    _feuil[l15, 4].Value2 = _ligrow.Cells["vente_ht"].Value;
                                    _feuil[l15, 5].Value2 = _ligrow.Cells["revient_ht"].Value;
                                    break;
                                case 16:
                                    _feuil[l16, 4].Value2 = _ligrow.Cells["vente_ht"].Value;
                                    _feuil[l16, 5].Value2 = _ligrow.Cells["revient_ht"].Value;
                                    break;
                            }

                            // les groupes
                            foreach (UltraGridRow _row in _ligrow.ChildBands["groupe_ref_fam_tot3"].Rows)
                            {
                                if (Convert.ToInt16(_row.Cells["groupe_id"].Value) > 0)
                                {
                                    int _lig = Convert.ToInt16(_row.Cells["groupe_ligne"].Value);
                                    // An empty group amount leaves the template cell as it is,
                                    // instead of writing a blank. A value such as 1234.5 is
                                    // converted from its string form to decimal before it is
                                    // written.
                                    if (_row.Cells["vente_ht"].Text.Trim().Length > 0)
                                    {
                                        _feuil[_lig, 4].Value2 = Convert.ToDecimal(_row.Cells["vente_ht"].Value.ToString());
                                    }
                                    if (_row.Cells["revient_ht"].Text.Trim().Length > 0)
                                    {
                                        _feuil[_lig, 5].Value2 = Convert.ToDecimal(_row.Cells["revient_ht"].Value.ToString());
                                    }
                                }
                            }
                        }
                    }

                    //ecr_nom
                    saveFileDialog1.FileName = "Non Fuel Report " + deb_ultraDateTimeEditor1.DateTime.ToShortDateString().Replace("/", "_") + " - " + fin_ultraDateTimeEditor2.DateTime.ToShortDateString().Replace("/", "_");
                    if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // sauvegarde sans afficher
                        file_doc_sav = saveFileDialog1.FileName;
                        // ".xlsx" is added to the name from the dialog before saving.
                        _work.SaveAs(file_doc_sav + ".xlsx", ExcelSaveType.SaveAsXLS);
                    }

                }

            }
            catch (Exception ex) { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_societe._num_version); }
            finally
            {
                // The engine is already disposed by the using block. This collection is the only
                // extra cleanup step.
                GC.Collect();
            }
        }

        #endregion

        #region familles total
        /// <summary>
        /// Opens the family total configuration as a modal dialog. The grid is not reloaded
        /// afterwards, so changes show up only at the next Valider.
        /// </summary>
        private void Familles_total()
        {
            try
            {
                GestionCommerciale.stocks.article.Form_famille_total _form = new GestionCommerciale.stocks.article.Form_famille_total();
                _form.ShowDialog();
            }
            catch (Exception ex) { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_societe._num_version); }

        }

        #endregion

        #region evenements
        // les dates
        private void Deb_ultraDateTimeEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter only moves focus along start date, end date, Valider. It does not click the
            // button.
            if (e.KeyCode == Keys.Enter)
            {
                fin_ultraDateTimeEditor2.Focus();
            }
        }
        private void Fin_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                valid_ultraButton1.Focus();
            }
        }

        // valid
        private void Valid_ultraButton1_Click(object sender, EventArgs e)
        {
            // Reloads the grid, totals and template row numbers for the current dates. Every
            // export depends on this having run.
            Charger_tableau();
        }
        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            // Button labelled Imprimer.
            Imprimer();
        }

        private void ToolStripButton1_Click(object sender, EventArgs e)
        {
            // Button labelled Exporter vers Excel: a plain export of the grid.
            Excel();
        }
        #endregion

        private void Form_non_fuel_report_3_Load(object sender, EventArgs e)
        {
            // Runs once when the form opens. It only prepares the dates; no data loads until
            // Valider.
            Raz();
        }

        private void Excel_total_toolStripButton2_Click(object sender, EventArgs e)
        {
            // "Exporter vers document TOTAL" uses the Excel automation path, which needs Excel on
            // the machine.
            Ecrire_doc_total();
        }

        private void Config_toolStripButton2_Click(object sender, EventArgs e)
        {
            // Opens the family configuration dialog.
            Familles_total();
        }

        private void ToolStripButton2_Click(object sender, EventArgs e)
        {
            // "Doc Total (2)" fills the same template through Syncfusion XlsIO, without Excel
            // automation.
            Ecrire_doc_total_Sync();
        }
    }

}

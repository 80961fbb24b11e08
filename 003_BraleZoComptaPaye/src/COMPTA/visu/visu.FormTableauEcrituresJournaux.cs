/*
 * Builds a pivot table of accounting entry counts: one row per active journal, one column per
 * month of the chosen period, plus a total column and a total row. Raz runs on form load, sets a
 * default six-month period and calls Charger. Charger rebuilds the data source columns from the
 * two date editors, queries the database once per journal and once per month, then fills the
 * totals in the grid. The OK button calls Charger again. Printing and Excel export work on the
 * grid as it is displayed and can be reached from toolbar buttons or Ctrl shortcuts.
 */
namespace BraleZo.ComptaPaye.COMPTA.visu {

using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Infragistics.Win.Printing;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;

public partial class FormTableauEcrituresJournaux : Form {
    private int row_height_double_excel = 550;

    public FormTableauEcrituresJournaux()
        => this.InitializeComponent();

    /// <summary>
    /// Resets the form to its defaults and loads the table; any error is reported through
    /// ClassErreur with the company name and version.
    /// </summary>
    private void Raz() {
        try {
            // Fixed headers keep the journal columns in view while the month columns scroll
            // horizontally.
            this.ultraGrid.DisplayLayout.UseFixedHeaders = true;
            this.ultraGrid.DisplayLayout.Bands[0].Columns["CODE"].Header.Fixed = true;
            this.ultraGrid.DisplayLayout.Bands[0].Columns["LIBELLE"].Header.Fixed = true;

            this.fin_ultraDateTimeEditor1.DateTime = DateTime.Today;
            // Start date becomes the first day of the month six months back: on 15/08 this gives
            // 15/02, then minus 14 days gives 01/02.
            this.deb_ultraDateTimeEditor2.DateTime = DateTime.Today
                .AddMonths(-6)
                .AddDays(-DateTime.Today.Day + 1);

            this.Charger();
        } catch(Exception ex) {
            ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
        }
    }

    /// <summary>
    /// Rebuilds columns and rows from scratch on each call, so it is safe to repeat after changing
    /// the dates; returns false after reporting an error.
    /// </summary>
    public bool Charger() {
        /// bd + charger source
        ClassBD bd = new ClassBD(
            Class_var.Get_bd_type(),
            Class_var.Get_catalog(),
            Class_var.Get_serveur(),
            Class_var.Get_instance());
        try {
            // Rows are cleared before columns are removed so no row still refers to a removed
            // column.
            this.ultraDataSource1.Rows.Clear();
            //supprimer des champs
            int nb_raz = 2;
            // Keeps only CODE and LIBELLE, dropping the month and total columns from the previous
            // load and the designer's placeholder column.
            while(this.ultraDataSource1.Band.Columns.Count > nb_raz)  //2 premiers colonnes
            {
                this.ultraDataSource1.Band.Columns.RemoveAt(nb_raz);
            }

            //principale fin = date de fin saisi . Attention fin sera décroissant
            var fin = this.fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1);

            //principale deb = date de debut saisi
            var deb = this.deb_ultraDateTimeEditor2.DateTime.Date.AddDays(-this.deb_ultraDateTimeEditor2.DateTime.Day + 1);

            //premiere colonne : mois de fin
            var col = this.fin_ultraDateTimeEditor1.DateTime.AddDays(-this.fin_ultraDateTimeEditor1.DateTime.Day + 1); // col = colonne

            // Holds the raw end date; none of the code below reads it.
            var fin_col_excel = this.fin_ultraDateTimeEditor1.DateTime;

            //mois décroissant
            if(this.recent_ancien_checkBox1.Checked) {
                // col is the first day of the end month and deb is the first day of the start
                // month, so every month from the end back to the start gets a column. With an
                // end of 15/03 and a start of 01/01 this gives three columns: 01/03, 01/02 and
                // 01/01.
                while(col >= deb) {
                    //un colonne par mois de fin
                    string key = "nb_" + col.ToShortDateString();
                    //colonne de détail
                    this.ultraDataSource1.Band.Columns.Add(key, typeof(string));

                    //mois suivant = col précédent
                    col = col.AddMonths(-1);
                }
            }
            //mois croissants
            else {
                // Ascending order starts from the first day of the start month and runs while col
                // <= fin, where fin is the end date plus one day.
                col = this.deb_ultraDateTimeEditor2.DateTime.AddDays(-this.deb_ultraDateTimeEditor2.DateTime.Day + 1);

                while(col <= fin) {
                    //un colonne par mois de fin
                    string key = "nb_" + col.ToShortDateString();
                    //colonne de détail
                    this.ultraDataSource1.Band.Columns.Add(key, typeof(string));

                    //mois suivant = col suivant
                    col = col.AddMonths(1);
                }
            }

            //colonne total
            this.ultraDataSource1.Band.Columns.Add("Nb mouvements", typeof(string));

            // The filling loop below always walks the months from newest to oldest, whatever the
            // column order; it addresses cells by key, so column order does not matter.
            UltraDataRow ultraDataRow_lv1 = null;

            //lignes = journa de comptables + total

            bd.Cmd.CommandText = "Select jc_code,jc_intitule from journal_comptable where (jc_actif is null or jc_actif<>'N') order by jc_code asc ";
            // Only journals that are not marked inactive ('N') become rows, sorted by code.
            bd.DataAdapter.SelectCommand = bd.Cmd;

            DataTable source_table = new DataTable();
            bd.DataAdapter.Fill(source_table);

            foreach(DataRow dr_lv1 in source_table.Rows) {
                //ajout lignes journaux
                ultraDataRow_lv1 = this.ultraDataSource1.Rows.Add();
                // Every journal row gets the same CODE value; CODE is a hidden column in the grid.
                ultraDataRow_lv1["CODE"] = "CL";
                ultraDataRow_lv1["LIBELLE"] = dr_lv1["jc_code"] + " : " + dr_lv1["jc_intitule"];

                //premiere colonne : mois de fin
                col = this.fin_ultraDateTimeEditor1.DateTime.AddDays(-this.fin_ultraDateTimeEditor1.DateTime.Day + 1);

                //colonne de total
                int total_lv1 = 0;

                //mois décroissant
                while(col >= deb) {
                    //calculer colonne de détail pour chaque journaux
                    string key = "nb_" + col.ToShortDateString();

                    //une_date
                    var fin2 = col.AddMonths(1);

                    //la requète
                    bd.AjouterParam("@deb", col);
                    // Each month is the half-open range [first of month, first of next month), so
                    // the last day of a month is counted without a time cutoff.
                    bd.AjouterParam("@fin", fin2);
                    // Entries whose ec_lt is 'J' or 'X' are left out of the count; a null ec_lt is
                    // counted.
                    bd.Cmd.CommandText = "select count(1) as nb from ecriture_comptable where ec_date_ecr>=@deb and ec_date_ecr<@fin " +
            " and (ec_lt is null or (ec_lt<>'J' and ec_lt<>'X')) " + " and ec_journal=@journal";
                    // Parameters are added on every iteration, so each month's query reuses the
                    // same command object with the current journal and month.
                    bd.AjouterParam("@journal", dr_lv1["jc_code"]);

                    bd.DataAdapter.SelectCommand = bd.Cmd;

                    DataTable dt = new DataTable();
                    bd.DataAdapter.Fill(dt);

                    string valeur = "";
                    // A month with no result row leaves its cell empty and adds nothing to the
                    // journal total.
                    if(dt.Rows.Count > 0) {
                        valeur = dt.Rows[0]["nb"].ToString().Trim();
                        total_lv1 += Convert.ToInt32(dt.Rows[0]["nb"]);
                    }

                    //valeur
                    ultraDataRow_lv1[key] = valeur;

                    //mois suivant = col précédent
                    col = col.AddMonths(-1);
                }

                // The row total is the sum of this journal's monthly counts over the whole period.
                ultraDataRow_lv1["Nb mouvements"] = total_lv1;
            }

            //total par colonne

            var ultraGridRow = this.ultraGrid.DisplayLayout.Bands[0].AddNew();
            // The totals row is added through the grid rather than the data source, so it appears
            // after every journal row.
            ultraGridRow.Cells["LIBELLE"].Value = ("Nb mouvements");
            // Gives the totals row and the total column the LIBELLE cell colour, Silver as set in
            // the designer.
            ultraGridRow.Appearance.BackColor = this.ultraGrid.DisplayLayout.Bands[0].Columns["LIBELLE"].CellAppearance
                .BackColor;
            this.ultraGrid.DisplayLayout.Bands[0].Columns["Nb mouvements"].CellAppearance.BackColor = this
                .ultraGrid
                .DisplayLayout
                .Bands[0]
                .Columns["LIBELLE"]
                .CellAppearance
                .BackColor;

            //Parametres commun aux colonnes
            foreach(UltraGridColumn ultraGridColumn in this.ultraGrid.DisplayLayout.Bands[0].Columns) {
                //centrer le titre
                ultraGridColumn.Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;

                //MULTILIGNE LES CAPTION
                ultraGridColumn.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;

                //FORMAT CTITRE TOTAL EN MILIEU
                ultraGridColumn.CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
                // Reset for each column, so every column gets its own sum.
                int total_col = 0;
                //CENTRAGE
                ultraGridColumn.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                //ENTETE NB_&L Longueur commun
                if(ultraGridColumn.Key.StartsWith("nb_")) {
                    ultraGridColumn.Width = 90;
                    // With a day-first short date, a key such as nb_01/03/2015 is shown as
                    // 03/2015.
                    ultraGridColumn.Header.Caption = ultraGridColumn.Key.Replace("nb_01/", "");
                }
                //Totaux
                if(ultraGridColumn.Key.ToLower().StartsWith("nb")) {
                    foreach(UltraGridRow ultraGridRow1 in this.ultraGrid.Rows) {
                        // Empty cells are skipped; this includes the totals row's own cell, which
                        // is still empty while the sum is being computed.
                        if(ultraGridRow1.Cells[ultraGridColumn.Key].Text.Length > 0) {
                            total_col += Convert.ToInt32(ultraGridRow1.Cells[ultraGridColumn.Key].Text);
                        }
                    }

                    // Example: journal counts 3, empty and 5 in one month column give 8 in the
                    // totals row.
                    ultraGridRow.Cells[ultraGridColumn.Key].Value = total_col;
                }
            }

            //Selectioner sur premier ligne
            this.ultraGrid.ActiveRow = this.ultraGrid.Rows[0];

            // The totals row always exists, so Rows[0] is valid even when no journal is active.
            return true;
        } catch(Exception ex) {
            ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            return false;
        }
    }

    private void Imprimer() {
        try {
            // Prints nothing when the grid has no rows.
            if(this.ultraGrid.Rows.Count != 0) {
                int i = 40;
                // The same value of 40 is used for all four page margins.
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = i;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = i;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = i;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = i;

                this.ultraGridPrintDocument1.DocumentName = this.Text;

                this.ultraGridPrintDocument1.Header.TextCenter = this.ultraGridPrintDocument1.DocumentName;
                // The leading line breaks push the date and company lines below the centred title.
                this.ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                this.ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " +
                    Class_societe._raison_sociale + " )";

                this.printDialog1.Document = this.ultraGridPrintDocument1;
                if(this.printDialog1.ShowDialog() == DialogResult.OK) {
                    this.ultraGridPrintDocument1.Print();
                }
            }
        } catch(Exception ex) {
            ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
        }
    }

    private void Excel() {
        try {
            // The form title becomes the default file name, with "/" replaced because it cannot
            // appear in a file name.
            this.saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
            if(this.saveFileDialog1.ShowDialog() == DialogResult.OK) {

                // Cells are exported as values, not Excel formulas.
                this.ultraGridExcelExporter1.ExportFormulas = false;
                this.ultraGridExcelExporter1.Export(this.ultraGrid, this.saveFileDialog1.FileName);
            }
        } catch(Exception ex) {
            ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
        }
    }

    /// ///////////////Events//////////////////////
    private void Form_KeyDown(object sender, KeyEventArgs e) {
        try {

            // The form sees these keys before the focused control because KeyPreview is enabled in
            // the designer.
            if(e.Control) {
                switch (e.KeyCode) {
                    // ctrl + p IMPRIME
                    case Keys.P:
                        this.Imprimer();

                        break;
                    case Keys.X:
                        this.Excel();

                        break;
                    // Ctrl+N is caught but does nothing.
                    case Keys.N:
                        break;
                    default:
                        break;
                }
            }
        } catch(Exception ex) {
            ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
        }
    }

    private void impr_toolStripButton1_Click(object sender, EventArgs e)
        => this.Imprimer();

    private void excel_toolStripButton1_Click(object sender, EventArgs e)
        => this.Excel();

    /// <summary>
    /// Shared by both date editors: Return moves focus to the next control, as Tab would.
    /// </summary>
    private void deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e) {
        try {
            if(e.KeyCode == Keys.Return) {
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
        } catch(Exception er) {
            ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " v." + Program.maj);
        }
    }

    private void Form_model_Load(object sender, EventArgs e)
        => this.Raz();

    /// <summary>
    /// Shared by both date editors: selecting all text on entry lets a typed date replace the old
    /// one; any error here is ignored.
    /// </summary>
    private void Deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e) {
        try {
            var s = (UltraDateTimeEditor)sender;
            s.SelectAll();
        } catch(Exception) {}
    }

    /// <summary>
    /// Reloads with the current dates and sort order; the success flag is not used.
    /// </summary>
    private void Ok_date_ultraButton1_Click(object sender, EventArgs e)
        => this.Charger();

    private void ultraGridExcelExporter1_RowExporting(object sender, RowExportingEventArgs e) {
        try {
            // Worksheet row height is derived from the grid row height times 14, e.g. 20 gives
            // 280; errors are ignored so one row cannot stop the export.
            e.CurrentWorksheet.Rows[e.CurrentRowIndex].Height = e.GridRow.Height * 14;
        } catch(Exception) {}
    }

    /// <summary>
    /// Subscribed in the designer but does nothing.
    /// </summary>
    private void ultraGridExcelExporter1_RowExported(object sender, RowExportedEventArgs e) {
    }
}
}

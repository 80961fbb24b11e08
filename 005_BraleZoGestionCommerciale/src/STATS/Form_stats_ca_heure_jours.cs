/*
 * Builds a grid of TTC sales amounts and distinct ticket counts by day and by hour for a chosen
 * date range and hour window, with print, Excel export and column-chooser actions. On load Raz
 * resets both dates to today. The OK button runs Charger, which rebuilds the columns (one
 * amount/count pair per day, newest first) and the hour rows. It queries the vente table only when
 * the date range changed, then spreads each day-hour result into the row that covers it.
 * CalculerTotauxJour then fills the TOTAL row, and it runs again after rows are deleted. The
 * fields datedeb, datefin and dt carry the last queried range and its result between calls, and
 * init holds the totals back while the grid is being rebuilt.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using System.Drawing;
using System.Data;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win;


namespace BraleZo.GestionCommerciale.STATS
{
    public partial class Form_stats_ca_heure_jours : Form
    {
        /// <summary>
        /// datedeb and datefin hold the range last sent to the database: the start date, and the
        /// end date plus one day. Starting them at 1900 makes the first Charger call differ, so it
        /// always runs the query.
        /// </summary>
        DateTime datedeb = Convert.ToDateTime("01/01/1900");
        DateTime datefin = Convert.ToDateTime("01/01/1900");
        string st_titre = "CA TTC PAR JOUR ET HEURE";
        Color coul_heure = Color.LightBlue;
        Color coul_tot = Color.LightGray;
        string st_heure = "Heure";
        string st_total = "TOTAL";
        /// <summary>
        /// Result of the last query, one row per day and hour with columns D, H, ttc and nb. It is
        /// kept between Charger calls, so changing only the hours or the checkbox reuses it.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// True while Charger rebuilds the grid, and CalculerTotauxJour skips summing while it is
        /// set. It stays true if Charger returned early on invalid hours.
        /// </summary>
        bool init = true;
        /// <summary>
        /// Width in pixels given to every grid column, the hour column included.
        /// </summary>
        int larg_col_date = 85;
        public Form_stats_ca_heure_jours()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }
        /// <summary>
        /// Puts the form back in its start state: base title, both dates set to today and focus on
        /// the start date. It loads no data; the grid fills only when OK calls Charger.
        /// </summary>
        private void Raz()
        {
            try
            {
                this.Text = st_titre;
                deb_ultraDateTimeEditor2.DateTime = fin_ultraDateTimeEditor1.DateTime = System.DateTime.Today;
                this.ActiveControl = deb_ultraDateTimeEditor2;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        private void Charger()
        {
            try
            {
                // Set before clearing so that a total computation cannot run on the half-built
                // grid.
                init = true;
                ultraDataSource1.Rows.Clear();
                ultraDataSource1.Band.Columns.Clear();
                BD.ClassBD cl_bd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                DateTime dt1, dt2, dt_ref1;
                dt1 = deb_ultraDateTimeEditor2.DateTime.Date;
                cl_bd.AjouterParam("@deb", dt1);
                // The end bound is exclusive, so one day is added to take every sale of the last
                // day up to midnight. For example, 10/04 to 12/04 queries v_date >= 10/04 00:00
                // and < 13/04 00:00.
                dt2 = fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1);
                cl_bd.AjouterParam("@fin", dt2);
                Text = st_titre + " du " + deb_ultraDateTimeEditor2.DateTime.ToShortDateString() + " au " + fin_ultraDateTimeEditor1.DateTime.ToShortDateString();
                ultraDataSource1.Band.Columns.Add(st_heure, typeof(string));
                // Walks back from the exclusive bound one day at a time, adding a decimal amount
                // column and an int "nb_" count column for each day, so days appear newest first.
                // The do-while adds at least the end date, even when the start date is later than
                // the end date.
                dt_ref1 = dt2;
                do
                {
                    dt_ref1 = dt_ref1.AddDays(-1);
                    // Column keys use the dd/MM/yy form so they can be matched against the D text
                    // that the query returns through CONVERT style 3.
                    ultraDataSource1.Band.Columns.Add(dt_ref1.Date.ToString("dd/MM/yy"), typeof(decimal));
                    ultraDataSource1.Band.Columns.Add("nb_" + dt_ref1.Date.ToString("dd/MM/yy"), typeof(int));
                }
                while (dt_ref1 > deb_ultraDateTimeEditor2.DateTime.Date);

                int i_h_deb, i_h_fin;
                // On non-numeric hours the method stops here, after the columns were rebuilt but
                // with no rows, and init stays true.
                if (!int.TryParse(hdeb_textBox1.Text, out i_h_deb) || !int.TryParse(hfin_textBox1.Text, out i_h_fin))
                {
                    MessageBox.Show("Vous devez entrer des valeurs entre 0 et 24 !");
                    return;
                }
                i_h_deb = Convert.ToInt32(hdeb_textBox1.Text);
                i_h_fin = Convert.ToInt32(hfin_textBox1.Text);
                // Hours are clamped to 1..24: 30 becomes 24, and 0 or a negative value becomes 1.
                if (i_h_fin >24)
                    i_h_fin = 24;
                if (i_h_deb > 24)
                    i_h_deb = 24;
                if (i_h_deb <= 0)
                    i_h_deb = 1;
                if (i_h_fin <= 0)
                    i_h_fin = 1;
                // Adds one row per hour label from start to end inclusive; the defaults 5 and 20
                // give sixteen rows, "-> 5 H" to "-> 20 H". If the start hour is above the end
                // hour, no hour rows are added.
                for (int i = i_h_deb; i <= i_h_fin; i++)
                {
                    ultraDataSource1.Rows.Add();
                    ultraDataSource1.Rows[ultraDataSource1.Rows.Count - 1][0] = "-> " + i.ToString() + " H";
                }
                // Without the checkbox, a final "-> 24 H" row collects the sales after the last
                // chosen hour up to midnight; with it, those hours are left out.
                if (i_h_fin < 24 && !uniq_checkBox1.Checked)
                {
                    ultraDataSource1.Rows.Add();
                    ultraDataSource1.Rows[ultraDataSource1.Rows.Count - 1][0] = "-> 24 H";
                }
                // The TOTAL row is always last, and CalculerTotauxJour looks for it at that
                // position.
                ultraDataSource1.Rows.Add();
                ultraDataSource1.Rows[ultraDataSource1.Rows.Count - 1][0] = st_total;
                // Groups are rebuilt on each load because the set of day columns changes with the
                // date range.
                ultraGrid.DisplayLayout.Bands[0].Groups.Clear();
                foreach (UltraGridColumn col in ultraGrid.DisplayLayout.Bands[0].Columns)
                {
                    col.Width = larg_col_date;
                    col.Header.Appearance.TextHAlign = HAlign.Right;
                    col.CellAppearance.TextHAlign = HAlign.Right;
                    if (col.Key == st_heure)
                    {
                        UltraGridGroup group1 = ultraGrid.DisplayLayout.Bands[0].Groups.Add();
                        group1.Header.Caption = "";
                        col.Group = group1;
                    }
                    else if(col.Key != st_heure && !col.Key.StartsWith("nb_"))
                    {
                        UltraGridGroup group2 = ultraGrid.DisplayLayout.Bands[0].Groups.Add();
                        group2.Header.Caption= col.Key ;
                        group2.Header.Appearance.TextHAlign=HAlign.Right;
                        col.Group = group2;
                        col.Header.Caption = "CA TTC";
                        ultraGrid.DisplayLayout.Bands[0].Columns["nb_" + col.Key ].Group = group2;
                        ultraGrid.DisplayLayout.Bands[0].Columns["nb_" + col.Key ].Header.Caption = "NB TIK";
                    }
                }
                // The database is queried only when the date range changed since the last load; a
                // new hour window reuses dt.
                if (dt1 != datedeb || dt2 != datefin)
                {
                    datedeb = dt1;
                    datefin = dt2;
                    // Groups sales by day text (style 3 gives dd/mm/yy) and by hour of day 0..23.
                    // It sums v_ht+v_tva and counts distinct tickets per group.
                    cl_bd.Cmd.CommandText = " select " +
                    " CONVERT(CHAR(8), v_date, 3) AS D " +
                    ",DATEPART(HOUR, v_date) AS H, sum(v_ht+v_tva) as ttc , count(distinct v_ticket) as nb " +
                    " from vente where v_date>=@deb and v_date<@fin " +
                    " group by  CONVERT(CHAR(8), v_date, 3)  " +
                    " ,DATEPART(HOUR, v_date) " +
                    "";

                    dt = new DataTable();
                    cl_bd.DataAdapter.SelectCommand = cl_bd.Cmd;

                    cl_bd.DataAdapter.Fill(dt);
                }
                // Lower bound, in hours, of the slot handled by the previous row. A row labelled
                // "-> N H" takes sales whose hour is below N, so it covers the time up to N:00.
                int heure_ref = 0;
                foreach (UltraDataRow row in ultraDataSource1.Rows)
                {
                    if ((string)row[st_heure] != st_total)
                    {
                        int heure_traite;
                        // Gets the number from a label such as "-> 7 H" by removing "H", "->" and
                        // spaces, which gives 7.
                        heure_traite = Convert.ToInt32((row[st_heure]).ToString().Replace("H", "").Replace("->", "").Replace(" ", "").Trim());

                        foreach (UltraDataColumn col in ultraDataSource1.Band.Columns)
                        {
                            decimal u;
                            int nb;
                            u = 0;
                            nb = 0;
                            if (col.Key != st_heure && !col.Key.StartsWith("nb_"))
                            {
                                // The first hour row is handled differently. Without the checkbox
                                // it takes every hour before its own, so "-> 5 H" adds hours 0 to
                                // 4. With the checkbox it takes only the hour just before, so "->
                                // 5 H" adds hour 4 alone.
                                if (row.Index == 0)
                                {
                                    // Finds that day's results by matching D to the column key. A
                                    // day with no sales gives no rows, and its cells keep 0.
                                    DataRow[] rows_j = dt.Select("D='" + col.Key + "'");
                                    foreach (DataRow rj in rows_j)
                                    {
                                        if (uniq_checkBox1.Checked)
                                        {
                                            if (Convert.ToInt32(rj["H"]) < heure_traite && Convert.ToInt32(rj["H"]) >= (heure_traite - 1))
                                            {
                                                u += Convert.ToDecimal(rj["ttc"]);
                                                nb += Convert.ToInt32(rj[ "nb"]);
                                            }
                                        }
                                        else
                                        {
                                            if (Convert.ToInt32(rj["H"]) < heure_traite)
                                            {
                                                u += Convert.ToDecimal(rj["ttc"]);
                                                nb += Convert.ToInt32(rj["nb"]);
                                            }
                                        }
                                    }
                                    row[col.Key] = u;
                                    row["nb_"+col.Key] = nb;
                                }
                                else
                                {
                                    // Later rows take the hours from the previous row's number up
                                    // to their own, which is excluded. After "-> 5 H", the row "->
                                    // 6 H" adds hour 5 only; "-> 24 H" after "-> 20 H" adds hours
                                    // 20 to 23.
                                    DataRow[] rows_j = dt.Select("D='" + col.Key + "'");
                                    foreach (DataRow rj in rows_j)
                                    {
                                        if (Convert.ToInt32(rj["H"]) < heure_traite && Convert.ToInt32(rj["H"]) >= heure_ref)
                                        {
                                            u += Convert.ToDecimal(rj["ttc"]);
                                            nb += Convert.ToInt32(rj["nb"]);
                                        }
                                    }
                                    row[col.Key] = u;
                                    row["nb_" + col.Key] = nb;
                                }
                            }
                        }
                        // Becomes the lower bound for the next row.
                        heure_ref = heure_traite;
                    }
                }
                // Cleared only now, so that the totals run on the completed grid.
                init = false;
                CalculerTotauxJour();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }

        }
        /// <summary>
        /// Sums each column except the hour label over every non-TOTAL row that has text, and
        /// writes the result into the TOTAL row; both the amount and the nb_ columns are totalled.
        /// If the last row is not labelled TOTAL, as after it was deleted, a new row is added and
        /// labelled. The colouring at the end runs even when init is set.
        /// </summary>
        private void CalculerTotauxJour()
        {
            try
            {
                if (!init)
                {
                    foreach (UltraGridColumn col in ultraGrid.DisplayLayout.Bands[0].Columns)
                    {
                        if (col.Key != st_heure)
                        {
                            decimal tot;
                            tot = 0;
                            foreach (UltraGridRow row in ultraGrid.Rows)
                            {
                                // Empty cells are skipped. Cell text is read back through
                                // Convert.ToDecimal, so it follows the current culture's number
                                // format.
                                if (row.Cells[col.Key].Text.Trim().Length > 0)
                                {
                                    if (row.Cells[st_heure].Text != st_total)
                                        tot = tot + Convert.ToDecimal(row.Cells[col.Key].Text);
                                }
                            }
                            if (ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells[st_heure].Text == st_total)
                                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells[col.Key].Value = tot;
                            else
                            {
                                // AddNew appends a row to the grid; the next lines address it as
                                // the last row.
                                ultraGrid.DisplayLayout.Bands[0].AddNew();
                                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells[st_heure].Value = st_total;
                                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells[col.Key].Value = tot;
                            }
                        }

                    }
                }
                // The last row gets the total colour and the hour column the hour colour. With no
                // rows this index is -1, and the exception goes to the handler.
                ultraGrid.Rows[ultraGrid.Rows.Count - 1].CellAppearance.BackColor = coul_tot;
                ultraGrid.DisplayLayout.Bands[0].Columns[0].CellAppearance.BackColor = coul_heure;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }

        }
        /// <summary>
        /// Prints the grid as shown, with a 40-unit margin on each side. The page header has the
        /// window title in the centre, the print date on the right and the company name with its
        /// legal name on the left. Nothing prints if the dialog is cancelled.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                ultraGridPrintDocument1.Grid = ultraGrid;
                int iMargin = 40;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = iMargin;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = iMargin;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = iMargin;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = iMargin;

                ultraGridPrintDocument1.DocumentName = this.Text;
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + BraleZo.ComptaPaye.Class_societe._nom_courant + " ( " + BraleZo.ComptaPaye.Class_societe._raison_sociale + " )";

                printDialog1.Document = ultraGridPrintDocument1;
                if (printDialog1.ShowDialog() == DialogResult.OK)
                    ultraGridPrintDocument1.Print();
            }
            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        private void Excel()
        {
            try
            {
                // A new dialog is created here. The suggested name is the window title plus
                // ".xlsx", passed through NormaliserNomFichier; after Charger that title includes
                // the dates.
                SaveFileDialog saveF = new SaveFileDialog();
                saveF.FileName = BraleZo.ComptaPaye.Class_var.NormaliserNomFichier(Text + ".xlsx");
                if (saveF.ShowDialog() == DialogResult.OK)
                {
                    UltraGridExcelExporter e1 = new UltraGridExcelExporter();
                    // Exports cell values instead of formulas.
                    e1.ExportFormulas = false;
                    e1.Export(ultraGrid, saveF.FileName);
                }
            }
            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Opens Form_affichage_colonnes modally on this grid and waits for it to close.
        /// </summary>
        private void Colonnes()
        {
            try
            {
                Form_affichage_colonnes fm = new Form_affichage_colonnes(this.ultraGrid);
                fm.ShowDialog();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void Form_model_grille_dates_Load(object sender, EventArgs e)
        {
            Raz();
        }
        /// <summary>
        /// Replaces a typed period with a comma.
        /// </summary>
        private void UltraGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
                e.KeyChar = ',';
        }

        /// <summary>
        /// The form has KeyPreview set, so these shortcuts reach it whatever control has focus:
        /// Ctrl+P prints and Ctrl+X exports.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {
                    if (e.KeyCode == Keys.P)
                        Imprimer();
                    else if (e.KeyCode == Keys.X)
                        Excel();
                }

            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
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
        /// Shared by both date editors: Return sends a Tab, so the focus moves on to the next
        /// control.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                    SendKeys.Send("{TAB}");
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Shared by both date editors: it selects the whole text on entry so that typing replaces
        /// the date. Any error is ignored.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            try
            {
                ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)sender).SelectAll();
            }
            catch (Exception)
            {

            }
        }

        private void Ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            Charger();
        }

        private void ColonnestoolStripButton1_Click(object sender, EventArgs e)
        {
            Colonnes();
        }

        /// <summary>
        /// Recomputes the TOTAL row from the remaining rows after the user deletes rows. It sums
        /// nothing while init is still set.
        /// </summary>
        private void UltraGrid_AfterRowsDeleted(object sender, EventArgs e)
        {
            CalculerTotauxJour();
        }
    }
}

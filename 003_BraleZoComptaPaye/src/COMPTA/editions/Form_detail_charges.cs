/*
 * Loads a charges report for a chosen date range into the grid, and can print or export that grid.
 * Clicking Valider runs charger, which queries accounting entries whose account number is at least
 * 60399999 and below 70000000. It sums credits and debits per account and rebuilds the grid with
 * one row per account, bold subtotal rows at fixed account-number boundaries, and a grand total
 * row. Imprimer and Excel work on whatever rows charger last put in the grid, so they reflect the
 * most recent load. Enter moves focus from the start date to the end date to Valider, and Ctrl+P
 * and Ctrl+X in the form's KeyDown handler call printing and export.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace BraleZo.ComptaPaye.COMPTA.editions
{
    public partial class Form_detail_charges : Form
    {
        /// <summary>
        /// Background colour for the bold subtotal rows; coul_tot below colours the single
        /// grand-total row.
        /// </summary>
        Color coul_stot = Color.LightBlue;
        Color coul_tot = Color.CornflowerBlue;
        /// <summary>
        /// Puts focus on the start-date editor and defaults it to
        /// Class_societe._date_deb_exo_courant; the end date is not set here.
        /// </summary>
        public Form_detail_charges()
        {
            InitializeComponent();
            ActiveControl = deb_ultraDateTimeEditor1;
            deb_ultraDateTimeEditor1.DateTime = Class_societe._date_deb_exo_courant;
        }

        /// <summary>
        /// Rebuilds the grid from scratch, so each account and each subtotal appear once per load
        /// however many times Valider is clicked.
        /// </summary>
        private void charger()
        {
            // A new ClassBD is built on each call from the connection settings returned by
            // Class_var.
            BraleZo.BD.ClassBD Class_bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // Deletes from the last row to the first so the indexes of the rows still to
                // delete do not shift; the false argument deletes without a prompt.
                for (int i_supp = ultraGrid.Rows.Count - 1; i_supp >= 0; i_supp--)
                    ultraGrid.Rows[i_supp].Delete(false);

                // The grid stays hidden while rows are added and is shown again once the totals
                // are written.
                ultraGrid.Hide();

                // One result row per account: credits are entries flagged 'C' and debits entries
                // flagged 'D'. The ascending order by account is what makes the boundary tests in
                // the loop work.
                Class_bd.Cmd.CommandText = "select pc_poste,pc_intitule,  "
                     + "sum(case when ec_deb_cred='C' then ec_montant else 0 end) as credit , "
                    + "sum(case when ec_deb_cred='D' then ec_montant else 0 end) as debit  "
                    + "from ecriture_comptable  join plan_comptable on pc_poste=ec_poste  "
                    + "where ec_date_ecr>=@deb and ec_date_ecr<@fin  "
                    + "and ec_poste>=60399999 and ec_poste<70000000  "
                    + "group by pc_poste, pc_intitule  "
                    + "order by pc_poste asc ";
                Class_bd.AjouterParam("@deb", deb_ultraDateTimeEditor1.DateTime.Date);
                // The end date plus one day, compared with <, makes the whole end day inclusive
                // whatever time an entry carries. For example, an end date of 31/12 gives @fin =
                // 01/01, so an entry dated 31/12 at 18:00 is counted.
                Class_bd.AjouterParam("@fin", fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1));
                Class_bd.DataAdapter.SelectCommand = Class_bd.Cmd;

                DataTable dt = new DataTable();
                Class_bd.DataAdapter.Fill(dt);

                decimal total_cred = 0;
                decimal total_deb = 0;
                decimal stot_cred = 0;
                decimal stot_deb = 0;
                decimal cred_in;
                decimal deb_in;
                int poste_int=0;
                // Starting at 0 means the first account is compared against 0. If that account is
                // 64100000, the first test below fires at once and writes a 0.00 "AUTRES ACHATS ET
                // CHARGES EXTERNES" subtotal before it.
                int poste_int_pre=0;

                foreach (DataRow row in dt.Rows)
                {
                    poste_int = Convert.ToInt32( row["pc_poste"]);
                    // Accounts from 60700000 to 60799999 are neither shown nor added to any
                    // subtotal or total.
                    if (poste_int<60700000 || poste_int>=60800000)
                    {
                        // When the previous account is below a boundary and the current one is at
                        // or above it, the code writes the subtotal accumulated so far, resets it,
                        // and adds an empty spacer row. Several boundaries can fire for one
                        // account: going from 62800000 to 65100000 writes all three subtotals in
                        // order, and the last two show 0.00 because of the reset.
                        if (poste_int_pre < 63000000 && poste_int >= 63000000)
                        {
                            Infragistics.Win.UltraWinGrid.UltraGridRow row_stot = ultraGrid.DisplayLayout.Bands[0].AddNew();
                            row_stot.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                            row_stot.Appearance.BackColor = coul_stot;
                            row_stot.Cells["INTITULE"].Value = "AUTRES ACHATS ET CHARGES EXTERNES";
                            row_stot.Cells["CREDITS"].Value = stot_cred.ToString("0.00");
                            row_stot.Cells["DEBITS"].Value = stot_deb.ToString("0.00");
                            row_stot.Cells["SOLDE"].Value = (stot_deb - stot_cred).ToString("0.00");
                            stot_cred = 0;
                            stot_deb = 0;
                            ultraGrid.DisplayLayout.Bands[0].AddNew();
                        }

                        if (poste_int_pre < 64500000 && poste_int >= 64500000)
                        {
                            Infragistics.Win.UltraWinGrid.UltraGridRow row_stot = ultraGrid.DisplayLayout.Bands[0].AddNew();
                            row_stot.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                            row_stot.Appearance.BackColor = coul_stot;
                            row_stot.Cells["INTITULE"].Value = "SALAIRES ET TRAITEMENTS ";
                            row_stot.Cells["CREDITS"].Value = stot_cred.ToString("0.00");
                            row_stot.Cells["DEBITS"].Value = stot_deb.ToString("0.00");
                            row_stot.Cells["SOLDE"].Value = (stot_deb - stot_cred).ToString("0.00");
                            stot_cred = 0;
                            stot_deb = 0;
                            ultraGrid.DisplayLayout.Bands[0].AddNew();
                        }

                        if (poste_int_pre < 65000000 && poste_int >= 65000000)
                        {
                            Infragistics.Win.UltraWinGrid.UltraGridRow row_stot = ultraGrid.DisplayLayout.Bands[0].AddNew();
                            row_stot.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                            row_stot.Appearance.BackColor = coul_stot;
                            row_stot.Cells["INTITULE"].Value = "CHARGES SOCIALES ";
                            row_stot.Cells["CREDITS"].Value = stot_cred.ToString("0.00");
                            row_stot.Cells["DEBITS"].Value = stot_deb.ToString("0.00");
                            row_stot.Cells["SOLDE"].Value = (stot_deb - stot_cred).ToString("0.00");
                            stot_cred = 0;
                            stot_deb = 0;
                            ultraGrid.DisplayLayout.Bands[0].AddNew();
                        }

                        // The account row is added after any subtotal, so the subtotal closes the
                        // group before it.
                        Infragistics.Win.UltraWinGrid.UltraGridRow row_grid = ultraGrid.DisplayLayout.Bands[0].AddNew();

                        row_grid.Cells["COMPTE"].Value = poste_int.ToString();
                        row_grid.Cells["INTITULE"].Value = row["pc_intitule"].ToString();


                        cred_in = Convert.ToDecimal(row["credit"]);
                        deb_in = Convert.ToDecimal(row["debit"]);

                        // Subtotals reset at each boundary while the grand totals only grow, so
                        // the grand total equals the sum of all subtotal rows.
                        stot_cred += cred_in; stot_deb += deb_in;
                        total_cred += cred_in; total_deb += deb_in;

                        // Zero credit or debit cells are left blank, but SOLDE is always filled as
                        // debit minus credit. For example, a debit of 1200.50 and a credit of 200
                        // give 1000.50.
                        if (cred_in != 0) row_grid.Cells["CREDITS"].Value = cred_in.ToString("0.00");
                        if (deb_in != 0) row_grid.Cells["DEBITS"].Value = deb_in.ToString("0.00");
                        row_grid.Cells["SOLDE"].Value = (deb_in - cred_in).ToString("0.00");
                    }
                    // Updated for skipped accounts too. They all lie below 63000000, so they
                    // cannot hide a boundary crossing.
                    poste_int_pre = Convert.ToInt32(row["pc_poste"]);
                }

                //les autres charges
                Infragistics.Win.UltraWinGrid.UltraGridRow row2 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                // The closing subtotal covers every account after the last boundary crossed. If no
                // boundary was crossed, it holds all rows under this label. It is written even
                // when the query returns nothing, showing 0.00.
                row2.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                row2.Appearance.BackColor = coul_stot;
                row2.Cells["INTITULE"].Value = "AUTRES CHARGES";
                row2.Cells["CREDITS"].Value = stot_cred.ToString("0.00");
                row2.Cells["DEBITS"].Value = stot_deb.ToString("0.00");
                row2.Cells["SOLDE"].Value = (stot_deb - stot_cred).ToString("0.00");

                //ligne blanche
                ultraGrid.DisplayLayout.Bands[0].AddNew();


                //total géréral
                Infragistics.Win.UltraWinGrid.UltraGridRow row_tot = ultraGrid.DisplayLayout.Bands[0].AddNew();
                // The grand-total row is always added, after a blank spacer, so a load always
                // leaves at least the closing subtotal, the spacer and this row in the grid.
                row_tot.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                row_tot.Appearance.BackColor = coul_tot;
                row_tot.Cells["INTITULE"].Value = "TOTAL CHARGES";
                row_tot.Cells["CREDITS"].Value = total_cred.ToString("0.00");
                row_tot.Cells["DEBITS"].Value = total_deb.ToString("0.00");
                row_tot.Cells["SOLDE"].Value = (total_deb - total_cred).ToString("0.00");


                ultraGrid.Show();

                if (ultraGrid.Rows.Count > 0)
                    ultraGrid.Rows[0].Activate();
            }
            catch (Exception ex)
            {
                // Any failure in the load goes to the application's error reporter, tagged with
                // the current company name and Program.maj.
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Imprimer()
        {
            try
            {
                // With no rows there is nothing to print, so the print dialog is not shown.
                if (ultraGrid.Rows.Count == 0)
                    return;

                // Page margins are in hundredths of an inch, so 40 gives a 0.4-inch margin on each
                // side.
                int marge = 40;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
                ultraGridPrintDocument1.DocumentName = "DETAIL DES CHARGES pour la période du " + deb_ultraDateTimeEditor1.DateTime.ToShortDateString() + " au " + fin_ultraDateTimeEditor1.DateTime.ToShortDateString();
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                // The leading line breaks drop the left and right header texts two lines below the
                // centred title.
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";

                printDialog1.Document = ultraGridPrintDocument1;
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Printing happens only if the user confirms the print dialog.
                    ultraGridPrintDocument1.Print();
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Excel()
        {
            try
            {
                // ToShortDateString output depends on culture and can contain "/", which is not
                // allowed in file names, so it is replaced with "_".
                saveFileDialog1.FileName = "DETAIL DES CHARGES pour la période du " + deb_ultraDateTimeEditor1.DateTime.ToShortDateString().Replace("/", "_") + " au " + fin_ultraDateTimeEditor1.DateTime.ToShortDateString().Replace("/", "_") + ".xlsx";

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Cells are exported as values rather than formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        //evenements

        #region evenements
        private void deb_ultraDateTimeEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter chains focus from the start date to the end date; the end-date handler
                // then moves it to Valider.
                if (e.KeyCode == Keys.Enter)
                    fin_ultraDateTimeEditor1.Focus();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void fin_ultraDateTimeEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                    valid_ultraButton1.Focus();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// charger catches its own exceptions, so this outer handler only sees failures raised
        /// outside it.
        /// </summary>
        private void valid_ultraButton1_Click(object sender, EventArgs e)
        {
            try
            {
                charger();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                Imprimer();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                Excel();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        #endregion

        private void Form_detail_charges_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The Ctrl+P and Ctrl+X shortcuts call the same methods as the toolbar buttons,
                // whose labels name these shortcuts.
                if (e.KeyCode == Keys.P && e.Control)
                    Imprimer();
                else if (e.KeyCode == Keys.X && e.Control)
                    Excel();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}

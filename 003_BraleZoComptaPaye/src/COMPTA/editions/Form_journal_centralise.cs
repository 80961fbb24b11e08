/*
 * Builds the centralised journal statement: a summary grid of debit, credit and balance totals per
 * accounting journal and per month, for a date range chosen within an accounting year. The
 * constructor first asks for the accounting year and sets the range limits of the two date editors
 * from it. The OK button then calls charger, which reloads the journal list and the entries from
 * the database and rebuilds the grid month by month. Printing and Excel export both work on
 * whatever rows the grid holds at that moment, from the toolbar or from Ctrl+P and Ctrl+X.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using BraleZo.ComptaPaye.Properties;
using Infragistics.Win.UltraWinGrid;
using BraleZo.BD;
using System.Globalization;

namespace BraleZo.ComptaPaye.COMPTA.editions
{
    public partial class Form_journal_centralise : System.Windows.Forms.Form
    {
        /// <summary>
        /// Year chosen in the selection dialog; 0 selects the current year, whose entries have a
        /// null ec_exo_cpt, and a positive value selects a closed year by that value.
        /// </summary>
        private int exo_id;
        private DateTime _deb_exo;
        /// <summary>
        /// Query bounds set by charger: _deb is the start date and _fin is the day after the end
        /// date, so the upper bound is exclusive.
        /// </summary>
        private DateTime _deb;
        private DateTime _fin;
        private System.Drawing.Font tot_font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        /// <summary>
        /// Background colour given to each monthly total row.
        /// </summary>
        private Color coul_resum = Color.LightGray;
        private string option;
        private string titre = "";
        private string soc = "";
        /// <summary>
        /// Entries fetched by the last charger call; they are filtered again in memory for each
        /// journal and month.
        /// </summary>
        private DataTable data = new DataTable();

        /// <summary>
        /// Page counter shown in the print header; Imprimer resets it and the PrintPage handler
        /// increments it.
        /// </summary>
        private int _nb_pages = 1;
        public Form_journal_centralise()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            choix_exo();
        }
        //
        private void choix_exo()
        {
            try
            {
                ultraGroupBox1.Visible = true;

                //choix de l'exercice
                Form_choix_exercice dlg = new Form_choix_exercice(false);
                // If the dialog is cancelled, the else branch disposes this form and no data is
                // ever loaded.
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    exo_id = dlg.exo_cpt;

                    // For a closed year, both date editors are capped at that year's end date and
                    // the end editor starts there.
                    if(exo_id>0)
                    {
                        ultraGroupBox1.Text = "EXERCICE CLOS EN " + exo_id.ToString() + " : ";
                        fin_ultraDateTimeEditor1.MaxDate = dlg.fin_exo;
                        deb_ultraDateTimeEditor2.MaxDate = dlg.fin_exo;
                        fin_ultraDateTimeEditor1.Value = dlg.fin_exo;
                    }
                    else
                    {
                        // For the current year there is no upper cap, and the end date defaults to
                        // today.
                        ultraGroupBox1.Text = "EXERCICE COURANT : ";
                        fin_ultraDateTimeEditor1.Value = DateTime.Today;
                    }
                    _deb_exo = dlg.deb_exo;

                    //les controles deb_ultraDateTimeEditor2 et fin_ultraDateTimeEditor1 prennent la date de début d'exercice en limite min
                    deb_ultraDateTimeEditor2.MinDate=dlg.deb_exo;
                    fin_ultraDateTimeEditor1.MinDate = dlg.deb_exo;

                    
                    deb_ultraDateTimeEditor2.Value = dlg.deb_exo;
                }
                else
                {
                    // Disposing here, inside the constructor, closes the form when no year is
                    // chosen.
                    this.Dispose();
                    return;
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        //
        private void choix_periode()
        {
            try
            {
                ultraGroupBox1.Visible = true;
                this.ActiveControl = deb_ultraDateTimeEditor2;
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        //
        private void charger()
        {
            try
            {
                // Only the date part is kept, so any time of day in the editor is ignored.
                _deb = deb_ultraDateTimeEditor2.DateTime.Date;
                // One day is added so the strict "<@fin" test still covers the whole end day: an
                // end of 31/03 gives a bound of 01/04 at 00:00.
                _fin = fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1);
                // The connection settings come from Class_var; each load opens a new ClassBD.
                ClassBD _Bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                //efface les lignes existantes
                while (ultraGrid.Rows.Count > 0)
                {
                    //effacement de la ligne
                    this.ultraGrid.Rows[0].Delete(false);
                }


                //recherche les journaux utilisés
                _Bd.Cmd.CommandText = "select jc_code,jc_intitule from journal_comptable order by jc_code asc";
                DataTable Tp_journaux = new DataTable();
                _Bd.DataAdapter.SelectCommand = _Bd.Cmd;
                _Bd.DataAdapter.Fill(Tp_journaux);

                // When the start is after the year's start, the query uses both bounds. Otherwise
                // it drops the lower bound and takes every entry of the year before _fin.
                if (_deb > _deb_exo)
                {
                    if (exo_id == 0)
                    {
                        // AND binds tighter than OR, so an entry is kept when ec_lt is neither 'J'
                        // nor 'X', or when ec_lt is null.
                        _Bd.Cmd.CommandText = "select * from ecriture_comptable where " +
                       " ec_exo_cpt is null and ec_date_ecr>=@deb and ec_date_ecr<@fin " +
                        " and (ec_lt<>'J' " + " and ec_lt<>'X' or ec_lt is null) " +
                        " order by ec_journal asc ";
                    }
                    else
                    {
                        _Bd.Cmd.CommandText = "select * from ecriture_comptable where " +
                       " ec_exo_cpt=@exo and ec_date_ecr>=@deb and ec_date_ecr<@fin " +
                        " and (ec_lt<>'J' " + " and ec_lt<>'X' or ec_lt is null) " +
                        " order by ec_journal asc ";
                    }
                }
                else
                {
                    if (exo_id == 0)
                    {
                        _Bd.Cmd.CommandText = "select * from ecriture_comptable where " +
                       " ec_exo_cpt is null " +
                       " and ec_date_ecr<@fin " +
                       " and (ec_lt<>'J' " + " and ec_lt<>'X' or ec_lt is null) " +
                       " order by ec_journal asc ";
                    }
                    else
                    {
                        _Bd.Cmd.CommandText = "select * from ecriture_comptable where " +
                       " ec_exo_cpt=@exo " +
                       " and ec_date_ecr<@fin " +
                       " and (ec_lt<>'J' " + " and ec_lt<>'X' or ec_lt is null) " +
                       " order by ec_journal asc ";
                    }

                }
                // All three parameters are added to every query, even when a query text uses only
                // some of them.
                _Bd.AjouterParam("@deb",  _deb);
                _Bd.AjouterParam("@fin",  _fin);
                _Bd.AjouterParam("@exo", exo_id);
                _Bd.DataAdapter.SelectCommand = _Bd.Cmd;
                // A new table replaces the previous load, so no entries from an earlier period
                // remain.
                data = new DataTable();
                _Bd.DataAdapter.Fill(data);


                // Running totals for the current month across all journals; tot_d holds debits and
                // tot_j holds credits.
                Decimal tot_j = 0;
                Decimal tot_d = 0;


                // First day of the start month, built as a day/month/year string that
                // Convert.ToDateTime parses with the current culture.
                DateTime deb_mois = Convert.ToDateTime("01/" + deb_ultraDateTimeEditor2.DateTime.Month.ToString() + "/" + deb_ultraDateTimeEditor2.DateTime.Year.ToString());

                // One pass per calendar month that overlaps the range. For 15/01 to 10/03 the loop
                // runs for 01/01, 01/02 and 01/03, and each pass covers the month from its first
                // day up to the first day of the next.
                while (deb_mois <= fin_ultraDateTimeEditor1.DateTime.Date)
                {
                    foreach (DataRow dr_j in Tp_journaux.Rows)
                    {
                        // A journal gets a row for a month only if it has at least one entry in
                        // that month. The same filter string, with dates in the current culture's
                        // short format, is evaluated again on the next line.
                        if (data.Select("ec_journal='" + dr_j["jc_code"].ToString() + "' and ec_date_ecr>='" + deb_mois.ToShortDateString() + "' and ec_date_ecr<'" + deb_mois.AddMonths(1).ToShortDateString() + "'").Length != 0)
                        {
                            decimal tot_j2 = 0;
                            decimal tot_d2 = 0;

                            foreach (DataRow dr in data.Select("ec_journal='" + dr_j["jc_code"].ToString() + "' and ec_date_ecr>='" + deb_mois.ToShortDateString() + "' and ec_date_ecr<'" + deb_mois.AddMonths(1).ToShortDateString() + "'"))
                            {

                                // Only "D", in any letter case, counts as a debit; every other
                                // value of ec_deb_cred adds to the credit total.
                                if (dr["ec_deb_cred"].ToString().ToUpper() == "D")
                                {
                                    tot_d2 = tot_d2 + Convert.ToDecimal(dr["ec_montant"]);
                                }
                                else
                                {
                                    tot_j2 = tot_j2 + Convert.ToDecimal(dr["ec_montant"]);
                                }
                            }


                            // Each new row is added to the bound grid band and filled by column
                            // key; the keys must match the column names set up in the designer.
                            UltraGridRow rowresum = ultraGrid.DisplayLayout.Bands[0].AddNew();

                            rowresum.Cells["Journaux"].Value = dr_j["jc_code"].ToString() + " - " + dr_j["jc_intitule"].ToString();


                            rowresum.Cells["Débit"].Value = tot_d2.ToString("N", CultureInfo.CurrentCulture);


                            rowresum.Cells["Crédit"].Value = tot_j2.ToString("N", CultureInfo.CurrentCulture);
                            // The balance cell stays empty when debit equals credit, and is
                            // negative when credits are larger.
                            if ((tot_d2 - tot_j2) != 0)
                            {
                                rowresum.Cells["Solde"].Value = (tot_d2 - tot_j2).ToString("N", CultureInfo.CurrentCulture);
                            }
                            // The journal's figures are added into the month totals shown in the
                            // bold row that follows.
                            tot_j += tot_j2;
                            tot_d += tot_d2;
                        }
                    }


                    //ajout du total
                    UltraGridRow dr_tot = ultraGrid.DisplayLayout.Bands[0].AddNew();

                    // The monthly total row is added even when no journal had entries that month,
                    // in which case it shows zero debit and credit.
                    dr_tot.Appearance.BackColor = coul_resum;
                    dr_tot.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True; ;
                    UltraGridCell dr0 = dr_tot.Cells["Journaux"];
                    dr0.Value = "Mois " + deb_mois.Month + "/" + deb_mois.Year;


                    dr_tot.Cells["Débit"].Value = tot_d.ToString("N", CultureInfo.CurrentCulture);


                    dr_tot.Cells["Crédit"].Value = tot_j.ToString("N", CultureInfo.CurrentCulture);
                    if ((tot_d - tot_j) != 0)
                    {
                        dr_tot.Cells["Solde"].Value = (tot_d - tot_j).ToString("N", CultureInfo.CurrentCulture);
                    }

                    //ligne vide entre les mois
                    this.ultraGrid.DisplayLayout.Bands[0].AddNew();

                   
                    // The totals are reset so each month row shows only that month, not a running
                    // total across months.
                    tot_j = 0;
                    tot_d = 0;
                    deb_mois = deb_mois.AddMonths(1);
                }





            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        //

        //
        //procédure d'impression
        private void Imprimer()
        {
            try
            {
                // The counter restarts for each print job so page numbering begins at 1.
                _nb_pages = 1;
                if (ultraGrid.Rows.Count != 0)
                {
                    //10=env.3,8mm -- 40=14mm
                    int mrg = 40;


                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = mrg;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = mrg;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = mrg;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = mrg;


                    // The document name, and so the centred header, repeats the chosen date range.
                    ultraGridPrintDocument1.DocumentName = this.Text + " du " + deb_ultraDateTimeEditor2.DateTime.Date.ToShortDateString() + " au " + fin_ultraDateTimeEditor1.DateTime.Date.ToShortDateString();

                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    // The leading line breaks push the right and left header texts below the
                    // centred title.
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString() + "\nPage " + _nb_pages.ToString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                    printDialog1.Document = ultraGridPrintDocument1;
                    // Printing happens only if the dialog is confirmed; with an empty grid nothing
                    // is shown at all.
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        this.ultraGridPrintDocument1.Print();
                    }
                }

            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        //
        //procédure d'exportation vers Excel
        private void Excel()
        {
            try
            {
                // Slashes are replaced in the proposed file name because they cannot appear in a
                // Windows file name.
                saveFileDialog1.FileName = (titre + " " + soc).Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // With ExportFormulas off, cells are written as plain values.
                    this.ultraGridExcelExporter1.ExportFormulas = false;
                    this.ultraGridExcelExporter1.Export(this.ultraGrid, saveFileDialog1.FileName);

                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        //

        //transforme la touche entrée en tabulation
        private void deb_ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Both date editors share this handler, so Enter moves focus on in tab order: from
                // the start date to the end date, then to the OK button.
                if (e.KeyCode == Keys.Return)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        //raccourcis clavier
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyPreview is set on the form, so these shortcuts work whichever control has
                // focus.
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
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }
        //---------------------
        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }
        //
        private void excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }
        //
        private void ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            // Each click reloads from the database with the current editor values, clearing the
            // previous grid rows first.
            charger();
        }
        //
        private void ultraGridPrintDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                // The grid document raises PrintPage once per page and reads Header.TextRight when
                // drawing, so the number is updated here for each page.
                _nb_pages += 1;
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString() + "\nPage " + _nb_pages.ToString();
            }

            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        //
    }
}

/*
 * Builds a month-by-month full-time-equivalent table from the emploi rows for a chosen date range,
 * shows it in the grid with a closing average row, and can print or export that grid to Excel.
 * Load sets the range to 1 January of the current year through today. The OK button runs Charger,
 * which queries the database once for every employment overlapping the range, then filters that
 * DataTable in memory for each month. Print and export, reached by toolbar buttons or by Ctrl+P
 * and Ctrl+X through the form's KeyPreview, act on whatever the grid holds at that moment. Most
 * handlers pass exceptions to ClassErreur.Erreur instead of letting them escape.
 */
#region

using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.Printings;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;

#endregion

namespace BraleZo.ComptaPaye.PAYE.editions
{
    public partial class FormETP : Form
    {
        public FormETP()
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
        }


        private void Raz()
        {
            try
            {
                ultraGrid.DisplayLayout.UseFixedHeaders = true;
                // Day and month are both 01, so the string gives 1 January whichever day/month
                // order the current culture uses.
                deb_ultraDateTimeEditor2.DateTime = Convert.ToDateTime("01/01/" + DateTime.Today.Year);
                fin_ultraDateTimeEditor1.DateTime = DateTime.Today;
                ActiveControl = deb_ultraDateTimeEditor2;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Charger()
        {
            try
            {
                ultraDataSource1.Rows.Clear();
                var bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(),
                    Class_var.Get_instance());
                bd.AjouterParam("@deb", deb_ultraDateTimeEditor2.DateTime.Date);
                // The query uses a strict "<", so the day after the chosen end lets employments
                // starting on the last chosen day through; the same value also bounds the month
                // loop.
                var fin = fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1);
                bd.AjouterParam("@fin", fin);
                bd.Cmd.CommandText =
                    "select * from emploi where emp_date_debut<@fin and (emp_date_fin is null or emp_date_fin>=@deb) ";

                var tab = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(tab);

                // Moves back Day-1 days to the first of the month, e.g. 17/03 minus 16 days gives
                // 01/03.
                var date_deb = deb_ultraDateTimeEditor2.DateTime.Date.AddDays((deb_ultraDateTimeEditor2.DateTime.Day - 1) * -1);
                var date_fin = date_deb.AddMonths(1);

                var nbr_mois = 0;
                decimal somme_cdi = 0, somme_cdd = 0, somme_exclus = 0, somme_etp = 0;
                // Runs while the month's first day is before the day after the end, so 15/01 to
                // 01/04 yields four rows (January to April); if the start is after the end it runs
                // zero times.
                for (; date_deb < fin; date_deb = date_deb.AddMonths(1))
                {
                    nbr_mois++;
                    // Last day of the month at midnight, e.g. 30/04 for date_deb 01/04.
                    date_fin = date_deb.AddMonths(1).AddDays(-1);
                    var row = ultraDataSource1.Rows.Add();
                    row["MOIS"] = date_deb.ToString("MM/yyyy");
                    // Both tests are strict, so a row starting on the month's last day or ending
                    // on its first day is not counted in that month.
                    var filtre = " emp_date_debut < '" + date_fin.ToShortDateString() +
                                 "' and(emp_date_fin is null or emp_date_fin >'" + date_deb.ToShortDateString() + "')";
                    decimal nbr_cdi = 0, nbr_cdd = 0, nbr_exclus = 0;
                    foreach (DataRow r in tab.Select(filtre, "emp_categorie,emp_contrat"))
                    {
                        // Upper-casing makes the category and contract tests case-insensitive.
                        var cat = r["emp_categorie"].ToString().ToUpper();
                        var cont = r["emp_contrat"].ToString().ToUpper();
                        // A null weekly-hours value makes Convert.ToDecimal throw, which stops
                        // Charger at that row and leaves the grid partly filled.
                        var nbr_heures = Convert.ToDecimal(r["emp_heures_semaine"]);
                        // An AG or PS row goes to EXCLUS once and skips the contract test below.
                        if (cat == "AG" || cat == "PS")
                            nbr_exclus++;
                        else if (cont == "CDR" || !cont.StartsWith("CD"))
                            nbr_exclus++;
                        else if (cont == "CDI")
                        {
                            // 35 hours or more counts as 1; less counts hours/35 to two decimals,
                            // e.g. 24 h gives 0.6857, rounded to 0.69. Contracts starting with CD
                            // other than CDI, CDD or CDR reach none of these branches and are
                            // counted nowhere.
                            if (nbr_heures >= 35)
                                nbr_cdi++;
                            else
                                nbr_cdi += Math.Round(nbr_heures/35, 2, MidpointRounding.AwayFromZero);
                        }
                        else if (cont == "CDD")
                        {
                            var deb = Convert.ToDateTime(r["emp_date_debut"]);
                            // An empty emp_date_fin means the CDD runs through the whole month.
                            var fin2 = r.IsNull("emp_date_fin") ? date_fin : Convert.ToDateTime(r["emp_date_fin"]);
                            // A CDD covering the whole month is weighted like a CDI.
                            if (deb <= date_deb && fin2 >= date_fin)
                            {
                                if (nbr_heures >= 35)
                                    nbr_cdd++;
                                else
                                    nbr_cdd += Math.Round(nbr_heures/35, 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                // Days worked in the month, inclusive: a CDD from 10/04 ending
                                // after 30/04 gives (30/04 − 10/04) = 20 + 1 = 21 days.
                                decimal nbre_jour = 0;
                                if (deb > date_deb)
                                {
                                    if (fin2 >= date_fin)
                                        nbre_jour = (decimal) (date_fin - deb).TotalDays + 1;
                                    else
                                        nbre_jour = (decimal) (fin2 - deb).TotalDays + 1;
                                }
                                else
                                    nbre_jour = (decimal) (fin2 - date_deb).TotalDays + 1;

                                // Divides by the inclusive day count of the month: 21 / 30 = 0.70.
                                nbre_jour =
                                    Math.Round(nbre_jour/(((decimal) (date_fin - date_deb).TotalDays + 1)), 2,
                                        MidpointRounding.AwayFromZero);

                                // Full-time adds the day fraction; part-time scales it by
                                // hours/35, e.g. 20 h × 0.70 / 35 = 0.40.
                                if (nbr_heures >= 35)
                                    nbr_cdd += nbre_jour;
                                else
                                    nbr_cdd += Math.Round((nbr_heures*nbre_jour/35), 2,
                                        MidpointRounding.AwayFromZero);
                            }
                        }
                    }
                    // ETP is CDI plus CDD; the EXCLUS count is shown but never added in.
                    var nbr_etp = nbr_cdi + nbr_cdd;
                    row["CDI"] = nbr_cdi;
                    row["CDD"] = nbr_cdd;
                    row["EXCLUS"] = nbr_exclus;
                    row["ETP"] = nbr_etp;
                    somme_cdi += nbr_cdi;
                    somme_cdd += nbr_cdd;
                    somme_exclus += nbr_exclus;
                    somme_etp += nbr_etp;
                }
                // When no month was produced, nbr_mois is 0 and the first division throws, leaving
                // only this row with its label.
                var moyenne = ultraDataSource1.Rows.Add();
                moyenne["MOIS"] = "Moyenne sur la période";
                // Each average is the sum over the rows divided by the month count, e.g. 3.5 over
                // 4 months gives 0.875, rounded to 0.88.
                moyenne["CDI"] = Math.Round(somme_cdi/nbr_mois, 2, MidpointRounding.AwayFromZero);
                moyenne["CDD"] = Math.Round(somme_cdd/nbr_mois, 2, MidpointRounding.AwayFromZero);
                moyenne["EXCLUS"] = Math.Round(somme_exclus/nbr_mois, 2, MidpointRounding.AwayFromZero);
                moyenne["ETP"] = Math.Round(somme_etp/nbr_mois, 2, MidpointRounding.AwayFromZero);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }


        private void Imprimer()
        {
            try
            {
                ultraGridPrintDocument1.Grid = ultraGrid; // spécifie la grille à imprimer

                // PageSettings margins are in hundredths of an inch, so 40 is 0.4 inch on each
                // side.
                var marge = 40;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;

                ultraGridPrintDocument1.DocumentName = Text;
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                // The two leading line breaks put the date and company text below the centred
                // title.
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " +
                                                          Class_societe._raison_sociale + " )";
                printDialog1.Document = ultraGridPrintDocument1;

                // Nothing prints unless the user confirms the dialog.
                if (printDialog1.ShowDialog() == DialogResult.OK)
                    ultraGridPrintDocument1.Print();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Excel()
        {
            try
            {
                // Suggests a file name built from the window title with an .xlsx extension.
                var dossier = new SaveFileDialog();
                dossier.FileName = Class_var.NormaliserNomFichier(Text + ".xlsx");
                if (dossier.ShowDialog() == DialogResult.OK)
                {
                    var ex = new UltraGridExcelExporter();
                    // Cells are written as values, not as formulas.
                    ex.ExportFormulas = false;

                    ex.Export(ultraGrid, dossier.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        } //fin excel()

        private void Colonnes()
        {
          
        } //fin colonnes()

        #region ***** EVENTS *****

        private void Form_model_grille_dates_Load(object sender, EventArgs e)
        {
            Raz();
        }

        private void UltraGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.') e.KeyChar = ','; //séparateur décimale
        }

        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // With KeyPreview on, the form sees these keys first, whichever control has focus.
                if (e.Control)
                {
                    if (e.KeyCode == Keys.P) Imprimer(); // ctrl+P
                    if (e.KeyCode == Keys.X) Excel(); // ctrl+X
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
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
        #endregion ***** FIN EVENTS DU FORMULAIRE *****


        #region ***** DATES *****

        private void Deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Both date editors share this handler, so Return moves focus on from either one.
                if (e.KeyCode == Keys.Return)
                    SendKeys.Send("{TAB}"); //passe au suivant
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            // Shared by both editors through sender; selecting all text lets a new date be typed
            // over the old one, and any failure is ignored.
            try
            {
                ((UltraDateTimeEditor) sender).SelectAll();
            }
            catch (Exception)
            {
            }
        }

        #endregion ***** FIN DATES *****

      
        private void Ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            // Each click clears the grid and rebuilds it from the current dates.
            Charger();
        }

        private void ColonnestoolStripButton1_Click(object sender, EventArgs e)
        {
            Colonnes();
        }
    } //fin de la classe principale
} //fin du namespace

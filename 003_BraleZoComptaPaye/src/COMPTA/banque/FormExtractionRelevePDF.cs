/*
 * Holds bank statement lines in an editable grid and checks them before passing them on. The grid
 * columns are line number, operation date, value date, label, debit, credit, problem flag and
 * problem date. Edits to a Débit or Crédit cell, and row deletions, rerun CalculerTotaux. It sums
 * both columns, colours rows that are incomplete or ambiguous, and shows the gap against the
 * totals typed from the statement. The bulk edits ChangerSignes and ChangerColonnes raise the
 * shared init flag so per-cell recalculation is skipped, then recompute once at the end.
 * IntegrerReleve turns the rows into Ligne_banque objects and opens FormIntegrationFichierBanque
 * with them, while printing and Excel export read the grid directly.
 */
#region Using Directives
using BraleZo.BD;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
#endregion Using Directives

namespace BraleZo.ComptaPaye.COMPTA.banque
{
    public class FormExtractionRelevePDF : Form
    {
        #region Champs
        /// <summary>
        /// Set back to 0 by ResetForm; no other method here reads it.
        /// </summary>
        private int id = 0;
        /// <summary>
        /// Guard shared by the bulk edits: while true, CalculerTotaux does nothing and
        /// EF_grid_AfterCellUpdate skips recalculation, so changing many cells does not recompute
        /// the totals once per cell.
        /// </summary>
        private bool init = false;
        /// <summary>
        /// Relative file name, so EcrireRep creates or overwrites it in the process's current
        /// working directory.
        /// </summary>
        private string repdefaut = "repbanque.txt";
        private string pathDoc = "";
        /// <summary>
        /// Background colour CalculerTotaux puts on cells that break a row rule; valid cells are
        /// set back to white.
        /// </summary>
        private System.Drawing.Color coul_pbm = System.Drawing.Color.Red;

        #endregion Champs

        /// <summary>
        /// Set by CalculerTotaux: true as soon as at least one row has been flagged "O" during the
        /// last full pass, false otherwise.
        /// </summary>
        bool pbm;
        #region Constructeur
        public FormExtractionRelevePDF()
        {
            // Builds the controls first, because Appliquer_couleur then works on the form and the
            // controls it already contains.
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }
        #endregion Constructeur

        #region Methodes
        /// <summary>
        /// Runs on form Load and replaces the designer's fixed year text with the current year.
        /// </summary>
        private void Raz()
        {
            try
            {
                annee_textBox1.Text = DateTime.Today.Year.ToString() ;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        
        }
        /// <summary>
        /// Deletes row 0 until the grid is empty; passing false to Delete removes each row without
        /// a confirmation prompt.
        /// </summary>
        private void ResetForm()
        {
            try
            {
                id = 0;
           
                while (EF_grid.Rows.Count>0)
                    this.EF_grid.Rows[0].Delete( false);
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }

        }
        private async System.Threading.Tasks.Task NVO ()
        {
        }
        /// <summary>
        /// Writes rep as one line, overwriting any previous content of repdefaut. Both line-break
        /// orders are removed first, so a value such as "C:\docs\r\n" is stored as "C:\docs".
        /// </summary>
        private void EcrireRep(string rep)
        {
            try
            {
                using (System.IO.StreamWriter sw = System.IO.File.CreateText(repdefaut))
                {
                    rep = rep.Replace("\n\r", "").Replace("\r\n", "");
                    sw.WriteLine(rep);
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Paired with DebloquerControles: the selection button and the whole toolbar stay disabled
        /// until that method turns them back on.
        /// </summary>
        private void BloquerCOntroles()
        {
            try
            {
                ok_date_ultraButton1.Enabled = false;
                toolStrip1.Enabled = false;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        private void DebloquerControles()
        {
            try
            {
                ok_date_ultraButton1.Enabled = true;
                
                toolStrip1.Enabled = true;
                // Also clears the application-wide wait cursor and resets the current cursor, so
                // the unlock step ends any busy indication as well as re-enabling the controls.
                Application.UseWaitCursor = false;
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Recomputes totals and row checks over every grid row; it returns at once while init is
        /// true. Parse failures are caught and sent to ClassErreur, which leaves the totals and
        /// remaining rows as they were.
        /// </summary>
        private void CalculerTotaux()
        {
            try
            {
                if (!init)
                {
                    // Reset before the loop so pbm reflects only the rows as they are now.
                    pbm = false;
                    
                    decimal td = 0;
                    decimal tc = 0;
                    foreach (UltraGridRow r in this.EF_grid.Rows)
                    {
                        // Per-row flag: any failing rule below sets it, and it decides the "O" or
                        // empty value written to Pbm.
                        bool pb = false;
                        if (r.Cells["Débit"].Text.Trim().Length > 0)
                            td += Convert.ToDecimal(r.Cells["Débit"].Text);

                        if (r.Cells["Crédit"].Text.Trim().Length > 0)
                            tc += Convert.ToDecimal(r.Cells["Crédit"].Text);

                        if (r.Cells["Date Opé"].Text.Trim().Length == 0)
                        {
                            r.Cells["Date Opé"].Appearance.BackColor = coul_pbm;
                            pb = true;
                        }
                        else
                        {
                            r.Cells["Date Opé"].Appearance.BackColor = System.Drawing.Color.White;
                        }

                        if (r.Cells["Date Valeur"].Text.Trim().Length == 0)
                        {
                            r.Cells["Date Valeur"].Appearance.BackColor = coul_pbm;
                            pb = true;
                        }
                        else
                        {
                            r.Cells["Date Valeur"].Appearance.BackColor = System.Drawing.Color.White;
                        }

                        // Exactly one of Débit and Crédit must be filled. Both filled or both
                        // empty turns both cells red; only a single amount turns them white again.
                        if (r.Cells["Débit"].Text.Trim().Length > 0 && r.Cells["Crédit"].Text.Trim().Length > 0)
                        {
                            r.Cells["Débit"].Appearance.BackColor = r.Cells["Crédit"].Appearance.BackColor = coul_pbm;
                            pb = true;
                        }
                        else
                            if (r.Cells["Débit"].Text.Trim().Length == 0 && r.Cells["Crédit"].Text.Trim().Length == 0)
                            {
                                r.Cells["Débit"].Appearance.BackColor = r.Cells["Crédit"].Appearance.BackColor = coul_pbm;
                                pb = true;
                            }
                            else
                            {
                                r.Cells["Débit"].Appearance.BackColor = r.Cells["Crédit"].Appearance.BackColor = System.Drawing.Color.White;

                            }
                        if (pb)
                        {
                            pbm = true;
                            r.Cells["Pbm"].Value = "O";
                        }
                        else
                            r.Cells["Pbm"].Value = "";
                    }


                    // Totals are shown with two decimals, e.g. debits of 120.5 and 30 display as
                    // "150.00".
                    deb_calc_ultraLabel7.Text = td.ToString("0.00");
                    cred_calc_ultraLabel8.Text = tc.ToString("0.00");



                    if (deb_releve_textBox1.Text.Trim().Length > 0)
                    {
                        // The point is replaced with a comma before Convert.ToDecimal, which
                        // parses with the current culture. "200.00" typed with a point is read as
                        // 200 where the comma is the decimal separator.
                        decimal totalD = Convert.ToDecimal(deb_releve_textBox1.Text.Replace(".", ","));
                        // Statement total minus computed total: a statement debit of 200 against
                        // 150 in the grid shows "50.00"; zero means the grid matches the
                        // statement.
                        diff_deb_ultraLabel11.Text = (totalD - (td)).ToString("0.00");
                    }
                    else
                        diff_deb_ultraLabel11.Text = "";



                    if (cred_releve_textBox1.Text.Trim().Length > 0)
                    {
                        decimal totalC = Convert.ToDecimal(cred_releve_textBox1.Text.Replace(".", ","));
                        diff_cr_ultraLabel12.Text = (totalC - (tc)).ToString("0.00");
                    }
                    else
                        diff_cr_ultraLabel12.Text = "";

                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Opens a connection and a transaction on a new ClassBD, loads the current user into it,
        /// walks the grid rows and commits. It returns true with a success message, or false after
        /// logging.
        /// </summary>
        public bool Enregistrer()
        {
            BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(),
Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

            try
            {
                // Pushes any cell still being edited into the data source before the rows are
                // read.
                this.EF_grid.UpdateData();
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                // The command must be enlisted in the transaction explicitly, or statements run
                // through bd.Cmd would not be part of the commit or rollback.
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, Class_user._id);

                foreach (UltraGridRow r1 in this.EF_grid.Rows)
                {
                 
                }
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement effectué avec succès!");

                return true;
            }
            catch (System.Data.Common.DbException e)
            {
                // A database error rolls back whatever the transaction already holds; Trans is
                // checked because the failure may come before BeginTransaction succeeded.
                if (bd.Trans != null) bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }
        /// <summary>
        /// Prints the grid as it is displayed, after the user confirms the print dialog; cancelling
        /// the dialog prints nothing.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                this.ultraGridPrintDocument1.Grid = this.EF_grid;
                // Page margins are in hundredths of an inch, so 40 gives 0.4 inch on each side.
                int m = 40;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = m;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = m;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = m;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = m;
                this.ultraGridPrintDocument1.DocumentName = this.Text;
                this.ultraGridPrintDocument1.Header.TextCenter = this.ultraGridPrintDocument1.DocumentName;
                // The two leading line breaks place the date and company text lower than the
                // centred title, which is the form's caption.
                this.ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                this.ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                this.printDialog1.Document = this.ultraGridPrintDocument1;

                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    this.ultraGridPrintDocument1.Print();
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Exports the grid to an .xlsx file the user picks. The suggested name is derived from the
        /// form caption through NormaliserNomFichier, and formulas are exported as values.
        /// </summary>
        private void Excel()
        {
            try
            {
                SaveFileDialog sauvegarde = new System.Windows.Forms.SaveFileDialog();
                sauvegarde.FileName = Class_var.NormaliserNomFichier(this.Text + ".xlsx");
                if (sauvegarde.ShowDialog() == DialogResult.OK)
                {
                    new UltraGridExcelExporter() { ExportFormulas = false }.Export(this.EF_grid, sauvegarde.FileName);
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }

        }

        /// <summary>
        /// Writes a semicolon-separated file. The caller chooses whether purchase and sales prices
        /// are added, and that choice decides both the header and the extra columns.
        /// </summary>
        private void GenererCsv()
        {
            string r = "";
            System.IO.StreamWriter sw = null;
            try
            {
                DataTable dt = new System.Data.DataTable();
                bool pa_pv = false;
                // Answering Yes loads article prices and family labels into dt, which the row loop
                // searches by art_id. Answering No leaves dt empty and pa_pv false.
                if (System.Windows.Forms.MessageBox.Show("Ajouter Prix d'achat et prix de vente ?", "COLONNES", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    BD.ClassBD bd = new BD.ClassBD(Class_var.Get_bd_type(),
Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    bd.Cmd.CommandText = "select art_id,art_puaht,art_puvttc,art_famille,fam_libelle from article join famille on fam_id=art_famille ";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt);
                    pa_pv = true;
                }
                string sep = ";";
                System.Windows.Forms.SaveFileDialog sf = new System.Windows.Forms.SaveFileDialog();
                sf.FileName = Class_var.NormaliserNomFichier(this.Text.Trim()) + ".csv";
                if (sf.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {

                    sw = System.IO.File.CreateText(sf.FileName);
                    if (pa_pv)
                        sw.WriteLine("ID;REF;LIBELLE;QTE;HT;TVA;CODE_TVA;PUAHT;PUVTTC;FAMILLE");
                    else
                        sw.WriteLine("ID;REF;LIBELLE;QTE;HT;TVA;CODE_TVA;FAMILLE");

                    foreach (DataRow r1 in new DataRow[10])
                    {
                        r = r1["v_art"] + " " + r1["v_libelle"];
                        string fam = dt.Select("art_id=" + r1["v_art"])[0]["fam_libelle"].ToString();
                        string l = r1["v_art"] + sep + r1["v_libelle"] + sep + r1["v_qte"] + sep + r1["v_ht"] + sep + r1["v_tva"] + sep + r1["v_ctva"];
                        if (pa_pv)
                            l += sep + Convert.ToDecimal(dt.Select("art_id=" + r1["v_art"])[0]["art_puaht"]).ToString("0.00") +
                                    sep + dt.Select("art_id=" + r1["v_art"])[0]["art_puvttc"].ToString();

                        l += sep + fam;
                        sw.WriteLine(l);


                    }

                    MessageBox.Show("Export effectué avec succès!");
                }
            }
            catch (Exception ex)
            {
                // r holds the article id and label of the row being written, so the logged error
                // identifies the line that failed.
                BraleZo.RecupErreur.ClassErreur.Erreur(r + "\n" + ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
            finally
            {
                // The writer is flushed and closed in every case, including after an exception
                // part-way through the rows.
                if (sw != null)
                {
                    sw.Flush();
                    sw.Close();
                }
            }
        }
        /// <summary>
        /// Adds a row directly below the active one. The new row is appended at the end and then
        /// moved up. Nothing happens when the active row is already the last one, and without an
        /// active row a message is shown.
        /// </summary>
        private void InsererLigne()
        {
            try
            {
                if (this.EF_grid.ActiveRow != null)
                {
                    if (this.EF_grid.ActiveRow.Index < this.EF_grid.Rows.Count - 1)
                    {
                        
                        int i = this.EF_grid.ActiveRow.Index;
                        
                        this.EF_grid.DisplayLayout.Bands[0].AddNew().Cells["Ligne"].Value = this.EF_grid.ActiveRow.Cells["Ligne"].Value ;

                        // Each Move shifts the row at j one place down, which lifts the appended
                        // row by one. With 5 rows and the active row at index 1, the new row
                        // starts at 5, j runs 4, 3, 2, and it ends at index 2.
                        for (int j = this.EF_grid.Rows.Count - 2; j > i; j--)
                        {
                            this.EF_grid.Rows.Move(this.EF_grid.Rows[j], j + 1);
                        }

                        // Puts the cursor on the operation date of the inserted row so it can be
                        // filled in straight away.
                        EF_grid.Rows[i + 1].Cells["Date Opé"].Activate() ;
                    }
                }
                else
                {
                    MessageBox.Show("Vous devez sélectionner une ligne");
                }

                
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Negates the filled amounts of the selected rows only, e.g. Débit 12.50 becomes -12.50;
        /// empty cells stay empty.
        /// </summary>
        private void ChangerSignes()
        {
            try
            {
                init = true;
                foreach (UltraGridRow r in this.EF_grid.Selected.Rows)
                {
                    if (r.Cells["Débit"].Text.Trim().Length > 0)
                        r.Cells["Débit"].Value = -Convert.ToDecimal(r.Cells["Débit"].Text);
                    if (r.Cells["Crédit"].Text.Trim().Length > 0)
                        r.Cells["Crédit"].Value = -Convert.ToDecimal(r.Cells["Crédit"].Text);
                }
            }

            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
            finally { init = false; CalculerTotaux(); }

        }       
        /// <summary>
        /// Moves each selected row's amount to the other column. When both cells are filled, only
        /// the Débit branch runs: Débit 30 with Crédit 10 becomes Crédit 30 with an empty Débit.
        /// </summary>
        private void ChangerColonnes()
        {
            try
            {
                init = true;
                foreach (UltraGridRow r in this.EF_grid.Selected.Rows)
                {
                    if (r.Cells["Débit"].Text.Trim().Length > 0)
                    {
                        r.Cells["Crédit"].Value = Convert.ToDecimal(r.Cells["Débit"].Text);
                        // DBNull is used, not zero, so the cell reads as empty and CalculerTotaux
                        // sees exactly one filled amount.
                        r.Cells["Débit"].Value = System.DBNull.Value ;
                    }
                    else
                        if (r.Cells["Crédit"].Text.Trim().Length > 0)
                    {
                        r.Cells["Débit"].Value = Convert.ToDecimal(r.Cells["Crédit"].Text);
                        r.Cells["Crédit"].Value = System.DBNull.Value;
                    }
                }

            }

            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
            finally { init = false; CalculerTotaux(); }

        }
        /// <summary>
        /// Builds one Ligne_banque per grid row, in grid order, and hands the list to a new
        /// FormIntegrationFichierBanque.
        /// </summary>
        private void IntegrerReleve()
        {
            try
            {
                List<Ligne_banque> liste_l_b = new List<Ligne_banque>();
                foreach (UltraGridRow ro in this.EF_grid.Rows)
                {
                    Ligne_banque l_b = new Ligne_banque()
                    {
                        date = date_operation_radioButton1.Checked? Convert.ToDateTime(ro.Cells["Date Opé"].Value): Convert.ToDateTime(ro.Cells["Date Valeur"].Value),
                        credit = ro.Cells["Crédit"].Text.Trim().Length > 0 ? Convert.ToDecimal(ro.Cells["Crédit"].Text) : 0,
                        debit = ro.Cells["Débit"].Text.Trim().Length > 0 ? Convert.ToDecimal(ro.Cells["Débit"].Text) : 0,
                        libelle = ro.Cells["Libellé"].Text.Trim(),
                    };
                    liste_l_b.Add(l_b);
                }

            FormIntegrationFichierBanque f = new FormIntegrationFichierBanque(true);
                f.liste_ligne = liste_l_b;
                // The new form joins the same MDI parent only when this form is itself an MDI
                // child; otherwise it opens as a separate window.
                if (this.MdiParent != null)
                {
                    f.MdiParent = this.MdiParent;
                }
                f.Show();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }            
        }
        #endregion Methodes

        #region Evenements
        /// <summary>
        /// Turns a typed point into a comma, so amounts typed with a point on the numeric keypad
        /// are entered with a comma as the decimal separator.
        /// </summary>
        private void EF_grid_KeyPress(object sender, KeyPressEventArgs e)
        {
            
                if (e.KeyChar == '.')
                    e.KeyChar = ',';
        }
        /// <summary>
        /// KeyPreview is enabled in InitializeComponent, so these shortcuts reach the form even
        /// while the grid or a text box has focus.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {
                    if (e.KeyCode == Keys.P)
                    {
                        this.Imprimer();
                    }
                    if (e.KeyCode == Keys.X)
                    {
                        this.Excel();
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Imprimer();
        }
        private void excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Excel();
        }
        private void Enr_toolStripButton_Click(object sender, EventArgs e)
        {
            this.Enregistrer();
        }
       
        private void ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            NVO();
        }
        private void TypeDocFacture_Load(object sender, EventArgs e)
        {
            Raz();
        }
        private void integrer_ultraButton1_Click(object sender, EventArgs e)
        {
            IntegrerReleve();
        }

        private void insere_toolStripButton1_Click(object sender, EventArgs e)
        {
            this.InsererLigne();
        }

        private void EF_grid_AfterRowsDeleted(object sender, EventArgs e)
        {
            this.CalculerTotaux();
        }
        /// <summary>
        /// Only changes to Débit or Crédit trigger a recalculation; edits to dates or labels wait
        /// for the next amount change or deletion.
        /// </summary>
        private void EF_grid_AfterCellUpdate ( object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {            
            try
            {
                if (!init)
                {

                    if (e.Cell.Column.Key == "Débit" || e.Cell.Column.Key == "Crédit")
                    {
                        this.CalculerTotaux();
                    }
                }

            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
   
        private void change_signe_ultraButton1_Click(object sender, EventArgs e)
        {
            ChangerSignes();
        }

        private void change_col_ultraButton1_Click(object sender, EventArgs e)
        {
            ChangerColonnes();
        }
        #endregion Evenements

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container owns the data source, print document and Excel exporter, so
            // disposing it releases them with the form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Code généré par le Concepteur Windows Form
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.ToolStripButton excel_toolStripButton1;
        protected internal System.Windows.Forms.ToolStripButton enr_toolStripButton;
        public Infragistics.Win.Misc.UltraGroupBox periode_ultraGroupBox5;
        private System.Windows.Forms.ComboBox banque_comboBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private System.Windows.Forms.TextBox annee_textBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraButton ok_date_ultraButton1;
        private System.Windows.Forms.Panel periode_panel;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor fin_ultraDateTimeEditor1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor deb_ultraDateTimeEditor2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        /// <summary>
        /// Bound to ultraDataSource1. Its AfterCellUpdate, AfterRowsDeleted and KeyPress events
        /// drive the totals and the decimal-separator handling.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid EF_grid;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private Infragistics.Win.Misc.UltraLabel diff_cr_ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel diff_deb_ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        /// <summary>
        /// Credit total copied from the statement; CalculerTotaux subtracts the grid's credit sum
        /// from it.
        /// </summary>
        private System.Windows.Forms.TextBox cred_releve_textBox1;
        /// <summary>
        /// Debit total copied from the statement; CalculerTotaux subtracts the grid's debit sum
        /// from it.
        /// </summary>
        private System.Windows.Forms.TextBox deb_releve_textBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel cred_calc_ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel deb_calc_ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        /// <summary>
        /// Defines the grid's column types: Ligne as int, both dates as DateTime, Débit and Crédit
        /// as decimal, and the remaining columns untyped.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.Misc.UltraButton integrer_ultraButton1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton date_valeur_radioButton2;
        /// <summary>
        /// Checked by default in InitializeComponent, so IntegrerReleve uses the operation date
        /// unless the value date is selected.
        /// </summary>
        private System.Windows.Forms.RadioButton date_operation_radioButton1;
        private Infragistics.Win.Misc.UltraLabel extract_cours_ultraLabel11;
        private System.Windows.Forms.ToolStripButton insere_toolStripButton1;
        private Infragistics.Win.Misc.UltraButton change_col_ultraButton1;
        private Infragistics.Win.Misc.UltraButton change_signe_ultraButton1;
        /// <summary>
        /// Holds the date choice and the integration button, and starts hidden in
        /// InitializeComponent.
        /// </summary>
        private System.Windows.Forms.Panel integre_panel3;

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormExtractionRelevePDF));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date Opé");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date Valeur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Libellé");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Libellé 2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Débit");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Crédit");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Pbm");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date pbm");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ligne");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Ligne");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Date Opé");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Date Valeur");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Libellé");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Libellé 2");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Débit");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Crédit");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Pbm");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Date pbm");
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.enr_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.insere_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.periode_ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.integre_panel3 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.date_valeur_radioButton2 = new System.Windows.Forms.RadioButton();
            this.date_operation_radioButton1 = new System.Windows.Forms.RadioButton();
            this.integrer_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.change_col_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.change_signe_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.extract_cours_ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.diff_cr_ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.diff_deb_ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.cred_releve_textBox1 = new System.Windows.Forms.TextBox();
            this.deb_releve_textBox1 = new System.Windows.Forms.TextBox();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.cred_calc_ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.deb_calc_ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.banque_comboBox1 = new System.Windows.Forms.ComboBox();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.annee_textBox1 = new System.Windows.Forms.TextBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ok_date_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.periode_panel = new System.Windows.Forms.Panel();
            this.fin_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.deb_ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.EF_grid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.periode_ultraGroupBox5)).BeginInit();
            this.periode_ultraGroupBox5.SuspendLayout();
            this.integre_panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.periode_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EF_grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.excel_toolStripButton1,
            this.enr_toolStripButton,
            this.insere_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1100, 25);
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
            this.impr_toolStripButton1.Click += new System.EventHandler(this.impr_toolStripButton1_Click);
            // 
            // excel_toolStripButton1
            // 
            this.excel_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("excel_toolStripButton1.Image")));
            this.excel_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.excel_toolStripButton1.Name = "excel_toolStripButton1";
            this.excel_toolStripButton1.Size = new System.Drawing.Size(210, 22);
            this.excel_toolStripButton1.Text = "Exporter vers Excel (ctrl+X)";
            this.excel_toolStripButton1.Click += new System.EventHandler(this.excel_toolStripButton1_Click);
            // 
            // enr_toolStripButton
            // 
            this.enr_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton.Image")));
            this.enr_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton.Name = "enr_toolStripButton";
            this.enr_toolStripButton.Size = new System.Drawing.Size(152, 22);
            this.enr_toolStripButton.Text = "Enregistrer (ctrl+S)";
            this.enr_toolStripButton.Visible = false;
            // 
            // insere_toolStripButton1
            // 
            this.insere_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.insere_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("insere_toolStripButton1.Image")));
            this.insere_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.insere_toolStripButton1.Name = "insere_toolStripButton1";
            this.insere_toolStripButton1.Size = new System.Drawing.Size(312, 22);
            this.insere_toolStripButton1.Text = "Insérer une ligne en dessous de la ligne active";
            this.insere_toolStripButton1.Click += new System.EventHandler(this.insere_toolStripButton1_Click);
            // 
            // periode_ultraGroupBox5
            // 
            this.periode_ultraGroupBox5.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.Color.White;
            appearance1.BorderColor2 = System.Drawing.Color.White;
            this.periode_ultraGroupBox5.ContentAreaAppearance = appearance1;
            this.periode_ultraGroupBox5.Controls.Add(this.integre_panel3);
            this.periode_ultraGroupBox5.Controls.Add(this.change_col_ultraButton1);
            this.periode_ultraGroupBox5.Controls.Add(this.change_signe_ultraButton1);
            this.periode_ultraGroupBox5.Controls.Add(this.extract_cours_ultraLabel11);
            this.periode_ultraGroupBox5.Controls.Add(this.diff_cr_ultraLabel12);
            this.periode_ultraGroupBox5.Controls.Add(this.diff_deb_ultraLabel11);
            this.periode_ultraGroupBox5.Controls.Add(this.ultraLabel10);
            this.periode_ultraGroupBox5.Controls.Add(this.ultraLabel9);
            this.periode_ultraGroupBox5.Controls.Add(this.cred_releve_textBox1);
            this.periode_ultraGroupBox5.Controls.Add(this.deb_releve_textBox1);
            this.periode_ultraGroupBox5.Controls.Add(this.ultraLabel8);
            this.periode_ultraGroupBox5.Controls.Add(this.ultraLabel7);
            this.periode_ultraGroupBox5.Controls.Add(this.cred_calc_ultraLabel8);
            this.periode_ultraGroupBox5.Controls.Add(this.deb_calc_ultraLabel7);
            this.periode_ultraGroupBox5.Controls.Add(this.ultraLabel6);
            this.periode_ultraGroupBox5.Controls.Add(this.ultraLabel5);
            this.periode_ultraGroupBox5.Controls.Add(this.banque_comboBox1);
            this.periode_ultraGroupBox5.Controls.Add(this.ultraLabel4);
            this.periode_ultraGroupBox5.Controls.Add(this.annee_textBox1);
            this.periode_ultraGroupBox5.Controls.Add(this.ultraLabel1);
            this.periode_ultraGroupBox5.Controls.Add(this.ok_date_ultraButton1);
            this.periode_ultraGroupBox5.Controls.Add(this.periode_panel);
            this.periode_ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.periode_ultraGroupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalUpward;
            appearance5.BorderColor = System.Drawing.Color.White;
            appearance5.BorderColor2 = System.Drawing.Color.White;
            appearance5.FontData.BoldAsString = "True";
            this.periode_ultraGroupBox5.HeaderAppearance = appearance5;
            this.periode_ultraGroupBox5.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.RoundedSolid;
            this.periode_ultraGroupBox5.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopCenter;
            this.periode_ultraGroupBox5.Location = new System.Drawing.Point(0, 25);
            this.periode_ultraGroupBox5.Name = "periode_ultraGroupBox5";
            this.periode_ultraGroupBox5.Size = new System.Drawing.Size(1100, 168);
            this.periode_ultraGroupBox5.TabIndex = 62;
            this.periode_ultraGroupBox5.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // integre_panel3
            // 
            this.integre_panel3.BackColor = System.Drawing.Color.Transparent;
            this.integre_panel3.Controls.Add(this.panel1);
            this.integre_panel3.Controls.Add(this.integrer_ultraButton1);
            this.integre_panel3.Location = new System.Drawing.Point(671, 8);
            this.integre_panel3.Name = "integre_panel3";
            this.integre_panel3.Size = new System.Drawing.Size(421, 53);
            this.integre_panel3.TabIndex = 28;
            this.integre_panel3.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.date_valeur_radioButton2);
            this.panel1.Controls.Add(this.date_operation_radioButton1);
            this.panel1.Location = new System.Drawing.Point(85, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(146, 48);
            this.panel1.TabIndex = 22;
            // 
            // date_valeur_radioButton2
            // 
            this.date_valeur_radioButton2.AutoSize = true;
            this.date_valeur_radioButton2.Location = new System.Drawing.Point(3, 24);
            this.date_valeur_radioButton2.Name = "date_valeur_radioButton2";
            this.date_valeur_radioButton2.Size = new System.Drawing.Size(113, 24);
            this.date_valeur_radioButton2.TabIndex = 1;
            this.date_valeur_radioButton2.Text = "Date valeur";
            this.date_valeur_radioButton2.UseVisualStyleBackColor = true;
            // 
            // date_operation_radioButton1
            // 
            this.date_operation_radioButton1.AutoSize = true;
            this.date_operation_radioButton1.Checked = true;
            this.date_operation_radioButton1.Location = new System.Drawing.Point(3, 3);
            this.date_operation_radioButton1.Name = "date_operation_radioButton1";
            this.date_operation_radioButton1.Size = new System.Drawing.Size(137, 24);
            this.date_operation_radioButton1.TabIndex = 0;
            this.date_operation_radioButton1.TabStop = true;
            this.date_operation_radioButton1.Text = "Date opération";
            this.date_operation_radioButton1.UseVisualStyleBackColor = true;
            // 
            // integrer_ultraButton1
            // 
            this.integrer_ultraButton1.Location = new System.Drawing.Point(263, 8);
            this.integrer_ultraButton1.Name = "integrer_ultraButton1";
            this.integrer_ultraButton1.Size = new System.Drawing.Size(153, 43);
            this.integrer_ultraButton1.TabIndex = 24;
            this.integrer_ultraButton1.Text = "Intégrer relevé";
            this.integrer_ultraButton1.Click += new System.EventHandler(this.integrer_ultraButton1_Click);
            // 
            // change_col_ultraButton1
            // 
            this.change_col_ultraButton1.Location = new System.Drawing.Point(242, 117);
            this.change_col_ultraButton1.Name = "change_col_ultraButton1";
            this.change_col_ultraButton1.Size = new System.Drawing.Size(204, 46);
            this.change_col_ultraButton1.TabIndex = 27;
            this.change_col_ultraButton1.Text = "Changer de colonne les lignes sélectionnées";
            this.change_col_ultraButton1.Click += new System.EventHandler(this.change_col_ultraButton1_Click);
            // 
            // change_signe_ultraButton1
            // 
            this.change_signe_ultraButton1.Location = new System.Drawing.Point(12, 117);
            this.change_signe_ultraButton1.Name = "change_signe_ultraButton1";
            this.change_signe_ultraButton1.Size = new System.Drawing.Size(198, 46);
            this.change_signe_ultraButton1.TabIndex = 26;
            this.change_signe_ultraButton1.Text = "Changer de signe les lignes sélectionnées";
            this.change_signe_ultraButton1.Click += new System.EventHandler(this.change_signe_ultraButton1_Click);
            // 
            // extract_cours_ultraLabel11
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.FontData.BoldAsString = "True";
            appearance2.ForeColor = System.Drawing.Color.OrangeRed;
            this.extract_cours_ultraLabel11.Appearance = appearance2;
            this.extract_cours_ultraLabel11.Location = new System.Drawing.Point(392, 14);
            this.extract_cours_ultraLabel11.Name = "extract_cours_ultraLabel11";
            this.extract_cours_ultraLabel11.Size = new System.Drawing.Size(257, 45);
            this.extract_cours_ultraLabel11.TabIndex = 25;
            this.extract_cours_ultraLabel11.Text = "Extraction du fichier en cours.... Veuillez patienter...";
            this.extract_cours_ultraLabel11.Visible = false;
            // 
            // diff_cr_ultraLabel12
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.TextHAlignAsString = "Right";
            this.diff_cr_ultraLabel12.Appearance = appearance4;
            this.diff_cr_ultraLabel12.Location = new System.Drawing.Point(713, 91);
            this.diff_cr_ultraLabel12.Name = "diff_cr_ultraLabel12";
            this.diff_cr_ultraLabel12.Size = new System.Drawing.Size(88, 23);
            this.diff_cr_ultraLabel12.TabIndex = 21;
            this.diff_cr_ultraLabel12.Text = "0.00";
            // 
            // diff_deb_ultraLabel11
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            appearance13.TextHAlignAsString = "Right";
            this.diff_deb_ultraLabel11.Appearance = appearance13;
            this.diff_deb_ultraLabel11.Location = new System.Drawing.Point(713, 62);
            this.diff_deb_ultraLabel11.Name = "diff_deb_ultraLabel11";
            this.diff_deb_ultraLabel11.Size = new System.Drawing.Size(88, 23);
            this.diff_deb_ultraLabel11.TabIndex = 20;
            this.diff_deb_ultraLabel11.Text = "0.00";
            // 
            // ultraLabel10
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel10.Appearance = appearance11;
            this.ultraLabel10.Location = new System.Drawing.Point(582, 91);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(134, 23);
            this.ultraLabel10.TabIndex = 19;
            this.ultraLabel10.Text = "Différence Cr :";
            // 
            // ultraLabel9
            // 
            appearance15.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel9.Appearance = appearance15;
            this.ultraLabel9.Location = new System.Drawing.Point(582, 62);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(134, 23);
            this.ultraLabel9.TabIndex = 18;
            this.ultraLabel9.Text = "Différence  Db :";
            // 
            // cred_releve_textBox1
            // 
            this.cred_releve_textBox1.Location = new System.Drawing.Point(428, 88);
            this.cred_releve_textBox1.Name = "cred_releve_textBox1";
            this.cred_releve_textBox1.Size = new System.Drawing.Size(139, 27);
            this.cred_releve_textBox1.TabIndex = 17;
            this.cred_releve_textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // deb_releve_textBox1
            // 
            this.deb_releve_textBox1.Location = new System.Drawing.Point(428, 59);
            this.deb_releve_textBox1.Name = "deb_releve_textBox1";
            this.deb_releve_textBox1.Size = new System.Drawing.Size(139, 27);
            this.deb_releve_textBox1.TabIndex = 16;
            this.deb_releve_textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ultraLabel8
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel8.Appearance = appearance12;
            this.ultraLabel8.Location = new System.Drawing.Point(348, 91);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(74, 23);
            this.ultraLabel8.TabIndex = 15;
            this.ultraLabel8.Text = "Relevé :";
            // 
            // ultraLabel7
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel7.Appearance = appearance14;
            this.ultraLabel7.Location = new System.Drawing.Point(348, 62);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(74, 23);
            this.ultraLabel7.TabIndex = 14;
            this.ultraLabel7.Text = "Relevé :";
            // 
            // cred_calc_ultraLabel8
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextHAlignAsString = "Right";
            this.cred_calc_ultraLabel8.Appearance = appearance3;
            this.cred_calc_ultraLabel8.Location = new System.Drawing.Point(197, 91);
            this.cred_calc_ultraLabel8.Name = "cred_calc_ultraLabel8";
            this.cred_calc_ultraLabel8.Size = new System.Drawing.Size(117, 23);
            this.cred_calc_ultraLabel8.TabIndex = 13;
            this.cred_calc_ultraLabel8.Text = "0.00";
            // 
            // deb_calc_ultraLabel7
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.TextHAlignAsString = "Right";
            this.deb_calc_ultraLabel7.Appearance = appearance6;
            this.deb_calc_ultraLabel7.Location = new System.Drawing.Point(197, 62);
            this.deb_calc_ultraLabel7.Name = "deb_calc_ultraLabel7";
            this.deb_calc_ultraLabel7.Size = new System.Drawing.Size(117, 23);
            this.deb_calc_ultraLabel7.TabIndex = 12;
            this.deb_calc_ultraLabel7.Text = "0.00";
            // 
            // ultraLabel6
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel6.Appearance = appearance18;
            this.ultraLabel6.Location = new System.Drawing.Point(12, 91);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(188, 23);
            this.ultraLabel6.TabIndex = 11;
            this.ultraLabel6.Text = "Cumul crédits calculé :";
            // 
            // ultraLabel5
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel5.Appearance = appearance19;
            this.ultraLabel5.Location = new System.Drawing.Point(12, 62);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(179, 23);
            this.ultraLabel5.TabIndex = 10;
            this.ultraLabel5.Text = "Cumul débits calculé :";
            // 
            // banque_comboBox1
            // 
            this.banque_comboBox1.FormattingEnabled = true;
            this.banque_comboBox1.Location = new System.Drawing.Point(915, 67);
            this.banque_comboBox1.Name = "banque_comboBox1";
            this.banque_comboBox1.Size = new System.Drawing.Size(303, 28);
            this.banque_comboBox1.TabIndex = 9;
            this.banque_comboBox1.Visible = false;
            // 
            // ultraLabel4
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Appearance = appearance7;
            this.ultraLabel4.Location = new System.Drawing.Point(844, 73);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(84, 23);
            this.ultraLabel4.TabIndex = 8;
            this.ultraLabel4.Text = "Banque :";
            this.ultraLabel4.Visible = false;
            // 
            // annee_textBox1
            // 
            this.annee_textBox1.Location = new System.Drawing.Point(83, 11);
            this.annee_textBox1.MaxLength = 4;
            this.annee_textBox1.Name = "annee_textBox1";
            this.annee_textBox1.Size = new System.Drawing.Size(53, 27);
            this.annee_textBox1.TabIndex = 7;
            this.annee_textBox1.Text = "2024";
            // 
            // ultraLabel1
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance10;
            this.ultraLabel1.Location = new System.Drawing.Point(12, 14);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(74, 23);
            this.ultraLabel1.TabIndex = 6;
            this.ultraLabel1.Text = "Année :";
            // 
            // ok_date_ultraButton1
            // 
            this.ok_date_ultraButton1.Location = new System.Drawing.Point(188, 11);
            this.ok_date_ultraButton1.Name = "ok_date_ultraButton1";
            this.ok_date_ultraButton1.Size = new System.Drawing.Size(198, 29);
            this.ok_date_ultraButton1.TabIndex = 5;
            this.ok_date_ultraButton1.Text = "Sélectionner relevé";
            this.ok_date_ultraButton1.Click += new System.EventHandler(this.ok_date_ultraButton1_Click);
            // 
            // periode_panel
            // 
            this.periode_panel.BackColor = System.Drawing.Color.Transparent;
            this.periode_panel.Controls.Add(this.fin_ultraDateTimeEditor1);
            this.periode_panel.Controls.Add(this.deb_ultraDateTimeEditor2);
            this.periode_panel.Controls.Add(this.ultraLabel2);
            this.periode_panel.Controls.Add(this.ultraLabel3);
            this.periode_panel.Location = new System.Drawing.Point(989, 122);
            this.periode_panel.Name = "periode_panel";
            this.periode_panel.Size = new System.Drawing.Size(99, 36);
            this.periode_panel.TabIndex = 0;
            this.periode_panel.Visible = false;
            // 
            // fin_ultraDateTimeEditor1
            // 
            this.fin_ultraDateTimeEditor1.DateTime = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.fin_ultraDateTimeEditor1.Location = new System.Drawing.Point(275, 0);
            this.fin_ultraDateTimeEditor1.Name = "fin_ultraDateTimeEditor1";
            this.fin_ultraDateTimeEditor1.Size = new System.Drawing.Size(124, 29);
            this.fin_ultraDateTimeEditor1.TabIndex = 4;
            this.fin_ultraDateTimeEditor1.Value = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            // 
            // deb_ultraDateTimeEditor2
            // 
            this.deb_ultraDateTimeEditor2.DateTime = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.deb_ultraDateTimeEditor2.Location = new System.Drawing.Point(103, 0);
            this.deb_ultraDateTimeEditor2.Name = "deb_ultraDateTimeEditor2";
            this.deb_ultraDateTimeEditor2.Size = new System.Drawing.Size(124, 29);
            this.deb_ultraDateTimeEditor2.TabIndex = 3;
            this.deb_ultraDateTimeEditor2.Value = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(233, 5);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(36, 23);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "au";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(3, 5);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(95, 23);
            this.ultraLabel3.TabIndex = 0;
            this.ultraLabel3.Text = "Période du :";
            // 
            // ultraGroupBox2
            // 
            appearance8.BackColor = System.Drawing.Color.White;
            appearance8.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance8;
            this.ultraGroupBox2.Controls.Add(this.EF_grid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 193);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(1100, 257);
            this.ultraGroupBox2.TabIndex = 63;
            // 
            // EF_grid
            // 
            this.EF_grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EF_grid.DataSource = this.ultraDataSource1;
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.BackColor2 = System.Drawing.Color.Transparent;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance9.BorderColor = System.Drawing.Color.White;
            appearance9.BorderColor2 = System.Drawing.Color.White;
            appearance9.BorderColor3DBase = System.Drawing.Color.White;
            this.EF_grid.DisplayLayout.Appearance = appearance9;
            ultraGridColumn15.Header.VisiblePosition = 1;
            ultraGridColumn15.Width = 103;
            ultraGridColumn16.Header.VisiblePosition = 2;
            ultraGridColumn16.Width = 103;
            ultraGridColumn1.Header.VisiblePosition = 3;
            ultraGridColumn1.Width = 484;
            ultraGridColumn17.Header.VisiblePosition = 4;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn17.Width = 314;
            appearance20.TextHAlignAsString = "Right";
            ultraGridColumn18.CellAppearance = appearance20;
            ultraGridColumn18.Header.VisiblePosition = 5;
            appearance21.TextHAlignAsString = "Right";
            ultraGridColumn6.CellAppearance = appearance21;
            ultraGridColumn6.Header.VisiblePosition = 6;
            ultraGridColumn19.Header.VisiblePosition = 7;
            ultraGridColumn19.Width = 62;
            ultraGridColumn20.Header.VisiblePosition = 8;
            ultraGridColumn20.Width = 67;
            appearance22.TextHAlignAsString = "Right";
            ultraGridColumn21.CellAppearance = appearance22;
            ultraGridColumn21.Header.VisiblePosition = 0;
            ultraGridColumn21.Width = 48;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn1,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn6,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21});
            this.EF_grid.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.EF_grid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.EF_grid.DisplayLayout.InterBandSpacing = 10;
            this.EF_grid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.EF_grid.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            appearance23.BackColor = System.Drawing.Color.Transparent;
            this.EF_grid.DisplayLayout.Override.CardAreaAppearance = appearance23;
            this.EF_grid.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance24.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance24.ForeColor = System.Drawing.Color.White;
            appearance24.TextHAlignAsString = "Left";
            appearance24.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.EF_grid.DisplayLayout.Override.HeaderAppearance = appearance24;
            this.EF_grid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            appearance25.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.EF_grid.DisplayLayout.Override.RowAppearance = appearance25;
            appearance26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance26.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            this.EF_grid.DisplayLayout.Override.RowSelectorAppearance = appearance26;
            this.EF_grid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.EF_grid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance27.BackColor = System.Drawing.Color.Orange;
            appearance27.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop25;
            appearance27.ForeColor = System.Drawing.Color.Black;
            this.EF_grid.DisplayLayout.Override.SelectedRowAppearance = appearance27;
            this.EF_grid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.EF_grid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.EF_grid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.EF_grid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Dotted;
            this.EF_grid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.EF_grid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.EF_grid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EF_grid.Location = new System.Drawing.Point(6, 8);
            this.EF_grid.Name = "ultraGrid";
            this.EF_grid.Size = new System.Drawing.Size(1088, 241);
            this.EF_grid.TabIndex = 49;
            this.EF_grid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.EF_grid_AfterCellUpdate);
            this.EF_grid.AfterRowsDeleted += new System.EventHandler(this.EF_grid_AfterRowsDeleted);
            this.EF_grid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.EF_grid_KeyPress);
            // 
            // ultraDataSource1
            // 
            ultraDataColumn1.DataType = typeof(int);
            ultraDataColumn2.DataType = typeof(System.DateTime);
            ultraDataColumn9.DataType = typeof(System.DateTime);
            ultraDataColumn5.DataType = typeof(decimal);
            ultraDataColumn6.DataType = typeof(decimal);
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn9,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8});
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            this.ultraGridPrintDocument1.Grid = this.EF_grid;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // FormExtractionRelevePDF
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1100, 450);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.periode_ultraGroupBox5);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "FormExtractionRelevePDF";
            this.Text = "Extraction Releve PDF";
            this.Load += new System.EventHandler(this.TypeDocFacture_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.periode_ultraGroupBox5)).EndInit();
            this.periode_ultraGroupBox5.ResumeLayout(false);
            this.periode_ultraGroupBox5.PerformLayout();
            this.integre_panel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.periode_panel.ResumeLayout(false);
            this.periode_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.EF_grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #endregion
    }
}

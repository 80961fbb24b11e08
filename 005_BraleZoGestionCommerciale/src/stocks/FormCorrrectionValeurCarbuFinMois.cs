/*
 * Lets the user pick a month-end date, load the fuel stock positions stored for that date, and
 * overwrite their values in a single transaction. Raz resets the screen when the form loads and
 * after each save. Charger first runs ControleDate, which moves the date editor to the last day of
 * its month and checks the accounting locks; it then binds the matching rows to the grid. While
 * the user types a new value or a new unit price, the grid handlers keep the two columns
 * consistent through the quantity. Enregistrer writes every filled-in new value for the same
 * editor date, which cannot change in between because the date group box stays disabled while rows
 * are loaded.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using BraleZo.BD;

namespace BraleZo.GestionCommerciale.stocks
{
    public class FormCorrrectionValeurCarbuFinMois : Form
    {
        private System.ComponentModel.IContainer components;
        private ToolStrip toolStrip1;
        private ToolStripButton impr_toolStripButton1;
        private ToolStripButton excel_toolStripButton1;
        /// <summary>
        /// Hidden until Charger finds rows and hidden again by Raz, so the save button is offered
        /// only while a month's positions are loaded.
        /// </summary>
        protected internal ToolStripButton enr_toolStripButton;
        /// <summary>
        /// Disabled while rows are loaded so the date used by Enregistrer stays the one Charger
        /// queried.
        /// </summary>
        public Infragistics.Win.Misc.UltraGroupBox date_ultraGroupBox5;
        private Infragistics.Win.Misc.UltraButton ok_date_ultraButton1;
        private Panel periode_panel;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor deb_ultraDateTimeEditor2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        private Infragistics.Win.UltraWinCalcManager.UltraCalcManager ultraCalcManager1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private PrintDialog printDialog1;
        private SaveFileDialog saveFileDialog1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;


        public FormCorrrectionValeurCarbuFinMois()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }

        /// <summary>
        /// Returns the form to date entry: empties the grid, hides saving, re-enables the date and
        /// preselects last month's end.
        /// </summary>
        private void Raz()
        {
            try
            {
                date_ultraGroupBox5.Enabled = true;
                enr_toolStripButton.Visible = false;
                // Deletes the first row until none remain; passing false suppresses the grid's
                // delete confirmation.
                while (ultraGrid.Rows.Count > 0)
                    ultraGrid.Rows[0].Delete(false);

                // Subtracting today's day-of-month lands on the last day of the previous month,
                // e.g. on the 15th, going back 15 days gives the day before the 1st.
                deb_ultraDateTimeEditor2.DateTime = DateTime.Today.AddDays(-DateTime.Today.Day);

                this.ActiveControl = deb_ultraDateTimeEditor2;
                deb_ultraDateTimeEditor2.SelectAll();
            }
            catch (Exception exc)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(exc.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Returns false when the month-end date is locked or the user declines. Otherwise it
        /// writes the month-end date back into the editor so that loading and saving use it.
        /// </summary>
        private bool ControleDate()
        {
            try
            {
                DateTime dateSaisi = deb_ultraDateTimeEditor2.DateTime.Date;
                // Advances one day at a time until the next day is a 1st, e.g. the 10th of a
                // 30-day month steps to the 30th; a date already at month end is left unchanged.
                while (dateSaisi.AddDays(1).Day != 1)
                {
                    dateSaisi = dateSaisi.AddDays(1);
                }

                // date antérieure à la date de verrous imposee
                if (BraleZo.ComptaPaye.Class_societe._verrou >= dateSaisi)
                {
                    MessageBox.Show("Vous ne pouvez pas saisir de facture à une date antérieure au verrouillage comptable !", "COMPTABILITE VERROUILLEE AU " + BraleZo.ComptaPaye.Class_societe._verrou.ToShortDateString());
                    return false;
                }

                // controle avec la date de dernière situation comptable du logiciel
                if (BraleZo.ComptaPaye.Class_societe._date_situation >= dateSaisi)
                {
                    if (MessageBox.Show("Une situation comptable a été faite au " + BraleZo.ComptaPaye.Class_societe._date_situation.ToShortDateString() + "\nÊtes vous sûr(e) de vouloir saisir des factures avant cette date ? cela va modifier la valeur du stock final...", "DATE DE SITUATION COMPTABLE AU " + BraleZo.ComptaPaye.Class_societe._date_situation.ToShortDateString(), MessageBoxButtons.YesNo) == DialogResult.No)
                        return false;
                }
                // recadre ne date
                deb_ultraDateTimeEditor2.DateTime = dateSaisi;

                return true;
            }
            catch (Exception exc)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(exc.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }

        /// <summary>
        /// Loads the positions for the checked date; on success it locks the date and enables
        /// saving, otherwise it reports that nothing was found.
        /// </summary>
        private void Charger()
        {
            try
            {
                if (!ControleDate())
                    return;
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.AjouterParam("@date", deb_ultraDateTimeEditor2.DateTime.Date);
                // The old unit price is computed in SQL as ps_valeur/ps_qte, and is left empty for
                // a row with a zero quantity. Only rows whose
                // art_type is 'C' and whose ps_date matches are returned.
                bd.Cmd.CommandText = "select ps_art as Id,art_libelle as Carburant,ps_qte as Qté,ps_valeur as ancVal,case when ps_qte=0 then null else ps_valeur/ps_qte end as ancPu from position_stock join article on ps_art=art_id and art_type='C' and ps_date=@date order by ps_art asc ";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable table = new DataTable();
                bd.DataAdapter.Fill(table);

                // The grid layout also has nvoVal and nvoPu columns that the query does not
                // return; these are the cells the user fills in.
                if (table.Rows.Count > 0)
                {
                    enr_toolStripButton.Visible = true;
                    date_ultraGroupBox5.Enabled = false;
                    ultraGrid.DataSource = table;
                    ultraGrid.Focus();
                    // Activating the read-only Id cell triggers UltraGrid_AfterCellActivate, which
                    // tabs forward toward an editable cell.
                    ultraGrid.ActiveCell = ultraGrid.Rows[0].Cells[0];
                }
                else
                {
                    MessageBox.Show("Pas de stock de fin de mois trouvé a cette date : " + deb_ultraDateTimeEditor2.DateTime.ToShortDateString());
                    deb_ultraDateTimeEditor2.Focus();
                }
            }
            catch (Exception exc)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(exc.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Runs all updates on one open connection inside one transaction, so either every changed
        /// row is stored or, on a database error, none are.
        /// </summary>
        public bool Enregistrer()
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;

                ClassBD.ChargerUtilCour(bd, BraleZo.Utilisateur.Class_user._id);

                // The command text is set once and reused for each row, with @date fixed and @id
                // and @val supplied per row.
                bd.Cmd.CommandText = "update position_stock set ps_valeur=@val where ps_art=@id and ps_date=@date";
                bd.AjouterParam("@date", deb_ultraDateTimeEditor2.DateTime.Date);
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ultraGrid.Rows)
                {
                    // Rows whose nvoVal cell is blank are skipped, leaving their stored value
                    // unchanged.
                    if (row.Cells["nvoVal"].Text.Trim().Length > 0)
                    {
                        bd.AjouterParam("@id", row.Cells["Id"].Value);
                        bd.AjouterParam("@val", Convert.ToDecimal(row.Cells["nvoVal"].Value));
                        bd.Cmd.ExecuteNonQuery();
                    }
                }

                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement effectué avec succès!");
                // Raz clears the grid and re-enables the date only after the commit succeeded.
                Raz();
                return true;
            }
            catch (System.Data.Common.DbException exc)
            {
                // Trans is checked because the error may come from Open, before any transaction
                // exists.
                if (bd.Trans != null)
                    bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                BraleZo.RecupErreur.ClassErreur.Erreur(exc.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            catch (Exception exc)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(exc.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Prints the grid only when it has rows, with the form title centred and the print date
        /// and company on the sides.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                if (ultraGrid.Rows.Count != 0)
                {
                    int margin = 40;  // 1 inch = 100
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = margin;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = margin;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = margin;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = margin;
                    ultraGridPrintDocument1.DocumentName = this.Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + BraleZo.ComptaPaye.Class_societe._nom_courant + " ( " + BraleZo.ComptaPaye.Class_societe._raison_sociale + " )";

                    printDialog1.Document = ultraGridPrintDocument1;

                    // Printing happens only if the user confirms the print dialog.
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (Exception exc)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(exc.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Excel()
        {
            try
            {
                // Slashes in the title are replaced because they are not allowed in a file name.
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";//ajoute l'extention pour ouverture par défaut avec excel
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // With formulas off, the export writes the cells' values.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }

            }
            catch (Exception exc)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(exc.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            Charger();
        }

        /// <summary>
        /// KeyPreview is on, so Ctrl+P, Ctrl+X and Ctrl+S reach this handler whichever control has
        /// focus.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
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
                    else if (e.KeyCode == Keys.S)
                    {
                        Enregistrer();
                    }
                }
            }
            catch (Exception exc)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(exc.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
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
        /// Pressing Return in the date editor does the same as clicking OK.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    Charger();
                }
            }
            catch (Exception exc)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(exc.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Selects the whole date on entry so typing replaces it; any error here is ignored.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            try
            {
                ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)sender).SelectAll();
            }
            catch (Exception)
            {
                ;
            }
        }

        private void Enr_toolStripButton_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        private void FormCorrrectionValeurCarbuFinMois_Load(object sender, EventArgs e)
        {
            Raz();
        }

        /// <summary>
        /// Editable cells (nvoVal, nvoPu) go straight into edit mode; read-only cells are skipped
        /// by sending Tab, so focus moves on to the next cell.
        /// </summary>
        private void UltraGrid_AfterCellActivate(object sender, EventArgs e)
        {
            try
            {
                if (ultraGrid.ActiveCell.CanEnterEditMode)
                    ultraGrid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
                else
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception exc)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(exc.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Keeps the new value and the new unit price consistent through Qté: value = pu × qty and
        /// pu = value / qty. Example: Qté 1000 and nvoVal 1234.5 give nvoPu 1.2345, while nvoPu
        /// 1.2345 gives nvoVal 1234.50. A zero Qté makes the decimal division throw, and the error
        /// is logged.
        /// </summary>
        private void UltraGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            try
            {
                if (ultraGrid.ActiveCell.Column.Key == "nvoVal")
                {
                    decimal qte = Convert.ToDecimal(ultraGrid.ActiveCell.Row.Cells["Qté"].Value);
                    // Rounded to 4 places, the same precision as the "0.0000" format of the
                    // current unit price column.
                    decimal pu = Math.Round(Convert.ToDecimal(ultraGrid.ActiveCell.Value) / qte, 4, MidpointRounding.AwayFromZero);
                    // The other cell is overwritten only when blank or off by more than the
                    // tolerance. The handler reads ActiveCell rather than e.Cell, so an update
                    // raised by that write runs the same branch again, finds the difference within
                    // tolerance and stops.
                    if (ultraGrid.ActiveCell.Row.Cells["nvoPu"].Text.Trim().Length == 0)
                    {
                        ultraGrid.ActiveCell.Row.Cells["nvoPu"].Value = pu;
                    }
                    else if (Math.Abs(pu - Convert.ToDecimal(ultraGrid.ActiveCell.Row.Cells["nvoPu"].Value)) > 0.001M)
                    {
                        ultraGrid.ActiveCell.Row.Cells["nvoPu"].Value = pu;
                    }
                }
                else if (ultraGrid.ActiveCell.Column.Key == "nvoPu")
                {
                    decimal qte = Convert.ToDecimal(ultraGrid.ActiveCell.Row.Cells["Qté"].Value);
                    // The value is rounded to 2 places; its 0.01 tolerance below plays the same
                    // role as 0.001 does for the unit price.
                    decimal val = Math.Round(Convert.ToDecimal(ultraGrid.ActiveCell.Value) * qte, 2, MidpointRounding.AwayFromZero);
                    if (ultraGrid.ActiveCell.Row.Cells["nvoVal"].Text.Trim().Length == 0)
                    {
                        ultraGrid.ActiveCell.Row.Cells["nvoVal"].Value = val;
                    }
                    else if (Math.Abs(val - Convert.ToDecimal(ultraGrid.ActiveCell.Row.Cells["nvoVal"].Value)) > 0.01M)
                    {
                        ultraGrid.ActiveCell.Row.Cells["nvoVal"].Value = val;
                    }
                }
            }
            catch (Exception exc)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(exc.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Turns a typed dot into a comma before the edit is committed, e.g. "12.5" becomes "12,5",
        /// so the entry is parsed where the comma is the decimal separator.
        /// </summary>
        private void UltraGrid_BeforeExitEditMode(object sender, Infragistics.Win.UltraWinGrid.BeforeExitEditModeEventArgs e)
        {
            try
            {
                if (ultraGrid.ActiveCell.Column.Key == "nvoVal" || ultraGrid.ActiveCell.Column.Key == "nvoPu")
                {
                    if (ultraGrid.ActiveCell.Text.Contains("."))
                    {
                        ultraGrid.ActiveCell.Value = ultraGrid.ActiveCell.Text.Replace(".", ",");
                    }
                }
            }
            catch (Exception exc)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(exc.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Return acts like Tab inside the grid; the next cell is then handled by
        /// UltraGrid_AfterCellActivate.
        /// </summary>
        private void UltraGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception exc)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(exc.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Disposes the designer components container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the layout. Only nvoVal and nvoPu are editable decimal columns, and they are
        /// highlighted; the others are NoEdit. The save button starts hidden. The form's key, load,
        /// date editor and grid events are wired to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCorrrectionValeurCarbuFinMois));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Carburant");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Qté");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ancVal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ancPu");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nvoVal", 0);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nvoPu", 1);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.enr_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.date_ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ok_date_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.periode_panel = new System.Windows.Forms.Panel();
            this.deb_ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraCalcManager1 = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.ultraDataSource2 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_ultraGroupBox5)).BeginInit();
            this.date_ultraGroupBox5.SuspendLayout();
            this.periode_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.excel_toolStripButton1,
            this.enr_toolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(984, 25);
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
            this.impr_toolStripButton1.Click += new System.EventHandler(this.Impr_toolStripButton1_Click);
            // 
            // excel_toolStripButton1
            // 
            this.excel_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("excel_toolStripButton1.Image")));
            this.excel_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.excel_toolStripButton1.Name = "excel_toolStripButton1";
            this.excel_toolStripButton1.Size = new System.Drawing.Size(210, 22);
            this.excel_toolStripButton1.Text = "Exporter vers Excel (ctrl+X)";
            this.excel_toolStripButton1.Click += new System.EventHandler(this.Excel_toolStripButton1_Click);
            // 
            // enr_toolStripButton
            // 
            this.enr_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton.Image")));
            this.enr_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton.Name = "enr_toolStripButton";
            this.enr_toolStripButton.Size = new System.Drawing.Size(152, 22);
            this.enr_toolStripButton.Text = "Enregistrer (ctrl+S)";
            this.enr_toolStripButton.Visible = false;
            this.enr_toolStripButton.Click += new System.EventHandler(this.Enr_toolStripButton_Click);
            // 
            // date_ultraGroupBox5
            // 
            this.date_ultraGroupBox5.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Style3DWithSoftBorders;
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance1.BorderColor = System.Drawing.Color.White;
            appearance1.BorderColor2 = System.Drawing.Color.White;
            this.date_ultraGroupBox5.ContentAreaAppearance = appearance1;
            this.date_ultraGroupBox5.Controls.Add(this.ok_date_ultraButton1);
            this.date_ultraGroupBox5.Controls.Add(this.periode_panel);
            this.date_ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.date_ultraGroupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.BorderColor2 = System.Drawing.Color.White;
            appearance2.FontData.BoldAsString = "True";
            this.date_ultraGroupBox5.HeaderAppearance = appearance2;
            this.date_ultraGroupBox5.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.date_ultraGroupBox5.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.CenterTop;
            this.date_ultraGroupBox5.Location = new System.Drawing.Point(0, 25);
            this.date_ultraGroupBox5.Name = "date_ultraGroupBox5";
            this.date_ultraGroupBox5.Size = new System.Drawing.Size(984, 88);
            this.date_ultraGroupBox5.TabIndex = 62;
            this.date_ultraGroupBox5.Text = " CHOIX DE LA PERIODE";
            this.date_ultraGroupBox5.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // ok_date_ultraButton1
            // 
            this.ok_date_ultraButton1.Location = new System.Drawing.Point(282, 42);
            this.ok_date_ultraButton1.Name = "ok_date_ultraButton1";
            this.ok_date_ultraButton1.Size = new System.Drawing.Size(96, 29);
            this.ok_date_ultraButton1.TabIndex = 5;
            this.ok_date_ultraButton1.Text = "OK";
            this.ok_date_ultraButton1.Click += new System.EventHandler(this.Ok_date_ultraButton1_Click);
            // 
            // periode_panel
            // 
            this.periode_panel.BackColor = System.Drawing.Color.Transparent;
            this.periode_panel.Controls.Add(this.deb_ultraDateTimeEditor2);
            this.periode_panel.Controls.Add(this.ultraLabel3);
            this.periode_panel.Location = new System.Drawing.Point(36, 38);
            this.periode_panel.Name = "periode_panel";
            this.periode_panel.Size = new System.Drawing.Size(240, 36);
            this.periode_panel.TabIndex = 0;
            // 
            // deb_ultraDateTimeEditor2
            // 
            this.deb_ultraDateTimeEditor2.DateTime = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.deb_ultraDateTimeEditor2.Location = new System.Drawing.Point(94, 4);
            this.deb_ultraDateTimeEditor2.Name = "deb_ultraDateTimeEditor2";
            this.deb_ultraDateTimeEditor2.Size = new System.Drawing.Size(124, 29);
            this.deb_ultraDateTimeEditor2.TabIndex = 3;
            this.deb_ultraDateTimeEditor2.Value = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.deb_ultraDateTimeEditor2.Enter += new System.EventHandler(this.Deb_ultraDateTimeEditor2_Enter);
            this.deb_ultraDateTimeEditor2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Deb_ultraDateTimeEditor2_KeyDown);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(3, 9);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(95, 23);
            this.ultraLabel3.TabIndex = 0;
            this.ultraLabel3.Text = "Stock au :";
            // 
            // ultraGroupBox2
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance3;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 113);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(984, 337);
            this.ultraGroupBox2.TabIndex = 63;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.CalcManager = this.ultraCalcManager1;
            this.ultraGrid.DataMember = null;
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.BackColor2 = System.Drawing.Color.Transparent;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.BorderColor = System.Drawing.Color.White;
            appearance4.BorderColor2 = System.Drawing.Color.White;
            appearance4.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance4;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 68;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 233;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance5.TextHAlign = Infragistics.Win.HAlign.Right;
            ultraGridColumn3.CellAppearance = appearance5;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 139;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn5.Header.Caption = "Valeur actuelle";
            ultraGridColumn5.Header.VisiblePosition = 3;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance6.TextHAlign = Infragistics.Win.HAlign.Right;
            ultraGridColumn6.CellAppearance = appearance6;
            ultraGridColumn6.Format = "0.0000";
            ultraGridColumn6.Header.Caption = "Pu actuel";
            ultraGridColumn6.Header.VisiblePosition = 4;
            ultraGridColumn6.Width = 88;
            appearance7.BackColor = System.Drawing.Color.BlanchedAlmond;
            appearance7.TextHAlign = Infragistics.Win.HAlign.Right;
            ultraGridColumn7.CellAppearance = appearance7;
            ultraGridColumn7.DataType = typeof(decimal);
            ultraGridColumn7.Header.Caption = "Nouvelle Valeur";
            ultraGridColumn7.Header.VisiblePosition = 5;
            appearance8.BackColor = System.Drawing.Color.BlanchedAlmond;
            appearance8.TextHAlign = Infragistics.Win.HAlign.Right;
            ultraGridColumn8.CellAppearance = appearance8;
            ultraGridColumn8.DataType = typeof(decimal);
            ultraGridColumn8.Header.Caption = "Nouveau PU";
            ultraGridColumn8.Header.VisiblePosition = 6;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.FixedSingle;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance26.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance26;
            appearance27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance27.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop;
            appearance27.ForeColor = System.Drawing.Color.White;
            appearance27.TextHAlign = Infragistics.Win.HAlign.Left;
            appearance27.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance27;
            appearance28.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance28;
            appearance29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance29.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance29;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance30.BackColor = System.Drawing.Color.Orange;
            appearance30.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalRight;
            appearance30.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance30;
            this.ultraGrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.DottedSolid;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(972, 321);
            this.ultraGrid.TabIndex = 49;
            this.ultraGrid.AfterCellActivate += new System.EventHandler(this.UltraGrid_AfterCellActivate);
            this.ultraGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.UltraGrid_AfterCellUpdate);
            this.ultraGrid.BeforeExitEditMode += new Infragistics.Win.UltraWinGrid.BeforeExitEditModeEventHandler(this.UltraGrid_BeforeExitEditMode);
            this.ultraGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UltraGrid_KeyDown);
            // 
            // ultraCalcManager1
            // 
            this.ultraCalcManager1.ContainingControl = this;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // FormCorrrectionValeurCarbuFinMois
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(984, 450);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.date_ultraGroupBox5);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "FormCorrrectionValeurCarbuFinMois";
            this.Text = "Corrrection Valeur Stock Carburant Fin de Mois";
            this.Load += new System.EventHandler(this.FormCorrrectionValeurCarbuFinMois_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_ultraGroupBox5)).EndInit();
            this.date_ultraGroupBox5.ResumeLayout(false);
            this.periode_panel.ResumeLayout(false);
            this.periode_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

/*
 * Shows and edits one client's discounts per product sub-family, with each row holding a type, a
 * percentage or a unit amount. On load, Raz reads every sub-family with its family and any
 * discount this client already has, and fills the grid's in-memory data source. The user edits
 * cells directly, sets type R on all rows with MajoTous, or stamps a type and percentage onto the
 * selected rows with AppliquerRemiseSelection. Enregistrer then replaces all of the client's
 * stored discount rows inside one transaction. Printing, Excel export and saving are reachable
 * from toolbar buttons or Ctrl shortcuts.
 */
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.clients.credit
{
    public class FormRemiseSousFamille : Form
    {
        /// <summary>
        /// The client id is kept for both the load query and the save, and the name is only
        /// displayed in the header label.
        /// </summary>
        public FormRemiseSousFamille(int cli_id, string nom)
        {
            this.InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            this.cli_id = cli_id;
            this.cli_ultraLabel3.Text = nom;
        }

        /// <summary>
        /// Rebuilds the grid from the database. Existing rows are cleared first, so calling it
        /// again does not duplicate lines. On an error the grid may be left partly filled; the
        /// exception is reported through ClassErreur and not rethrown.
        /// </summary>
        private void Raz()
        {
            try
            {
                this.ultraDataSource1.Rows.Clear();
                var classBD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // The client filter sits in the join condition rather than a WHERE clause, so
                // sub-families with no discount for this client still appear, with DBNull in the
                // three discount columns, and show as empty cells.
                classBD.Cmd.CommandText = " select distinct soufam_id , soufam_libelle ,fam_libelle  ,rcsf_sur_prix,rcsf_pourc,rcsf_unit,rcsf_debut,rcsf_fin  from sous_famille  left join famille on soufam_famille=fam_id  left join remise_client_sous_famille on rcsf_cli=@cli and rcsf_soufam=soufam_id  order by fam_libelle,soufam_libelle asc ";
                classBD.AjouterParam("@cli", this.cli_id);
                var table = new DataTable();
                classBD.DataAdapter.SelectCommand = classBD.Cmd;
                classBD.DataAdapter.Fill(table);
                foreach (DataRow dr in table.Rows)
                {
                    var ultraDataRow = this.ultraDataSource1.Rows.Add();
                    ultraDataRow["soufam_id"] = dr["soufam_id"];
                    ultraDataRow["soufam_libelle"] = dr["soufam_libelle"];
                    ultraDataRow["fam_libelle"] = dr["fam_libelle"];
                    ultraDataRow["rcsf_sur_prix"] = dr["rcsf_sur_prix"];
                    ultraDataRow["rcsf_pourc"] = dr["rcsf_pourc"];
                    ultraDataRow["rcsf_unit"] = dr["rcsf_unit"];
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Sets only the type to R on every grid row; percentages and unit amounts are left as they
        /// are, and nothing is stored until Enregistrer runs.
        /// </summary>
        private void MajoTous()
        {
            try
            {
                foreach (UltraGridRow ultraGridRow in this.ultraGrid.Rows)
                {
                    ultraGridRow.Cells["rcsf_sur_prix"].Value = "R";
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Writes one type and one percentage onto each selected row. The type is V unless the
        /// majoration radio button is checked. For example, three selected rows with majoration
        /// checked and 12.50 entered each get R and 12.50. The unit column is not cleared, so a row
        /// that already has a unit amount will make the next save refuse.
        /// </summary>
        private void AppliquerRemiseSelection()
        {
            try
            {
                var typeRemise = "V";
                if (this.majo_revient_radioButton1.Checked)
                {
                    typeRemise = "R";
                }
                // The conversion runs before the loop, so a value that cannot be converted is
                // reported and no row is changed.
                var pourcentage = Convert.ToDecimal(this.remise_ultraMaskedEdit1.Value);
                foreach (UltraGridRow ultraGridRow in this.ultraGrid.Selected.Rows)
                {
                    ultraGridRow.Cells["rcsf_sur_prix"].Value = typeRemise;
                    ultraGridRow.Cells["rcsf_pourc"].Value = pourcentage;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Returns true only after a commit. It returns false when a row fails validation or any
        /// exception occurs. All writes share one connection and transaction, so the client either
        /// keeps the old discounts or gets the full new set.
        /// </summary>
        public bool Enregistrer()
        {
            var classBD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            bool result;
            try
            {
                // Pushes a cell still in edit mode into the data source, so the value being typed
                // is included in the save.
                this.ultraGrid.UpdateData();
                classBD.Cmd.Connection.Open();
                classBD.Trans = classBD.Cmd.Connection.BeginTransaction();
                classBD.Cmd.Transaction = classBD.Trans;
                ClassBD.ChargerUtilCour(classBD, Class_user._id);
                // Every stored row for the client is deleted and the grid is rewritten. A row the
                // loop skips therefore loses its discount once the transaction commits.
                classBD.Cmd.CommandText = "delete from remise_client_sous_famille where rcsf_cli=@cli";
                classBD.AjouterParam("@cli", this.cli_id);
                classBD.Cmd.ExecuteNonQuery();
                // New ids continue from the table-wide maximum, read after the delete. If the
                // maximum is 40, the first insert uses 41 and the next uses 42.
                classBD.Cmd.CommandText = " select case when max(rcsf_id) is null then 0 else  max(rcsf_id) end as idmax from remise_client_sous_famille ";
                var idRemise = Convert.ToInt32(classBD.Cmd.ExecuteScalar());
                classBD.Cmd.CommandText = "insert into remise_client_sous_famille (rcsf_id,rcsf_cli,rcsf_sur_prix,rcsf_pourc,rcsf_unit,rcsf_debut,rcsf_fin,rcsf_soufam)  values (@rcsf_id,@cli,@rcsf_sur_prix,@rcsf_pourc,@rcsf_unit,@rcsf_debut,@rcsf_fin,@rcsf_soufam) ";
                // Start and end dates are always saved as null, because the grid does not carry
                // them.
                classBD.AjouterParam("@rcsf_debut", DBNull.Value);
                classBD.AjouterParam("@rcsf_fin", DBNull.Value);
                foreach (UltraGridRow ultraGridRow in this.ultraGrid.Rows)
                {
                    // Rows with an empty type are skipped, even when an amount is filled in.
                    if (ultraGridRow.Cells["rcsf_sur_prix"].Text.Trim().Length > 0)
                    {
                        var typeRemise = ultraGridRow.Cells["rcsf_sur_prix"].Value.ToString().Trim().ToUpper();
                        // A row with both a percentage and a unit amount cancels the whole save.
                        // The rollback also undoes the delete and any rows already inserted in
                        // this loop.
                        if (ultraGridRow.Cells["rcsf_pourc"].Text.Trim().Length > 0 && ultraGridRow.Cells["rcsf_unit"].Text.Trim().Length > 0)
                        {
                            MessageBox.Show("Les remise en % et unitaires ont été remplies pour la sous famille " + ultraGridRow.Cells["soufam_libelle"].Text + "\nCeci n'est pas admis ... enregistrement annulé");
                            classBD.Trans.Rollback();
                            classBD.Cmd.Connection.Close();
                            return false;
                        }
                        // A row needs a type plus at least one amount to be inserted.
                        if (typeRemise.Length > 0 && (ultraGridRow.Cells["rcsf_pourc"].Text.Trim().Length > 0 || ultraGridRow.Cells["rcsf_unit"].Text.Trim().Length > 0))
                        {
                            idRemise++;
                            classBD.AjouterParam("@rcsf_id", idRemise);
                            classBD.AjouterParam("@rcsf_sur_prix", typeRemise);
                            if (ultraGridRow.Cells["rcsf_pourc"].Text.Trim().Length > 0)
                            {
                                // The cell text is parsed in the current culture, which is why
                                // UltraGrid_KeyPress turns '.' into ','. If parsing fails, the
                                // general handler reports the error and the method returns false.
                                classBD.AjouterParam("@rcsf_pourc", Convert.ToDecimal(ultraGridRow.Cells["rcsf_pourc"].Text));
                            }
                            else
                            {
                                classBD.AjouterParam("@rcsf_pourc", DBNull.Value);
                            }
                            if (ultraGridRow.Cells["rcsf_unit"].Text.Trim().Length > 0)
                            {
                                classBD.AjouterParam("@rcsf_unit", Convert.ToDecimal(ultraGridRow.Cells["rcsf_unit"].Text));
                            }
                            else
                            {
                                classBD.AjouterParam("@rcsf_unit", DBNull.Value);
                            }
                            classBD.AjouterParam("@rcsf_soufam", Convert.ToInt32(ultraGridRow.Cells["soufam_id"].Value));
                            classBD.Cmd.ExecuteNonQuery();
                        }
                    }
                }
                classBD.Trans.Commit();
                classBD.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement effectué avec succès!");
                result = true;
            }
            catch (DbException ex)
            {
                // Trans can still be null if Open or BeginTransaction failed, so Rollback is
                // guarded.
                if (classBD.Trans != null)
                {
                    classBD.Trans.Rollback();
                }
                classBD.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                result = false;
            }
            catch (Exception ex2)
            {
                ClassErreur.Erreur(ex2.ToString(), Class_societe._nom_courant + " " + Program.maj);
                result = false;
            }
            finally
            {
                // Runs on every path, including the early validation return. Closing an already
                // closed connection is allowed, so closing it twice does no harm.
                classBD.Cmd.Connection.Close();
            }
            return result;
        }

        /// <summary>
        /// Prints the grid as currently shown, after the user confirms the print dialog. Margins
        /// are in hundredths of an inch, so 40 gives 0.4 inch on each side. The header carries the
        /// form title, the edition date and the current company.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                this.ultraGridPrintDocument1.Grid = this.ultraGrid;
                var marge = 40;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
                this.ultraGridPrintDocument1.DocumentName = Text;
                this.ultraGridPrintDocument1.Header.TextCenter = this.ultraGridPrintDocument1.DocumentName;
                this.ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                this.ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                this.printDialog1.Document = this.ultraGridPrintDocument1;
                if (this.printDialog1.ShowDialog() == DialogResult.OK)
                {
                    this.ultraGridPrintDocument1.Print();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// The suggested file name is the form title plus .xlsx, passed through
        /// NormaliserNomFichier. Nothing is written if the dialog is cancelled.
        /// </summary>
        private void Excel()
        {
            try
            {
                var saveFileDialog = new SaveFileDialog();
                saveFileDialog.FileName = BraleZo.ComptaPaye.Class_var.NormaliserNomFichier(base.Text + ".xlsx");
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    var ultraGridExcelExporter = new UltraGridExcelExporter();
                    ultraGridExcelExporter.ExportFormulas = false;
                    UltraGridExcelExporter ultraGridExcelExporter2 = ultraGridExcelExporter;
                    ultraGridExcelExporter2.Export(this.ultraGrid, saveFileDialog.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Lets a typed '.' act as the ',' decimal separator expected when cell text is converted
        /// to decimal during save.
        /// </summary>
        private void UltraGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
            {
                e.KeyChar = ',';
            }
        }

        /// <summary>
        /// KeyPreview is enabled, so these shortcuts work even while the grid has focus. Ctrl+N
        /// does nothing, and the result of Ctrl+S is ignored.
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
                    else if (e.KeyCode == Keys.X)
                    {
                        this.Excel();
                    }
                    else if (e.KeyCode == Keys.N)
                    {
                        return;
                    }
                    else if (e.KeyCode == Keys.S)
                    {
                        this.Enregistrer();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Imprimer();
        }

        private void Excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Excel();
        }

        private void Enr_toolStripButton_Click(object sender, EventArgs e)
        {
            this.Enregistrer();
        }

        private void FormRemiseSousFamille_Load(object sender, EventArgs e)
        {
            this.Raz();
        }

        private void Majo_button1_Click(object sender, EventArgs e)
        {
            this.MajoTous();
        }

        /// <summary>
        /// Handler for the "Appliquer à la sélection" button.
        /// </summary>
        private void UltraButton1_Click(object sender, EventArgs e)
        {
            this.AppliquerRemiseSelection();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, the Type remise column is a drop-down list bound to the value list
        /// "remise", which holds only R and V. The Id, Famille and Sous famille columns are
        /// read-only. Extended row selection is what allows AppliquerRemiseSelection to act on
        /// several rows at once.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            var resources = new ComponentResourceManager(typeof(FormRemiseSousFamille));
            var appearance1 = new Infragistics.Win.Appearance();
            var appearance2 = new Infragistics.Win.Appearance();
            var appearance3 = new Infragistics.Win.Appearance();
            var appearance4 = new Infragistics.Win.Appearance();
            var appearance5 = new Infragistics.Win.Appearance();
            var ultraGridBand1 = new UltraGridBand("Band 0", -1);
            var ultraGridColumn1 = new UltraGridColumn("soufam_id");
            var ultraGridColumn2 = new UltraGridColumn("soufam_libelle");
            var ultraGridColumn3 = new UltraGridColumn("fam_libelle");
            var ultraGridColumn4 = new UltraGridColumn("rcsf_sur_prix", -1, 456747657);
            var ultraGridColumn5 = new UltraGridColumn("rcsf_pourc");
            var appearance6 = new Infragistics.Win.Appearance();
            var ultraGridColumn6 = new UltraGridColumn("rcsf_unit");
            var appearance7 = new Infragistics.Win.Appearance();
            var appearance8 = new Infragistics.Win.Appearance();
            var appearance9 = new Infragistics.Win.Appearance();
            var appearance10 = new Infragistics.Win.Appearance();
            var appearance11 = new Infragistics.Win.Appearance();
            var appearance12 = new Infragistics.Win.Appearance();
            var valueList1 = new Infragistics.Win.ValueList(456747657);
            var valueListItem1 = new Infragistics.Win.ValueListItem();
            var valueListItem2 = new Infragistics.Win.ValueListItem();
            var ultraDataColumn1 = new UltraDataColumn("soufam_id");
            var ultraDataColumn2 = new UltraDataColumn("soufam_libelle");
            var ultraDataColumn3 = new UltraDataColumn("fam_libelle");
            var ultraDataColumn4 = new UltraDataColumn("rcsf_sur_prix");
            var ultraDataColumn5 = new UltraDataColumn("rcsf_pourc");
            var ultraDataColumn6 = new UltraDataColumn("rcsf_unit");
            this.toolStrip1 = new ToolStrip();
            this.impr_toolStripButton1 = new ToolStripButton();
            this.excel_toolStripButton1 = new ToolStripButton();
            this.enr_toolStripButton = new ToolStripButton();
            this.ultraGroupBox4 = new UltraGroupBox();
            this.panel1 = new Panel();
            this.remise_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.majo_revient_radioButton1 = new RadioButton();
            this.red_pv_radioButton1 = new RadioButton();
            this.ultraLabel1 = new UltraLabel();
            this.ultraButton1 = new UltraButton();
            this.cli_ultraLabel3 = new UltraLabel();
            this.ultraGroupBox2 = new UltraGroupBox();
            this.ultraGrid = new UltraGrid();
            this.ultraDataSource1 = new UltraDataSource(this.components);
            this.printDialog1 = new PrintDialog();
            this.ultraGridExcelExporter1 = new UltraGridExcelExporter(this.components);
            this.ultraGridPrintDocument1 = new UltraGridPrintDocument(this.components);
            this.toolStrip1.SuspendLayout();
            ((ISupportInitialize)this.ultraGroupBox4).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)this.ultraGroupBox2).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((ISupportInitialize)this.ultraGrid).BeginInit();
            ((ISupportInitialize)this.ultraDataSource1).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.impr_toolStripButton1, this.excel_toolStripButton1, this.enr_toolStripButton });
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(1000, 25);
            this.toolStrip1.TabIndex = 61;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // impr_toolStripButton1
            // 
            this.impr_toolStripButton1.Image = (Image)resources.GetObject("impr_toolStripButton1.Image");
            this.impr_toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Size = new Size(143, 22);
            this.impr_toolStripButton1.Text = "Imprimer (ctrl+P)";
            this.impr_toolStripButton1.Click += new EventHandler(this.Impr_toolStripButton1_Click);
            // 
            // excel_toolStripButton1
            // 
            this.excel_toolStripButton1.Image = (Image)resources.GetObject("excel_toolStripButton1.Image");
            this.excel_toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.excel_toolStripButton1.Name = "excel_toolStripButton1";
            this.excel_toolStripButton1.Size = new Size(210, 22);
            this.excel_toolStripButton1.Text = "Exporter vers Excel (ctrl+X)";
            this.excel_toolStripButton1.Click += new EventHandler(this.Excel_toolStripButton1_Click);
            // 
            // enr_toolStripButton
            // 
            this.enr_toolStripButton.Image = (Image)resources.GetObject("enr_toolStripButton.Image");
            this.enr_toolStripButton.ImageTransparentColor = Color.Magenta;
            this.enr_toolStripButton.Name = "enr_toolStripButton";
            this.enr_toolStripButton.Size = new Size(152, 22);
            this.enr_toolStripButton.Text = "Enregistrer (ctrl+S)";
            this.enr_toolStripButton.Click += new EventHandler(this.Enr_toolStripButton_Click);
            // 
            // ultraGroupBox4
            // 
            appearance1.BackColor = Color.White;
            appearance1.BackColor2 = Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance1.BorderColor = Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance1;
            this.ultraGroupBox4.Controls.Add(this.panel1);
            this.ultraGroupBox4.Controls.Add(this.ultraButton1);
            this.ultraGroupBox4.Controls.Add(this.cli_ultraLabel3);
            this.ultraGroupBox4.Dock = DockStyle.Top;
            this.ultraGroupBox4.Location = new Point(0, 25);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new Size(1000, 83);
            this.ultraGroupBox4.TabIndex = 62;
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.Transparent;
            this.panel1.Controls.Add(this.remise_ultraMaskedEdit1);
            this.panel1.Controls.Add(this.majo_revient_radioButton1);
            this.panel1.Controls.Add(this.red_pv_radioButton1);
            this.panel1.Controls.Add(this.ultraLabel1);
            this.panel1.Location = new Point(204, 38);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(643, 30);
            this.panel1.TabIndex = 5;
            // 
            // remise_ultraMaskedEdit1
            // 
            this.remise_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.remise_ultraMaskedEdit1.InputMask = "{double:3.2}";
            this.remise_ultraMaskedEdit1.Location = new Point(525, 2);
            this.remise_ultraMaskedEdit1.Name = "remise_ultraMaskedEdit1";
            this.remise_ultraMaskedEdit1.Size = new Size(70, 26);
            this.remise_ultraMaskedEdit1.TabIndex = 3;
            this.remise_ultraMaskedEdit1.Text = "ultraMaskedEdit1";
            // 
            // majo_revient_radioButton1
            // 
            this.majo_revient_radioButton1.AutoSize = true;
            this.majo_revient_radioButton1.Location = new Point(228, 4);
            this.majo_revient_radioButton1.Name = "majo_revient_radioButton1";
            this.majo_revient_radioButton1.Size = new Size(228, 24);
            this.majo_revient_radioButton1.TabIndex = 1;
            this.majo_revient_radioButton1.Text = "Majoration sur prix de revient";
            this.majo_revient_radioButton1.UseVisualStyleBackColor = true;
            // 
            // red_pv_radioButton1
            // 
            this.red_pv_radioButton1.AutoSize = true;
            this.red_pv_radioButton1.Checked = true;
            this.red_pv_radioButton1.Location = new Point(3, 4);
            this.red_pv_radioButton1.Name = "red_pv_radioButton1";
            this.red_pv_radioButton1.Size = new Size(219, 24);
            this.red_pv_radioButton1.TabIndex = 0;
            this.red_pv_radioButton1.TabStop = true;
            this.red_pv_radioButton1.Text = "Réduction sur prix de vente";
            this.red_pv_radioButton1.UseVisualStyleBackColor = true;
            // 
            // ultraLabel1
            // 
            appearance2.BackColor = Color.Transparent;
            this.ultraLabel1.Appearance = appearance2;
            this.ultraLabel1.Location = new Point(493, 6);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new Size(38, 23);
            this.ultraLabel1.TabIndex = 2;
            this.ultraLabel1.Text = "% :";
            // 
            // ultraButton1
            // 
            this.ultraButton1.Location = new Point(853, 35);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new Size(135, 42);
            this.ultraButton1.TabIndex = 4;
            this.ultraButton1.Text = "Appliquer à la sélection";
            this.ultraButton1.Click += new EventHandler(this.UltraButton1_Click);
            // 
            // cli_ultraLabel3
            // 
            appearance3.BackColor = Color.Transparent;
            this.cli_ultraLabel3.Appearance = appearance3;
            this.cli_ultraLabel3.Location = new Point(12, 9);
            this.cli_ultraLabel3.Name = "cli_ultraLabel3";
            this.cli_ultraLabel3.Size = new Size(436, 23);
            this.cli_ultraLabel3.TabIndex = 1;
            this.cli_ultraLabel3.Text = "CLIENT";
            // 
            // ultraGroupBox2
            // 
            appearance4.BackColor = Color.White;
            appearance4.BackColor2 = Color.DodgerBlue;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance4.BorderColor = Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance4;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = DockStyle.Fill;
            this.ultraGroupBox2.Location = new Point(0, 108);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new Size(1000, 342);
            this.ultraGroupBox2.TabIndex = 63;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.ultraGrid.DataSource = this.ultraDataSource1;
            appearance5.BackColor = Color.Transparent;
            appearance5.BackColor2 = Color.Transparent;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance5.BorderColor = Color.White;
            appearance5.BorderColor2 = Color.White;
            appearance5.BorderColor3DBase = Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance5;
            ultraGridColumn1.CellActivation = Activation.NoEdit;
            ultraGridColumn1.Header.Caption = "Id";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 72;
            ultraGridColumn2.CellActivation = Activation.NoEdit;
            ultraGridColumn2.Header.Caption = "Sous famille";
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn2.Width = 227;
            ultraGridColumn3.CellActivation = Activation.NoEdit;
            ultraGridColumn3.Header.Caption = "Famille";
            ultraGridColumn3.Header.VisiblePosition = 1;
            ultraGridColumn3.Width = 240;
            ultraGridColumn4.Header.Caption = "Type remise";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn4.Width = 188;
            appearance6.TextHAlignAsString = "Right";
            ultraGridColumn5.CellAppearance = appearance6;
            ultraGridColumn5.Header.Caption = "Pourcentage %";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 94;
            appearance7.TextHAlignAsString = "Right";
            ultraGridColumn6.CellAppearance = appearance7;
            ultraGridColumn6.Header.Caption = "Unitaire";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Width = 86;
            ultraGridBand1.Columns.AddRange(new object[] { ultraGridColumn1, ultraGridColumn2, ultraGridColumn3, ultraGridColumn4, ultraGridColumn5, ultraGridColumn6 });
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            this.ultraGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            appearance8.BackColor = Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance8;
            this.ultraGrid.DisplayLayout.Override.FilterUIType = FilterUIType.FilterRow;
            appearance9.BackColor = Color.FromArgb(61, 149, 255);
            appearance9.BackColor2 = Color.FromArgb(1, 68, 208);
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance9.ForeColor = Color.White;
            appearance9.TextHAlignAsString = "Left";
            appearance9.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance9;
            this.ultraGrid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            appearance10.BorderColor = Color.FromArgb(1, 68, 208);
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance10;
            appearance11.BackColor = Color.FromArgb(61, 149, 255);
            appearance11.BackColor2 = Color.FromArgb(1, 68, 208);
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance11;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance12.BackColor = Color.Orange;
            appearance12.BackColor2 = Color.FromArgb(255, 255, 128);
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            appearance12.ForeColor = Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance12;
            this.ultraGrid.DisplayLayout.Override.SelectTypeRow = SelectType.Extended;
            this.ultraGrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.RowConnectorColor = Color.FromArgb(1, 68, 208);
            this.ultraGrid.DisplayLayout.RowConnectorStyle = RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            valueList1.Key = "remise";
            valueListItem1.DataValue = "R";
            valueListItem1.DisplayText = "Majoration / Prix Revient";
            valueListItem2.DataValue = "V";
            valueListItem2.DisplayText = "Réduction / prix Vente";
            valueList1.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] { valueListItem1, valueListItem2 });
            this.ultraGrid.DisplayLayout.ValueLists.AddRange(new Infragistics.Win.ValueList[] { valueList1 });
            this.ultraGrid.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
            this.ultraGrid.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.ultraGrid.Location = new Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new Size(988, 326);
            this.ultraGrid.TabIndex = 49;
            this.ultraGrid.KeyPress += new KeyPressEventHandler(this.UltraGrid_KeyPress);
            // 
            // ultraDataSource1
            // 
            ultraDataColumn1.DataType = typeof(short);
            ultraDataColumn5.DataType = typeof(decimal);
            ultraDataColumn6.DataType = typeof(decimal);
            this.ultraDataSource1.Band.Columns.AddRange(new object[] { ultraDataColumn1, ultraDataColumn2, ultraDataColumn3, ultraDataColumn4, ultraDataColumn5, ultraDataColumn6 });
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            this.ultraGridPrintDocument1.Grid = this.ultraGrid;
            // 
            // FormRemiseSousFamille
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(1000, 450);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.toolStrip1);
            this.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.KeyPreview = true;
            this.Name = "FormRemiseSousFamille";
            this.Text = "Remises Sous Familles";
            this.Load += new EventHandler(this.FormRemiseSousFamille_Load);
            this.KeyDown += new KeyEventHandler(this.Form_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((ISupportInitialize)this.ultraGroupBox4).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)this.ultraGroupBox2).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((ISupportInitialize)this.ultraGrid).EndInit();
            ((ISupportInitialize)this.ultraDataSource1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private int cli_id;

        private IContainer components;

        private ToolStrip toolStrip1;

        private ToolStripButton impr_toolStripButton1;

        private ToolStripButton excel_toolStripButton1;

        protected internal ToolStripButton enr_toolStripButton;

        public UltraGroupBox ultraGroupBox4;

        public UltraGroupBox ultraGroupBox2;

        private UltraGrid ultraGrid;

        private UltraDataSource ultraDataSource1;

        private PrintDialog printDialog1;

        private UltraGridExcelExporter ultraGridExcelExporter1;

        private UltraGridPrintDocument ultraGridPrintDocument1;

        private UltraLabel cli_ultraLabel3;

        private Panel panel1;

        /// <summary>
        /// Source of the percentage used by AppliquerRemiseSelection; its mask accepts three
        /// integer digits and two decimals.
        /// </summary>
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit remise_ultraMaskedEdit1;

        /// <summary>
        /// When checked, applied rows get type R; otherwise they get V.
        /// </summary>
        private RadioButton majo_revient_radioButton1;

        private RadioButton red_pv_radioButton1;

        private UltraLabel ultraLabel1;

        private UltraButton ultraButton1;
    }
}

/*
 * A WinForms dialog that shows and edits the rows of table type_frais_dossier_import in an
 * Infragistics grid. On load, Raz fills a DataTable and binds it to the grid. Nvo appends a row
 * with the next free Id. Enregistrer validates every row, then inserts or updates each one inside
 * a single transaction. When built with select set to true, double-clicking a row asks for
 * confirmation, copies Id, Libelle and Poste into the public fields, and closes the dialog with
 * OK, so the caller reads _id, _lib and _poste after the dialog returns.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Data;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.stocks.facture.import
{
    public class FormPostesFraisSup : Form
    {
        /// <summary>
        /// Filled only by Selectionner after the user confirms, and only meaningful when the dialog
        /// result is OK.
        /// </summary>
        public String _lib = "";
        public int _id, _poste;
        /// <summary>
        /// Set once by the constructor; it switches on whole-row selection on click and
        /// double-click selection.
        /// </summary>
        private bool select;

        private System.ComponentModel.IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripButton impr_toolStripButton1;
        private ToolStripButton excel_toolStripButton1;
        protected internal ToolStripButton nvo_toolStripButton;
        protected internal ToolStripButton enr_toolStripButton;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private UltraGrid ultraGrid;

        /// <summary>Constructor</summary>
        public FormPostesFraisSup(bool select)
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
            this.select = select;
        }
        /// <summary>
        /// Replaced on every Raz; Nvo reads the highest Id already loaded from it.
        /// </summary>
        private DataTable dt = new DataTable();
        /// <summary>
        /// Loads all rows ordered by Ordre and then Id, and binds them to the grid. The MaxLength
        /// values (Libelle 30, Poste 8, Ordre 3, Actif 1) limit what the user can type, and
        /// Enregistrer's checks rely on them. Any exception is logged and the grid keeps its
        /// previous content.
        /// </summary>
        private void Raz()
        {
            try
            {
                BD.ClassBD cmd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                cmd.Cmd.CommandText =
                @" select tfdi_id as Id, tfdi_libelle as Libelle, tfdi_poste as Poste, tfdi_ordre as Ordre,tfdi_actif as Actif " +
                " from type_frais_dossier_import order by tfdi_ordre , tfdi_id ";

                dt = new DataTable();
                cmd.DataAdapter.SelectCommand = cmd.Cmd;
                cmd.DataAdapter.Fill(dt);

                ultraGrid.DataSource = dt;
                ultraGrid.DisplayLayout.Bands[0].Columns["Id"].CellActivation = Activation.NoEdit;
                ultraGrid.DisplayLayout.Bands[0].Columns["Libelle"].Width = 200;
                ultraGrid.DisplayLayout.Bands[0].Columns["Poste"].Width = 100;
                ultraGrid.DisplayLayout.Bands[0].Columns["Actif"].Width = 60;
                ultraGrid.DisplayLayout.Bands[0].Columns["Actif"].MaxLength = 1;
                ultraGrid.DisplayLayout.Bands[0].Columns["Libelle"].MaxLength = 30;
                ultraGrid.DisplayLayout.Bands[0].Columns["Poste"].MaxLength = 8;
                ultraGrid.DisplayLayout.Bands[0].Columns["Ordre"].MaxLength = 3;

                // Clicking a cell then selects the whole row, which Selectionner needs because it
                // checks ActiveRow.Selected.
                if (select)
                {
                    ultraGrid.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
                }
            }

            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void Selectionner()
        {
            try
            {
                // An active row that is not selected is treated the same as no row and gets the
                // warning.
                if (ultraGrid.ActiveRow != null && ultraGrid.ActiveRow.Selected)
                {
                    if (MessageBox.Show("Selectionner " + ultraGrid.ActiveRow.Cells["Libelle"].Text + " ? ", "Confirmation", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        _id = Convert.ToInt32(ultraGrid.ActiveRow.Cells["Id"].Value);
                        _lib = ultraGrid.ActiveRow.Cells["Libelle"].Text;
                        _poste = Convert.ToInt32(ultraGrid.ActiveRow.Cells["Poste"].Value);

                        // Setting DialogResult on a form shown modally closes it.
                        DialogResult = DialogResult.OK;
                    }
                }
                else
                {
                    MessageBox.Show("Vous devez sélectionner une ligne !");
                }
            }

            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Nvo()
        {
            try
            {
                int i = 0;

                // The filter returns the rows whose id equals the maximum, so with ids 1, 4 and 7
                // loaded, i starts at 7. The loop that follows also covers rows added in the grid
                // since loading: after a first Nvo gives 8, a second one finds 8 in the grid and
                // gives 9.
                if (dt.Rows.Count > 0) { i = Convert.ToInt32(dt.Select("id>=max(id)")[0]["id"]); }
                foreach (UltraGridRow row in ultraGrid.Rows)
                {
                    int id = Convert.ToInt32(row.Cells["Id"].Value);
                    if (i < id) { i = id; }
                }
                i++;//La remmtre a jour chaque nvo ligne pr eviter les doublons en cas de nvo ligne dans la grille
                // AddNew appends a row to the single band, and its Id cell gets the computed
                // value.
                ultraGrid.DisplayLayout.Bands[0].AddNew().Cells["Id"].Value = i;
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Returns true only after the transaction commits. UpdateData first pushes the cell being
        /// edited into the grid rows, so the checks see the latest text.
        /// </summary>
        public bool Enregistrer()
        {
            BD.ClassBD cmd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                ultraGrid.UpdateData();

                // Despite its name, true means no error. Each failing check shows its own message,
                // so one row with both problems shows two boxes, and every row is checked before
                // returning.
                bool erreurs = true;
                foreach (UltraGridRow row in ultraGrid.Rows)
                {
                    if (row.Cells["Libelle"].Text.Trim().Length < 3)
                    {
                        MessageBox.Show("Vous devez enter un libellé d'au moins 3 caracteres...");
                        erreurs = false;
                    }
                    // Only the trimmed length is tested. Non-numeric text passes this check but
                    // makes Convert.ToInt32 throw when the parameters are built, which ends in the
                    // general catch and a false result.
                    if (row.Cells["Poste"].Text.Trim().Length != 8)
                    {
                        MessageBox.Show("Vous devez enter un poste de 8 chiffres...");
                        erreurs = false;
                    }
                }
                if (!erreurs) { return false; }

                cmd.Cmd.Connection.Open();

                // All upserts share this transaction, so they are committed together or rolled
                // back together.
                cmd.Trans = cmd.Cmd.Connection.BeginTransaction();
                cmd.Cmd.Transaction = cmd.Trans;

                BD.ClassBD.ChargerUtilCour(cmd, Utilisateur.Class_user._id);

                // One statement per row: it inserts when the Id is absent and otherwise updates
                // the existing row, so new and edited grid rows go through the same path.
                cmd.Cmd.CommandText =
                " if not exists ( select tfdi_id from type_frais_dossier_import where tfdi_id=@tfdi_id)" + //Insert
                " insert into type_frais_dossier_import (tfdi_id, tfdi_libelle, tfdi_poste, tfdi_ordre,tfdi_actif) " +
                " values (@tfdi_id, @tfdi_libelle, @tfdi_poste, @tfdi_ordre,@tfdi_actif) " +
                " else update type_frais_dossier_import set " + //Update
                " tfdi_libelle=@tfdi_libelle, tfdi_poste=@tfdi_poste, tfdi_ordre=@tfdi_ordre,tfdi_actif=@tfdi_actif " +
                " where tfdi_id=@tfdi_id ";

                foreach (UltraGridRow row in ultraGrid.Rows)
                {
                    cmd.AjouterParam("@tfdi_id", Convert.ToInt32(row.Cells["Id"].Value));
                    cmd.AjouterParam("@tfdi_poste", Convert.ToInt32(row.Cells["Poste"].Value));
                    cmd.AjouterParam("@tfdi_libelle", row.Cells["Libelle"].Text.Trim());

                    // An empty Ordre or Actif is stored as NULL rather than as 0 or an empty
                    // string.
                    if (row.Cells["Ordre"].Text.Trim().Length > 0) { cmd.AjouterParam("@tfdi_ordre", Convert.ToInt32(row.Cells["Ordre"].Value)); }
                    else { cmd.AjouterParam("@tfdi_ordre", DBNull.Value); }

                    if (row.Cells["Actif"].Text.Trim().Length > 0) { cmd.AjouterParam("@tfdi_actif", row.Cells["Actif"].Text.Trim()); }
                    else { cmd.AjouterParam("@tfdi_actif", DBNull.Value); }

                    cmd.Cmd.ExecuteNonQuery();
                }

                cmd.Trans.Commit();
                cmd.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement effectué avec succès!");

                return true;
            }
            catch (System.Data.Common.DbException ex)
            {
                // Trans is still null when the failure happens before BeginTransaction, for
                // example when opening the connection fails.
                if (cmd.Trans != null) { cmd.Trans.Rollback(); }
                cmd.Cmd.Connection.Close();
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            {
                // Runs on every exit, including the early return after a failed validation, when
                // the connection was never opened.
                cmd.Cmd.Connection.Close();
            }
        }
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyPreview is on, so the form sees these keys before the grid. Ctrl+P and Ctrl+X
                // are ignored, matching their hidden buttons; only Ctrl+N and Ctrl+S trigger an
                // action.
                if (e.Control && e.KeyCode != Keys.P && e.KeyCode != Keys.X)
                {
                    if (e.KeyCode == Keys.N) { Nvo(); }
                    else if (e.KeyCode == Keys.S) { Enregistrer(); }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void Nvo_toolStripButton_Click(object sender, EventArgs e)
        {
            Nvo();
        }
        private void Enr_toolStripButton_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }
        private void FormPostesFraisSup_Load(object sender, EventArgs e)
        {
            Raz();
        }

        private void UltraGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Outside select mode a double-click does nothing, so the form works as a plain
            // editor.
            if (select) { Selectionner(); }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the print and Excel buttons are hidden. It wires the New and Save
        /// buttons, the grid double-click, Load and KeyDown handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPostesFraisSup));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new ToolStrip();
            this.impr_toolStripButton1 = new ToolStripButton();
            this.excel_toolStripButton1 = new ToolStripButton();
            this.nvo_toolStripButton = new ToolStripButton();
            this.enr_toolStripButton = new ToolStripButton();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new UltraGrid();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.impr_toolStripButton1,
            this.excel_toolStripButton1,
            this.nvo_toolStripButton,
            this.enr_toolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(800, 25);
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
            this.impr_toolStripButton1.Visible = false;
            // 
            // excel_toolStripButton1
            // 
            this.excel_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("excel_toolStripButton1.Image")));
            this.excel_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.excel_toolStripButton1.Name = "excel_toolStripButton1";
            this.excel_toolStripButton1.Size = new System.Drawing.Size(210, 22);
            this.excel_toolStripButton1.Text = "Exporter vers Excel (ctrl+X)";
            this.excel_toolStripButton1.Visible = false;
            // 
            // nvo_toolStripButton
            // 
            this.nvo_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("nvo_toolStripButton.Image")));
            this.nvo_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.nvo_toolStripButton.Name = "nvo_toolStripButton";
            this.nvo_toolStripButton.Size = new System.Drawing.Size(178, 22);
            this.nvo_toolStripButton.Text = "Nouveau Frais (ctrl+N)";
            this.nvo_toolStripButton.ToolTipText = "Nouvel Article";
            this.nvo_toolStripButton.Click += new EventHandler(this.Nvo_toolStripButton_Click);
            // 
            // enr_toolStripButton
            // 
            this.enr_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton.Image")));
            this.enr_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton.Name = "enr_toolStripButton";
            this.enr_toolStripButton.Size = new System.Drawing.Size(152, 22);
            this.enr_toolStripButton.Text = "Enregistrer (ctrl+S)";
            this.enr_toolStripButton.Click += new EventHandler(this.Enr_toolStripButton_Click);
            // 
            // ultraGroupBox2
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = GradientStyle.Elliptical;
            appearance1.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance1;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(800, 425);
            this.ultraGroupBox2.TabIndex = 62;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.BackColor2 = System.Drawing.Color.Transparent;
            appearance2.BackGradientStyle = GradientStyle.Elliptical;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.BorderColor2 = System.Drawing.Color.White;
            appearance2.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance2;
            this.ultraGrid.DisplayLayout.BorderStyle = UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance3;
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance4.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance4.BackGradientStyle = GradientStyle.Vertical;
            appearance4.ForeColor = System.Drawing.Color.White;
            appearance4.TextHAlignAsString = "Left";
            appearance4.ThemedElementAlpha = Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance4;
            appearance5.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance5;
            appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance6.BackGradientStyle = GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance6;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance7.BackColor = System.Drawing.Color.Orange;
            appearance7.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance7.BackGradientStyle = GradientStyle.GlassTop20;
            appearance7.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance7;
            this.ultraGrid.DisplayLayout.Override.SelectTypeRow = SelectType.Extended;
            this.ultraGrid.DisplayLayout.Override.WrapHeaderText = DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(788, 409);
            this.ultraGrid.TabIndex = 49;
            this.ultraGrid.DoubleClickRow += new DoubleClickRowEventHandler(this.UltraGrid_DoubleClickRow);
            // 
            // FormPostesFraisSup
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "FormPostesFraisSup";
            this.Text = "Paramétrage des frais supplémentaire";
            this.Load += new EventHandler(this.FormPostesFraisSup_Load);
            this.KeyDown += new KeyEventHandler(this.Form_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

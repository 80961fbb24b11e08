/*
 * Lets a user pick an account from a combo box and edit the account-number ranges stored for that
 * account in the droit_util_compta table. On load, the combo box is filled from utilisateur using
 * the current user's level. Clicking OK loads the chosen user's ranges into the grid and adds a
 * blank row when there are none. Saving deletes every stored range for that user and reinserts
 * each grid row whose start and end cells are both filled, all in one transaction. The util field
 * is shared state: Charger sets it, then Nvo_ligne and Enregistrer use it, so the OK click should
 * come before editing or saving.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;

namespace BraleZo.ComptaPaye.DIVERS
{
    public class FormDroitsCompta : Form
    {
        private System.ComponentModel.IContainer components;
        private ToolStrip toolStrip1;
        protected internal ToolStripButton enr_toolStripButton;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private Infragistics.Win.Misc.UltraButton ok_date_ultraButton1;
        private Panel periode_panel;
        private ComboBox util_comboBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        private DataSet2 dataset2;
        private BindingSource utilisateurBindingSource;
        private DataSet2TableAdapters.utilisateurTableAdapter utilisateurTableAdapter;
        private BindingSource droitutilcomptaBindingSource;
        private DataSet2TableAdapters.droit_util_comptaTableAdapter droit_util_comptaTableAdapter;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel util_ultraLabel2;

        public FormDroitsCompta()
        {
            InitializeComponent();

            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }

        /// <summary>
        /// Id of the user whose ranges are being edited; it is 0 with the parameterless constructor
        /// until Charger runs.
        /// </summary>
        private int util;

        /// <summary>
        /// Presets util so the form starts on a given user; Charger later overwrites it with the
        /// combo selection.
        /// </summary>
        public FormDroitsCompta(int util, string nom)
        {
            InitializeComponent();

            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            this.util = util;
        }

        private void Raz()
        {
            try
            {
                // Fills the combo box's data source, filtered by the current user's level cast to
                // short.
                utilisateurTableAdapter.FillByNiveau(dataset2.utilisateur, (short)Class_user._niveau);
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
                // Shows the chosen login above the grid.
                util_ultraLabel2.Text = util_comboBox1.Text;
                // SelectedValue is the util_id column (the combo's ValueMember); with nothing
                // selected it is null, and Convert.ToInt32(null) gives 0.
                util = Convert.ToInt32(util_comboBox1.SelectedValue);
                // ClearBeforeFill is set on this adapter, so the previous user's rows are replaced
                // rather than appended to.
                droit_util_comptaTableAdapter.FillByUtil(dataset2.droit_util_compta, (short)util);

                if (dataset2.droit_util_compta.Rows.Count == 0)
                {
                    Nvo_ligne();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Appends a grid row tied to util and activates its first cell. Because duc_id is a
        /// disabled column, UltraGrid_AfterCellActivate then sends Tab, which moves the caret on to
        /// the start-account cell.
        /// </summary>
        private void Nvo_ligne()
        {
            try
            {
                ultraGrid.Focus();
                var row = this.ultraGrid.DisplayLayout.Bands[0].AddNew();
                row.Cells["duc_id"].Value = util;
                row.Cells["duc_id"].Activate();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }
        }


        public bool Enregistrer()
        {
            // Opens a separate connection, so grid edits reach the database only through the
            // commands below, not through the table adapter.
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, Class_user._id);

                // Clears the user's existing ranges first, so the inserts below make up the full
                // new set.
                bd.Cmd.CommandText = "delete from droit_util_compta where duc_id=@util";
                bd.AjouterParam("@util", util);
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = "insert into droit_util_compta (duc_id,duc_cpt_debut,duc_cpt_fin) values (@util,@deb,@fin)";

                foreach (var row in ultraGrid.Rows)
                {
                    // Skips rows where either bound is blank. For example, a row with start 401
                    // and an empty end is not saved.
                    if ((row.Cells["duc_cpt_debut"].Text.Trim().Length != 0) && (row.Cells["duc_cpt_fin"].Text.Trim().Length != 0))
                    {
                        if (row.Cells["duc_cpt_debut"].Text.Trim().Length > 0)
                        {
                            // Copies the displayed text into the value so a cell still in edit
                            // mode is saved with what the user typed.
                            row.Cells["duc_cpt_debut"].Value = row.Cells["duc_cpt_debut"].Text;
                        }

                        if (row.Cells["duc_cpt_fin"].Text.Trim().Length > 0)
                        {
                            row.Cells["duc_cpt_fin"].Value = row.Cells["duc_cpt_fin"].Text;
                        }

                        // Bounds are saved as integers; non-numeric text throws in Convert.ToInt32
                        // and ends up in the general catch.
                        bd.AjouterParam("@deb", Convert.ToInt32(row.Cells["duc_cpt_debut"].Value));
                        bd.AjouterParam("@fin", Convert.ToInt32(row.Cells["duc_cpt_fin"].Value));
                        bd.Cmd.ExecuteNonQuery();
                    }
                }

                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement effectué avec succès!");
                return true;
            }
            catch (System.Data.Common.DbException ex)
            {
                // Only database errors roll back the transaction. Other exceptions are reported
                // and the method returns false.
                if (bd.Trans != null)
                {
                    bd.Trans.Rollback();
                }
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            {
                // Runs on every path, so the connection is closed even after the earlier Close
                // calls.
                bd.Cmd.Connection.Close();
            }
        }

        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyPreview is set on the form, so Ctrl+S reaches this handler even while the
                // grid has focus.
                if (e.Control && e.KeyCode == Keys.S)
                {
                    Enregistrer();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Enr_toolStripButton_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        private void FormDroitsCompta_Load(object sender, EventArgs e)
        {
            Raz();

        }

        private void Ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            Charger();
        }

        private void UltraGrid_AfterCellActivate(object sender, EventArgs e)
        {
            try
            {
                // Editable cells open for typing at once. The disabled duc_id cell is skipped with
                // Tab.
                if (ultraGrid.ActiveCell.CanEnterEditMode)
                {
                    ultraGrid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
                }
                else
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void UltraGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter is consumed so the grid does not apply its own Enter behavior.
                if (e.KeyCode == Keys.Enter)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;

                    // An empty cell keeps the caret in place, so a bound cannot be skipped with
                    // Enter.
                    if (ultraGrid.ActiveCell != null && ultraGrid.ActiveCell.Text.Trim().Length > 0)
                    {
                        // From the start cell, Enter moves to the end cell. From the end cell, it
                        // commits the row and opens a new one, so ranges can be entered one after
                        // another from the keyboard.
                        if (ultraGrid.ActiveCell.Column.Key == "duc_cpt_debut")
                        {
                            SendKeys.Send("{TAB}");

                        }
                        else
                        {
                            ultraGrid.Update();
                            ultraGrid.UpdateData();
                            Nvo_ligne();
                        }

                    }
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Binds the combo box to utilisateur, displaying util_login and returning util_id, and
        /// binds the grid to droit_util_compta. The grid headers label the start account as
        /// included and the end account as excluded.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDroitsCompta));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("droit_util_compta", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("duc_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("duc_cpt_debut");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("duc_cpt_fin");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new ToolStrip();
            this.enr_toolStripButton = new ToolStripButton();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ok_date_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.periode_panel = new Panel();
            this.util_comboBox1 = new ComboBox();
            this.utilisateurBindingSource = new BindingSource(this.components);
            this.dataset2 = new DataSet2();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.util_ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.droitutilcomptaBindingSource = new BindingSource(this.components);
            this.utilisateurTableAdapter = new DataSet2TableAdapters.utilisateurTableAdapter();
            this.droit_util_comptaTableAdapter = new DataSet2TableAdapters.droit_util_comptaTableAdapter();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            this.periode_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utilisateurBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataset2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.droitutilcomptaBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.enr_toolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(800, 25);
            this.toolStrip1.TabIndex = 61;
            this.toolStrip1.Text = "toolStrip1";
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
            // ultraGroupBox5
            // 
            this.ultraGroupBox5.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderDoubleSolid;
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            appearance1.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox5.ContentAreaAppearance = appearance1;
            this.ultraGroupBox5.Controls.Add(this.ok_date_ultraButton1);
            this.ultraGroupBox5.Controls.Add(this.periode_panel);
            this.ultraGroupBox5.Dock = DockStyle.Top;
            this.ultraGroupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.BorderColor2 = System.Drawing.Color.White;
            appearance2.FontData.BoldAsString = "True";
            this.ultraGroupBox5.HeaderAppearance = appearance2;
            this.ultraGroupBox5.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.ultraGroupBox5.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.ultraGroupBox5.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(800, 85);
            this.ultraGroupBox5.TabIndex = 62;
            this.ultraGroupBox5.Text = "UTILISATEUR";
            this.ultraGroupBox5.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // ok_date_ultraButton1
            // 
            this.ok_date_ultraButton1.Location = new System.Drawing.Point(483, 42);
            this.ok_date_ultraButton1.Name = "ok_date_ultraButton1";
            this.ok_date_ultraButton1.Size = new System.Drawing.Size(96, 29);
            this.ok_date_ultraButton1.TabIndex = 5;
            this.ok_date_ultraButton1.Text = "OK";
            this.ok_date_ultraButton1.Click += new EventHandler(this.Ok_date_ultraButton1_Click);
            // 
            // periode_panel
            // 
            this.periode_panel.BackColor = System.Drawing.Color.Transparent;
            this.periode_panel.Controls.Add(this.util_comboBox1);
            this.periode_panel.Controls.Add(this.ultraLabel3);
            this.periode_panel.Location = new System.Drawing.Point(21, 42);
            this.periode_panel.Name = "periode_panel";
            this.periode_panel.Size = new System.Drawing.Size(427, 36);
            this.periode_panel.TabIndex = 0;
            // 
            // util_comboBox1
            // 
            this.util_comboBox1.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.util_comboBox1.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.util_comboBox1.DataSource = this.utilisateurBindingSource;
            this.util_comboBox1.DisplayMember = "util_login";
            this.util_comboBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.util_comboBox1.FormattingEnabled = true;
            this.util_comboBox1.Location = new System.Drawing.Point(117, 1);
            this.util_comboBox1.Name = "util_comboBox1";
            this.util_comboBox1.Size = new System.Drawing.Size(223, 32);
            this.util_comboBox1.TabIndex = 1;
            this.util_comboBox1.ValueMember = "util_id";
            // 
            // utilisateurBindingSource
            // 
            this.utilisateurBindingSource.DataMember = "utilisateur";
            this.utilisateurBindingSource.DataSource = this.dataset2;
            // 
            // dataset2
            // 
            this.dataset2.DataSetName = "DataSet2";
            this.dataset2.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(3, 5);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(95, 23);
            this.ultraLabel3.TabIndex = 0;
            this.ultraLabel3.Text = "Utilisateur";
            // 
            // ultraLabel1
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance3;
            this.ultraLabel1.Location = new System.Drawing.Point(24, 58);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(713, 23);
            this.ultraLabel1.TabIndex = 49;
            this.ultraLabel1.Text = "Veuillez indiquer les intervalles de compte auxquels l'utilisateur a droit";
            // 
            // ultraGroupBox2
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance4.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance4;
            this.ultraGroupBox2.Controls.Add(this.util_ultraLabel2);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 110);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(800, 340);
            this.ultraGroupBox2.TabIndex = 63;
            // 
            // util_ultraLabel2
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.ForeColor = System.Drawing.Color.Maroon;
            this.util_ultraLabel2.Appearance = appearance5;
            this.util_ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.util_ultraLabel2.Location = new System.Drawing.Point(24, 6);
            this.util_ultraLabel2.Name = "util_ultraLabel2";
            this.util_ultraLabel2.Size = new System.Drawing.Size(713, 46);
            this.util_ultraLabel2.TabIndex = 50;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.ultraGrid.DataSource = this.droitutilcomptaBindingSource;
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.BackColor2 = System.Drawing.Color.Transparent;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance6.BorderColor = System.Drawing.Color.White;
            appearance6.BorderColor2 = System.Drawing.Color.White;
            appearance6.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance6;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn1.Header.Caption = "";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 8;
            ultraGridColumn2.Header.Caption = "Début compte (inclu)";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.SupportDataErrorInfo = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn3.Header.Caption = "Fin compte (exclu)";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            this.ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            appearance8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance8.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.ForeColor = System.Drawing.Color.White;
            appearance8.TextHAlignAsString = "Left";
            appearance8.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance9;
            appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance10.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance10;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance11.BackColor = System.Drawing.Color.Orange;
            appearance11.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20;
            appearance11.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance11;
            this.ultraGrid.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.None;
            this.ultraGrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.Location = new System.Drawing.Point(6, 87);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(788, 245);
            this.ultraGrid.TabIndex = 49;
            this.ultraGrid.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChangeOrLostFocus;
            this.ultraGrid.AfterCellActivate += new EventHandler(this.UltraGrid_AfterCellActivate);
            this.ultraGrid.KeyDown += new KeyEventHandler(this.UltraGrid_KeyDown);
            // 
            // droitutilcomptaBindingSource
            // 
            this.droitutilcomptaBindingSource.DataMember = "droit_util_compta";
            this.droitutilcomptaBindingSource.DataSource = this.dataset2;
            // 
            // utilisateurTableAdapter
            // 
            this.utilisateurTableAdapter.ClearBeforeFill = true;
            // 
            // droit_util_comptaTableAdapter
            // 
            this.droit_util_comptaTableAdapter.ClearBeforeFill = true;
            // 
            // FormDroitsCompta
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox5);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "FormDroitsCompta";
            this.Text = "Droits utilisteur Compta";
            this.Load += new EventHandler(this.FormDroitsCompta_Load);
            this.KeyDown += new KeyEventHandler(this.Form_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            this.periode_panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.utilisateurBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataset2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.droitutilcomptaBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

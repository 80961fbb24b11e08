/*
 * Lets the user link application users to cashdro login and password pairs, shown in a grid and
 * stored in the cashdro_util table. On load, Raz fills the user combo from the utilisateur table
 * and loads the existing pairs into the shared DataTable behind the grid. Ajouter checks the
 * inputs, appends a grid row and calls Enregistrer. Enregistrer rewrites the whole table from the
 * grid rows in one transaction and, on success, calls Raz to reload. Ctrl+S and the toolbar button
 * also call Enregistrer, and Enter in an input field moves focus to the next control.
 */
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters;

namespace BraleZo.GestionCommerciale.societe_parametres
{
    public class FormUtilCashdro : Form
    {
        private System.ComponentModel.IContainer components;
        private ToolStrip toolStrip1;
        protected internal ToolStripButton enr_toolStripButton;
        public UltraGroupBox ultraGroupBox5;
        private UltraButton ok_date_ultraButton1;
        private System.Windows.Forms.ComboBox utilcomboBox1;
        public UltraGroupBox ultraGroupBox2;
        private UltraGrid ultraGrid;
        private BraleZo.GestionCommerciale.datasets.gestion_comm gestion_comm;
        private System.Windows.Forms.BindingSource utilisateurBindingSource;
        private utilisateurTableAdapter utilisateurTableAdapter;
        private UltraTextEditor loginultraTextEditor1;
        private UltraLabel ultraLabel2;
        private UltraLabel ultraLabel1;
        private UltraTextEditor MDPultraTextEditor1;
        private UltraLabel ultraLabel3;
        /// <summary>
        /// Shared by Raz, which refills it, Ajouter, which checks it for duplicates, and the grid,
        /// which is bound to it; the same instance is cleared and refilled so the grid keeps its
        /// binding.
        /// </summary>
        DataTable dt = new DataTable();
        public FormUtilCashdro()
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
        }
        private void Raz()
        {
            try
            {

                // Refreshes the combo's user list; ClearBeforeFill is set in InitializeComponent,
                // so rows are replaced rather than appended.
                this.utilisateurTableAdapter.Fill(this.gestion_comm.utilisateur);


                ClassBD bd = new ClassBD(Variables.Class_var.Get_bd_type(), Variables.Class_var.Get_catalog()
                    , Variables.Class_var.Get_serveur(), Variables.Class_var.Get_instance());


                // The join shows only pairs whose cu_util matches a util_id; the selected names
                // must match the four grid columns declared in InitializeComponent.
                string req = "select util_login,cu_util,cu_login,cu_mdp from cashdro_util join utilisateur on util_id=cu_util order by util_login "; 
                bd.Cmd.CommandText = req;
                bd.DataAdapter.SelectCommand = bd.Cmd;
                // Clear removes rows but keeps the columns, which are created by the first Fill.
                dt.Clear();
                bd.DataAdapter.Fill(dt);
                ultraGrid.DataSource = dt;


                loginultraTextEditor1.Text = "";
                MDPultraTextEditor1.Text = "";
                // Clearing the selection makes Ajouter refuse to add until a user is picked again.
                utilcomboBox1.SelectedItem = null;
                utilcomboBox1.Focus();

            }
            catch (Exception ex)
            {
                string NomDeLaResource = Class_societe._nom_courant + " " + Program.maj;
                ClassErreur.Erreur(ex.ToString(), NomDeLaResource);
               
            }
        }
        private void Ajouter()
        {
            try
            {

                if (utilcomboBox1.SelectedItem == null)    
                {
                    MessageBox.Show("vous devez choisir un utilisateur !");
                    utilcomboBox1.Focus();
                    return;


                }
                // The length is checked after trimming, so "  ab " becomes "ab", which has length
                // 2 and is rejected; the editors also cap input at 30 characters.
                if(loginultraTextEditor1.Text.Trim().Length<3)
                {
                    MessageBox.Show("vous devez entrer un login cashdro !");
                    loginultraTextEditor1.Focus();
                    return;
                }
                if (MDPultraTextEditor1.Text.Trim().Length < 3)
                {
                    MessageBox.Show("vous devez saisir un mot de passe cashdro !");
                    MDPultraTextEditor1.Focus();
                    return;
                }
                // The filter is built from the selected util_id, so id 7 gives "cu_util=7"; any
                // matching row means this user already has a pair.
                if (dt.Select("cu_util=" + Convert.ToInt32(utilcomboBox1.SelectedValue))
                                    .Length != 0)
                {

                    MessageBox.Show("Cet utilisateur a déjà été ajouté , vous ne pouvez pas le faire une 2eme fois !");
                    return;
                }

                // The new row goes into the grid's bound table only; nothing reaches the database
                // until Enregistrer runs.
                UltraGridRow row = ultraGrid.DisplayLayout.Bands[0].AddNew();
                row.Cells["cu_util"].Value = Convert.ToInt32(utilcomboBox1.SelectedValue);
                row.Cells["util_login"].Value = utilcomboBox1.Text;
                row.Cells["cu_login"].Value = loginultraTextEditor1.Text.Trim();
                row.Cells["cu_mdp"].Value = MDPultraTextEditor1.Text.Trim();
            

                // Saves every grid row, including login or password cells edited directly in other
                // rows.
                Enregistrer();
            }
            catch (Exception ex)
            {
                string NomDeLaResource = Class_societe._nom_courant + " " + Program.maj;
                ClassErreur.Erreur(ex.ToString(), NomDeLaResource);
             
            }
        }
        /// <summary>
        /// Returns true once the transaction is committed and false when any exception is caught
        /// and reported.
        /// </summary>
        public bool Enregistrer()
        {
            ClassBD bd = new ClassBD(Variables.Class_var.Get_bd_type(), Variables.Class_var.Get_catalog()
                , Variables.Class_var.Get_serveur(), Variables.Class_var.Get_instance());
            
            try
            {
                // Pushes any cell still being edited into the bound rows before they are read
                // below.
                ultraGrid.UpdateData();
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;

                // Runs on the same connection and transaction, before any write.
                ClassBD.ChargerUtilCour(bd, Class_user._id);


                // The table is emptied and refilled from the grid, so it ends up matching the grid
                // exactly; if an insert fails, the rollback below restores the previous rows.
                bd.Cmd.CommandText = "delete from cashdro_util";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = "insert into cashdro_util ( cu_util,cu_login,cu_mdp)  values "
                                    + " ( @cu_util,@cu_login,@cu_mdp) ";

                // The parameters are created once with DBNull and then given new values for each
                // row in the loop.
                bd.AjouterParam("@cu_util", DBNull.Value);
                bd.AjouterParam("@cu_login", DBNull.Value);
                bd.AjouterParam("@cu_mdp", DBNull.Value);

          
                foreach (UltraGridRow row in ultraGrid.Rows)
                {
                    bd.Cmd.Parameters["@cu_util"].Value = row.Cells["cu_util"].Value;
                    bd.Cmd.Parameters["@cu_login"].Value = row.Cells["cu_login"].Text.Trim(); ;
                    bd.Cmd.Parameters["@cu_mdp"].Value = row.Cells["cu_mdp"].Text.Trim();

                    bd.Cmd.ExecuteNonQuery();

                }

                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement effectué avec succès!");
                // Reloads the DataTable from the database and clears the inputs, so the grid shows
                // what was stored.
                this.Raz();
                return true;
            }
            catch (System.Data.Common.DbException dbEx)
            {
                // Only a DbException leads to a rollback here; the finally block closes the
                // connection on every path.
                if (bd.Trans != null)
                    bd.Trans.Rollback();
                bd.Cmd.Connection.Close();

                string NomDeLaResource = Class_societe._nom_courant + " " + Program.maj;
                ClassErreur.Erreur(dbEx.ToString(), NomDeLaResource);
              
                return false;
            }
            catch (Exception ex)
            {
                string NomDeLaResource = Class_societe._nom_courant + " " + Program.maj;
                ClassErreur.Erreur(ex.ToString(), NomDeLaResource);
                return false;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The form sees this key before the focused control because KeyPreview is true.
                if (e.Control && e.KeyCode == Keys.S)
                {
                    this.Enregistrer();
                }


            }
            catch (Exception ex)
            {
                string NomDeLaResource = Class_societe._nom_courant + " " + Program.maj;
                ClassErreur.Erreur(ex.ToString(), NomDeLaResource);
            }
        }

        private void deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {

                if (e.KeyCode == Keys.Enter)
                {
                    // Tab follows TabIndex: the combo (1), then login (2), then password (3), then
                    // the Ajouter button (5).
                    System.Windows.Forms.SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                string NomDeLaResource = Class_societe._nom_courant + " " + Program.maj;
                ClassErreur.Erreur(ex.ToString(), NomDeLaResource);

            }
        }
        private void FormUtilCashdro_Load(object sender, EventArgs e)
        {
            // Fills the combo and the grid before the user can act.
            Raz();
        }
        private void enr_toolStripButton_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        private void ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            Ajouter();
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
        /// The grid columns are declared here with the same names the query in Raz selects, and Id
        /// and Utilisateur are read-only. The combo displays util_login and returns util_id as
        /// SelectedValue, which Ajouter uses.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUtilCashdro));
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand band0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cu_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("util_login");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cu_login");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cu_mdp");
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.enr_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.MDPultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.utilcomboBox1 = new System.Windows.Forms.ComboBox();
            this.loginultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ok_date_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.gestion_comm = new BraleZo.GestionCommerciale.datasets.gestion_comm();
            this.utilisateurBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.utilisateurTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.utilisateurTableAdapter();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loginultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MDPultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utilisateurBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.enr_toolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(884, 25);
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
            this.enr_toolStripButton.Click += new System.EventHandler(this.enr_toolStripButton_Click);
            // 
            // ultraGroupBox5
            // 
            this.ultraGroupBox5.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSharp;

            appearance12.BackColor = System.Drawing.Color.White;
            appearance12.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance12.BorderColor = System.Drawing.Color.White;
            appearance12.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox5.ContentAreaAppearance = appearance12;
            this.ultraGroupBox5.Controls.Add(this.MDPultraTextEditor1);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox5.Controls.Add(this.utilcomboBox1);
            this.ultraGroupBox5.Controls.Add(this.loginultraTextEditor1);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox5.Controls.Add(this.ok_date_ultraButton1);
            this.ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGroupBox5.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(884, 113);
            this.ultraGroupBox5.TabIndex = 62;
            this.ultraGroupBox5.Text = " CHOIX DE LA PERIODE";
            appearance13.BackColor = System.Drawing.Color.White;
            appearance13.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            appearance13.BorderColor = System.Drawing.Color.White;
            appearance13.BorderColor2 = System.Drawing.Color.White;
            appearance13.FontData.BoldAsString = "True";
            this.ultraGroupBox5.HeaderAppearance = appearance13;
            this.ultraGroupBox5.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraGroupBox5.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.ultraGroupBox5.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // ok_date_ultraButton1
            // 
            this.ok_date_ultraButton1.Location = new System.Drawing.Point(702, 73);
            this.ok_date_ultraButton1.Name = "ok_date_ultraButton1";
            this.ok_date_ultraButton1.Size = new System.Drawing.Size(170, 29);
            this.ok_date_ultraButton1.TabIndex = 5;
            this.ok_date_ultraButton1.Text = "Ajouter";
            this.ok_date_ultraButton1.Click += new System.EventHandler(this.ok_date_ultraButton1_Click);
            // 
            // ultraGroupBox2
            // 
            appearance21.BackColor = System.Drawing.Color.White;
            appearance21.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance21.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance21;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 138);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(884, 274);
            this.ultraGroupBox2.TabIndex = 63;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));


            this.ultraGrid.DataMember = null;
            appearance22.BackColor = System.Drawing.Color.Transparent;
            appearance22.BackColor2 = System.Drawing.Color.Transparent;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance22.BorderColor = System.Drawing.Color.White;
            appearance22.BorderColor2 = System.Drawing.Color.White;
            appearance22.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance22;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn1.Header.Caption = "Id";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 46;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn2.Header.Caption = "Utilisateur";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 176;
            ultraGridColumn3.Header.Caption = "Login cashdro";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 185;
            ultraGridColumn4.Header.Caption = "Mdp cashdro";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 185;
            band0.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(band0);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance26.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance26;
            appearance31.BackColor = System.Drawing.Color.FromArgb(((byte)(61)), ((byte)(149)), ((byte)(255)));
            appearance31.BackColor2 = System.Drawing.Color.FromArgb(((byte)(1)), ((byte)(68)), ((byte)(208)));
            appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance31.ForeColor = System.Drawing.Color.White;
            appearance31.TextHAlignAsString = "Left";
            appearance31.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance31;
            appearance32.BorderColor = System.Drawing.Color.FromArgb(((byte)(1)), ((byte)(68)), ((byte)(208)));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance32;
            appearance27.BackColor = System.Drawing.Color.FromArgb(((byte)(61)), ((byte)(149)), ((byte)(255)));
            appearance27.BackColor2 = System.Drawing.Color.FromArgb(((byte)(1)), ((byte)(68)), ((byte)(208)));
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance27;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance28.BackColor = System.Drawing.Color.Orange;
            appearance28.BackColor2 = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(255)), ((byte)(128)));
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.GlassBottom50;
            appearance28.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance28;
            this.ultraGrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((byte)(1)), ((byte)(68)), ((byte)(208)));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Dotted;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(872, 258);
            this.ultraGrid.TabIndex = 49;
            // 
            // utilcomboBox1
            // 
            this.utilcomboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.utilcomboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.utilcomboBox1.DataSource = this.utilisateurBindingSource;
            this.utilcomboBox1.DisplayMember = "util_login";
            this.utilcomboBox1.FormattingEnabled = true;
            this.utilcomboBox1.Location = new System.Drawing.Point(101, 39);
            this.utilcomboBox1.Name = "utilcomboBox1";
            this.utilcomboBox1.Size = new System.Drawing.Size(234, 28);
            this.utilcomboBox1.TabIndex = 1;
            this.utilcomboBox1.ValueMember = "util_id";
            this.utilcomboBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.deb_ultraDateTimeEditor2_KeyDown);
            // 
            // ultraLabel1
            // 
            appearance24.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance24;
            this.ultraLabel1.Location = new System.Drawing.Point(6, 42);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel1.TabIndex = 49;
            this.ultraLabel1.Text = "Utilisateur :";
            // 
            // ultraLabel2
            // 
            appearance25.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance25;
            this.ultraLabel2.Location = new System.Drawing.Point(6, 77);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(131, 23);
            this.ultraLabel2.TabIndex = 50;
            this.ultraLabel2.Text = "Login cashdro :";
            //
            // loginultraTextEditor1
            // 
            this.loginultraTextEditor1.Location = new System.Drawing.Point(137, 73);
            this.loginultraTextEditor1.MaxLength = 30;
            this.loginultraTextEditor1.Name = "loginultraTextEditor1";
            this.loginultraTextEditor1.Size = new System.Drawing.Size(198, 29);
            this.loginultraTextEditor1.TabIndex = 2;
            this.loginultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.deb_ultraDateTimeEditor2_KeyDown);

            // 
            // MDPultraTextEditor1
            // 
            this.MDPultraTextEditor1.Location = new System.Drawing.Point(471, 73);
            this.MDPultraTextEditor1.MaxLength = 30;
            this.MDPultraTextEditor1.Name = "MDPultraTextEditor1";
            this.MDPultraTextEditor1.Size = new System.Drawing.Size(198, 29);
            this.MDPultraTextEditor1.TabIndex = 3;
            this.MDPultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.deb_ultraDateTimeEditor2_KeyDown);
            // 
            // ultraLabel3
            // 
            appearance29.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance29;
            this.ultraLabel3.Location = new System.Drawing.Point(352, 77);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(131, 23);
            this.ultraLabel3.TabIndex = 52;
            this.ultraLabel3.Text = "Mot de passe :";
            //
            // gestion_comm
            // 
            this.gestion_comm.DataSetName = "gestion_comm";
            this.gestion_comm.EnforceConstraints = false;
            this.gestion_comm.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // utilisateurBindingSource
            // 
            this.utilisateurBindingSource.DataMember = "utilisateur";
            this.utilisateurBindingSource.DataSource = this.gestion_comm;
            // 
            // utilisateurTableAdapter
            // 
            this.utilisateurTableAdapter.ClearBeforeFill = true;

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(884, 412);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox5);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "FormUtilCashdro";
            this.Text = "UTILISATEUR CASHDRO";
            this.Load += new System.EventHandler(this.FormUtilCashdro_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            this.ultraGroupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loginultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MDPultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utilisateurBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

       
    }
}

using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace BraleZo.Utilisateur
{
    public class Form_grille_utilisateurs : Form
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("utilisateur", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("util_id");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("util_login");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("util_pass");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("util_niveau");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("util_majo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("util_pers");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("util_coul2");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_grille_utilisateurs));
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.utilisateurBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cadencierDataSet = new BraleZo.Utilisateur.Utilisateur_DataSet();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.creer_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.modif_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.reinit_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.majo_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.suppr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.creer_ultraExpandableGroupBox1 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.majo_checkBox1 = new System.Windows.Forms.CheckBox();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.niveau_ultraComboEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.creer_ultraButton = new Infragistics.Win.Misc.UltraButton();
            this.mdp_conf_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.mdp_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.login_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.modif_ultraExpandableGroupBox2 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel2 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.mod_anc_mdp_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.modif_ultraButton = new Infragistics.Win.Misc.UltraButton();
            this.mod_conf_mdp_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.mod_nvo_mdp_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.mod_log_ultraTextEditor3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.utilisateurTableAdapter = new BraleZo.Utilisateur.Utilisateur_DataSetTableAdapters.utilisateurTableAdapter();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utilisateurBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cadencierDataSet)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.creer_ultraExpandableGroupBox1)).BeginInit();
            this.creer_ultraExpandableGroupBox1.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.niveau_ultraComboEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mdp_conf_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mdp_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.login_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modif_ultraExpandableGroupBox2)).BeginInit();
            this.modif_ultraExpandableGroupBox2.SuspendLayout();
            this.ultraExpandableGroupBoxPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mod_anc_mdp_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mod_conf_mdp_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mod_nvo_mdp_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mod_log_ultraTextEditor3)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid1.DataSource = this.utilisateurBindingSource;
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.ultraGrid1.DisplayLayout.Appearance = appearance1;
            appearance18.TextHAlignAsString = "Right";
            ultraGridColumn1.CellAppearance = appearance18;
            ultraGridColumn1.Header.Caption = "Id";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 44;
            ultraGridColumn3.Header.Caption = "Login";
            ultraGridColumn3.Header.VisiblePosition = 1;
            ultraGridColumn3.Width = 157;
            appearance19.TextHAlignAsString = "Right";
            ultraGridColumn2.CellAppearance = appearance19;
            ultraGridColumn2.Header.Caption = "Mot de pass";
            ultraGridColumn2.Header.VisiblePosition = 3;
            ultraGridColumn2.Hidden = true;
            appearance20.TextHAlignAsString = "Right";
            ultraGridColumn4.CellAppearance = appearance20;
            ultraGridColumn4.Header.Caption = "Niveau";
            ultraGridColumn4.Header.VisiblePosition = 2;
            ultraGridColumn4.Width = 67;
            ultraGridColumn6.Header.Caption = "Majo";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Width = 48;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn3,
            ultraGridColumn2,
            ultraGridColumn4,
            ultraGridColumn6,
            ultraGridColumn5,
            ultraGridColumn7});
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.DisplayLayout.InterBandSpacing = 10;
            this.ultraGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultraGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance2;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultraGrid1.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(249)))));
            appearance3.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.ForeColor = System.Drawing.Color.Black;
            appearance3.TextHAlignAsString = "Left";
            appearance3.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance3;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance4;
            appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(249)))));
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance5;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(249)))));
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance6;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
            this.ultraGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.ultraGrid1.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.ultraGrid1.Location = new System.Drawing.Point(0, 123);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(984, 428);
            this.ultraGrid1.TabIndex = 0;
            this.ultraGrid1.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.UltraGrid1_InitializeRow);
            this.ultraGrid1.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.UltraGrid1_DoubleClickRow);
            this.ultraGrid1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UltraGrid1_KeyDown);
            // 
            // utilisateurBindingSource
            // 
            this.utilisateurBindingSource.DataMember = "utilisateur";
            this.utilisateurBindingSource.DataSource = this.cadencierDataSet;
            // 
            // cadencierDataSet
            // 
            this.cadencierDataSet.DataSetName = "cadencierDataSet";
            this.cadencierDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 12F);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.creer_toolStripButton,
            this.modif_toolStripButton,
            this.reinit_toolStripButton1,
            this.majo_toolStripButton1,
            this.suppr_toolStripButton1,
            this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(984, 26);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // creer_toolStripButton
            // 
            this.creer_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("creer_toolStripButton.Image")));
            this.creer_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.creer_toolStripButton.Name = "creer_toolStripButton";
            this.creer_toolStripButton.Size = new System.Drawing.Size(216, 23);
            this.creer_toolStripButton.Text = "Créer un nouvel utilisateur";
            this.creer_toolStripButton.Click += new System.EventHandler(this.Creer_toolStripButton_Click);
            // 
            // modif_toolStripButton
            // 
            this.modif_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("modif_toolStripButton.Image")));
            this.modif_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.modif_toolStripButton.Name = "modif_toolStripButton";
            this.modif_toolStripButton.Size = new System.Drawing.Size(202, 23);
            this.modif_toolStripButton.Text = "Modifier le mot de passe";
            this.modif_toolStripButton.Click += new System.EventHandler(this.Modif_toolStripButton_Click);
            // 
            // reinit_toolStripButton1
            // 
            this.reinit_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.reinit_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("reinit_toolStripButton1.Image")));
            this.reinit_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.reinit_toolStripButton1.Name = "reinit_toolStripButton1";
            this.reinit_toolStripButton1.Size = new System.Drawing.Size(193, 23);
            this.reinit_toolStripButton1.Text = "Réinitialiser mot de passe";
            this.reinit_toolStripButton1.Click += new System.EventHandler(this.Reinit_toolStripButton1_Click);
            // 
            // majo_toolStripButton1
            // 
            this.majo_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.majo_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("majo_toolStripButton1.Image")));
            this.majo_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.majo_toolStripButton1.Name = "majo_toolStripButton1";
            this.majo_toolStripButton1.Size = new System.Drawing.Size(91, 23);
            this.majo_toolStripButton1.Text = "Modif Majo";
            this.majo_toolStripButton1.Click += new System.EventHandler(this.Majo_toolStripButton1_Click);
            // 
            // suppr_toolStripButton1
            // 
            this.suppr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("suppr_toolStripButton1.Image")));
            this.suppr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.suppr_toolStripButton1.Name = "suppr_toolStripButton1";
            this.suppr_toolStripButton1.Size = new System.Drawing.Size(103, 23);
            this.suppr_toolStripButton1.Text = "Supprimer";
            this.suppr_toolStripButton1.Click += new System.EventHandler(this.Suppr_toolStripButton1_Click);
            // 
            // creer_ultraExpandableGroupBox1
            // 
            this.creer_ultraExpandableGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.creer_ultraExpandableGroupBox1.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.creer_ultraExpandableGroupBox1.Expanded = false;
            this.creer_ultraExpandableGroupBox1.ExpandedSize = new System.Drawing.Size(965, 222);
            this.creer_ultraExpandableGroupBox1.Location = new System.Drawing.Point(7, 43);
            this.creer_ultraExpandableGroupBox1.Name = "creer_ultraExpandableGroupBox1";
            this.creer_ultraExpandableGroupBox1.Size = new System.Drawing.Size(965, 25);
            this.creer_ultraExpandableGroupBox1.TabIndex = 4;
            this.creer_ultraExpandableGroupBox1.Text = "Création d\'un nouvel utilisateur";
            this.creer_ultraExpandableGroupBox1.ExpandedStateChanged += new System.EventHandler(this.Creer_ultraExpandableGroupBox1_ExpandedStateChanged);
            this.creer_ultraExpandableGroupBox1.ExpandedStateChanging += new System.ComponentModel.CancelEventHandler(this.Creer_ultraExpandableGroupBox1_ExpandedStateChanging);
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.majo_checkBox1);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel9);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.niveau_ultraComboEditor);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.creer_ultraButton);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.mdp_conf_ultraTextEditor);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.mdp_ultraTextEditor);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.login_ultraTextEditor);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel5);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel4);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel3);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel1);
            this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(200, 100);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            this.ultraExpandableGroupBoxPanel1.Visible = false;
            this.ultraExpandableGroupBoxPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.UltraExpandableGroupBoxPanel1_Paint);
            // 
            // majo_checkBox1
            // 
            this.majo_checkBox1.AllowDrop = true;
            this.majo_checkBox1.AutoSize = true;
            this.majo_checkBox1.Location = new System.Drawing.Point(295, 156);
            this.majo_checkBox1.Name = "majo_checkBox1";
            this.majo_checkBox1.Size = new System.Drawing.Size(15, 14);
            this.majo_checkBox1.TabIndex = 8;
            this.majo_checkBox1.UseVisualStyleBackColor = true;
            // 
            // ultraLabel9
            // 
            appearance7.TextHAlignAsString = "Right";
            this.ultraLabel9.Appearance = appearance7;
            this.ultraLabel9.Location = new System.Drawing.Point(6, 156);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(283, 26);
            this.ultraLabel9.TabIndex = 7;
            this.ultraLabel9.Text = "Caissier de nuit / Majoration ?";
            // 
            // niveau_ultraComboEditor
            // 
            this.niveau_ultraComboEditor.Location = new System.Drawing.Point(295, 42);
            this.niveau_ultraComboEditor.Name = "niveau_ultraComboEditor";
            this.niveau_ultraComboEditor.Size = new System.Drawing.Size(212, 28);
            this.niveau_ultraComboEditor.TabIndex = 6;
            // 
            // creer_ultraButton
            // 
            this.creer_ultraButton.Location = new System.Drawing.Point(544, 139);
            this.creer_ultraButton.Name = "creer_ultraButton";
            this.creer_ultraButton.Size = new System.Drawing.Size(103, 31);
            this.creer_ultraButton.TabIndex = 5;
            this.creer_ultraButton.Text = "Créer";
            this.creer_ultraButton.Click += new System.EventHandler(this.Creer_ultraButton_Click);
            // 
            // mdp_conf_ultraTextEditor
            // 
            this.mdp_conf_ultraTextEditor.Location = new System.Drawing.Point(295, 120);
            this.mdp_conf_ultraTextEditor.MaxLength = 10;
            this.mdp_conf_ultraTextEditor.Name = "mdp_conf_ultraTextEditor";
            this.mdp_conf_ultraTextEditor.PasswordChar = '*';
            this.mdp_conf_ultraTextEditor.Size = new System.Drawing.Size(212, 28);
            this.mdp_conf_ultraTextEditor.TabIndex = 4;
            // 
            // mdp_ultraTextEditor
            // 
            this.mdp_ultraTextEditor.Location = new System.Drawing.Point(295, 81);
            this.mdp_ultraTextEditor.MaxLength = 10;
            this.mdp_ultraTextEditor.Name = "mdp_ultraTextEditor";
            this.mdp_ultraTextEditor.PasswordChar = '*';
            this.mdp_ultraTextEditor.Size = new System.Drawing.Size(212, 28);
            this.mdp_ultraTextEditor.TabIndex = 3;
            // 
            // login_ultraTextEditor
            // 
            this.login_ultraTextEditor.Location = new System.Drawing.Point(295, 3);
            this.login_ultraTextEditor.MaxLength = 10;
            this.login_ultraTextEditor.Name = "login_ultraTextEditor";
            this.login_ultraTextEditor.Size = new System.Drawing.Size(212, 28);
            this.login_ultraTextEditor.TabIndex = 1;
            // 
            // ultraLabel5
            // 
            appearance8.TextHAlignAsString = "Right";
            this.ultraLabel5.Appearance = appearance8;
            this.ultraLabel5.Location = new System.Drawing.Point(189, 46);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(100, 26);
            this.ultraLabel5.TabIndex = 4;
            this.ultraLabel5.Text = "Niveau :";
            // 
            // ultraLabel4
            // 
            appearance9.TextHAlignAsString = "Right";
            this.ultraLabel4.Appearance = appearance9;
            this.ultraLabel4.Location = new System.Drawing.Point(145, 85);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(144, 26);
            this.ultraLabel4.TabIndex = 3;
            this.ultraLabel4.Text = "Mot de passe :";
            // 
            // ultraLabel3
            // 
            appearance10.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance10;
            this.ultraLabel3.Location = new System.Drawing.Point(6, 124);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(283, 26);
            this.ultraLabel3.TabIndex = 2;
            this.ultraLabel3.Text = "Confirmation du mot de passe :";
            // 
            // ultraLabel1
            // 
            appearance11.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance11;
            this.ultraLabel1.Location = new System.Drawing.Point(189, 7);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(100, 26);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Login :";
            // 
            // modif_ultraExpandableGroupBox2
            // 
            this.modif_ultraExpandableGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.modif_ultraExpandableGroupBox2.Controls.Add(this.ultraExpandableGroupBoxPanel2);
            this.modif_ultraExpandableGroupBox2.Expanded = false;
            this.modif_ultraExpandableGroupBox2.ExpandedSize = new System.Drawing.Size(965, 222);
            this.modif_ultraExpandableGroupBox2.Location = new System.Drawing.Point(7, 72);
            this.modif_ultraExpandableGroupBox2.Name = "modif_ultraExpandableGroupBox2";
            this.modif_ultraExpandableGroupBox2.Size = new System.Drawing.Size(965, 25);
            this.modif_ultraExpandableGroupBox2.TabIndex = 5;
            this.modif_ultraExpandableGroupBox2.Text = "Modification mot de passe";
            this.modif_ultraExpandableGroupBox2.ExpandedStateChanged += new System.EventHandler(this.Modif_ultraExpandableGroupBox2_ExpandedStateChanged);
            // 
            // ultraExpandableGroupBoxPanel2
            // 
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.mod_anc_mdp_ultraTextEditor);
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.ultraLabel2);
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.modif_ultraButton);
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.mod_conf_mdp_ultraTextEditor);
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.mod_nvo_mdp_ultraTextEditor);
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.mod_log_ultraTextEditor3);
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.ultraLabel6);
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.ultraLabel7);
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.ultraLabel8);
            this.ultraExpandableGroupBoxPanel2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraExpandableGroupBoxPanel2.Name = "ultraExpandableGroupBoxPanel2";
            this.ultraExpandableGroupBoxPanel2.Size = new System.Drawing.Size(200, 100);
            this.ultraExpandableGroupBoxPanel2.TabIndex = 0;
            this.ultraExpandableGroupBoxPanel2.Visible = false;
            // 
            // mod_anc_mdp_ultraTextEditor
            // 
            this.mod_anc_mdp_ultraTextEditor.Location = new System.Drawing.Point(305, 61);
            this.mod_anc_mdp_ultraTextEditor.MaxLength = 10;
            this.mod_anc_mdp_ultraTextEditor.Name = "mod_anc_mdp_ultraTextEditor";
            this.mod_anc_mdp_ultraTextEditor.PasswordChar = '*';
            this.mod_anc_mdp_ultraTextEditor.Size = new System.Drawing.Size(212, 28);
            this.mod_anc_mdp_ultraTextEditor.TabIndex = 7;
            // 
            // ultraLabel2
            // 
            appearance12.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance12;
            this.ultraLabel2.Location = new System.Drawing.Point(66, 65);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(233, 26);
            this.ultraLabel2.TabIndex = 6;
            this.ultraLabel2.Text = "Ancien mot de passe :";
            // 
            // modif_ultraButton
            // 
            this.modif_ultraButton.Location = new System.Drawing.Point(544, 139);
            this.modif_ultraButton.Name = "modif_ultraButton";
            this.modif_ultraButton.Size = new System.Drawing.Size(103, 31);
            this.modif_ultraButton.TabIndex = 5;
            this.modif_ultraButton.Text = "OK";
            this.modif_ultraButton.Click += new System.EventHandler(this.Modif_ultraButton_Click);
            // 
            // mod_conf_mdp_ultraTextEditor
            // 
            this.mod_conf_mdp_ultraTextEditor.Location = new System.Drawing.Point(305, 139);
            this.mod_conf_mdp_ultraTextEditor.MaxLength = 10;
            this.mod_conf_mdp_ultraTextEditor.Name = "mod_conf_mdp_ultraTextEditor";
            this.mod_conf_mdp_ultraTextEditor.PasswordChar = '*';
            this.mod_conf_mdp_ultraTextEditor.Size = new System.Drawing.Size(212, 28);
            this.mod_conf_mdp_ultraTextEditor.TabIndex = 4;
            // 
            // mod_nvo_mdp_ultraTextEditor
            // 
            this.mod_nvo_mdp_ultraTextEditor.Location = new System.Drawing.Point(305, 100);
            this.mod_nvo_mdp_ultraTextEditor.MaxLength = 10;
            this.mod_nvo_mdp_ultraTextEditor.Name = "mod_nvo_mdp_ultraTextEditor";
            this.mod_nvo_mdp_ultraTextEditor.PasswordChar = '*';
            this.mod_nvo_mdp_ultraTextEditor.Size = new System.Drawing.Size(212, 28);
            this.mod_nvo_mdp_ultraTextEditor.TabIndex = 3;
            // 
            // mod_log_ultraTextEditor3
            // 
            this.mod_log_ultraTextEditor3.Location = new System.Drawing.Point(305, 22);
            this.mod_log_ultraTextEditor3.Name = "mod_log_ultraTextEditor3";
            this.mod_log_ultraTextEditor3.ReadOnly = true;
            this.mod_log_ultraTextEditor3.Size = new System.Drawing.Size(212, 28);
            this.mod_log_ultraTextEditor3.TabIndex = 1;
            // 
            // ultraLabel6
            // 
            appearance13.TextHAlignAsString = "Right";
            this.ultraLabel6.Appearance = appearance13;
            this.ultraLabel6.Location = new System.Drawing.Point(66, 104);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(233, 26);
            this.ultraLabel6.TabIndex = 3;
            this.ultraLabel6.Text = "Nouveau mot de passe :";
            // 
            // ultraLabel7
            // 
            appearance14.TextHAlignAsString = "Right";
            this.ultraLabel7.Appearance = appearance14;
            this.ultraLabel7.Location = new System.Drawing.Point(16, 143);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(283, 26);
            this.ultraLabel7.TabIndex = 2;
            this.ultraLabel7.Text = "Confirmation du mot de passe :";
            // 
            // ultraLabel8
            // 
            appearance15.TextHAlignAsString = "Right";
            this.ultraLabel8.Appearance = appearance15;
            this.ultraLabel8.Location = new System.Drawing.Point(199, 26);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(100, 26);
            this.ultraLabel8.TabIndex = 0;
            this.ultraLabel8.Text = "Login :";
            // 
            // utilisateurTableAdapter
            // 
            this.utilisateurTableAdapter.ClearBeforeFill = true;
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(85, 23);
            this.toolStripButton1.Text = "Désactiver";
            this.toolStripButton1.Click += new System.EventHandler(this.ToolStripButton1_Click);
            // 
            // Form_grille_utilisateurs
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(984, 551);
            this.Controls.Add(this.creer_ultraExpandableGroupBox1);
            this.Controls.Add(this.modif_ultraExpandableGroupBox2);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.ultraGrid1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "Form_grille_utilisateurs";
            this.Text = "Liste des utilisateurs";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Form_grille_utilisateurs_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utilisateurBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cadencierDataSet)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.creer_ultraExpandableGroupBox1)).EndInit();
            this.creer_ultraExpandableGroupBox1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.niveau_ultraComboEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mdp_conf_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mdp_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.login_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modif_ultraExpandableGroupBox2)).EndInit();
            this.modif_ultraExpandableGroupBox2.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel2.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mod_anc_mdp_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mod_conf_mdp_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mod_nvo_mdp_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mod_log_ultraTextEditor3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
	#endregion
	public int _util_id;
        public string option = "";
        public string _util_login="";
        public string _majo = "";
    
        public Form_grille_utilisateurs(string option)
        {
            InitializeComponent();
            this.option      = option;
         }

        public static int lageur_edit = 900;
        public static int largeur_select = 300;
         

        private void Insere_bralezo()
        {

            BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(
                BraleZo.Utilisateur.Class_var.Get_bd_type(),
                BraleZo.Utilisateur.Class_var.Get_catalog(),
                BraleZo.Utilisateur.Class_var.Get_serveur(),
                BraleZo.Utilisateur.Class_var.Get_instance());

            try
            {
                bd.Cmd.Connection.Open();

                bd.Cmd.CommandText = "insert into utilisateur(util_id,util_login,util_pass, util_niveau ) values (@util_id,@util_login,@util_pass,@util_niveau )";
                bd.AjouterParam("@util_id", 0);
                bd.AjouterParam("@util_login", "superviseur");
                bd.AjouterParam("@util_pass", "CHANGE_ME_1");
                bd.AjouterParam("@util_niveau", 0);
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.Parameters["@util_id"].Value = 1;
                bd.Cmd.Parameters["@util_login"].Value = "bralezo";
                bd.Cmd.Parameters["@util_pass"].Value = "CHANGE_ME_2";
                bd.Cmd.Parameters["@util_niveau"].Value = 1;
                bd.Cmd.ExecuteNonQuery();

                this.utilisateurTableAdapter.Fill(this.cadencierDataSet.utilisateur);
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(),"BraleZo.UtilisateurS");
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }
        private void Creer_niveau()
        {

            if (option == "caisse")
            {
                niveau_ultraComboEditor.Items.Add(5, "5 - Caissier");
                niveau_ultraComboEditor.Items.Add(4, "4 - Employé aux écritures");

            }
            else
            {
                niveau_ultraComboEditor.Items.Add(4, "4 - Commercial");
            }

            if (BraleZo.Utilisateur.Class_user._niveau < 4)
            {
                niveau_ultraComboEditor.Items.Add(3, "3 - Responsable");
            }
            if (BraleZo.Utilisateur.Class_user._niveau < 3)
            {
                niveau_ultraComboEditor.Items.Add(2, "2 - Gérant");
            }
            if (BraleZo.Utilisateur.Class_user._niveau < 2)
            {
                niveau_ultraComboEditor.Items.Add(1, "1 - Bralezo");
            }
        }
        private void Creer_util()
        {

            BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(
                BraleZo.Utilisateur.Class_var.Get_bd_type(),
                BraleZo.Utilisateur.Class_var.Get_catalog(),
                BraleZo.Utilisateur.Class_var.Get_serveur(),
                BraleZo.Utilisateur.Class_var.Get_instance());

            try
            {

                if (login_ultraTextEditor.Text.Trim().Length <3)
                {
                    MessageBox.Show("Vous devez entrer un nom d'utilisateur d'au moins 3 caracteres");
                    login_ultraTextEditor.Focus();
                    return;
                }


                if (mdp_ultraTextEditor.Text.Trim().Length < 3)
                {
                    MessageBox.Show("Vous devez entrer un mot de passe d'au moins 3 caracteres");
                    mdp_ultraTextEditor.Focus();
                    return;
                }

                if (mdp_ultraTextEditor.Text != mdp_conf_ultraTextEditor.Text)
                {
                    MessageBox.Show("Le mot de passe et sa confirmation ne correspondent pas !");
                    mdp_ultraTextEditor.Text = "";
                    mdp_conf_ultraTextEditor.Text = "";
                    mdp_ultraTextEditor.Focus();
                    return;
                }

                int max_id_util = Convert.ToInt16(cadencierDataSet.utilisateur.Select("util_id>= max(util_id)")[0]["util_id"]) + 1;

                bd.Cmd.Connection.Open();

                bd.Cmd.CommandText = "insert into utilisateur(util_id,util_login,util_pass, util_niveau,util_majo ) values (@util_id,@util_login,@util_pass,@util_niveau,@util_majo )";
                bd.AjouterParam("@util_id", max_id_util);
                bd.AjouterParam("@util_login", login_ultraTextEditor.Text);
                bd.AjouterParam("@util_pass", Class_user.Coder_mdp(mdp_ultraTextEditor.Text.Trim()));
                bd.AjouterParam("@util_niveau", niveau_ultraComboEditor.SelectedItem.DataValue);
                if (majo_checkBox1.Checked)
                {
                    bd.AjouterParam("@util_majo", 'O');
                }
                else
                {
                    bd.AjouterParam("@util_majo", DBNull.Value);
                }
                bd.Cmd.ExecuteNonQuery();

                Raz();
            }
            catch (Exception ex)
            {
                if (ex.ToString().ToLower().Contains("unique"))
                {
                    MessageBox.Show("Cet utilisateur existe déjà!");
                    login_ultraTextEditor.Focus();
                }
                else
                {
                    BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), "BraleZo.UtilisateurS");
                }
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }
        private void Raz()
        {
            try
            {
                login_ultraTextEditor.Text = "";
                mdp_conf_ultraTextEditor.Text = "";
                mdp_ultraTextEditor.Text = "";
                mod_anc_mdp_ultraTextEditor.Text = "";
                mod_conf_mdp_ultraTextEditor.Text = "";
                mod_nvo_mdp_ultraTextEditor.Text = "";
                creer_ultraExpandableGroupBox1.Expanded = false;
                modif_ultraExpandableGroupBox2.Expanded = false;

                this.utilisateurTableAdapter.Fill(this.cadencierDataSet.utilisateur);

                if (BraleZo.Utilisateur.Class_user._niveau > 3)
                {
                    majo_toolStripButton1.Visible = false;
                    reinit_toolStripButton1.Visible = false;
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), "BraleZo.UtilisateurS");
            }
        }
        private void Maj_mdp()
        {
            BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(
                BraleZo.Utilisateur.Class_var.Get_bd_type(),
                BraleZo.Utilisateur.Class_var.Get_catalog(),
                BraleZo.Utilisateur.Class_var.Get_serveur(),
                BraleZo.Utilisateur.Class_var.Get_instance());

            try
            {
                if (mod_anc_mdp_ultraTextEditor.Text != Class_user._mdp)
                {
                    MessageBox.Show("Le mot de passe n'est pas correct ! ");
                    mod_anc_mdp_ultraTextEditor.Focus();
                    return;
                }
                if (mod_nvo_mdp_ultraTextEditor.Text.Trim().Length < 3)
                {
                    MessageBox.Show("Vous devez entrer un mot de passe d'au moins 3 caracteres");
                    mod_nvo_mdp_ultraTextEditor.Focus();
                    return;
                }
                if (mod_nvo_mdp_ultraTextEditor.Text != mod_conf_mdp_ultraTextEditor.Text)
                {
                    MessageBox.Show("Le mot de passe et sa confirmation ne correspondent pas !");
                    mod_conf_mdp_ultraTextEditor.Text = "";
                    mod_nvo_mdp_ultraTextEditor.Text = "";
                    mod_nvo_mdp_ultraTextEditor.Focus();
                    return;
                }
                bd.Cmd.Connection.Open();

                bd.Cmd.CommandText = "update utilisateur set util_pass=@util_pass where util_id=@util_id";
                bd.AjouterParam("@util_id", Class_user._id);
                bd.AjouterParam("@util_pass", Class_user.Coder_mdp(mod_nvo_mdp_ultraTextEditor.Text.Trim()));
                bd.Cmd.ExecuteNonQuery();
                Class_user._mdp = mod_nvo_mdp_ultraTextEditor.Text ;
                Raz();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), "BraleZo.UtilisateurS");
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }
        private void Selectionner()
        {
            if (option == "select")
            {
                try
                {
                    if (ultraGrid1.ActiveRow != null)
                    {
                       
                        _util_id = Convert.ToInt16(ultraGrid1.ActiveRow.Cells["util_id"].Value);
                        _util_login = ultraGrid1.ActiveRow.Cells["util_login"].Value.ToString().Trim();
                        _majo = ultraGrid1.ActiveRow.Cells["util_majo"].Value.ToString().Trim();
                        DialogResult = System.Windows.Forms.DialogResult.OK;
                    }
                    else
                    {
                        MessageBox.Show("Pas de ligne sélectionnée !");
                    }
                }
                catch (Exception ex)
                {
                    BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), "BraleZo.UtilisateurS");
                }
            }
        }
        private void Reinit()
        {

            try
            {
                if (ultraGrid1.ActiveRow != null && ultraGrid1.ActiveRow.Selected)
                {

                    if (Convert.ToInt16(ultraGrid1.ActiveRow.Cells["util_niveau"].Value) > Class_user._niveau)
                    {
                        if (MessageBox.Show("Êtes vous sûr(e) de vouloir réinitialiser le mot de passe de : " + ultraGrid1.ActiveRow.Cells["util_login"].Value.ToString(), "REINITIALISATION : 0000", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(
                                BraleZo.Utilisateur.Class_var.Get_bd_type(),
                                BraleZo.Utilisateur.Class_var.Get_catalog(),
                                BraleZo.Utilisateur.Class_var.Get_serveur(),
                                BraleZo.Utilisateur.Class_var.Get_instance());
                            try
                            {
                                bd.Cmd.Connection.Open();

                                BraleZo.BD.ClassBD.ChargerUtilCour(bd,Class_user._id);

                                bd.Cmd.CommandText = "update utilisateur set util_pass=@mdp where util_id=@util_id";
                                bd.AjouterParam("@mdp", Class_user.Coder_mdp("0000"));
                                bd.AjouterParam("@util_id", Convert.ToInt32(ultraGrid1.ActiveRow.Cells["util_id"].Value));
                                bd.Cmd.ExecuteNonQuery();

                                Raz();

                            }
                            catch (Exception ex)
                            {
                                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), "BraleZo.UtilisateurS");
                            }
                            finally
                            {
                                bd.Cmd.Connection.Close();

                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("Vous ne pouvez pas réinitialiser le mot de passe d'un utilisateur de meme niveau ou plus fort");
                    }
                }
                else
                {
                    MessageBox.Show("Vous devez sélectionner une ligne !");
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), "BraleZo.UtilisateurS");
            }
        }
        private void Modif_majo()
        {
            try
            {
                if (ultraGrid1.ActiveRow != null && ultraGrid1.ActiveRow.Selected)
                {
                    if (Convert.ToInt16(ultraGrid1.ActiveRow.Cells["util_niveau"].Value) > Class_user._niveau)
                    {
                        if (MessageBox.Show("Êtes vous sûr(e) de vouloir modifier la majoration de nuit de : " + ultraGrid1.ActiveRow.Cells["util_login"].Value.ToString(), "MAJO", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(
                                BraleZo.Utilisateur.Class_var.Get_bd_type(),
                                BraleZo.Utilisateur.Class_var.Get_catalog(),
                                BraleZo.Utilisateur.Class_var.Get_serveur(),
                                BraleZo.Utilisateur.Class_var.Get_instance());
                            try
                            {
                                bd.Cmd.Connection.Open();

                                BraleZo.BD.ClassBD.ChargerUtilCour(bd, Class_user._id);

                                bd.Cmd.CommandText = "update utilisateur set util_majo=@majo where util_id=@util_id";
                                bd.AjouterParam("@util_id", Convert.ToInt32(ultraGrid1.ActiveRow.Cells["util_id"].Value));
                                if (ultraGrid1.ActiveRow.Cells["util_majo"].Value.ToString().ToUpper() == "O")
                                {
                                    bd.AjouterParam("@majo", DBNull.Value);
                                }
                                else
                                {
                                    bd.AjouterParam("@majo", "O");
                                }
                                bd.Cmd.ExecuteNonQuery();

                                Raz();

                            }
                            catch (Exception ex)
                            {
                                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), "BraleZo.UtilisateurS");
                            }
                            finally
                            {
                                bd.Cmd.Connection.Close();

                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("Vous ne pouvez pas modifier un utilisateur de meme niveau ou plus fort");
                    }
                }
                else
                {
                    MessageBox.Show("Vous devez sélectionner une ligne !");
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), "BraleZo.UtilisateurS");
            }
        }
        private void Supprimer()
        {
            try
            {
                if (ultraGrid1.ActiveRow != null && ultraGrid1.ActiveRow.Selected)
                {
                    if (Convert.ToInt16(ultraGrid1.ActiveRow.Cells["util_niveau"].Value) > Class_user._niveau)
                    {
                        if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer : " + ultraGrid1.ActiveRow.Cells["util_login"].Value.ToString() + " ?\nLa suppression ne pourra avoir lieu que si cet utilisateur n'a aucune référence dans la base de données .", "SUPRESSION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(
                                BraleZo.Utilisateur.Class_var.Get_bd_type(),
                                BraleZo.Utilisateur.Class_var.Get_catalog(),
                                BraleZo.Utilisateur.Class_var.Get_serveur(),
                                BraleZo.Utilisateur.Class_var.Get_instance());

                            try
                            {
                                bd.Cmd.Connection.Open();
                                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                                bd.Cmd.Transaction = bd.Trans;
                                BraleZo.BD.ClassBD.ChargerUtilCour(bd, Class_user._id);
                                bd.AjouterParam("@util_id", Convert.ToInt32(ultraGrid1.ActiveRow.Cells["util_id"].Value));

                                bd.Cmd.CommandText = "delete from util_acces where ua_util=@util_id ";
                                bd.Cmd.ExecuteNonQuery();

                                bd.Cmd.CommandText = "delete from " +
                                " utilisateur " +
                                " where util_id=@util_id";
                                bd.Cmd.ExecuteNonQuery();

                                bd.Trans.Commit();
                                bd.Cmd.Connection.Close();

                                Raz();
                            }
                            catch (Exception ex)
                            {
                                bd.Trans.Rollback();
                                bd.Cmd.Connection.Close();
                                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), "BraleZo.UtilisateurS");
                            }
                            finally
                            {
                                bd.Cmd.Connection.Close();

                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("Vous ne pouvez pas modifier un utilisateur de meme niveau ou plus fort");
                    }
                }
                else
                {
                    MessageBox.Show("Vous devez sélectionner une ligne !");
                }
            }
            catch (Exception ex)
            {
                if (ex.ToString().ToUpper().Contains("REFERENCE"))
                {
                    MessageBox.Show("Voyus ne pouvez pas supprimer cet utilisateur car il a déjà des références dans le programme !");
                }
                else
                {
                    BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), "BraleZo.UtilisateurS");
                }
            }
        }
        private void Desactiver()
        {
            try
            {
                if (ultraGrid1.ActiveRow != null && ultraGrid1.ActiveRow.Selected)
                {
                    if (Convert.ToInt16(ultraGrid1.ActiveRow.Cells["util_niveau"].Value) > Class_user._niveau)
                    {
                        if (MessageBox.Show("Êtes vous sûr(e) de vouloir desactiver : " + ultraGrid1.ActiveRow.Cells["util_login"].Value.ToString() + " ?", "DESACTIVATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(
                                BraleZo.Utilisateur.Class_var.Get_bd_type(),
                                BraleZo.Utilisateur.Class_var.Get_catalog(),
                                BraleZo.Utilisateur.Class_var.Get_serveur(),
                                BraleZo.Utilisateur.Class_var.Get_instance());

                            try
                            {
                                bd.Cmd.Connection.Open();
                                BraleZo.BD.ClassBD.ChargerUtilCour(bd, Class_user._id);
                                bd.Cmd.CommandText = "update  " +
                                " utilisateur " +
                                " set util_niveau=999" +
                                " where util_id=@util_id";

                                bd.AjouterParam("@util_id", Convert.ToInt32(ultraGrid1.ActiveRow.Cells["util_id"].Value));
                                bd.Cmd.ExecuteNonQuery();

                                Raz();
                            }
                            catch (Exception ex)
                            {
                                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), "BraleZo.UtilisateurS");
                            }
                            finally
                            {
                                bd.Cmd.Connection.Close();

                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("Vous ne pouvez pas modifier un utilisateur de meme niveau ou plus fort");
                    }
                }
                else
                {
                    MessageBox.Show("Vous devez sélectionner une ligne !");
                }
            }
            catch (Exception ex)
            {
                if (ex.ToString().ToUpper().Contains("REFERENCE"))
                {
                    MessageBox.Show("Voyus ne pouvez pas supprimer cet utilisateur car il a déjà des références dans le programme !");
                }
                else
                {
                    BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), "BraleZo.UtilisateurS");
                }
            }
        }

        private void Form_grille_utilisateurs_Load(object sender, EventArgs e)
        {

            if (option == "select")
            {
                this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
                this.utilisateurTableAdapter.FillBy_niveau_inf(this.cadencierDataSet.utilisateur, (short)Class_user._niveau);
                this.Width = largeur_select;
                this.toolStrip1.Hide();
                this.creer_ultraExpandableGroupBox1.Hide();
                this.modif_ultraExpandableGroupBox2.Hide();
                this.ActiveControl = this.ultraGrid1;
                this.majo_toolStripButton1.Visible = false;
                this.reinit_toolStripButton1.Visible = false;
            }
            else
            {
                this.utilisateurTableAdapter.Fill(this.cadencierDataSet.utilisateur);
            }
            
            if (cadencierDataSet.utilisateur.Rows.Count == 0)
            {
                Insere_bralezo();
            }

            if (BraleZo.Utilisateur.Class_user._niveau <= 1)
            {
                mdp_conf_ultraTextEditor.Visible = true;
            }
            Creer_niveau();
        }

        private void Creer_toolStripButton_Click(object sender, EventArgs e)
        {
            this.creer_ultraExpandableGroupBox1.Expanded = true;
        }

        private void Modif_toolStripButton_Click(object sender, EventArgs e)
        {
            this.modif_ultraExpandableGroupBox2.Expanded = true;
        }

        private void Creer_ultraExpandableGroupBox1_ExpandedStateChanging(object sender, CancelEventArgs e)
        {
        }

        private void Creer_ultraButton_Click(object sender, EventArgs e)
        {
            Creer_util();
        }

        private void Modif_ultraButton_Click(object sender, EventArgs e)
        {
            Maj_mdp();
        }

        private void Creer_ultraExpandableGroupBox1_ExpandedStateChanged(object sender, EventArgs e)
        {
            if (this.creer_ultraExpandableGroupBox1.Expanded)
            {
                this.ultraGrid1.Hide();
                login_ultraTextEditor.Focus();
            }
            else
            {
                this.ultraGrid1.Show();
            }
        }

        private void Modif_ultraExpandableGroupBox2_ExpandedStateChanged(object sender, EventArgs e)
        {
            if (this.modif_ultraExpandableGroupBox2.Expanded)
            {
                this.ultraGrid1.Hide();
                this.mod_log_ultraTextEditor3.Text = BraleZo.Utilisateur.Class_user._login;
                mod_anc_mdp_ultraTextEditor.Focus();
            }
            else
            {
                this.ultraGrid1.Show();
            }
        }

        private void UltraExpandableGroupBoxPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void Reinit_toolStripButton1_Click(object sender, EventArgs e)
        {
            Reinit();
        }

        private void Majo_toolStripButton1_Click(object sender, EventArgs e)
        {
            Modif_majo();
        }

        private void Suppr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Supprimer();
        }

        private void UltraGrid1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Selectionner();
            }
        }

        private void UltraGrid1_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            Selectionner();
        }

        private void ToolStripButton1_Click(object sender, EventArgs e)
        {
            Desactiver();
        }

        private void UltraGrid1_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            try
            {
                if (Convert.ToInt32(e.Row.Cells["util_niveau"].Value) == 999)
                {
                    e.Row.Appearance.BackColor = System.Drawing.Color.Gray ;

                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), "BraleZo.UtilisateurS");

            }
        }

        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton creer_toolStripButton;


        private System.Windows.Forms.ToolStripButton modif_toolStripButton;
        private Infragistics.Win.Misc.UltraExpandableGroupBox creer_ultraExpandableGroupBox1;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor niveau_ultraComboEditor;
        private Infragistics.Win.Misc.UltraButton creer_ultraButton;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mdp_conf_ultraTextEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mdp_ultraTextEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor login_ultraTextEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraExpandableGroupBox modif_ultraExpandableGroupBox2;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mod_anc_mdp_ultraTextEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraButton modif_ultraButton;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mod_conf_mdp_ultraTextEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mod_nvo_mdp_ultraTextEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mod_log_ultraTextEditor3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private BraleZo.Utilisateur.Utilisateur_DataSet cadencierDataSet;
        private System.Windows.Forms.BindingSource utilisateurBindingSource;
        private BraleZo.Utilisateur.Utilisateur_DataSetTableAdapters.utilisateurTableAdapter utilisateurTableAdapter;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private System.Windows.Forms.CheckBox majo_checkBox1;
        private System.Windows.Forms.ToolStripButton reinit_toolStripButton1;
        private System.Windows.Forms.ToolStripButton majo_toolStripButton1;
        private System.Windows.Forms.ToolStripButton suppr_toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
    }
}

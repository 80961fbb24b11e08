/*
 * A screen that lists the rows of the compteur table in a grid and lets the user add or update one
 * row, keyed by poste and agence. On load, Raz clears the poste, agence and licence boxes and
 * refills the dataset through the table adapter. The grid reads that table through two chained
 * binding sources. Enregistrer checks the poste number, runs one insert-or-update inside a
 * transaction, then calls Raz so the grid shows the saved row. The ID button fills the licence box
 * from IDMachine.Recup_MachineGuid before saving.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using BraleZo.BD;
using BraleZo.Utilisateur;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using BraleZo.RecupErreur;
using BraleZo.IdentifiantUnique;


namespace BraleZo.GestionCommerciale.societe_parametres
{
    public class FormCompteur : Form
    {
        private System.ComponentModel.IContainer components;
        private ToolStrip toolStrip1;
        protected internal ToolStripButton nvo_toolStripButton;
        protected internal ToolStripButton enr_toolStripButton;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private UltraGrid ultraGrid;
        private BindingSource dataSetdroitsaccesBindingSource;
        private datasets.DataSet_droits_acces dataSet_droits_acces;
        private BindingSource compteurBindingSource;
        /// <summary>
        /// Fills dataSet_droits_acces.compteur, the table the grid shows through
        /// compteurBindingSource and dataSetdroitsaccesBindingSource.
        /// </summary>
        private datasets.DataSet_droits_accesTableAdapters.compteurTableAdapter compteurTableAdapter;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private TextBox poste_textBox3;
        private TextBox agence_textBox2;
        private TextBox licence_textBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraButton ok_date_ultraButton1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraButton idposteultraButton1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private TextBox descrTextBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;

        public FormCompteur()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }

        #region Methode

        /// <summary>
        /// Resets the entry boxes and reloads the grid, both on load and after a successful save;
        /// the description box is left as it is.
        /// </summary>
        private void Raz()
        {
            try
            {
                poste_textBox3.Text = "";
                agence_textBox2.Text = "";
                licence_textBox1.Text = "";
                // ClearBeforeFill is set to true in InitializeComponent, so each reload replaces
                // the rows instead of appending duplicates.
                this.compteurTableAdapter.Fill(dataSet_droits_acces.compteur);
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Nvo()
        {

        }


        /// <summary>
        /// Returns true only after the commit succeeds; a user refusal, an out-of-range poste or
        /// any exception returns false.
        /// </summary>
        public bool Enregistrer()
        {
            ClassBD ClB = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                ClB.Cmd.Connection.Open();
                ClB.Trans = ClB.Cmd.Connection.BeginTransaction();
                ClB.Cmd.Transaction = ClB.Trans;
                // Called after the transaction is attached to ClB.Cmd, so it works through the
                // same command and transaction as the save.
                ClassBD.ChargerUtilCour(ClB, Utilisateur.Class_user._id);
                // Empty or non-numeric text makes Convert.ToInt16 throw, which the general catch
                // handles by returning false. For example, "25" passes the first test and is below
                // 100, so a Yes/No confirmation is shown, while "07" gives 7 and skips both
                // checks.
                int v = Convert.ToInt16(poste_textBox3.Text);
                if (v > 20)
                {
                    if (v > 99)
                    {
                        System.Windows.Forms.MessageBox.Show("Vous ne pouvez pas entrer un numéro de poste supérieur à 99 !\nSi vous avez vraiment plus de 99 postes merci de prévenir BRALEZO.");
                        return false;
                    }
                    if (System.Windows.Forms.MessageBox.Show("Attention , vous ne devez pas entrer un numéro de poste supérieur à 20 si des Bls sont émis depuis ce poste sinon cela ne fonctionnera pas !\nSi vous avez vraiment plus de 20 postes merci de prévenir BRALEZO.\nÊtes vous sur(e) de vouloir conitnuer ? ", "CONFIRMATIOn", MessageBoxButtons.YesNo) == DialogResult.No)
                    { return false; }
                }
                // The text is parsed again here, and these values are the ones stored.
                ClB.AjouterParam("@poste", Convert.ToInt16(poste_textBox3.Text));
                ClB.AjouterParam("@agence", Convert.ToInt16(agence_textBox2.Text));
                ClB.AjouterParam("@licence", licence_textBox1.Text.Trim());

                ClB.AjouterParam("@c_description", descrTextBox1.Text.Trim());

                // Keeps one row per (poste, agence) pair. A new row starts with every number at 0
                // and every signature empty. An existing row only has its licence and description
                // replaced, so its numbers and signatures stay as they were.
                ClB.Cmd.CommandText = "if not exists (select c_poste from compteur where c_poste=@poste and c_agence=@agence)" +
         " insert into compteur (c_poste,c_agence,c_licence,c_num_ticket,c_signature_ticket,c_num_vente,c_signature_vente" +
         ",c_description " +
         ",c_num_reglement,c_signature_reglement,c_num_encaissement,c_signature_encaissement " +
         " )" +
         " values (@poste,@agence,@licence,0,'',0,'',@c_description " +
         " ,0,'',0,'' " +
         " )" +
                         " else " +
         " update compteur set c_licence=@licence " +
                            ",c_description =@c_description " +
                            " where c_poste=@poste and c_agence=@agence ";

                ClB.Cmd.ExecuteNonQuery();
                // The commit must come before Close, or the write is not kept.
                ClB.Trans.Commit();
                ClB.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement effectué avec succès!");
                Raz();
                return true;
            }
            catch (System.Data.Common.DbException e)
            {
                // Rolls back only when a transaction was started, then logs the database error.
                if (ClB.Trans != null) ClB.Trans.Rollback();
                ClB.Cmd.Connection.Close();
                ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            {
                // Runs on every exit, including the early returns after the message boxes, so the
                // connection is always closed.
                ClB.Cmd.Connection.Close();
            }
        }
        #endregion

        #region Evenements

        /// <summary>
        /// Ctrl+N calls Nvo and Ctrl+S saves. Any exception is logged rather than left to escape
        /// the handler.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {
                    if (e.KeyCode == Keys.N) { Nvo(); }
                    else if (e.KeyCode == Keys.S) { this.Enregistrer(); }

                }
            }
            catch (Exception q)
            {
                ClassErreur.Erreur(q.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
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

        private void FormCompteur_Load(object sender, EventArgs e)
        {
            Raz();
        }

        /// <summary>
        /// The OK button in the entry panel saves with the same path as Ctrl+S.
        /// </summary>
        private void Ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        /// <summary>
        /// Only fills the licence box. Nothing is stored until OK is pressed.
        /// </summary>
        private void IdposteultraButton1_Click(object sender, EventArgs e)
        {
            try
            {
                licence_textBox1.Text = IDMachine.Recup_MachineGuid();
            }
            catch (Exception q)
            {
                ClassErreur.Erreur(q.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }


        #endregion

        /// <summary>
        /// Frees the designer components container, which owns the two binding sources, then lets
        /// the base Form dispose its controls.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCompteur));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("compteur", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("c_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("c_agence");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("c_poste");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("c_licence");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("c_num_ticket");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("c_signature_ticket");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("c_num_vente");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("c_signature_vente");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("c_num_reglement");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("c_signature_reglement");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("c_num_encaissement");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("c_signature_encaissement");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("c_description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("c_date_connexion");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.nvo_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.enr_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.compteurBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.descrTextBox1 = new System.Windows.Forms.TextBox();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.idposteultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.poste_textBox3 = new System.Windows.Forms.TextBox();
            this.agence_textBox2 = new System.Windows.Forms.TextBox();
            this.licence_textBox1 = new System.Windows.Forms.TextBox();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ok_date_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.dataSetdroitsaccesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet_droits_acces = new BraleZo.GestionCommerciale.datasets.DataSet_droits_acces();
            this.compteurTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_droits_accesTableAdapters.compteurTableAdapter();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.compteurBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetdroitsaccesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_droits_acces)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nvo_toolStripButton,
            this.enr_toolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.toolStrip1.Size = new System.Drawing.Size(984, 25);
            this.toolStrip1.TabIndex = 61;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.Visible = false;
            // 
            // nvo_toolStripButton
            // 
            this.nvo_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("nvo_toolStripButton.Image")));
            this.nvo_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.nvo_toolStripButton.Name = "nvo_toolStripButton";
            this.nvo_toolStripButton.Size = new System.Drawing.Size(184, 22);
            this.nvo_toolStripButton.Text = "Nouveau Poste (ctrl+N)";
            this.nvo_toolStripButton.ToolTipText = "Nouveau";
            // 
            // enr_toolStripButton
            // 
            this.enr_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton.Image")));
            this.enr_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton.Name = "enr_toolStripButton";
            this.enr_toolStripButton.Size = new System.Drawing.Size(152, 22);
            this.enr_toolStripButton.Text = "Enregistrer (ctrl+S)";
            // 
            // ultraGroupBox2
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            appearance1.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance1;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 115);
            this.ultraGroupBox2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(984, 347);
            this.ultraGroupBox2.TabIndex = 62;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.DataSource = this.compteurBindingSource;
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.BackColor2 = System.Drawing.Color.Transparent;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.BorderColor2 = System.Drawing.Color.White;
            appearance2.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance2;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn1.Header.Caption = "Id";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn2.Header.Caption = "Agence";
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn3.Header.Caption = "Poste";
            ultraGridColumn3.Header.VisiblePosition = 1;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn4.Header.Caption = "Licence";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn5.Header.Caption = "N° ticket";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn6.Header.Caption = "Signature Ticket";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn7.Header.Caption = "N° Vente";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn8.Header.Caption = "Signature vente";
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.Caption = "Description";
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn15.Format = "dd/MM/yy HH:mm";
            ultraGridColumn15.Header.Caption = "Date connexion";
            ultraGridColumn15.Header.VisiblePosition = 13;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn15});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance3;
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance4.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.Color.White;
            appearance4.TextHAlignAsString = "Left";
            appearance4.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance4;
            appearance5.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance5;
            appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance10.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance10;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance11.BackColor = System.Drawing.Color.Orange;
            appearance11.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalForward;
            appearance11.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance11;
            this.ultraGrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Dashed;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.Location = new System.Drawing.Point(9, 12);
            this.ultraGrid.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(966, 323);
            this.ultraGrid.TabIndex = 49;
            // 
            // compteurBindingSource
            // 
            this.compteurBindingSource.DataSource = this.dataSetdroitsaccesBindingSource;
            this.compteurBindingSource.DataMember = "compteur";
            // 
            // ultraGroupBox5
            // 
            this.ultraGroupBox5.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            appearance12.BackColor = System.Drawing.Color.White;
            appearance12.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            appearance12.BorderColor = System.Drawing.Color.White;
            appearance12.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox5.ContentAreaAppearance = appearance12;
            this.ultraGroupBox5.Controls.Add(this.descrTextBox1);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox5.Controls.Add(this.idposteultraButton1);
            this.ultraGroupBox5.Controls.Add(this.poste_textBox3);
            this.ultraGroupBox5.Controls.Add(this.agence_textBox2);
            this.ultraGroupBox5.Controls.Add(this.licence_textBox1);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox5.Controls.Add(this.ok_date_ultraButton1);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance13.BackColor = System.Drawing.Color.White;
            appearance13.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.GlassBottom;
            appearance13.BorderColor = System.Drawing.Color.White;
            appearance13.BorderColor2 = System.Drawing.Color.White;
            appearance13.FontData.BoldAsString = "True";
            this.ultraGroupBox5.HeaderAppearance = appearance13;
            this.ultraGroupBox5.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Dashed;
            this.ultraGroupBox5.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopLeft;
            this.ultraGroupBox5.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(984, 115);
            this.ultraGroupBox5.TabIndex = 63;
            this.ultraGroupBox5.Text = " AJOUTER UN POSTE";
            this.ultraGroupBox5.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // descrTextBox1
            // 
            this.descrTextBox1.Location = new System.Drawing.Point(339, 80);
            this.descrTextBox1.MaxLength = 50;
            this.descrTextBox1.Name = "descrTextBox1";
            this.descrTextBox1.Size = new System.Drawing.Size(421, 27);
            this.descrTextBox1.TabIndex = 14;
            // 
            // ultraLabel5
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel5.Appearance = appearance14;
            this.ultraLabel5.Location = new System.Drawing.Point(233, 80);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(110, 23);
            this.ultraLabel5.TabIndex = 13;
            this.ultraLabel5.Text = "Description :";
            // 
            // ultraLabel4
            // 
            appearance15.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Appearance = appearance15;
            this.ultraLabel4.Location = new System.Drawing.Point(774, 70);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(198, 39);
            this.ultraLabel4.TabIndex = 12;
            this.ultraLabel4.Text = "Permet de créer ou de mettre à jour une licence";
            // 
            // idposteultraButton1
            // 
            this.idposteultraButton1.Location = new System.Drawing.Point(6, 80);
            this.idposteultraButton1.Name = "idposteultraButton1";
            this.idposteultraButton1.Size = new System.Drawing.Size(207, 29);
            this.idposteultraButton1.TabIndex = 11;
            this.idposteultraButton1.Text = "ID POSTE LICENCE";
            this.idposteultraButton1.Click += new System.EventHandler(this.IdposteultraButton1_Click);
            // 
            // poste_textBox3
            // 
            this.poste_textBox3.Location = new System.Drawing.Point(70, 37);
            this.poste_textBox3.MaxLength = 2;
            this.poste_textBox3.Name = "poste_textBox3";
            this.poste_textBox3.Size = new System.Drawing.Size(45, 27);
            this.poste_textBox3.TabIndex = 10;
            // 
            // agence_textBox2
            // 
            this.agence_textBox2.Location = new System.Drawing.Point(202, 37);
            this.agence_textBox2.MaxLength = 2;
            this.agence_textBox2.Name = "agence_textBox2";
            this.agence_textBox2.Size = new System.Drawing.Size(45, 27);
            this.agence_textBox2.TabIndex = 9;
            // 
            // licence_textBox1
            // 
            this.licence_textBox1.Location = new System.Drawing.Point(339, 37);
            this.licence_textBox1.MaxLength = 40;
            this.licence_textBox1.Name = "licence_textBox1";
            this.licence_textBox1.Size = new System.Drawing.Size(421, 27);
            this.licence_textBox1.TabIndex = 8;
            // 
            // ultraLabel2
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance16;
            this.ultraLabel2.Location = new System.Drawing.Point(261, 40);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(82, 23);
            this.ultraLabel2.TabIndex = 7;
            this.ultraLabel2.Text = "Licence :";
            // 
            // ultraLabel1
            // 
            appearance17.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance17;
            this.ultraLabel1.Location = new System.Drawing.Point(130, 40);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(75, 23);
            this.ultraLabel1.TabIndex = 6;
            this.ultraLabel1.Text = "Agence :";
            // 
            // ok_date_ultraButton1
            // 
            this.ok_date_ultraButton1.Location = new System.Drawing.Point(803, 36);
            this.ok_date_ultraButton1.Name = "ok_date_ultraButton1";
            this.ok_date_ultraButton1.Size = new System.Drawing.Size(96, 29);
            this.ok_date_ultraButton1.TabIndex = 5;
            this.ok_date_ultraButton1.Text = "OK";
            this.ok_date_ultraButton1.Click += new System.EventHandler(this.Ok_date_ultraButton1_Click);
            // 
            // ultraLabel3
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance18;
            this.ultraLabel3.Location = new System.Drawing.Point(12, 40);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(62, 23);
            this.ultraLabel3.TabIndex = 0;
            this.ultraLabel3.Text = "Poste :";
            // 
            // dataSetdroitsaccesBindingSource
            // 
            this.dataSetdroitsaccesBindingSource.DataSource = this.dataSet_droits_acces;
            this.dataSetdroitsaccesBindingSource.Position = 0;
            // 
            // dataSet_droits_acces
            // 
            this.dataSet_droits_acces.DataSetName = "DataSet_droits_acces";
            this.dataSet_droits_acces.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // compteurTableAdapter
            // 
            this.compteurTableAdapter.ClearBeforeFill = true;
            // 
            // FormCompteur
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(984, 462);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox5);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "FormCompteur";
            this.ShowInTaskbar = false;
            this.Text = "COMPTEURS / LICENCES";
            this.Load += new System.EventHandler(this.FormCompteur_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.compteurBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            this.ultraGroupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetdroitsaccesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_droits_acces)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}

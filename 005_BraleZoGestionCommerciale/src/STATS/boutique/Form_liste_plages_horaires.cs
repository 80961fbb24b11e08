/*
 * Lists the stored time-range sets in a grid and saves a new set from the rows of a grid the
 * caller passes in. On load, raz fills the parent table and its detail table into dataSet_stats,
 * which the form's grid shows as parent rows with child detail rows. Clicking Valider runs
 * enregistrer_nvo inside one database transaction. It takes the next id as max plus one, inserts
 * one parent row with the typed label, then inserts one detail row per caller-grid row under that
 * id, and commits.
 */
using Infragistics.Win.UltraWinGrid;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;

namespace BraleZo.GestionCommerciale.STATS.boutique
{
    public class Form_liste_plages_horaires : Form
    {
        /// <summary>
        /// Caller's grid, read only by enregistrer_nvo; each row must have "heure" and "min" cells.
        /// </summary>
        private UltraGrid _grid;
        public int _plage_id;
        private IContainer components;
        private ToolStrip toolStrip1;
        protected internal ToolStripButton nvo_toolStripButton;
        protected internal ToolStripButton enr_toolStripButton;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private UltraGrid ultraGrid;
        private BraleZo.GestionCommerciale.datasets.DataSet_stats dataSet_stats;
        private BindingSource plagesstathorairesBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_statsTableAdapters.plages_stat_horairesTableAdapter plages_stat_horairesTableAdapter;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor lib_ultraTextEditor1;
        public Infragistics.Win.Misc.UltraButton valid_ultraButton1;
        /// <summary>
        /// Created here rather than in InitializeComponent; raz uses it to fill the detail table.
        /// </summary>
        private BraleZo.GestionCommerciale.datasets.DataSet_statsTableAdapters.plages_stat_horaires_detailTableAdapter plages_stat_horaires_detailTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_statsTableAdapters.plages_stat_horaires_detailTableAdapter();

        /// <summary>
        /// Keeps the caller's grid reference; colours are applied after InitializeComponent so the
        /// controls already exist.
        /// </summary>
        public Form_liste_plages_horaires(ref UltraGrid grid)
        {
            this.InitializeComponent();
            Class_var.Appliquer_couleur(this);
            this._grid = grid;
        }

        /// <summary>
        /// Reloads both tables; a failure is reported and the form stays open with whatever data it
        /// had.
        /// </summary>
        private void raz()
        {
            try
            {
                this.plages_stat_horairesTableAdapter.Fill(this.dataSet_stats.plages_stat_horaires);
                this.plages_stat_horaires_detailTableAdapter.Fill(this.dataSet_stats.plages_stat_horaires_detail);
            }
            catch (Exception exception)
            {
                ClassErreur.Erreur(exception.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        /// <summary>
        /// Returns true only after the commit; every failure path returns false.
        /// </summary>
        private bool enregistrer_nvo()
        {
            ClassBD classBd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                classBd.Cmd.Connection.Open();
                classBd.Trans = classBd.Cmd.Connection.BeginTransaction();
                classBd.Cmd.Transaction = classBd.Trans;
                ClassBD.ChargerUtilCour(classBd, Class_user._id);

                // A blank or whitespace-only label stops here before any insert, and the finally
                // block closes the connection.
                if (lib_ultraTextEditor1.Text.Trim() == "")
                {
                    MessageBox.Show("Vous devez taper un libellé !");
                    lib_ultraTextEditor1.Focus();
                    return false;
                }
                // These four parameters are added once and shared by both insert statements; @id,
                // @heure and @min are set further down.
                classBd.AjouterParam("@lib", lib_ultraTextEditor1.Text.Trim());
                classBd.AjouterParam("@id", DBNull.Value);
                classBd.AjouterParam("@heure", DBNull.Value);
                classBd.AjouterParam("@min", DBNull.Value);

                //Ajouter le parent
                classBd.Cmd.CommandText = "select case when max(psh_id) is null then 0 else max(psh_id) end  from plages_stat_horaires";
                // An empty table gives 0 from the CASE, so the first id is 1; with a current max
                // of 4 the new id is 5.
                int idPlage = Convert.ToInt32(classBd.Cmd.ExecuteScalar()) + 1;
                classBd.Cmd.Parameters["@id"].Value = idPlage;

                classBd.Cmd.CommandText = " insert into plages_stat_horaires(psh_id,psh_libelle) values (@id,@lib)";
                classBd.Cmd.ExecuteNonQuery();
                classBd.Cmd.CommandText =
                    "insert into plages_stat_horaires_detail (pshd_id,pshd_heure,pshd_min) " +
                    " values (@id,@heure,@min)";
                // @id stays fixed, so every detail row links to the new parent; an empty caller
                // grid inserts only the parent row.
                foreach (UltraGridRow row in _grid.Rows)
                {
                    classBd.Cmd.Parameters["@heure"].Value = Convert.ToInt16(row.Cells["heure"].Value);
                    classBd.Cmd.Parameters["@min"].Value = Convert.ToInt16(row.Cells["min"].Value);
          
                    classBd.Cmd.ExecuteNonQuery();
                }
                classBd.Trans.Commit();
                classBd.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement nouvelles plages : " + lib_ultraTextEditor1.Text.Trim() +
                                " effectué avec succès !");
                return true;
            }
            catch (System.Data.Common.DbException exception)
            {
                // Database errors undo both the parent and any detail inserts made so far.
                if (classBd.Trans != null)
                    classBd.Trans.Rollback();
                classBd.Cmd.Connection.Close();
                ClassErreur.Erreur(exception.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            catch (Exception exception)
            {
                ClassErreur.Erreur(exception.ToString(), Class_societe._nom_courant + " v." + Program.maj);
                return false;
            }
            finally
            {
                // Runs on every path, including the early return for an empty label.
                classBd.Cmd.Connection.Close();
            }
        }

        private void Form_liste_plages_horaires_Load(object sender, EventArgs e)
        {
            this.raz();
        }

        private void valid_ultraButton1_Click(object sender, EventArgs e)
        {
            // The boolean result is not used, and raz is not called here, so the list is reloaded
            // only by the form's Load handler.
            this.enregistrer_nvo();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid binds to the parent table through the binding source; the second band, keyed by
        /// the relation name, shows each parent's detail rows.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_liste_plages_horaires));
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("plages_stat_horaires", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("psh_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("psh_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("plage_stath_detail_ref_pages_stats");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("plage_stath_detail_ref_pages_stats", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pshd_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("psh_heure");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("psh_min");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.nvo_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.enr_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dataSet_stats = new BraleZo.GestionCommerciale.datasets.DataSet_stats();
            this.plagesstathorairesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.plages_stat_horairesTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_statsTableAdapters.plages_stat_horairesTableAdapter();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.lib_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.valid_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_stats)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plagesstathorairesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lib_ultraTextEditor1)).BeginInit();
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
            this.toolStrip1.Size = new System.Drawing.Size(558, 25);
            this.toolStrip1.TabIndex = 61;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // nvo_toolStripButton
            // 
            this.nvo_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("nvo_toolStripButton.Image")));
            this.nvo_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.nvo_toolStripButton.Name = "nvo_toolStripButton";
            this.nvo_toolStripButton.Size = new System.Drawing.Size(182, 22);
            this.nvo_toolStripButton.Text = "Nouveau Client (ctrl+N)";
            this.nvo_toolStripButton.ToolTipText = "Nouvel Article";
            this.nvo_toolStripButton.Visible = false;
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
            // ultraGroupBox4
            // 
            appearance7.BackColor = System.Drawing.Color.White;
            appearance7.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance7.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance7;
            this.ultraGroupBox4.Controls.Add(this.valid_ultraButton1);
            this.ultraGroupBox4.Controls.Add(this.lib_ultraTextEditor1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox4.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(558, 47);
            this.ultraGroupBox4.TabIndex = 62;
            // 
            // ultraGroupBox2
            // 
            appearance8.BackColor = System.Drawing.Color.White;
            appearance8.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance8.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance8;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 72);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(558, 445);
            this.ultraGroupBox2.TabIndex = 63;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.DataSource = this.plagesstathorairesBindingSource;
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.BackColor2 = System.Drawing.Color.Transparent;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance9.BorderColor = System.Drawing.Color.White;
            appearance9.BorderColor2 = System.Drawing.Color.White;
            appearance9.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance9;
            ultraGridColumn1.Header.Caption = "Id";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn29.Header.Caption = "LIBELLE";
            ultraGridColumn29.Header.VisiblePosition = 1;
            ultraGridColumn29.Width = 265;
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn29,
            ultraGridColumn2});
            ultraGridColumn3.Header.VisiblePosition = 0;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn31.Header.Caption = "HEURE";
            ultraGridColumn31.Header.VisiblePosition = 1;
            ultraGridColumn31.Width = 80;
            ultraGridColumn32.Header.Caption = "MIN";
            ultraGridColumn32.Header.VisiblePosition = 2;
            ultraGridColumn32.Width = 80;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn3,
            ultraGridColumn31,
            ultraGridColumn32});
            ultraGridBand2.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance1;
            this.ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.ForeColor = System.Drawing.Color.White;
            appearance2.TextHAlignAsString = "Left";
            appearance2.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance2;
            appearance3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance3;
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance4.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance4;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance5;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(546, 429);
            this.ultraGrid.TabIndex = 49;
            // 
            // dataSet_stats
            // 
            this.dataSet_stats.DataSetName = "DataSet_stats";
            this.dataSet_stats.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // plagesstathorairesBindingSource
            // 
            this.plagesstathorairesBindingSource.DataMember = "plages_stat_horaires";
            this.plagesstathorairesBindingSource.DataSource = this.dataSet_stats;
            // 
            // plages_stat_horairesTableAdapter
            // 
            this.plages_stat_horairesTableAdapter.ClearBeforeFill = true;
            // 
            // ultraLabel1
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance6;
            this.ultraLabel1.Location = new System.Drawing.Point(12, 13);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(149, 23);
            this.ultraLabel1.TabIndex = 49;
            this.ultraLabel1.Text = "Nouvelles plages :";
            // 
            // lib_ultraTextEditor1
            // 
            this.lib_ultraTextEditor1.Location = new System.Drawing.Point(154, 8);
            this.lib_ultraTextEditor1.MaxLength = 20;
            this.lib_ultraTextEditor1.Name = "lib_ultraTextEditor1";
            this.lib_ultraTextEditor1.Size = new System.Drawing.Size(233, 28);
            this.lib_ultraTextEditor1.TabIndex = 50;
            // 
            // valid_ultraButton1
            // 
            this.valid_ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance10.Image = resources.GetObject("appearance11.Image");
            appearance10.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.valid_ultraButton1.Appearance = appearance10;
            this.valid_ultraButton1.Location = new System.Drawing.Point(417, 8);
            this.valid_ultraButton1.Name = "valid_ultraButton1";
            this.valid_ultraButton1.Size = new System.Drawing.Size(116, 28);
            this.valid_ultraButton1.TabIndex = 51;
            this.valid_ultraButton1.Text = "Valider";
            this.valid_ultraButton1.Click += new System.EventHandler(this.valid_ultraButton1_Click);
            // 
            // Form_liste_plages_horaires
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(558, 517);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "Form_liste_plages_horaires";
            this.Text = "LISTE DES PLAGES HORAIRES";
            this.Load += new System.EventHandler(this.Form_liste_plages_horaires_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_stats)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plagesstathorairesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lib_ultraTextEditor1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

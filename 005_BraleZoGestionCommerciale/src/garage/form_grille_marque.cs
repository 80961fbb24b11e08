/*
 * Edits vehicle makes and their models in a two-level grid: band 0 shows veh_marque rows and band
 * 1, keyed by the veh_modele_ref_marque relation, shows the models under each make. On load, raz
 * fills both tables, expands the rows and selects the make id given to the constructor. Adding a
 * make or a model first calls Enregistrer, which writes both tables, reloads through raz and
 * reactivates the remembered make. _index_active_row is the state they share: row activation and
 * ajout_marque set it, and Enregistrer reads it. Every exception is caught and passed to
 * ClassErreur.Erreur.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;

#endregion

namespace BraleZo.GestionCommerciale.garage
{
    public class Form_grille_marque : Form
    {
        #region Variables

        /// <summary>
        /// Id of the make to select after each reload; when it is 0, as with the parameterless
        /// constructor, raz selects nothing because it requires a value above 0.
        /// </summary>
        private int _marque;
        /// <summary>
        /// Holds the vm_id of the last active make, not a row position; Enregistrer uses it to find
        /// that make again after the reload.
        /// </summary>
        private int _index_active_row;

        private IContainer components;
        private ToolStrip toolStrip1;
        private Panel panel1;
        private UltraGrid ultraGrid1;
        private datasets.gestion_comm gestion_comm;
        private BindingSource vehmarqueBindingSource;
        private datasets.gestion_commTableAdapters.veh_marqueTableAdapter veh_marqueTableAdapter;
        private datasets.gestion_commTableAdapters.veh_modeleTableAdapter veh_modeleTableAdapter1;
        private ToolStripButton nvo_marque_toolStripButton1;
        private ToolStripButton nvo_model_toolStripButton1;
        private ToolStripButton enr_toolStripButton1;
        private BindingSource vehmodelbindingSource;
        private ToolStripButton annuler_toolStripButton1;
        public UltraGroupBox ultraGroupBox2;

        #endregion

        #region Constructeurs

        /// <summary>
        ///     Initialisation du form
        /// </summary>
        public Form_grille_marque()
        {
            InitializeComponent();

            Class_var.Appliquer_couleur(this);
        }

        public Form_grille_marque(int marq_id)
        {
            InitializeComponent();

            Class_var.Appliquer_couleur(this);

            _marque = marq_id;
        }

        #endregion

        #region Méthodes internes

        /// <summary>
        ///     Raz, initialise le datagrid
        /// </summary>
        private void raz()
        {
            try
            {
                // Both adapters have ClearBeforeFill set, so each fill replaces the table contents
                // and drops unsaved edits, which is what annuler relies on.
                this.veh_marqueTableAdapter.Fill(this.gestion_comm.veh_marque);
                this.veh_modeleTableAdapter1.Fill(this.gestion_comm.veh_modele);

                // Expanding recursively shows each make's models without a click.
                ultraGrid1.Rows.ExpandAll(true);

                if (_marque > 0 && ligne_marque(_marque) != null)
                {
                    ultraGrid1.ActiveRow = ligne_marque(_marque);
                    ultraGrid1.ActiveRow.Selected = true;
                }
            }
            catch (Exception v_e)
            {
                ClassErreur.Erreur(v_e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Scans only the top-level make rows, skips DBNull ids and returns the first row whose
        /// vm_id matches, or null when none does.
        /// </summary>
        private UltraGridRow ligne_marque(int vm_id)
        {
            foreach (UltraGridRow ligne in ultraGrid1.Rows)
            {
                if (ligne.Cells["vm_id"].Value != DBNull.Value && Convert.ToInt32(ligne.Cells["vm_id"].Value) == vm_id)
                {
                    return ligne;
                }
            }
            return null;
        }

        /// <summary>
        ///     Trie les marques et les modèles
        /// </summary>
        private void chercher_marque()
        {
            try
            {
                // Clearing the filter first means the sort applies to every make.
                vehmarqueBindingSource.Filter = string.Empty;
                vehmarqueBindingSource.Sort = "vm_libelle";
                vehmodelbindingSource.Sort = "vmo_libelle";

            }
            catch (Exception v_e)
            {
                ClassErreur.Erreur(v_e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void ajout_marque()
        {
            try
            {
                // Saving first writes pending edits, because the reload in Enregistrer would
                // otherwise discard them.
                Enregistrer();

                ultraGrid1.DisplayLayout.Bands[0].AddNew();

                if (this.gestion_comm.veh_marque.Rows.Count > 0)
                {
                    // The new id is max(vm_id) + 1: with ids 3, 7 and 5, Select returns the row
                    // holding 7 and the new row gets 8; Convert.ToInt16 caps ids at 32767.
                    ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["vm_id"].Value =
                            Convert.ToInt16(this.gestion_comm.veh_marque.Select("vm_id>=max(vm_id)")[0]["vm_id"]) + 1;
                }
                else
                {
                    // An empty table starts numbering at 1.
                    ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["vm_id"].Value = 1;
                }

                ultraGrid1.Focus();

                // Remembering the new id lets the next Enregistrer reactivate this make once the
                // table is reloaded.
                _index_active_row = Convert.ToInt16(ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["vm_id"].Value);

                // Activating the label cell and entering edit mode sends the user's typing
                // straight into the name.
                ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["vm_libelle"].Activate();
                ultraGrid1.PerformAction(UltraGridAction.EnterEditMode);
            }
            catch (Exception v_e)
            {
                ClassErreur.Erreur(v_e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void ajout_modele()
        {
            try
            {
                Enregistrer();

                // Band 1 rows are children of make rows, so the new model is added relative to the
                // make the grid has active.
                UltraGridRow ligne = ultraGrid1.DisplayLayout.Bands[1].AddNew();

                if (this.gestion_comm.veh_modele.Rows.Count > 0)
                {
                    // Same max + 1 numbering as for makes, computed over the whole veh_modele
                    // table.
                    ligne.Cells["vmo_id"].Value = Convert.ToInt16(this.gestion_comm.veh_modele.Select("vmo_id>=max(vmo_id)")[0]["vmo_id"]) + 1;
                }
                else
                {
                    ligne.Cells["vmo_id"].Value = 1;
                }

                ultraGrid1.Focus();
                ligne.Cells["vmo_libelle"].Activate();
                ultraGrid1.PerformAction(UltraGridAction.EnterEditMode);
            }
            catch (Exception v_e)
            {
                ClassErreur.Erreur(v_e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Enregistrer()
        {
            try
            {
                // raz and the row activation below fire AfterRowActivate, which overwrites
                // _index_active_row, so the value is kept and restored.
                int v_index = _index_active_row;

                // Commits the cell being edited to the dataset; without it, the adapters would not
                // see the last change.
                ultraGrid1.UpdateData();
                // Makes are written before models, so a new make row exists in the database before
                // the models that refer to it.
                this.veh_marqueTableAdapter.Update(this.gestion_comm.veh_marque);
                this.veh_modeleTableAdapter1.Update(this.gestion_comm.veh_modele);

                raz();

                _index_active_row = v_index;

                // If the remembered make is no longer found, the grid keeps its current active
                // row.
                ultraGrid1.ActiveRow = ligne_marque(v_index) ?? ultraGrid1.ActiveRow;

            }
            catch (Exception v_e)
            {
                ClassErreur.Erreur(v_e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void annuler()
        {
            try
            {

                // Reloading both tables discards every change not yet written by Enregistrer.
                raz();
            }
            catch (Exception v_e)
            {
                ClassErreur.Erreur(v_e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        #endregion

        #region événements Form

        private void Form_grille_marque_Load(object sender, EventArgs e)
        {
            raz();
        }

        private void Form_grille_marque_KeyDown(object sender, KeyEventArgs e)
        {

            // KeyPreview is set on the form, so these shortcuts work even while the grid has
            // focus.
            if (e.KeyCode == Keys.S && e.Control)
            {
                Enregistrer();
            }
            else if (e.KeyCode == Keys.N && e.Control)
            {
                ajout_marque();
            }
            else if (e.KeyCode == Keys.M && e.Control)
            {
                ajout_modele();
            }
            else if (e.KeyCode == Keys.Z && e.Control)
            {
                annuler();
            }
        }

        #endregion

        #region événement UltraGrid

        private void ultraGrid1_AfterRowActivate(object sender, EventArgs e)
        {
            // Only make rows update the remembered id; activating a model leaves the last make in
            // place.
            if (ultraGrid1.ActiveRow.Band.Index == 0)
            {
                if (ultraGrid1.ActiveRow.Cells["vm_id"].Value != DBNull.Value)
                {
                    _index_active_row = Convert.ToInt16(ultraGrid1.ActiveRow.Cells["vm_id"].Value);
                }
            }

        }

        #endregion


        #region événements toolstrip

        private void enr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        #endregion


        private void nvo_model_toolStripButton1_Click(object sender, EventArgs e)
        {
            ajout_modele();
        }

        private void nvo_marque_toolStripButton1_Click(object sender, EventArgs e)
        {
            ajout_marque();
        }

        private void annuler_toolStripButton1_Click(object sender, EventArgs e)
        {
            annuler();
        }

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is bound to vehmarqueBindingSource over the gestion_comm dataset, with
        /// EnforceConstraints off; the id and vmo_marque columns are hidden and cannot be edited.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form_grille_marque));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            UltraGridBand ultraGridBand1 = new UltraGridBand("veh_marque", -1);
            UltraGridColumn ultraGridColumn1 = new UltraGridColumn("vm_id");
            UltraGridColumn ultraGridColumn2 = new UltraGridColumn("vm_libelle", -1, null, 0, SortIndicator.Ascending, false);
            UltraGridColumn ultraGridColumn3 = new UltraGridColumn("veh_modele_ref_marque");
            UltraGridBand ultraGridBand2 = new UltraGridBand("veh_modele_ref_marque", 0);
            UltraGridColumn ultraGridColumn4 = new UltraGridColumn("vmo_id");
            UltraGridColumn ultraGridColumn5 = new UltraGridColumn("vmo_libelle");
            UltraGridColumn ultraGridColumn6 = new UltraGridColumn("vmo_marque");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new ToolStrip();
            this.nvo_marque_toolStripButton1 = new ToolStripButton();
            this.nvo_model_toolStripButton1 = new ToolStripButton();
            this.enr_toolStripButton1 = new ToolStripButton();
            this.annuler_toolStripButton1 = new ToolStripButton();
            this.panel1 = new Panel();
            this.ultraGroupBox2 = new UltraGroupBox();
            this.ultraGrid1 = new UltraGrid();
            this.vehmarqueBindingSource = new BindingSource(this.components);
            this.gestion_comm = new datasets.gestion_comm();
            this.veh_marqueTableAdapter = new datasets.gestion_commTableAdapters.veh_marqueTableAdapter();
            this.veh_modeleTableAdapter1 = new datasets.gestion_commTableAdapters.veh_modeleTableAdapter();
            this.vehmodelbindingSource = new BindingSource(this.components);
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            ((ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((ISupportInitialize)(this.vehmarqueBindingSource)).BeginInit();
            ((ISupportInitialize)(this.gestion_comm)).BeginInit();
            ((ISupportInitialize)(this.vehmodelbindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new ToolStripItem[]
            {
                this.nvo_marque_toolStripButton1,
                this.nvo_model_toolStripButton1,
                this.enr_toolStripButton1,
                this.annuler_toolStripButton1
            });
            this.toolStrip1.Location = new Point(2, 2);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(648, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // nvo_marque_toolStripButton1
            // 
            this.nvo_marque_toolStripButton1.Image = ((Image)(resources.GetObject("nvo_marque_toolStripButton1.Image")));
            this.nvo_marque_toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.nvo_marque_toolStripButton1.Name = "nvo_marque_toolStripButton1";
            this.nvo_marque_toolStripButton1.Size = new Size(185, 22);
            this.nvo_marque_toolStripButton1.Text = "Ajouter une marque (ctrl+N)";
            this.nvo_marque_toolStripButton1.Click += new EventHandler(this.nvo_marque_toolStripButton1_Click);
            // 
            // nvo_model_toolStripButton1
            // 
            this.nvo_model_toolStripButton1.Image = ((Image)(resources.GetObject("nvo_model_toolStripButton1.Image")));
            this.nvo_model_toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.nvo_model_toolStripButton1.Name = "nvo_model_toolStripButton1";
            this.nvo_model_toolStripButton1.Size = new Size(178, 22);
            this.nvo_model_toolStripButton1.Text = "Ajouter un modèle (ctrl+M)";
            this.nvo_model_toolStripButton1.Click += new EventHandler(this.nvo_model_toolStripButton1_Click);
            // 
            // enr_toolStripButton1
            // 
            this.enr_toolStripButton1.Image = ((Image)(resources.GetObject("enr_toolStripButton1.Image")));
            this.enr_toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.enr_toolStripButton1.Name = "enr_toolStripButton1";
            this.enr_toolStripButton1.Size = new Size(132, 22);
            this.enr_toolStripButton1.Text = "Enregistrer (ctrl+S)";
            this.enr_toolStripButton1.Click += new EventHandler(this.enr_toolStripButton1_Click);
            // 
            // annuler_toolStripButton1
            // 
            this.annuler_toolStripButton1.Image = ((Image)(resources.GetObject("annuler_toolStripButton1.Image")));
            this.annuler_toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.annuler_toolStripButton1.Name = "annuler_toolStripButton1";
            this.annuler_toolStripButton1.Size = new Size(115, 22);
            this.annuler_toolStripButton1.Text = "Annuler (ctrl+Z)";
            this.annuler_toolStripButton1.Click += new EventHandler(this.annuler_toolStripButton1_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultraGroupBox2);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(2, 27);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(648, 45);
            this.panel1.TabIndex = 1;
            // 
            // ultraGroupBox2
            // 
            appearance1.BackColor = Color.White;
            appearance1.BackColor2 = Color.DodgerBlue;
            appearance1.BackGradientStyle = GradientStyle.BackwardDiagonal;
            appearance1.BorderColor = Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance1;
            this.ultraGroupBox2.Dock = DockStyle.Fill;
            this.ultraGroupBox2.Location = new Point(0, 0);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new Size(648, 45);
            this.ultraGroupBox2.TabIndex = 48;
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.DataSource = this.vehmarqueBindingSource;
            appearance2.BackColor = Color.White;
            appearance2.BackColor2 = Color.FromArgb(61, 149, 255);
            appearance2.BackGradientStyle = GradientStyle.BackwardDiagonal;
            appearance2.BorderColor = Color.White;
            appearance2.BorderColor2 = Color.White;
            this.ultraGrid1.DisplayLayout.Appearance = appearance2;
            ultraGridColumn1.CellActivation = Activation.NoEdit;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.AllowRowFiltering = DefaultableBoolean.True;
            ultraGridColumn2.Header.Caption = "Marque";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 249;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridBand1.Columns.AddRange(new object[]
            {
                ultraGridColumn1,
                ultraGridColumn2,
                ultraGridColumn3
            });
            ultraGridColumn4.AllowRowFiltering = DefaultableBoolean.True;
            ultraGridColumn4.CellActivation = Activation.NoEdit;
            ultraGridColumn4.Header.VisiblePosition = 0;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.Caption = "Modèle";
            ultraGridColumn5.Header.VisiblePosition = 1;
            ultraGridColumn5.Width = 249;
            ultraGridColumn6.CellActivation = Activation.NoEdit;
            ultraGridColumn6.Header.VisiblePosition = 2;
            ultraGridColumn6.Hidden = true;
            ultraGridBand2.Columns.AddRange(new object[]
            {
                ultraGridColumn4,
                ultraGridColumn5,
                ultraGridColumn6
            });
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ultraGrid1.DisplayLayout.BorderStyle = UIElementBorderStyle.Rounded1Etched;
            this.ultraGrid1.DisplayLayout.InterBandSpacing = 10;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance3.BackColor = Color.Transparent;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance3;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            appearance4.BackColor = Color.FromArgb(61, 149, 255);
            appearance4.BackColor2 = Color.FromArgb(1, 68, 208);
            appearance4.BackGradientStyle = GradientStyle.Vertical;
            appearance4.ForeColor = Color.White;
            appearance4.TextHAlignAsString = "Left";
            appearance4.ThemedElementAlpha = Alpha.Transparent;
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance4;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            appearance5.BackColor = Color.FromArgb(164, 203, 255);
            appearance5.BackColor2 = Color.Azure;
            appearance5.BackGradientStyle = GradientStyle.GlassTop50;
            appearance5.BorderColor = Color.FromArgb(1, 68, 208);
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance5;
            appearance6.BackColor = Color.FromArgb(61, 149, 255);
            appearance6.BackColor2 = Color.FromArgb(1, 68, 208);
            appearance6.BackGradientStyle = GradientStyle.Vertical;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance6;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance7.BackColor = Color.Orange;
            appearance7.BackColor2 = Color.FromArgb(255, 255, 192);
            appearance7.BackGradientStyle = GradientStyle.GlassTop50;
            appearance7.FontData.BoldAsString = "True";
            appearance7.ForeColor = Color.Black;
            this.ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance7;
            this.ultraGrid1.DisplayLayout.RowConnectorColor = Color.FromArgb(1, 68, 208);
            this.ultraGrid1.DisplayLayout.RowConnectorStyle = RowConnectorStyle.Solid;
            this.ultraGrid1.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToLastItem;
            this.ultraGrid1.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.ViewStyleBand = ViewStyleBand.Horizontal;
            this.ultraGrid1.Dock = DockStyle.Fill;
            this.ultraGrid1.Location = new Point(2, 72);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new Size(648, 592);
            this.ultraGrid1.TabIndex = 2;
            this.ultraGrid1.AfterRowActivate += new EventHandler(this.ultraGrid1_AfterRowActivate);
            // 
            // vehmarqueBindingSource
            // 
            this.vehmarqueBindingSource.DataMember = "veh_marque";
            this.vehmarqueBindingSource.DataSource = this.gestion_comm;
            // 
            // gestion_comm
            // 
            this.gestion_comm.DataSetName = "gestion_comm";
            this.gestion_comm.EnforceConstraints = false;
            this.gestion_comm.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // veh_marqueTableAdapter
            // 
            this.veh_marqueTableAdapter.ClearBeforeFill = true;
            // 
            // veh_modeleTableAdapter1
            // 
            this.veh_modeleTableAdapter1.ClearBeforeFill = true;
            // 
            // vehmodelbindingSource
            // 
            this.vehmodelbindingSource.DataMember = "veh_modele";
            this.vehmodelbindingSource.DataSource = this.gestion_comm;
            // 
            // Form_grille_marque
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(164, 203, 255);
            this.ClientSize = new Size(652, 666);
            this.Controls.Add(this.ultraGrid1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "Form_grille_marque";
            this.Padding = new Padding(2);
            this.Text = "MARQUES ET MODELES DE VEHICULES";
            this.Load += new EventHandler(this.Form_grille_marque_Load);
            this.KeyDown += new KeyEventHandler(this.Form_grille_marque_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            ((ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((ISupportInitialize)(this.vehmarqueBindingSource)).EndInit();
            ((ISupportInitialize)(this.gestion_comm)).EndInit();
            ((ISupportInitialize)(this.vehmodelbindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}

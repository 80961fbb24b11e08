/*
 * Lists, edits and saves the vehicle models that one article fits, in an Infragistics grid bound
 * to the prop_piece_auto_vehicule table. A caller sets the article through charger_article or the
 * art_id constructor. raz then reloads that article's rows, and attribuer_modele fills the
 * read-only marque and Modèle cells by looking up each row's model id in the veh_modele and
 * veh_marque tables of the shared Form_catalogue_veh instance. New rows get their model id from
 * that instance shown as a modal dialog. Enregistrer writes grid edits through the table adapter,
 * rebuilds the caller's dropdown button from the grid rows and sets DialogResult to OK.
 */
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.GestionCommerciale.garage;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;

namespace BraleZo.GestionCommerciale.stocks.piece_detachees
{
    public class Form_prop_piece_vehicule : Form
    {
        /// <summary>
        /// Article whose rows are loaded and saved; while it is zero, Enregistrer writes nothing to
        /// the database.
        /// </summary>
        private int _art_id;
        /// <summary>
        /// Button owned by the caller; remplir_button replaces its items, and a null value makes
        /// that step do nothing.
        /// </summary>
        private ToolStripDropDownButton _vehic_button;
        private IContainer components;
        private ToolStrip toolStrip1;
        public UltraGroupBox ultraGroupBox2;
        private UltraGrid ultraGrid;
        private ToolStripButton enr_toolStripButton1;
        private UltraLabel titre_ultraLabel1;
        private BraleZo.GestionCommerciale.datasets.garageDataset garageDataset;
        private BindingSource proppieceautovehiculeBindingSource;
        private BraleZo.GestionCommerciale.datasets.garageDatasetTableAdapters.prop_piece_auto_vehiculeTableAdapter prop_piece_auto_vehiculeTableAdapter;
        private ToolStripButton nvo_toolStripButton1;
        private ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// One instance is reused for every add and every lookup, so its garageDataset1 tables back
        /// attribuer_modele.
        /// </summary>
        private Form_catalogue_veh cata = new Form_catalogue_veh(false);
        /// <summary>
        /// When false, a user close hides the form instead of closing it, so the same instance can
        /// be shown again.
        /// </summary>
        private bool _close = true;

        /// <summary>
        /// Leaves _art_id at zero until charger_article supplies an article.
        /// </summary>
        public Form_prop_piece_vehicule(bool close)
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
            _close = close;
        }

        /// <summary>
        /// Sets the article and title only; _close keeps its default of true.
        /// </summary>
        public Form_prop_piece_vehicule(int art_id, string lib)
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
            _art_id = art_id;
            titre_ultraLabel1.Text = lib;
        }

        /// <summary>
        /// raz runs before remplir_button so the button's items come from the freshly loaded rows,
        /// not the previous article's.
        /// </summary>
        public void charger_article(int art_id, string lib, ref ToolStripDropDownButton vehic_button)
        {
            try
            {
                _vehic_button = vehic_button;
                _art_id = art_id;
                titre_ultraLabel1.Text = lib;
                raz();
                remplir_button();
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

      

        private void remplir_button()
        {
            try
            {
                if (_vehic_button != null)
                {
                    // Cleared first so repeated calls do not duplicate items; each item shows the
                    // Modèle text and carries the model id as an int Tag.
                    _vehic_button.DropDownItems.Clear();
                    foreach (UltraGridRow row in ultraGrid.Rows)
                    {
                        _vehic_button.DropDownItems.Add(row.Cells["Modèle"].Value.ToString());
                        _vehic_button.DropDownItems[_vehic_button.DropDownItems.Count - 1].Tag =
                            Convert.ToInt32(row.Cells["ppav_modele"].Value);
                    }
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void ajout_modele()
        {
            try
            {
                // The row is added before the dialog opens so its article id is already set; if
                // the dialog is not confirmed, the row is removed without a prompt.
                var newrow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newrow.Cells["ppav_art"].Value = _art_id;
                cata.TopMost = true;
                if (cata.ShowDialog() == DialogResult.OK)
                {
                    // Setting this column reaches ultraGrid_AfterCellUpdate, which fills the
                    // Marque and Modèle cells.
                    newrow.Cells["ppav_modele"].Value = cata._modele_sel;
                }
                else
                {
                    ultraGrid.Rows[newrow.Index].Delete(false);
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void raz()
        {
            try
            {
                // The catalogue is reset before the fill because the lookups below read its
                // tables.
                cata.raz();
                // ClearBeforeFill is true, so the rows of the previous article are replaced, not
                // merged.
                prop_piece_auto_vehiculeTableAdapter.FillBy(garageDataset.prop_piece_auto_vehicule, _art_id);
                foreach (UltraGridRow row in ultraGrid.Rows)
                {
                    attribuer_modele(row.Index);
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void attribuer_modele(int ligne)
        {
            try
            {
                // A row with no model id, such as a freshly added one, keeps blank display cells.
                if (ultraGrid.Rows[ligne].Cells["ppav_modele"].Value != null &&
                    ultraGrid.Rows[ligne].Cells["ppav_modele"].Value != DBNull.Value)
                {
                    // Indexing [0] throws when no model matches; the catch logs it and the row's
                    // cells stay as they were.
                    var r = cata.garageDataset1.veh_modele.Select("vmo_id=" +
                                                                  ultraGrid.Rows[ligne].Cells["ppav_modele"].Value
                                                                      .ToString())[0];
                    var modele = "";
                    // A non-blank vmo_modele names a parent model whose label is put in front: for
                    // model 12 with vmo_modele 5, the text is label of 5, a space, then label of
                    // 12.
                    if (r["vmo_modele"].ToString().Trim() != "")
                    {
                        modele = cata.garageDataset1.veh_modele.Select("vmo_id=" + r["vmo_modele"])[0]["vmo_libelle"] +
                                 " ";
                    }

                    modele += r["vmo_libelle"];
                    // The brand comes from the model row itself, not from the parent model.
                    var marque = cata.garageDataset1.veh_marque.Select("vm_id=" + r["vmo_marque"])[0]["vm_libelle"];
                    ultraGrid.Rows[ligne].Cells["marque"].Value = marque;
                    ultraGrid.Rows[ligne].Cells["Modèle"].Value = modele;
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Enregistrer()
        {
            try
            {
                // Without an article the database write is skipped, but the button is still
                // refreshed and the dialog still returns OK.
                if (_art_id != 0)
                {
                    // Commits a cell still in edit mode so the adapter sees it.
                    ultraGrid.UpdateData();
                    prop_piece_auto_vehiculeTableAdapter.Update(garageDataset.prop_piece_auto_vehicule);
                }

                remplir_button();
                DialogResult = DialogResult.OK;
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void enr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        private void Form_prop_piece_vehicule_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyPreview is set in InitializeComponent, so these shortcuts work even while the
                // grid has focus.
                if (e.KeyCode == Keys.S && e.Control)
                {
                    Enregistrer();
                }
                else if (e.KeyCode == Keys.N && e.Control)
                {
                    ajout_modele();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Form_prop_piece_vehicule_Load(object sender, EventArgs e)
        {
        }

        private void ultraGrid_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            try
            {
                // The grid's own prompt is replaced by a yes/no box; No cancels the deletion.
                e.DisplayPromptMsg = false;
                if (MessageBox.Show("Êtes vous sur de vouloir supprimer ce type de véhicule ? ", "SUPRESSION",
                        MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void ultraGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            try
            {
                // Only the model id column triggers a lookup, so typing an id under N° also
                // refreshes the names.
                if (e.Cell.Column.Key == "ppav_modele")
                {
                    attribuer_modele(e.Cell.Row.Index);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void nvo_toolStripButton1_Click(object sender, EventArgs e)
        {
            ajout_modele();
        }

        private void Form_prop_piece_vehicule_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // All three conditions are needed: only a user close with no result yet, on a form
                // built with close false, is turned into a hide, and Cancel is reported to the
                // caller.
                if (e.CloseReason == CloseReason.UserClosing && this.DialogResult == DialogResult.None && !_close)
                {
            
                    e.Cancel = true;
                    DialogResult = DialogResult.Cancel;
                    Hide();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns the binding source.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: ppav_art is hidden, ppav_modele is captioned N°, and the Marque and
        /// Modèle columns cannot be edited. The grid is bound through the binding source to
        /// garageDataset.prop_piece_auto_vehicule. The method also enables KeyPreview and wires the
        /// grid, toolbar, load, close and key handlers.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(Form_prop_piece_vehicule));
            var groupAppearance = new Infragistics.Win.Appearance();
            var gridAppearance = new Infragistics.Win.Appearance();
            var band = new UltraGridBand("prop_piece_auto_vehicule", -1);
            var colArt = new UltraGridColumn("ppav_art");
            var colModeleId = new UltraGridColumn("ppav_modele");
            var colMarque = new UltraGridColumn("marque", 0);
            var colModele = new UltraGridColumn("Modèle", 1);
            var cardAreaAppearance = new Infragistics.Win.Appearance();
            var headerAppearance = new Infragistics.Win.Appearance();
            var rowAppearance = new Infragistics.Win.Appearance();
            var rowSelectorAppearance = new Infragistics.Win.Appearance();
            var selectedRowAppearance = new Infragistics.Win.Appearance();
            var titreAppearance = new Infragistics.Win.Appearance();
            toolStrip1 = new ToolStrip();
            nvo_toolStripButton1 = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            enr_toolStripButton1 = new ToolStripButton();
            ultraGroupBox2 = new UltraGroupBox();
            ultraGrid = new UltraGrid();
            proppieceautovehiculeBindingSource = new BindingSource(components);
            garageDataset = new BraleZo.GestionCommerciale.datasets.garageDataset();
            titre_ultraLabel1 = new UltraLabel();
            prop_piece_auto_vehiculeTableAdapter = new BraleZo.GestionCommerciale.datasets.garageDatasetTableAdapters.prop_piece_auto_vehiculeTableAdapter();
            toolStrip1.SuspendLayout();
            ((ISupportInitialize)ultraGroupBox2).BeginInit();
            ultraGroupBox2.SuspendLayout();
            ((ISupportInitialize)ultraGrid).BeginInit();
            ((ISupportInitialize)proppieceautovehiculeBindingSource).BeginInit();
            ((ISupportInitialize)garageDataset).BeginInit();
            SuspendLayout();
            // toolStrip1
            toolStrip1.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            toolStrip1.Items.AddRange(new ToolStripItem[] { nvo_toolStripButton1, toolStripSeparator1, enr_toolStripButton1 });
            toolStrip1.Location = new Point(2, 37);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(676, 25);
            toolStrip1.TabIndex = 52;
            toolStrip1.Text = "toolStrip1";
            // nvo_toolStripButton1
            nvo_toolStripButton1.Image = (Image)resources.GetObject("nvo_toolStripButton1.Image");
            nvo_toolStripButton1.ImageTransparentColor = Color.Magenta;
            nvo_toolStripButton1.Name = "nvo_toolStripButton1";
            nvo_toolStripButton1.Size = new Size(184, 22);
            nvo_toolStripButton1.Text = "Ajouter modèle (ctrl+N)";
            nvo_toolStripButton1.Click += nvo_toolStripButton1_Click;
            // toolStripSeparator1
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(6, 25);
            // enr_toolStripButton1
            enr_toolStripButton1.Image = (Image)resources.GetObject("enr_toolStripButton1.Image");
            enr_toolStripButton1.ImageTransparentColor = Color.Magenta;
            enr_toolStripButton1.Name = "enr_toolStripButton1";
            enr_toolStripButton1.Size = new Size(152, 22);
            enr_toolStripButton1.Text = "Enregistrer (ctrl+S)";
            enr_toolStripButton1.Click += enr_toolStripButton1_Click;
            // ultraGroupBox2
            groupAppearance.BackColor = Color.White;
            groupAppearance.BackColor2 = Color.DodgerBlue;
            groupAppearance.BackGradientStyle = GradientStyle.ForwardDiagonal;
            groupAppearance.BorderColor = Color.White;
            ultraGroupBox2.ContentAreaAppearance = groupAppearance;
            ultraGroupBox2.Controls.Add(ultraGrid);
            ultraGroupBox2.Dock = DockStyle.Fill;
            ultraGroupBox2.Location = new Point(2, 62);
            ultraGroupBox2.Name = "ultraGroupBox2";
            ultraGroupBox2.Size = new Size(676, 503);
            ultraGroupBox2.TabIndex = 53;
            // ultraGrid
            ultraGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            ultraGrid.DataSource = proppieceautovehiculeBindingSource;
            gridAppearance.BackColor = Color.Transparent;
            gridAppearance.BackColor2 = Color.Transparent;
            gridAppearance.BackGradientStyle = GradientStyle.ForwardDiagonal;
            gridAppearance.BorderColor = Color.White;
            gridAppearance.BorderColor2 = Color.White;
            gridAppearance.BorderColor3DBase = Color.White;
            ultraGrid.DisplayLayout.Appearance = gridAppearance;
            colArt.Header.VisiblePosition = 0;
            colArt.Hidden = true;
            colModeleId.Header.Caption = "N°";
            colModeleId.Header.VisiblePosition = 1;
            colMarque.CellActivation = Activation.NoEdit;
            colMarque.Header.Caption = "Marque";
            colMarque.Header.VisiblePosition = 2;
            colModele.CellActivation = Activation.NoEdit;
            colModele.Header.VisiblePosition = 3;
            colModele.Width = 413;
            band.Columns.AddRange(new object[] { colArt, colModeleId, colMarque, colModele });
            ultraGrid.DisplayLayout.BandsSerializer.Add(band);
            ultraGrid.DisplayLayout.BorderStyle = UIElementBorderStyle.None;
            ultraGrid.DisplayLayout.InterBandSpacing = 10;
            cardAreaAppearance.BackColor = Color.Transparent;
            ultraGrid.DisplayLayout.Override.CardAreaAppearance = cardAreaAppearance;
            headerAppearance.BackColor = Color.FromArgb(61, 149, 255);
            headerAppearance.BackColor2 = Color.FromArgb(1, 68, 208);
            headerAppearance.BackGradientStyle = GradientStyle.Vertical;
            headerAppearance.ForeColor = Color.White;
            headerAppearance.TextHAlignAsString = "Left";
            headerAppearance.ThemedElementAlpha = Alpha.Transparent;
            ultraGrid.DisplayLayout.Override.HeaderAppearance = headerAppearance;
            rowAppearance.BorderColor = Color.FromArgb(1, 68, 208);
            ultraGrid.DisplayLayout.Override.RowAppearance = rowAppearance;
            rowSelectorAppearance.BackColor = Color.FromArgb(61, 149, 255);
            rowSelectorAppearance.BackColor2 = Color.FromArgb(1, 68, 208);
            rowSelectorAppearance.BackGradientStyle = GradientStyle.Vertical;
            ultraGrid.DisplayLayout.Override.RowSelectorAppearance = rowSelectorAppearance;
            ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            selectedRowAppearance.BackColor = Color.FromArgb(129, 169, 226);
            selectedRowAppearance.BackColor2 = Color.FromArgb(221, 235, 254);
            selectedRowAppearance.BackGradientStyle = GradientStyle.Vertical;
            selectedRowAppearance.ForeColor = Color.Black;
            ultraGrid.DisplayLayout.Override.SelectedRowAppearance = selectedRowAppearance;
            ultraGrid.DisplayLayout.RowConnectorColor = Color.FromArgb(1, 68, 208);
            ultraGrid.DisplayLayout.RowConnectorStyle = RowConnectorStyle.Solid;
            ultraGrid.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            ultraGrid.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
            ultraGrid.Location = new Point(6, 8);
            ultraGrid.Name = "ultraGrid";
            ultraGrid.Size = new Size(664, 487);
            ultraGrid.TabIndex = 49;
            ultraGrid.AfterCellUpdate += ultraGrid_AfterCellUpdate;
            ultraGrid.BeforeRowsDeleted += ultraGrid_BeforeRowsDeleted;
            // proppieceautovehiculeBindingSource
            proppieceautovehiculeBindingSource.DataMember = "prop_piece_auto_vehicule";
            proppieceautovehiculeBindingSource.DataSource = garageDataset;
            // garageDataset
            garageDataset.DataSetName = "garageDataset";
            garageDataset.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // titre_ultraLabel1
            titreAppearance.BackColor = Color.Navy;
            titreAppearance.BackColor2 = Color.DodgerBlue;
            titreAppearance.BackGradientStyle = GradientStyle.GlassTop37Bright;
            titreAppearance.ForeColor = Color.White;
            titreAppearance.TextVAlignAsString = "Middle";
            titre_ultraLabel1.Appearance = titreAppearance;
            titre_ultraLabel1.Dock = DockStyle.Top;
            titre_ultraLabel1.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            titre_ultraLabel1.Location = new Point(2, 2);
            titre_ultraLabel1.Name = "titre_ultraLabel1";
            titre_ultraLabel1.Size = new Size(676, 35);
            titre_ultraLabel1.TabIndex = 54;
            // prop_piece_auto_vehiculeTableAdapter
            prop_piece_auto_vehiculeTableAdapter.ClearBeforeFill = true;
            // Form_prop_piece_vehicule
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(164, 203, 255);
            ClientSize = new Size(680, 567);
            Controls.Add(ultraGroupBox2);
            Controls.Add(toolStrip1);
            Controls.Add(titre_ultraLabel1);
            Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            KeyPreview = true;
            Margin = new Padding(4, 5, 4, 5);
            Name = "Form_prop_piece_vehicule";
            Padding = new Padding(2);
            Text = "ADAPTABILITE DE LA PIECE AUX VEHICULES";
            Load += Form_prop_piece_vehicule_Load;
            FormClosing += Form_prop_piece_vehicule_FormClosing;
            KeyDown += Form_prop_piece_vehicule_KeyDown;
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ((ISupportInitialize)ultraGroupBox2).EndInit();
            ultraGroupBox2.ResumeLayout(false);
            ((ISupportInitialize)ultraGrid).EndInit();
            ((ISupportInitialize)proppieceautovehiculeBindingSource).EndInit();
            ((ISupportInitialize)garageDataset).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}

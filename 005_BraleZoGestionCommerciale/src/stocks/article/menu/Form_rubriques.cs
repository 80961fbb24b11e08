/*
 * Lists the menu headings from the rubrique_menu_general table in a grid. From there the user can
 * add and save headings, open a linked form for the selected heading, or pick one by
 * double-clicking it. Loading fills the dataset and records the highest rmg_id. New rows take
 * their id from that counter. Saving commits grid edits and sends the table back through the table
 * adapter. Each action catches its own exceptions and passes them to ClassErreur with the company
 * name and version.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;


namespace BraleZo.GestionCommerciale.stocks.article.menu
{
    public class Form_rubriques : Form
    {
        /// <summary>
        /// Highest rmg_id found at load, raised by one for each new row; ids from rows added
        /// elsewhere after load are not counted.
        /// </summary>
        private int _id_max;
        /// <summary>
        /// Filled by selectionner for the caller to read once the form returns OK.
        /// </summary>
        public string _rub_lib = "";
        public int _rub_id;
        /// <summary>
        /// Stays at its previous value (0 at first) when the selected row's order cell is blank.
        /// </summary>
        public int _rub_ordre;

        private System.ComponentModel.IContainer components;
        private ToolStrip toolStrip1;
        protected internal ToolStripButton nvo_toolStripButton;
        protected internal ToolStripButton enr_toolStripButton;
        public UltraGroupBox ultraGroupBox2;
        private UltraGrid ultraGrid;
        private BraleZo.GestionCommerciale.datasets.DataSet_menus dataSet_menus;
        private BindingSource rubriquemenugeneralBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_menusTableAdapters.rubrique_menu_generalTableAdapter rubrique_menu_generalTableAdapter;
        private ToolStripButton ajout_toolStripButton1;

        public Form_rubriques()
        {
            InitializeComponent();
            // Runs after InitializeComponent so that the controls exist when the colours are
            // applied.
            Utilisateur.Class_var.Appliquer_couleur(this);
        }

        private void raz()
        {
            try
            {
                rubrique_menu_generalTableAdapter.Fill(dataSet_menus.rubrique_menu_general);

                // An empty table leaves _id_max unchanged (0 on first load), so the first new row
                // gets id 1.
                if (dataSet_menus.rubrique_menu_general.Rows.Count > 0)
                {
                    // The filter returns the row or rows holding the largest id and the first is
                    // taken; ids 1, 4, 7 give 7.
                    _id_max = Convert.ToInt32(dataSet_menus.rubrique_menu_general.Select("rmg_id>=max(rmg_id)")[0]["rmg_id"]);
                }
            }
            catch (Exception es)
            {
                ClassErreur.Erreur(es.ToString(), Class_societe._nom_courant+" v."+Class_societe._version);
            }
        }

        private void Nvo()
        {
            try
            {
                // The grid starts in RowSelect mode, which blocks typing in cells; switching to
                // Default lets the new row be edited, and the setting stays on afterwards.
                ultraGrid.DisplayLayout.Override.CellClickAction = CellClickAction.Default;

                var new_row = ultraGrid.DisplayLayout.Bands[0].AddNew();

                _id_max++;

                
                // With _id_max at 7, the new row is given id 8.
                new_row.Cells["rmg_id"].Value = _id_max;
                
            }
            catch (Exception es)
            {
                ClassErreur.Erreur(es.ToString(), Class_societe._nom_courant + " v." + Class_societe._version);
            }
        }

        private void ajout_fam_art()
        {
            try
            {


                // The row must be both active and selected; an active row that is not selected
                // gets the message instead.
                if (ultraGrid.ActiveRow != null && ultraGrid.ActiveRow.Selected)
                {
                    var fro = new Form_prod_fam_rub(Convert.ToInt32(ultraGrid.ActiveRow.Cells["rmg_id"].Value), ultraGrid.ActiveRow.Cells["rmg_libelle"].Text);

                    // The form opens as a sibling MDI child only when this form is itself an MDI
                    // child.
                    if (MdiParent != null)
                    {
                        fro.MdiParent = MdiParent;
                    }

                    fro.Show();
                }
                else
                {
                    MessageBox.Show("Vous devez d'abord sélectionner une rubrique !");
                }
            }
            catch (Exception es)
            {
                ClassErreur.Erreur(es.ToString(), Class_societe._nom_courant + " v." + Class_societe._version);
            }
        }
        private void selectionner()
        {
            try
            {


                if (ultraGrid.ActiveRow != null && ultraGrid.ActiveRow.Selected)
                {
                    _rub_id = Convert.ToInt32(ultraGrid.ActiveRow.Cells["rmg_id"].Value);
                    // The check skips a blank order, because converting an empty or DBNull cell to
                    // int would throw.
                    if(ultraGrid.ActiveRow.Cells["rmg_ordre"].Text.Trim().Length>0)
                    {
                        _rub_ordre = Convert.ToInt32(ultraGrid.ActiveRow.Cells["rmg_ordre"].Value);
                    }
                    
                    _rub_lib = ultraGrid.ActiveRow.Cells["rmg_libelle"].Text;

                    // On a form opened with ShowDialog, setting DialogResult closes it.
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    MessageBox.Show("Vous devez sélectionner une ligne !");
                }
            }
            catch (Exception es)
            {
                ClassErreur.Erreur(es.ToString(), Class_societe._nom_courant + " v." + Class_societe._version);
            }
        }

        private void Enregistrer()
        {
            try
            {
                // Commits any cell still being edited to the data source; without this the last
                // edit may not be saved.
                ultraGrid.UpdateData();

                // The success message is shown only if Update does not throw.
                rubrique_menu_generalTableAdapter.Update(dataSet_menus.rubrique_menu_general);

                MessageBox.Show("Enregistrement effectué avec succès !");
            }
            catch (Exception es)
            {
                ClassErreur.Erreur(es.ToString(), Class_societe._nom_courant + " v." + Class_societe._version);
            }
        }

        private void Form_rubriques_Load(object sender, EventArgs e)
        {
            raz();
        }

        private void Form_rubriques_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyPreview is enabled, so Ctrl+N and Ctrl+S reach the form even while the grid
                // has focus.
                if (e.Control)
                {
                    if (e.KeyCode == Keys.N)
                    {
                        Nvo();
                    }
                    else if (e.KeyCode == Keys.S)
                    {
                        Enregistrer();
                    }
                }
            }
            catch(Exception es)
            {
                ClassErreur.Erreur(es.ToString(), Class_societe._nom_courant + " v." + Class_societe._version);
            }

        }

        private void nvo_toolStripButton_Click(object sender, EventArgs e)
        {
            Nvo();
        }

        private void enr_toolStripButton_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        private void ajout_toolStripButton1_Click(object sender, EventArgs e)
        {
            ajout_fam_art();
        }

        private void ultraGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            selectionner();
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
        /// Binds the grid to the table through the binding source. A child band for the families
        /// relation is defined but is not shown, because ViewStyle is SingleBand.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_rubriques));
            var groupBoxAppearance = new Infragistics.Win.Appearance();
            var gridAppearance = new Infragistics.Win.Appearance();
            var bandRubrique = new UltraGridBand("rubrique_menu_general", -1);
            var colRmgId = new UltraGridColumn("rmg_id");
            var colRmgLibelle = new UltraGridColumn("rmg_libelle");
            var colRmgOrdre = new UltraGridColumn("rmg_ordre");
            var colRelation = new UltraGridColumn("FK_rubrique_menu_general_prod_fam_rubrique_general");
            var bandFamRubrique = new UltraGridBand("FK_rubrique_menu_general_prod_fam_rubrique_general", 0);
            var colPfrmgRubrique = new UltraGridColumn("pfrmg_rubrique");
            var colPfrmgArticle = new UltraGridColumn("pfrmg_article");
            var colPfrmgFamille = new UltraGridColumn("pfrmg_famille");
            var colArtLibelle = new UltraGridColumn("art_libelle");
            var colFamLibelle = new UltraGridColumn("fam_libelle");
            var colArtCapacite = new UltraGridColumn("art_capacite");
            var colArtUnite = new UltraGridColumn("art_unite");
            var colArtPuvttc = new UltraGridColumn("art_puvttc");
            var cardAreaAppearance = new Infragistics.Win.Appearance();
            var headerAppearance = new Infragistics.Win.Appearance();
            var rowAppearance = new Infragistics.Win.Appearance();
            var rowSelectorAppearance = new Infragistics.Win.Appearance();
            var selectedRowAppearance = new Infragistics.Win.Appearance();
            toolStrip1 = new ToolStrip();
            nvo_toolStripButton = new ToolStripButton();
            enr_toolStripButton = new ToolStripButton();
            ajout_toolStripButton1 = new ToolStripButton();
            ultraGroupBox2 = new UltraGroupBox();
            ultraGrid = new UltraGrid();
            rubriquemenugeneralBindingSource = new BindingSource(components);
            dataSet_menus = new BraleZo.GestionCommerciale.datasets.DataSet_menus();
            rubrique_menu_generalTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_menusTableAdapters.rubrique_menu_generalTableAdapter();
            toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ultraGroupBox2).BeginInit();
            ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ultraGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)rubriquemenugeneralBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataSet_menus).BeginInit();
            SuspendLayout();

            toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            toolStrip1.Items.AddRange(new ToolStripItem[] { nvo_toolStripButton, enr_toolStripButton, ajout_toolStripButton1 });
            toolStrip1.Location = new System.Drawing.Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new System.Drawing.Size(735, 25);
            toolStrip1.TabIndex = 61;
            toolStrip1.Text = "toolStrip1";

            nvo_toolStripButton.Image = (System.Drawing.Image)resources.GetObject("nvo_toolStripButton.Image");
            nvo_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            nvo_toolStripButton.Name = "nvo_toolStripButton";
            nvo_toolStripButton.Size = new System.Drawing.Size(196, 22);
            nvo_toolStripButton.Text = "Nouvelle rubrique (ctrl+N)";
            nvo_toolStripButton.ToolTipText = "Nouvel Article";
            nvo_toolStripButton.Click += nvo_toolStripButton_Click;

            enr_toolStripButton.Image = (System.Drawing.Image)resources.GetObject("enr_toolStripButton.Image");
            enr_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            enr_toolStripButton.Name = "enr_toolStripButton";
            enr_toolStripButton.Size = new System.Drawing.Size(152, 22);
            enr_toolStripButton.Text = "Enregistrer (ctrl+S)";
            enr_toolStripButton.Click += enr_toolStripButton_Click;

            ajout_toolStripButton1.Image = (System.Drawing.Image)resources.GetObject("ajout_toolStripButton1.Image");
            ajout_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            ajout_toolStripButton1.Name = "ajout_toolStripButton1";
            ajout_toolStripButton1.Size = new System.Drawing.Size(350, 22);
            ajout_toolStripButton1.Text = "Ajouter Familles/Articles à la rubrique sélectionnée";
            ajout_toolStripButton1.Click += ajout_toolStripButton1_Click;

            groupBoxAppearance.BackColor = System.Drawing.Color.White;
            groupBoxAppearance.BackColor2 = System.Drawing.Color.DodgerBlue;
            groupBoxAppearance.BackGradientStyle = GradientStyle.ForwardDiagonal;
            groupBoxAppearance.BorderColor = System.Drawing.Color.White;
            ultraGroupBox2.ContentAreaAppearance = groupBoxAppearance;
            ultraGroupBox2.Controls.Add(ultraGrid);
            ultraGroupBox2.Dock = DockStyle.Fill;
            ultraGroupBox2.Location = new System.Drawing.Point(0, 25);
            ultraGroupBox2.Name = "ultraGroupBox2";
            ultraGroupBox2.Size = new System.Drawing.Size(735, 437);
            ultraGroupBox2.TabIndex = 63;

            ultraGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            ultraGrid.DataSource = rubriquemenugeneralBindingSource;
            gridAppearance.BackColor = System.Drawing.Color.Transparent;
            gridAppearance.BackColor2 = System.Drawing.Color.Transparent;
            gridAppearance.BackGradientStyle = GradientStyle.ForwardDiagonal;
            gridAppearance.BorderColor = System.Drawing.Color.White;
            gridAppearance.BorderColor2 = System.Drawing.Color.White;
            gridAppearance.BorderColor3DBase = System.Drawing.Color.White;
            ultraGrid.DisplayLayout.Appearance = gridAppearance;
            colRmgId.Header.Caption = "Id";
            colRmgId.Header.VisiblePosition = 0;
            colRmgId.Width = 37;
            colRmgLibelle.Header.Caption = "Libellé";
            colRmgLibelle.Header.VisiblePosition = 1;
            colRmgLibelle.Width = 303;
            colRmgOrdre.Header.Caption = "Ordre";
            colRmgOrdre.Header.VisiblePosition = 2;
            colRmgOrdre.Width = 54;
            colRelation.Header.VisiblePosition = 3;
            bandRubrique.Columns.AddRange(new object[] { colRmgId, colRmgLibelle, colRmgOrdre, colRelation });
            colPfrmgRubrique.Header.VisiblePosition = 0;
            colPfrmgArticle.Header.VisiblePosition = 1;
            colPfrmgFamille.Header.VisiblePosition = 2;
            colArtLibelle.Header.VisiblePosition = 3;
            colFamLibelle.Header.VisiblePosition = 4;
            colArtCapacite.Header.VisiblePosition = 5;
            colArtUnite.Header.VisiblePosition = 6;
            colArtPuvttc.Header.VisiblePosition = 7;
            bandFamRubrique.Columns.AddRange(new object[] { colPfrmgRubrique, colPfrmgArticle, colPfrmgFamille, colArtLibelle, colFamLibelle, colArtCapacite, colArtUnite, colArtPuvttc });
            ultraGrid.DisplayLayout.BandsSerializer.Add(bandRubrique);
            ultraGrid.DisplayLayout.BandsSerializer.Add(bandFamRubrique);
            ultraGrid.DisplayLayout.BorderStyle = UIElementBorderStyle.None;
            ultraGrid.DisplayLayout.InterBandSpacing = 10;
            cardAreaAppearance.BackColor = System.Drawing.Color.Transparent;
            ultraGrid.DisplayLayout.Override.CardAreaAppearance = cardAreaAppearance;
            ultraGrid.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            headerAppearance.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            headerAppearance.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            headerAppearance.BackGradientStyle = GradientStyle.Vertical;
            headerAppearance.ForeColor = System.Drawing.Color.White;
            headerAppearance.TextHAlignAsString = "Left";
            headerAppearance.ThemedElementAlpha = Alpha.Transparent;
            ultraGrid.DisplayLayout.Override.HeaderAppearance = headerAppearance;
            ultraGrid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            rowAppearance.BorderColor = System.Drawing.Color.FromArgb(1, 68, 208);
            ultraGrid.DisplayLayout.Override.RowAppearance = rowAppearance;
            rowSelectorAppearance.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            rowSelectorAppearance.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            rowSelectorAppearance.BackGradientStyle = GradientStyle.Vertical;
            ultraGrid.DisplayLayout.Override.RowSelectorAppearance = rowSelectorAppearance;
            ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            selectedRowAppearance.BackColor = System.Drawing.Color.FromArgb(129, 169, 226);
            selectedRowAppearance.BackColor2 = System.Drawing.Color.FromArgb(221, 235, 254);
            selectedRowAppearance.BackGradientStyle = GradientStyle.Vertical;
            selectedRowAppearance.ForeColor = System.Drawing.Color.Black;
            ultraGrid.DisplayLayout.Override.SelectedRowAppearance = selectedRowAppearance;
            ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(1, 68, 208);
            ultraGrid.DisplayLayout.RowConnectorStyle = RowConnectorStyle.Solid;
            ultraGrid.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            ultraGrid.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
            ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            ultraGrid.Location = new System.Drawing.Point(6, 8);
            ultraGrid.Name = "ultraGrid";
            ultraGrid.Size = new System.Drawing.Size(723, 421);
            ultraGrid.TabIndex = 49;
            ultraGrid.DoubleClickRow += ultraGrid_DoubleClickRow;

            rubriquemenugeneralBindingSource.DataMember = "rubrique_menu_general";
            rubriquemenugeneralBindingSource.DataSource = dataSet_menus;

            dataSet_menus.DataSetName = "DataSet_menus";
            dataSet_menus.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;

            rubrique_menu_generalTableAdapter.ClearBeforeFill = true;

            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(735, 462);
            Controls.Add(ultraGroupBox2);
            Controls.Add(toolStrip1);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            KeyPreview = true;
            Name = "Form_rubriques";
            Text = "RUBRIQUES MENU";
            Load += Form_rubriques_Load;
            KeyDown += Form_rubriques_KeyDown;
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)ultraGroupBox2).EndInit();
            ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ultraGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)rubriquemenugeneralBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)dataSet_menus).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}

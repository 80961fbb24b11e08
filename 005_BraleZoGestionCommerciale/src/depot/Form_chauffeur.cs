/*
 * Shows the chauffeur table from a typed dataset in an Infragistics grid through a BindingSource,
 * and lets the user filter it by name prefix, add rows, save them and pick one. On Load, raz fills
 * the table, records the highest chauf_id and resets the state. The search box re-filters on every
 * keystroke. Nvo appends a row numbered id_max + 1, and Enregistrer commits the grid, updates the
 * database, then reloads through raz. Double-click or Enter copies the chosen row into the public
 * fields and closes with DialogResult.OK.
 */
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.GestionCommerciale.datasets;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Appearance = Infragistics.Win.Appearance;


namespace BraleZo.GestionCommerciale.depot
{
    public class Form_chauffeur : Form
    {
        /// <summary>
        /// Filled by selectionner for the caller to read after DialogResult.OK; raz resets _vend_id
        /// to 0 but leaves _vend_nom as it was.
        /// </summary>
        public int _vend_id;
        public string _vend_nom = "";
        /// <summary>
        /// True from Nvo until the next raz; while set, Enter moves to the next cell instead of
        /// selecting the row.
        /// </summary>
        private bool _nvo;
        /// <summary>
        /// Highest chauf_id seen at the last fill; ids for new rows are generated here on the
        /// client, and it stays 0 when the table has never had rows, so the first new row gets 1.
        /// </summary>
        private int id_max;
        private IContainer components;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton2;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor rech_ultraTextEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        private DataSet_meuble dataSet_meuble;
        private BindingSource chauffeurBindingSource;
        private datasets.DataSet_meubleTableAdapters.chauffeurTableAdapter chauffeurTableAdapter;

        public Form_chauffeur()
        {
            InitializeComponent();
            // Runs after InitializeComponent so that the controls whose colours it sets already
            // exist.
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }

        private void raz()
        {
            try
            {
                _nvo = false;
                ultraGrid.DisplayLayout.Override.CellClickAction = CellClickAction.Edit;
                chauffeurTableAdapter.Fill(dataSet_meuble.chauffeur);
                if (dataSet_meuble.chauffeur.Rows.Count > 0)
                {
                    // The filter returns the rows whose id equals the maximum and [0] takes the
                    // first; ids 3, 7 and 5 give 7. The Count guard avoids indexing an empty
                    // result.
                    id_max = Convert.ToInt32(dataSet_meuble.chauffeur.Select("chauf_id>=max(chauf_id)")[0]["chauf_id"]);
                }
                chauffeurBindingSource.Sort = "chauf_nom asc";
                _vend_id = 0;
                rech_ultraTextEditor1.Focus();
            }
            catch (Exception ex)
            {
                // Errors are reported and swallowed, so the form stays open with whatever the fill
                // managed to load.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void filtrer()
        {
            try
            {
                // Prefix match on the name; quotes are doubled so O'Neil becomes 'O''Neil%' and
                // the filter expression stays valid. Empty text gives '%', which matches every
                // non-null name.
                chauffeurBindingSource.Filter = "chauf_nom like '" + rech_ultraTextEditor1.Text.Trim().Replace("'", "''") + "%'";
                if (ultraGrid.Rows.Count > 0)
                {
                    ultraGrid.Rows[0].Selected = true;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Enregistrer()
        {
            try
            {
                // Pushes any cell still being edited into its bound row; without this, the value
                // typed last would not reach the adapter's Update.
                ultraGrid.UpdateData();
                chauffeurTableAdapter.Update(dataSet_meuble.chauffeur);
                // Reloads the data, which clears add mode and recomputes id_max from what was
                // saved.
                raz();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void selectionner()
        {
            try
            {
                // Both conditions must hold; otherwise nothing happens and the dialog stays open.
                if (ultraGrid.ActiveRow != null && ultraGrid.ActiveRow.Selected)
                {
                    _vend_nom = ultraGrid.ActiveRow.Cells["chauf_nom"].Value.ToString();
                    _vend_id = Convert.ToInt32(ultraGrid.ActiveRow.Cells["chauf_id"].Value);
                    // Setting DialogResult on a modally shown form closes it.
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Nvo()
        {
            try
            {
                _nvo = true;
                // raz restores Edit once the row is saved.
                ultraGrid.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
                UltraGridRow ultraGridRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                // The id is consumed even if the new row is never saved; with a maximum of 7, two
                // calls give 8 and then 9.
                id_max++;
                ultraGridRow.Cells["chauf_id"].Value = id_max;
                ultraGrid.Focus();
                ultraGridRow.Cells["chauf_nom"].Activate();
                ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Form_vendeur_Load(object sender, EventArgs e)
        {
            raz();
        }

        private void rech_ultraTextEditor1_TextChanged(object sender, EventArgs e)
        {
            filtrer();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            Nvo();
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        private void ultraGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            selectionner();
        }

        /// <summary>
        /// KeyPreview is set, so these shortcuts run before the focused control sees the key. If no
        /// row is active, Up and Down throw, and the catch reports the error.
        /// </summary>
        private void Form_vendeur_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.N && e.Control)
                {
                    Nvo();
                }
                else if (e.KeyCode == Keys.S && e.Control)
                {
                    Enregistrer();
                }
                else if (e.KeyCode == Keys.Up)
                {
                    e.SuppressKeyPress = true;
                    // Up on the first row wraps to the last row, and Down on the last row wraps to
                    // the first.
                    if (ultraGrid.ActiveRow.Index > 0)
                    {
                        ultraGrid.ActiveRow = ultraGrid.Rows[ultraGrid.ActiveRow.Index - 1];
                    }
                    else
                    {
                        ultraGrid.ActiveRow = ultraGrid.Rows[ultraGrid.Rows.Count - 1];
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    e.SuppressKeyPress = true;
                    if (ultraGrid.ActiveRow.Index < ultraGrid.Rows.Count - 1)
                    {
                        ultraGrid.ActiveRow = ultraGrid.Rows[ultraGrid.ActiveRow.Index + 1];
                    }
                    else
                    {
                        ultraGrid.ActiveRow = ultraGrid.Rows[0];
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    if (_nvo)
                    {
                        e.SuppressKeyPress = true;
                        // Tab moves to the next cell, so Enter while adding walks through the
                        // columns instead of closing the form.
                        SendKeys.Send("{TAB}");
                    }
                    else
                    {
                        selectionner();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void ultraGrid_AfterRowActivate(object sender, EventArgs e)
        {
            if (ultraGrid.ActiveRow != null)
            {
                // Keeps the active row selected, so keyboard navigation satisfies the Selected
                // check in selectionner.
                ultraGrid.ActiveRow.Selected = true;
            }
        }

        private void ultraGrid_AfterCellActivate(object sender, EventArgs e)
        {
            try
            {
                // Cells that cannot be edited are skipped by sending Tab, so activation lands on
                // the next editable cell.
                if (ultraGrid.ActiveCell.CanEnterEditMode)
                {
                    ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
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

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Binds the grid to chauffeurBindingSource over dataSet_meuble's chauffeur table, sets
        /// KeyPreview, and wires the Load, KeyDown, button and grid events to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form_chauffeur));
            Appearance appearance = new Appearance();
            Appearance appearance2 = new Appearance();
            Appearance appearance3 = new Appearance();
            Appearance appearance4 = new Appearance();
            UltraGridBand ultraGridBand = new UltraGridBand("chauffeur", -1);
            UltraGridColumn ultraGridColumn = new UltraGridColumn("chauf_id");
            UltraGridColumn ultraGridColumn2 = new UltraGridColumn("chauf_nom");
            Appearance appearance5 = new Appearance();
            Appearance appearance6 = new Appearance();
            Appearance appearance7 = new Appearance();
            Appearance appearance8 = new Appearance();
            Appearance appearance9 = new Appearance();
            Appearance appearance10 = new Appearance();
            toolStrip1 = new ToolStrip();
            toolStripButton1 = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            toolStripButton2 = new ToolStripButton();
            ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            rech_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            chauffeurBindingSource = new BindingSource(components);
            dataSet_meuble = new DataSet_meuble();
            chauffeurTableAdapter = new datasets.DataSet_meubleTableAdapters.chauffeurTableAdapter();
            toolStrip1.SuspendLayout();
            ((ISupportInitialize)ultraGroupBox4).BeginInit();
            ultraGroupBox4.SuspendLayout();
            ((ISupportInitialize)rech_ultraTextEditor1).BeginInit();
            ((ISupportInitialize)ultraGroupBox2).BeginInit();
            ultraGroupBox2.SuspendLayout();
            ((ISupportInitialize)ultraGrid).BeginInit();
            ((ISupportInitialize)chauffeurBindingSource).BeginInit();
            ((ISupportInitialize)dataSet_meuble).BeginInit();
            SuspendLayout();
            toolStrip1.Font = new Font("Tahoma", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            toolStrip1.Items.AddRange(new ToolStripItem[]
            {
                toolStripButton1, toolStripSeparator1, toolStripButton2
            });
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(392, 25);
            toolStrip1.TabIndex = 53;
            toolStrip1.Text = "toolStrip1";
            toolStripButton1.Image = (Image)resources.GetObject("toolStripButton1.Image");
            toolStripButton1.ImageTransparentColor = Color.Magenta;
            toolStripButton1.Name = "toolStripButton1";
            toolStripButton1.Size = new Size(132, 22);
            toolStripButton1.Text = "Ajouter (ctrl+N)";
            toolStripButton1.Click += toolStripButton1_Click;
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(6, 25);
            toolStripButton2.Image = (Image)resources.GetObject("toolStripButton2.Image");
            toolStripButton2.ImageTransparentColor = Color.Magenta;
            toolStripButton2.Name = "toolStripButton2";
            toolStripButton2.Size = new Size(152, 22);
            toolStripButton2.Text = "Enregistrer (ctrl+S)";
            toolStripButton2.Click += toolStripButton2_Click;
            appearance.BackColor = Color.White;
            appearance.BackColor2 = Color.Lime;
            appearance.BackGradientStyle = GradientStyle.BackwardDiagonal;
            appearance.BorderColor = Color.White;
            ultraGroupBox4.ContentAreaAppearance = appearance;
            ultraGroupBox4.Controls.Add(rech_ultraTextEditor1);
            ultraGroupBox4.Controls.Add(ultraLabel1);
            ultraGroupBox4.Dock = DockStyle.Top;
            ultraGroupBox4.Location = new Point(0, 25);
            ultraGroupBox4.Name = "ultraGroupBox4";
            ultraGroupBox4.Size = new Size(392, 45);
            ultraGroupBox4.TabIndex = 54;
            rech_ultraTextEditor1.Location = new Point(145, 8);
            rech_ultraTextEditor1.Name = "rech_ultraTextEditor1";
            rech_ultraTextEditor1.Size = new Size(200, 31);
            rech_ultraTextEditor1.TabIndex = 50;
            rech_ultraTextEditor1.TextChanged += rech_ultraTextEditor1_TextChanged;
            appearance2.BackColor = Color.Transparent;
            ultraLabel1.Appearance = appearance2;
            ultraLabel1.Location = new Point(6, 12);
            ultraLabel1.Name = "ultraLabel1";
            ultraLabel1.Size = new Size(150, 23);
            ultraLabel1.TabIndex = 49;
            ultraLabel1.Text = "RECHERCHER :";
            appearance3.BackColor = Color.White;
            appearance3.BackColor2 = Color.Lime;
            appearance3.BackGradientStyle = GradientStyle.BackwardDiagonal;
            appearance3.BorderColor = Color.White;
            ultraGroupBox2.ContentAreaAppearance = appearance3;
            ultraGroupBox2.Controls.Add(ultraGrid);
            ultraGroupBox2.Dock = DockStyle.Fill;
            ultraGroupBox2.Location = new Point(0, 70);
            ultraGroupBox2.Name = "ultraGroupBox2";
            ultraGroupBox2.Size = new Size(392, 313);
            ultraGroupBox2.TabIndex = 55;
            ultraGrid.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            ultraGrid.DataSource = chauffeurBindingSource;
            appearance4.BackColor = Color.Transparent;
            appearance4.BackColor2 = Color.Transparent;
            appearance4.BackGradientStyle = GradientStyle.BackwardDiagonal;
            appearance4.BorderColor = Color.White;
            appearance4.BorderColor2 = Color.White;
            appearance4.BorderColor3DBase = Color.White;
            ultraGrid.DisplayLayout.Appearance = appearance4;
            ultraGridColumn.Header.Caption = "N°";
            ultraGridColumn.Header.VisiblePosition = 0;
            ultraGridColumn.Width = 43;
            ultraGridColumn2.Header.Caption = "NOM";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 301;
            ultraGridBand.Columns.AddRange(new object[]
            {
                ultraGridColumn, ultraGridColumn2
            });
            ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand);
            ultraGrid.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance5.BackColor = Color.Orange;
            appearance5.BackColor2 = Color.FromArgb(255, 255, 192);
            appearance5.BackGradientStyle = GradientStyle.Elliptical;
            ultraGrid.DisplayLayout.Override.AddRowAppearance = appearance5;
            appearance6.BackColor = Color.Transparent;
            ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance6;
            appearance7.BackColor = Color.FromArgb(61, 149, 255);
            appearance7.BackColor2 = Color.FromArgb(1, 68, 208);
            appearance7.BackGradientStyle = GradientStyle.Vertical;
            appearance7.ForeColor = Color.White;
            appearance7.TextHAlignAsString = "Left";
            appearance7.ThemedElementAlpha = Alpha.UseAlphaLevel;
            ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
            ultraGrid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortSingle;
            appearance8.BorderColor = Color.FromArgb(1, 68, 208);
            ultraGrid.DisplayLayout.Override.RowAppearance = appearance8;
            appearance9.BackColor = Color.FromArgb(61, 149, 255);
            appearance9.BackColor2 = Color.FromArgb(1, 68, 208);
            appearance9.BackGradientStyle = GradientStyle.Vertical;
            ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance9;
            ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance10.BackColor = Color.Orange;
            appearance10.BackColor2 = Color.FromArgb(255, 255, 192);
            appearance10.BackGradientStyle = GradientStyle.Elliptical;
            appearance10.ForeColor = Color.Black;
            ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance10;
            ultraGrid.DisplayLayout.Override.SelectTypeRow = SelectType.Single;
            ultraGrid.DisplayLayout.RowConnectorColor = Color.FromArgb(1, 68, 208);
            ultraGrid.DisplayLayout.RowConnectorStyle = RowConnectorStyle.Dotted;
            ultraGrid.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            ultraGrid.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
            ultraGrid.Font = new Font("Microsoft Sans Serif", 12.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ultraGrid.Location = new Point(6, 8);
            ultraGrid.Name = "ultraGrid";
            ultraGrid.Size = new Size(380, 297);
            ultraGrid.TabIndex = 49;
            ultraGrid.AfterCellActivate += ultraGrid_AfterCellActivate;
            ultraGrid.AfterRowActivate += ultraGrid_AfterRowActivate;
            ultraGrid.DoubleClickRow += ultraGrid_DoubleClickRow;
            chauffeurBindingSource.DataMember = "chauffeur";
            chauffeurBindingSource.DataSource = dataSet_meuble;
            dataSet_meuble.DataSetName = "DataSet_meuble";
            dataSet_meuble.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            chauffeurTableAdapter.ClearBeforeFill = true;
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(392, 383);
            Controls.Add(ultraGroupBox2);
            Controls.Add(ultraGroupBox4);
            Controls.Add(toolStrip1);
            Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            KeyPreview = true;
            Name = "Form_chauffeur";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "LISTE DES CHAUFFEURS";
            Load += Form_vendeur_Load;
            KeyDown += Form_vendeur_KeyDown;
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ((ISupportInitialize)ultraGroupBox4).EndInit();
            ultraGroupBox4.ResumeLayout(false);
            ultraGroupBox4.PerformLayout();
            ((ISupportInitialize)rech_ultraTextEditor1).EndInit();
            ((ISupportInitialize)ultraGroupBox2).EndInit();
            ultraGroupBox2.ResumeLayout(false);
            ((ISupportInitialize)ultraGrid).EndInit();
            ((ISupportInitialize)chauffeurBindingSource).EndInit();
            ((ISupportInitialize)dataSet_meuble).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}

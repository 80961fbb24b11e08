/*
 * Shows the colour rows of the couleur table in a grid, lets the user add and save colours, and in
 * selection mode returns the chosen colour's id and label through code_couleur and libelle_couleur
 * with DialogResult.OK. Loading and every save go through raz, which refills the table, shows the
 * new button instead of the save button and records the highest coul_id. Each row added to the
 * grid takes that value plus one as its id. The toolbar and Ctrl+S/Ctrl+N drive Nvo and
 * Enregistrer, and the search box filters the binding source by label.
 */
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using BraleZo.ComptaPaye;
using Infragistics.Win.UltraWinEditors;
using BraleZo.BD;

namespace BraleZo.GestionCommerciale
{
    public class Form_grille_couleurs : Form
    {
        /// <summary>
        /// Highest coul_id found at the last reload, raised by one for each added row: with a
        /// maximum of 12 the first new row gets 13 and a second unsaved one 14; with an empty table
        /// it stays at its previous value, 0 at first.
        /// </summary>
        int dern_taille_id;
        /// <summary>
        /// Result read by the caller after OK, together with libelle_couleur; both are copied from
        /// the active row.
        /// </summary>
        public int code_couleur;
        bool selectionner;
        /// <summary>
        /// Set by Ctrl+N on key down and consumed on key up, when Nvo runs.
        /// </summary>
        bool nvo_coul;
        public string libelle_couleur = "";

        public Form_grille_couleurs(bool selection)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            selectionner = selection;
            // In selection mode the window has no control box, so it ends through the OK paths or
            // the confirmed Escape.
            if (selectionner)
            {
                this.ControlBox = false;
            }
            this.ActiveControl = recherche_ultraTextEditor;
        }

        void Nvo()
        {
            try
            {
                // The toolbar switches to the save state before AddNew, so it keeps that state
                // when AddNew throws.
                nvo_coul = false;
                nvo_toolStripButton.Visible = false;
                enr_toolStripButton.Visible = true;

                ultraGrid1.DisplayLayout.Bands[0].AddNew();//pour pas avoir à définir un row dans le band 0
            }
            catch (NoNullAllowedException)
            {
                MessageBox.Show("Vous devez absolument remplir tous les champs de la ligne précédente avant d'en créer une nouvelle !");
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        void Enregistrer()
        {
            try
            {
                // The save button is visible only between Nvo and the next raz, so a save outside
                // that window, such as Ctrl+S, does nothing.
                if (enr_toolStripButton.Visible)
                {
                    ClassBD.ChargerUtilCour(Class_var.Get_bd_type(),Class_var.Get_catalog(),Class_var.Get_serveur(), Class_user._id, Class_var.Get_instance());
                    // Commits the cell being edited into the data table; without it the typed row
                    // would be missing from both the reads below and the adapter write.
                    ultraGrid1.UpdateData();
                    // Id and label are read before raz refills the table and replaces the grid
                    // rows; Convert.ToInt16 throws above 32767, and the catch below reports it.
                    code_couleur = Convert.ToInt16(ultraGrid1.ActiveRow.Cells["coul_id"].Value);
                    libelle_couleur = ultraGrid1.ActiveRow.Cells["coul_libelle"].Value.ToString();

                    couleurTableAdapter.Update(gestion_commercialeDataSet1.couleur);

                    raz();

                    if (selectionner)
                    {
                        DialogResult = DialogResult.OK;
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        void raz()
        {
            nvo_coul = false;
            //on regarde les couleurs dispo
            couleurTableAdapter.Fill(gestion_commercialeDataSet1.couleur);

            //pour la création d'une couleur
            nvo_toolStripButton.Visible = true;
            enr_toolStripButton.Visible = false;

            //pour pas avoir a changer de row (si pas autorisé que add row change row)
            if (gestion_commercialeDataSet1.couleur.Rows.Count > 0)
            {
                // The filter returns the row or rows holding the largest id, and the first one is
                // taken; the count check keeps Select from being indexed when the table is empty.
                dern_taille_id = Convert.ToInt16(gestion_commercialeDataSet1.couleur.Select("coul_id>=max(coul_id)")[0]["coul_id"]);
            }
        }
        void selectionner_couleur()
        {
            try
            {
                // With no active row nothing is returned and the dialog stays open.
                if (ultraGrid1.ActiveRow != null)
                {
                    code_couleur = Convert.ToInt16(ultraGrid1.ActiveRow.Cells["coul_id"].Value);
                    libelle_couleur = ultraGrid1.ActiveRow.Cells["coul_libelle"].Value.ToString();
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        #region TOOPSTRIP
        private void nvo_toolStripButton_Click(object sender, EventArgs e)
        {
            Nvo();
        }
        private void enr_toolStripButton_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }
        #endregion
        #region FORM
        private void Form_grille_couleurs_Load(object sender, EventArgs e)
        {
            raz();
        }
        #endregion
        #region GRID
        private void ultraGrid1_AfterRowInsert(object sender, RowEventArgs e)
        {
            // Only rows of band 0 (couleur) get an id; rows of the pv_ref_couleur child band are
            // left untouched.
            if (e.Row.Band.Index == 0)
            {
                dern_taille_id++;
                e.Row.Cells["coul_id"].Value = dern_taille_id;

                // The id column is disabled, so focus is put on it and a TAB is sent to move the
                // user on to the label cell.
                ultraGrid1.ActiveCell = e.Row.Cells["coul_id"];
                ultraGrid1.Focus();
                SendKeys.Send("{TAB}");
            }
        }
        private void ultraGrid1_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            try
            {
                // In selection mode, merely changing the selection picks that colour and ends the
                // dialog.
                if (selectionner)
                {
                    selectionner_couleur();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void ultraGrid1_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            try
            {
                // Activating the clicked row first makes selectionner_couleur read that row rather
                // than the one that was active before.
                e.Cell.Row.Activate();
                selectionner_couleur();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void ultraGrid1_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            try
            {
                //pour selectionner la ligne pour la recup dans la datasource
                e.Row.Activate();
                selectionner_couleur();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        #endregion
        #region KEY
        private void Form_grille_couleurs_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyPreview is on, so these shortcuts reach the form before the grid; Ctrl+N only
                // sets the flag and the row is added on key up.
                if (e.Control)
                {
                    if (e.KeyCode == Keys.S)
                    {
                        e.SuppressKeyPress = true;
                        Enregistrer();
                    }
                    else if (e.KeyCode == Keys.N)
                    {
                        e.SuppressKeyPress = true;

                        nvo_coul = true;
                    }
                }
                else if (e.KeyCode == Keys.Escape && selectionner)
                {
                    // Button2 makes No the default, so pressing Enter on this prompt keeps the
                    // dialog open.
                    if (MessageBox.Show("Êtes vous sûr(e) de vouloir annuler la gestion de la taille et couleur pour cet article ?", "ANNULATION", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        DialogResult = DialogResult.Cancel;
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void Form_grille_couleurs_KeyUp(object sender, KeyEventArgs e)
        {
            // Nvo waits until Ctrl itself is released, so the new row is added only after the
            // whole key combination has been handled.
            if (e.KeyCode == Keys.ControlKey && nvo_coul)
            {
                //bug de ctrl n autoselect all du cell de ultragrid
                e.SuppressKeyPress = true;
                e.Handled = true;
                Nvo();
            }
        }
        #endregion

        private void ultraGrid1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter acts only in selection mode; otherwise the grid handles it as usual.
            if (e.KeyCode == Keys.Return && selectionner)
            {
                //on regarde si on est sur un nouvelle ligne
                if (ultraGrid1.ActiveRow != null)
                {
                    // With Enter on an unsaved new row, the row is saved, and a successful save
                    // returns it; on any other row, the active row is picked.
                    if (ultraGrid1.ActiveRow.IsAddRow)
                    {
                        Enregistrer();
                    }
                    else
                    {
                        selectionner_couleur();
                    }
                }
            }
        }

        private void recherche_ultraTextEditor_TextChanged(object sender, EventArgs e)
        {
            // Builds a safe LIKE pattern: [, ], * and % are wrapped in brackets so they match
            // literally, and a quote is doubled; "a'b*" gives coul_libelle like '%a''b[*]%'. Empty
            // text gives '%%', which keeps every row with a non-null label.
            System.Text.StringBuilder texte = new System.Text.StringBuilder();
            foreach (char c in recherche_ultraTextEditor.Text)
            {
                if (c == '[' || c == ']' || c == '*' || c == '%')
                    texte.Append('[').Append(c).Append(']');
                else if (c == '\'')
                    texte.Append("''");
                else
                    texte.Append(c);
            }
            couleurBindingSource.Filter = "coul_libelle like '%" + texte + "%'";
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Frees the designer components container along with the form.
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
        /// Binds the grid to couleurBindingSource over the couleur table, sorted by coul_libelle.
        /// It disables the id column, hides the save button at start, limits the search text to 25
        /// characters and turns on KeyPreview for the form's shortcuts.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("couleur", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("coul_id");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("coul_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_ref_couleur");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("pv_ref_couleur", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_taille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_couleur");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_grille_couleurs));
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.couleurBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gestion_commercialeDataSet1 = new BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.nvo_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.enr_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.couleurTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.couleurTableAdapter();
            this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.recherche_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.couleurBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_commercialeDataSet1)).BeginInit();
            this.toolStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.recherche_ultraTextEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid1.DataSource = this.couleurBindingSource;
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.ultraGrid1.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance2.TextHAlignAsString = "Right";
            ultraGridColumn1.CellAppearance = appearance2;
            ultraGridColumn1.Header.Caption = "Code Couleur";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(80, 0);
            ultraGridColumn1.Width = 57;
            ultraGridColumn2.Header.Caption = "Libellé Couleur";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(233, 0);
            ultraGridColumn2.Width = 198;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            ultraGridBand1.Expandable = false;
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn4.Header.VisiblePosition = 0;
            ultraGridColumn5.Header.VisiblePosition = 1;
            ultraGridColumn6.Header.VisiblePosition = 2;
            ultraGridColumn7.Header.VisiblePosition = 3;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7});
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ultraGrid1.DisplayLayout.InterBandSpacing = 10;
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance3;
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            appearance4.BackColor2 = System.Drawing.Color.Yellow;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.ForeColor = System.Drawing.Color.Black;
            appearance4.TextHAlignAsString = "Left";
            appearance4.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance4;
            appearance5.BorderColor = System.Drawing.Color.Yellow;
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance5;
            appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            appearance6.BackColor2 = System.Drawing.Color.Yellow;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance6;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance7.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance7;
            this.ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.Yellow;
            this.ultraGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid1.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid1.Location = new System.Drawing.Point(0, 86);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(352, 476);
            this.ultraGrid1.TabIndex = 9;
            this.ultraGrid1.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.ultraGrid1_DoubleClickCell);
            this.ultraGrid1.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.ultraGrid1_AfterRowInsert);
            this.ultraGrid1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraGrid1_KeyDown);
            this.ultraGrid1.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ultraGrid1_DoubleClickRow);
            // 
            // couleurBindingSource
            // 
            this.couleurBindingSource.DataMember = "couleur";
            this.couleurBindingSource.DataSource = this.gestion_commercialeDataSet1;
            // 
            // gestion_commercialeDataSet1
            // 
            this.gestion_commercialeDataSet1.DataSetName = "gestion_commercialeDataSet1";
            this.gestion_commercialeDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // toolStrip2
            // 
            this.toolStrip2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nvo_toolStripButton,
            this.enr_toolStripButton});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(353, 26);
            this.toolStrip2.TabIndex = 8;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // nvo_toolStripButton
            // 
            this.nvo_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("nvo_toolStripButton.Image")));
            this.nvo_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.nvo_toolStripButton.Name = "nvo_toolStripButton";
            this.nvo_toolStripButton.Size = new System.Drawing.Size(212, 23);
            this.nvo_toolStripButton.Text = "Nouvelle Couleur (ctrl+N)";
            this.nvo_toolStripButton.Click += new System.EventHandler(this.nvo_toolStripButton_Click);
            // 
            // enr_toolStripButton
            // 
            this.enr_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton.Image")));
            this.enr_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton.Name = "enr_toolStripButton";
            this.enr_toolStripButton.Size = new System.Drawing.Size(166, 23);
            this.enr_toolStripButton.Text = "Enregistrer (ctrl+S)";
            this.enr_toolStripButton.Visible = false;
            this.enr_toolStripButton.Click += new System.EventHandler(this.enr_toolStripButton_Click);
            // 
            // couleurTableAdapter
            // 
            this.couleurTableAdapter.ClearBeforeFill = true;
            // 
            // ultraLabel21
            // 
            appearance16.Image = resources.GetObject("appearance16.Image");
            this.ultraLabel21.Appearance = appearance16;
            this.ultraLabel21.Location = new System.Drawing.Point(12, 57);
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraLabel21.Size = new System.Drawing.Size(116, 23);
            this.ultraLabel21.TabIndex = 17;
            this.ultraLabel21.Text = "Rechercher :";
            // 
            // recherche_ultraTextEditor
            // 
            this.recherche_ultraTextEditor.Location = new System.Drawing.Point(134, 53);
            this.recherche_ultraTextEditor.MaxLength = 25;
            this.recherche_ultraTextEditor.Name = "recherche_ultraTextEditor";
            this.recherche_ultraTextEditor.Size = new System.Drawing.Size(192, 28);
            this.recherche_ultraTextEditor.TabIndex = 16;
            this.recherche_ultraTextEditor.TextChanged += new System.EventHandler(this.recherche_ultraTextEditor_TextChanged);
            // 
            // Form_grille_couleurs
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(353, 577);
            this.Controls.Add(this.ultraLabel21);
            this.Controls.Add(this.recherche_ultraTextEditor);
            this.Controls.Add(this.ultraGrid1);
            this.Controls.Add(this.toolStrip2);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "Form_grille_couleurs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "LISTE DES COULEURS";
            this.Load += new System.EventHandler(this.Form_grille_couleurs_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Form_grille_couleurs_KeyUp);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_grille_couleurs_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.couleurBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_commercialeDataSet1)).EndInit();
            this.couleurBindingSource.Sort = "coul_libelle";
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.recherche_ultraTextEditor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton nvo_toolStripButton;
        private System.Windows.Forms.ToolStripButton enr_toolStripButton;
        private BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1 gestion_commercialeDataSet1;
        private System.Windows.Forms.BindingSource couleurBindingSource;
        /// <summary>
        /// Fills gestion_commercialeDataSet1.couleur in raz, clearing it first, and writes its
        /// changes in Enregistrer.
        /// </summary>
        private BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.couleurTableAdapter couleurTableAdapter;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel21;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor recherche_ultraTextEditor;
    }
}

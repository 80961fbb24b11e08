using BraleZo;
using BraleZo.GestionCommerciale.datasets;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.garage
{
    partial class Form_grille_type_piece
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_grille_type_piece));
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("piece_famille", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pf_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pf_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pf_famille_compta");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("piece_sous_famille_ref_famille");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("piece_sous_famille_ref_famille", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("psf_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("psf_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("psf_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("piece_type_ref_sous_famille");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("piece_type_ref_sous_famille", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pt_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pt_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pt_sous_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ppap_ref_piece");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ppap_ref_piece", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ppap_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ppap_piece");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.nvo_marque_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.nvo_model_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.nvo_sous_modele_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.enr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.annuler_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.reduire_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.marque_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.piecefamilleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.garageDataset = new BraleZo.GestionCommerciale.datasets.garageDataset();
            this.piece_familleTableAdapter = new BraleZo.GestionCommerciale.datasets.garageDatasetTableAdapters.piece_familleTableAdapter();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.marque_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.piecefamilleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.garageDataset)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nvo_marque_toolStripButton1,
            this.nvo_model_toolStripButton1,
            this.nvo_sous_modele_toolStripButton1,
            this.toolStripSeparator1,
            this.enr_toolStripButton1,
            this.annuler_toolStripButton1,
            this.toolStripSeparator2,
            this.reduire_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(2, 2);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.toolStrip1.Size = new System.Drawing.Size(798, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // nvo_marque_toolStripButton1
            // 
            this.nvo_marque_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("nvo_marque_toolStripButton1.Image")));
            this.nvo_marque_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.nvo_marque_toolStripButton1.Name = "nvo_marque_toolStripButton1";
            this.nvo_marque_toolStripButton1.Size = new System.Drawing.Size(104, 22);
            this.nvo_marque_toolStripButton1.Text = "Famille (F1)";
            this.nvo_marque_toolStripButton1.Click += new System.EventHandler(this.nvo_marque_toolStripButton1_Click);
            // 
            // nvo_model_toolStripButton1
            // 
            this.nvo_model_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("nvo_model_toolStripButton1.Image")));
            this.nvo_model_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.nvo_model_toolStripButton1.Name = "nvo_model_toolStripButton1";
            this.nvo_model_toolStripButton1.Size = new System.Drawing.Size(137, 22);
            this.nvo_model_toolStripButton1.Text = "Sous-famille (F2)";
            this.nvo_model_toolStripButton1.Click += new System.EventHandler(this.nvo_model_toolStripButton1_Click);
            // 
            // nvo_sous_modele_toolStripButton1
            // 
            this.nvo_sous_modele_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("nvo_sous_modele_toolStripButton1.Image")));
            this.nvo_sous_modele_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.nvo_sous_modele_toolStripButton1.Name = "nvo_sous_modele_toolStripButton1";
            this.nvo_sous_modele_toolStripButton1.Size = new System.Drawing.Size(95, 22);
            this.nvo_sous_modele_toolStripButton1.Text = "Type (F3)";
            this.nvo_sous_modele_toolStripButton1.Click += new System.EventHandler(this.nvo_sous_modele_toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // enr_toolStripButton1
            // 
            this.enr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton1.Image")));
            this.enr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton1.Name = "enr_toolStripButton1";
            this.enr_toolStripButton1.Size = new System.Drawing.Size(152, 22);
            this.enr_toolStripButton1.Text = "Enregistrer (ctrl+S)";
            this.enr_toolStripButton1.Click += new System.EventHandler(this.enr_toolStripButton1_Click);
            // 
            // annuler_toolStripButton1
            // 
            this.annuler_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("annuler_toolStripButton1.Image")));
            this.annuler_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.annuler_toolStripButton1.Name = "annuler_toolStripButton1";
            this.annuler_toolStripButton1.Size = new System.Drawing.Size(131, 22);
            this.annuler_toolStripButton1.Text = "Annuler (ctrl+Z)";
            this.annuler_toolStripButton1.Click += new System.EventHandler(this.annuler_toolStripButton1_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // reduire_toolStripButton1
            // 
            this.reduire_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("reduire_toolStripButton1.Image")));
            this.reduire_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.reduire_toolStripButton1.Name = "reduire_toolStripButton1";
            this.reduire_toolStripButton1.Size = new System.Drawing.Size(120, 22);
            this.reduire_toolStripButton1.Text = "Réduire la liste";
            this.reduire_toolStripButton1.Click += new System.EventHandler(this.reduire_toolStripButton1_Click);
            // 
            // ultraGroupBox1
            // 
            appearance8.BackColor = System.Drawing.Color.White;
            appearance8.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance8.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance8;
            this.ultraGroupBox1.Controls.Add(this.marque_ultraTextEditor1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Location = new System.Drawing.Point(2, 27);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(798, 44);
            this.ultraGroupBox1.TabIndex = 49;
            // 
            // marque_ultraTextEditor1
            // 
            this.marque_ultraTextEditor1.Location = new System.Drawing.Point(101, 8);
            this.marque_ultraTextEditor1.Name = "marque_ultraTextEditor1";
            this.marque_ultraTextEditor1.Size = new System.Drawing.Size(175, 28);
            this.marque_ultraTextEditor1.TabIndex = 1;
            this.marque_ultraTextEditor1.TextChanged += new System.EventHandler(this.marque_ultraTextEditor1_TextChanged);
            // 
            // ultraLabel1
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.Image = resources.GetObject("appearance8.Image");
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(7, 12);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(98, 23);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Famille :";
            // 
            // ultraGroupBox2
            // 
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance5.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance5;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid1);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(2, 71);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(798, 549);
            this.ultraGroupBox2.TabIndex = 50;
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid1.DataSource = this.piecefamilleBindingSource;
            appearance16.BackColor = System.Drawing.Color.Transparent;
            appearance16.BackColor2 = System.Drawing.Color.Transparent;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.ultraGrid1.DisplayLayout.Appearance = appearance16;
            ultraGridColumn15.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn15.Header.Caption = "N°";
            ultraGridColumn15.Header.VisiblePosition = 0;
            ultraGridColumn15.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(50, 0);
            ultraGridColumn15.Width = 219;
            ultraGridColumn2.Header.Caption = "FAMILLE";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(353, 0);
            ultraGridColumn2.Width = 300;
            ultraGridColumn23.Header.Caption = "Famille compta";
            ultraGridColumn23.Header.VisiblePosition = 2;
            ultraGridColumn43.Header.VisiblePosition = 3;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn15,
            ultraGridColumn2,
            ultraGridColumn23,
            ultraGridColumn43});
            ultraGridBand6.Indentation = 20;
            ultraGridBand6.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn31.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn31.Header.Caption = "Id";
            ultraGridColumn31.Header.VisiblePosition = 0;
            ultraGridColumn24.Header.Caption = "SOUS - FAMILLE";
            ultraGridColumn24.Header.VisiblePosition = 1;
            ultraGridColumn24.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(385, 0);
            ultraGridColumn24.Width = 300;
            ultraGridColumn32.Header.Caption = "Famille";
            ultraGridColumn32.Header.VisiblePosition = 2;
            ultraGridColumn44.Header.VisiblePosition = 3;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn31,
            ultraGridColumn24,
            ultraGridColumn32,
            ultraGridColumn44});
            ultraGridBand1.Indentation = 100;
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn54.Header.Caption = "Id";
            ultraGridColumn54.Header.VisiblePosition = 0;
            ultraGridColumn54.Hidden = true;
            ultraGridColumn3.Header.Caption = "TYPE";
            ultraGridColumn3.Header.VisiblePosition = 1;
            ultraGridColumn3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(421, 0);
            ultraGridColumn3.Width = 300;
            ultraGridColumn40.Header.Caption = "Sous famille";
            ultraGridColumn40.Header.VisiblePosition = 2;
            ultraGridColumn46.Header.VisiblePosition = 3;
            ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn54,
            ultraGridColumn3,
            ultraGridColumn40,
            ultraGridColumn46});
            ultraGridBand7.Indentation = 100;
            ultraGridBand7.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn48.Header.VisiblePosition = 0;
            ultraGridColumn48.Width = 8;
            ultraGridColumn59.Header.VisiblePosition = 1;
            ultraGridColumn59.Width = 300;
            ultraGridBand8.Columns.AddRange(new object[] {
            ultraGridColumn48,
            ultraGridColumn59});
            ultraGridBand8.Hidden = true;
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
            this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid1.DisplayLayout.InterBandSpacing = 10;
            this.ultraGrid1.DisplayLayout.MaxBandDepth = 5;
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance4;
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance7.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7.ForeColor = System.Drawing.Color.White;
            appearance7.TextHAlignAsString = "Left";
            appearance7.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance7;
            appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            appearance13.BackColor2 = System.Drawing.Color.AliceBlue;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.GlassBottom37;
            appearance13.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance13;
            appearance14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance14.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance14;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance12.BackColor = System.Drawing.Color.Orange;
            appearance12.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.GlassBottom37;
            appearance12.FontData.BoldAsString = "True";
            appearance12.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance12;
            this.ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.Location = new System.Drawing.Point(7, 8);
            this.ultraGrid1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(784, 533);
            this.ultraGrid1.TabIndex = 2;
            this.ultraGrid1.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ultraGrid1_DoubleClickRow);
            this.ultraGrid1.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.ultraGrid1_ClickCell);
            this.ultraGrid1.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.ultraGrid1_BeforeRowsDeleted);
            this.ultraGrid1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraGrid1_KeyDown);
            this.ultraGrid1.AfterCellActivate += new System.EventHandler(this.ultraGrid1_AfterCellActivate);
            this.ultraGrid1.AfterRowActivate += new System.EventHandler(this.ultraGrid1_AfterRowActivate);
            // 
            // piecefamilleBindingSource
            // 
            this.piecefamilleBindingSource.DataMember = "piece_famille";
            this.piecefamilleBindingSource.DataSource = this.garageDataset;
            // 
            // garageDataset
            // 
            this.garageDataset.DataSetName = "garageDataset";
            this.garageDataset.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // piece_familleTableAdapter
            // 
            this.piece_familleTableAdapter.ClearBeforeFill = true;
            // 
            // Form_grille_type_piece
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(802, 622);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "Form_grille_type_piece";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Text = "LISTE DES PIECES DETACHEES";
            this.Load += new System.EventHandler(this.Form_grille_type_piece_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_grille_type_piece_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_grille_type_piece_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.marque_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.piecefamilleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.garageDataset)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        // TOOLSTRIP
        private ToolStrip toolStrip1;
        private ToolStripButton nvo_marque_toolStripButton1;
        private ToolStripButton nvo_model_toolStripButton1;
        private ToolStripButton nvo_sous_modele_toolStripButton1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton enr_toolStripButton1;
        private ToolStripButton annuler_toolStripButton1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton reduire_toolStripButton1;
        private datasets.garageDataset garageDataset;
        private BindingSource piecefamilleBindingSource;
        private datasets.garageDatasetTableAdapters.piece_familleTableAdapter piece_familleTableAdapter;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor marque_ultraTextEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
    }
}

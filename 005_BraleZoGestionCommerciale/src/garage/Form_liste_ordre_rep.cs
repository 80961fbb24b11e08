/*
 * Lists repair orders in a grid that is bound, through a BindingSource, to the Ordre_reparation
 * table of the gestion_comm dataset. From the list the user either picks one order or prints its
 * invoices. The boolean constructor loads either every order or only the rows that FillBy_non_fac
 * returns. The two-id constructor loads all orders, shows the invoice columns and the print
 * button, allows multi-row selection and filters by vehicle and client. Double-click or Return
 * runs selectionner, which copies the active row into the public fields and then either prints
 * through editer_fac or sets DialogResult for the caller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters;

namespace BraleZo.GestionCommerciale.garage
{
    public class Form_liste_ordre_rep : Form
    {
        /// <summary>
        /// Set by selectionner from the active row's or_id so the caller can read the chosen order
        /// after the dialog returns.
        /// </summary>
        public int _rep_id;
        /// <summary>
        /// Registration, make and model, each trimmed and joined by two spaces.
        /// </summary>
        public string _vehic = "";
        public string _client = "";
        /// <summary>
        /// True only after the two-id constructor; it sends selectionner to invoice printing and
        /// makes editer_fac offer printing without preview.
        /// </summary>
        private bool visu_fac;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private System.Windows.Forms.BindingSource ordrereparationBindingSource;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.Ordre_reparationTableAdapter ordre_reparationTableAdapter;
        public BraleZo.GestionCommerciale.datasets.gestion_comm gestion_comm;
        private System.Windows.Forms.ToolStripButton tous_toolStripButton1;
        private System.Windows.Forms.ToolStripButton non_fac_toolStripButton1;
        private System.Windows.Forms.ToolStripButton editer_fac_toolStripButton1;

        public Form_liste_ordre_rep(bool tous)
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
            // Either query replaces the table contents, because ClearBeforeFill is set in
            // InitializeComponent.
            if (tous)
            {
                this.ordre_reparationTableAdapter.Fill(this.gestion_comm.Ordre_reparation);
            }
            else
            {
                this.ordre_reparationTableAdapter.FillBy_non_fac(this.gestion_comm.Ordre_reparation);
            }
        }

        public Form_liste_ordre_rep(int vehic_id, int cli_id)
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
            //redimmensionner la grille
            this.Width = 1100;
            // Extended selection lets several orders be chosen, so that editer_fac can print every
            // selected invoice in one pass.
            this.ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            //rendre visible les boutons d'edition des facture;
            this.tous_toolStripButton1.Visible = false;
            this.non_fac_toolStripButton1.Visible = false;
            this.visu_fac = true;
            this.editer_fac_toolStripButton1.Visible = true;
            //rendre visible les données facturation
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["fv_fac_num"].Hidden = false;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["fv_date"].Hidden = false;
            // The full table is loaded here and then narrowed by the BindingSource filter, not by
            // the query.
            this.ordre_reparationTableAdapter.Fill(this.gestion_comm.Ordre_reparation);
            //filtrer la grille
            string s = "";
            if (vehic_id > 0)
            {
                s = s + " or_vehicule = " + vehic_id.ToString();
            }
            if (cli_id > 0)
            {
                    // The "and" connector is added only when a vehicle clause already exists.
                    if (s.Trim() != "")
                    {
                        s = s + " and ";
                    }
                    s = s + " fv_cli=" + cli_id.ToString();
            }
            this.ordrereparationBindingSource.Filter = s;
        }
        private void selectionner()
        {
            try
            {
                // The row must be both active and selected; AfterRowActivate selects each row as
                // it becomes active.
                if (this.ultraGrid1.ActiveRow != null && this.ultraGrid1.ActiveRow.Selected)
                {
                    this._rep_id = Convert.ToInt32(this.ultraGrid1.ActiveRow.Cells["or_id"].Value);
                    this._vehic = this.ultraGrid1.ActiveRow.Cells["vc_immat"].Value.ToString().Trim() + "  " + this.ultraGrid1.ActiveRow.Cells["vm_libelle"].Value.ToString().Trim() + "  " + this.ultraGrid1.ActiveRow.Cells["vmo_libelle"].Value.ToString().Trim();
                    this._client = this.ultraGrid1.ActiveRow.Cells["pers_nom"].Value.ToString().Trim() + "  " + this.ultraGrid1.ActiveRow.Cells["pers_prenom"].Value.ToString().Trim();
                    // In invoice mode, a row whose fv_fac_num holds a value goes to editer_fac
                    // instead of closing the dialog.
                    if ((this.visu_fac)&&(this.ultraGrid1.ActiveRow.Cells["fv_fac_num"].Value!=DBNull.Value||this.ultraGrid1.ActiveRow.Cells["fv_fac_num"].Value.ToString().Trim()!=""&&Convert.ToInt32(this.ultraGrid1.ActiveRow.Cells["fv_fac_num"].Value.ToString().Trim())>1000))
                    {
                        editer_fac();
                    }
                    else
                    {
                        // The result is OK when ComptaPaye.Class_parametres._actif is true and
                        // Cancel otherwise, so the caller sees OK only in the first case.
                        if (ComptaPaye.Class_parametres._actif)
                        {
                            this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        }
                        else
                        {
                            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged with the current company name and Program.maj instead of
                // being rethrown, so the form stays open.
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Walks the grid's rows and opens a Form_fac_garage on the or_id of each selected row that
        /// has an invoice number. If the user answers Yes, each of those forms is printed with
        /// Imprimer(false) and disposed at once; otherwise they stay open for viewing.
        /// </summary>
        private void editer_fac()
        {
            try
            {
                bool visu=true;
                if (visu_fac)
                {
                    if (MessageBox.Show("Voulez vous éditer les factures sélectionnées sans les visualiser ?", "EDITION FACTURES", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        visu = false;
                    }
                }
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow l in this.ultraGrid1.Rows)
                {
                    if (l.Selected && l.Cells["fv_fac_num"].Value != DBNull.Value)
                    {
                        Form_fac_garage ff = new Form_fac_garage(Convert.ToInt32(l.Cells["or_id"].Value));
                        // A form that is already disposed right after construction is skipped, so
                        // nothing is shown or printed for it.
                        if (!ff.IsDisposed)
                        {
                            ff.Show();
                            if (!visu)
                            {
                                ff.Imprimer(false);
                                ff.Dispose();
                            }
                        }
                    }
                }
                
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void Form_liste_ordre_rep_Load(object sender, EventArgs e)
        {

        }
        private void ultraGrid1_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            selectionner();
        }

        private void ultraGrid1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                selectionner();
            }
           
        }

        /// <summary>
        /// Selecting the row here is what lets selectionner accept a row that was activated by the
        /// keyboard or the mouse.
        /// </summary>
        private void ultraGrid1_AfterRowActivate(object sender, EventArgs e)
        {
            this.ultraGrid1.ActiveRow.Selected = true;


        }

        private void Form_liste_ordre_rep_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set, so Escape reaches this handler even while the grid has focus. The
            // form is disposed without a DialogResult being set.
            if (e.KeyCode == Keys.Escape)
            {
                this.Dispose();
            }
        }

        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void tous_toolStripButton1_Click(object sender, EventArgs e)
        {
            // Reloads every order into the same table, and the current BindingSource filter still
            // applies.
            this.ordre_reparationTableAdapter.Fill(this.gestion_comm.Ordre_reparation);
        }

        private void non_fac_toolStripButton1_Click(object sender, EventArgs e)
        {
            this.ordre_reparationTableAdapter.FillBy_non_fac(this.gestion_comm.Ordre_reparation);
        }

        private void editer_fac_toolStripButton1_Click(object sender, EventArgs e)
        {
            editer_fac();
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
        /// Sets up a read-only grid: no add, no delete, no update, and a click selects the whole
        /// row. Selection is single-row unless the two-id constructor widens it. fv_fac_num and
        /// fv_date start hidden, and the dataset's constraints are turned off.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_liste_ordre_rep));
            Infragistics.Win.Appearance gridAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand band = new Infragistics.Win.UltraWinGrid.UltraGridBand("Ordre_reparation", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn colOrId = new Infragistics.Win.UltraWinGrid.UltraGridColumn("or_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colOrVehicule = new Infragistics.Win.UltraWinGrid.UltraGridColumn("or_vehicule");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colOrBonCommande = new Infragistics.Win.UltraWinGrid.UltraGridColumn("or_bon_commande");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colOrDateEntree = new Infragistics.Win.UltraWinGrid.UltraGridColumn("or_date_entree");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colOrDateSortie = new Infragistics.Win.UltraWinGrid.UltraGridColumn("or_date_sortie");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colOrKm = new Infragistics.Win.UltraWinGrid.UltraGridColumn("or_km");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colOrMecanicien = new Infragistics.Win.UltraWinGrid.UltraGridColumn("or_mecanicien");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colFvCli = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fv_cli");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colOrFacture = new Infragistics.Win.UltraWinGrid.UltraGridColumn("or_facture");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colPersNom = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_nom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colPersPrenom = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_prenom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colVcImmat = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vc_immat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colVmLibelle = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vm_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colVmoLibelle = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vmo_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colFvDate = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fv_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colFvFacNum = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fv_fac_num");
            Infragistics.Win.Appearance cardAreaAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance headerAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance rowAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance rowSelectorAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance selectedRowAppearance = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tous_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.non_fac_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.editer_fac_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ordrereparationBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gestion_comm = new BraleZo.GestionCommerciale.datasets.gestion_comm();
            this.ordre_reparationTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.Ordre_reparationTableAdapter();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ordrereparationBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tous_toolStripButton1,
            this.non_fac_toolStripButton1,
            this.editer_fac_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(892, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
            // 
            // tous_toolStripButton1
            // 
            this.tous_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tous_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("tous_toolStripButton1.Image")));
            this.tous_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tous_toolStripButton1.Name = "tous_toolStripButton1";
            this.tous_toolStripButton1.Size = new System.Drawing.Size(228, 22);
            this.tous_toolStripButton1.Text = "Voir tous les ordres de réparation";
            this.tous_toolStripButton1.Click += new System.EventHandler(this.tous_toolStripButton1_Click);
            // 
            // non_fac_toolStripButton1
            // 
            this.non_fac_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.non_fac_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("non_fac_toolStripButton1.Image")));
            this.non_fac_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.non_fac_toolStripButton1.Name = "non_fac_toolStripButton1";
            this.non_fac_toolStripButton1.Size = new System.Drawing.Size(207, 22);
            this.non_fac_toolStripButton1.Text = "Uniquement les non facturées";
            this.non_fac_toolStripButton1.Click += new System.EventHandler(this.non_fac_toolStripButton1_Click);
            // 
            // editer_fac_toolStripButton1
            // 
            this.editer_fac_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("editer_fac_toolStripButton1.Image")));
            this.editer_fac_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.editer_fac_toolStripButton1.Name = "editer_fac_toolStripButton1";
            this.editer_fac_toolStripButton1.Size = new System.Drawing.Size(235, 22);
            this.editer_fac_toolStripButton1.Text = "Editer les factures sélectionnées";
            this.editer_fac_toolStripButton1.Visible = false;
            this.editer_fac_toolStripButton1.Click += new System.EventHandler(this.editer_fac_toolStripButton1_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 25);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(892, 15);
            this.panel1.TabIndex = 1;
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.DataSource = this.ordrereparationBindingSource;
            gridAppearance.BackColor = System.Drawing.Color.White;
            gridAppearance.BackColor2 = System.Drawing.Color.PaleGreen;
            gridAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.ultraGrid1.DisplayLayout.Appearance = gridAppearance;
            colOrId.Header.VisiblePosition = 0;
            colOrId.Hidden = true;
            colOrVehicule.Header.VisiblePosition = 1;
            colOrVehicule.Hidden = true;
            colOrBonCommande.Header.Caption = "N° Bon";
            colOrBonCommande.Header.VisiblePosition = 9;
            colOrBonCommande.Width = 91;
            colOrDateEntree.Header.Caption = "Entrée";
            colOrDateEntree.Header.VisiblePosition = 10;
            colOrDateEntree.Width = 88;
            colOrDateSortie.Header.Caption = "Sortie";
            colOrDateSortie.Header.VisiblePosition = 11;
            colOrDateSortie.Width = 89;
            colOrKm.Header.VisiblePosition = 12;
            colOrKm.Hidden = true;
            colOrMecanicien.Header.VisiblePosition = 13;
            colOrMecanicien.Hidden = true;
            colFvCli.Header.VisiblePosition = 14;
            colFvCli.Hidden = true;
            colOrFacture.Header.VisiblePosition = 15;
            colOrFacture.Hidden = true;
            colPersNom.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            colPersNom.Header.Caption = "Nom";
            colPersNom.Header.VisiblePosition = 7;
            colPersNom.Width = 128;
            colPersPrenom.Header.Caption = "Prénom";
            colPersPrenom.Header.VisiblePosition = 8;
            colPersPrenom.Width = 97;
            colVcImmat.Header.Caption = "Immat";
            colVcImmat.Header.VisiblePosition = 4;
            colVcImmat.Width = 111;
            colVmLibelle.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            colVmLibelle.Header.Caption = "Marque";
            colVmLibelle.Header.VisiblePosition = 5;
            colVmLibelle.Width = 135;
            colVmoLibelle.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            colVmoLibelle.Header.Caption = "Modèle";
            colVmoLibelle.Header.VisiblePosition = 6;
            colVmoLibelle.Width = 103;
            colFvDate.Header.Caption = "Date fac";
            colFvDate.Header.VisiblePosition = 3;
            colFvDate.Hidden = true;
            colFvDate.Width = 88;
            colFvFacNum.Header.Caption = "N° Facture";
            colFvFacNum.Header.VisiblePosition = 2;
            colFvFacNum.Hidden = true;
            colFvFacNum.Width = 100;
            band.Columns.AddRange(new object[] {
            colOrId,
            colOrVehicule,
            colOrBonCommande,
            colOrDateEntree,
            colOrDateSortie,
            colOrKm,
            colOrMecanicien,
            colFvCli,
            colOrFacture,
            colPersNom,
            colPersPrenom,
            colVcImmat,
            colVmLibelle,
            colVmoLibelle,
            colFvDate,
            colFvFacNum});
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(band);
            this.ultraGrid1.DisplayLayout.InterBandSpacing = 10;
            this.ultraGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultraGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            cardAreaAppearance.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = cardAreaAppearance;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultraGrid1.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            headerAppearance.BackColor = System.Drawing.Color.Lime;
            headerAppearance.BackColor2 = System.Drawing.Color.ForestGreen;
            headerAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            headerAppearance.FontData.BoldAsString = "True";
            headerAppearance.ForeColor = System.Drawing.Color.White;
            headerAppearance.TextHAlignAsString = "Left";
            headerAppearance.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = headerAppearance;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            rowAppearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            rowAppearance.BackColor2 = System.Drawing.Color.Honeydew;
            rowAppearance.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            rowAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20;
            rowAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(184)))), ((int)(((byte)(131)))));
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = rowAppearance;
            rowSelectorAppearance.BackColor = System.Drawing.Color.Lime;
            rowSelectorAppearance.BackColor2 = System.Drawing.Color.ForestGreen;
            rowSelectorAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = rowSelectorAppearance;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 2;
            selectedRowAppearance.BackColor = System.Drawing.Color.Lime;
            selectedRowAppearance.BackColor2 = System.Drawing.Color.Honeydew;
            selectedRowAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20;
            selectedRowAppearance.BorderColor = System.Drawing.Color.Transparent;
            selectedRowAppearance.BorderColor2 = System.Drawing.Color.Transparent;
            selectedRowAppearance.BorderColor3DBase = System.Drawing.Color.Transparent;
            selectedRowAppearance.FontData.BoldAsString = "True";
            selectedRowAppearance.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = selectedRowAppearance;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(184)))), ((int)(((byte)(131)))));
            this.ultraGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.ultraGrid1.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid1.Location = new System.Drawing.Point(0, 40);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(892, 489);
            this.ultraGrid1.TabIndex = 2;
            this.ultraGrid1.AfterRowActivate += new System.EventHandler(this.ultraGrid1_AfterRowActivate);
            this.ultraGrid1.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ultraGrid1_DoubleClickRow);
            this.ultraGrid1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraGrid1_KeyDown);
            // 
            // ordrereparationBindingSource
            // 
            this.ordrereparationBindingSource.DataMember = "Ordre_reparation";
            this.ordrereparationBindingSource.DataSource = this.gestion_comm;
            // 
            // gestion_comm
            // 
            this.gestion_comm.DataSetName = "gestion_comm";
            this.gestion_comm.EnforceConstraints = false;
            this.gestion_comm.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ordre_reparationTableAdapter
            // 
            this.ordre_reparationTableAdapter.ClearBeforeFill = true;
            // 
            // Form_liste_ordre_rep
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ClientSize = new System.Drawing.Size(892, 529);
            this.Controls.Add(this.ultraGrid1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "Form_liste_ordre_rep";
            this.Text = "LISTE DES ORDRES DE REPARATION";
            this.Load += new System.EventHandler(this.Form_liste_ordre_rep_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_liste_ordre_rep_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ordrereparationBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

namespace BraleZo.GestionCommerciale.stocks.facture
{
    partial class Form_rapprochement_bl_fac
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_rapprochement_bl_fac));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Bon_livraison", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bl_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bl_fournisseur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bl_date_bon");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bl_date_saisie");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bl_total_ht");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bl_total_tva");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bl_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bl_ref_bon");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bl_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bl_saisi");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bl_stock");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK__elem_bon__eb_bon__31D75E8D");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnboundColumn1", 0);
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("selection", 1);
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("editer", 2);
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nvo_tva", 3);
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK__elem_bon__eb_bon__31D75E8D", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_bon");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_ligne");
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.non_valid_toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.nvo_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.sauv_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.suppr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.valid_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.annul_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.fourn_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ok_ultraButton = new Infragistics.Win.Misc.UltraButton();
            this.tva_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.date_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ht_saisi_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ref_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.fourn_comboBox = new System.Windows.Forms.ComboBox();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.tot_ttc_calc_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.tot_tva_calc_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.tot_ht_calc_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraCalcManager1 = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.bonlivraisonBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet_2 = new BraleZo.GestionCommerciale.datasets.DataSet_2();
            this.fournisseurBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gestion_comm = new BraleZo.GestionCommerciale.datasets.gestion_comm();
            this.fournisseurTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.fournisseurTableAdapter();
            this.tvaTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.TVATableAdapter();
            this.facture_achatTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.facture_achatTableAdapter();
            this.bon_livraisonTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_2TableAdapters.Bon_livraisonTableAdapter();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fourn_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ref_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bonlivraisonBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fournisseurBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.non_valid_toolStripDropDownButton1,
            this.nvo_toolStripButton1,
            this.toolStripSeparator1,
            this.sauv_toolStripButton1,
            this.suppr_toolStripButton1,
            this.valid_toolStripButton1,
            this.annul_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(2, 2);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(988, 26);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // non_valid_toolStripDropDownButton1
            // 
            this.non_valid_toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("non_valid_toolStripDropDownButton1.Image")));
            this.non_valid_toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.non_valid_toolStripDropDownButton1.Name = "non_valid_toolStripDropDownButton1";
            this.non_valid_toolStripDropDownButton1.Size = new System.Drawing.Size(241, 23);
            this.non_valid_toolStripDropDownButton1.Text = "Rapprochements non validés";
            // 
            // nvo_toolStripButton1
            // 
            this.nvo_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("nvo_toolStripButton1.Image")));
            this.nvo_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.nvo_toolStripButton1.Name = "nvo_toolStripButton1";
            this.nvo_toolStripButton1.Size = new System.Drawing.Size(207, 23);
            this.nvo_toolStripButton1.Text = "Nouveau Rapprochement";
            this.nvo_toolStripButton1.Click += new System.EventHandler(this.nvo_fac_toolStripMenuItem1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 26);
            // 
            // sauv_toolStripButton1
            // 
            this.sauv_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("sauv_toolStripButton1.Image")));
            this.sauv_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.sauv_toolStripButton1.Name = "sauv_toolStripButton1";
            this.sauv_toolStripButton1.Size = new System.Drawing.Size(137, 23);
            this.sauv_toolStripButton1.Text = "Sauver (ctrl+S)";
            this.sauv_toolStripButton1.Click += new System.EventHandler(this.sauv_toolStripButton1_Click);
            // 
            // suppr_toolStripButton1
            // 
            this.suppr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("suppr_toolStripButton1.Image")));
            this.suppr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.suppr_toolStripButton1.Name = "suppr_toolStripButton1";
            this.suppr_toolStripButton1.Size = new System.Drawing.Size(103, 23);
            this.suppr_toolStripButton1.Text = "Supprimer";
            this.suppr_toolStripButton1.Click += new System.EventHandler(this.suppr_toolStripButton1_Click);
            // 
            // valid_toolStripButton1
            // 
            this.valid_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("valid_toolStripButton1.Image")));
            this.valid_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.valid_toolStripButton1.Name = "valid_toolStripButton1";
            this.valid_toolStripButton1.Size = new System.Drawing.Size(78, 23);
            this.valid_toolStripButton1.Text = "Valider";
            this.valid_toolStripButton1.Click += new System.EventHandler(this.valid_toolStripButton1_Click);
            // 
            // annul_toolStripButton1
            // 
            this.annul_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("annul_toolStripButton1.Image")));
            this.annul_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.annul_toolStripButton1.Name = "annul_toolStripButton1";
            this.annul_toolStripButton1.Size = new System.Drawing.Size(116, 23);
            this.annul_toolStripButton1.Text = "Raz/Annuler";
            this.annul_toolStripButton1.Click += new System.EventHandler(this.annul_toolStripButton1_Click);
            // 
            // ultraGroupBox1
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.Azure;
            appearance1.BorderColor2 = System.Drawing.Color.Azure;
            this.ultraGroupBox1.ContentAreaAppearance = appearance1;
            this.ultraGroupBox1.Controls.Add(this.ultraLabel10);
            this.ultraGroupBox1.Controls.Add(this.fourn_ultraTextEditor1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel9);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox1.Controls.Add(this.ok_ultraButton);
            this.ultraGroupBox1.Controls.Add(this.tva_ultraMaskedEdit1);
            this.ultraGroupBox1.Controls.Add(this.date_ultraDateTimeEditor1);
            this.ultraGroupBox1.Controls.Add(this.ht_saisi_ultraMaskedEdit1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.ref_ultraTextEditor);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.fourn_comboBox);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Location = new System.Drawing.Point(2, 28);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(988, 90);
            this.ultraGroupBox1.TabIndex = 48;
            // 
            // ultraLabel10
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextHAlignAsString = "Right";
            this.ultraLabel10.Appearance = appearance2;
            this.ultraLabel10.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel10.Location = new System.Drawing.Point(409, 32);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(264, 19);
            this.ultraLabel10.TabIndex = 26;
            this.ultraLabel10.Text = "libellé dans le compte fournisseur";
            // 
            // fourn_ultraTextEditor1
            // 
            this.fourn_ultraTextEditor1.Location = new System.Drawing.Point(409, 6);
            this.fourn_ultraTextEditor1.MaxLength = 30;
            this.fourn_ultraTextEditor1.Name = "fourn_ultraTextEditor1";
            this.fourn_ultraTextEditor1.Size = new System.Drawing.Size(264, 28);
            this.fourn_ultraTextEditor1.TabIndex = 25;
            // 
            // ultraLabel9
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextHAlignAsString = "Right";
            this.ultraLabel9.Appearance = appearance3;
            this.ultraLabel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel9.Location = new System.Drawing.Point(660, 57);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(106, 23);
            this.ultraLabel9.TabIndex = 20;
            this.ultraLabel9.Text = "Total TVA :";
            // 
            // ultraLabel8
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.TextHAlignAsString = "Right";
            this.ultraLabel8.Appearance = appearance4;
            this.ultraLabel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel8.Location = new System.Drawing.Point(679, 16);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(87, 23);
            this.ultraLabel8.TabIndex = 22;
            this.ultraLabel8.Text = "Total HT :";
            // 
            // ok_ultraButton
            // 
            this.ok_ultraButton.Location = new System.Drawing.Point(898, 47);
            this.ok_ultraButton.Name = "ok_ultraButton";
            this.ok_ultraButton.Size = new System.Drawing.Size(83, 32);
            this.ok_ultraButton.TabIndex = 19;
            this.ok_ultraButton.Text = "OK";
            this.ok_ultraButton.Click += new System.EventHandler(this.ok_ultraButton_Click);
            // 
            // tva_ultraMaskedEdit1
            // 
            appearance5.TextHAlignAsString = "Right";
            this.tva_ultraMaskedEdit1.Appearance = appearance5;
            this.tva_ultraMaskedEdit1.AutoSize = false;
            this.tva_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.tva_ultraMaskedEdit1.InputMask = "{double:-6.2}";
            this.tva_ultraMaskedEdit1.Location = new System.Drawing.Point(772, 52);
            this.tva_ultraMaskedEdit1.Name = "tva_ultraMaskedEdit1";
            this.tva_ultraMaskedEdit1.Size = new System.Drawing.Size(110, 28);
            this.tva_ultraMaskedEdit1.TabIndex = 18;
            this.tva_ultraMaskedEdit1.Text = ",";
            this.tva_ultraMaskedEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tva_ultraMaskedEdit1_KeyDown);
            // 
            // date_ultraDateTimeEditor1
            // 
            this.date_ultraDateTimeEditor1.DateTime = new System.DateTime(2023, 7, 18, 0, 0, 0, 0);
            this.date_ultraDateTimeEditor1.Location = new System.Drawing.Point(166, 52);
            this.date_ultraDateTimeEditor1.Name = "date_ultraDateTimeEditor1";
            this.date_ultraDateTimeEditor1.Size = new System.Drawing.Size(118, 28);
            this.date_ultraDateTimeEditor1.TabIndex = 14;
            this.date_ultraDateTimeEditor1.Value = new System.DateTime(2023, 7, 18, 0, 0, 0, 0);
            this.date_ultraDateTimeEditor1.ValueChanged += new System.EventHandler(this.date_ultraDateTimeEditor1_ValueChanged);
            this.date_ultraDateTimeEditor1.AfterExitEditMode += new System.EventHandler(this.date_ultraDateTimeEditor1_AfterExitEditMode);
            this.date_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.date_ultraDateTimeEditor1_KeyDown);
            // 
            // ht_saisi_ultraMaskedEdit1
            // 
            appearance6.TextHAlignAsString = "Right";
            this.ht_saisi_ultraMaskedEdit1.Appearance = appearance6;
            this.ht_saisi_ultraMaskedEdit1.AutoSize = false;
            this.ht_saisi_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.ht_saisi_ultraMaskedEdit1.InputMask = "{double:-6.2}";
            this.ht_saisi_ultraMaskedEdit1.Location = new System.Drawing.Point(772, 11);
            this.ht_saisi_ultraMaskedEdit1.Name = "ht_saisi_ultraMaskedEdit1";
            this.ht_saisi_ultraMaskedEdit1.Size = new System.Drawing.Size(110, 28);
            this.ht_saisi_ultraMaskedEdit1.TabIndex = 17;
            this.ht_saisi_ultraMaskedEdit1.Text = ",";
            this.ht_saisi_ultraMaskedEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ht_saisi_ultraMaskedEdit1_KeyDown);
            // 
            // ultraLabel2
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance7;
            this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel2.Location = new System.Drawing.Point(9, 11);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(106, 23);
            this.ultraLabel2.TabIndex = 21;
            this.ultraLabel2.Text = "Fournisseur :";
            // 
            // ref_ultraTextEditor
            // 
            this.ref_ultraTextEditor.Location = new System.Drawing.Point(409, 52);
            this.ref_ultraTextEditor.MaxLength = 4;
            this.ref_ultraTextEditor.Name = "ref_ultraTextEditor";
            this.ref_ultraTextEditor.Size = new System.Drawing.Size(154, 28);
            this.ref_ultraTextEditor.TabIndex = 16;
            this.ref_ultraTextEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ref_ultraTextEditor_KeyDown);
            // 
            // ultraLabel4
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.TextHAlignAsString = "Right";
            this.ultraLabel4.Appearance = appearance8;
            this.ultraLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel4.Location = new System.Drawing.Point(303, 56);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel4.TabIndex = 24;
            this.ultraLabel4.Text = "N° de pièce :";
            // 
            // ultraLabel1
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance9;
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(9, 57);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(151, 23);
            this.ultraLabel1.TabIndex = 15;
            this.ultraLabel1.Text = "Date du document :";
            // 
            // fourn_comboBox
            // 
            this.fourn_comboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.fourn_comboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.fourn_comboBox.DataSource = this.fournisseurBindingSource;
            this.fourn_comboBox.DisplayMember = "pers_nom";
            this.fourn_comboBox.FormattingEnabled = true;
            this.fourn_comboBox.Location = new System.Drawing.Point(121, 6);
            this.fourn_comboBox.Name = "fourn_comboBox";
            this.fourn_comboBox.Size = new System.Drawing.Size(282, 28);
            this.fourn_comboBox.TabIndex = 12;
            this.fourn_comboBox.ValueMember = "fourn_id";
            this.fourn_comboBox.SelectedIndexChanged += new System.EventHandler(this.fourn_comboBox_SelectedIndexChanged);
            this.fourn_comboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fourn_comboBox_KeyDown);
            // 
            // ultraGroupBox2
            // 
            appearance10.BackColor = System.Drawing.Color.White;
            appearance10.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance10.BorderColor = System.Drawing.Color.Azure;
            appearance10.BorderColor2 = System.Drawing.Color.Azure;
            this.ultraGroupBox2.ContentAreaAppearance = appearance10;
            this.ultraGroupBox2.Controls.Add(this.tot_ttc_calc_ultraLabel);
            this.ultraGroupBox2.Controls.Add(this.tot_tva_calc_ultraLabel);
            this.ultraGroupBox2.Controls.Add(this.tot_ht_calc_ultraLabel);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox2.Location = new System.Drawing.Point(2, 602);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(988, 42);
            this.ultraGroupBox2.TabIndex = 49;
            // 
            // tot_ttc_calc_ultraLabel
            // 
            this.tot_ttc_calc_ultraLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance11.BackColor = System.Drawing.Color.Transparent;
            this.tot_ttc_calc_ultraLabel.Appearance = appearance11;
            this.tot_ttc_calc_ultraLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tot_ttc_calc_ultraLabel.Location = new System.Drawing.Point(786, 10);
            this.tot_ttc_calc_ultraLabel.Name = "tot_ttc_calc_ultraLabel";
            this.tot_ttc_calc_ultraLabel.Size = new System.Drawing.Size(120, 23);
            this.tot_ttc_calc_ultraLabel.TabIndex = 19;
            this.tot_ttc_calc_ultraLabel.Text = "0,00";
            // 
            // tot_tva_calc_ultraLabel
            // 
            this.tot_tva_calc_ultraLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance12.BackColor = System.Drawing.Color.Transparent;
            this.tot_tva_calc_ultraLabel.Appearance = appearance12;
            this.tot_tva_calc_ultraLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tot_tva_calc_ultraLabel.Location = new System.Drawing.Point(611, 10);
            this.tot_tva_calc_ultraLabel.Name = "tot_tva_calc_ultraLabel";
            this.tot_tva_calc_ultraLabel.Size = new System.Drawing.Size(81, 23);
            this.tot_tva_calc_ultraLabel.TabIndex = 18;
            this.tot_tva_calc_ultraLabel.Text = "0,00";
            // 
            // tot_ht_calc_ultraLabel
            // 
            this.tot_ht_calc_ultraLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance13.BackColor = System.Drawing.Color.Transparent;
            this.tot_ht_calc_ultraLabel.Appearance = appearance13;
            this.tot_ht_calc_ultraLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tot_ht_calc_ultraLabel.Location = new System.Drawing.Point(396, 10);
            this.tot_ht_calc_ultraLabel.Name = "tot_ht_calc_ultraLabel";
            this.tot_ht_calc_ultraLabel.Size = new System.Drawing.Size(100, 23);
            this.tot_ht_calc_ultraLabel.TabIndex = 17;
            this.tot_ht_calc_ultraLabel.Text = "0,00";
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance14.BackColor = System.Drawing.Color.Transparent;
            appearance14.TextHAlignAsString = "Right";
            this.ultraLabel7.Appearance = appearance14;
            this.ultraLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel7.Location = new System.Drawing.Point(687, 10);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(93, 23);
            this.ultraLabel7.TabIndex = 16;
            this.ultraLabel7.Text = "Total TTC :";
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance15.BackColor = System.Drawing.Color.Transparent;
            appearance15.TextHAlignAsString = "Right";
            this.ultraLabel6.Appearance = appearance15;
            this.ultraLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel6.Location = new System.Drawing.Point(512, 10);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(93, 23);
            this.ultraLabel6.TabIndex = 15;
            this.ultraLabel6.Text = "Total TVA :";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance16.BackColor = System.Drawing.Color.Transparent;
            appearance16.TextHAlignAsString = "Right";
            this.ultraLabel5.Appearance = appearance16;
            this.ultraLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel5.Location = new System.Drawing.Point(302, 10);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(88, 23);
            this.ultraLabel5.TabIndex = 14;
            this.ultraLabel5.Text = "Total HT :";
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid1.CalcManager = this.ultraCalcManager1;
            this.ultraGrid1.DataSource = this.bonlivraisonBindingSource;
            appearance17.BackColor = System.Drawing.Color.Transparent;
            appearance17.BackColor2 = System.Drawing.Color.Transparent;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.ultraGrid1.DisplayLayout.Appearance = appearance17;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance18.TextHAlignAsString = "Center";
            ultraGridColumn3.CellAppearance = appearance18;
            ultraGridColumn3.Header.Caption = "Date";
            ultraGridColumn3.Header.VisiblePosition = 3;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn4.Header.VisiblePosition = 4;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance19.TextHAlignAsString = "Right";
            ultraGridColumn5.CellAppearance = appearance19;
            ultraGridColumn5.Header.Caption = "Mt. HT";
            ultraGridColumn5.Header.VisiblePosition = 5;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance20.TextHAlignAsString = "Right";
            ultraGridColumn6.CellAppearance = appearance20;
            ultraGridColumn6.Header.Caption = "TVA";
            ultraGridColumn6.Header.VisiblePosition = 6;
            ultraGridColumn6.Width = 80;
            ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn7.Header.VisiblePosition = 8;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn8.Header.Caption = "N° Bon";
            ultraGridColumn8.Header.VisiblePosition = 2;
            ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn9.Header.VisiblePosition = 9;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn10.Header.VisiblePosition = 10;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn11.Header.VisiblePosition = 11;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 15;
            ultraGridColumn13.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance21.TextHAlignAsString = "Right";
            ultraGridColumn13.CellAppearance = appearance21;
            ultraGridColumn13.Formula = "[bl_total_ht] +   [nvo_tva]";
            ultraGridColumn13.Header.Caption = "Mt. TTC";
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn14.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn14.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            ultraGridColumn14.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance22.BackColor = System.Drawing.Color.DeepSkyBlue;
            ultraGridColumn14.CellButtonAppearance = appearance22;
            ultraGridColumn14.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            ultraGridColumn14.DataType = typeof(bool);
            ultraGridColumn14.DefaultCellValue = false;
            ultraGridColumn14.Header.Caption = "Selectionner";
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn14.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn15.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            ultraGridColumn15.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance23.BorderColor = System.Drawing.Color.Black;
            appearance23.TextHAlignAsString = "Center";
            ultraGridColumn15.CellButtonAppearance = appearance23;
            ultraGridColumn15.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            ultraGridColumn15.DefaultCellValue = "\"Edit\"";
            ultraGridColumn15.Format = "\"Edit\"";
            ultraGridColumn15.Header.Caption = "Editer";
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn15.NullText = "Edit";
            ultraGridColumn15.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
            ultraGridColumn15.Width = 72;
            appearance24.TextHAlignAsString = "Right";
            ultraGridColumn16.CellAppearance = appearance24;
            ultraGridColumn16.DataType = typeof(decimal);
            ultraGridColumn16.Header.Caption = "TVA corrigée";
            ultraGridColumn16.Header.VisiblePosition = 7;
            ultraGridColumn16.Width = 80;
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
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16});
            ultraGridColumn17.Header.VisiblePosition = 0;
            ultraGridColumn18.Header.VisiblePosition = 1;
            ultraGridColumn19.Header.VisiblePosition = 2;
            ultraGridColumn20.Header.VisiblePosition = 3;
            ultraGridColumn21.Header.VisiblePosition = 4;
            ultraGridColumn22.Header.VisiblePosition = 5;
            ultraGridColumn23.Header.VisiblePosition = 6;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23});
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid1.DisplayLayout.InterBandSpacing = 10;
            this.ultraGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultraGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            appearance25.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance25;
            this.ultraGrid1.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            appearance26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance26.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance26.ForeColor = System.Drawing.Color.White;
            appearance26.TextHAlignAsString = "Left";
            appearance26.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance26;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance27.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance27;
            appearance28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance28.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance28;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance29.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance29.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance29;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.ultraGrid1.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid1.Location = new System.Drawing.Point(8, 7);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(973, 469);
            this.ultraGrid1.TabIndex = 0;
            this.ultraGrid1.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChangeOrLostFocus;
            this.ultraGrid1.AfterCellActivate += new System.EventHandler(this.ultraGrid1_AfterCellActivate);
            this.ultraGrid1.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGrid1_ClickCellButton);
            this.ultraGrid1.BeforeExitEditMode += new Infragistics.Win.UltraWinGrid.BeforeExitEditModeEventHandler(this.ultraGrid1_BeforeExitEditMode);
            this.ultraGrid1.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.ultraGrid1_DoubleClickCell);
            this.ultraGrid1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraGrid1_KeyDown);
            // 
            // ultraCalcManager1
            // 
            this.ultraCalcManager1.ContainingControl = this;
            // 
            // ultraGroupBox3
            // 
            appearance30.BackColor = System.Drawing.Color.White;
            appearance30.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance30.BorderColor = System.Drawing.Color.Azure;
            appearance30.BorderColor2 = System.Drawing.Color.Azure;
            this.ultraGroupBox3.ContentAreaAppearance = appearance30;
            this.ultraGroupBox3.Controls.Add(this.ultraGrid1);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox3.Location = new System.Drawing.Point(2, 118);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(988, 484);
            this.ultraGroupBox3.TabIndex = 50;
            // 
            // bonlivraisonBindingSource
            // 
            this.bonlivraisonBindingSource.DataMember = "Bon_livraison";
            this.bonlivraisonBindingSource.DataSource = this.dataSet_2;
            // 
            // dataSet_2
            // 
            this.dataSet_2.DataSetName = "DataSet_2";
            this.dataSet_2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // fournisseurBindingSource
            // 
            this.fournisseurBindingSource.DataMember = "fournisseur";
            this.fournisseurBindingSource.DataSource = this.gestion_comm;
            // 
            // gestion_comm
            // 
            this.gestion_comm.DataSetName = "gestion_comm";
            this.gestion_comm.EnforceConstraints = false;
            this.gestion_comm.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // fournisseurTableAdapter
            // 
            this.fournisseurTableAdapter.ClearBeforeFill = true;
            // 
            // tvaTableAdapter1
            // 
            this.tvaTableAdapter1.ClearBeforeFill = true;
            // 
            // facture_achatTableAdapter1
            // 
            this.facture_achatTableAdapter1.ClearBeforeFill = true;
            // 
            // bon_livraisonTableAdapter
            // 
            this.bon_livraisonTableAdapter.ClearBeforeFill = true;
            // 
            // Form_rapprochement_bl_fac
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.PowderBlue;
            this.ClientSize = new System.Drawing.Size(992, 646);
            this.Controls.Add(this.ultraGroupBox3);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "Form_rapprochement_bl_fac";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Text = "RAPPROCHEMENT FACTURE - BL";
            this.Load += new System.EventHandler(this.Form_rapprochement_bl_fac_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_rapprochement_bl_fac_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fourn_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ref_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bonlivraisonBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_2)).EndInit();
            this.bonlivraisonBindingSource.Sort = "bl_date_bon desc";
            ((System.ComponentModel.ISupportInitialize)(this.fournisseurBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraButton ok_ultraButton;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit tva_ultraMaskedEdit1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor date_ultraDateTimeEditor1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit ht_saisi_ultraMaskedEdit1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ref_ultraTextEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.ComboBox fourn_comboBox;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private BraleZo.GestionCommerciale.datasets.DataSet_2 dataSet_2;
        private System.Windows.Forms.BindingSource bonlivraisonBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_2TableAdapters.Bon_livraisonTableAdapter bon_livraisonTableAdapter;
        private Infragistics.Win.UltraWinCalcManager.UltraCalcManager ultraCalcManager1;
        private BraleZo.GestionCommerciale.datasets.gestion_comm gestion_comm;
        private System.Windows.Forms.BindingSource fournisseurBindingSource;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.fournisseurTableAdapter fournisseurTableAdapter;
        private System.Windows.Forms.ToolStripButton sauv_toolStripButton1;
        private System.Windows.Forms.ToolStripButton nvo_toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton suppr_toolStripButton1;
        private System.Windows.Forms.ToolStripDropDownButton non_valid_toolStripDropDownButton1;
        private Infragistics.Win.Misc.UltraLabel tot_ttc_calc_ultraLabel;
        private Infragistics.Win.Misc.UltraLabel tot_tva_calc_ultraLabel;
        private Infragistics.Win.Misc.UltraLabel tot_ht_calc_ultraLabel;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.TVATableAdapter tvaTableAdapter1;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.facture_achatTableAdapter facture_achatTableAdapter1;
        private System.Windows.Forms.ToolStripButton valid_toolStripButton1;
        private System.Windows.Forms.ToolStripButton annul_toolStripButton1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor fourn_ultraTextEditor1;
    }
}

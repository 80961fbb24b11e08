namespace BraleZo.ComptaPaye.PAYE
{
    partial class FormComptePenibilite
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormComptePenibilite));
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ok_date_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.anneeultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.sal_comboBox1 = new System.Windows.Forms.ComboBox();
            this.salarieBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet_paye = new BraleZo.ComptaPaye.DIVERS.DataSet_paye();
            this.salarieTableAdapter = new BraleZo.ComptaPaye.DIVERS.DataSet_payeTableAdapters.salarieTableAdapter();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.enr_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.nuitultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.bruitultraCheckEditor11 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.equipeultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.tempultraCheckEditor10 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.vibratultraCheckEditor3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chimiqueultraCheckEditor8 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.pressionultraCheckEditor4 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.repetultraCheckEditor7 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.postureultraCheckEditor5 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chargeultraCheckEditor6 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.salultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.salarieBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_paye)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nuitultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bruitultraCheckEditor11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.equipeultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tempultraCheckEditor10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vibratultraCheckEditor3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chimiqueultraCheckEditor8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pressionultraCheckEditor4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repetultraCheckEditor7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.postureultraCheckEditor5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chargeultraCheckEditor6)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox4
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance3;
            this.ultraGroupBox4.Controls.Add(this.ok_date_ultraButton1);
            this.ultraGroupBox4.Controls.Add(this.anneeultraMaskedEdit1);
            this.ultraGroupBox4.Controls.Add(this.sal_comboBox1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox4.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(784, 83);
            this.ultraGroupBox4.TabIndex = 51;
            // 
            // ok_date_ultraButton1
            // 
            this.ok_date_ultraButton1.Location = new System.Drawing.Point(187, 43);
            this.ok_date_ultraButton1.Name = "ok_date_ultraButton1";
            this.ok_date_ultraButton1.Size = new System.Drawing.Size(96, 29);
            this.ok_date_ultraButton1.TabIndex = 53;
            this.ok_date_ultraButton1.Text = "OK";
            this.ok_date_ultraButton1.Click += new System.EventHandler(this.ok_date_ultraButton1_Click);
            // 
            // anneeultraMaskedEdit1
            // 
            this.anneeultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Int16;
            this.anneeultraMaskedEdit1.InputMask = "nnnn";
            this.anneeultraMaskedEdit1.Location = new System.Drawing.Point(89, 45);
            this.anneeultraMaskedEdit1.MaxValue = 2100;
            this.anneeultraMaskedEdit1.MinValue = 2015;
            this.anneeultraMaskedEdit1.Name = "anneeultraMaskedEdit1";
            this.anneeultraMaskedEdit1.Size = new System.Drawing.Size(56, 26);
            this.anneeultraMaskedEdit1.TabIndex = 52;
            this.anneeultraMaskedEdit1.Text = "2016";
            // 
            // sal_comboBox1
            // 
            this.sal_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.sal_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.sal_comboBox1.DataSource = this.salarieBindingSource;
            this.sal_comboBox1.DisplayMember = "nom";
            this.sal_comboBox1.FormattingEnabled = true;
            this.sal_comboBox1.Location = new System.Drawing.Point(89, 10);
            this.sal_comboBox1.Name = "sal_comboBox1";
            this.sal_comboBox1.Size = new System.Drawing.Size(358, 28);
            this.sal_comboBox1.TabIndex = 51;
            this.sal_comboBox1.ValueMember = "sal_id";
            // 
            // salarieBindingSource
            // 
            this.salarieBindingSource.DataMember = "salarie";
            this.salarieBindingSource.DataSource = this.dataSet_paye;
            // 
            // dataSet_paye
            // 
            this.dataSet_paye.DataSetName = "DataSet_paye";
            this.dataSet_paye.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // salarieTableAdapter
            // 
            this.salarieTableAdapter.ClearBeforeFill = true;
            // 
            // ultraLabel2
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance1;
            this.ultraLabel2.Location = new System.Drawing.Point(12, 49);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(71, 23);
            this.ultraLabel2.TabIndex = 50;
            this.ultraLabel2.Text = "Année :";
            // 
            // ultraLabel1
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance2;
            this.ultraLabel1.Location = new System.Drawing.Point(12, 13);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(71, 23);
            this.ultraLabel1.TabIndex = 49;
            this.ultraLabel1.Text = "Salarié :";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.enr_toolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(784, 25);
            this.toolStrip1.TabIndex = 61;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // enr_toolStripButton
            // 
            this.enr_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton.Image")));
            this.enr_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton.Name = "enr_toolStripButton";
            this.enr_toolStripButton.Size = new System.Drawing.Size(152, 22);
            this.enr_toolStripButton.Text = "Enregistrer (ctrl+S)";
            this.enr_toolStripButton.Click += new System.EventHandler(this.enr_toolStripButton_Click);
            // 
            // ultraGroupBox1
            // 
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance5;
            this.ultraGroupBox1.Controls.Add(this.ultraPanel1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 108);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(784, 487);
            this.ultraGroupBox1.TabIndex = 62;
            // 
            // ultraPanel1
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.ultraPanel1.Appearance = appearance6;
            this.ultraPanel1.AutoScroll = true;
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.salultraLabel3);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel4);
            this.ultraPanel1.ClientArea.Controls.Add(this.nuitultraCheckEditor1);
            this.ultraPanel1.ClientArea.Controls.Add(this.bruitultraCheckEditor11);
            this.ultraPanel1.ClientArea.Controls.Add(this.equipeultraCheckEditor2);
            this.ultraPanel1.ClientArea.Controls.Add(this.tempultraCheckEditor10);
            this.ultraPanel1.ClientArea.Controls.Add(this.vibratultraCheckEditor3);
            this.ultraPanel1.ClientArea.Controls.Add(this.chimiqueultraCheckEditor8);
            this.ultraPanel1.ClientArea.Controls.Add(this.pressionultraCheckEditor4);
            this.ultraPanel1.ClientArea.Controls.Add(this.repetultraCheckEditor7);
            this.ultraPanel1.ClientArea.Controls.Add(this.postureultraCheckEditor5);
            this.ultraPanel1.ClientArea.Controls.Add(this.chargeultraCheckEditor6);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel1.Location = new System.Drawing.Point(3, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(778, 484);
            this.ultraPanel1.TabIndex = 65;
            // 
            // ultraLabel4
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.TextHAlignAsString = "Left";
            this.ultraLabel4.Appearance = appearance4;
            this.ultraLabel4.Location = new System.Drawing.Point(3, 196);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(460, 23);
            this.ultraLabel4.TabIndex = 64;
            this.ultraLabel4.Text = "A partir de 2016 :";
            // 
            // nuitultraCheckEditor1
            // 
            this.nuitultraCheckEditor1.BackColor = System.Drawing.Color.Transparent;
            this.nuitultraCheckEditor1.BackColorInternal = System.Drawing.Color.Transparent;
            this.nuitultraCheckEditor1.Location = new System.Drawing.Point(3, 41);
            this.nuitultraCheckEditor1.Name = "nuitultraCheckEditor1";
            this.nuitultraCheckEditor1.Size = new System.Drawing.Size(730, 20);
            this.nuitultraCheckEditor1.TabIndex = 53;
            this.nuitultraCheckEditor1.Text = "Travail de nuit ( 1H entre minuit et 5H du matin  >= 120J par an)";
            // 
            // bruitultraCheckEditor11
            // 
            this.bruitultraCheckEditor11.BackColor = System.Drawing.Color.Transparent;
            this.bruitultraCheckEditor11.BackColorInternal = System.Drawing.Color.Transparent;
            this.bruitultraCheckEditor11.Location = new System.Drawing.Point(3, 426);
            this.bruitultraCheckEditor11.Name = "bruitultraCheckEditor11";
            this.bruitultraCheckEditor11.Size = new System.Drawing.Size(730, 20);
            this.bruitultraCheckEditor11.TabIndex = 63;
            this.bruitultraCheckEditor11.Text = "Bruit (80 et 135 Db >= 600H par an)";
            // 
            // equipeultraCheckEditor2
            // 
            this.equipeultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.equipeultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.equipeultraCheckEditor2.Location = new System.Drawing.Point(3, 69);
            this.equipeultraCheckEditor2.Name = "equipeultraCheckEditor2";
            this.equipeultraCheckEditor2.Size = new System.Drawing.Size(730, 43);
            this.equipeultraCheckEditor2.TabIndex = 54;
            this.equipeultraCheckEditor2.Text = "Travail en équipes alternantes  (horaires alternants avec au moins une heure de n" +
    "uit et travail en équipes et horaires irréguliers et atypiques de nuit >= 50J pa" +
    "r an)";
            // 
            // tempultraCheckEditor10
            // 
            this.tempultraCheckEditor10.BackColor = System.Drawing.Color.Transparent;
            this.tempultraCheckEditor10.BackColorInternal = System.Drawing.Color.Transparent;
            this.tempultraCheckEditor10.Location = new System.Drawing.Point(3, 398);
            this.tempultraCheckEditor10.Name = "tempultraCheckEditor10";
            this.tempultraCheckEditor10.Size = new System.Drawing.Size(730, 20);
            this.tempultraCheckEditor10.TabIndex = 62;
            this.tempultraCheckEditor10.Text = "Températures extrêmes (5° et moins , 30° et plus  >=900H par an)";
            // 
            // vibratultraCheckEditor3
            // 
            this.vibratultraCheckEditor3.BackColor = System.Drawing.Color.Transparent;
            this.vibratultraCheckEditor3.BackColorInternal = System.Drawing.Color.Transparent;
            this.vibratultraCheckEditor3.Location = new System.Drawing.Point(3, 323);
            this.vibratultraCheckEditor3.Name = "vibratultraCheckEditor3";
            this.vibratultraCheckEditor3.Size = new System.Drawing.Size(730, 39);
            this.vibratultraCheckEditor3.TabIndex = 55;
            this.vibratultraCheckEditor3.Text = "Vibrations mécaniques (2.5m/s² pour les mains et les bras et 0.5m/s² pour le corp" +
    "s entier >=450H par an)";
            // 
            // chimiqueultraCheckEditor8
            // 
            this.chimiqueultraCheckEditor8.BackColor = System.Drawing.Color.Transparent;
            this.chimiqueultraCheckEditor8.BackColorInternal = System.Drawing.Color.Transparent;
            this.chimiqueultraCheckEditor8.Location = new System.Drawing.Point(3, 370);
            this.chimiqueultraCheckEditor8.Name = "chimiqueultraCheckEditor8";
            this.chimiqueultraCheckEditor8.Size = new System.Drawing.Size(730, 20);
            this.chimiqueultraCheckEditor8.TabIndex = 60;
            this.chimiqueultraCheckEditor8.Text = "Agents chimiques dangereux (dont fumées et poussières)";
            // 
            // pressionultraCheckEditor4
            // 
            this.pressionultraCheckEditor4.BackColor = System.Drawing.Color.Transparent;
            this.pressionultraCheckEditor4.BackColorInternal = System.Drawing.Color.Transparent;
            this.pressionultraCheckEditor4.Location = new System.Drawing.Point(3, 168);
            this.pressionultraCheckEditor4.Name = "pressionultraCheckEditor4";
            this.pressionultraCheckEditor4.Size = new System.Drawing.Size(730, 20);
            this.pressionultraCheckEditor4.TabIndex = 56;
            this.pressionultraCheckEditor4.Text = "Milieu hyperbare (plus de 1200 HPa >=60 interventions/travaux par an)";
            // 
            // repetultraCheckEditor7
            // 
            this.repetultraCheckEditor7.BackColor = System.Drawing.Color.Transparent;
            this.repetultraCheckEditor7.BackColorInternal = System.Drawing.Color.Transparent;
            this.repetultraCheckEditor7.Location = new System.Drawing.Point(3, 120);
            this.repetultraCheckEditor7.Name = "repetultraCheckEditor7";
            this.repetultraCheckEditor7.Size = new System.Drawing.Size(730, 40);
            this.repetultraCheckEditor7.TabIndex = 59;
            this.repetultraCheckEditor7.Text = "Travail répétitif  (cycle de 1 minute ou moins ou s\'il est plus long 30 actions t" +
    "echniques par minute en moyenne >=900 H par an)";
            // 
            // postureultraCheckEditor5
            // 
            this.postureultraCheckEditor5.BackColor = System.Drawing.Color.Transparent;
            this.postureultraCheckEditor5.BackColorInternal = System.Drawing.Color.Transparent;
            this.postureultraCheckEditor5.Location = new System.Drawing.Point(3, 275);
            this.postureultraCheckEditor5.Name = "postureultraCheckEditor5";
            this.postureultraCheckEditor5.Size = new System.Drawing.Size(730, 40);
            this.postureultraCheckEditor5.TabIndex = 57;
            this.postureultraCheckEditor5.Text = "Postures pénibles (2016)  ( accroupi, à genoux, bras au dessus des épaules , torsi" +
    "on du torse (30°) et torse fléchi (45°) >=900H par an)";
            // 
            // chargeultraCheckEditor6
            // 
            this.chargeultraCheckEditor6.BackColor = System.Drawing.Color.Transparent;
            this.chargeultraCheckEditor6.BackColorInternal = System.Drawing.Color.Transparent;
            this.chargeultraCheckEditor6.Location = new System.Drawing.Point(3, 227);
            this.chargeultraCheckEditor6.Name = "chargeultraCheckEditor6";
            this.chargeultraCheckEditor6.Size = new System.Drawing.Size(730, 40);
            this.chargeultraCheckEditor6.TabIndex = 58;
            this.chargeultraCheckEditor6.Text = "Manutention manuelle de charges (2016) (15Kg levé/porté et 250 kgs en poussé/tiré" +
    " >= 600H par an ou 7.5Tonnes par jour pendant 120J)";
            // 
            // salultraLabel3
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.TextHAlignAsString = "Left";
            this.salultraLabel3.Appearance = appearance7;
            this.salultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.salultraLabel3.Location = new System.Drawing.Point(3, 3);
            this.salultraLabel3.Name = "salultraLabel3";
            this.salultraLabel3.Size = new System.Drawing.Size(695, 23);
            this.salultraLabel3.TabIndex = 51;
            this.salultraLabel3.Text = "Aucun salarié sélectionné , cliquer sur OK pour en sélectionner un";
            // 
            // FormComptePenibilite
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(784, 595);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "FormComptePenibilite";
            this.Text = "Compte Pénibilité";
            this.Load += new System.EventHandler(this.FormComptePenibilite_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.salarieBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_paye)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nuitultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bruitultraCheckEditor11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.equipeultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tempultraCheckEditor10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vibratultraCheckEditor3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chimiqueultraCheckEditor8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pressionultraCheckEditor4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repetultraCheckEditor7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.postureultraCheckEditor5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chargeultraCheckEditor6)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private System.Windows.Forms.ToolStrip toolStrip1;
        protected internal System.Windows.Forms.ToolStripButton enr_toolStripButton;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit anneeultraMaskedEdit1;
        private System.Windows.Forms.ComboBox sal_comboBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraButton ok_date_ultraButton1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor repetultraCheckEditor7;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chargeultraCheckEditor6;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor postureultraCheckEditor5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor pressionultraCheckEditor4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor vibratultraCheckEditor3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor equipeultraCheckEditor2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor nuitultraCheckEditor1;
        private Infragistics.Win.Misc.UltraLabel salultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor bruitultraCheckEditor11;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor tempultraCheckEditor10;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chimiqueultraCheckEditor8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private DIVERS.DataSet_paye dataSet_paye;
        private System.Windows.Forms.BindingSource salarieBindingSource;
        private DIVERS.DataSet_payeTableAdapters.salarieTableAdapter salarieTableAdapter;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
    }
}

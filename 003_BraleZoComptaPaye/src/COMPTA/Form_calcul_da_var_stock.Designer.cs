namespace BraleZo.ComptaPaye.COMPTA
{
    partial class Form_calcul_da_var_stock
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.titre_ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.valid_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.periode_ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.borne_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.immobilisationTableAdapter1 = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.ImmobilisationTableAdapter();
            this.compta_paye_DataSet1 = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSet();
            this.exercice_comptableTableAdapter1 = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.exercice_comptableTableAdapter();
            this.position_stockTableAdapter1 = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.position_stockTableAdapter();
            this.ecriture_comptableTableAdapter1 = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.ecriture_comptableTableAdapter();
            this.payeTableAdapter1 = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.payeTableAdapter();
            this.boN_LIVRAISONTableAdapter1 = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.BON_LIVRAISONTableAdapter();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.modifxxea_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.borne_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.compta_paye_DataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // titre_ultraLabel1
            // 
            appearance1.BackColor = System.Drawing.Color.Navy;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37Bright;
            appearance1.ForeColor = System.Drawing.Color.White;
            appearance1.TextVAlignAsString = "Middle";
            this.titre_ultraLabel1.Appearance = appearance1;
            this.titre_ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.titre_ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titre_ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.titre_ultraLabel1.Name = "titre_ultraLabel1";
            this.titre_ultraLabel1.Size = new System.Drawing.Size(701, 35);
            this.titre_ultraLabel1.TabIndex = 5;
            this.titre_ultraLabel1.Text = "Calcul Dotations aux amortissements, Variations de stocks, Provisions CP";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Location = new System.Drawing.Point(0, 35);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(701, 25);
            this.toolStrip1.TabIndex = 6;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // ultraGroupBox1
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance2;
            this.ultraGroupBox1.Controls.Add(this.modifxxea_ultraButton1);
            this.ultraGroupBox1.Controls.Add(this.valid_ultraButton1);
            this.ultraGroupBox1.Controls.Add(this.periode_ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.borne_ultraDateTimeEditor1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 60);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(701, 146);
            this.ultraGroupBox1.TabIndex = 24;
            // 
            // valid_ultraButton1
            // 
            this.valid_ultraButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.valid_ultraButton1.Location = new System.Drawing.Point(508, 35);
            this.valid_ultraButton1.Name = "valid_ultraButton1";
            this.valid_ultraButton1.Size = new System.Drawing.Size(100, 31);
            this.valid_ultraButton1.TabIndex = 26;
            this.valid_ultraButton1.Text = "OK";
            this.valid_ultraButton1.Click += new System.EventHandler(this.Valid_ultraButton1_Click);
            // 
            // periode_ultraLabel1
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextHAlignAsString = "Right";
            this.periode_ultraLabel1.Appearance = appearance3;
            this.periode_ultraLabel1.Location = new System.Drawing.Point(28, 40);
            this.periode_ultraLabel1.Name = "periode_ultraLabel1";
            this.periode_ultraLabel1.Size = new System.Drawing.Size(307, 23);
            this.periode_ultraLabel1.TabIndex = 25;
            this.periode_ultraLabel1.Text = "Période du 01/01/2009 au ";
            // 
            // borne_ultraDateTimeEditor1
            // 
            this.borne_ultraDateTimeEditor1.Location = new System.Drawing.Point(341, 35);
            this.borne_ultraDateTimeEditor1.Name = "borne_ultraDateTimeEditor1";
            this.borne_ultraDateTimeEditor1.Size = new System.Drawing.Size(134, 31);
            this.borne_ultraDateTimeEditor1.TabIndex = 24;
            this.borne_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Borne_ultraDateTimeEditor1_KeyDown);
            // 
            // immobilisationTableAdapter1
            // 
            this.immobilisationTableAdapter1.ClearBeforeFill = true;
            // 
            // compta_paye_DataSet1
            // 
            this.compta_paye_DataSet1.DataSetName = "compta_paye_DataSet";
            this.compta_paye_DataSet1.EnforceConstraints = false;
            this.compta_paye_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // exercice_comptableTableAdapter1
            // 
            this.exercice_comptableTableAdapter1.ClearBeforeFill = true;
            // 
            // position_stockTableAdapter1
            // 
            this.position_stockTableAdapter1.ClearBeforeFill = true;
            // 
            // ecriture_comptableTableAdapter1
            // 
            this.ecriture_comptableTableAdapter1.ClearBeforeFill = true;
            // 
            // payeTableAdapter1
            // 
            this.payeTableAdapter1.ClearBeforeFill = true;
            // 
            // boN_LIVRAISONTableAdapter1
            // 
            this.boN_LIVRAISONTableAdapter1.ClearBeforeFill = true;
            // 
            // modifxxea_ultraButton1
            // 
            appearance4.FontData.SizeInPoints = 12F;
            this.modifxxea_ultraButton1.Appearance = appearance4;
            this.modifxxea_ultraButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.modifxxea_ultraButton1.Location = new System.Drawing.Point(104, 95);
            this.modifxxea_ultraButton1.Name = "modifxxea_ultraButton1";
            this.modifxxea_ultraButton1.Size = new System.Drawing.Size(504, 24);
            this.modifxxea_ultraButton1.TabIndex = 27;
            this.modifxxea_ultraButton1.Text = "Modifier les écritures du journal XX en EA ( à faire pour cloture)";
            this.modifxxea_ultraButton1.Click += new System.EventHandler(this.Modifxxea_ultraButton1_Click);
            // 
            // Form_calcul_da_var_stock
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(701, 206);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.titre_ultraLabel1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "Form_calcul_da_var_stock";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CALCUL DOTATIONS AUX AMORTISSEMENTS ET VARIATIONS DE STOCKS";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.borne_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.compta_paye_DataSet1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel titre_ultraLabel1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor borne_ultraDateTimeEditor1;
        private Infragistics.Win.Misc.UltraLabel periode_ultraLabel1;
        private BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.ImmobilisationTableAdapter immobilisationTableAdapter1;
        private BraleZo.ComptaPaye.DIVERS.compta_paye_DataSet compta_paye_DataSet1;
        private BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.exercice_comptableTableAdapter exercice_comptableTableAdapter1;
        private BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.position_stockTableAdapter position_stockTableAdapter1;
        private BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.ecriture_comptableTableAdapter ecriture_comptableTableAdapter1;
        private BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.payeTableAdapter payeTableAdapter1;
        private BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.BON_LIVRAISONTableAdapter boN_LIVRAISONTableAdapter1;
        private Infragistics.Win.Misc.UltraButton valid_ultraButton1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private Infragistics.Win.Misc.UltraButton modifxxea_ultraButton1;
    }
}

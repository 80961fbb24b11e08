namespace BraleZo.ComptaPaye.COMPTA
{
    partial class Form_balance_agee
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BraleZo.ComptaPaye.COMPTA.Form_balance_agee));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.periode_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.let_checkBox1 = new System.Windows.Forms.CheckBox();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.periode_panel = new System.Windows.Forms.Panel();
            this.fin_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.fond_panel = new System.Windows.Forms.Panel();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.compte_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.intit_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TOTAL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.j30 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.j60 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.j90 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jsup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.page_label1 = new System.Windows.Forms.Label();
            this.soc_label1 = new System.Windows.Forms.Label();
            this.titre_label1 = new System.Windows.Forms.Label();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.periode_panel.SuspendLayout();
            this.fond_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.toolStripSeparator1,
            this.periode_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(782, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // impr_toolStripButton1
            // 
            this.impr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("impr_toolStripButton1.Image")));
            this.impr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Size = new System.Drawing.Size(88, 22);
            this.impr_toolStripButton1.Text = "Imprimer";
            this.impr_toolStripButton1.Click += new System.EventHandler(this.Impr_toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // periode_toolStripButton1
            // 
            this.periode_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.periode_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("periode_toolStripButton1.Image")));
            this.periode_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.periode_toolStripButton1.Name = "periode_toolStripButton1";
            this.periode_toolStripButton1.Size = new System.Drawing.Size(139, 22);
            this.periode_toolStripButton1.Text = "Changer de période";
            this.periode_toolStripButton1.Visible = false;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)); 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid3D;
            this.ultraGroupBox1.Controls.Add(this.let_checkBox1);
            this.ultraGroupBox1.Controls.Add(this.ultraButton1);
            this.ultraGroupBox1.Controls.Add(this.periode_panel);
            this.ultraGroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance1.FontData.BoldAsString = "True";
            this.ultraGroupBox1.HeaderAppearance = appearance1;
            this.ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopCenter;
            this.ultraGroupBox1.Location = new System.Drawing.Point(257, -5);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(511, 71);
            this.ultraGroupBox1.TabIndex = 4;
            this.ultraGroupBox1.Text = " CHOIX DE LA DATE";
            this.ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // let_checkBox1
            // 
            this.let_checkBox1.AutoSize = true;
            this.let_checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.let_checkBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.let_checkBox1.Location = new System.Drawing.Point(192, 42);
            this.let_checkBox1.Name = "let_checkBox1";
            this.let_checkBox1.Size = new System.Drawing.Size(192, 20);
            this.let_checkBox1.TabIndex = 2;
            this.let_checkBox1.Text = "afficher les ecritures lettrées";
            this.let_checkBox1.UseVisualStyleBackColor = false;
            // 
            // ultraButton1
            // 
            this.ultraButton1.Location = new System.Drawing.Point(404, 37);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(91, 27);
            this.ultraButton1.TabIndex = 1;
            this.ultraButton1.Text = "OK";
            this.ultraButton1.Click += new System.EventHandler(this.UltraButton1_Click);
            // 
            // periode_panel
            // 
            this.periode_panel.BackColor = System.Drawing.Color.Transparent;
            this.periode_panel.Controls.Add(this.fin_ultraMaskedEdit1);
            this.periode_panel.Controls.Add(this.ultraLabel1);
            this.periode_panel.Location = new System.Drawing.Point(9, 37);
            this.periode_panel.Name = "periode_panel";
            this.periode_panel.Size = new System.Drawing.Size(177, 28);
            this.periode_panel.TabIndex = 0;
            // 
            // fin_ultraMaskedEdit1
            // 
            this.fin_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateTime;
            this.fin_ultraMaskedEdit1.InputMask = "{LOC}dd/mm/yyyy";
            this.fin_ultraMaskedEdit1.Location = new System.Drawing.Point(62, 1);
            this.fin_ultraMaskedEdit1.Name = "fin_ultraMaskedEdit1";
            this.fin_ultraMaskedEdit1.Size = new System.Drawing.Size(112, 27);
            this.fin_ultraMaskedEdit1.TabIndex = 3;
            this.fin_ultraMaskedEdit1.Text = "ultraMaskedEdit1";
            this.fin_ultraMaskedEdit1.Enter += new System.EventHandler(this.Fin_ultraMaskedEdit1_Enter);
            this.fin_ultraMaskedEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Fin_ultraMaskedEdit1_KeyDown);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(3, 5);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(95, 23);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Date :";
            // 
            // fond_panel
            // 
            this.fond_panel.Controls.Add(this.ultraGroupBox1);
            this.fond_panel.Controls.Add(this.dataGridView1);
            this.fond_panel.Controls.Add(this.page_label1);
            this.fond_panel.Controls.Add(this.soc_label1);
            this.fond_panel.Controls.Add(this.titre_label1);
            this.fond_panel.Location = new System.Drawing.Point(2, 0);
            this.fond_panel.Name = "fond_panel";
            this.fond_panel.Size = new System.Drawing.Size(780, 1116);
            this.fond_panel.TabIndex = 5;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Honeydew;
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.compte_Column,
            this.intit_Column,
            this.TOTAL,
            this.j30,
            this.j60,
            this.j90,
            this.jsup});
            this.dataGridView1.Location = new System.Drawing.Point(25, 65);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 17;
            this.dataGridView1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridView1.Size = new System.Drawing.Size(752, 1048);
            this.dataGridView1.TabIndex = 0;
            // 
            // compte_Column
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.compte_Column.DefaultCellStyle = dataGridViewCellStyle3;
            this.compte_Column.HeaderText = "COMPTE";
            this.compte_Column.Name = "compte_Column";
            this.compte_Column.ReadOnly = true;
            this.compte_Column.Width = 90;
            // 
            // intit_Column
            // 
            this.intit_Column.HeaderText = "INTITULE";
            this.intit_Column.Name = "intit_Column";
            this.intit_Column.ReadOnly = true;
            this.intit_Column.Width = 230;
            // 
            // TOTAL
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.TOTAL.DefaultCellStyle = dataGridViewCellStyle4;
            this.TOTAL.HeaderText = "TOTAL";
            this.TOTAL.Name = "TOTAL";
            this.TOTAL.ReadOnly = true;
            this.TOTAL.Width = 90;
            // 
            // j30
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.j30.DefaultCellStyle = dataGridViewCellStyle5;
            this.j30.HeaderText = "-30 Jours";
            this.j30.Name = "j30";
            this.j30.ReadOnly = true;
            this.j30.Width = 80;
            // 
            // j60
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.j60.DefaultCellStyle = dataGridViewCellStyle6;
            this.j60.HeaderText = "-60 Jours";
            this.j60.Name = "j60";
            this.j60.ReadOnly = true;
            this.j60.Width = 80;
            // 
            // j90
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.j90.DefaultCellStyle = dataGridViewCellStyle7;
            this.j90.HeaderText = "-90 Jours";
            this.j90.Name = "j90";
            this.j90.ReadOnly = true;
            this.j90.Width = 80;
            // 
            // jsup
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.jsup.DefaultCellStyle = dataGridViewCellStyle8;
            this.jsup.HeaderText = "+ de 90 J.";
            this.jsup.Name = "jsup";
            this.jsup.ReadOnly = true;
            this.jsup.Width = 90;
            // 
            // page_label1
            // 
            this.page_label1.Location = new System.Drawing.Point(701, 26);
            this.page_label1.Name = "page_label1";
            this.page_label1.Size = new System.Drawing.Size(76, 26);
            this.page_label1.TabIndex = 3;
            this.page_label1.Text = "page";
            this.page_label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // soc_label1
            // 
            this.soc_label1.Location = new System.Drawing.Point(101, 26);
            this.soc_label1.Name = "soc_label1";
            this.soc_label1.Size = new System.Drawing.Size(581, 26);
            this.soc_label1.TabIndex = 2;
            this.soc_label1.Text = "BALANCE";
            this.soc_label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // titre_label1
            // 
            this.titre_label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.titre_label1.Location = new System.Drawing.Point(101, 0);
            this.titre_label1.Name = "titre_label1";
            this.titre_label1.Size = new System.Drawing.Size(581, 26);
            this.titre_label1.TabIndex = 1;
            this.titre_label1.Text = "BALANCE";
            this.titre_label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.titre_label1.TextChanged += new System.EventHandler(this.Titre_label1_TextChanged);
            // 
            // Form_balance_agee
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(794, 766);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.fond_panel);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.MaximumSize = new System.Drawing.Size(810, 1100);
            this.Name = "Form_balance_agee";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "EDITION BALANCE GENERALE";
            this.Load += new System.EventHandler(this.Form_balance_agee_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            this.periode_panel.ResumeLayout(false);
            this.periode_panel.PerformLayout();
            this.fond_panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton periode_toolStripButton1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.Panel periode_panel;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit fin_ultraMaskedEdit1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private System.Windows.Forms.Panel fond_panel;
        private System.Windows.Forms.Label page_label1;
        private System.Windows.Forms.Label soc_label1;
        private System.Windows.Forms.Label titre_label1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn compte_Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn intit_Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn TOTAL;
        private System.Windows.Forms.DataGridViewTextBoxColumn j30;
        private System.Windows.Forms.DataGridViewTextBoxColumn j60;
        private System.Windows.Forms.DataGridViewTextBoxColumn j90;
        private System.Windows.Forms.DataGridViewTextBoxColumn jsup;
        private System.Windows.Forms.CheckBox let_checkBox1;
    }
}

namespace BraleZo.ComptaPaye.DIVERS
{
    partial class Form_recopie_bd
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.source_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.dest_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.copie_button1 = new System.Windows.Forms.Button();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.table_ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.source_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dest_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(12, 116);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(96, 23);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "bd source :";
            this.ultraLabel1.Visible = false;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(12, 149);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(125, 23);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "bd destination :";
            // 
            // source_ultraTextEditor1
            // 
            this.source_ultraTextEditor1.Location = new System.Drawing.Point(135, 111);
            this.source_ultraTextEditor1.Name = "source_ultraTextEditor1";
            this.source_ultraTextEditor1.Size = new System.Drawing.Size(225, 28);
            this.source_ultraTextEditor1.TabIndex = 2;
            this.source_ultraTextEditor1.Visible = false;
            // 
            // dest_ultraTextEditor1
            // 
            this.dest_ultraTextEditor1.Location = new System.Drawing.Point(135, 145);
            this.dest_ultraTextEditor1.Name = "dest_ultraTextEditor1";
            this.dest_ultraTextEditor1.Size = new System.Drawing.Size(225, 28);
            this.dest_ultraTextEditor1.TabIndex = 3;
            this.dest_ultraTextEditor1.Text = "bd_113";
            // 
            // copie_button1
            // 
            this.copie_button1.Location = new System.Drawing.Point(135, 188);
            this.copie_button1.Name = "copie_button1";
            this.copie_button1.Size = new System.Drawing.Size(210, 29);
            this.copie_button1.TabIndex = 4;
            this.copie_button1.Text = "Copier";
            this.copie_button1.UseVisualStyleBackColor = true;
            this.copie_button1.Click += new System.EventHandler(this.copie_button1_Click);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(12, 12);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(448, 45);
            this.ultraLabel3.TabIndex = 5;
            this.ultraLabel3.Text = "Assurez vous d'etre seul sur le reseau pour faire cette opération sinon il risquera de manquer des ecritures";
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(12, 268);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(448, 239);
            this.dataGridView1.TabIndex = 6;
            // 
            // table_ultraLabel4
            // 
            this.table_ultraLabel4.Location = new System.Drawing.Point(12, 227);
            this.table_ultraLabel4.Name = "table_ultraLabel4";
            this.table_ultraLabel4.Size = new System.Drawing.Size(372, 23);
            this.table_ultraLabel4.TabIndex = 7;
            this.table_ultraLabel4.Text = "table";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(12, 63);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(448, 28);
            this.ultraLabel4.TabIndex = 8;
            this.ultraLabel4.Text = "Le paramétrage est a refaire manuellement";
            // 
            // Form_recopie_bd
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(472, 519);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.table_ultraLabel4);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.copie_button1);
            this.Controls.Add(this.dest_ultraTextEditor1);
            this.Controls.Add(this.source_ultraTextEditor1);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.ultraLabel1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "Form_recopie_bd";
            this.Text = "Form_recopie_bd";
            ((System.ComponentModel.ISupportInitialize)(this.source_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dest_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor source_ultraTextEditor1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor dest_ultraTextEditor1;
        private System.Windows.Forms.Button copie_button1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private System.Windows.Forms.DataGridView dataGridView1;
        private Infragistics.Win.Misc.UltraLabel table_ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
    }
}

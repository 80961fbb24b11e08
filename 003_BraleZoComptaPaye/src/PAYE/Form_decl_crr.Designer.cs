using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BraleZo.ComptaPaye.PAYE
{
    partial class Form_decl_crr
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
            if (disposing && this.components != null)
            {
                this.components.Dispose();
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form_decl_crr));
            DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            this.toolStrip1 = new ToolStrip();
            this.imprim_toolStripButton1 = new ToolStripButton();
            this.fond_panel = new Panel();
            this.nb_cadres_label = new Label();
            this.label2 = new Label();
            this.dataGridView1 = new DataGridView();
            this.lib_Column1 = new DataGridViewTextBoxColumn();
            this.assiette_Column1 = new DataGridViewTextBoxColumn();
            this.taux_Column1 = new DataGridViewTextBoxColumn();
            this.montant_Column1 = new DataGridViewTextBoxColumn();
            this.eff_fin_periode_label = new Label();
            this.label3 = new Label();
            this.soc_label = new Label();
            this.periode_label = new Label();
            this.label1 = new Label();
            this.toolStrip1.SuspendLayout();
            this.fond_panel.SuspendLayout();
            ((ISupportInitialize)this.dataGridView1).BeginInit();
            base.SuspendLayout();
            this.toolStrip1.Dock = DockStyle.None;
            this.toolStrip1.Font = new Font("Tahoma", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.imprim_toolStripButton1 });
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(108, 26);
            this.toolStrip1.TabIndex = 13;
            this.toolStrip1.Text = "toolStrip1";
            this.imprim_toolStripButton1.Image = (Image)resources.GetObject("imprim_toolStripButton1.Image");
            this.imprim_toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.imprim_toolStripButton1.Name = "imprim_toolStripButton1";
            this.imprim_toolStripButton1.Size = new Size(96, 23);
            this.imprim_toolStripButton1.Text = "Imprimer";
            this.imprim_toolStripButton1.Click += this.Imprim_toolStripButton1_Click;
            this.fond_panel.Controls.Add(this.nb_cadres_label);
            this.fond_panel.Controls.Add(this.label2);
            this.fond_panel.Controls.Add(this.dataGridView1);
            this.fond_panel.Controls.Add(this.eff_fin_periode_label);
            this.fond_panel.Controls.Add(this.label3);
            this.fond_panel.Controls.Add(this.soc_label);
            this.fond_panel.Controls.Add(this.periode_label);
            this.fond_panel.Controls.Add(this.label1);
            this.fond_panel.Location = new Point(2, 2);
            this.fond_panel.Name = "fond_panel";
            this.fond_panel.Size = new Size(777, 1080);
            this.fond_panel.TabIndex = 14;
            this.nb_cadres_label.AutoSize = true;
            this.nb_cadres_label.Location = new Point(462, 108);
            this.nb_cadres_label.Name = "nb_cadres_label";
            this.nb_cadres_label.Size = new Size(16, 18);
            this.nb_cadres_label.TabIndex = 11;
            this.nb_cadres_label.Text = "0";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(388, 108);
            this.label2.Name = "label2";
            this.label2.Size = new Size(64, 18);
            this.label2.TabIndex = 10;
            this.label2.Text = "Cadres :";
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BackgroundColor = Color.White;
            this.dataGridView1.BorderStyle = BorderStyle.None;
            this.dataGridView1.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle.BackColor = SystemColors.Control;
            dataGridViewCellStyle.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[]
            {
                this.lib_Column1,
                this.assiette_Column1,
                this.taux_Column1,
                this.montant_Column1
            });
            this.dataGridView1.Location = new Point(41, 140);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 20;
            this.dataGridView1.Size = new Size(730, 871);
            this.dataGridView1.TabIndex = 9;
            this.lib_Column1.HeaderText = "";
            this.lib_Column1.Name = "lib_Column1";
            this.lib_Column1.ReadOnly = true;
            this.lib_Column1.Width = 380;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.assiette_Column1.DefaultCellStyle = dataGridViewCellStyle2;
            this.assiette_Column1.HeaderText = "ASSIETTE";
            this.assiette_Column1.Name = "assiette_Column1";
            this.assiette_Column1.ReadOnly = true;
            this.assiette_Column1.Width = 110;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.taux_Column1.DefaultCellStyle = dataGridViewCellStyle3;
            this.taux_Column1.HeaderText = "TAUX";
            this.taux_Column1.Name = "taux_Column1";
            this.taux_Column1.ReadOnly = true;
            this.taux_Column1.Width = 110;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.montant_Column1.DefaultCellStyle = dataGridViewCellStyle4;
            this.montant_Column1.HeaderText = "MONTANT";
            this.montant_Column1.Name = "montant_Column1";
            this.montant_Column1.ReadOnly = true;
            this.montant_Column1.Width = 110;
            this.eff_fin_periode_label.AutoSize = true;
            this.eff_fin_periode_label.Location = new Point(233, 108);
            this.eff_fin_periode_label.Name = "eff_fin_periode_label";
            this.eff_fin_periode_label.Size = new Size(16, 18);
            this.eff_fin_periode_label.TabIndex = 8;
            this.eff_fin_periode_label.Text = "0";
            this.label3.AutoSize = true;
            this.label3.Location = new Point(37, 108);
            this.label3.Name = "label3";
            this.label3.Size = new Size(173, 18);
            this.label3.TabIndex = 7;
            this.label3.Text = "Effectif en fin de période :";
            this.soc_label.Location = new Point(134, 68);
            this.soc_label.Name = "soc_label";
            this.soc_label.Size = new Size(511, 22);
            this.soc_label.TabIndex = 5;
            this.soc_label.Text = "label2";
            this.soc_label.TextAlign = ContentAlignment.MiddleCenter;
            this.periode_label.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.periode_label.Location = new Point(106, 32);
            this.periode_label.Name = "periode_label";
            this.periode_label.Size = new Size(564, 25);
            this.periode_label.TabIndex = 4;
            this.periode_label.Text = "période";
            this.periode_label.TextAlign = ContentAlignment.MiddleCenter;
            this.label1.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label1.Location = new Point(81, 7);
            this.label1.Name = "label1";
            this.label1.Size = new Size(614, 25);
            this.label1.TabIndex = 3;
            this.label1.Text = "BORDEREAU DES COTISATIONS RETRAITE";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            base.AutoScaleMode = AutoScaleMode.None;
            base.AutoScroll = true;
            this.BackColor = Color.White;
            base.ClientSize = new Size(819, 666);
            base.Controls.Add(this.toolStrip1);
            base.Controls.Add(this.fond_panel);
            this.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.MaximumSize = new Size(810, 1200);
            base.Name = "Form_decl_crr";
            this.Text = "DECLARATION CRR";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.fond_panel.ResumeLayout(false);
            this.fond_panel.PerformLayout();
            ((ISupportInitialize)this.dataGridView1).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        #endregion

        private ToolStrip toolStrip1;

        private ToolStripButton imprim_toolStripButton1;

        private Panel fond_panel;

        private Label soc_label;

        private Label periode_label;

        private Label label1;

        private Label eff_fin_periode_label;

        private Label label3;

        private DataGridView dataGridView1;

        private DataGridViewTextBoxColumn lib_Column1;

        private DataGridViewTextBoxColumn assiette_Column1;

        private DataGridViewTextBoxColumn taux_Column1;

        private DataGridViewTextBoxColumn montant_Column1;

        private Label nb_cadres_label;

        private Label label2;
    }
}

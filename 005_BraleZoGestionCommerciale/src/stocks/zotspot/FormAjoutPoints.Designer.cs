using System.ComponentModel;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.stocks.zotspot
{
    partial class FormAjoutPoints
    {
        private IContainer components = null;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private Infragistics.Win.Misc.UltraLabel repUltralabel;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraButton envoiUltraButton1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor nbultraTextEditor2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor cliUltraTextEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraButton statusUltraButton1;
        private Infragistics.Win.Misc.UltraLabel ptsLAbultraLabel4;

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ptsLAbultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.statusUltraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.repUltralabel = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.envoiUltraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.nbultraTextEditor2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cliUltraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbultraTextEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cliUltraTextEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox4
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance1;
            this.ultraGroupBox4.Controls.Add(this.ptsLAbultraLabel4);
            this.ultraGroupBox4.Controls.Add(this.statusUltraButton1);
            this.ultraGroupBox4.Controls.Add(this.repUltralabel);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox4.Controls.Add(this.envoiUltraButton1);
            this.ultraGroupBox4.Controls.Add(this.nbultraTextEditor2);
            this.ultraGroupBox4.Controls.Add(this.cliUltraTextEditor);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox4.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(506, 346);
            this.ultraGroupBox4.TabIndex = 51;
            // 
            // ptsLAbultraLabel4
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.ptsLAbultraLabel4.Appearance = appearance2;
            this.ptsLAbultraLabel4.Location = new System.Drawing.Point(268, 25);
            this.ptsLAbultraLabel4.Name = "ptsLAbultraLabel4";
            this.ptsLAbultraLabel4.Size = new System.Drawing.Size(226, 23);
            this.ptsLAbultraLabel4.TabIndex = 57;
            // 
            // statusUltraButton1
            // 
            this.statusUltraButton1.Location = new System.Drawing.Point(302, 107);
            this.statusUltraButton1.Name = "statusUltraButton1";
            this.statusUltraButton1.Size = new System.Drawing.Size(127, 45);
            this.statusUltraButton1.TabIndex = 56;
            this.statusUltraButton1.Text = "Status";
            this.statusUltraButton1.Click += new System.EventHandler(this.statusUltraButton1_Click);
            // 
            // repUltralabel
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.repUltralabel.Appearance = appearance3;
            this.repUltralabel.Location = new System.Drawing.Point(6, 198);
            this.repUltralabel.Name = "repUltralabel";
            this.repUltralabel.Size = new System.Drawing.Size(494, 142);
            this.repUltralabel.TabIndex = 55;
            // 
            // ultraLabel3
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance4;
            this.ultraLabel3.Location = new System.Drawing.Point(6, 176);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(180, 23);
            this.ultraLabel3.TabIndex = 54;
            this.ultraLabel3.Text = "Réponse du serveur :";
            // 
            // envoiUltraButton1
            // 
            this.envoiUltraButton1.Location = new System.Drawing.Point(109, 107);
            this.envoiUltraButton1.Name = "envoiUltraButton1";
            this.envoiUltraButton1.Size = new System.Drawing.Size(127, 45);
            this.envoiUltraButton1.TabIndex = 53;
            this.envoiUltraButton1.Text = "Envoyer";
            this.envoiUltraButton1.Click += new System.EventHandler(this.envoiUltraButton1_Click);
            // 
            // nbultraTextEditor2
            // 
            this.nbultraTextEditor2.Location = new System.Drawing.Point(152, 21);
            this.nbultraTextEditor2.Name = "nbultraTextEditor2";
            this.nbultraTextEditor2.Size = new System.Drawing.Size(100, 28);
            this.nbultraTextEditor2.TabIndex = 52;
            // 
            // cliUltraTextEditor
            // 
            this.cliUltraTextEditor.Location = new System.Drawing.Point(109, 60);
            this.cliUltraTextEditor.Name = "cliUltraTextEditor";
            this.cliUltraTextEditor.Size = new System.Drawing.Size(352, 28);
            this.cliUltraTextEditor.TabIndex = 51;
            this.cliUltraTextEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cliUltraTextEditor_KeyDown);
            // 
            // ultraLabel2
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance5;
            this.ultraLabel2.Location = new System.Drawing.Point(12, 64);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel2.TabIndex = 50;
            this.ultraLabel2.Text = "Code client : ";
            // 
            // ultraLabel1
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance6;
            this.ultraLabel1.Location = new System.Drawing.Point(12, 25);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(149, 23);
            this.ultraLabel1.TabIndex = 49;
            this.ultraLabel1.Text = "Nombre de points : ";
            // 
            // FormAjoutPoints
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(506, 346);
            this.Controls.Add(this.ultraGroupBox4);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.KeyPreview = true;
            this.Name = "FormAjoutPoints";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ajouter des points";
            this.Load += new System.EventHandler(this.FormAjoutPoints_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormAjoutPoints_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbultraTextEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cliUltraTextEditor)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

namespace BraleZo.DSN.Retour
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Infragistics.Win;
    using Infragistics.Win.Misc;

    partial class FrmDetailRetourPAS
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

        #region Code généré par le Concepteur de composants

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDetailRetourBan));
            this.grpbxDeclarant = new Infragistics.Win.Misc.UltraGroupBox();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.pnlBottom = new UltraPanel();
            this.btnImprimer = new UltraButton();
            this.btnOK = new UltraButton();
            this.pageSetupDialog1 = new PageSetupDialog();
            ((ISupportInitialize)(this.grpbxDeclarant)).BeginInit();
            this.grpbxDeclarant.SuspendLayout();
            this.pnlBottom.ClientArea.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpbxDeclarant
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalTop;
            appearance1.BorderColor = System.Drawing.Color.White;
            appearance1.BorderColor2 = System.Drawing.Color.White;
            this.grpbxDeclarant.ContentAreaAppearance = appearance1;
            this.grpbxDeclarant.Controls.Add(this.webBrowser1);
            this.grpbxDeclarant.Dock = DockStyle.Fill;
            this.grpbxDeclarant.Font = new Font("Microsoft Sans Serif", 12.75F);
            appearance11.BackColor = System.Drawing.Color.White;
            appearance11.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance11.BorderColor = System.Drawing.Color.White;
            appearance11.BorderColor2 = System.Drawing.Color.White;
            this.grpbxDeclarant.HeaderAppearance = appearance11;
            this.grpbxDeclarant.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Double;
            this.grpbxDeclarant.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideLeft;
            this.grpbxDeclarant.Location = new Point(0, 0);
            this.grpbxDeclarant.Name = "grpbxDeclarant";
            this.grpbxDeclarant.Size = new Size(1005, 492);
            this.grpbxDeclarant.TabIndex = 64;
            this.grpbxDeclarant.Text = "Déclarant";
            this.grpbxDeclarant.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Standard;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = DockStyle.Fill;
            this.webBrowser1.Location = new Point(3, 35);
            this.webBrowser1.MinimumSize = new Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.ScriptErrorsSuppressed = true;
            this.webBrowser1.Size = new Size(999, 454);
            this.webBrowser1.TabIndex = 0;
            // 
            // pnlBottom
            // 
            appearance10.BackColor = System.Drawing.Color.White;
            appearance10.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalTop;
            this.pnlBottom.Appearance = appearance10;
            // 
            // pnlBottom.ClientArea
            // 
            this.pnlBottom.ClientArea.Controls.Add(this.btnOK);
            this.pnlBottom.ClientArea.Controls.Add(this.btnImprimer);
            this.pnlBottom.Dock = DockStyle.Bottom;
            this.pnlBottom.Location = new Point(0, 442);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new Size(1005, 50);
            this.pnlBottom.TabIndex = 68;
            // 
            // btnImprimer
            // 
            this.btnImprimer.Font = new Font("Microsoft Sans Serif", 12.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnImprimer.Location = new Point(765, 8);
            this.btnImprimer.Name = "btnImprimer";
            this.btnImprimer.Size = new Size(128, 31);
            this.btnImprimer.TabIndex = 3;
            this.btnImprimer.Text = "Im&primer";
            this.btnImprimer.Click += new System.EventHandler(this.btnImprimer_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Font = new Font("Microsoft Sans Serif", 12.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Location = new Point(899, 8);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(86, 30);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "Ok";
            // 
            // FrmDetailRetourPAS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1005, 492);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.grpbxDeclarant);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmDetailRetourPAS";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmDetailRetourPAS_FormClosed);
            ((ISupportInitialize)(this.grpbxDeclarant)).EndInit();
            this.grpbxDeclarant.ResumeLayout(false);
            this.pnlBottom.ClientArea.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);
            this.Text = "FrmDetailRetourPAS";
        }

        #endregion

        private UltraGroupBox grpbxDeclarant;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
        private UltraPanel pnlBottom;
        private UltraButton btnOK;
        private UltraButton btnImprimer;
    }
}

#region USING

using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinEditors;
using BraleZo.BD;
#endregion

namespace BraleZo.ComptaPaye.COMPTA
{
    partial class Form_regul_versement
    {

        #region DISPOSE

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region MACHINE GENERATED CODE             

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_regul_versement));
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.titre_ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.conf_panel1 = new System.Windows.Forms.Panel();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.annul_ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.valid_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ref_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.mt_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.dc_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.date_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.conf_panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ref_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dc_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_ultraDateTimeEditor1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance5;
            this.ultraLabel1.Location = new System.Drawing.Point(14, 27);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(59, 23);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Date :";
            // 
            // titre_ultraLabel1
            // 
            appearance16.BackColor = System.Drawing.Color.Navy;
            appearance16.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalLeft;
            appearance16.ForeColor = System.Drawing.Color.White;
            appearance16.TextVAlignAsString = "Middle";
            this.titre_ultraLabel1.Appearance = appearance16;
            this.titre_ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.titre_ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titre_ultraLabel1.Location = new System.Drawing.Point(2, 2);
            this.titre_ultraLabel1.Name = "titre_ultraLabel1";
            this.titre_ultraLabel1.Size = new System.Drawing.Size(729, 44);
            this.titre_ultraLabel1.TabIndex = 24;
            this.titre_ultraLabel1.Text = "Régularisation de versement";
            // 
            // conf_panel1
            // 
            this.conf_panel1.Controls.Add(this.ultraGroupBox3);
            this.conf_panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.conf_panel1.Location = new System.Drawing.Point(2, 121);
            this.conf_panel1.Name = "conf_panel1";
            this.conf_panel1.Size = new System.Drawing.Size(729, 42);
            this.conf_panel1.TabIndex = 25;
            // 
            // ultraGroupBox3
            // 
            appearance10.BackColor = System.Drawing.Color.White;
            appearance10.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBottomTop;
            appearance10.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox3.ContentAreaAppearance = appearance10;
            this.ultraGroupBox3.Controls.Add(this.annul_ultraButton2);
            this.ultraGroupBox3.Controls.Add(this.valid_ultraButton1);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox3.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(729, 42);
            this.ultraGroupBox3.TabIndex = 46;
            // 
            // annul_ultraButton2
            // 
            appearance22.Image = ((object)(resources.GetObject("appearance5.Image")));
            appearance22.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.annul_ultraButton2.Appearance = appearance22;
            this.annul_ultraButton2.Location = new System.Drawing.Point(191, 7);
            this.annul_ultraButton2.Name = "annul_ultraButton2";
            this.annul_ultraButton2.Size = new System.Drawing.Size(116, 28);
            this.annul_ultraButton2.TabIndex = 7;
            this.annul_ultraButton2.Text = "Annuler";            
            this.annul_ultraButton2.Click += new System.EventHandler(this.annul_ultraButton2_Click);
            // 
            // valid_ultraButton1
            // 
            this.valid_ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance7.Image = ((object)(resources.GetObject("appearance6.Image")));
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.valid_ultraButton1.Appearance = appearance7;
            this.valid_ultraButton1.Location = new System.Drawing.Point(412, 7);
            this.valid_ultraButton1.Name = "valid_ultraButton1";
            this.valid_ultraButton1.Size = new System.Drawing.Size(116, 28);
            this.valid_ultraButton1.TabIndex = 5;
            this.valid_ultraButton1.Text = "Valider";            
            this.valid_ultraButton1.Click += new System.EventHandler(this.valid_ultraButton1_Click);
            // 
            // ultraLabel2
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance6;
            this.ultraLabel2.Location = new System.Drawing.Point(206, 27);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(96, 23);
            this.ultraLabel2.TabIndex = 26;
            this.ultraLabel2.Text = "Référence :";
            // 
            // ref_ultraTextEditor1
            // 
            this.ref_ultraTextEditor1.Location = new System.Drawing.Point(299, 23);
            this.ref_ultraTextEditor1.MaxLength = 10;
            this.ref_ultraTextEditor1.Name = "ref_ultraTextEditor1";
            this.ref_ultraTextEditor1.Size = new System.Drawing.Size(111, 28);
            this.ref_ultraTextEditor1.TabIndex = 2;
            this.ref_ultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.date_ultraDateTimeEditor1_KeyDown);
            // 
            // ultraLabel3
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance8;
            this.ultraLabel3.Location = new System.Drawing.Point(439, 27);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(77, 23);
            this.ultraLabel3.TabIndex = 28;
            this.ultraLabel3.Text = "Montant :";
            // 
            // mt_ultraMaskedEdit1
            // 
            this.mt_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.mt_ultraMaskedEdit1.InputMask = "{double:-5.2}";
            this.mt_ultraMaskedEdit1.Location = new System.Drawing.Point(512, 23);
            this.mt_ultraMaskedEdit1.Name = "mt_ultraMaskedEdit1";
            this.mt_ultraMaskedEdit1.Size = new System.Drawing.Size(98, 26);
            this.mt_ultraMaskedEdit1.TabIndex = 3;
            this.mt_ultraMaskedEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.date_ultraDateTimeEditor1_KeyDown);
            // 
            // ultraLabel4
            // 
            appearance17.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Appearance = appearance17;
            this.ultraLabel4.Location = new System.Drawing.Point(641, 27);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(57, 23);
            this.ultraLabel4.TabIndex = 30;
            this.ultraLabel4.Text = "D/C ? :";
            // 
            // dc_ultraTextEditor1
            // 
            this.dc_ultraTextEditor1.Location = new System.Drawing.Point(693, 23);
            this.dc_ultraTextEditor1.MaxLength = 1;
            this.dc_ultraTextEditor1.Name = "dc_ultraTextEditor1";
            this.dc_ultraTextEditor1.Size = new System.Drawing.Size(27, 28);
            this.dc_ultraTextEditor1.TabIndex = 4;
            this.dc_ultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.date_ultraDateTimeEditor1_KeyDown);
            this.dc_ultraTextEditor1.Leave += new System.EventHandler(this.dc_ultraTextEditor1_Leave);
            // 
            // ultraGroupBox1
            // 
            appearance18.BackColor = System.Drawing.Color.White;
            appearance18.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBottomTop;
            appearance18.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance18;
            this.ultraGroupBox1.Controls.Add(this.date_ultraDateTimeEditor1);
            this.ultraGroupBox1.Controls.Add(this.dc_ultraTextEditor1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox1.Controls.Add(this.mt_ultraMaskedEdit1);
            this.ultraGroupBox1.Controls.Add(this.ref_ultraTextEditor1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Location = new System.Drawing.Point(2, 46);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(729, 75);
            this.ultraGroupBox1.TabIndex = 47;
            // 
            // date_ultraDateTimeEditor1
            // 
            this.date_ultraDateTimeEditor1.Location = new System.Drawing.Point(67, 22);
            this.date_ultraDateTimeEditor1.Name = "date_ultraDateTimeEditor1";
            this.date_ultraDateTimeEditor1.Size = new System.Drawing.Size(122, 28);
            this.date_ultraDateTimeEditor1.TabIndex = 1;
            this.date_ultraDateTimeEditor1.Enter += new System.EventHandler(this.date_ultraDateTimeEditor1_Enter);
            this.date_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.date_ultraDateTimeEditor1_KeyDown);
            this.date_ultraDateTimeEditor1.Validating += new System.ComponentModel.CancelEventHandler(this.date_ultraDateTimeEditor1_Validating);
            // 
            // Form_regul_versement
            // 

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(733, 165);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.conf_panel1);
            this.Controls.Add(this.titre_ultraLabel1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "Form_regul_versement";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Text = "REGUL VERSEMENT";
            this.Load += new System.EventHandler(this.Form_regul_versement_Load);
            this.conf_panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ref_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dc_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_ultraDateTimeEditor1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region CONTROLES

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel titre_ultraLabel1;
        private System.Windows.Forms.Panel conf_panel1;        
        private Infragistics.Win.Misc.UltraButton annul_ultraButton2;
        private Infragistics.Win.Misc.UltraButton valid_ultraButton1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ref_ultraTextEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit mt_ultraMaskedEdit1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor dc_ultraTextEditor1;
        private UltraGroupBox ultraGroupBox3;
        private UltraGroupBox ultraGroupBox1;
        private UltraDateTimeEditor date_ultraDateTimeEditor1;

        #endregion
    }
}

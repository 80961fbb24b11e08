/*
 * Asks for a company account code in a masked box and accepts it only when the trimmed entry
 * equals Class_params._code_compte_soc_. Pressing Enter in the box and clicking the button both
 * run the same check in valider. On a match the form's DialogResult becomes OK; otherwise an error
 * box is shown and focus goes back to the box.
 */
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.caisse.ventes
{
    public class Form_code_compte_soc : Form
    {
        private IContainer components = (IContainer)null;
        public UltraGroupBox ultraGroupBox4;
        private UltraTextEditor code_ultraTextEditor1;
        public UltraButton valid_ultraButton1;

        public Form_code_compte_soc()
        {
            this.InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur((Form) this);
        }

        private void valider()
        {

            try
            {
                // Only leading and trailing spaces are ignored; the comparison is otherwise exact
                // and case-sensitive, e.g. " ab12 " matches "ab12" but "AB12" does not.
                if (this.code_ultraTextEditor1.Text.Trim() == Class_params._code_compte_soc_)
                {
                    // Setting DialogResult closes a form shown with ShowDialog and hands OK back
                    // to the caller.
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    MessageBox.Show("CODE FAUX !");
                    this.code_ultraTextEditor1.Focus();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + (object)603);
            }

        }

        private void code_ultraTextEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode != Keys.Return)
                    return;
                this.valider();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + (object)603);
            }
        }

        private void valid_ultraButton1_Click(object sender, EventArgs e)
        {
            this.valider();
        }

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
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(Form_code_compte_soc));
            this.ultraGroupBox4 = new UltraGroupBox();
            this.code_ultraTextEditor1 = new UltraTextEditor();
            this.valid_ultraButton1 = new UltraButton();
            ((ISupportInitialize)this.ultraGroupBox4).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((ISupportInitialize)this.code_ultraTextEditor1).BeginInit();
            this.SuspendLayout();
            appearance1.BackColor = Color.White;
            appearance1.BackColor2 = Color.DodgerBlue;
            appearance1.BackGradientStyle = GradientStyle.Elliptical;
            appearance1.BorderColor = Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance1;
            this.ultraGroupBox4.Controls.Add((Control)this.valid_ultraButton1);
            this.ultraGroupBox4.Controls.Add((Control)this.code_ultraTextEditor1);
            this.ultraGroupBox4.Dock = DockStyle.Fill;
            this.ultraGroupBox4.Location = new Point(2, 2);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new Size(499, 87);
            this.ultraGroupBox4.TabIndex = 51;
            this.code_ultraTextEditor1.Location = new Point(18, 29);
            this.code_ultraTextEditor1.MaxLength = 20;
            this.code_ultraTextEditor1.Name = "code_ultraTextEditor1";
            this.code_ultraTextEditor1.PasswordChar = '*';
            this.code_ultraTextEditor1.Size = new Size(280, 28);
            this.code_ultraTextEditor1.TabIndex = 0;
            this.code_ultraTextEditor1.KeyDown += new KeyEventHandler(this.code_ultraTextEditor1_KeyDown);
            appearance2.Image = (object)componentResourceManager.GetObject("appearance1.Image");
            appearance2.ImageHAlign = HAlign.Center;
            this.valid_ultraButton1.Appearance = appearance2;
            this.valid_ultraButton1.Location = new Point(330, 29);
            this.valid_ultraButton1.Name = "valid_ultraButton1";
            this.valid_ultraButton1.Size = new Size(116, 28);
            this.valid_ultraButton1.TabIndex = 9;
            this.valid_ultraButton1.Text = "Valider";
            this.valid_ultraButton1.Click += new EventHandler(this.valid_ultraButton1_Click);
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(164, 203, 255);
            this.ClientSize = new Size(503, 91);
            this.Controls.Add((Control)this.ultraGroupBox4);
            this.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.KeyPreview = true;
            this.Name = "Form_code_compte_soc";
            this.Padding = new Padding(2);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "CODE COMPTE SOCIETE";
            ((ISupportInitialize)this.ultraGroupBox4).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            ((ISupportInitialize)this.code_ultraTextEditor1).EndInit();
            this.ResumeLayout(false);
        }
    }
}

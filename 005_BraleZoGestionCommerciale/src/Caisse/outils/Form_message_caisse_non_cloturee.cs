/*
 * Shows the caller's message in a fixed dialog with two buttons and reports the choice through
 * DialogResult: OK for the button that reports the end of caisse to today, Cancel for the one that
 * changes nothing. The form changes no data itself; the caller reads DialogResult after showing
 * it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;

namespace BraleZo.GestionCommerciale.caisse.outils
{
    /// <summary>
    /// Avertit que la caisse du jour n'est pas clôturée ; OK : la fin de caisse est reportée à aujourd'hui.
    /// </summary>
    public class Form_message_caisse_non_cloturee : Form
    {
        private System.ComponentModel.IContainer components;
        private Label message_label;
        private UltraButton ok_ultraButton;
        private UltraButton annuler_ultraButton;

        public Form_message_caisse_non_cloturee(string message, bool ventes_presentes)
        {
            this.InitializeComponent();
            Class_var.Appliquer_couleur(this);
            message_label.Text = message;
            // When the caller says sales are present, the message is drawn in red; otherwise the
            // label keeps its default colour.
            if (ventes_presentes)
            {
                message_label.ForeColor = Color.Red;
            }
        }

        private void Ok_ultraButton_Click(object sender, EventArgs e)
        {
            // On a form shown with ShowDialog, setting DialogResult closes it and hands the value
            // back to the caller.
            this.DialogResult = DialogResult.OK;
        }

        private void Annuler_ultraButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.message_label = new Label();
            this.ok_ultraButton = new UltraButton();
            this.annuler_ultraButton = new UltraButton();
            this.SuspendLayout();
            // 
            // message_label
            // 
            this.message_label.Location = new Point(12, 12);
            this.message_label.Name = "message_label";
            this.message_label.Size = new Size(560, 180);
            // 
            // ok_ultraButton
            // 
            this.ok_ultraButton.Location = new Point(292, 200);
            this.ok_ultraButton.Name = "ok_ultraButton";
            this.ok_ultraButton.Size = new Size(280, 40);
            this.ok_ultraButton.TabIndex = 0;
            this.ok_ultraButton.Text = "Reporter la fin de caisse à aujourd'hui";
            this.ok_ultraButton.Click += new EventHandler(this.Ok_ultraButton_Click);
            // 
            // annuler_ultraButton
            // 
            this.annuler_ultraButton.Location = new Point(12, 200);
            this.annuler_ultraButton.Name = "annuler_ultraButton";
            this.annuler_ultraButton.Size = new Size(200, 40);
            this.annuler_ultraButton.TabIndex = 1;
            this.annuler_ultraButton.Text = "Ne rien changer";
            this.annuler_ultraButton.Click += new EventHandler(this.Annuler_ultraButton_Click);
            // 
            // Form_message_caisse_non_cloturee
            // 
            this.ClientSize = new Size(584, 252);
            this.Controls.Add(this.message_label);
            this.Controls.Add(this.ok_ultraButton);
            this.Controls.Add(this.annuler_ultraButton);
            this.Font = new Font("Microsoft Sans Serif", 12F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "Form_message_caisse_non_cloturee";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "CAISSE NON CLOTUREE";
            this.ResumeLayout(false);
        }
    }
}

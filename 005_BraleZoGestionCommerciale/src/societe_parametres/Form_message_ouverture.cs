/*
 * A modal dialog for editing the opening message. The constructor shows the caller's current text.
 * OK stores the trimmed text in the public _mess field and closes with OK, while Annuler closes
 * with Cancel and leaves _mess as it was passed in.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale.societe_parametres
{
    /// <summary>
    /// Saisie du message d'ouverture (horaires) imprimé sur les tickets (param_mess_ouverture).
    /// </summary>
    public class Form_message_ouverture : Form
    {
        /// <summary>
        /// Message saisi, lu par l'appelant quand le dialogue rend OK.
        /// </summary>
        public string _mess = "";

        private System.ComponentModel.IContainer components;
        private TextBox mess_textBox1;
        private UltraButton ok_ultraButton;
        private UltraButton annuler_ultraButton;

        public Form_message_ouverture(string mess)
        {
            this.InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            // A null message becomes an empty string, so neither the text box nor _mess starts as
            // null.
            _mess = mess ?? "";
            mess_textBox1.Text = _mess;
        }

        private void Ok_ultraButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Leading and trailing spaces and line breaks are removed before the caller reads
                // the value.
                _mess = mess_textBox1.Text.Trim();
                // On a form shown modally, setting DialogResult closes it.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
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
            this.mess_textBox1 = new TextBox();
            this.ok_ultraButton = new UltraButton();
            this.annuler_ultraButton = new UltraButton();
            this.SuspendLayout();
            // 
            // mess_textBox1
            // 
            this.mess_textBox1.Location = new Point(12, 12);
            this.mess_textBox1.MaxLength = 255;
            this.mess_textBox1.Multiline = true;
            this.mess_textBox1.Name = "mess_textBox1";
            this.mess_textBox1.Size = new Size(460, 120);
            this.mess_textBox1.TabIndex = 0;
            // 
            // ok_ultraButton
            // 
            this.ok_ultraButton.Location = new Point(236, 142);
            this.ok_ultraButton.Name = "ok_ultraButton";
            this.ok_ultraButton.Size = new Size(115, 30);
            this.ok_ultraButton.TabIndex = 1;
            this.ok_ultraButton.Text = "OK";
            this.ok_ultraButton.Click += new EventHandler(this.Ok_ultraButton_Click);
            // 
            // annuler_ultraButton
            // 
            this.annuler_ultraButton.Location = new Point(357, 142);
            this.annuler_ultraButton.Name = "annuler_ultraButton";
            this.annuler_ultraButton.Size = new Size(115, 30);
            this.annuler_ultraButton.TabIndex = 2;
            this.annuler_ultraButton.Text = "Annuler";
            this.annuler_ultraButton.Click += new EventHandler(this.Annuler_ultraButton_Click);
            // 
            // Form_message_ouverture
            // 
            this.ClientSize = new Size(484, 184);
            this.Controls.Add(this.mess_textBox1);
            this.Controls.Add(this.ok_ultraButton);
            this.Controls.Add(this.annuler_ultraButton);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_message_ouverture";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Message d'ouverture";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

/*
 * Shows a title and a message in large type, both in the caller's colour, with one OK button that
 * ends the dialog with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;

namespace BraleZo.GestionCommerciale.clients.carte_station
{
    /// <summary>
    /// Message en gros caractères, dans la couleur donnée, avec un titre.
    /// </summary>
    public class Form_message : Form
    {
        private System.ComponentModel.IContainer components;
        private Label titre_label;
        private Label message_label;
        private UltraButton ok_ultraButton;

        public Form_message(string titre, string message, Color couleur)
        {
            this.InitializeComponent();
            titre_label.Text = titre;
            message_label.Text = message;
            titre_label.ForeColor = couleur;
            message_label.ForeColor = couleur;
            this.Text = titre;
        }

        private void Ok_ultraButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            // A form shown with ShowDialog closes once DialogResult is set; Close is needed only
            // when it was shown modelessly.
            if (!this.Modal) this.Close();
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
            this.titre_label = new Label();
            this.message_label = new Label();
            this.ok_ultraButton = new UltraButton();
            this.SuspendLayout();
            // 
            // titre_label
            // 
            this.titre_label.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Bold);
            this.titre_label.Location = new Point(12, 12);
            this.titre_label.Name = "titre_label";
            this.titre_label.Size = new Size(660, 40);
            this.titre_label.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // message_label
            // 
            this.message_label.Location = new Point(12, 60);
            this.message_label.Name = "message_label";
            this.message_label.Size = new Size(660, 200);
            this.message_label.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // ok_ultraButton
            // 
            this.ok_ultraButton.Location = new Point(282, 270);
            this.ok_ultraButton.Name = "ok_ultraButton";
            this.ok_ultraButton.Size = new Size(120, 40);
            this.ok_ultraButton.TabIndex = 0;
            this.ok_ultraButton.Text = "OK";
            this.ok_ultraButton.Click += new EventHandler(this.Ok_ultraButton_Click);
            // 
            // Form_message
            // 
            this.ClientSize = new Size(684, 322);
            this.Controls.Add(this.titre_label);
            this.Controls.Add(this.message_label);
            this.Controls.Add(this.ok_ultraButton);
            this.Font = new Font("Microsoft Sans Serif", 14F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "Form_message";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}

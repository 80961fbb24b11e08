/*
 * A modal dialog that shows the client and invoice and lets the user edit a date range prefilled
 * from the caller. OK checks that the start is not after the end, stores date-only values in the
 * public debut and fin fields and closes with DialogResult.OK. Cancel closes without touching
 * those fields, so they keep the values given to the constructor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

namespace BraleZo.GestionCommerciale.clients.credit
{
    /// <summary>
    /// Période des bons de livraison joints à une facture signée (tablette de signature) : le
    /// client et la facture sont rappelés, la période proposée se modifie ; OK rend debut et fin.
    /// </summary>
    public class FormChoixPeriodeWacom : Form
    {
        /// <summary>
        /// Hold the constructor's values, time included, until OK replaces them with the edited
        /// dates at midnight.
        /// </summary>
        public DateTime debut;
        public DateTime fin;

        private System.ComponentModel.IContainer components;
        private UltraLabel info_ultraLabel;
        private UltraLabel deb_ultraLabel;
        private UltraLabel fin_ultraLabel;
        private UltraDateTimeEditor deb_ultraDateTimeEditor;
        private UltraDateTimeEditor fin_ultraDateTimeEditor;
        private UltraButton ok_ultraButton;
        private UltraButton annul_ultraButton;

        public FormChoixPeriodeWacom(string client, int num_fac, DateTime date_fac, DateTime debut, DateTime fin)
        {
            InitializeComponent();
            // Comes after InitializeComponent so the colours reach controls that already exist.
            Class_var.Appliquer_couleur(this);
            this.debut = debut;
            this.fin = fin;
            info_ultraLabel.Text = "Client : " + client + "\nFacture n° " + num_fac + " du " + date_fac.ToShortDateString();
            deb_ultraDateTimeEditor.DateTime = debut;
            fin_ultraDateTimeEditor.DateTime = fin;
        }

        private void Ok_ultraButton_Click(object sender, EventArgs e)
        {
            // Compares days only, so a range of a single day is accepted even if the end time is
            // earlier than the start time.
            if (deb_ultraDateTimeEditor.DateTime.Date > fin_ultraDateTimeEditor.DateTime.Date)
            {
                MessageBox.Show("La date de début doit précéder la date de fin !");
                // The dialog stays open and debut and fin are left unchanged.
                return;
            }
            debut = deb_ultraDateTimeEditor.DateTime.Date;
            fin = fin_ultraDateTimeEditor.DateTime.Date;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void Annul_ultraButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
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
            this.info_ultraLabel = new UltraLabel();
            this.deb_ultraLabel = new UltraLabel();
            this.fin_ultraLabel = new UltraLabel();
            this.deb_ultraDateTimeEditor = new UltraDateTimeEditor();
            this.fin_ultraDateTimeEditor = new UltraDateTimeEditor();
            this.ok_ultraButton = new UltraButton();
            this.annul_ultraButton = new UltraButton();
            this.SuspendLayout();
            // 
            // info_ultraLabel
            // 
            this.info_ultraLabel.Location = new Point(12, 12);
            this.info_ultraLabel.Name = "info_ultraLabel";
            this.info_ultraLabel.Size = new Size(360, 40);
            // 
            // deb_ultraLabel
            // 
            this.deb_ultraLabel.Location = new Point(12, 64);
            this.deb_ultraLabel.Name = "deb_ultraLabel";
            this.deb_ultraLabel.Size = new Size(110, 21);
            this.deb_ultraLabel.Text = "Bons du";
            // 
            // deb_ultraDateTimeEditor
            // 
            this.deb_ultraDateTimeEditor.Location = new Point(130, 62);
            this.deb_ultraDateTimeEditor.Name = "deb_ultraDateTimeEditor";
            this.deb_ultraDateTimeEditor.Size = new Size(140, 21);
            this.deb_ultraDateTimeEditor.TabIndex = 0;
            // 
            // fin_ultraLabel
            // 
            this.fin_ultraLabel.Location = new Point(12, 94);
            this.fin_ultraLabel.Name = "fin_ultraLabel";
            this.fin_ultraLabel.Size = new Size(110, 21);
            this.fin_ultraLabel.Text = "au";
            // 
            // fin_ultraDateTimeEditor
            // 
            this.fin_ultraDateTimeEditor.Location = new Point(130, 92);
            this.fin_ultraDateTimeEditor.Name = "fin_ultraDateTimeEditor";
            this.fin_ultraDateTimeEditor.Size = new Size(140, 21);
            this.fin_ultraDateTimeEditor.TabIndex = 1;
            // 
            // ok_ultraButton
            // 
            this.ok_ultraButton.Location = new Point(124, 130);
            this.ok_ultraButton.Name = "ok_ultraButton";
            this.ok_ultraButton.Size = new Size(120, 34);
            this.ok_ultraButton.TabIndex = 2;
            this.ok_ultraButton.Text = "OK";
            this.ok_ultraButton.Click += new EventHandler(this.Ok_ultraButton_Click);
            // 
            // annul_ultraButton
            // 
            this.annul_ultraButton.Location = new Point(252, 130);
            this.annul_ultraButton.Name = "annul_ultraButton";
            this.annul_ultraButton.Size = new Size(120, 34);
            this.annul_ultraButton.TabIndex = 3;
            this.annul_ultraButton.Text = "Annuler";
            this.annul_ultraButton.Click += new EventHandler(this.Annul_ultraButton_Click);
            // 
            // FormChoixPeriodeWacom
            // 
            this.ClientSize = new Size(384, 176);
            this.Controls.Add(this.info_ultraLabel);
            this.Controls.Add(this.deb_ultraLabel);
            this.Controls.Add(this.deb_ultraDateTimeEditor);
            this.Controls.Add(this.fin_ultraLabel);
            this.Controls.Add(this.fin_ultraDateTimeEditor);
            this.Controls.Add(this.ok_ultraButton);
            this.Controls.Add(this.annul_ultraButton);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormChoixPeriodeWacom";
            this.Text = "PÉRIODE DES BONS DE LA FACTURE";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}

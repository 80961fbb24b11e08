/*
 * Dialog for entering a date, with the time in dd/MM/yyyy HH:mm format when requested, and an
 * optional caption. Every constructor ends in the one that builds the controls and sets the
 * starting date: now when the time is shown, today otherwise. OK copies the picker into _date and,
 * only when a caption was given, the text box into libelle.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;

namespace BraleZo.GestionCommerciale.caisse.outils
{
    /// <summary>
    /// Saisie d'une date (et de l'heure si demandé), avec un libellé facultatif.
    /// Rend _date et libelle.
    /// </summary>
    public class Form_choix_date : Form
    {
        public DateTime _date = DateTime.Today;
        /// <summary>
        /// Without a caption the value stays ""; with one, it holds the given text until OK copies
        /// the edited text.
        /// </summary>
        public string libelle = "";

        private bool avec_libelle;
        private System.ComponentModel.IContainer components;
        private DateTimePicker date_dateTimePicker;
        private TextBox libelle_textBox;
        private Label libelle_label;
        private UltraButton ok_ultraButton;
        private UltraButton annuler_ultraButton;

        public Form_choix_date()
            : this(DateTime.Today, false)
        {
        }

        /// <param name="avec_heure">l'heure est saisie avec la date</param>
        public Form_choix_date(bool avec_heure)
            : this(avec_heure ? DateTime.Now : DateTime.Today, avec_heure)
        {
        }

        public Form_choix_date(string libelle)
            : this(libelle, false)
        {
        }

        /// <summary>
        /// The chained constructor builds the controls first, so the caption box already exists
        /// here.
        /// </summary>
        public Form_choix_date(string libelle, bool avec_heure)
            : this(avec_heure ? DateTime.Now : DateTime.Today, avec_heure)
        {
            this.libelle = libelle;
            avec_libelle = true;
            libelle_textBox.Text = libelle;
            libelle_textBox.Visible = true;
            libelle_label.Visible = true;
        }

        public Form_choix_date(DateTime date, bool avec_heure)
        {
            this.InitializeComponent();
            Class_var.Appliquer_couleur(this);
            // Cancel leaves _date at this starting value.
            _date = date;
            if (avec_heure)
            {
                // The custom format makes the time editable along with the date.
                date_dateTimePicker.Format = DateTimePickerFormat.Custom;
                date_dateTimePicker.CustomFormat = "dd/MM/yyyy HH:mm";
            }
            date_dateTimePicker.Value = date;
        }

        private void Ok_ultraButton_Click(object sender, EventArgs e)
        {
            // The picker's value includes the time in every mode. Without the time format it is
            // the time part of the starting date, midnight for today.
            _date = date_dateTimePicker.Value;
            if (avec_libelle)
            {
                // Caption edits are read back only when a caption was given.
                libelle = libelle_textBox.Text;
            }
            this.DialogResult = DialogResult.OK;
        }

        private void Annuler_ultraButton_Click(object sender, EventArgs e)
        {
            // Closes the modal dialog with Cancel and leaves _date and libelle as they were.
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
            this.date_dateTimePicker = new DateTimePicker();
            this.libelle_label = new Label();
            this.libelle_textBox = new TextBox();
            this.ok_ultraButton = new UltraButton();
            this.annuler_ultraButton = new UltraButton();
            this.SuspendLayout();
            // 
            // date_dateTimePicker
            // 
            this.date_dateTimePicker.Location = new Point(12, 16);
            this.date_dateTimePicker.Name = "date_dateTimePicker";
            this.date_dateTimePicker.Size = new Size(300, 26);
            this.date_dateTimePicker.TabIndex = 0;
            // 
            // libelle_label
            // 
            this.libelle_label.Location = new Point(12, 56);
            this.libelle_label.Name = "libelle_label";
            this.libelle_label.Size = new Size(80, 26);
            this.libelle_label.Text = "Libellé";
            this.libelle_label.Visible = false;
            // 
            // libelle_textBox
            // 
            this.libelle_textBox.Location = new Point(96, 54);
            this.libelle_textBox.Name = "libelle_textBox";
            this.libelle_textBox.Size = new Size(336, 26);
            this.libelle_textBox.TabIndex = 1;
            this.libelle_textBox.Visible = false;
            // 
            // ok_ultraButton
            // 
            this.ok_ultraButton.Location = new Point(312, 96);
            this.ok_ultraButton.Name = "ok_ultraButton";
            this.ok_ultraButton.Size = new Size(120, 34);
            this.ok_ultraButton.TabIndex = 2;
            this.ok_ultraButton.Text = "OK";
            this.ok_ultraButton.Click += new EventHandler(this.Ok_ultraButton_Click);
            // 
            // annuler_ultraButton
            // 
            this.annuler_ultraButton.Location = new Point(184, 96);
            this.annuler_ultraButton.Name = "annuler_ultraButton";
            this.annuler_ultraButton.Size = new Size(120, 34);
            this.annuler_ultraButton.TabIndex = 3;
            this.annuler_ultraButton.Text = "Annuler";
            this.annuler_ultraButton.Click += new EventHandler(this.Annuler_ultraButton_Click);
            // 
            // Form_choix_date
            // 
            this.ClientSize = new Size(444, 142);
            this.Controls.Add(this.date_dateTimePicker);
            this.Controls.Add(this.libelle_label);
            this.Controls.Add(this.libelle_textBox);
            this.Controls.Add(this.ok_ultraButton);
            this.Controls.Add(this.annuler_ultraButton);
            this.Font = new Font("Microsoft Sans Serif", 12F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "Form_choix_date";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Choix de la date";
            this.ResumeLayout(false);
        }
    }
}

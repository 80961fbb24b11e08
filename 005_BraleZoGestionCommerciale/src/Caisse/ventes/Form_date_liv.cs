/*
 * Single-date dialog whose editor starts on today. Enter or the OK button copy the editor's date,
 * without its time part, into _date_liv and close with OK, while Escape or Annuler close with
 * Cancel. KeyPreview lets the form's KeyDown handler see these keys before the editor does.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.RecupErreur;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.caisse.ventes
{
    /// <summary>
    /// Asks for the delivery date of a delivery note (today proposed). _date_liv on OK.
    /// </summary>
    public class Form_date_liv : Form
    {
        /// <summary>
        /// Starts as today, so a caller that reads it after Cancel still gets today's date.
        /// </summary>
        public DateTime _date_liv = DateTime.Today;
        private UltraLabel ultraLabel1;
        private UltraDateTimeEditor date_ultraDateTimeEditor;
        private UltraButton ok_ultraButton;
        private UltraButton annuler_ultraButton;

        public Form_date_liv()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            date_ultraDateTimeEditor.DateTime = DateTime.Today;
        }

        private void Valider()
        {
            try
            {
                _date_liv = date_ultraDateTimeEditor.DateTime.Date;
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Form_date_liv_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Suppressing the key press stops Enter from also reaching the focused editor once
                // validation has run.
                e.SuppressKeyPress = true;
                Valider();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
            }
        }

        private void InitializeComponent()
        {
            ultraLabel1 = new UltraLabel();
            date_ultraDateTimeEditor = new UltraDateTimeEditor();
            ok_ultraButton = new UltraButton();
            annuler_ultraButton = new UltraButton();
            SuspendLayout();
            ultraLabel1.Location = new Point(12, 15);
            ultraLabel1.Name = "ultraLabel1";
            ultraLabel1.Size = new Size(130, 23);
            ultraLabel1.Text = "DATE LIVRAISON :";
            date_ultraDateTimeEditor.Location = new Point(145, 12);
            date_ultraDateTimeEditor.Name = "date_ultraDateTimeEditor";
            date_ultraDateTimeEditor.Size = new Size(140, 26);
            ok_ultraButton.Location = new Point(12, 50);
            ok_ultraButton.Name = "ok_ultraButton";
            ok_ultraButton.Size = new Size(130, 30);
            ok_ultraButton.Text = "OK (Entrée)";
            ok_ultraButton.Click += (s, e) => Valider();
            annuler_ultraButton.Location = new Point(155, 50);
            annuler_ultraButton.Name = "annuler_ultraButton";
            annuler_ultraButton.Size = new Size(130, 30);
            annuler_ultraButton.Text = "Annuler (Echap)";
            annuler_ultraButton.Click += (s, e) => DialogResult = DialogResult.Cancel;
            ClientSize = new Size(300, 95);
            Controls.Add(ultraLabel1);
            Controls.Add(date_ultraDateTimeEditor);
            Controls.Add(ok_ultraButton);
            Controls.Add(annuler_ultraButton);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Form_date_liv";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "DATE DE LIVRAISON";
            KeyDown += Form_date_liv_KeyDown;
            ResumeLayout(false);
        }
    }
}

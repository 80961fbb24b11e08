/*
 * Number-entry dialog with two modes: the default constructor asks for a delivery note number, and
 * the bool constructor given true retitles it for an invoice number. Enter or OK validate through
 * Valider, which stores the number in _num_bl and closes with OK. Escape or Annuler close with
 * Cancel.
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
    /// Asks for the number of a delivery note typed by hand (free numbering), or, with facture,
    /// the number of the first invoice to create. _num_bl on OK.
    /// </summary>
    public class Form_num_bl : Form
    {
        public int _num_bl;
        private UltraLabel ultraLabel1;
        private UltraTextEditor num_ultraTextEditor;
        private UltraButton ok_ultraButton;
        private UltraButton annuler_ultraButton;

        public Form_num_bl()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }

        public Form_num_bl(bool facture) : this()
        {
            // With false the dialog keeps its delivery note texts.
            if (facture)
            {
                Text = "NUMERO DE FACTURE";
                ultraLabel1.Text = "N° FACTURE :";
            }
        }

        private void Valider()
        {
            try
            {
                int num;
                // Only a whole number above zero passes: "12" or " 12 " give 12, while "0", "-3",
                // "12a" or an empty box show the message and keep the dialog open, with focus back
                // on the field.
                if (!int.TryParse(num_ultraTextEditor.Text.Trim(), out num) || num <= 0)
                {
                    MessageBox.Show("Saisissez un numéro !");
                    num_ultraTextEditor.Focus();
                    return;
                }
                _num_bl = num;
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Form_num_bl_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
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
            num_ultraTextEditor = new UltraTextEditor();
            ok_ultraButton = new UltraButton();
            annuler_ultraButton = new UltraButton();
            SuspendLayout();
            ultraLabel1.Location = new Point(12, 15);
            ultraLabel1.Name = "ultraLabel1";
            ultraLabel1.Size = new Size(110, 23);
            ultraLabel1.Text = "N° BL :";
            num_ultraTextEditor.Location = new Point(125, 12);
            num_ultraTextEditor.Name = "num_ultraTextEditor";
            num_ultraTextEditor.Size = new Size(150, 26);
            ok_ultraButton.Location = new Point(12, 50);
            ok_ultraButton.Name = "ok_ultraButton";
            ok_ultraButton.Size = new Size(130, 30);
            ok_ultraButton.Text = "OK (Entrée)";
            ok_ultraButton.Click += (s, e) => Valider();
            annuler_ultraButton.Location = new Point(150, 50);
            annuler_ultraButton.Name = "annuler_ultraButton";
            annuler_ultraButton.Size = new Size(130, 30);
            annuler_ultraButton.Text = "Annuler (Echap)";
            annuler_ultraButton.Click += (s, e) => DialogResult = DialogResult.Cancel;
            ClientSize = new Size(295, 95);
            Controls.Add(ultraLabel1);
            Controls.Add(num_ultraTextEditor);
            Controls.Add(ok_ultraButton);
            Controls.Add(annuler_ultraButton);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Form_num_bl";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "NUMERO DE BL";
            KeyDown += Form_num_bl_KeyDown;
            ResumeLayout(false);
        }
    }
}

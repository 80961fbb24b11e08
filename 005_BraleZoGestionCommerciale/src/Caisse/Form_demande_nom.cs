/*
 * A modal prompt for one line of text: the caller chooses a constructor, shows the form, and reads
 * _nom once DialogResult is OK. With KeyPreview on, Enter reaches the form's KeyDown handler
 * before the editor. Enter and the OK button both go through Valider, which trims the text and
 * refuses a blank one when _obligatoire is set. Only after that check does Valider set _nom and
 * close with OK. Escape and Annuler close with Cancel and leave _nom as it was.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.RecupErreur;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.caisse
{
    /// <summary>
    /// Asks for a name or a label (a parked sale's name, an order's name, the label of a
    /// "VARIABLE" article): _nom on OK. obligatoire: OK needs a text; longueur caps its length;
    /// titre and valeur name the field and prefill it.
    /// </summary>
    public class Form_demande_nom : Form
    {
        /// <summary>
        /// Stays empty unless Valider accepts the text, so read it only after an OK result.
        /// </summary>
        public string _nom = "";
        private bool _obligatoire;
        private UltraLabel ultraLabel1;
        public UltraTextEditor ultraTextEditor2;
        private UltraButton ok_ultraButton;
        private UltraButton annuler_ultraButton;

        public Form_demande_nom(bool obligatoire)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            _obligatoire = obligatoire;
        }

        public Form_demande_nom(bool obligatoire, int longueur) : this(obligatoire)
        {
            // Zero or a negative length leaves the editor's default limit in place, so
            // Form_demande_nom(true, 0) accepts any length.
            if (longueur > 0)
                ultraTextEditor2.MaxLength = longueur;
        }

        /// <summary>
        /// Same as passing an empty valeur, so the editor starts blank.
        /// </summary>
        public Form_demande_nom(bool obligatoire, string titre) : this(obligatoire, titre, "")
        {
        }

        public Form_demande_nom(bool obligatoire, string titre, string valeur) : this(obligatoire)
        {
            // Runs after this(obligatoire), so the controls already exist; a titre of "REFERENCE"
            // gives the label "REFERENCE :" and the caption "REFERENCE".
            ultraLabel1.Text = titre + " :";
            Text = titre;
            ultraTextEditor2.Text = valeur;
            // Selecting the prefilled text lets the first keystroke replace it.
            ultraTextEditor2.SelectAll();
        }

        private void Valider()
        {
            try
            {
                // Text made only of spaces counts as empty: "   " trims to length 0 and is
                // refused.
                if (_obligatoire && ultraTextEditor2.Text.Trim().Length == 0)
                {
                    MessageBox.Show("Vous devez saisir un nom !");
                    ultraTextEditor2.Focus();
                    return;
                }
                // The stored value is trimmed too, so "  ABC " comes back as "ABC".
                _nom = ultraTextEditor2.Text.Trim();
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Form_demande_nom_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Suppressing the key stops the Return keystroke from also reaching the focused
                // editor.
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
            ultraTextEditor2 = new UltraTextEditor();
            ok_ultraButton = new UltraButton();
            annuler_ultraButton = new UltraButton();
            SuspendLayout();
            ultraLabel1.Location = new Point(12, 15);
            ultraLabel1.Name = "ultraLabel1";
            ultraLabel1.Size = new Size(90, 23);
            ultraLabel1.Text = "NOM :";
            ultraTextEditor2.Location = new Point(105, 12);
            ultraTextEditor2.Name = "ultraTextEditor2";
            ultraTextEditor2.Size = new Size(300, 26);
            ok_ultraButton.Location = new Point(105, 50);
            ok_ultraButton.Name = "ok_ultraButton";
            ok_ultraButton.Size = new Size(140, 30);
            ok_ultraButton.Text = "OK (Entrée)";
            ok_ultraButton.Click += (s, e) => Valider();
            annuler_ultraButton.Location = new Point(265, 50);
            annuler_ultraButton.Name = "annuler_ultraButton";
            annuler_ultraButton.Size = new Size(140, 30);
            annuler_ultraButton.Text = "Annuler (Echap)";
            annuler_ultraButton.Click += (s, e) => DialogResult = DialogResult.Cancel;
            ClientSize = new Size(420, 95);
            Controls.Add(ultraLabel1);
            Controls.Add(ultraTextEditor2);
            Controls.Add(ok_ultraButton);
            Controls.Add(annuler_ultraButton);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Form_demande_nom";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "NOM";
            KeyDown += Form_demande_nom_KeyDown;
            ResumeLayout(false);
        }
    }
}

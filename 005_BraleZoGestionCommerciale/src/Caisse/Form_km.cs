/*
 * A modal prompt for a non-negative whole number, which the caller reads from _km after an OK
 * result. Enter and the OK button both call Valider, which parses the trimmed text and refuses
 * anything that is not an int of zero or more. With forcer, the control box is hidden, Escape is
 * ignored, and FormClosing cancels any user close that is not OK, so a valid number is the only
 * way out. The valeur constructor never forces and retitles the prompt.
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
    /// Asks for a whole number: a vehicle's mileage at a credit sale (forcer: the dialog cannot
    /// be left without it), or an ARDP article's number, proposed from the given value. _km on OK.
    /// </summary>
    public class Form_km : Form
    {
        public int _km;
        private bool _forcer;
        private UltraLabel ultraLabel1;
        private UltraTextEditor km_ultraTextEditor;
        private UltraButton ok_ultraButton;

        public Form_km(bool forcer)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            _forcer = forcer;
            ControlBox = !forcer;
        }

        /// <summary>
        /// valeur: the number proposed (an ARDP article's next number).
        /// </summary>
        public Form_km(int valeur) : this(false)
        {
            Text = "NUMERO";
            ultraLabel1.Text = "NUMERO :";
            // Prefills 12 as "12" and selects it, so typing replaces it.
            km_ultraTextEditor.Text = valeur.ToString();
            km_ultraTextEditor.SelectAll();
        }

        private void Valider()
        {
            try
            {
                int km;
                // TryParse also rejects decimals and values outside int's range: "12.5" and "-3"
                // both show the message.
                if (!int.TryParse(km_ultraTextEditor.Text.Trim(), out km) || km < 0)
                {
                    MessageBox.Show("Saisissez un nombre entier !");
                    km_ultraTextEditor.Focus();
                    return;
                }
                _km = km;
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Form_km_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                Valider();
            }
            else if (e.KeyCode == Keys.Escape && !_forcer)
            {
                DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Only user-initiated closes are blocked; other close reasons, such as Windows shutting
        /// down, still close the form.
        /// </summary>
        private void Form_km_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A forced mileage is not left out.
            if (_forcer && DialogResult != DialogResult.OK && e.CloseReason == CloseReason.UserClosing)
                e.Cancel = true;
        }

        private void InitializeComponent()
        {
            ultraLabel1 = new UltraLabel();
            km_ultraTextEditor = new UltraTextEditor();
            ok_ultraButton = new UltraButton();
            SuspendLayout();
            ultraLabel1.Location = new Point(12, 15);
            ultraLabel1.Name = "ultraLabel1";
            ultraLabel1.Size = new Size(110, 23);
            ultraLabel1.Text = "KILOMETRAGE :";
            km_ultraTextEditor.Location = new Point(125, 12);
            km_ultraTextEditor.Name = "km_ultraTextEditor";
            km_ultraTextEditor.Size = new Size(150, 26);
            ok_ultraButton.Location = new Point(125, 50);
            ok_ultraButton.Name = "ok_ultraButton";
            ok_ultraButton.Size = new Size(150, 30);
            ok_ultraButton.Text = "OK (Entrée)";
            ok_ultraButton.Click += (s, e) => Valider();
            ClientSize = new Size(300, 95);
            Controls.Add(ultraLabel1);
            Controls.Add(km_ultraTextEditor);
            Controls.Add(ok_ultraButton);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Form_km";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "KILOMETRAGE";
            KeyDown += Form_km_KeyDown;
            FormClosing += Form_km_FormClosing;
            ResumeLayout(false);
        }
    }
}

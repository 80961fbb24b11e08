/*
 * Modal dialog that asks why one or more tickets are being cancelled and hands the reason back
 * through the public commentaire field once it closes with OK. The Valider button and Enter in the
 * text box share one check. Escape, caught at form level because KeyPreview is on, and the Annuler
 * button both close with Cancel and leave commentaire empty.
 */
using System;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.caisse.ventes
{
    public partial class FormCommentaireTicketContrepasse : Form
    {
        /// <summary>
        /// Holds the trimmed reason and stays empty unless validation succeeded, so it is
        /// meaningful only after an OK result.
        /// </summary>
        public string commentaire = "";

        public FormCommentaireTicketContrepasse()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            this.ActiveControl = commtextBox1;
        }

        private void Valider()
        {
            try
            {
                // The trimmed text must be longer than five characters: "abc  " trims to 3 and is
                // refused, while "casse!" (6) is accepted. The box itself caps input at 50
                // characters.
                if (commtextBox1.Text.Trim().Length > 5)
                {
                    commentaire = commtextBox1.Text.Trim();
                    // Setting DialogResult on a modal form closes it, so no explicit Close is
                    // needed.
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    MessageBox.Show("Vous devez entrer une raison !");
                    commtextBox1.SelectAll();
                    commtextBox1.Focus();
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape)
                {
                    this.DialogResult = DialogResult.Cancel;
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void annul_ultraButton2_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void valid_ultraButton1_Click(object sender, EventArgs e)
        {
            Valider();
        }

        private void commtextBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Valider();
            }
        }
    }
}

/*
 * Lets the user pick how many articles of a supplied article table to inventory and the index to
 * start from. The constructor stores the table, Load fills both numeric fields with defaults,
 * Enter moves focus from the count field to the index field and then to OK, and OK validates both
 * values. On success the values are kept in the public fields nb_art and indice_art and the dialog
 * result becomes OK, so a caller reads those fields once the dialog closes.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace BraleZo.GestionCommerciale.stocks.inventaire
{
    public partial class FormChoixArticlesInventaire : Form
    {
        public FormChoixArticlesInventaire(DataTable dtart)
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);

            // dtArt is read later by Raz during Load, so the table passed here sets the defaults.
            dtArt = dtart;
        }

        private void Raz()
        {
            try
            {
                // Defaults select every article from the first: with 250 rows the count shows 250,
                // the index 1 and the label " sur 250 articles".
                this.nb_ultraMaskedEdit.Text = dtArt.Rows.Count.ToString();
                this.indice_ultraMaskedEdit1.Text = "1";
                this.nb_art_ultraLabel1.Text = " sur " +dtArt.Rows.Count.ToString() + " articles";

                this.ActiveControl = nb_ultraMaskedEdit;
                nb_ultraMaskedEdit.SelectAll();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
                return;
            }
        }
        private void Charger()
        {
            try
            {
                // A non-numeric text makes Convert.ToInt32 throw; the catch logs it and
                // DialogResult stays unset, so the form stays open.
                nb_art = Convert.ToInt32(this.nb_ultraMaskedEdit.Text);
                indice_art = Convert.ToInt32(this.indice_ultraMaskedEdit1.Text);

                if (nb_art <= 0 || indice_art <= 0)
                {
                    MessageBox.Show("Vous devez entrer un nombre positif !");
                    nb_ultraMaskedEdit.Focus();
                    return;
                }
                else
                {
                    // Reached only when both values are at least 1; on a modal dialog this closes
                    // the form.
                    this.DialogResult = DialogResult.OK;
                }    
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
                return;
            }
        }
        private void FormChoixArticlesInventaire_Load(object sender, EventArgs e)
        {
            Raz();
        }

        private void Nb_art_maskedTextBox1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    this.ActiveControl = indice_ultraMaskedEdit1;
                    return;
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
                return;
            }
        }

        private void Indice_maskedTextBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.ActiveControl = ok_date_ultraButton1;
                return;
            }
        }

        private void Ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            Charger();
        }

        private void Nb_art_maskedTextBox1_Enter(object sender, EventArgs e)
        {
            nb_ultraMaskedEdit.SelectAll();
        }

        private void Indice_maskedTextBox2_Enter(object sender, EventArgs e)
        {
            indice_ultraMaskedEdit1.SelectAll();
        }
    }
}

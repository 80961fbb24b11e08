/*
 * Collects one fuel register entry (date, time, client name, two address lines, quantity, amount,
 * container and an optional till number) and inserts it as a row of registre_carb for the fuel id
 * passed to the constructor. Saving starts from the OK button or from Ctrl+S in Form_KeyDown, and
 * both call Enregistrer. Enregistrer checks the fields in order and stops at the first bad one. If
 * all pass, it opens a connection, starts a transaction, loads the current user, runs the insert
 * and commits. Enter in any input acts as Tab, so the cursor follows the tab order.
 */
using BraleZo.RecupErreur;
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinMaskedEdit;
using BraleZo.Utilisateur;
using BraleZo.BD;
using System.Data.Common;
using BraleZo.ComptaPaye;

namespace BraleZo.GestionCommerciale.stocks.carburant
{
    public partial class FormAjoutRegistre : Form
    {
        int idCarb;
        public FormAjoutRegistre(int idcarb, string stcarb)
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            idCarb = idcarb;
            // Replaces the designer caption with the fuel label in upper case, e.g. "gazole" gives
            // "REGISTRE GAZOLE".
            ultraGroupBox5.Text = "REGISTRE " + stcarb.ToUpper();
        }
        /// <summary>
        /// Called from Load so that typing starts in the date editor.
        /// </summary>
        private void Raz()
        {
            try
            {
                deb_ultraDateTimeEditor2.Focus();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Returns true only after the commit and after DialogResult is set to OK, which closes a
        /// dialog shown with ShowDialog. A failed check or any exception returns false.
        /// </summary>
        public bool Enregistrer()
        {
            ClassBD ctbd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // Date and time texts are joined with a space and parsed together. A combination
                // that cannot be parsed throws, and the general handler reports it without a field
                // message.
                DateTime dn = Convert.ToDateTime(deb_ultraDateTimeEditor2.Text + " " + heure_ultraMaskedEdit1.Text);
                string nom = nom_textBox1.Text.Trim();
                // A failed check shows a message, focuses the field and returns false before any
                // database access.
                if (nom.Length < 3)
                {
                    MessageBox.Show("Vous devez entrer le nom du client !");
                    nom_textBox1.Focus();
                    return false;
                }
                // Dots are turned into commas, so "12.5" and "12,5" both reach Convert.ToDecimal
                // as "12,5". An empty or non-numeric box throws and ends in the general catch.
                decimal qte = Convert.ToDecimal(qte_textBox4.Text.Replace(".", ","));
                decimal mt = Convert.ToDecimal(mt_textBox5.Text.Replace(".", ","));

                string conteneur = conteneur_textBox6.Text.Trim();
                if (conteneur.Length < 3)
                {
                    MessageBox.Show("Vous devez entrer le nom du conteneur !");
                    conteneur_textBox6.Focus();
                    return false;
                }

                string ad1 = adr1_textbox.Text.Trim();
                if (ad1.Length < 5)
                {
                    MessageBox.Show("Vous devez entrer l'adresse du client !");
                    adr1_textbox.Focus();
                    return false;
                }
                string ad2 = adr2_textBox3.Text.Trim();
                if (ad2.Length < 5)
                {
                    MessageBox.Show("Vous devez entrer le code postal et ville du client !");
                    adr2_textBox3.Focus();
                    return false;
                }
                // Stays 0 when the box is blank. Text that is not an integer throws.
                int caisse = 0;
                if (caisse_textBox7.Text.Trim().Length > 0)
                {
                    caisse = Convert.ToInt32(caisse_textBox7.Text);
                }

                // The command joins the transaction before ChargerUtilCour receives ctbd, so the
                // user load and the insert run on the same connection and transaction.
                ctbd.Cmd.Connection.Open();
                ctbd.Trans = ctbd.Cmd.Connection.BeginTransaction();
                ctbd.Cmd.Transaction = ctbd.Trans;
                ClassBD.ChargerUtilCour(ctbd, BraleZo.Utilisateur.Class_user._id);

                ctbd.Cmd.CommandText = "insert into registre_carb" +
                    "( reg_carb,reg_date,reg_client,reg_conteneur,reg_qte,reg_montant,reg_nom,reg_ad1,reg_ad2,reg_caisse)" +
                    " values ( @reg_carb,@reg_date,@reg_client,@reg_conteneur,@reg_qte,@reg_montant,@reg_nom,@reg_ad1,@reg_ad2,@reg_caisse) ";
                ctbd.AjouterParam("@reg_carb", idCarb);
                ctbd.AjouterParam("@reg_date", dn);
                // No client id is stored. The typed name and addresses describe the client.
                ctbd.AjouterParam("@reg_client", DBNull.Value);
                ctbd.AjouterParam("@reg_conteneur", conteneur);
                ctbd.AjouterParam("@reg_qte", qte);
                ctbd.AjouterParam("@reg_montant", mt);
                ctbd.AjouterParam("@reg_nom", nom);
                ctbd.AjouterParam("@reg_ad1", ad1);
                ctbd.AjouterParam("@reg_ad2", ad2);
                if (caisse > 0)
                {
                    ctbd.AjouterParam("@reg_caisse", caisse);
                }
                else
                {
                    ctbd.AjouterParam("@reg_caisse", caisse);
                }

                ctbd.Cmd.ExecuteNonQuery();
                ctbd.Trans.Commit();

                ctbd.Cmd.Connection.Close();


                MessageBox.Show("Enregistrement effectué avec succès!");

                this.DialogResult = DialogResult.OK;

                return true;

            }
            catch (DbException er)
            {
                // A database error from opening, loading the user, inserting or committing rolls
                // back a started transaction, then closes the connection and logs the error.
                if (ctbd.Trans != null)
                    if (ctbd.Trans != null)
                {
                    ctbd.Trans.Rollback();
                }
                ctbd.Cmd.Connection.Close();

                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            {
                // Runs on every exit, including the early returns from the field checks.
                ctbd.Cmd.Connection.Close();


            }
        }

        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {

                // Saves the same way as the OK button. The result is ignored because Enregistrer
                // reports to the user itself.
                if (e.Control && (e.KeyCode == Keys.S))
                {
                    Enregistrer();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Shared by every input. Enter becomes Tab, moving from the date (TabIndex 1) through the
        /// till box (9) to OK (10).
        /// </summary>
        private void Deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Selects the whole date on entry so typing replaces it. Any failure here is ignored.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            try
            {
                ((UltraDateTimeEditor)sender).SelectAll();

            }
            catch (Exception)
            {
            }
        }

        private void Ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        private void FormAjoutRegistre_Load(object sender, EventArgs e)
        {
            Raz();
        }
    }
}

/*
 * Lets the user pick the day at which stock is computed at closing, capped at the latest closed
 * cash register. On load, raz reads the latest end time among closed registers into date_max and
 * uses it as both the editor's upper limit and its initial value. valider then checks the chosen
 * day against date_max again, asks for confirmation and, on Yes, stores the day in _date and ends
 * the dialog with OK. Enter in the editor only moves focus to the button, and the button click
 * runs valider.
 */
using System;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.stocks.inventaire.cipher
{
    public partial class Form_choix_date_fermeture:Form
    {
        /// <summary>
        /// Holds the chosen day with its time stripped. The caller should read it only after the
        /// dialog returns OK, because it stays at its default otherwise.
        /// </summary>
        public DateTime _date;
        /// <summary>
        /// Latest cais_fin of a closed register, set once in raz. It stays DateTime.MinValue if the
        /// query fails.
        /// </summary>
        private DateTime date_max;

        public Form_choix_date_fermeture()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }

        private void raz()
        {
            try
            {
                BraleZo.BD.ClassBD classbdxs=new BD.ClassBD(BraleZo.GestionCommerciale.Class_var.Get_bd_type(), BraleZo.GestionCommerciale.Class_var.Get_catalog(), BraleZo.GestionCommerciale.Class_var.Get_serveur(), BraleZo.GestionCommerciale.Class_var.Get_instance());
                classbdxs.Cmd.CommandText= "select max(cais_fin) from caisse where cais_date_cloture is not null ";
                try
                {
                    classbdxs.Cmd.Connection.Open();
                    // If no register is closed, MAX yields a database null and this conversion
                    // throws. The error is then logged and date_max stays at its default.
                    date_max=Convert.ToDateTime(classbdxs.Cmd.ExecuteScalar());
                    // MaxDate keeps the full timestamp while the shown value drops the time, so
                    // the initial value always falls within the limit.
                    date_inv_ultraDateTimeEditor1.MaxDate= date_max;
                    date_inv_ultraDateTimeEditor1.DateTime = date_max.Date;
                }
                catch (Exception exception)
                {
                    BraleZo.RecupErreur.ClassErreur.Erreur(exception.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
                }
                finally
                {
                    // Runs even when the query throws, so the connection is not left open.
                    classbdxs.Cmd.Connection.Close();
                }
                this.ActiveControl=date_inv_ultraDateTimeEditor1;
            }
            catch (Exception exception1)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(exception1.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void valider()
        {
            try
            {
                // Only the day part of the entry is compared with the full timestamp. With
                // date_max on day D at 18:30, picking D gives D at 00:00, which is not later, so D
                // is accepted and D+1 is refused.
                if (date_inv_ultraDateTimeEditor1.DateTime.Date>date_max)
                {
                    MessageBox.Show("Vous ne pouvez pas calculer de stock à cette date car la caisse n'apas été cloturée\n"+
                        "La derniere caisse cloturée date du "+date_max.ToShortDateString());
                    date_inv_ultraDateTimeEditor1.Focus();
                    return;
                }
                if (MessageBox.Show("Êtes vous sur(e) de vouloir calculer le stock au " + date_inv_ultraDateTimeEditor1.DateTime.ToShortDateString()+" ?",
                    "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    _date= date_inv_ultraDateTimeEditor1.DateTime.Date;
                    // Setting DialogResult on a modal form closes it and returns OK to ShowDialog.
                    this.DialogResult=DialogResult.OK;
                }
                else
                {
                    date_inv_ultraDateTimeEditor1.Focus();
                }
            }
            catch (Exception exception)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(exception.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Form_choix_date_fermeture_Click(object sender, EventArgs e)
        {

        }

        private void Form_choix_date_fermeture_Load(object sender, EventArgs e)
        {
            raz();
        }

        private void date_inv_ultraDateTimeEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    creer_ultraButton1.Focus();
                }
            }
            catch (Exception exception)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(exception.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void creer_ultraButton1_Click(object sender, EventArgs e)
        {
            valider();
        }
    }
}

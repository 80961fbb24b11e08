/*
 * Moves the company's accounting lock date, either back to a date the user picks or to the end of
 * the last closed fiscal year, and keeps the situation date in step when the company has one. The
 * two choice buttons call Reculer or Deverrou, which store "R" or "D" in option, hide the choice
 * panel and show the matching input panel plus the confirmation panel. Valider then runs
 * Enregistrer, which reads option to pick the dates, updates the societe table, reloads the
 * company info and disposes the form. Escape or Annuler disposes the form without writing
 * anything.
 */
using BraleZo.RecupErreur;
using System;
using System.Windows.Forms;
using BraleZo.Variables;
using BraleZo.ComptaPaye;

namespace BraleZo.ComptaPaye.COMPTA
{
    public partial class Form_verrouillage : System.Windows.Forms.Form
    {
        /// <summary>
        /// Lock date read at load time; it is only shown in verrou_ultraLabel2.
        /// </summary>
        private DateTime anc_date_verrou;
        /// <summary>
        /// Empty until Reculer or Deverrou sets it; Valider lives in conf_panel1, which only those
        /// two methods show.
        /// </summary>
        private string option = "";

        public Form_verrouillage()
        {
            InitializeComponent();

            Utilisateur.Class_var.Appliquer_couleur(this);
        }

        private void Reculer()
        {
            try
            {
                option = "R";

                boutons_panel2.Hide();
                // borne_panel1 overlaps the area of boutons_panel2, so it is brought to the front
                // to be drawn above it.
                borne_panel1.BringToFront();

                borne_panel1.Show();

                borne_ultraDateTimeEditor1.Focus();

                conf_panel1.Show();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Deverrou()
        {
            try
            {
                option = "D";

                boutons_panel2.Hide();
                deverou_panel1.BringToFront();

                deverou_panel1.Show();

                conf_panel1.Show();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Enregistrer()
        {

            BD.ClassBD cbd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                Class_var.Get_serveur(), Class_var.Get_instance());

            try
            {

                cbd.Cmd.Connection.Open();

                cbd.Cmd.CommandText = "select max(ec_fin) from exercice_comptable where ec_cloture='O'";
                DateTime date_exercice_precedent;
                // With no closed fiscal year, max() yields DBNull, Convert.ToDateTime throws, and
                // the company creation date becomes the lower bound instead.
                try { date_exercice_precedent = Convert.ToDateTime(cbd.Cmd.ExecuteScalar()); }

                catch (Exception) { date_exercice_precedent = Class_societe._date_creation; }


                if (option == "R")
                {
                    // The time part is dropped so the comparisons below work on whole days.
                    DateTime nouvelle_borne = Convert.ToDateTime(borne_ultraDateTimeEditor1.Value).Date;

                    if (nouvelle_borne > DateTime.Today)
                    {
                        MessageBox.Show("La date de verrouillage ne peut être supérieure à la date du jour !", "ACTION ANNULEE");
                        return;
                    }

                    // A date between the last closed year end and today, both included, passes
                    // both checks; the early returns still close the connection through finally.
                    if (nouvelle_borne < date_exercice_precedent)
                    {
                        MessageBox.Show("La date de verrouillage ne peut être inférieur à la date de fin d'exercice précédent"
                            + " ou de création de l'entreprise !", "ACTION ANNULEE");
                        return;
                    }

                    cbd.AjouterParam("@verrou", nouvelle_borne.Date);

                    // Same condition as the second update below, so @situ exists whenever that
                    // statement runs.
                    if (Class_societe._date_situation != Variables.Class_constantes.date_nulle)
                        cbd.AjouterParam("@situ", date_situation_ultraDateTimeEditor1.DateTime.Date);

                }
                // la verouiller au dernier exercice clos
                else if (option == "D")
                {
                    // Unlocking puts the lock back on the last closed year end (or the creation
                    // date), and sets the situation date to the same day.
                    cbd.AjouterParam("@verrou", date_exercice_precedent.Date);

                    if (Class_societe._date_situation != Variables.Class_constantes.date_nulle)
                        cbd.AjouterParam("@situ", date_exercice_precedent.Date);
                }
                else
                {
                    MessageBox.Show("option " + option + " inconnue !\nMerci de prévenir votre fournisseur.", "ACTION ANNULEE");
                    return;
                }

                // The update has no where clause, so every societe row gets the new lock.
                cbd.Cmd.CommandText = "update societe set soc_verrou=@verrou";
                cbd.Cmd.ExecuteNonQuery();

                if (Class_societe._date_situation != Variables.Class_constantes.date_nulle)
                {
                    cbd.Cmd.CommandText = "update societe set soc_date_situation=@situ";
                    cbd.Cmd.ExecuteNonQuery();
                }

                cbd.Cmd.Connection.Close();

                // on charge les infos
                // Verrou
                Class_societe.Charger_infos_soc();

                MessageBox.Show("Enregistrement réalisé avec succès !");

                this.Dispose();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                // Also runs after the early returns and after the explicit close above.
                cbd.Cmd.Connection.Close();
            }
        }

        private void Annuler()
        {
            try
            {
                this.Dispose();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Form_verrouillage_Load(object sender, EventArgs e)
        {
            anc_date_verrou = Class_societe._verrou;
            verrou_ultraLabel2.Text = anc_date_verrou.ToShortDateString();
            date_situ_ultraLabel5.Text = Class_societe._date_situation.ToShortDateString();

            // With no situation date the editor is hidden, matching Enregistrer, which then skips
            // the situation update.
            if (Class_societe._date_situation != Variables.Class_constantes.date_nulle)
            {
                this.date_situation_ultraDateTimeEditor1.DateTime = Class_societe._date_situation;
            }
            else
            {
                ultraLabel3.Visible = false;
                date_situation_ultraDateTimeEditor1.Visible = false;
            }
        }

        private void Rec_borne_ultraButton1_Click(System.Object sender, System.EventArgs e)
        {
            Reculer();
        }

        private void Deverou_ultraButton2_Click(System.Object sender, System.EventArgs e)
        {
            Deverrou();

        }

        private void Form_verrouillage_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Escape reaches the form even when a child control has focus.
            if (e.KeyCode == Keys.Escape) { Annuler(); }
        }

        private void Valid_ultraButton1_Click(object sender, EventArgs e)
        {
            Enregistrer();

        }

        private void Annul_ultraButton2_Click(object sender, EventArgs e)
        {
            Annuler();
        }
    }
}

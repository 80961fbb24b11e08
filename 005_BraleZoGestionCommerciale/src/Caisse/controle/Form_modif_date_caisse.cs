/*
 * Shows and changes the end date and time of one caisse row. The constructor reads the stored
 * cais_fin into the editor and the read-only label. Valider checks the chosen value, then writes
 * it inside a transaction, reloads the shared caisse table and closes the dialog with OK. Annuler
 * closes it with Cancel.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.caisse.controle
{
    public partial class Form_modif_date_caisse : Form
    {
        int _caisse;

        public Form_modif_date_caisse(int caisse)
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
            _caisse = caisse;
            titre_ultraLabel1.Text = "Modification de la date de la caisse : " + _caisse;
            // charger() reads _caisse, so it must run after the field is set.
            charger();
        }
        void charger()
        {
            try
            {
                BD.ClassBD cl_sql = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                cl_sql.Cmd.CommandText = "select cais_fin from caisse where cais_id=@caisse";
                cl_sql.AjouterParam("@caisse", _caisse);
                System.Data.DataTable dt = new System.Data.DataTable();
                cl_sql.DataAdapter.SelectCommand = cl_sql.Cmd;
                cl_sql.DataAdapter.Fill(dt);
                // If no row matches, the editor shows the current time. If several rows match, the
                // last one wins. A NULL cais_fin makes Convert.ToDateTime throw, and the catch
                // only logs it.
                DateTime date_cais = DateTime.Now;
                foreach (System.Data.DataRow row in dt.Rows)
                {
                    date_cais = Convert.ToDateTime(row["cais_fin"]);
                }
                date_ultraDateTimeEditor1.DateTime = date_cais;
                date_ultraLabel3.Text = date_cais.ToLongDateString() + " à " + date_cais.ToShortTimeString() + " H";
            }
            catch (Exception e)
            {
                RecupErreur.ClassErreur.Erreur(e.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        bool valider()
        {
            BD.ClassBD cl_sql = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // Only the calendar day is compared, so any time tomorrow passes. For example,
                // with today the 10th, the 11th at 23:00 is accepted and the 12th at 00:30 is
                // rejected.
                if (date_ultraDateTimeEditor1.DateTime.Date > DateTime.Today.AddDays(1))
                {
                    MessageBox.Show("La date de fin de la caisse ne doit pas dépasser la date du jour !");
                    return false;
                }
                if (ComptaPaye.Class_societe._type_societe == "station")
                {
                    // For the "station" company type, an end of exactly 00:00:00 is refused. Any
                    // other time, even 00:01, is allowed.
                    if (date_ultraDateTimeEditor1.DateTime.TimeOfDay == new TimeSpan(0, 0, 0))
                    {
                        MessageBox.Show("Vous ne devez pas mettre 00:00 comme heure car risque de probleme sur le prix des carburants !");
                        return false;
                    }
                }
                cl_sql.Cmd.Connection.Open();
                cl_sql.Trans = cl_sql.Cmd.Connection.BeginTransaction();
                cl_sql.Cmd.Transaction = cl_sql.Trans;
                BD.ClassBD.ChargerUtilCour(cl_sql, Utilisateur.Class_user._id);
                cl_sql.AjouterParam("@caisse", _caisse);
                cl_sql.AjouterParam("@fin", date_ultraDateTimeEditor1.DateTime);
                // The query takes the latest end among lower-numbered caisses. When none exist,
                // the scalar is DBNull, whose ToString() is empty, so the check below is skipped.
                cl_sql.Cmd.CommandText = " select max(cais_fin) from caisse where cais_id<@caisse";
                string retour_text = cl_sql.Cmd.ExecuteScalar().ToString();
                if (retour_text.Trim() != "")
                {
                    DateTime date_p = Convert.ToDateTime(retour_text);
                    // The new end must be strictly later. For example, a previous maximum of 18:00
                    // rejects 18:00 and accepts 18:01.
                    if (date_p >= date_ultraDateTimeEditor1.DateTime)
                    {
                        MessageBox.Show("La date de caisse doit être supérieure à : " + date_p.ToShortDateString() + " " + date_p.ToShortTimeString() + " !");
                        date_ultraDateTimeEditor1.Focus();
                        return false;
                    }
                }
                cl_sql.Cmd.CommandText = "update caisse set cais_fin=@fin where cais_id=@caisse";
                cl_sql.Cmd.ExecuteNonQuery();
                cl_sql.Trans.Commit();
                cl_sql.Cmd.Connection.Close();
                // This runs only after the commit succeeds, so the in-memory caisse table is
                // refilled with the saved value.
                Class_params.data.caisseTableAdapter1.Fillnonclot(Class_params.data.gestion_comm1.caisse);
                this.DialogResult = DialogResult.OK;
                return true;
            }
            catch (System.Data.Common.DbException e)
            {
                // Trans is still null when the failure happened while opening the connection,
                // before BeginTransaction.
                if (cl_sql.Trans != null)
                {
                    cl_sql.Trans.Rollback();
                }
                cl_sql.Cmd.Connection.Close();
                RecupErreur.ClassErreur.Erreur(e.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            catch (System.Exception e)
            {
                RecupErreur.ClassErreur.Erreur(e.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            {
                cl_sql.Cmd.Connection.Close();
            }
        }

        private void valid_ultraButton1_Click(object sender, EventArgs e)
        {
            // The result is ignored. On failure DialogResult is never set, so the form stays open
            // for correction.
            valider();
        }

        private void annul_ultraButton2_Click(object sender, EventArgs e)
        {
            // Assigning DialogResult on a modal form closes it.
            this.DialogResult = DialogResult.Cancel;
        }
    }
}

/*
 * Inserts a row into exercice_comptable for the current company from two masked date fields, then
 * refreshes Class_societe._date_fin_exo_courant. Clicking the button runs Enregistrer, which
 * checks the dates with valide_dates, writes the row and sets DialogResult, and finally recomputes
 * the current year-end from the cached dataset and the saved end date.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using BraleZo.Variables;
namespace BraleZo.ComptaPaye.COMPTA
{
    public partial class Form_creation_exercice : Form
    {
        public Form_creation_exercice()
        {
            InitializeComponent();
            // Loads company info when _id is 0, so Enregistrer can use it as ec_soc.
            if (Class_societe._id == 0)
            {
                Class_societe.Charger_infos_soc();
            }
        }

        private bool valide_dates()
        {
            try
            {
                // An incomplete mask such as "//" makes the conversion throw, so the catch returns
                // false and nothing is saved.
                DateTime date_deb = Convert.ToDateTime(deb_ultraMaskedEdit1.Text);
                DateTime date_fin = Convert.ToDateTime(fin_ultraMaskedEdit2.Text);
                // Equal dates are rejected, because the start must be strictly earlier than the
                // end.
                if (date_deb < date_fin)
                {
                    return true;
                }
                else
                {
                    MessageBox.Show("La date de début d'exercice doit être inférieure à la date de fin");
                    return false;
                }
            }
            catch(Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant+" "+Program.maj);
                return false;
            }
        }

        private void Enregistrer()
        {
            DateTime? date_fin_creee = null;
            if (valide_dates())
            {
                ClassBD bd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                try
                {
                    bd.Cmd.Connection.Open();
                    bd.Cmd.CommandText = "insert into exercice_comptable  (ec_id,ec_soc,ec_debut,ec_fin) " +
                        " values( @ec_id,@ec_soc,@ec_debut,@ec_fin) ";
                    // ec_id is always sent as 1.
                    bd.AjouterParam("@ec_id", 1);
                    bd.AjouterParam( "@ec_soc", Class_societe._id);
                    bd.AjouterParam( "@ec_debut",Convert.ToDateTime(deb_ultraMaskedEdit1.Value).Date);
                    bd.AjouterParam( "@ec_fin", Convert.ToDateTime(fin_ultraMaskedEdit2.Value).Date);
                    bd.Cmd.ExecuteNonQuery();
                    date_fin_creee = Convert.ToDateTime(fin_ultraMaskedEdit2.Value).Date;
                    // Setting DialogResult closes the form when it is shown modally.
                    DialogResult = DialogResult.OK;
                }
                catch (Exception ez)
                {
                    ClassErreur.Erreur(ez.ToString(), Class_societe._nom_courant + " " + Program.maj);
                    DialogResult = DialogResult.Cancel;
                }
                finally
                {
                    // Runs even if Open or the insert threw.
                    bd.Cmd.Connection.Close();
                }
            }

            // Runs even when validation or the insert failed. It takes the largest ec_fin in the
            // dataset, or date_nulle if the table is empty. The new row is not added to that
            // dataset here, so the next lines compare the saved date: max 31/12/2022 and new
            // 31/12/2023 give 31/12/2023.
            Class_societe._date_fin_exo_courant = Class_var.data.compta_paye_DataSet1.exercice_comptable.Rows.Count > 0 ? Convert.ToDateTime(Class_var.data.compta_paye_DataSet1.exercice_comptable.Select("ec_fin>=max(ec_fin)")[0]["ec_fin"]).Date : Class_constantes.date_nulle;
            if (date_fin_creee.HasValue && date_fin_creee.Value > Class_societe._date_fin_exo_courant)
            {
                Class_societe._date_fin_exo_courant = date_fin_creee.Value;
            }
            
        }

        private void ultraButton1_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }
    }
}

/*
 * Shows and saves the dates of the company's first fiscal year. Charger, run from the constructor,
 * fills the two pickers from the earliest row of exercice_comptable, or proposes the current
 * calendar year when the table is empty. It disables saving once that row is closed. Enregistrer
 * checks the dates, then inserts or updates the row in one SQL batch and reloads the company
 * information before closing with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;

namespace BraleZo.ComptaPaye.COMPTA
{
    /// <summary>
    /// Dates du premier exercice comptable de la société (première ligne de exercice_comptable) :
    /// créé s'il n'y en a pas, sinon ses dates sont corrigées tant qu'il n'est pas clôturé.
    /// </summary>
    public partial class Form_def_premier_exercice : Form
    {
        public Form_def_premier_exercice()
        {
            InitializeComponent();
            Charger();
        }

        private void Charger()
        {
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.Cmd.CommandText = "select * from exercice_comptable order by ec_debut";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt = new DataTable();
                bd.DataAdapter.Fill(dt);
                // The default start is 1 January of today's year. With no row, the end becomes the
                // day before one year later, that is 31 December.
                DateTime debut = new DateTime(DateTime.Today.Year, 1, 1);
                if (dt.Rows.Count > 0)
                {
                    debut = Convert.ToDateTime(dt.Rows[0]["ec_debut"]);
                    fin_dateTimePicker2.Value = Convert.ToDateTime(dt.Rows[0]["ec_fin"]);
                    if (dt.Rows[0]["ec_cloture"].ToString().Trim().Length > 0)
                    {
                        // Un exercice clôturé ne change plus.
                        valider_button1.Enabled = false;
                    }
                }
                else
                {
                    fin_dateTimePicker2.Value = debut.AddYears(1).AddDays(-1);
                }
                debut_dateTimePicker1.Value = debut;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_Version._version);
            }
        }

        private void Enregistrer()
        {
            // Equal dates are refused too; after the message the form stays open.
            if (fin_dateTimePicker2.Value.Date <= debut_dateTimePicker1.Value.Date)
            {
                MessageBox.Show("La fin de l'exercice doit suivre son début !");
                return;
            }
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();
                // When the table is empty, the first year is created with ec_id 1 and no closing.
                // Otherwise only the row with the lowest ec_id is updated, and only if its
                // ec_cloture is null or empty, so a closed year matches no row and nothing
                // changes.
                bd.Cmd.CommandText = "if not exists (select * from exercice_comptable) " +
                    " insert into exercice_comptable (ec_id,ec_soc,ec_debut,ec_fin,ec_prorata_tva,ec_cloture) values (1,@ec_soc,@ec_debut,@ec_fin,@ec_prorata_tva,null) " +
                    " else update exercice_comptable set ec_debut=@ec_debut,ec_fin=@ec_fin " +
                    " where ec_id=(select min(ec_id) from exercice_comptable) and (ec_cloture is null or ec_cloture='')";
                bd.AjouterParam("@ec_soc", Class_societe._id);
                bd.AjouterParam("@ec_debut", debut_dateTimePicker1.Value.Date);
                bd.AjouterParam("@ec_fin", fin_dateTimePicker2.Value.Date);
                // The VAT prorata is only written by the insert branch.
                bd.AjouterParam("@ec_prorata_tva", Class_societe._prorata_tva);
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.Connection.Close();
                // Les dates de l'exercice courant sont relues.
                Class_societe.Charger_infos_soc();
                // Reached only when no exception occurs. Setting DialogResult closes the modal
                // form, while an error is reported and the form stays open.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_Version._version);
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }

        private void valider_button1_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }
    }
}

/*
 * Lists closed rental contracts that have a contract number and no accounting date, and whose
 * rental ended in the chosen period, with a TTC total for each contract and for the whole list.
 * After confirmation, the button stamps those same contracts with the current time as their
 * accounting date and relists. Once stamped, the rows drop out of the list.
 */
using System;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Infragistics.Win.Misc;

namespace BraleZo.Autogest
{
    /// <summary>
    /// Comptabiliser les contrats clos : liste les contrats clos de la période (fin de location)
    /// qui n'ont pas de date de comptabilisation, et leur donne la date du jour.
    /// </summary>
    public class Form_compta_clos_2 : Form_liste_periode
    {
        private UltraButton compta_ultraButton;

        public Form_compta_clos_2()
        {
            Text = "Comptabiliser les contrats clos";
            // By default the period starts on the first day of the current month.
            deb_ultraDateTimeEditor.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            compta_ultraButton = new UltraButton();
            compta_ultraButton.Text = "Comptabiliser";
            compta_ultraButton.Dock = DockStyle.Bottom;
            compta_ultraButton.Height = 32;
            compta_ultraButton.Click += new EventHandler(this.Compta_ultraButton_Click);
            Controls.Add(compta_ultraButton);
        }

        /// <summary>
        /// TTC adds the rental, delivery, insurance, washing, fuel, deductible, late and damage
        /// amounts and subtracts the discount, with each NULL counted as 0; e.g. rental 300, fuel
        /// 40 and discount 20 give 320.
        /// </summary>
        protected override string Requete()
        {
            return "select rl_contrat, rl_date_contrat, rl_fin_loc, pers_nom, pers_prenom,"
                + " coalesce(rl_mt_loc,0)+coalesce(rl_mt_livraison,0)+coalesce(rl_mt_ass2,0)+coalesce(rl_mt_lav,0)+coalesce(rl_mt_carb,0)"
                + "+coalesce(rl_mt_franchise,0)+coalesce(rl_mt_retard,0)+coalesce(rl_mt_dommages,0)-coalesce(rl_remise,0) as ttc"
                + " from reservation_loc left join client_credit on cc_id=rl_client left join personne on pers_id=cc_pers"
                + " where rl_contrat>0 and rl_clos='O' and rl_date_compta is null and rl_fin_loc>=@deb and rl_fin_loc<@fin order by rl_contrat";
        }

        protected override string Totaux()
        {
            return table.Rows.Count + " contrat(s) clos à comptabiliser   TTC : " + Somme("ttc").ToString("0.00");
        }

        private void Compta_ultraButton_Click(object sender, EventArgs e)
        {
            // With an empty list, nothing is asked or updated.
            if (table.Rows.Count == 0)
                return;
            if (MessageBox.Show("Comptabiliser les " + table.Rows.Count + " contrats clos de la liste ?", "COMPTABILISATION", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // The WHERE clause repeats the one in Requete, so the update targets the same set
                // of contracts as the list.
                bd.Cmd.CommandText = "update reservation_loc set rl_date_compta=@date where rl_contrat>0 and rl_clos='O' and rl_date_compta is null and rl_fin_loc>=@deb and rl_fin_loc<@fin";
                bd.AjouterParam("@date", DateTime.Now);
                bd.AjouterParam("@deb", deb_ultraDateTimeEditor.DateTime.Date);
                // The end date is moved one day later and compared with "<", so contracts ending
                // at any time on the last day are included, e.g. an end date of the 31st gives <
                // the 1st of the next month.
                bd.AjouterParam("@fin", fin_ultraDateTimeEditor.DateTime.Date.AddDays(1));
                bd.Cmd.Connection.Open();
                bd.Cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }
            finally
            {
                // The connection is closed whether or not the update failed; errors are only
                // logged.
                bd.Cmd.Connection.Close();
            }
            // Relisting drops the stamped contracts, since their rl_date_compta is no longer null.
            Lister();
        }
    }
}

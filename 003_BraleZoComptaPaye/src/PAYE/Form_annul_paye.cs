/*
 * Asks the user to confirm cancelling the most recently validated payroll and, on confirmation,
 * undoes that payroll in the database. On construction, charger_question loads the payroll's id
 * and period into the three fields. It disposes the form instead if no payroll was validated or if
 * the accounting lock date covers the period. The OUI button runs annuler_paye, which uses those
 * fields to delete the payroll's 'PA' journal entries, clear its validated flag and optionally
 * delete its contributions, all in one transaction. NON just disposes the form.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using System.Data.OleDb;
using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinGrid;
using BraleZo.BD;
using BraleZo.Utilisateur;


namespace BraleZo.ComptaPaye.PAYE 
{
    public partial class Form_annul_paye : Form
    {
        /// <summary>
        /// id paye du mois precedent
        /// </summary>
        private int num_paye_prec;
        /// <summary>
        /// date debut du mois precedent
        /// </summary>
        private DateTime deb_prec;
        /// <summary>
        /// date fin du mois precedent
        /// </summary>
        private DateTime fin_prec;

        public Form_annul_paye()
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);//couleur 
            // Must run after InitializeComponent, because it writes question_label1 and may
            // dispose the form before it is shown.
            charger_question();
        }
        /// <summary>
        /// datatable qui charge la derniere paye cloturée
        /// </summary>
        DataTable dt_paye = new DataTable();
        private void charger_question()
        {
            ClassBD BD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // The subquery takes the highest paye_id among rows with paye_validee = 'O', so
                // only the latest validated payroll comes back, and its period dates drive every
                // later check and deletion.
                BD.Cmd.CommandText = " select paye_id,paye_debut_periode, paye_fin_periode,paye_validee,paye_date_paye from paye where paye_id in (select max(paye_id) from paye where paye_validee ='O' )";
                BD.DataAdapter.SelectCommand = BD.Cmd;
                // Empties any rows left from an earlier fill, so row 0 is always this query's
                // result.
                dt_paye.Clear();
                BD.DataAdapter.Fill(dt_paye);
                if (dt_paye.Rows.Count == 0)
                {
                    MessageBox.Show("Aucune paye n'a été validée précédemment.");
                    this.Dispose();
                    return;
                }

                // These three fields are the only link to annuler_paye, which reads them without
                // querying again.
                num_paye_prec = Convert.ToInt16(dt_paye.Rows[0]["paye_id"]);
                deb_prec = Convert.ToDateTime(dt_paye.Rows[0]["paye_debut_periode"]);
                fin_prec = Convert.ToDateTime(dt_paye.Rows[0]["paye_fin_periode"]);
                // Cancellation is refused when the lock date is on or after the period end: a lock
                // of 31/01 with a period ending 31/01 is blocked.
                if (Class_societe._verrou >= fin_prec)
                {
                    MessageBox.Show("Dernière paye validée : du " + deb_prec.ToShortDateString() + " au " + fin_prec.ToShortDateString() + ".\n" +
                                    "La date de verrouillage de la comptabilité est antérieure à la date de la paye. Vous ne pouvez pas annuler cette paye !", "VERROUILLAGE DE LA COMPTABILITE AU " + Class_societe._verrou.ToShortDateString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Dispose();
                    return;

                }
                // Completes the sentence in label1 with the period, e.g. "01/01/2024 au 31/01/2024
                // ?".
                question_label1.Text = deb_prec.ToShortDateString() + " au " + fin_prec.ToShortDateString() + " ?";


            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// permet d'effectuer l'annulation de la paye precedente
        /// </summary>
        private void annuler_paye()
        {
            ClassBD BD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // The limit is 14 days after the period end: for a period ending 31/01, the limit
                // is 14/02, so the check is false on 14/02 and true from 15/02.
                if (fin_prec.AddDays(14) < DateTime.Today)//si on a dépassé le 14 du mois
                {
                    // Users at level 2 or above are stopped outright; lower levels may go on after
                    // a Yes/No warning.
                    if (Class_user._niveau >= 2)
                    {
                        MessageBox.Show("Vous ne pouvez plus annuler cette paye après le 14 du mois !\nMerci de prevenir BraleZo si c'est indispensable , sinon veuillez ajouter les éléments sur la paye du mois suivant");
                        return;
                    }
                    else
                    {
                        if (MessageBox.Show("Vous ne devriez pas annuler cette paye après le 14 du mois !\nÊtes vous sûr(e) de vouloir le faire ?", "ANNULATION DANGEREUSE", MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            return;
                        }
                    }
                }

                bool supr_cot = false;
                // Asked before the connection opens, so answering No still deletes the entries and
                // clears the validation but keeps the contributions.
                if (MessageBox.Show("Supprimer toutes les cotisations enregistrées ?", "SUPRESSION COTISATIONS", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    supr_cot = true;
                }
                // supprimer les ecritures de la paye

                BD.Cmd.CommandText = "delete from ecriture_comptable where ec_journal='PA' and  (ec_date_ecr=@date )";
                // Entries are matched by journal 'PA' and a writing date equal to the period end,
                // not by payroll id. Both parameters are added here, before the first statement,
                // because the later statements on the same command use @paye without adding it
                // again.
                BD.AjouterParam("@date", fin_prec);
                BD.AjouterParam("@paye", num_paye_prec.ToString());
                BD.Cmd.Connection.Open();
                // Every statement below shares this transaction, so a failure in any of them
                // leaves the payroll, entries and contributions as they were.
                BD.Trans = BD.Cmd.Connection.BeginTransaction();
                BD.Cmd.Transaction = BD.Trans;
                BD.Cmd.ExecuteNonQuery();

                // annuler la validation de la paye
                BD.Cmd.CommandText = "update paye set paye_validee=null where paye_id=@paye";
                BD.Cmd.ExecuteNonQuery();

                //supprimer les cotisations liées à cette paye
                if (supr_cot)
                {
                    BD.Cmd.CommandText = "delete from cotisation_sal where cotsal_num_paye=@paye";
                    BD.Cmd.ExecuteNonQuery();

                    BD.Cmd.CommandText = "delete from cotisation_chomage_partiel where ccp_num_paye=@paye";
                    BD.Cmd.ExecuteNonQuery();


                    BD.Cmd.CommandText = "delete from cotisation_retraite where cr_num_paye=@paye";
                    BD.Cmd.ExecuteNonQuery();

                }
                // Reached only if every statement succeeded; otherwise the catch block rolls back.
                BD.Trans.Commit();
                BD.Cmd.Connection.Close();

                MessageBox.Show("Paye annullée avec succès !");
                Dispose();
            }
            catch (Exception ex)
            {
                // Trans is still null when the failure happened before BeginTransaction, for
                // example while opening the connection, so there is nothing to roll back.
                if (BD.Trans != null)
                {
                    BD.Trans.Rollback();
                }
                BD.Cmd.Connection.Close();

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                BD.Cmd.Connection.Close();
            }
        }
        /// <summary>
        /// Closes the form without touching the database.
        /// </summary>
        private void annuler()
        {
            Dispose();
        }
        /// <summary>
        /// bouton qui permet d'annuler le processus d'annulation de paye (donc aucune annulation n'est effectuée)
        /// </summary>
        private void annul_ultraButton2_Click(object sender, EventArgs e)
        {
            annuler();
        }
        /// <summary>
        /// bouton qui permet de confirmer l'annulation de la paye
        /// </summary>
        private void valid_ultraButton1_Click(object sender, EventArgs e)
        {
            annuler_paye();
        }
    }
}

/*
 * Recomputes the payslip's net social amount from the form's salary and charge totals and writes
 * it to the matching cotisation_sal row inside one transaction. Database errors roll the
 * transaction back before being reported through ClassErreur, other errors are only reported, and
 * the finally block closes the connection on every path.
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.Printings;
using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinSchedule;

namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_bulletin_paie_2023 : Form
    {
        #region Methodes
        public void RecalculerMtNetSocial()
        {
            ClassBD objBD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // Opening inside the try lets a connection failure reach the handlers below.
                objBD.Cmd.Connection.Open();

                objBD.Trans = objBD.Cmd.Connection.BeginTransaction();
                objBD.Cmd.Transaction = objBD.Trans;

                // Only the mandatory part of employee charges is deducted, while optional employer
                // charges are added: brut 1000, non-taxable 100, optional employer 50, employee
                // charges 200 of which 30 optional gives 1000+100+50-170 = 980.
                mt_net_social = salaire_brut + salaire_brut_non_impo + tot_charge_emp_facultatif - (tot_charges_sal - tot_charge_sal_facultatif);

                objBD.AjouterParam("@cotsal_mt_net_social", mt_net_social);
                objBD.AjouterParam("@num_sala", num_sala);
                objBD.AjouterParam("@num_paye", num_paye);
                objBD.AjouterParam("@num_emploi", num_emploi);
                
                // The pay run, employee and job numbers together pick the row; if none matches,
                // nothing is updated and the commit still succeeds.
                objBD.Cmd.CommandText = " update cotisation_sal set " +
                    " cotsal_mt_net_social=@cotsal_mt_net_social " +
                    " where cotsal_num_paye=@num_paye and cotsal_num_sala=@num_sala and cotsal_num_emploi=@num_emploi " +
                    " ";
                objBD.Cmd.ExecuteNonQuery();
                objBD.Trans.Commit();
                objBD.Cmd.Connection.Close();
            }
            catch (DbException ex)
            {
                if (objBD.Trans != null)
                    objBD.Trans.Rollback();
                objBD.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
            finally
            {
                objBD.Cmd.Connection.Close();
            }
        }
        #endregion
    }
}

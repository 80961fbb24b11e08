/*
 * Removes a pay period's pay elements (those on pay records whose period starts at @date) that are
 * not fixed with 'O', then inserts new ones through the same ClassBD command.
 */
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using BraleZo.BD;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win;

namespace BraleZo.PlanningGestatioSql
{
	public partial class Form_heures_par_employe : System.Windows.Forms.Form
	{

		private void remplace_elements(ref ClassBD bd)
		{
			try
			{
				// suprime les élements qui sont inférieur à 500 pour l'heure
				bd.Cmd.CommandText = "delete from elem_paye where ep_num_paye in (select paye_id from paye " +
					" where  paye_debut_periode=@date ) " +
				  " and (ep_rub < 500 or ep_rub=520) and (ep_fix is null or ep_fix<>'O')";
				// With laisse_3639 set to "O", rubric 100 rows with exactly 17.33 hours are also
				// kept.
				if (Main_form.laisse_3639 == "O")
					bd.Cmd.CommandText = "delete from elem_paye where ep_num_paye in (select paye_id from paye " +
						" where  paye_debut_periode=@date ) " +
					   " and (( ep_rub < 500   and not (ep_rub = 100 and ep_heures = 17.33) ) " +
					   " or ep_rub=520) and (ep_fix is null or ep_fix<>'O') ";
				// No parameter is added here, so @date must already be bound on bd.Cmd.
				bd.Cmd.ExecuteNonQuery();
				// Insertion runs only after the delete succeeds.
				insere_elements(ref bd);
			}
			catch (FbException ex)
			{
				// Firebird errors from either step are reported rather than rethrown.
				Main_form.Envoyer_erreur(ex.ToString());
			} // catch FbException

		} // remplace elements
	}
}

/*
 * Lists, for a date range, each contract whose client name starts with the typed text, with its
 * total, its payments and the amount still due. The constructor adds a client box to the base
 * panel. Requete, Ajouter_params, Totaux and Ouvrir override the base form to supply the query,
 * the name parameter, the footer text and the double-click action.
 */
using System;
using System.Windows.Forms;
using BraleZo.BD;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

namespace BraleZo.Autogest
{
    /// <summary>
    /// Suivi client : les contrats de la période des clients dont le nom commence par le texte
    /// saisi, avec le TTC du contrat, ses règlements et le reste dû. Un double-clic ouvre le
    /// contrat.
    /// </summary>
    public class Form_suivi_client_2 : Form_liste_periode
    {
        private UltraTextEditor nom_ultraTextEditor;

        public Form_suivi_client_2()
        {
            Text = "Suivi client";
            // The start date defaults to 1 January of the current year.
            deb_ultraDateTimeEditor.DateTime = new DateTime(DateTime.Today.Year, 1, 1);
            nom_ultraTextEditor = new UltraTextEditor();
            // The panel is made 70 high so that the Client label and box, placed at y 40, fit
            // inside it.
            haut_panel.Height = 70;
            haut_panel.Controls.Add(new UltraLabel { Text = "Client", Location = new System.Drawing.Point(8, 42), Size = new System.Drawing.Size(60, 22) });
            nom_ultraTextEditor.Location = new System.Drawing.Point(70, 40);
            nom_ultraTextEditor.Size = new System.Drawing.Size(292, 22);
            haut_panel.Controls.Add(nom_ultraTextEditor);
        }

        protected override string Requete()
        {
            // ttc adds eight amounts and subtracts the discount, reading each null as 0. regle
            // sums the payments whose regl_fac is the contract number, and is 0 when there are
            // none. Example: rental 300, delivery 20 and discount 50 give a ttc of 270; payments
            // of 100 and 50 give a regle of 150 and a reste of 120.
            return "select pers_nom, pers_prenom, rl_client, rl_contrat, rl_date_contrat, rl_clos, ttc, coalesce(regle,0) as regle, ttc-coalesce(regle,0) as reste from ("
                + " select rl_client, rl_contrat, rl_date_contrat, rl_clos, pers_nom, pers_prenom,"
                + " coalesce(rl_mt_loc,0)+coalesce(rl_mt_livraison,0)+coalesce(rl_mt_ass2,0)+coalesce(rl_mt_lav,0)+coalesce(rl_mt_carb,0)"
                + "+coalesce(rl_mt_franchise,0)+coalesce(rl_mt_retard,0)+coalesce(rl_mt_dommages,0)-coalesce(rl_remise,0) as ttc,"
                + " (select sum(regl_montant) from reglement where regl_fac=rl_contrat) as regle"
                + " from reservation_loc left join client_credit on cc_id=rl_client left join personne on pers_id=cc_pers"
                + " where rl_contrat>0 and rl_date_contrat>=@deb and rl_date_contrat<@fin and pers_nom like @nom) t order by pers_nom, rl_contrat";
        }

        protected override void Ajouter_params(ClassBD bd)
        {
            // "%" is appended to the trimmed text, so "DUP" matches "DUPONT". An empty box, or an
            // editor not yet created, gives "%" alone, which matches every non-null name.
            // Contracts with no linked person drop out.
            bd.AjouterParam("@nom", (nom_ultraTextEditor == null ? "" : nom_ultraTextEditor.Text.Trim()) + "%");
        }

        protected override string Totaux()
        {
            return "TTC : " + Somme("ttc").ToString("0.00") + "   Réglé : " + Somme("regle").ToString("0.00") + "   Reste dû : " + Somme("reste").ToString("0.00");
        }

        protected override void Ouvrir(UltraGridRow ligne)
        {
            // The contract form is shown only if it is not already disposed once constructed.
            Edit_contrat_3 f = new Edit_contrat_3(Convert.ToInt32(ligne.Cells["rl_contrat"].Value));
            if (!f.IsDisposed)
                f.Show();
        }
    }
}

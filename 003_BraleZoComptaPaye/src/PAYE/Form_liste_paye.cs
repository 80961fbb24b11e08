/*
 * Lets the user pick a pay run, then one payslip of that run, and opens the payslip form to
 * rebuild it. Charger_payes fills dt_payes when the form opens. Each selection change in the upper
 * grid reloads dt_bulletins for the chosen run. The button reads the current row of both grids,
 * asks for confirmation, opens the payslip form that matches the period end, and then reloads the
 * lower list. Both grids are read-only and single-select, so each current row is the only choice
 * passed on.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;

namespace BraleZo.ComptaPaye.PAYE
{
    /// <summary>
    /// Refaire un bulletin sans compta : la liste des payes, puis les bulletins de la paye choisie
    /// (cotisation_sal) ; le bulletin choisi est recalculé et ses cotisations enregistrées à
    /// nouveau, sans écriture comptable (bulletin non validé, recalcul des cotisations).
    /// </summary>
    public partial class Form_liste_paye : Form
    {
        /// <summary>
        /// The upper grid's row index is used directly as an index into this table, which holds
        /// only while the grid shows rows in the table's order.
        /// </summary>
        private DataTable dt_payes = new DataTable();
        private DataTable dt_bulletins = new DataTable();

        public Form_liste_paye()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            Charger_payes();
        }

        private ClassBD Bd()
        {
            return new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
        }

        private void Charger_payes()
        {
            ClassBD bd = Bd();
            try
            {
                // Runs are listed newest first, by descending id. The aliases N° and Fin are later
                // read back by name.
                bd.Cmd.CommandText = "select paye_id as [N°], paye_debut_periode as [Début], paye_fin_periode as [Fin], paye_validee as [Validée] from paye order by paye_id desc";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                dt_payes = new DataTable();
                bd.DataAdapter.Fill(dt_payes);
                paye_dataGridView.DataSource = dt_payes;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Charger_bulletins(int num_paye)
        {
            ClassBD bd = Bd();
            try
            {
                // Refaire_toolStripButton_Click reads the aliases num_sala, num_emploi and nom
                // back by name, so they must stay as they are.
                bd.Cmd.CommandText = "select cotsal_num_sala as num_sala, cotsal_num_emploi as num_emploi, pers_nom+' '+pers_prenom as nom, "
                    + " cotsal_salaire_brut as brut, cotsal_net_a_payer as net "
                    + " from cotisation_sal join salarie on cotsal_num_sala=sal_id join personne on sal_pers=pers_id "
                    + " where cotsal_num_paye=@num_paye order by pers_nom, pers_prenom";
                bd.AjouterParam("@num_paye", num_paye);
                bd.DataAdapter.SelectCommand = bd.Cmd;
                dt_bulletins = new DataTable();
                bd.DataAdapter.Fill(dt_bulletins);
                bulletin_dataGridView.DataSource = dt_bulletins;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Paye_dataGridView_SelectionChanged(object sender, EventArgs e)
        {
            // The index check skips a current row that has no table row behind it, so nothing is
            // read past the end of dt_payes.
            if (paye_dataGridView.CurrentRow != null && paye_dataGridView.CurrentRow.Index < dt_payes.Rows.Count)
            {
                Charger_bulletins(Convert.ToInt32(dt_payes.Rows[paye_dataGridView.CurrentRow.Index]["N°"]));
            }
        }

        /// <summary>
        /// Le modèle de bulletin suit la fin de période, comme à l'édition des bulletins.
        /// </summary>
        private void Refaire_toolStripButton_Click(object sender, EventArgs e)
        {
            // Both grids need a current row, and the payslip row must exist in dt_bulletins,
            // before any value is read.
            if (paye_dataGridView.CurrentRow == null || bulletin_dataGridView.CurrentRow == null
                || bulletin_dataGridView.CurrentRow.Index >= dt_bulletins.Rows.Count)
            {
                MessageBox.Show("Choisissez une paye puis un bulletin.");
                return;
            }
            DataRow paye = dt_payes.Rows[paye_dataGridView.CurrentRow.Index];
            DataRow bul = dt_bulletins.Rows[bulletin_dataGridView.CurrentRow.Index];
            int num_paye = Convert.ToInt32(paye["N°"]);
            int num_sala = Convert.ToInt32(bul["num_sala"]);
            int num_emploi = Convert.ToInt32(bul["num_emploi"]);
            DateTime fin = Convert.ToDateTime(paye["Fin"]);
            if (MessageBox.Show("Refaire le bulletin de " + bul["nom"] + " (paye " + num_paye + ") ?", "REFAIRE UN BULLETIN",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            try
            {
                Form bulletin;
                // The period end picks the payslip form. Each threshold hands over to a newer
                // form, and any end past the last threshold uses Form_bulletin_paie_2023. For
                // example, an end between the second and third thresholds opens
                // Form_bulletin_paie_2019. All branches pass false as the fourth argument.
                if (fin < Convert.ToDateTime("01/01/2017"))
                {
                    bulletin = new Form_bulletin_paie_2_old(num_sala, num_emploi, num_paye, false);
                }
                else if (fin < Convert.ToDateTime("01/01/2019"))
                {
                    bulletin = new Form_bulletin_paie_3(num_sala, num_emploi, num_paye, false);
                }
                else if (fin < Convert.ToDateTime("01/01/2022"))
                {
                    bulletin = new Form_bulletin_paie_2019(num_sala, num_emploi, num_paye, false, true, true);
                }
                else if (fin < Convert.ToDateTime("01/07/2023"))
                {
                    bulletin = new Form_bulletin_paie_2022(num_sala, num_emploi, num_paye, false, true, true);
                }
                else
                {
                    bulletin = new Form_bulletin_paie_2023(num_sala, num_emploi, num_paye, false, true, true);
                }
                // The payslip form may already be disposed when its constructor returns; in that
                // case it is not shown.
                if (!bulletin.IsDisposed)
                {
                    bulletin.Show();
                }
                // Reloads the same run's payslips from cotisation_sal after the payslip form has
                // been opened.
                Charger_bulletins(num_paye);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Fermer_toolStripButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

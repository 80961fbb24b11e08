/*
 * Loads the whole plan_comptable table once, when the form is first shown, and keeps it in
 * dt_plan. Each keystroke in the search box rebuilds the grid from that in-memory copy, so
 * filtering sends no further query. A double-click on a row, or the validate button, copies the
 * chosen number and label into pc_poste and pc_intit and sets DialogResult to OK, which ends a
 * modal ShowDialog.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;

namespace BraleZo.ComptaPaye.COMPTA
{
    /// <summary>
    /// Choix d'un compte du plan comptable : liste filtrée par le début du numéro de compte
    /// (poste_filtre, par exemple 401 ou 4) et par le texte cherché (numéro ou intitulé).
    /// </summary>
    public partial class Form_plan_comptable : Form
    {
        /// <summary>
        /// These stay at 0 and empty until Valider runs, so a caller should read them only after
        /// the dialog returned OK.
        /// </summary>
        public int pc_poste = 0;
        public string pc_intit = "";
        /// <summary>
        /// Début des numéros de compte proposés ; 0 pour tout le plan.
        /// </summary>
        public int poste_filtre = 0;
        private DataTable dt_plan = new DataTable();

        /// <param name="option">Sans effet sur le choix : l'écran ne fait que choisir un compte.</param>
        public Form_plan_comptable(bool option)
        {
            InitializeComponent();
            // Loading waits for Shown, so a poste_filtre set by the two-argument constructor, or
            // by the caller before showing the form, is already in place when Filtrer first runs.
            Shown += (s, e) => Charger();
        }

        public Form_plan_comptable(bool option, int filtre) : this(option)
        {
            poste_filtre = filtre;
        }

        private void Charger()
        {
            try
            {
                dt_plan = new DataTable();
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.Cmd.CommandText = "select pc_poste,pc_intitule from plan_comptable order by pc_poste";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt_plan);
                Filtrer();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_Version._version);
            }
        }

        private void Filtrer()
        {
            // The prefix test is done on text. With poste_filtre 40, accounts 401 and 4011 pass
            // but 41 does not. A value of 0 gives the empty prefix, which every number starts
            // with.
            string filtre = poste_filtre > 0 ? poste_filtre.ToString() : "";
            string rech = rech_ultraTextEditor1.Text.Trim().ToUpper();
            plan_dataGridView1.Rows.Clear();
            foreach (DataRow r in dt_plan.Rows)
            {
                string poste = r["pc_poste"].ToString().Trim();
                string intit = r["pc_intitule"].ToString().Trim();
                if (!poste.StartsWith(filtre)) continue;
                // The search text matches either the start of the number or, upper-cased, any part
                // of the label. "BAN" keeps a label such as "Banque", but "01" does not keep
                // account 401.
                if (rech.Length > 0 && !poste.StartsWith(rech) && !intit.ToUpper().Contains(rech)) continue;
                if (interdit_compte && !Compte_permis(Convert.ToInt32(poste))) continue;
                plan_dataGridView1.Rows.Add(poste, intit);
            }
        }

        private void Valider()
        {
            // Without a current row nothing is set, and the dialog stays open.
            if (plan_dataGridView1.CurrentRow == null) return;
            pc_poste = Convert.ToInt32(plan_dataGridView1.CurrentRow.Cells[0].Value);
            pc_intit = plan_dataGridView1.CurrentRow.Cells[1].Value.ToString();
            DialogResult = DialogResult.OK;
        }

        private void rech_ultraTextEditor1_TextChanged(object sender, EventArgs e)
        {
            Filtrer();
        }

        private void plan_dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) Valider();
        }

        private void valider_button1_Click(object sender, EventArgs e)
        {
            Valider();
        }
    }
}

/*
 * Lets the user pick an employee from a list loaded once from the database and narrowed in memory
 * as a name is typed. The constructor stores avec_emploi before calling Charger, because that flag
 * picks the query and so whether the table has one row per employee or one per employment. Filtrer
 * only sets a row filter on the in-memory table dt. Choisir reads ids from the grid's active row
 * into the public fields, sets DialogResult.OK and closes; the OK button, Enter through
 * AcceptButton and a row double-click all lead to it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinGrid;

namespace BraleZo.ComptaPaye.PAYE
{
    /// <summary>
    /// Recherche d'un salarié : la liste des salariés (et de leurs emplois quand avec_emploi),
    /// filtrée par le nom tapé ; OK rend le salarié choisi (_sal_id) et son emploi (_emp_id).
    /// </summary>
    public partial class Form_rech_salarie : Form
    {
        /// <summary>
        /// Meaningful only after the dialog closes with OK; _emp_id is written only when
        /// avec_emploi is true, otherwise it keeps its previous value, 0 on a new form.
        /// </summary>
        public int _sal_id;
        public int _emp_id;
        bool _avec_emploi;
        /// <summary>
        /// Starts as an empty table, so Filtrer has a view to filter even if Charger fails before
        /// filling it.
        /// </summary>
        DataTable dt = new DataTable();

        public Form_rech_salarie(bool avec_emploi)
        {
            InitializeComponent();
            _avec_emploi = avec_emploi;
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            Charger();
        }

        void Charger()
        {
            try
            {
                ClassBD bd = new ClassBD(BraleZo.ComptaPaye.Class_var.Get_bd_type(), BraleZo.ComptaPaye.Class_var.Get_catalog(), BraleZo.ComptaPaye.Class_var.Get_serveur(), BraleZo.ComptaPaye.Class_var.Get_instance());
                // With employments joined, a salarié with two contracts appears on two rows,
                // ordered by start date under the same name.
                if (_avec_emploi)
                {
                    bd.Cmd.CommandText = "select sal_id, emp_id, pers_nom, pers_prenom, emp_libelle, emp_date_debut, emp_date_fin " +
                        "from salarie inner join personne on sal_pers=pers_id inner join emploi on emp_num_sala=sal_id " +
                        "order by pers_nom, pers_prenom, emp_date_debut";
                }
                else
                {
                    bd.Cmd.CommandText = "select sal_id, pers_nom, pers_prenom, sal_date_anciennete " +
                        "from salarie inner join personne on sal_pers=pers_id order by pers_nom, pers_prenom";
                }
                dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                ultraGrid1.DataSource = dt;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        void Filtrer()
        {
            try
            {
                // Single quotes are doubled because the text goes inside a quoted RowFilter
                // literal: typing O'B gives pers_nom like 'O''B%', a prefix match, and an empty
                // box clears the filter so every row shows.
                string nom = nom_textBox1.Text.Trim().Replace("'", "''");
                dt.DefaultView.RowFilter = nom == "" ? "" : "pers_nom like '" + nom + "%'";
                // After the first keystroke the grid is bound to the filtered view instead of the
                // table.
                ultraGrid1.DataSource = dt.DefaultView;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        void Choisir()
        {
            try
            {
                if (ultraGrid1.ActiveRow == null)
                {
                    MessageBox.Show("Choisissez un salarié dans la liste");
                    return;
                }
                // The cell names match the query columns; emp_id exists only in the avec_emploi
                // query, hence the guard below.
                _sal_id = Convert.ToInt32(ultraGrid1.ActiveRow.Cells["sal_id"].Value);
                if (_avec_emploi)
                {
                    _emp_id = Convert.ToInt32(ultraGrid1.ActiveRow.Cells["emp_id"].Value);
                }
                // Setting DialogResult before Close is what lets the caller test the choice after
                // ShowDialog.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void nom_textBox1_TextChanged(object sender, EventArgs e)
        {
            Filtrer();
        }

        private void ok_button1_Click(object sender, EventArgs e)
        {
            Choisir();
        }

        private void annuler_button1_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void ultraGrid1_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            Choisir();
        }
    }
}

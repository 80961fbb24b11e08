using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;

namespace BraleZo.ComptaPaye.PAYE
{
    /// <summary>
    /// Paye en cours : la première paye non validée (table paye) ; s'il n'y en a pas, la paye du
    /// mois qui suit la dernière s'ouvre sur accord. La fiche liste les salariés dont un emploi
    /// couvre la période, avec leur nombre d'éléments de paie saisis, et mène à l'édition des
    /// bulletins de cette paye. Sans paye ouverte, la fiche se ferme.
    /// </summary>
    public partial class Form_paye : Form
    {
        private int num_paye;
        private DateTime debut_periode, fin_periode;
        private DataTable dt_sal = new DataTable();

        public Form_paye()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            if (!Charger_paye())
            {
                Dispose();
                return;
            }
            Charger_salaries();
        }

        private ClassBD Bd()
        {
            return new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
        }

        /// <summary>
        /// Trouve la paye ouverte, ou ouvre la suivante (numéro suivant, mois suivant la dernière
        /// période, payée le dernier jour du mois).
        /// </summary>
        private bool Charger_paye()
        {
            ClassBD bd = Bd();
            try
            {
                bd.Cmd.CommandText = "select paye_id,paye_debut_periode,paye_fin_periode,paye_validee from paye order by paye_id";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt = new DataTable();
                bd.DataAdapter.Fill(dt);
                DataRow[] ouvertes = dt.Select("paye_validee is null or paye_validee='N'", "paye_id asc");
                if (ouvertes.Length > 0)
                {
                    num_paye = Convert.ToInt32(ouvertes[0]["paye_id"]);
                    debut_periode = Convert.ToDateTime(ouvertes[0]["paye_debut_periode"]);
                    fin_periode = Convert.ToDateTime(ouvertes[0]["paye_fin_periode"]);
                }
                else
                {
                    DateTime debut = dt.Rows.Count > 0
                        ? Convert.ToDateTime(dt.Rows[dt.Rows.Count - 1]["paye_fin_periode"]).Date.AddDays(1)
                        : new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                    debut = new DateTime(debut.Year, debut.Month, 1);
                    if (MessageBox.Show("Aucune paye en cours. Ouvrir la paye de " + debut.ToString("MM/yyyy") + " ?", "PAYE",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    {
                        return false;
                    }
                    int nouveau = 1;
                    foreach (DataRow r in dt.Rows)
                    {
                        nouveau = Math.Max(nouveau, Convert.ToInt32(r["paye_id"]) + 1);
                    }
                    DateTime fin = debut.AddMonths(1).AddDays(-1);
                    bd.Cmd.CommandText = "insert into paye (paye_id,paye_debut_periode,paye_fin_periode,paye_date_paye) values (@num_paye,@debut_periode,@fin_periode,@date_paye)";
                    bd.AjouterParam("@num_paye", nouveau);
                    bd.AjouterParam("@debut_periode", debut);
                    bd.AjouterParam("@fin_periode", fin);
                    bd.AjouterParam("@date_paye", fin);
                    bd.Cmd.Connection.Open();
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.Connection.Close();
                    num_paye = nouveau;
                    debut_periode = debut;
                    fin_periode = fin;
                }
                periode_label.Text = "PAYE N° " + num_paye + " du " + debut_periode.ToShortDateString() + " au " + fin_periode.ToShortDateString();
                return true;
            }
            catch (Exception ex)
            {
                if (bd.Cmd.Connection.State == ConnectionState.Open) { bd.Cmd.Connection.Close(); }
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }

        /// <summary>
        /// Les salariés dont un emploi couvre une partie de la période, avec leurs éléments saisis.
        /// </summary>
        private void Charger_salaries()
        {
            ClassBD bd = Bd();
            try
            {
                bd.Cmd.CommandText = "select sal_id as num_sala, emp_id as num_emploi, pers_nom+' '+pers_prenom as nom, emp_libelle as emploi, "
                    + " (select count(*) from elem_paye where ep_num_paye=@num_paye and ep_sal=sal_id and ep_emploi=emp_id) as nb_elems "
                    + " from salarie join personne on sal_pers=pers_id join emploi on emp_num_sala=sal_id "
                    + " where emp_date_debut<=@fin and (emp_date_fin is null or emp_date_fin>=@debut) order by pers_nom, pers_prenom";
                bd.AjouterParam("@num_paye", num_paye);
                bd.AjouterParam("@debut", debut_periode);
                bd.AjouterParam("@fin", fin_periode);
                bd.DataAdapter.SelectCommand = bd.Cmd;
                dt_sal = new DataTable();
                bd.DataAdapter.Fill(dt_sal);
                sal_dataGridView.DataSource = dt_sal;
                nb_label.Text = dt_sal.Rows.Count + " salarié(s)";
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Saisie des éléments de paye de tous les salariés de la paye, un à un (suivant,
        /// précédent) ; après le dernier, elle propose l'édition des bulletins.
        /// </summary>
        private void Elements_toolStripButton_Click(object sender, EventArgs e)
        {
            Ouvrir_elements(new Form_elem_paye(num_paye, debut_periode, fin_periode, 0));
        }

        /// <summary>
        /// Saisie des éléments de paye du seul salarié (et emploi) de la ligne.
        /// </summary>
        private void Sal_dataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) { return; }
            DataRowView ligne = (DataRowView)sal_dataGridView.Rows[e.RowIndex].DataBoundItem;
            Ouvrir_elements(new Form_elem_paye(num_paye, debut_periode, fin_periode, Convert.ToInt32(ligne["num_sala"]), Convert.ToInt32(ligne["num_emploi"])));
        }

        private void Ouvrir_elements(Form_elem_paye elements)
        {
            try
            {
                if (elements.IsDisposed) { return; }
                elements.Disposed += (s, a) => { if (!IsDisposed) { Charger_salaries(); } };
                elements.Show(this);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Bulletins_toolStripButton_Click(object sender, EventArgs e)
        {
            Form_edition_bulletins edition = new Form_edition_bulletins(num_paye);
            if (edition.IsDisposed) { return; }
            edition.ShowDialog(this);
            Charger_salaries();
        }

        private void Fermer_toolStripButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

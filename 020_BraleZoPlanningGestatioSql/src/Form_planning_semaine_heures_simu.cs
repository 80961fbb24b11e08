/*
 * Shows one simulation from planning_simu by overriding Charger. The grid gets an employee column,
 * one column per simulated day and a total column. Each employee letter, from A up to nb_emp
 * letters, gets one row filled from the plage code of each day. Its hours are summed from the
 * durations in Form_plages_horaires.tab_plages, which must already be loaded.
 */
using System;
using System.Data;
using FirebirdSql.Data.FirebirdClient;

namespace BraleZo.PlanningGestatioSql
{
    /// <summary>
    /// Une simulation (table planning_simu) : une ligne par lettre d'employé, une colonne par jour
    /// de ses nb_sem semaines, avec le code de la plage ; le total d'heures par lettre.
    /// </summary>
    public class Form_planning_semaine_heures_simu : Form_grille_planning
    {
        private int id;
        private int nb_emp;

        /// <summary>
        /// The base receives today as its start and 7 × nb_sem days; semaine is not kept.
        /// </summary>
        public Form_planning_semaine_heures_simu(int id, string nom, int nb_sem, int nb_emp, int semaine)
            : base(DateTime.Today, 7 * nb_sem, null, true, "Simulation " + nom)
        {
            this.id = id;
            this.nb_emp = nb_emp;
        }

        protected override void Charger()
        {
            dataGridView1.Columns.Clear();
            dataGridView1.Rows.Clear();
            dataGridView1.Columns.Add("employe", "Employé");
            for (int j = 0; j < nb_jours; j++)
                dataGridView1.Columns.Add("j" + j, "S" + (j / 7 + 1) + " J" + (j % 7 + 1));
            dataGridView1.Columns.Add("total", "Total");
            DataTable dt = new DataTable();
            FbDataAdapter da = new FbDataAdapter("select jour,occupation,employe from planning_simu where id=@id", Main_form.connexion);
            da.SelectCommand.Parameters.Add("@id", FbDbType.SmallInt).Value = id;
            da.Fill(dt);
            for (int e = 0; e < nb_emp; e++)
            {
                // Letters follow employee order: nb_emp 3 gives A, B and C.
                string lettre = ((char)('A' + e)).ToString();
                int ligne = dataGridView1.Rows.Add();
                dataGridView1.Rows[ligne].Cells[0].Value = lettre;
                TimeSpan total = TimeSpan.Zero;
                foreach (DataRow dr in dt.Select("employe='" + lettre + "'"))
                {
                    // jour is 1-based and matches the cell index directly; rows outside
                    // 1..nb_jours are skipped.
                    int j = Convert.ToInt32(dr["jour"]);
                    if (j < 1 || j > nb_jours)
                        continue;
                    dataGridView1.Rows[ligne].Cells[j].Value = dr["occupation"].ToString().Trim();
                    // A code missing from tab_plages is still shown but adds no hours.
                    plage_horaire p = (plage_horaire)Form_plages_horaires.tab_plages[dr["occupation"].ToString().Trim()];
                    if (p != null)
                        total += Duree(p.get_hd1(), p.get_hf1(), p.get_hd2(), p.get_hf2());
                }
                // Hours can exceed 24: 37 h 30 min shows as "37H30", and 26 hours as "26H00".
                dataGridView1.Rows[ligne].Cells[nb_jours + 1].Value = ((int)total.TotalHours).ToString() + "H" + total.Minutes.ToString("00");
            }
        }
    }
}

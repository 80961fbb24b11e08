/*
 * A one-off correction form recomputes contribution figures for every payslip whose pay period
 * falls between 1 January 2013 and 31 March 2014. Clicking the button calls Modif. Modif loads two
 * DataTables, one of contribution rows with gross salary and contract type and one of pension
 * totals, then runs parameterised updates for each contribution row. Every query and update goes
 * through one shared command and one transaction. The transaction is committed only after the last
 * row; on an exception the error is logged and the transaction rolled back.
 */
using BraleZo.BD;
using BraleZo.RecupErreur;
using System;
using System.Data;
using System.Windows.Forms;

namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_corr_taxe_salaire_2013_14 : Form
    {
        /// <summary>
        /// Form_corr_taxe_salaire_2013_14
        /// </summary>
        public Form_corr_taxe_salaire_2013_14()
        {
            // Builds the button whose Click event is wired to button1_Click.
            InitializeComponent();
        }

        /// <summary>
        /// Modif
        /// </summary>
        private void Modif()
        {
            // The ClassBD is built from the connection settings in Class_var. Its Cmd, DataAdapter
            // and Trans are shared by both selects and every update below.
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // une transaction est passée au bulSQL
                bd.Cmd.Parameters.Clear();
                // The connection is opened and the transaction attached to the command before the
                // first select, so all statements run inside one all-or-nothing unit.
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                bd.AjouterParam("@ddeb", Convert.ToDateTime("01/01/2013"));
                bd.AjouterParam("@dfin", Convert.ToDateTime("31/03/2014"));
                // Gross salary is the sum of tranches A, B and C. The paye join keeps only
                // payslips lying wholly inside the date range. The emploi join brings in
                // emp_contrat, which chooses the tax and training branches later.
                bd.Cmd.CommandText = "select cotsal_num_paye,cotsal_num_sala,cotsal_num_emploi,cotsal_tranche_A+cotsal_tranche_B+cotsal_tranche_C as cotsal_salaire_brut,cotsal_mutuelle_pp, cotsal_mt_prevoyance_pp,cotsal_mt_csg_bonus, emp_contrat " +
                    " from cotisation_sal join paye on paye_id=cotsal_num_paye " +
                    " and paye_debut_periode>=@ddeb and paye_fin_periode<=@dfin " +
                    " join emploi on emp_num_sala=cotsal_num_sala and emp_id=cotsal_num_emploi ";
                // et on rempli la table cotisation
                DataTable dt_cotsal = new DataTable();
                // The adapter reuses the same Cmd, so Fill runs whatever CommandText is current.
                bd.DataAdapter.SelectCommand = bd.Cmd;
                // pour récupérer le détail
                bd.DataAdapter.Fill(dt_cotsal);
                // Pension amounts are summed per payslip, employee and job, the same key used to
                // look them up in the loop. The CASE turns a null sum into 0.
                bd.Cmd.CommandText = "select cr_num_paye, cr_num_sala,cr_num_emploi, case when sum(cr_mt_A+cr_mt_B+cr_mt_C+cr_mt_forfait) is null " +
                    " then 0 else sum(cr_mt_A+cr_mt_B+cr_mt_C+cr_mt_forfait) end as mtretr " +
                    " from cotisation_retraite join paye on paye_id=cr_num_paye " +
                    " and paye_debut_periode>=@ddeb and paye_fin_periode<=@dfin " +
                    " group by cr_num_sala,cr_num_emploi,cr_num_paye ";
                // et on rempli la table cotisation
                DataTable dt_cotsal_retraite = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                // pour récupérer le détail
                bd.DataAdapter.Fill(dt_cotsal_retraite);
                // Update parameters are added once with DBNull; the loop only overwrites their
                // Value for each row.
                bd.AjouterParam("@num_paye", DBNull.Value);
                bd.AjouterParam("@num_sala", DBNull.Value);
                bd.AjouterParam("@num_emp", DBNull.Value);
                bd.AjouterParam("@cotsal_base_csg", DBNull.Value);
                bd.AjouterParam("@cotsal_mt_csg_ded_impo_po", DBNull.Value);
                bd.AjouterParam("@cotsal_mt_csg_non_ded_impo_po", DBNull.Value);
                bd.AjouterParam("@cotsal_mt_crds_po", DBNull.Value);
                bd.AjouterParam("@cotsal_base_taxe_salaire", DBNull.Value);
                bd.AjouterParam("@mt_taxe_sal", DBNull.Value);
                bd.AjouterParam("@cotsal_participation_formation", DBNull.Value);
                bd.AjouterParam("@cotsal_mt_participation_formation", DBNull.Value);
                // reqm1 writes the CSG and CRDS figures and sets fixed rates. It zeroes the
                // salary-tax and apprenticeship columns, so any row that skips reqm2 keeps these
                // zeros.
                string reqm1 = " update cotisation_sal set " +
                    " cotsal_base_csg=@cotsal_base_csg,cotsal_mt_csg_ded_impo_po=@cotsal_mt_csg_ded_impo_po, " +
                    " cotsal_mt_csg_non_ded_impo_po=@cotsal_mt_csg_non_ded_impo_po,cotsal_mt_crds_po=@cotsal_mt_crds_po " +
                    " ,cotsal_coeff_forfait_social_bis=20,cotsal_taxe_apprentissage=0,   cotsal_contribution_dvlpt_apprent=0, cotsal_fnal_pp_plaf=0.10 " +
                    " , cotsal_fnal_pp_deplaf=0.50, cotsal_prevoyance_pp=8, cotsal_transport_pp=0.5, cotsal_coeff_forfait_social=8 " +
                    " , cotsal_base_taxe_salaire=0,cotsal_taxe_salaire=0,cotsal_mt_taxe_salaire=0 " +
                    " where cotsal_num_paye=@num_paye and cotsal_num_sala=@num_sala and cotsal_num_emploi=@num_emp ";
                // reqm2 runs after reqm1 for the same row and overwrites the zeros with the
                // salary-tax base, the 2.95 rate, the tax amount and the apprenticeship rates.
                string reqm2 = " update cotisation_sal set " +
                   " cotsal_base_taxe_salaire=@cotsal_base_taxe_salaire " +
                   " ,cotsal_taxe_salaire=2.95,cotsal_mt_taxe_salaire=@mt_taxe_sal " +
                   " ,cotsal_taxe_apprentissage=0.50,   cotsal_contribution_dvlpt_apprent=0.18 " +
                   " where cotsal_num_paye=@num_paye and cotsal_num_sala=@num_sala and cotsal_num_emploi=@num_emp ";
                // pro is used as a percentage, and notpro = 100 - pro is the share the tax is
                // charged on. For example, pro 40 gives notpro 60.
                int pro = Class_var.Calcul_prorata(Convert.ToDateTime("31/12/2013"), null);
                int notpro = 100 - pro;
                int eff = 0, effmoy = 0, effcons = 0;
                // The three counts are filled through ref for calendar 2013; only effmoy is used
                // below.
                Class_paye.Calcul_effectif_cgss(Convert.ToDateTime("01/01/2013"), Convert.ToDateTime("31/12/2013"), ref eff, ref effmoy, ref effcons);
                decimal txformation = 1.60m;
                // Below 10 gives 0.55 and 10 to 20 inclusive gives 1.05; above 20 the rate stays
                // 1.60. For example, effmoy 15 gives 1.05.
                if (effmoy < 10)
                {
                    // moins de 10 salariés 0,55%
                    txformation = 0.55m;
                }
                else if (effmoy >= 10 && effmoy <= 20)
                {
                    // de 10 à 20, 1,05%
                    txformation = 1.05m;
                }
                // The message box is modal, so the row loop waits until it is closed.
                MessageBox.Show("eff=" + effmoy + " coef formation=" + txformation.ToString());
                foreach (DataRow dr in dt_cotsal.Rows)
                {
                    // pour chacun on insert les retraites dans le pp
                    decimal mtretr;
                    mtretr = 0;
                    // The filter matches the pension grouping key; if no row matches, mtretr stays
                    // 0.
                    string rech = "cr_num_sala=" + dr["cotsal_num_sala"].ToString() + " and cr_num_emploi=" +
                        dr["cotsal_num_emploi"].ToString() + " and cr_num_paye=" + dr["cotsal_num_paye"].ToString();
                    if (dt_cotsal_retraite.Select(rech).Length != 0)
                    {
                        mtretr = Convert.ToDecimal(dt_cotsal_retraite.Select(rech)[0]["mtretr"]);
                    }
                    // The CSG base is 98.25% of gross, rounded to cents, plus mutuelle,
                    // prévoyance, CSG bonus and pension. For example, gross 2000 and pension 100
                    // give 1965.00 + 100 = 2065.00.
                    decimal bcsg = Math.Round((Convert.ToDecimal(dr["cotsal_salaire_brut"]) * 98.25m) / 100, 2, MidpointRounding.AwayFromZero) + Convert.ToDecimal(dr["cotsal_mutuelle_pp"]) + Convert.ToDecimal(dr["cotsal_mt_prevoyance_pp"]) + Convert.ToDecimal(dr["cotsal_mt_csg_bonus"]) + mtretr;
                    // With 2065.00, 5.1% gives 105.315, which rounds away from zero to 105.32.
                    // Likewise 2.4% gives 49.56 and 0.5% gives 10.325, rounded to 10.33.
                    decimal csgd = Math.Round((bcsg * Convert.ToDecimal(5.1)) / 100, 2, MidpointRounding.AwayFromZero);
                    decimal csgnd = Math.Round((bcsg * Convert.ToDecimal(2.4)) / 100, 2, MidpointRounding.AwayFromZero);
                    decimal mtcrds = Math.Round((bcsg * Convert.ToDecimal(0.5)) / 100, 2, MidpointRounding.AwayFromZero);
                    // The tax base adds the same extras to the full gross, without the 98.25%
                    // factor. The example above gives 2100.00.
                    decimal salb = Convert.ToDecimal(dr["cotsal_salaire_brut"]) + Convert.ToDecimal(dr["cotsal_mutuelle_pp"]) + Convert.ToDecimal(dr["cotsal_mt_prevoyance_pp"]) + Convert.ToDecimal(dr["cotsal_mt_csg_bonus"]) + mtretr;
                    // The key values set here also serve the later updates for the same row.
                    bd.Cmd.Parameters["@num_paye"].Value = Convert.ToInt32(dr["cotsal_num_paye"]);
                    bd.Cmd.Parameters["@num_sala"].Value = Convert.ToInt32(dr["cotsal_num_sala"]);
                    bd.Cmd.Parameters["@num_emp"].Value = Convert.ToInt32(dr["cotsal_num_emploi"]);
                    bd.Cmd.Parameters["@cotsal_base_csg"].Value = bcsg;
                    bd.Cmd.Parameters["@cotsal_mt_csg_ded_impo_po"].Value = csgd;
                    bd.Cmd.Parameters["@cotsal_mt_csg_non_ded_impo_po"].Value = csgnd;
                    bd.Cmd.Parameters["@cotsal_mt_crds_po"].Value = mtcrds;
                    bd.Cmd.CommandText = reqm1;
                    bd.Cmd.ExecuteNonQuery();
                    // CUI contracts skip reqm2 and keep the zero salary tax written by reqm1.
                    if (dr["emp_contrat"].ToString() != "CUI")
                    {
                        bd.Cmd.CommandText = reqm2;
                        bd.Cmd.Parameters["@cotsal_base_taxe_salaire"].Value = salb;
                        // la taxe est toujours calculée au tpp du paiement
                        bd.Cmd.Parameters["@mt_taxe_sal"].Value = Math.Round(((salb * notpro) / Convert.ToDecimal(100)) * Convert.ToDecimal(2.95) / Convert.ToDecimal(100), 2, MidpointRounding.AwayFromZero);
                        bd.Cmd.ExecuteNonQuery();
                    }
                    // CDD, CDO and CDR contracts get the 1% CDD participation, and the general
                    // participation is zeroed. For example, gross 2000 gives 20.00.
                    if (dr["emp_contrat"].ToString() == "CDD" || dr["emp_contrat"].ToString() == "CDO" || dr["emp_contrat"].ToString() == "CDR")
                    {
                        bd.Cmd.Parameters["@cotsal_mt_participation_formation"].Value = Math.Round((Convert.ToDecimal(dr["cotsal_salaire_brut"])) / Convert.ToDecimal(100), 2, MidpointRounding.AwayFromZero);
                        bd.Cmd.CommandText = " update cotisation_sal set cotsal_participation_formation=0,cotsal_mt_participation_formation=0,cotsal_participation_formation_cdd=1.00,cotsal_mt_participation_formation_cdd=@cotsal_mt_participation_formation " +
                            " where cotsal_num_paye=@num_paye and cotsal_num_sala=@num_sala and cotsal_num_emploi=@num_emp ";
                        bd.Cmd.ExecuteNonQuery();
                    }
                    else
                    {
                        // Other contracts get txformation on gross, and the CDD columns are
                        // zeroed. For example, 2000 × 1.05 gives 21.00.
                        bd.Cmd.Parameters["@cotsal_participation_formation"].Value = txformation;
                        bd.Cmd.Parameters["@cotsal_mt_participation_formation"].Value = Math.Round((Convert.ToDecimal(dr["cotsal_salaire_brut"]) * txformation) / Convert.ToDecimal(100), 2, MidpointRounding.AwayFromZero);
                        bd.Cmd.CommandText = " update cotisation_sal set cotsal_mt_participation_formation_cdd=0,cotsal_participation_formation_cdd=0.00, cotsal_participation_formation=@cotsal_participation_formation,cotsal_mt_participation_formation=@cotsal_mt_participation_formation where cotsal_num_paye=@num_paye and cotsal_num_sala=@num_sala and cotsal_num_emploi=@num_emp ";
                        bd.Cmd.ExecuteNonQuery();
                    }
                }
                // Commit happens only after every row has been updated; an exception before this
                // point leaves nothing applied.
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement effectué avec succès !");
            }
            catch (Exception ex)
            {
                // The log entry carries the exception text, the current company name and
                // Program.maj. Rollback is attempted only if a transaction was started.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                // on annule tout
                if ((bd.Trans != null))
                {
                    bd.Trans.Rollback();
                    bd.Cmd.Connection.Close();
                }
            }
            finally
            {
                // Closing here covers both the success and failure paths.
                bd.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// button1_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            // Each click runs the whole correction over every row in the range again.
            Modif();
        }
    }
}

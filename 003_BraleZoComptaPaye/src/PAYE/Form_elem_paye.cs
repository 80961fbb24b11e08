/*
 * Shows and loads the pay elements of one employee for one pay run in a Windows Forms window. Each
 * constructor stores the pay number and period, fills the employee table and the pay-element
 * table, then calls Charger_sal for an employee row; if the employee table is empty it warns and
 * disposes the form. Charger_sal narrows the period to the employee's entry and leaving dates and
 * computes a seniority percentage, a paid-leave balance and an hours total from database queries.
 * It then rebuilds the grid from the loaded elements, falling back to the fixed elements when none
 * of them is flagged fixed. Raz sets toolbar captions and, for one period only, shows the
 * inflation menu item and its info button.
 */
using System;
using System.Windows.Forms;
using System.Data;
using BraleZo.BD;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using BraleZo.RecupErreur;
using Control = System.Windows.Forms.Control;

namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_elem_paye : Form
    {
        public bool _recalc;
        /// <summary>
        /// Pay elements for the whole run, filtered per employee and job in Charger_sal by the
        /// num_sala and num_emploi columns; rows whose rub is 0 carry the worked hours and amount
        /// for the incomplete-period boxes rather than a grid line.
        /// </summary>
        private DataTable dt_elem = new DataTable();
        /// <summary>
        /// One row per employee and job, addressed by index; Charger_sal reads identity, contract
        /// dates, base salary, weekly hours, seniority date and leave columns from it.
        /// </summary>
        private DataTable dt_emp = new DataTable();
        private int num_sala;
        private int num_paye;
        private int num_emploi;
        /// <summary>
        /// Start of the period for the displayed employee: Charger_sal sets it to the entry date
        /// when the employee joined after deb_paye, otherwise back to deb_paye.
        /// </summary>
        private DateTime debut_periode;
        private DateTime fin_periode;
        /// <summary>
        /// Row of dt_emp currently shown; passed to Charger_sal.
        /// </summary>
        private int index;
        /// <summary>
        /// Start of the pay run itself, never changed after construction, so debut_periode can be
        /// reset to it when moving to an employee who was present for the whole run.
        /// </summary>
        private DateTime deb_paye;
        private int rnum_sala;
        private int rnum_emploi;
        /// <summary>
        /// Set by Charger_sal when the employee row's emp_forfait_jour column is "O"; it switches
        /// the incomplete-period prompt from hours to days worked.
        /// </summary>
        private bool forfait_jour;
        /// <summary>
        /// Fixed elements per employee and job, used by Charger_sal only when no row of dt_elem for
        /// that employee is flagged fixed.
        /// </summary>
        private DataTable dt_elem_fix = new DataTable();
        public const int rub_indem_inflation = 730;
        /// <summary>
        /// End of the period for the displayed employee: fin_periode, or the leaving date when that
        /// falls earlier.
        /// </summary>
        private DateTime fin_periode_emp;

        private System.ComponentModel.IContainer components;
        private Mon_DataGridView elem_mon_DataGridView1;
        private ToolStrip toolStrip1;
        private ToolStrip elem_toolStrip;
        private ToolStripDropDownButton heures_sup_toolStripDropDownButton1;
        private ToolStripDropDownButton majoration_toolStripDropDownButton1;
        private ToolStripDropDownButton conges_toolStripDropDownButton1;
        private ToolStripDropDownButton repos_toolStripDropDownButton1;
        private ToolStripDropDownButton abs_toolStripDropDownButton1;
        private ToolStripDropDownButton primes_toolStripDropDownButton1;
        private ToolStripDropDownButton avantage_toolStripDropDownButton2;
        private ToolStripDropDownButton retenue_toolStripDropDownButton2;
        private ToolStripDropDownButton indemn_toolStripDropDownButton2;
        private ToolStripDropDownButton commentaire_toolStripDropDownButton2;
        private ToolStripMenuItem heuresSup25ToolStripMenuItem;
        private ToolStripMenuItem heuresSup50ToolStripMenuItem;
        private ToolStripMenuItem heuresSup100ToolStripMenuItem;
        private ToolStripMenuItem heuresComplémentaires0ÉxoToolStripMenuItem;
        private ToolStripMenuItem heuresCOmplémentaires0ToolStripMenuItem;
        private ToolStripMenuItem majorDimancheMatin10ToolStripMenuItem;
        private ToolStripMenuItem majorDImancheAM25ToolStripMenuItem;
        private ToolStripMenuItem majorNuit22HÀ6H10ToolStripMenuItem;
        private ToolStripMenuItem majorDiversToolStripMenuItem;
        private ToolStripMenuItem congésPayésToolStripMenuItem;
        private ToolStripMenuItem cOngésDEmaterniténonPayéToolStripMenuItem;
        private ToolStripMenuItem congéDeFormationToolStripMenuItem;
        private ToolStripMenuItem mariage4joursToolStripMenuItem;
        private ToolStripMenuItem congéDePaternité3JoursToolStripMenuItem;
        private ToolStripMenuItem mariageDunEnfant2JoursToolStripMenuItem;
        private ToolStripMenuItem décésCoinjoitOuEnfant3JoursToolStripMenuItem;
        private ToolStripMenuItem décésPèreOuMère2JoursToolStripMenuItem;
        private ToolStripMenuItem décésBeauxParents2JoursToolStripMenuItem;
        private ToolStripMenuItem décésFrèreBofGParents1JourToolStripMenuItem;
        private ToolStripMenuItem cOmmunionEnfant1JourToolStripMenuItem;
        private ToolStripMenuItem récupHeuresDimancheToolStripMenuItem;
        private ToolStripMenuItem autresRécupérationsToolStripMenuItem;
        private ToolStripMenuItem paiementDuReposCompensateurToolStripMenuItem;
        private ToolStripMenuItem abscenceAutoriséeToolStripMenuItem;
        private ToolStripMenuItem abscenceInjustifiéeToolStripMenuItem;
        private ToolStripMenuItem indemnitésDeDépartToolStripMenuItem;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem suppr_toolStripMenuItem1;
        private ToolStripButton prec_toolStripButton1;
        private ToolStripButton suiv_toolStripButton1;
        private Panel infos_panel1;
        private Label periode_paye_label1;
        private Label salarie_label;
        private SplitContainer splitContainer1;
        private ToolStripDropDownButton bonsus_csg_toolStripDropDownButton1;
        private ToolStripMenuItem bon_except_toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Panel periode_incomplete_panel;
        private Label periode_incomplete_label;
        private NumericBox nbh_numericBox;
        private Label droits_conges_label;
        private Label prime_anciennete_label;
        private Label sortie_label;
        private Label entree_label;
        private Label emploi_label;
        private Label sal_base_label;
        private Label heures_base_label;
        private Label label7;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label label3;
        private Label label1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripDropDownButton infos_toolStripDropDownButton1;
        private ToolStripMenuItem rémunérationsMensuellesToolStripMenuItem;
        private ToolStripMenuItem calculPrimeCongésPayésEtIndemnitéDépartToolStripMenuItem;
        private ToolStripMenuItem primeToolStripMenuItem;
        private ToolStripMenuItem primeICCPToolStripMenuItem;
        private ToolStripMenuItem majorJFérié100ToolStripMenuItem;
        private ToolStripMenuItem indemnitéRuptureConventionnelleSoumisForfaitSocialToolStripMenuItem;
        private ToolStripMenuItem mut_pp_toolStripMenuItem4;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem heuresComplémentaires10ToolStripMenuItem;
        protected internal ToolStripButton enr_toolStripButton;
        private ToolStripMenuItem indemnToolStripMenuItem;
        private ToolStripMenuItem indemnitéConvetionnelleMiseARetraiteParEmployeurToolStripMenuItem;
        private ToolStripMenuItem indemnitéLégaleDeDépartÀLaRetraiteDuSalariéToolStripMenuItem;
        private ToolStripMenuItem indemnitéConvetionnelleDeDépartÀLaRetraiteDuSalariéToolStripMenuItem;
        private ToolStripMenuItem indemnitéLegaleDeLicenciementToolStripMenuItem;
        private ToolStripMenuItem pToolStripMenuItem;
        private ToolStripMenuItem avantageEnNatureRepasToolStripMenuItem;
        private ToolStripMenuItem avantageNeNatureLogementToolStripMenuItem;
        private ToolStripMenuItem avantageEnNatureNTICToolStripMenuItem;
        private ToolStripMenuItem avantageEnNatureDiversToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripMenuItem fraisProfeToolStripMenuItem;
        private ToolStripMenuItem fraisProfessionelsRemboursésAuRéelToolStripMenuItem;
        private ToolStripMenuItem majorNuitExceptionnel25ToolStripMenuItem;
        private ToolStripMenuItem accidentDuTravailToolStripMenuItem;
        private ToolStripButton suspContrattoolStripButton1;
        private ToolStripMenuItem heuresSup10ToolStripMenuItem;
        private ToolStripMenuItem indemnitéChomagePartielSpécifique380ToolStripMenuItem;
        private ToolStripMenuItem indemnitéChomagePartielConventionnel380ToolStripMenuItem;
        private ToolStripMenuItem indemniteChomagePartielConventionnelexoToolStripMenuItem;
        private ToolStripMenuItem indemniteChomagePartielSpecifiqueexoToolStripMenuItem;
        private ToolStripMenuItem primeExceptionnelleDéfiscalisée1000MaxToolStripMenuItem;
        private ToolStripButton visubul_toolStripButton1;
        private ToolStripMenuItem congéPaternité11JoursToolStripMenuItem;
        private ToolStripMenuItem informationsGénéralesConcernantLesPrimesDeDépartToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripTextBox nb_repas_362_toolStripTextBox1;
        private ToolStripMenuItem aideAuCalculDuSalaireMoyenToolStripMenuItem;
        private ToolStripMenuItem indemnitéActivitéPartielExoComplémentSalaireMinimumToolStripMenuItem;
        private ToolStripMenuItem calculIndemnitészCongésPayésToolStripMenuItem;
        private ToolStripMenuItem maintienDeSalaireEnCasDabsenceAutoriséeToolStripMenuItem;
        private ToolStripMenuItem heuresComplémentaires25ToolStripMenuItem;
        private Label nb_hsup_label8;
        private Label label2;
        private Label label8;
        private NumericBox montant_numericBox1;
        private Button info_indem_inflation_button1;
        private ToolStripMenuItem indemnitéInflation100ToolStripMenuItem;
        private ToolStripMenuItem tempsPartielThérapeutiqueToolStripMenuItem;
        /// <summary>
        /// Grid columns; Charger_sal addresses cells through each column's Index together with the
        /// last row, so a new row must be added before any of these cells is set.
        /// </summary>
        private Infragistics.Win.UltraDataGridView.UltraDateTimeEditorColumn debut_Column1;
        private DataGridViewTextBoxColumn fix;
        private Infragistics.Win.UltraDataGridView.UltraDateTimeEditorColumn fin_Column1;
        private DataGridViewTextBoxColumn libelle_Column1;
        private DataGridViewTextBoxColumn heures_Column1;
        private DataGridViewTextBoxColumn montant_Column1;
        private DataGridViewTextBoxColumn Column_nbj_abs;
        private DataGridViewTextBoxColumn rub_Column1;

        public Form_elem_paye()
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
        }

        /// <summary>
        /// Opens on the employee at position index in dt_emp, with previous and next buttons
        /// available for browsing the other rows.
        /// </summary>
        public Form_elem_paye(int num, DateTime deb, DateTime fin, int index)
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
            num_paye = num;
            debut_periode = deb;
            deb_paye = deb;
            fin_periode = fin;
            // Both tables must be filled before Charger_sal runs, since it reads dt_emp by row
            // position and filters dt_elem for the employee.
            Charger_emp();
            Charger_elem_paye();
            this.index = index;
            // With no employee the form is disposed straight from the constructor after the
            // message, so callers get an already disposed form.
            if (dt_emp.Rows.Count > 0)
            {
                Charger_sal(index);
                return;
            }
            MessageBox.Show("Aucun employé existant...\nVous devez d'abord créer les employés!");
            Dispose();
        }

        /// <summary>
        /// Opens on one given employee and job; the previous and next buttons are hidden because
        /// browsing is not offered in this mode.
        /// </summary>
        public Form_elem_paye(int num, DateTime deb, DateTime fin, int num_sala, int num_emploi)
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
            num_paye = num;
            debut_periode = deb;
            deb_paye = deb;
            fin_periode = fin;
            rnum_sala = num_sala;
            rnum_emploi = num_emploi;
            prec_toolStripButton1.Visible = false;
            suiv_toolStripButton1.Visible = false;
            Charger_emp();
            Charger_elem_paye();
            if (dt_emp.Rows.Count > 0)
            {
                Charger_sal(index);
                return;
            }
            MessageBox.Show("Aucun employé existant...\nVous devez d'abord créer les employés!");
            Dispose();
        }

        /// <summary>
        /// Resets toolbar captions and focus, and turns on the inflation menu item and info button
        /// when debut_periode falls in the one-month window between the two literal dates.
        /// </summary>
        void Raz()
        {
            try
            {
                // Only for this collective agreement code the night-premium item gets a different
                // caption.
                if (Class_infos_paye._code_idcc == "1501")
                    majorNuit22HÀ6H10ToolStripMenuItem.Text = @"Major. Nuit (0H à 2H) 10%";

                indemn_toolStripDropDownButton2.Text = @"Indemn. non imposables";
                heures_sup_toolStripDropDownButton1.Text = @"Heures Supplémentaires";
                repos_toolStripDropDownButton1.Text = @"Repos Compensateur";
                avantage_toolStripDropDownButton2.Text = @"Avantages en Nature";
                retenue_toolStripDropDownButton2.Text = @"Retenue sur Salaire";

                elem_toolStrip.Focus();
                heures_sup_toolStripDropDownButton1.Select();

                // The dates are parsed from day/month/year strings by Convert.ToDateTime, so the
                // result depends on the current culture's date format.
                if (debut_periode >= Convert.ToDateTime("01/12/2021") && debut_periode < Convert.ToDateTime("01/01/2022"))
                {
                    indemnitéInflation100ToolStripMenuItem.Visible = true;
                    info_indem_inflation_button1.Visible = true;

                    AfficheInfoIndemniteInflation();
                }
            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Fills the header labels, the period, the seniority percentage, the leave balance and the
        /// hours total for the employee at row index of dt_emp, then rebuilds the grid from dt_elem
        /// or dt_elem_fix. Any exception is reported through ClassErreur, so a failure can leave
        /// the form partly filled.
        /// </summary>
        private void Charger_sal(int index)
        {
            try
            {
                // Reset first because the same form is reused when moving between employees.
                forfait_jour = false;
                Boolean incomp = false;

                // Cleared here and refilled below only if a rub-0 element row carries an amount.
                montant_numericBox1.Text = "";

                var date_entree = Convert.ToDateTime(dt_emp.Rows[index]["date_debut"]).Date;

                // Day-based package: the incomplete-period panel is always shown with a prompt for
                // days worked, even for a full period.
                if (dt_emp.Rows[index]["emp_forfait_jour"].ToString().ToUpper() == "O")
                {
                    periode_incomplete_panel.Visible = true;
                    forfait_jour = true;
                    periode_incomplete_label.Text = @"Veuillez renseigner le nombre de jours effectivement travaillés sur le mois";
                }
                else periode_incomplete_panel.Visible = false;

                num_emploi = Convert.ToInt32(dt_emp.Rows[index]["num_emploi"]);
                num_sala = Convert.ToInt32(dt_emp.Rows[index]["num_sala"]);
                salarie_label.Text = dt_emp.Rows[index]["nom"] + @" " + dt_emp.Rows[index]["prenom"];
                emploi_label.Text = dt_emp.Rows[index]["libelle"].ToString();
                entree_label.Text = date_entree.ToShortDateString();

                // An empty date_fin (DBNull gives "") means no leaving date, so the exit label
                // stays blank.
                if (dt_emp.Rows[index]["date_fin"].ToString() == "")
                {
                    sortie_label.Text = "";
                }
                else
                {
                    sortie_label.Text = Convert.ToDateTime(dt_emp.Rows[index]["date_fin"]).ToShortDateString();
                }

                sal_base_label.Text = dt_emp.Rows[index]["salaire_base"].ToString();
                heures_base_label.Text = dt_emp.Rows[index]["heures_semaine"] + @" H/sem";

                // Entry after the start of the run makes the period incomplete and moves its start
                // to the entry date; otherwise the start is restored to deb_paye, undoing any
                // change made for a previous employee.
                if (date_entree > deb_paye)
                {
                    incomp = true;
                    periode_incomplete_panel.Show();
                    debut_periode = date_entree;
                }
                else
                {
                    debut_periode = deb_paye;
                }

                fin_periode_emp = fin_periode;

                // A leaving date before fin_periode shortens the employee's period; a leaving date
                // on or before fin_periode (equality included) also triggers
                // MasquerElemFinContrat(true), so leaving on the last day hides or shows the
                // end-of-contract items without marking the period incomplete.
                if (dt_emp.Rows[index]["date_fin"].ToString() != "")
                {
                    if (Convert.ToDateTime(dt_emp.Rows[index]["date_fin"]).Date < fin_periode)
                    {
                        incomp = true;
                        periode_incomplete_panel.Show();
                        fin_periode_emp = Convert.ToDateTime(dt_emp.Rows[index]["date_fin"]).Date;
                    }

                    if (Convert.ToDateTime(dt_emp.Rows[index]["date_fin"]).Date <= fin_periode)
                    {
                        MasquerElemFinContrat(true);
                    }
                    else
                    {
                        MasquerElemFinContrat(false);
                    }
                }
                else
                {
                    MasquerElemFinContrat(false);
                }

                periode_paye_label1.Text = @"Période du " + debut_periode.ToShortDateString() + @" au " + fin_periode_emp.ToShortDateString();

                // Taller panels only when the period is incomplete and the employee is on a
                // day-based package; every other case gets the smaller heights, again resetting
                // what a previous employee may have set.
                if (incomp && forfait_jour)
                {
                    periode_incomplete_panel.Height = 85;
                    infos_panel1.Height = 210;
                }
                else
                {
                    periode_incomplete_panel.Height = 40;
                    infos_panel1.Height = 160;
                }

                //prime d'anciennete
                int nb_ans = 0;
                // Seniority percentage: computed only when _periode_anciennete is positive and the
                // seniority date is more than that many years before fin_periode; otherwise it
                // shows 0 %.
                var date_anciennete = Convert.ToDateTime(dt_emp.Rows[index]["date_anciennete"]).Date;
                if (Class_infos_paye._periode_anciennete > 0)
                {
                    if (fin_periode.Date.AddYears(-Class_infos_paye._periode_anciennete) > date_anciennete.Date)
                    {
                        int nb = 0; DateTime cur = date_anciennete.Date;

                        // Counts anniversaries of the seniority date that fall strictly before
                        // fin_periode. Example: eight such anniversaries, a period of 3 years and
                        // a rate of 3 give DivRem(8, 3) = 2 whole periods, times 3, so 6 %; the
                        // remainder of 2 years is dropped.
                        while (cur < fin_periode.Date)
                        {
                            cur = cur.AddYears(1);
                            if (cur < fin_periode.Date)
                            {
                                nb++;
                            }
                        }

                        int co = Class_infos_paye._pourc_anciennete;
                        int reste;
                        nb_ans = System.Math.DivRem(nb, Class_infos_paye._periode_anciennete, out reste) * co;
                    }
                }
                prime_anciennete_label.Text = nb_ans + @" %";

                //nb jours actuel
                decimal nb_jours = Convert.ToDecimal(dt_emp.Rows[index]["conges"]);     // initialement, valeur du salarié  dans qs fiche

                // One ClassBD with one command is reused for every query below, so the parameters
                // added here stay on the command and are available to each later query.
                var bd0 = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd0.AjouterParam("@num_sala", num_sala);
                bd0.AjouterParam("@deb", Convert.ToDateTime("01/01/" + debut_periode.Year));
                bd0.AjouterParam("@fin", debut_periode.Date);
                // The year is concatenated into the text while the employee goes through
                // @num_sala; @deb and @fin are not used by this query but by the later ones.
                bd0.Cmd.CommandText = " select dc_droit from droits_conges where dc_annee= " + debut_periode.Year + " and dc_sal=@num_sala";
                var dt_dr = new DataTable();
                bd0.DataAdapter.SelectCommand = bd0.Cmd;
                bd0.DataAdapter.Fill(dt_dr);

                if (dt_dr.Rows.Count == 1)
                {
                    nb_jours = Convert.ToDecimal(dt_dr.Rows[0]["dc_droit"]);
                }
                else if (dt_dr.Rows.Count > 1)
                {
                    // With several rows the balance keeps the employee's own value and only a
                    // warning is shown.
                    MessageBox.Show("Probleme droits congés plusieurs droits trouvés pour meme période");
                }

                //_num_paye_premier
                int _num_paye_premier = 0;
                // Highest pay number holding a rubric 501 element for the employee, 0 when there
                // is none; it becomes @num_paye_min so the next two sums only count later pay
                // runs.
                bd0.Cmd.CommandText = "select case when max(ep_num_paye) is null then 0 else max(ep_num_paye) end  as paye from elem_paye   where ep_sal=@num_sala and ep_rub=501";
                bd0.DataAdapter.SelectCommand = bd0.Cmd;
                var dt_paye = new DataTable();
                bd0.DataAdapter.Fill(dt_paye);
                if (dt_paye.Rows.Count > 0)
                {
                    _num_paye_premier = Convert.ToInt32(dt_paye.Rows[0]["paye"]);
                }
                bd0.AjouterParam("@num_paye_min", _num_paye_premier);

                //conges acquis au cours de periodes precedentes non clturees
                bd0.Cmd.CommandText = "select sum(cotsal_cp_acquis) from cotisation_sal as c join  paye as p on cotsal_num_paye=paye_id where cotsal_num_sala="
                + num_sala + " and paye_fin_periode>@deb and paye_fin_periode<@fin and paye_id>@num_paye_min ";
                // Opens the connection explicitly for the two ExecuteScalar calls; the finally
                // block closes it even when a query fails.
                try
                {
                    bd0.Cmd.Connection.Open();

                    // A SUM over no rows returns DBNull, and Convert.ToDecimal(DBNull) throws
                    // InvalidCastException, which is caught so the balance is left unchanged.
                    try
                    {
                        nb_jours = nb_jours + Convert.ToDecimal(bd0.Cmd.ExecuteScalar());
                    }
                    catch (InvalidCastException)
                    {
                    }

                    //conges payes associés aux conges
                    try
                    {
                        // The days of rubric 300 are taken from ep_heures and subtracted; again an
                        // empty sum leaves the balance untouched through the caught
                        // InvalidCastException.
                        bd0.Cmd.CommandText = "select sum(ep_heures) from elem_paye as c join  paye as p on ep_num_paye=paye_id where ep_sal=" + num_sala + " and paye_fin_periode>@deb and paye_fin_periode<@fin  and ep_rub=300  and ep_num_paye>@num_paye_min ";
                        nb_jours = nb_jours - Convert.ToDecimal(bd0.Cmd.ExecuteScalar());
                    }
                    catch (InvalidCastException)
                    {
                    }
                }
                catch (Exception err)
                {
                    ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
                }
                finally
                {
                    bd0.Cmd.Connection.Close();
                }
                // The balance is always shown to one decimal place, for example 12.5 as "12.5J"
                // (separator depending on the current culture).
                droits_conges_label.Text = @"Droits CP au " + debut_periode.ToString("dd/MM/yy") + @" : " + nb_jours.ToString("0.0") + @"J";

                // calcul des heures payées sur mois ou reste moins payées
                bd0.Cmd.CommandText = "select  case when sum(ep_heures) is null then 0 else sum(ep_heures)  end  as heures from elem_paye " +
                    " where ep_sal=" + num_sala + " and (ep_rub=125 or ep_rub=150 or ep_rub=110 or ep_rub=200 or ep_rub=105 or ep_rub=106 or ep_rub=107 or ep_rub=108) "+
                    " and ep_num_paye in (select paye_id from paye where paye_fin_periode>@deb and paye_fin_periode<@fin) ";
                decimal nb_h_85_90_90 = 0;
                DataTable dt_nbh = new DataTable();
                bd0.DataAdapter.SelectCommand = bd0.Cmd;
                bd0.DataAdapter.Fill(dt_nbh);
                // An aggregate query without GROUP BY always returns exactly one row, so Rows[0]
                // exists even when the employee has no elements.
                nb_h_85_90_90 = Convert.ToDecimal(dt_nbh.Rows[0]["heures"]);

                nb_hsup_label8.Text = nb_h_85_90_90.ToString();


                // ordre de la requete force elements fixes à etre en debut de requete
                Boolean fix_go = false;
                // The grid is emptied before refilling so rows from the previous employee do not
                // remain.
                elem_mon_DataGridView1.Rows.Clear();
                // The query that filled dt_elem returns fixed elements first, so they also come
                // first in the grid; fix_go records whether any element of this employee is
                // flagged fixed.
                foreach (DataRow rw in dt_elem.Select("num_sala=" + num_sala + " and num_emploi=" + num_emploi))
                {
                    if (Convert.ToDecimal(rw["rub"]) != 0)
                    {
                        // Rubrics 510 and 700 still load into the grid, but the user is told to
                        // replace them, with a longer message when the element is also stored
                        // among the fixed elements.
                        if(Convert.ToDecimal(rw["rub"])==510||Convert.ToDecimal(rw["rub"]) == 700)
                        {
                            if(rw["fix"].ToString().ToUpper()=="O")
                                MessageBox.Show("Vous devez supprimer cette rubrique présente et la remplacer par celle correspondant pour la DSN : " + rw["libelle"].ToString() + @" dans les éléments répétitifs également vu qu'elle y est enregistrée pour cet employé . ");
                            else
                                MessageBox.Show("Vous devez supprimer cette rubrique présente et la remplacer par celle correspondant pour la DSN : " + rw["libelle"].ToString() );
                        }
                        try
                        {
                            // An exception from Rows.Add is swallowed and the cells below are
                            // still written to the last row.
                            elem_mon_DataGridView1.Rows.Add();
                        }
                        catch (Exception)
                        {
                        }

                        if (rw["fix"].ToString().ToUpper() == "O")
                        {
                            fix_go = true;
                            elem_mon_DataGridView1[fix.Index, elem_mon_DataGridView1.RowCount - 1].Value = "O";
                        }

                        int rub = Convert.ToInt32(rw["rub"]);
                        elem_mon_DataGridView1[rub_Column1.Index, elem_mon_DataGridView1.RowCount - 1].Value = rw["rub"];
                        elem_mon_DataGridView1[libelle_Column1.Index, elem_mon_DataGridView1.RowCount - 1].Value = rw["libelle"];

                        //valeurs date dans ds tableau elem_paye
                        if (rw["dat1"].ToString() != "")
                        {
                            elem_mon_DataGridView1[debut_Column1.Index, elem_mon_DataGridView1.RowCount - 1].Value =
                                Convert.ToDateTime(rw["dat1"]).ToShortDateString();
                            elem_mon_DataGridView1[fin_Column1.Index, elem_mon_DataGridView1.RowCount - 1].Value =
                                Convert.ToDateTime(rw["dat2"]).ToShortDateString();
                        }
                        else
                        {
                            elem_mon_DataGridView1[debut_Column1.Index, elem_mon_DataGridView1.RowCount - 1].Value = null;
                            elem_mon_DataGridView1[fin_Column1.Index, elem_mon_DataGridView1.RowCount - 1].Value = null;
                        }
                        // Rubrics 300 and 301 and blank values keep the raw stored value; every
                        // other hours value is passed through Class_infos_paye.NombreVersHeure
                        // before display.
                        if (rub != 300 && rub != 301 && rw["heures"].ToString().Trim().Length > 0)
                        {
                            elem_mon_DataGridView1[heures_Column1.Index, elem_mon_DataGridView1.RowCount - 1].Value =
                                    Class_infos_paye.NombreVersHeure(Convert.ToDecimal(rw["heures"]));
                        }
                        else
                        {
                            elem_mon_DataGridView1[heures_Column1.Index, elem_mon_DataGridView1.RowCount - 1].Value =
                                rw["heures"];
                        }

                        elem_mon_DataGridView1[montant_Column1.Index, elem_mon_DataGridView1.RowCount - 1].Value = rw["montant"];
                        elem_mon_DataGridView1[Column_nbj_abs.Index, elem_mon_DataGridView1.RowCount - 1].Value = rw["ep_nbj_abs"];
                        // Traiter_ligne is called once all cells of the new row are set.
                        Traiter_ligne();
                    }
                    else
                    {
                        // A rub-0 row fills the hours box and, when present, the amount box
                        // instead of adding a grid line; its fix flag still counts for fix_go.
                        if (rw["heures"].ToString() != "")
                        {
                            nbh_numericBox.Text = Class_infos_paye.NombreVersHeure(Convert.ToDecimal(rw["heures"])).ToString();

                            if (rw["montant"].ToString().Trim() != "")
                                montant_numericBox1.Text = Convert.ToDecimal(rw["montant"]).ToString();
                        }

                        if (rw["fix"].ToString() == "O")
                            fix_go = true;
                    }
                }

                // Only when no element of this employee is flagged fixed are the fixed elements
                // from dt_elem_fix added, every one of them marked "O" in the grid.
                if (!fix_go)
                {
                    foreach (DataRow rw in dt_elem_fix.Select("num_sala=" + num_sala + " and num_emploi=" + num_emploi))
                    {
                        if (Convert.ToDecimal(rw["rub"]) != 0)
                        {
                            elem_mon_DataGridView1.Rows.Add();
                            elem_mon_DataGridView1[fix.Index, elem_mon_DataGridView1.RowCount - 1].Value = "O";
                            int rub = Convert.ToInt32(rw["rub"]);
                            elem_mon_DataGridView1[rub_Column1.Index, elem_mon_DataGridView1.RowCount - 1].Value = rw["rub"];
                            elem_mon_DataGridView1[libelle_Column1.Index, elem_mon_DataGridView1.RowCount - 1].Value = rw["libelle"];

                            //valeurs date dans ds tableau elem_paye
                            if (rw["dat1"].ToString() != "")
                            {
                                elem_mon_DataGridView1[debut_Column1.Index, elem_mon_DataGridView1.RowCount - 1].Value =
                                    Convert.ToDateTime(rw["dat1"]).ToShortDateString();
                                elem_mon_DataGridView1[fin_Column1.Index, elem_mon_DataGridView1.RowCount - 1].Value =
                                    Convert.ToDateTime(rw["dat2"]).ToShortDateString();
                            }
                            else
                            {
                                elem_mon_DataGridView1[debut_Column1.Index, elem_mon_DataGridView1.RowCount - 1].Value = null;
                                elem_mon_DataGridView1[fin_Column1.Index, elem_mon_DataGridView1.RowCount - 1].Value = null;
                            }
                            decimal rub_dec = Convert.ToDecimal(rw["rub"]);
                            // For these rubrics and the 5100-5199 and 7000-7999 ranges the hours
                            // cell is left empty whatever dt_elem_fix holds; the other rubrics
                            // follow the same rules as the dt_elem loop.
                            if (rub_dec == 500||
                                rub_dec == 510 || rub_dec == 600 || rub_dec == 700 ||
                                rub_dec == 550 || rub_dec == 540 || rub_dec == 545 || rub_dec == 610 ||
                                (rub_dec >= 7000 && rub_dec < 8000) ||
                                ((rub_dec >= 5100 && rub_dec < 5200) ||
                                rub_dec == 501||rub_dec == 502 || 
                                rub_dec == 707 || rub_dec == 709 || rub_dec == 720))
                            {
                                elem_mon_DataGridView1[heures_Column1.Index, elem_mon_DataGridView1.RowCount - 1].Value = null;
                            }
                            else if (rub_dec != 300 && rub_dec != 301 && rw["heures"].ToString().Trim().Length > 0)
                            {
                                elem_mon_DataGridView1[heures_Column1.Index, elem_mon_DataGridView1.RowCount - 1].Value =
                                    Class_infos_paye.NombreVersHeure(Convert.ToDecimal(rw["heures"]));
                            }
                            else
                            {
                                elem_mon_DataGridView1[heures_Column1.Index, elem_mon_DataGridView1.RowCount - 1].Value =
                                    rw["heures"];
                            }

                            elem_mon_DataGridView1[montant_Column1.Index, elem_mon_DataGridView1.RowCount - 1].Value = rw["montant"];

                            Traiter_ligne();
                        }
                        else if (rw["heures"].ToString() != "")
                        {
                            nbh_numericBox.Text = Class_infos_paye.NombreVersHeure(Convert.ToDecimal(rw["heures"])).ToString();
                        }
                    }
                }

                // The non-short-circuit | reads both values; either a day-based package or an
                // incomplete period leads here.
                if (periode_incomplete_panel.Visible | incomp)
                {
                    if (!forfait_jour)
                    {
                        // The day count is inclusive: an employee entering on the 10th of a month
                        // ending on the 30th gives 20 days of difference plus 1, so 21 days,
                        // assuming both dates are at midnight.
                        TimeSpan jours_periode = fin_periode_emp - debut_periode;
                        int nb_jours_periode = jours_periode.Days + 1;
                        periode_incomplete_label.Text = @"Période incomplète, veuillez entrer le nombre d'heures travaillées (hors H supp) pour " + nb_jours_periode + @" jours";

                        // When no hours were loaded, or they are zero, Calcul_nbh is called to
                        // provide a value; hours already loaded are kept.
                        if (nbh_numericBox.Text == "" || Convert.ToDecimal(nbh_numericBox.Text) == 0)
                        {
                            Calcul_nbh();
                        }
                    }
                    // Focus goes to the hours or days box so it can be typed in straight away; for
                    // a full period focus goes to the toolbar instead.
                    ActiveControl = nbh_numericBox;
                }
                else
                {
                    elem_toolStrip.Focus();
                }

                // Runs after the grid and the boxes are filled, so both calls see this employee's
                // elements.
                VerifierTauxIndemPartielle();
                IndemnitéInflation();
            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}

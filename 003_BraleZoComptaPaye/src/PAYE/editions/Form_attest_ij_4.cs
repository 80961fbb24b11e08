/*
 * Fills a salary attestation form for daily allowances from company settings and payroll tables,
 * then prints it. The employee id comes either from the constructor or from a search dialog.
 * Dernier_jour then asks for the last working day and the return date, and remplir queries the
 * database with the employee id (_sal) and last day (dern_jour) to fill the labels. If the user
 * cancels a dialog or the query finds nothing, the form disposes itself; exceptions are passed to
 * ClassErreur. Imprimer sends the filled form to a printer chosen by the user.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BraleZo.RecupErreur;
using BraleZo.BD;
using BraleZo.Printings;

namespace BraleZo.ComptaPaye.PAYE.editions
{
    public partial class Form_attest_ij_4 : Form
    {
        int _sal;
        /// <summary>
        /// Last working day; it keeps the default DateTime until Dernier_jour sets it, and it
        /// bounds both queries.
        /// </summary>
        DateTime dern_jour;

        public Form_attest_ij_4()
        {
            InitializeComponent();
            // The search and date dialogs all run before the constructor returns, so the form is
            // filled before it is first shown.
            Chercher_sal();
            
        }

        /// <summary>
        /// Takes the employee id directly and skips the search dialog; _sal is assigned before
        /// Dernier_jour, which needs it through remplir.
        /// </summary>
        public Form_attest_ij_4(int num_sal, int num_emp)
        {
            _sal = num_sal;
            InitializeComponent();
            Dernier_jour();
            
        }
        
        /// <summary>
        /// Shows the employee search dialog; OK takes its _sal_id and moves on to the date prompts,
        /// while any other result disposes this form.
        /// </summary>
        void Chercher_sal()
        {
            try
            {
                Form_rech_salarie f = new Form_rech_salarie(false);

                if (f.ShowDialog() == DialogResult.OK)
                {
                    _sal = f._sal_id;
                    Dernier_jour();
                }
                else
                {
                    Dispose();
                }
            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }

               
        /// <summary>
        /// Shows the same Form_choix_periode instance twice, reading its _deb each time: first for
        /// the last working day, then, retitled, for the return date. remplir runs whether or not
        /// the second dialog is confirmed; cancelling it leaves the return date blank, but
        /// cancelling the first dialog disposes the form.
        /// </summary>
        public void Dernier_jour()
        {
            try
            {
                COMPTA.Form_choix_periode f = new COMPTA.Form_choix_periode(DateTime.Today);
                f.Text = "Dernier jour de travail";
                f.ultraGroupBox1.Text = "Dernier jour de travail";
                if (f.ShowDialog() == DialogResult.OK)
                {
                    dern_jour = f._deb;
                    dern_jour_label1.Text = dern_jour.ToShortDateString();

                    f.Text = "Date de reprise du travail";
                    f.ultraGroupBox1.Text = "Date de reprise du travail";
                    // The yellow group box tells the second prompt apart from the first, since
                    // both use the same dialog.
                    Color coulZone = Color.Yellow;
                    f.ultraGroupBox1.ContentAreaAppearance.BackColor = coulZone;
                    f.ultraGroupBox1.HeaderAppearance.BackColor = coulZone;
                    f.deb_ultraDateTimeEditor2.Focus();
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        DateTime dat = f._deb;
                        date_reprise_label1.Text = dat.ToShortDateString();
                        remplir();
                    }
                    else
                    {
                        date_reprise_label1.Text = "";
                        remplir();
                    }

                }
                else
                {
                    Dispose();
                }
            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }

        public void remplir()
        {
            try
            {
                // Answering Yes multiplies each displayed gross amount by 0.79, which is the 21%
                // reduction the message describes.
                bool minor = false;
                if (MessageBox.Show("S'il s'agit d'un Congé de maternité , paternité et acceuil enfant ou adoption , les salaires de bases seront minorés de 21%\nCliquez sur [Oui] si le salarié est dans un de ces cas", "MINORATION?", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    minor = true;
                }
                soc_label1.Text = Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " " + Class_societe._forme_juridique + " )";
                siret_label1.Text = Class_societe._siret;

                adr1_label2.Text = Class_societe._adresse1.Trim() + " " + Class_societe._adresse2.Trim();
                cpost_label1.Text = Class_societe._cpost.ToString();
                bdis_label1.Text = Class_societe._bdis;
                tel_label1.Text = Class_societe._tel;

                ClassBD b = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // Returns one row per payslip ending on or before @fin, newest first. The job
                // shown is the one with the highest emp_id that starts before @fin. Payslips are
                // joined by end date only, so a payslip with no contribution row for this employee
                // still appears, with null contribution columns.
                b.Cmd.CommandText = "select pers_nom,pers_prenom,pers_adr1,pers_adr2,pers_cpost,pers_bdis,  " +
                                     " sal_id,sal_num_secu,  cotsal_mt_maladie_po+cotsal_mt_maladie_pp as cot, " +
                                    " cotsal_total_heures,cotsal_salaire_brut,  " +
                                    " paye_debut_periode,paye_fin_periode,  emp_libelle  from personne join salarie on sal_pers=pers_id and sal_id=@sal " +
                                    " join emploi on emp_num_sala=sal_id and  " +
                                    " emp_id in (select max(emp_id) from emploi " +
                                        " where emp_num_sala=sal_id and emp_date_debut<@fin )  " +
                                        " left join paye on paye_fin_periode<=@fin " +
                                    " left join cotisation_sal on cotsal_num_paye=paye_id and cotsal_num_sala=sal_id " +
                                    " order by paye_fin_periode desc ";
                b.DataAdapter.SelectCommand = b.Cmd;


                b.AjouterParam("@sal", _sal);
                b.AjouterParam("@fin", dern_jour);

                DataTable tab = new DataTable();
                b.DataAdapter.Fill(tab);

                // No rows means the employee has no job starting before the last day; the form
                // closes after the message.
                if (tab.Rows.Count == 0)
                {
                    MessageBox.Show("Pas d'élément trouvé !");
                    Dispose();
                    return;

                }
                // Identity and job columns are the same on every row, so the first row supplies
                // them.
                DataRow r = tab.Rows[0];
                matricule_label1.Text = _sal.ToString();
                emploi_label1.Text = r["emp_libelle"].ToString();
                // A 15-character number is split 13 + 2 across the two boxes; any other length
                // goes entirely into secu1, and secu2 stays empty.
                if (r["sal_num_secu"].ToString().Trim().Length == 15)
                {
                    secu1_label1.Text = r["sal_num_secu"].ToString().Trim().Substring(0, 13);
                    secu2_label1.Text = r["sal_num_secu"].ToString().Trim().Substring(13, 2);
                }
                else
                {
                    secu1_label1.Text = r["sal_num_secu"].ToString().Trim();
                }

                sal_nom_label1.Text = r["pers_nom"].ToString().Trim() + " " + r["pers_prenom"].ToString().Trim();
                // The title gets the name and last day appended; Imprimer later uses it as the
                // print job name.
                this.Text = this.Text + " " + sal_nom_label1.Text + " " + dern_jour_label1.Text;

                sal_adr2_label2.Text = r["pers_adr1"].ToString().Trim() + " " + r["pers_adr2"].ToString().Trim();
                sal_cpost_label4.Text = r["pers_cpost"].ToString().Trim();
                sal_bdis_label5.Text = r["pers_bdis"].ToString();

                decimal h_brut3_mois = 0;
                decimal cot = 0;
                DateTime deb = Convert.ToDateTime(dern_jour);
                int j = 0;
                // j counts every row, including rows with no payslip, so only rows 1–3 can fill
                // the table and rows 4–6 only add to cot. The newest payslip (j = 1) goes to the
                // "3" labels on the bottom line and j = 3 goes to the top line, so the printed
                // table reads oldest to newest.
                foreach (DataRow r1 in tab.Rows)
                {
                    j++;
                    // An empty end date means the left join found no payslip for that row.
                    if (r1["paye_fin_periode"].ToString().Trim() != "" && j <= 3)
                    {
                        deb = Convert.ToDateTime(r1["paye_debut_periode"]);
                        // A null gross counts as 0 and prints as 0.00.
                        decimal brut = r1.IsNull("cotsal_salaire_brut") ? 0m : Convert.ToDecimal(r1["cotsal_salaire_brut"]);
                        // With no hours the month is still shown, but neither its hours nor its
                        // contribution are added to the totals.
                        if (r1["cotsal_total_heures"].ToString().Trim().Length == 0)
                        {
                            MessageBox.Show("Il n'y a pas d'éléments de cotisation pour le mois de " + deb.ToShortDateString());
                        }
                        else
                        {
                            h_brut3_mois += Convert.ToDecimal(r1["cotsal_total_heures"]);
                            cot += Convert.ToDecimal(r1["cot"]);
                        }
                        if (j == 1)
                        {
                            deb3_label3.Text = Convert.ToDateTime(r1["paye_debut_periode"]).ToShortDateString();
                            fin3_label6.Text = Convert.ToDateTime(r1["paye_fin_periode"]).ToShortDateString();
                            if (minor)
                            {
                                // Rounded to cents with midpoints away from zero; for example
                                // 1234.50 × 0.79 = 975.255, which displays as 975.26.
                                mt3_label9.Text = (Math.Round(brut * 0.79m, 2, MidpointRounding.AwayFromZero)).ToString("0.00");
                            }
                            else
                            {
                                mt3_label9.Text = brut.ToString("0.00");
                            }
                        }
                        else if (j == 2)
                        {
                            deb2_label2.Text = Convert.ToDateTime(r1["paye_debut_periode"]).ToShortDateString();
                            fin2_label5.Text = Convert.ToDateTime(r1["paye_fin_periode"]).ToShortDateString();
                            if (minor)
                            {
                                mt2_label8.Text = (Math.Round(brut * 0.79m, 2, MidpointRounding.AwayFromZero)).ToString("0.00");
                            }
                            else
                            {
                                mt2_label8.Text = brut.ToString("0.00");
                            }

                        }
                        else if (j == 3)
                        {
                            deb1_ref_label1.Text = Convert.ToDateTime(r1["paye_debut_periode"]).ToShortDateString();
                            fin1_label4.Text = Convert.ToDateTime(r1["paye_fin_periode"]).ToShortDateString();
                            if (minor)
                            {
                                mt1_label7.Text = (Math.Round(brut * 0.79m, 2, MidpointRounding.AwayFromZero)).ToString("0.00");
                            }
                            else
                            {
                                mt1_label7.Text = brut.ToString("0.00");
                            }
                        }


                    }
                    else if (r1["paye_fin_periode"].ToString().Trim() != "" && j <= 6 && r1["cot"].ToString().Trim() != "")
                    {
                        // Rows 4 to 6 add their contribution only when it is not null.
                        cot += Convert.ToDecimal(r1["cot"]);

                    }

                }

                // Three months totalling at least 150 hours, for example 3 × 151.67 = 455.01, show
                // the hours. Below that the hours label stays blank, and the six-month gross is
                // looked up instead.
                if (h_brut3_mois >= 150)
                {
                    NBH_3_MOIS_label1.Text = h_brut3_mois.ToString("0.00");
                }
                else
                {
                    // Sums this employee's gross for payslips ending from six months before the
                    // last day up to, but not including, the last day; unlike the first query, the
                    // upper bound is strict here.
                    b.Cmd.CommandText = " select sum(cotsal_salaire_brut) as brut from cotisation_sal " +
                                        " join paye on paye_id=cotsal_num_paye and paye_fin_periode>=@debut and paye_fin_periode<@fin and cotsal_num_sala=@sal";
                    b.AjouterParam("@sal", _sal);
                    b.AjouterParam("@fin", dern_jour);
                    // For example, a last day of 15/09 gives a lower bound of 15/03 of the same
                    // year.
                    DateTime deb6_mois = dern_jour.AddMonths(-6);
                    b.AjouterParam("@debut", deb6_mois);
                    b.DataAdapter.SelectCommand = b.Cmd;
                    DataTable tab2 = new DataTable();
                    b.DataAdapter.Fill(tab2);
                    if (tab2.Rows.Count > 0)
                    {
                        // SUM over no rows yields NULL, which reads as an empty string, so the
                        // label stays blank.
                        if (tab2.Rows[0]["brut"].ToString().Trim() != "")
                        {
                            mt_brut_6_mois_label2.Text = tab2.Rows[0]["brut"].ToString().Trim();
                        }
                    }

                }
            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// imprimer
        /// </summary>
        public void Imprimer()
        {
            this.ActiveControl = toolStrip1;
            PrintDialog pd = new PrintDialog();
            if (pd.ShowDialog() == DialogResult.OK)
            {
                // The form itself is passed to PrintForm, so the printout shows whatever the
                // labels hold when the button is pressed.
                PrintForm p = new PrintForm(this, false);
                p.Name = this.Text;
                p.Print(this, false, 0, 1, pd.PrinterSettings.PrinterName);
            }
        }

        private void Imprim_toolStripButton1_Click(object sender, EventArgs e)
        {
            // The button is the only print trigger wired in the designer code shown.
            Imprimer();
        }

        /// <summary>
        /// Empty, but InitializeComponent subscribes it to a Click event; removing it also needs
        /// that subscription line removed, or the designer file stops compiling. The same holds for
        /// the empty handlers below.
        /// </summary>
        private void label5_Click(object sender, EventArgs e)
        {

        }

        private void fin1_label4_Click(object sender, EventArgs e)
        {

        }

        private void sal_nom_label1_Click(object sender, EventArgs e)
        {

        }

        private void fin3_label6_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Subscribed to the panel's Paint event; drawing comes only from the panel's stretched
        /// background image and its child labels.
        /// </summary>
        private void fond_panel_Paint(object sender, PaintEventArgs e)
        {

        }


    }
}

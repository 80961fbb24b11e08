/*
 * Shows, for one employee, either a work certificate or an attestation of hours worked, and prints
 * it. Both constructors end in Charger, which reads the employee and every job that starts on or
 * before _date_fin. The first constructor picks the employee and a job through the search form and
 * uses that job's end date as _date_fin; the second receives both values directly. Charger fills
 * the labels and, for an attestation, binds a grid of hours per pay period. Imprimer prints the
 * form itself, either through a printer dialog, to a named printer or as PDF.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;

namespace BraleZo.ComptaPaye.PAYE
{
    /// <summary>
    /// Certificat de travail d'un salarié sorti (dates d'entrée et de sortie, emplois tenus), ou,
    /// avec attest_heures, attestation des heures travaillées sur chaque période de paye. Sans
    /// salarié donné, le salarié et son emploi se choisissent par la recherche ; l'abandon de la
    /// recherche ferme la fiche.
    /// </summary>
    public partial class Form_certif_travail : Form
    {
        int _sal;
        /// <summary>
        /// Cut-off date: jobs starting after it are left out, and any later job end is shown as
        /// this date.
        /// </summary>
        DateTime _date_fin;
        /// <summary>
        /// Chooses between the certificate (false) and the hours attestation (true) in Charger.
        /// </summary>
        bool _attest_heures;

        /// <summary>
        /// Picks the employee through the search dialog; on any result other than OK the form
        /// disposes itself and nothing is loaded.
        /// </summary>
        public Form_certif_travail(bool attest_heures)
        {
            InitializeComponent();
            _attest_heures = attest_heures;
            try
            {
                Form_rech_salarie f = new Form_rech_salarie(true);
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // _sal is assigned first because Date_fin_emploi binds it as @sal along with
                    // the chosen job id.
                    _sal = f._sal_id;
                    _date_fin = Date_fin_emploi(f._emp_id);
                    Charger();
                }
                else
                {
                    Dispose();
                }
            }
            catch (Exception ex)
            {
                // Errors from the search or from Date_fin_emploi are reported and not rethrown, so
                // construction still completes.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Direct entry: the caller supplies the employee and cut-off date, and no search dialog is
        /// shown.
        /// </summary>
        public Form_certif_travail(int sal, DateTime date_fin, bool attest_heures)
        {
            InitializeComponent();
            _sal = sal;
            _date_fin = date_fin;
            _attest_heures = attest_heures;
            Charger();
        }

        /// <summary>
        /// Builds a new ClassBD from the Class_var settings for each query; Charger builds a second
        /// one for the hours query.
        /// </summary>
        ClassBD Bd()
        {
            return new ClassBD(BraleZo.ComptaPaye.Class_var.Get_bd_type(), BraleZo.ComptaPaye.Class_var.Get_catalog(), BraleZo.ComptaPaye.Class_var.Get_serveur(), BraleZo.ComptaPaye.Class_var.Get_instance());
        }

        /// <summary>
        /// Fin de l'emploi choisi ; un emploi en cours est pris à ce jour.
        /// </summary>
        DateTime Date_fin_emploi(int emp)
        {
            ClassBD bd = Bd();
            bd.Cmd.CommandText = "select emp_date_fin from emploi where emp_num_sala=@sal and emp_id=@emp";
            bd.AjouterParam("@sal", _sal);
            bd.AjouterParam("@emp", emp);
            DataTable dt = new DataTable();
            bd.DataAdapter.SelectCommand = bd.Cmd;
            bd.DataAdapter.Fill(dt);
            // A missing row and a null end date both fall back to today, so a job still running is
            // printed as ending today.
            if (dt.Rows.Count > 0 && dt.Rows[0]["emp_date_fin"] != DBNull.Value)
            {
                return Convert.ToDateTime(dt.Rows[0]["emp_date_fin"]);
            }
            return DateTime.Today;
        }

        void Charger()
        {
            try
            {
                // Joins employee, person and job rows, giving one row per job sorted by start
                // date, so row 0 is the earliest job.
                ClassBD bd = Bd();
                bd.Cmd.CommandText = "select pers_civ, pers_nom, pers_prenom, pers_date_naiss, pers_lieu_naiss, sal_num_secu, " +
                    "emp_id, emp_libelle, emp_date_debut, emp_date_fin " +
                    "from salarie inner join personne on sal_pers=pers_id inner join emploi on emp_num_sala=sal_id " +
                    "where sal_id=@sal and emp_date_debut<=@fin order by emp_date_debut";
                bd.AjouterParam("@sal", _sal);
                bd.AjouterParam("@fin", _date_fin);
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                // With no job found, a message is shown and every label keeps its designer state.
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("Aucun emploi trouvé pour ce salarié !");
                    return;
                }
                // The identity columns repeat on every row, so the first row supplies them, and
                // its start date, the earliest, is the entry date.
                DataRow r = dt.Rows[0];
                string salarie = (FormFicheSalarie.Civilite(r["pers_civ"]) + " " + r["pers_nom"].ToString().Trim() + " " + r["pers_prenom"].ToString().Trim()).Trim();
                // Birth date and place are optional: a null date drops the whole clause, and a
                // blank place drops only the " à " part.
                string naissance = r["pers_date_naiss"] == DBNull.Value ? "" : " né(e) le " + Convert.ToDateTime(r["pers_date_naiss"]).ToShortDateString() +
                    (r["pers_lieu_naiss"].ToString().Trim() == "" ? "" : " à " + r["pers_lieu_naiss"].ToString().Trim());
                DateTime entree = Convert.ToDateTime(r["emp_date_debut"]);
                entreprise_label.Text = Class_var.soc.Entete_soc();
                date_label.Text = "Le " + DateTime.Today.ToShortDateString();

                if (!_attest_heures)
                {
                    Text = "CERTIFICAT DE TRAVAIL " + salarie;
                    titre_label.Text = "CERTIFICAT DE TRAVAIL";
                    string emplois = "";
                    foreach (DataRow e in dt.Rows)
                    {
                        // An open-ended job ends at the cut-off, and a later end is clipped: a job
                        // ending 30 June with a cut-off of 31 March is listed to 31 March.
                        DateTime fin = e["emp_date_fin"] == DBNull.Value ? _date_fin : Convert.ToDateTime(e["emp_date_fin"]);
                        emplois += "\n - " + e["emp_libelle"].ToString().Trim() + " du " + Convert.ToDateTime(e["emp_date_debut"]).ToShortDateString() +
                            " au " + (fin > _date_fin ? _date_fin : fin).ToShortDateString();
                    }
                    texte_label.Text = "Nous soussignés, " + Class_societe._raison_sociale.Trim() + ", certifions que " + salarie + naissance +
                        ", numéro de sécurité sociale " + r["sal_num_secu"].ToString() + ",\na été employé(e) dans notre entreprise du " +
                        entree.ToShortDateString() + " au " + _date_fin.ToShortDateString() + " en qualité de :" + emplois +
                        "\n\n" + salarie + " nous quitte libre de tout engagement.\n\nPour servir et valoir ce que de droit.";
                    // The grid is hidden in certificate mode; only the attestation shows it.
                    ultraGrid1.Visible = false;
                }
                else
                {
                    Text = "ATTESTATION D'HEURES " + salarie;
                    titre_label.Text = "ATTESTATION D'HEURES TRAVAILLEES";
                    texte_label.Text = "Nous soussignés, " + Class_societe._raison_sociale.Trim() + ", attestons que " + salarie + naissance +
                        ", numéro de sécurité sociale " + r["sal_num_secu"].ToString() + ", employé(e) du " + entree.ToShortDateString() +
                        " au " + _date_fin.ToShortDateString() + ", a travaillé les heures suivantes :";
                    bd = Bd();
                    // Sums cotsal_total_heures for each pay period, one row per start/end pair,
                    // ordered by period start; the aliases become the DataTable column names shown
                    // in the grid.
                    bd.Cmd.CommandText = "select paye_debut_periode as [Début], paye_fin_periode as [Fin], sum(cotsal_total_heures) as [Heures] " +
                        "from cotisation_sal inner join paye on cotsal_num_paye=paye_id " +
                        "where cotsal_num_sala=@sal and paye_debut_periode>=@debut and paye_debut_periode<=@fin " +
                        "group by paye_debut_periode, paye_fin_periode order by paye_debut_periode";
                    bd.AjouterParam("@sal", _sal);
                    // Moves the entry date back to the first of its month so the period containing
                    // it is included: an entry on 15 March gives AddDays(-14), which is 1 March.
                    bd.AjouterParam("@debut", entree.AddDays(1 - entree.Day));
                    bd.AjouterParam("@fin", _date_fin);
                    DataTable dt_heures = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt_heures);
                    ultraGrid1.DataSource = dt_heures;
                    ultraGrid1.Visible = true;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Prints the form through PrintForm under the window title. When pdf is false it asks for
        /// a printer and prints only on OK; when pdf is true it sets the PDF flag and prints
        /// without a printer name.
        /// </summary>
        public void Imprimer(bool pdf)
        {
            try
            {
                BraleZo.Printings.PrintForm myPrint = new BraleZo.Printings.PrintForm(this, false);
                myPrint.Name = this.Text;
                if (!pdf)
                {
                    if (this.printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        myPrint.Print(this, false, 0, 1, this.printDialog1.PrinterSettings.PrinterName);
                    }
                }
                else
                {
                    myPrint.pdf = pdf;
                    myPrint.Print(this, false, 0, 1);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Prints to the given printer without showing any dialog.
        /// </summary>
        public void Imprimer(string imprimante)
        {
            try
            {
                BraleZo.Printings.PrintForm myPrint = new BraleZo.Printings.PrintForm(this, false);
                myPrint.Name = this.Text;
                myPrint.Print(this, false, 0, 1, imprimante);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// The toolbar button always prints to paper, through the printer dialog.
        /// </summary>
        private void imprimer_toolStripButton_Click(object sender, EventArgs e)
        {
            Imprimer(false);
        }
    }
}

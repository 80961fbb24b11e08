/*
 * Builds a printable receipt for the final settlement of one employee's job. It reads the latest
 * pay slip for the given employee and job, then fills the labels on the white panel with the
 * employer header, the receipt text and the net paid. It also binds that slip's pay elements to
 * the grid. The two ids come either from the caller or from the employee search dialog, and
 * Charger must run only after they are set. Printing renders the whole form through PrintForm, to
 * a chosen printer, to a named printer or as PDF.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;

namespace BraleZo.ComptaPaye.PAYE
{
    /// <summary>
    /// Reçu pour solde de tout compte d'un salarié sorti : les éléments de son dernier bulletin
    /// sur l'emploi quitté et le net payé. Sans salarié donné, le salarié et son emploi se
    /// choisissent par la recherche ; l'abandon de la recherche ferme la fiche.
    /// </summary>
    public partial class Form_solde_tout_compte : Form
    {
        /// <summary>
        /// Employee id and job id used by both queries in Charger; a constructor sets them once,
        /// before loading.
        /// </summary>
        int _sal;
        int _emploi;

        /// <summary>
        /// Opens the employee search modally first. On OK, its selected employee and job ids drive
        /// the load; otherwise the form disposes itself from inside the constructor.
        /// </summary>
        public Form_solde_tout_compte()
        {
            InitializeComponent();
            try
            {
                Form_rech_salarie f = new Form_rech_salarie(true);
                if (f.ShowDialog() == DialogResult.OK)
                {
                    _sal = f._sal_id;
                    _emploi = f._emp_id;
                    Charger();
                }
                else
                {
                    Dispose();
                }
            }
            catch (Exception ex)
            {
                // Failures during the search are reported with the current company name and
                // Program.maj instead of being thrown to the caller.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Loads directly for known ids, with no search dialog and no disposal path. When no slip
        /// exists, the message is shown and the form keeps empty labels.
        /// </summary>
        public Form_solde_tout_compte(int sal, int emploi)
        {
            InitializeComponent();
            _sal = sal;
            _emploi = emploi;
            Charger();
        }

        /// <summary>
        /// Each call builds a new ClassBD from the ComptaPaye connection settings, so each query in
        /// Charger runs on its own command object.
        /// </summary>
        ClassBD Bd()
        {
            return new ClassBD(BraleZo.ComptaPaye.Class_var.Get_bd_type(), BraleZo.ComptaPaye.Class_var.Get_catalog(), BraleZo.ComptaPaye.Class_var.Get_serveur(), BraleZo.ComptaPaye.Class_var.Get_instance());
        }

        void Charger()
        {
            try
            {
                // Le dernier bulletin de l'emploi quitté.
                ClassBD bd = Bd();
                // The joins keep only slips that have a cotisation_sal row for this employee and
                // this job. Sorting by period start, newest first, puts the latest slip in row 0,
                // which is the only row used.
                bd.Cmd.CommandText = "select pers_civ, pers_nom, pers_prenom, emp_libelle, emp_date_debut, emp_date_fin, " +
                    "paye_id, paye_debut_periode, paye_fin_periode, cotsal_net_a_payer " +
                    "from salarie inner join personne on sal_pers=pers_id " +
                    "inner join emploi on emp_num_sala=sal_id " +
                    "inner join cotisation_sal on cotsal_num_sala=sal_id and cotsal_num_emploi=emp_id " +
                    "inner join paye on cotsal_num_paye=paye_id " +
                    "where sal_id=@sal and emp_id=@emp order by paye_debut_periode desc";
                bd.AjouterParam("@sal", _sal);
                bd.AjouterParam("@emp", _emploi);
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                // With no slip, the user is told and the method returns before any label or the
                // grid is filled.
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("Aucun bulletin trouvé pour cet emploi !");
                    return;
                }
                DataRow r = dt.Rows[0];
                string salarie = (FormFicheSalarie.Civilite(r["pers_civ"]) + " " + r["pers_nom"].ToString().Trim() + " " + r["pers_prenom"].ToString().Trim()).Trim();
                // A null net becomes 0 instead of failing the conversion, and the receipt and
                // total then show a zero amount.
                decimal net = r["cotsal_net_a_payer"] == DBNull.Value ? 0 : Convert.ToDecimal(r["cotsal_net_a_payer"]);
                // With no end date the phrase stays empty and the text gives only the start date.
                // An end date adds " au " followed by that date in the current culture's short
                // format.
                string sortie = r["emp_date_fin"] == DBNull.Value ? "" : " au " + Convert.ToDateTime(r["emp_date_fin"]).ToShortDateString();

                Text = "SOLDE DE TOUT COMPTE " + salarie;
                entreprise_label.Text = Class_var.soc.Entete_soc();
                date_label.Text = "Le " + DateTime.Today.ToShortDateString();
                titre_label.Text = "REÇU POUR SOLDE DE TOUT COMPTE";
                // The net is formatted with N2, so 1234.5 shows two decimals with the culture's
                // separators. The slip's own period is quoted at the end so the grid below can be
                // matched to it.
                texte_label.Text = "Je soussigné(e) " + salarie + ", employé(e) en qualité de " + r["emp_libelle"].ToString().Trim() +
                    " du " + Convert.ToDateTime(r["emp_date_debut"]).ToShortDateString() + sortie +
                    ",\nreconnais avoir reçu de " + Class_societe._raison_sociale.Trim() + " la somme de " + net.ToString("N2") +
                    " euros, pour solde de tout compte, en paiement des salaires, accessoires du salaire et indemnités de toute nature " +
                    "dus au titre de l'exécution et de la cessation de mon contrat de travail, détaillée ci-dessous (bulletin du " +
                    Convert.ToDateTime(r["paye_debut_periode"]).ToShortDateString() + " au " + Convert.ToDateTime(r["paye_fin_periode"]).ToShortDateString() + ").";

                // Les éléments de ce bulletin.
                bd = Bd();
                // Elements are filtered on the slip id taken from row 0 as well as on employee and
                // job. The grid therefore lists only the lines of that latest slip, ordered by
                // rubric code.
                bd.Cmd.CommandText = "select ep_rub as [Rubrique], ep_libelle as [Libellé], ep_heures as [Nombre], ep_montant as [Montant] " +
                    "from elem_paye where ep_sal=@sal and ep_emploi=@emp and ep_num_paye=@paye order by ep_rub";
                bd.AjouterParam("@sal", _sal);
                bd.AjouterParam("@emp", _emploi);
                bd.AjouterParam("@paye", Convert.ToInt32(r["paye_id"]));
                DataTable dt_elems = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt_elems);
                ultraGrid1.DataSource = dt_elems;

                // The total repeats the same net value used in the receipt text, so both figures
                // agree.
                total_label.Text = "Net payé : " + net.ToString("N2") + " €";
                signature_label.Text = "Fait en double exemplaire dont un remis au salarié.\n\n" +
                    "Signature du salarié précédée de la mention « pour solde de tout compte »";
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// PrintForm renders this form. Without pdf, the print dialog must be confirmed or nothing
        /// prints; with pdf, the flag is set and no printer name is passed.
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
        /// Prints straight to the named printer without a dialog, for callers that already know the
        /// printer.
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
        /// The toolbar takes the dialog path, never PDF.
        /// </summary>
        private void imprimer_toolStripButton_Click(object sender, EventArgs e)
        {
            Imprimer(false);
        }
    }
}

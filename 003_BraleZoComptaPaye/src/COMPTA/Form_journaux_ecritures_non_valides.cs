/*
 * Lists, for each journal, its current-exercise entries that have no validation date, with their
 * latest entry date and their count, in a read-only grid. Load calls Charger, which runs one
 * grouped query through Lire. Choisir and a double-click do the same thing: they copy the active
 * row's journal code, title and latest date into the public fields and close with OK. The
 * constructor seeds _date, so a caller that gets a cancel still holds the date it passed in. Each
 * handler sends exceptions to ClassErreur.Erreur.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.Printings;
using BraleZo.RecupErreur;
using BraleZo.ComptaPaye.DIVERS;
using BraleZo.Utilisateur;

namespace BraleZo.ComptaPaye.COMPTA
{
    /// <summary>
    /// Journaux qui ont des écritures non validées (ec_date_valid vide) de l'exercice courant, avec
    /// la date de la dernière ; le choix rend le journal (_code_jo, _lib_jo) et cette date (_date).
    /// </summary>
    public partial class Form_journaux_ecritures_non_valides : Form
    {
        /// <summary>
        /// Holds the constructor's date until a row is chosen, then that journal's date_max.
        /// </summary>
        public DateTime _date;
        public string _code_jo = "";
        public string _lib_jo = "";

        /// <param name="date">Date proposée (dernière date validée).</param>
        /// <param name="charge">Vrai quand un journal a déjà été choisi.</param>
        public Form_journaux_ecritures_non_valides(DateTime date, bool charge)
        {
            InitializeComponent();
            _date = date;
        }

        private void Form_journaux_ecritures_non_valides_Load(object sender, EventArgs e)
        {
            Charger();
        }

        /// <summary>
        /// Charge la grille.
        /// </summary>
        private void Charger()
        {
            try
            {
                // The left join keeps journals that have no journal_comptable row, with an empty
                // title. Example: a journal with three unvalidated entries on two days shows nb 3,
                // and date_max is the later of those days. The grid is read-only, so nothing here
                // is written back.
                ultraGrid.DataSource = Lire("select ec_journal, jc_intitule, max(ec_date_ecr) as date_max, count(*) as nb from ecriture_comptable "
                    + "left join journal_comptable on jc_code=ec_journal where ec_date_valid is null and ec_exo_cpt is null group by ec_journal, jc_intitule order by ec_journal");
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Ok_toolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a selected row the form stays open and the fields keep their values.
                if (ultraGrid.ActiveRow == null) return;
                _code_jo = ultraGrid.ActiveRow.Cells["ec_journal"].Value.ToString();
                _lib_jo = ultraGrid.ActiveRow.Cells["jc_intitule"].Value.ToString();
                // If every entry of a journal has a null ec_date_ecr, date_max is null and this
                // conversion throws; the catch reports it and the form stays open.
                _date = Convert.ToDateTime(ultraGrid.ActiveRow.Cells["date_max"].Value);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void UltraGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            try
            {
                if (ultraGrid.ActiveRow == null) return;
                // These steps copy the OK handler's, so a change to one must be made in the other.
                _code_jo = ultraGrid.ActiveRow.Cells["ec_journal"].Value.ToString();
                _lib_jo = ultraGrid.ActiveRow.Cells["jc_intitule"].Value.ToString();
                _date = Convert.ToDateTime(ultraGrid.ActiveRow.Cells["date_max"].Value);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Lit la requête dans une table (paramètres par paires nom, valeur).
        /// </summary>
        private DataTable Lire(string requete, params object[] parametres)
        {
            // Opens a new connection object from the session settings on each call; parameters are
            // name, value pairs, and a trailing name without a value is skipped by the loop bound.
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            bd.Cmd.CommandText = requete;
            for (int i = 0; i + 1 < parametres.Length; i += 2)
            {
                bd.AjouterParam((string)parametres[i], parametres[i + 1]);
            }
            bd.DataAdapter.SelectCommand = bd.Cmd;
            DataTable dt = new DataTable();
            bd.DataAdapter.Fill(dt);
            return dt;
        }

        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // Prints the whole form, grid included, as it is on screen.
                PrintForm printForm = new PrintForm(this, true);
                printForm.Print(this, true);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // Exports the grid only when the user confirms a file name.
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

    }
}

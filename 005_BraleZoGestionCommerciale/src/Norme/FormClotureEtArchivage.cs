/*
 * Lets the user close a finished month or fiscal year and see the archives already made. The
 * constructor fills the period pickers through Periode and loads the archive list through Charger,
 * and the button runs Cloturer. Cloturer snaps and checks the period, then works on one connection
 * inside one transaction. It refuses a period that is already archived, finds the last till of the
 * month in till mode, computes the period grand total and writes the archive. It rolls back at the
 * first failure and commits only when both steps succeed.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.GestionCommerciale.FONCTIONS;
using BraleZo.RecupErreur;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale
{
    /// <summary>
    /// Clôture et archivage fiscal d'un mois ou d'un exercice : grand total signé de la période
    /// puis archive signée (fichier XML zippé, copié sur le lecteur choisi), dans une même
    /// transaction ; la liste des archives mensuelles et annuelles déjà faites.
    /// </summary>
    public class FormClotureEtArchivage : Form
    {
        private System.ComponentModel.IContainer components;
        private RadioButton mois_radioButton;
        private RadioButton exercice_radioButton;
        private DateTimePicker deb_dateTimePicker;
        private DateTimePicker fin_dateTimePicker;
        private TextBox lecteur_textBox;
        private UltraButton cloturer_ultraButton;
        private UltraGrid ultraGrid;

        public FormClotureEtArchivage()
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            // Periode reads the radio buttons, so it has to run after InitializeComponent has
            // created them.
            Periode();
            Charger();
        }

        /// <summary>le mois précédent, ou l'exercice courant de la société (à défaut l'année précédente)</summary>
        private void Periode()
        {
            // Gives the first day of the previous month: on the 15th, AddDays(-14) lands on the
            // 1st of this month, then AddMonths(-1) moves to the 1st of the month before.
            DateTime mois = DateTime.Today.AddDays(1 - DateTime.Today.Day).AddMonths(-1);
            if (mois_radioButton.Checked)
            {
                deb_dateTimePicker.Value = mois;
                // The 1st plus one month minus one day is the last day of that month, whatever its
                // length.
                fin_dateTimePicker.Value = mois.AddMonths(1).AddDays(-1);
                return;
            }
            // The previous calendar year is the default; the company's current fiscal year
            // replaces it only when its end date is not the null-date constant.
            DateTime deb = new DateTime(DateTime.Today.Year - 1, 1, 1), fin = new DateTime(DateTime.Today.Year - 1, 12, 31);
            if (Class_societe._date_fin_exo_courant != BraleZo.Variables.Class_constantes.date_nulle)
            {
                deb = Class_societe._date_deb_exo_courant;
                fin = Class_societe._date_fin_exo_courant;
            }
            deb_dateTimePicker.Value = deb;
            fin_dateTimePicker.Value = fin;
        }

        /// <summary>
        /// Each call builds a fresh ClassBD from the Class_var settings, so Charger and Cloturer
        /// never share a connection.
        /// </summary>
        private static ClassBD NouvelleBD()
        {
            return new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
        }

        private void Charger()
        {
            try
            {
                ClassBD bd = NouvelleBD();
                // Column 2 is the period start, so the newest periods come first. When a month and
                // a year start on the same day, 'Exercice' sorts before 'Mois'.
                bd.Cmd.CommandText = "select 'Mois' as type, am_debut_periode as debut, am_fin_periode as fin, am_date as date, am_agent as agent from archive_mois "
                    + " union all select 'Exercice', ae_debut_periode, ae_fin_periode, ae_date, ae_agent from archive_exercice order by 2 desc, 1";
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                ultraGrid.DataSource = dt;
                ultraGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            }
            catch (Exception ex)
            {
                // The error is reported and not rethrown, so the grid keeps whatever it showed
                // before.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Cloturer()
        {
            bool mois = mois_radioButton.Checked;
            DateTime deb = deb_dateTimePicker.Value.Date, fin = fin_dateTimePicker.Value.Date;
            if (mois)
            {
                // In month mode the picked end date is ignored. Picking the 10th of a 30-day month
                // gives the 1st to the 30th.
                deb = deb.AddDays(1 - deb.Day);
                fin = deb.AddMonths(1).AddDays(-1);
            }
            // The whole period must lie before today, so an end date equal to today is refused.
            // fin < deb can only happen in fiscal-year mode.
            if (fin < deb || fin >= DateTime.Today)
            {
                MessageBox.Show("La période doit être terminée.");
                return;
            }
            if (MessageBox.Show("Clôturer et archiver " + (mois ? "le mois" : "l'exercice") + " du " + deb.ToShortDateString() + " au " + fin.ToShortDateString() + " ?",
                "Clôture", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            ClassBD bd = NouvelleBD();
            try
            {
                this.Cursor = Cursors.WaitCursor;
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                // Every later statement on bd joins this transaction, including those run by the
                // helpers that receive bd.
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, BraleZo.Utilisateur.Class_user._id);
                bd.AjouterParam("@deb_clot", deb);
                // A period counts as already closed when its start date alone matches an archive.
                // The @deb_clot parameter stays on the command for the next query.
                bd.Cmd.CommandText = mois ? "select count(*) from archive_mois where am_debut_periode=@deb_clot" : "select count(*) from archive_exercice where ae_debut_periode=@deb_clot";
                if (Convert.ToInt32(bd.Cmd.ExecuteScalar()) > 0)
                {
                    bd.Trans.Rollback();
                    MessageBox.Show("Cette période est déjà clôturée.");
                    // This return, like the others below, still goes through finally, which closes
                    // the connection, but it skips the Charger call at the end.
                    return;
                }
                // En mode caisse, le grand total du mois est rangé sous le n° de la dernière caisse
                // du mois, que l'archive relit (comme la clôture de caisse le fait).
                int caisse = 0;
                if (mois && Class_params.caisse)
                {
                    // The day after the end is used as an exclusive bound, so tills closed at any
                    // time on the last day are counted.
                    bd.AjouterParam("@fin_clot", fin.AddDays(1));
                    bd.Cmd.CommandText = "select max(cais_id) from caisse where cais_fin>=@deb_clot and cais_fin<@fin_clot";
                    object derniere = bd.Cmd.ExecuteScalar();
                    if (derniere == null || derniere == DBNull.Value)
                    {
                        bd.Trans.Rollback();
                        MessageBox.Show("Aucune caisse arrêtée dans ce mois.");
                        return;
                    }
                    caisse = Convert.ToInt32(derniere);
                }
                string chaine;
                if (!ClassFonctions.GrandTotalPeriode(caisse, deb, fin, mois ? "M" : "A", bd, out chaine))
                {
                    bd.Trans.Rollback();
                    MessageBox.Show("Problème dans le grand total. Clôture annulée.");
                    return;
                }
                // The month archive gets the end date and the till number; the fiscal-year archive
                // gets both bounds. Both get the trimmed copy drive.
                bool archive = mois ? ClassFonctions.ArchiverMois(fin, lecteur_textBox.Text.Trim(), bd, caisse)
                                    : ClassFonctions.ArchiverExercice(deb, fin, lecteur_textBox.Text.Trim(), bd);
                if (!archive)
                {
                    bd.Trans.Rollback();
                    MessageBox.Show("Problème dans l'archivage. Clôture annulée.");
                    return;
                }
                bd.Trans.Commit();
                MessageBox.Show("Période clôturée et archivée.");
            }
            catch (Exception ex)
            {
                // If opening the connection failed, Trans was never set, so any error from this
                // rollback is swallowed to let the error report still run.
                try { bd.Trans.Rollback(); } catch (Exception) { }
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                this.Cursor = Cursors.Default;
                bd.Cmd.Connection.Close();
            }
            // Reached only after a commit or a caught exception, so the list shows a new archive
            // as soon as it exists.
            Charger();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// mois_radioButton is checked before its CheckedChanged handler is attached, so Periode
        /// does not run during construction. The grid is added before the top panel, so the panel
        /// docks first and the grid fills the remaining space.
        /// </summary>
        private void InitializeComponent()
        {
            this.mois_radioButton = new RadioButton();
            this.exercice_radioButton = new RadioButton();
            this.deb_dateTimePicker = new DateTimePicker();
            this.fin_dateTimePicker = new DateTimePicker();
            this.lecteur_textBox = new TextBox();
            this.cloturer_ultraButton = new UltraButton();
            this.ultraGrid = new UltraGrid();
            Panel haut = new Panel { Dock = DockStyle.Top, Height = 80 };
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            this.SuspendLayout();
            this.mois_radioButton.Text = "Mois";
            this.mois_radioButton.Checked = true;
            this.mois_radioButton.Location = new Point(8, 8);
            this.mois_radioButton.Size = new Size(80, 24);
            this.mois_radioButton.CheckedChanged += (s, e) => Periode();
            haut.Controls.Add(this.mois_radioButton);
            this.exercice_radioButton.Text = "Exercice";
            this.exercice_radioButton.Location = new Point(96, 8);
            this.exercice_radioButton.Size = new Size(100, 24);
            haut.Controls.Add(this.exercice_radioButton);
            haut.Controls.Add(new Label { Text = "Du", Location = new Point(8, 45), Size = new Size(30, 20) });
            this.deb_dateTimePicker.Location = new Point(40, 42);
            this.deb_dateTimePicker.Size = new Size(180, 24);
            haut.Controls.Add(this.deb_dateTimePicker);
            haut.Controls.Add(new Label { Text = "au", Location = new Point(226, 45), Size = new Size(30, 20) });
            this.fin_dateTimePicker.Location = new Point(258, 42);
            this.fin_dateTimePicker.Size = new Size(180, 24);
            haut.Controls.Add(this.fin_dateTimePicker);
            haut.Controls.Add(new Label { Text = "Lecteur de copie", Location = new Point(450, 45), Size = new Size(110, 20) });
            this.lecteur_textBox.Location = new Point(562, 42);
            this.lecteur_textBox.Size = new Size(40, 24);
            haut.Controls.Add(this.lecteur_textBox);
            this.cloturer_ultraButton.Location = new Point(620, 37);
            this.cloturer_ultraButton.Size = new Size(190, 34);
            this.cloturer_ultraButton.Text = "Clôturer et archiver";
            this.cloturer_ultraButton.Click += (s, e) => Cloturer();
            haut.Controls.Add(this.cloturer_ultraButton);
            this.ultraGrid.Dock = DockStyle.Fill;
            this.ultraGrid.Name = "ultraGrid";
            this.ClientSize = new Size(840, 500);
            this.Controls.Add(this.ultraGrid);
            this.Controls.Add(haut);
            this.Name = "FormClotureEtArchivage";
            this.Text = "CLOTURE ET ARCHIVAGE";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

/*
 * Lists general-expense journal (FG) accounting lines in a read-only grid, either for one
 * reference or, when the form is built without an argument, for every reference. Load calls
 * Charger, which passes the reference as @ref through Lire and binds the resulting table to the
 * grid. Printing and Excel export work on that grid. Errors from loading, printing or exporting
 * are passed to ClassErreur.Erreur with the company name and Program.maj.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.Printings;
using BraleZo.RecupErreur;
using BraleZo.ComptaPaye.DIVERS;
using BraleZo.Utilisateur;

namespace BraleZo.ComptaPaye.COMPTA.visu
{
    /// <summary>
    /// Facture de frais généraux (journal FG) vue depuis un compte : ses lignes d'écriture (même référence).
    /// </summary>
    public partial class Form_visu_fac_fg : Form
    {
        /// <summary>
        /// An empty string stands for all FG references, because the query tests for '' and not for
        /// null.
        /// </summary>
        string reference;

        public Form_visu_fac_fg(string reference)
        {
            InitializeComponent();
            this.reference = reference;
            this.Text = "FACTURE FG " + reference;
        }

        /// <summary>
        /// Depuis le ruban : toutes les factures de frais généraux (journal FG), par référence.
        /// </summary>
        public Form_visu_fac_fg() : this("")
        {
            // Replaces the title set by the chained constructor, which would otherwise read
            // "FACTURE FG " with nothing after it.
            this.Text = "FACTURES FRAIS GENERAUX";
        }

        private void Form_visu_fac_fg_Load(object sender, EventArgs e)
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
                // (@ref='' or ec_ref=@ref) keeps every FG line when the reference is empty and
                // only the matching lines otherwise, so "12" keeps those of reference 12. Ordering
                // by ec_ref and then ec_id groups each invoice's lines together in entry order.
                // The debit and credit columns split ec_montant by ec_deb_cred.
                DataTable dt = Lire("select ec_date_ecr, ec_poste, pc_intitule, ec_libelle, ec_ref, "
                    + "case when ec_deb_cred='D' then ec_montant else 0 end as debit, case when ec_deb_cred='C' then ec_montant else 0 end as credit "
                    + "from ecriture_comptable left join plan_comptable on pc_poste=ec_poste where ec_journal=@jo and (@ref='' or ec_ref=@ref) order by ec_ref, ec_id", "@jo", "FG", "@ref", reference);
                ultraGrid.DataSource = dt;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Ok_toolStripButton_Click(object sender, EventArgs e)
        {

        }

        private void UltraGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {

        }

        /// <summary>
        /// Lit la requête dans une table (paramètres par paires nom, valeur).
        /// </summary>
        private DataTable Lire(string requete, params object[] parametres)
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            bd.Cmd.CommandText = requete;
            // Arguments are read as name, value pairs, and a trailing unpaired argument is skipped
            // by the i + 1 < Length test.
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
                // Nothing is exported if the save dialog is cancelled.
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

/*
 * Totals the current exercise's class 6 and 7 entries by two-digit heading and adds a running
 * total. One grouped query returns a signed amount per heading, with credits counted positive and
 * debits negative. A cumul column is then added to the returned table and filled row by row before
 * the table is bound to the grid. Printing and the Excel export work on whatever the grid shows.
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
    /// Soldes intermédiaires de gestion de l'exercice courant : totaux des comptes de charges
    /// et de produits par rubrique (deux premiers chiffres du compte).
    /// </summary>
    public partial class Form_SIG : Form
    {

        public Form_SIG()
        {
            InitializeComponent();
        }

        private void Form_SIG_Load(object sender, EventArgs e)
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
                // Dividing the eight-digit account by 1000000 keeps its first two digits under
                // integer division, so 60612345 gives 60. Only entries with no ec_exo_cpt and
                // accounts from 60000000 up to, but not including, 80000000 are counted.
                DataTable dt = Lire("select ec_poste/1000000 as rubrique, sum(case when ec_deb_cred='C' then ec_montant else -ec_montant end) as montant "
                    + "from ecriture_comptable where ec_exo_cpt is null and ec_poste>=60000000 and ec_poste<80000000 group by ec_poste/1000000 order by ec_poste/1000000");
                // The cumul column exists only in the in-memory table and is added after the read.
                dt.Columns.Add("cumul", typeof(decimal));
                decimal cumul = 0;
                // Rows arrive ordered by heading, so cumul is the running sum in that order. For
                // example, headings 60 at -5000 and 70 at 8000 give cumul -5000, then 3000.
                foreach (DataRow row in dt.Rows)
                {
                    cumul += Convert.ToDecimal(row["montant"]);
                    row["cumul"] = cumul;
                }
                // Bound only after cumul is filled, so the grid shows the completed column.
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
            // Called here without parameters, so the pair loop below does not run.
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

/*
 * Lists the debit, credit and balance of each class 6 and 7 account for the current exercise. It
 * then sums the balances into charges, products and result, which are shown in the header label.
 * The query groups entries by account and joins the chart of accounts for the label. A loop then
 * splits each row's balance by account number, and the grid and the label are filled from the same
 * table.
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
    /// Compte de résultat de l'exercice courant : charges (classe 6), produits (classe 7)
    /// et résultat (produits moins charges).
    /// </summary>
    public partial class Form_resultat : Form
    {

        public Form_resultat()
        {
            InitializeComponent();
        }

        private void Form_resultat_Load(object sender, EventArgs e)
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
                // The solde column is debit minus credit, so a charge account usually shows a
                // positive balance and a product account a negative one. Only entries with no
                // ec_exo_cpt and accounts from 60000000 to below 80000000 are counted.
                DataTable dt = Lire("select pc_poste, pc_intitule, sum(case when ec_deb_cred='D' then ec_montant else 0 end) as debit, sum(case when ec_deb_cred='C' then ec_montant else 0 end) as credit, sum(case when ec_deb_cred='D' then ec_montant else -ec_montant end) as solde from ecriture_comptable left join plan_comptable on pc_poste=ec_poste where ec_exo_cpt is null and ec_poste>=60000000 and ec_poste<80000000 group by pc_poste, pc_intitule order by pc_poste");
                decimal charges = 0, produits = 0;
                foreach (DataRow row in dt.Rows)
                {
                    // Accounts below 70000000 add their balance to charges; the others subtract
                    // it, which turns a product's credit balance into a positive amount. For
                    // example, 60100000 with a solde of 1200 and 70600000 with a solde of -5000
                    // give charges of 1200, products of 5000 and a result of 3800.
                    if (Convert.ToInt32(row["pc_poste"]) < 70000000) charges += Convert.ToDecimal(row["solde"]);
                    else produits -= Convert.ToDecimal(row["solde"]);
                }
                ultraGrid.DataSource = dt;
                // N2 writes each amount with two decimals, using the separators of the thread's
                // current culture.
                total_label.Text = "CHARGES : " + charges.ToString("N2") + "    PRODUITS : " + produits.ToString("N2") + "    RESULTAT : " + (produits - charges).ToString("N2");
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
            // A new ClassBD is built for each read; the only call here passes no parameters, so
            // the pair loop is skipped.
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
                    // Writes the account rows shown in the grid; the totals in the header label
                    // are not part of the export.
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

/*
 * Builds the balance sheet of the current fiscal year from ecriture_comptable entries that are not
 * yet tied to a closed year, and shows it in a grid that can be printed or exported to Excel.
 * Charger runs on Load and sums debits and credits per balance-sheet account. It then appends one
 * row for the year's result, computed from classes 6 and 7, splits each balance into actif or
 * passif columns, and writes both totals to total_label. Every query goes through Lire, which
 * opens its own ClassBD and fills a fresh DataTable.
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
    /// Bilan de l'exercice courant : soldes des comptes de bilan (classes 1 à 5) et résultat de l'exercice,
    /// actif (soldes débiteurs) et passif (soldes créditeurs).
    /// </summary>
    public partial class Form_bilan : Form
    {

        public Form_bilan()
        {
            InitializeComponent();
        }

        private void Form_bilan_Load(object sender, EventArgs e)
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
                // solde is debit minus credit, so a positive value lands on the asset side below.
                // The ec_exo_cpt null filter keeps only entries of the open year.
                DataTable dt = Lire("select pc_poste, pc_intitule, sum(case when ec_deb_cred='D' then ec_montant else 0 end) as debit, sum(case when ec_deb_cred='C' then ec_montant else 0 end) as credit, sum(case when ec_deb_cred='D' then ec_montant else -ec_montant end) as solde from ecriture_comptable left join plan_comptable on pc_poste=ec_poste where ec_exo_cpt is null and ec_poste<60000000 group by pc_poste, pc_intitule order by pc_poste");
                // Résultat de l'exercice (classes 6 et 7, comme la clôture le reporte) : un bénéfice au passif (12000000), une perte à l'actif (12900000).
                object resultat = Lire("select sum(case when ec_deb_cred='C' then ec_montant else -ec_montant end) from ecriture_comptable where ec_exo_cpt is null and ec_poste>=60000000 and ec_poste<80000000").Rows[0][0];
                // Skipped when there are no entries in classes 6 and 7 (the sum is DBNull) or when
                // they net to zero, so no empty result row appears.
                if (resultat != DBNull.Value && Convert.ToDecimal(resultat) != 0)
                {
                    decimal res = Convert.ToDecimal(resultat);
                    // Values follow the select columns: poste, label, debit, credit, solde.
                    // Example: credits of 1000 and debits of 800 give res 200, so the row goes to
                    // 12000000 with credit 200 and solde -200, which puts 200 on the passif side.
                    // The row is appended after the sorted accounts.
                    dt.Rows.Add(res > 0 ? 12000000 : 12900000, "RESULTAT DE L EXERCICE", res < 0 ? -res : 0, res > 0 ? res : 0, -res);
                }
                dt.Columns.Add("actif", typeof(decimal));
                dt.Columns.Add("passif", typeof(decimal));
                decimal tot_actif = 0, tot_passif = 0;
                // Both totals include the result row, so they match whenever the current entries
                // of accounts below 80000000 balance.
                foreach (DataRow row in dt.Rows)
                {
                    decimal solde = Convert.ToDecimal(row["solde"]);
                    row["actif"] = solde > 0 ? solde : 0;
                    row["passif"] = solde < 0 ? -solde : 0;
                    tot_actif += Convert.ToDecimal(row["actif"]);
                    tot_passif += Convert.ToDecimal(row["passif"]);
                }
                ultraGrid.DataSource = dt;
                total_label.Text = "TOTAL ACTIF : " + tot_actif.ToString("N2") + "    TOTAL PASSIF : " + tot_passif.ToString("N2");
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

/*
 * Shows the general, supplier or client ledger with a running balance. The public one-argument
 * constructor asks for a period. The detailed public constructor skips that dialog through the
 * private one, then sets the account, period, opening balance and balance-column choice, all
 * before Load calls Charger. Charger filters the entries, reads them through Lire, adds a running
 * balance that restarts at report for each account, and binds the table to the grid. The toolbar
 * prints the form or exports the grid.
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
    /// Grand livre avec solde progressif : général (G), fournisseurs (F) ou clients (C) ; pour un
    /// compte et une période, le report (solde antérieur) ouvre le solde, la colonne solde est facultative.
    /// </summary>
    public partial class Form_grand_livre_solde : Form
    {
        /// <summary>
        /// Uppercased code: "C" reads ecriture_client, "F" restricts to accounts 40000000 to
        /// 40199999, and any other value shows the general ledger.
        /// </summary>
        string option;
        int poste = 0;
        DateTime deb = DateTime.MinValue;
        /// <summary>
        /// Set to the day before the last representable date so that fin.AddDays(1) in Charger
        /// cannot overflow.
        /// </summary>
        DateTime fin = DateTime.MaxValue.Date.AddDays(-1);
        /// <summary>
        /// Starting value of each account's running total. Only the detailed constructor changes
        /// it, to the balance at its par date.
        /// </summary>
        decimal report = 0;
        bool colonne_solde = true;

        /// <summary>
        /// Grand livre depuis le menu : la période est demandée (l'exercice courant par défaut) ;
        /// sans période la fenêtre est fermée.
        /// </summary>
        public Form_grand_livre_solde(string option) : this(option, true)
        {
        }

        /// <summary>
        /// With choix_periode false, deb stays at MinValue and fin at its default until the
        /// detailed constructor overwrites them.
        /// </summary>
        private Form_grand_livre_solde(string option, bool choix_periode)
        {
            InitializeComponent();
            this.option = option.ToUpper();
            this.Text = "GRAND LIVRE " + (this.option == "C" ? "CLIENTS" : this.option == "F" ? "FOURNISSEURS" : "GENERAL");
            if (choix_periode)
            {
                if (!Form_choix_periode.Demander(out deb, out fin))
                {
                    // Cancelling disposes the form and leaves the dates out of the title.
                    Dispose();
                    return;
                }
                this.Text += " du " + deb.ToShortDateString() + " au " + fin.ToShortDateString();
            }
        }

        /// <summary>
        /// Grand livre d'un compte sur une période (depuis la consultation du compte) : let_deb et
        /// let_cred sont les totaux lettrés de l'écran, opt le choix des écritures ; report est le
        /// solde au jour par.
        /// </summary>
        public Form_grand_livre_solde(string option, int poste, DateTime deb, DateTime fin, int exo_id, decimal let_deb, decimal let_cred, string opt, decimal report, DateTime par, bool colonne_solde) : this(option, false)
        {
            this.poste = poste;
            this.deb = deb;
            this.fin = fin;
            this.report = report;
            this.colonne_solde = colonne_solde;
            // The title adds the account, the period, the par date and the report formatted N2 in
            // the current culture.
            this.Text += " " + poste + " du " + deb.ToShortDateString() + " au " + fin.ToShortDateString() + " (report au " + par.ToShortDateString() + " : " + report.ToString("N2") + ")";
        }

        private void Form_grand_livre_solde_Load(object sender, EventArgs e)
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
                // Unlike the unlettered ledger, no lettrage clause is added here, so lettered and
                // unlettered entries both appear.
                string where = "ec_exo_cpt is null";
                if (option == "F") where += " and ec_poste>=40000000 and ec_poste<40200000";
                // With poste 0 no account filter applies. For clients this clause is rewritten to
                // ec_client in the query below.
                if (poste > 0) where += " and ec_poste=@poste";
                // Applies only once a period is set. The exclusive bound on the day after fin
                // keeps entries dated on fin that carry a time of day; for example, fin 31/12
                // gives ec_date_ecr < 01/01.
                if (deb > DateTime.MinValue) where += " and ec_date_ecr>=@deb and ec_date_ecr<@finplusun";
                
                DataTable dt;
                // Both queries return the same column names, so the balance loop and the grid work
                // the same way for clients and for accounts.
                if (option == "C")
                    dt = Lire("select ec_client as compte, rtrim(isnull(pers_nom,'')+' '+isnull(pers_prenom,'')) as intitule, ec_date_ecr, ec_journal, ec_libelle, ec_ref, ec_lettrage, "
                        + "case when ec_deb_cred='D' then ec_montant else 0 end as debit, case when ec_deb_cred='C' then ec_montant else 0 end as credit "
                        + "from ecriture_client left join client_credit on cc_id=ec_client left join personne on pers_id=cc_pers where " + where.Replace("ec_poste=@poste", "ec_client=@poste") + " order by ec_client, ec_date_ecr",
                        "@poste", poste, "@deb", deb, "@finplusun", fin.AddDays(1));
                else
                    dt = Lire("select ec_poste as compte, pc_intitule as intitule, ec_date_ecr, ec_journal, ec_libelle, ec_ref, ec_lettrage, "
                        + "case when ec_deb_cred='D' then ec_montant else 0 end as debit, case when ec_deb_cred='C' then ec_montant else 0 end as credit "
                        + "from ecriture_comptable left join plan_comptable on pc_poste=ec_poste where " + where + " order by ec_poste, ec_date_ecr",
                        "@poste", poste, "@deb", deb, "@finplusun", fin.AddDays(1));
                dt.Columns.Add("solde", typeof(decimal));
                string compte = null;
                decimal solde = 0;
                foreach (DataRow row in dt.Rows)
                {
                    if (row["compte"].ToString() != compte)
                    {
                        compte = row["compte"].ToString();
                        // Each new account starts from report. With a single poste there is only
                        // one account, so report 1000, a debit of 200 and then a credit of 50 give
                        // 1200 then 1150.
                        solde = report;
                    }
                    solde += Convert.ToDecimal(row["debit"]) - Convert.ToDecimal(row["credit"]);
                    row["solde"] = solde;
                }
                ultraGrid.DataSource = dt;
                // Hiding runs after binding because the grid's band columns come from the bound
                // table.
                if (!colonne_solde) ultraGrid.DisplayLayout.Bands[0].Columns["solde"].Hidden = true;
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
            // Names and values alternate, and an odd trailing element is ignored. Every pair is
            // added even when the query text does not use that name, as with @poste when poste is
            // 0.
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
                // PrintForm receives the form itself, and any exception goes to
                // ClassErreur.Erreur.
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
                // Export happens only when a file name is confirmed; the dialog filter offers
                // .xls.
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

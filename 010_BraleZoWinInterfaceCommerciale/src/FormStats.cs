/*
 * Shows, for a chosen date range, how many quotes, purchase orders and sales invoices each user
 * entered per day, with the summed excluding-tax amount of their lines. Opening the form and
 * clicking the button both run Afficher, which reads the three document tables over one database
 * connection. It then merges the rows into one StatCom1 per day and login, and binds the sorted
 * list to the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.Data.Modele;
using BraleZo.RecupErreur;

namespace BraleZo.Win.InterfaceCommerciale
{
    /// <summary>
    /// Chiffres des commerciaux sur une période : par jour et par utilisateur, le nombre de
    /// devis, de bons de commande et de factures saisis et leur montant HT (somme des lignes).
    /// </summary>
    public partial class FormStats : Form
    {
        public FormStats()
        {
            InitializeComponent();
            // The default range runs from the first of the current month to today, so the first
            // load shows month-to-date figures.
            deb_dateTimePicker.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            fin_dateTimePicker.Value = DateTime.Today;
        }

        /// <summary>
        /// Documents d'une table sur la période : identifiant, date, utilisateur et montant HT.
        /// </summary>
        private DataTable Documents(ClassBD bd, string requete)
        {
            DataTable dt = new DataTable();
            bd.Cmd.CommandText = requete;
            bd.DataAdapter.SelectCommand = bd.Cmd;
            bd.DataAdapter.Fill(dt);
            return dt;
        }

        private void Afficher()
        {
            try
            {
                ClassBD bd = new ClassBD(BraleZo.ComptaPaye.Class_var.Get_bd_type(), BraleZo.ComptaPaye.Class_var.Get_catalog(),
                    BraleZo.ComptaPaye.Class_var.Get_serveur(), BraleZo.ComptaPaye.Class_var.Get_instance());
                bd.AjouterParam("@deb", deb_dateTimePicker.Value.Date);
                // The end bound is the day after the chosen end date, and the queries use a strict
                // less-than. For example, an end date of 15 March gives @fin 16 March 00:00, so a
                // document dated 15 March at 17:30 is still counted.
                bd.AjouterParam("@fin", fin_dateTimePicker.Value.Date.AddDays(1));
                // The sum subquery yields NULL for a document with no lines. The left join keeps
                // documents with no matching user, whose login comes back as DBNull.
                DataTable devis = Documents(bd, "select dev_date as date, util_login as libelle, (select sum(ed_ht) from elem_devis where ed_devis=dev_id) as ca "
                    + " from devis left join utilisateur on util_id=dev_util where dev_date>=@deb and dev_date<@fin");
                DataTable bons = Documents(bd, "select bc_date as date, util_login as libelle, (select sum(ebc_ht) from elem_bon_commande where ebc_bc=bc_id) as ca "
                    + " from bon_commande left join utilisateur on util_id=bc_util where bc_date>=@deb and bc_date<@fin");
                DataTable factures = Documents(bd, "select fv_date as date, util_login as libelle, (select sum(efv_ht) from elem_fac_vente where efv_fac=fv_id) as ca "
                    + " from facture_vente left join utilisateur on util_id=fv_util where fv_date>=@deb and fv_date<@fin");

                Dictionary<string, StatCom1> lignes = new Dictionary<string, StatCom1>();
                // Returns the row for a document's day and trimmed login, creating it on first
                // use. DBNull.ToString() is empty, so documents with no user fall under an empty
                // label for that day.
                Func<DataRow, StatCom1> ligne = r =>
                {
                    DateTime d = Convert.ToDateTime(r["date"]).Date;
                    string lib = r["libelle"].ToString().Trim();
                    string clef = d.ToString("yyyyMMdd") + ";" + lib;
                    if (!lignes.ContainsKey(clef))
                        lignes.Add(clef, new StatCom1() { Date = d, Libelle = lib });
                    return lignes[clef];
                };
                // Turns the NULL amount of a line-less document into 0, so the document is still
                // counted with no amount.
                Func<DataRow, decimal> ca = r => r["ca"] == DBNull.Value ? 0 : Convert.ToDecimal(r["ca"]);
                // Example: two quotes by one login on the same day, worth 100 and line-less, give
                // QteDevis 2 and CADevis 100.
                foreach (DataRow r in devis.Rows) { StatCom1 s = ligne(r); s.QteDevis++; s.CADevis += ca(r); }
                foreach (DataRow r in bons.Rows) { StatCom1 s = ligne(r); s.QteBC++; s.CABC += ca(r); }
                foreach (DataRow r in factures.Rows) { StatCom1 s = ligne(r); s.Qtefac++; s.CAFac += ca(r); }

                ultraGrid1.DataSource = lignes.Values.OrderBy(s => s.Date).ThenBy(s => s.Libelle).ToList();
            }
            catch (Exception ex)
            {
                // Any failure is passed to the error handler with the current company name and
                // Program.maj, and the grid keeps its previous contents.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Afficher_button_Click(object sender, EventArgs e)
        {
            Afficher();
        }

        private void FormStats_Load(object sender, EventArgs e)
        {
            Afficher();
        }
    }
}

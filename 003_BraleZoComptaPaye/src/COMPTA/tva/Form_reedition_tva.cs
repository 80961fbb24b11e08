/*
 * Lists saved TVA declarations as one row per declaration date and lets the user open one of them
 * with a double-click. The detail flag switches the grid between two views. The summary comes from
 * a grouped query on DECL_TVA, and the detail shows the per-rate lines of a single date. A
 * double-click on a summary row opens its detail, and any double-click in the detail goes back to
 * the summary. Both views are read through the shared query helper, which binds name and value
 * pairs as command parameters.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.Printings;
using BraleZo.RecupErreur;
using BraleZo.ComptaPaye.DIVERS;
using BraleZo.Utilisateur;

namespace BraleZo.ComptaPaye.COMPTA.tva
{
    /// <summary>
    /// Réédition d'une déclaration de TVA enregistrée (DECL_TVA) : les dates de déclaration, puis
    /// par double-clic les bases et la TVA par taux de la déclaration choisie.
    /// </summary>
    public partial class Form_reedition_tva : Form
    {
        /// <summary>
        /// True while the grid shows the lines of one date; the double-click handler reads it to
        /// choose between opening a detail and going back.
        /// </summary>
        bool detail = false;

        public Form_reedition_tva()
        {
            InitializeComponent();
        }

        private void Form_reedition_tva_Load(object sender, EventArgs e)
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
                // Sums base and tax over all rates of a date, so each row stands for one
                // declaration, listed newest first.
                ultraGrid.DataSource = Lire("select dt_date, sum(dt_base_ht) as base_ht, sum(dt_tva) as tva from DECL_TVA group by dt_date order by dt_date desc");
                // Reset here so that any reload, including the return from a detail, leaves the
                // double-click handler in summary mode.
                detail = false;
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
            try
            {
                // In detail mode, or when no row is active, a double-click only reloads the
                // summary.
                if (detail || ultraGrid.ActiveRow == null) { Charger(); return; }
                // The date is taken from the summary row's dt_date cell and sent as a parameter
                // rather than written into the SQL text.
                DateTime date = Convert.ToDateTime(ultraGrid.ActiveRow.Cells["dt_date"].Value);
                // A date whose declaration holds two rates becomes two rows here, ordered by rate,
                // whose bases and tax add up to that date's summary row.
                ultraGrid.DataSource = Lire("select dt_date, dt_taux_tva, dt_base_ht, dt_tva from DECL_TVA where dt_date=@date order by dt_taux_tva", "@date", date);
                this.Text = "DECLARATION TVA DU " + date.ToShortDateString();
                detail = true;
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
            // A new ClassBD is built for each read from the current database type, catalog, server
            // and instance.
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            bd.Cmd.CommandText = requete;
            // Arguments are read two at a time as name, then value. With ("@date", date) the loop
            // runs once, and with no arguments it runs zero times. An odd trailing name is ignored
            // because i + 1 must stay inside the array.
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
                    // Exports whichever view the grid currently shows, summary or detail.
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

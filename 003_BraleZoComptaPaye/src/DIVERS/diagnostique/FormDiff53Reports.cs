/*
 * Lists the days in a chosen date range where the running balance of ec_poste 53000000 disagrees
 * with the 'Z' cash movements of the registers closed that day. The OK button calls Charger, which
 * empties the grid, runs three queries through one ClassBD instance and adds one row per newly
 * changed difference. Printing and Excel export work on whatever rows the grid holds at that
 * moment, from the toolbar buttons or from Ctrl+P and Ctrl+X. Each path catches its exceptions and
 * passes them to ClassErreur.Erreur.
 */
using BraleZo.BD;
using BraleZo.RecupErreur;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using System;
using System.Data;
using System.Windows.Forms;

namespace BraleZo.ComptaPaye.DIVERS.diagnostique
{
    public partial class FormDiff53Reports : Form
    {
        public FormDiff53Reports()
        {
            InitializeComponent();
        }

        //Charger le tableau

        void Charger()
        {

            try
            {
                // Rows are always deleted at index 0 because each Delete shifts the rest down, and
                // false skips the delete prompt.
                while (ultraGrid.Rows.Count > 0)
                    ultraGrid.Rows[0].Delete(false);

                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.Cmd.CommandText = "select * from mode_reglement";
                DataTable dt_modes = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt_modes);
                // If mode_reglement has no row with mr_id 2, the indexer throws and the load stops
                // in the catch below.
                int poste_banque = Convert.ToInt32(dt_modes.Select("mr_id=2")[0]["mr_poste"]);
                bd.AjouterParam("@deb", deb_ultraDateTimeEditor2.DateTime.Date);
                // One day is added to the end date so the range becomes half-open and covers the
                // whole last day, for example 01/03 to 31/03 gives ec_date_ecr >= 01/03 and <
                // 01/04.
                bd.AjouterParam("@fin", fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1));
                // The correlated subquery sums debits minus credits over every entry up to each
                // date, including those before @deb, so solde is a cumulative balance and not a
                // balance for the period.
                bd.Cmd.CommandText = "select ec_date_ecr ,(select sum(case when ec_deb_cred = 'D' then ec_montant else -ec_montant end)  from ecriture_comptable as ec1 where ec_exo_cpt is null and ec_poste = 53000000  and ec1.ec_date_ecr <= ec.ec_date_ecr) as solde  from ecriture_comptable as ec where ec_exo_cpt is null and ec_poste = 53000000    and ec_date_ecr>=@deb and ec_date_ecr<@fin  group by ec_date_ecr order by ec_date_ecr ";
                // When the bank poste differs from 53000000, that poste is added to both filters
                // and entries with ec_lt 'A' are left out.
                if (poste_banque != 53000000)
                {
                    bd.AjouterParam("@cheq", poste_banque);
                    bd.Cmd.CommandText = "select ec_date_ecr ,(select sum(case when ec_deb_cred = 'D' then ec_montant else -ec_montant end)  from ecriture_comptable as ec1 where ec_exo_cpt is null and (ec_poste = 53000000 or ec_poste=@cheq) and (ec1.ec_lt<>'A' or ec_lt is null) and ec1.ec_date_ecr <= ec.ec_date_ecr) as solde  from ecriture_comptable as ec where ec_exo_cpt is null and (ec_poste = 53000000  or ec_poste=@cheq)   and ec_date_ecr>=@deb and ec_date_ecr<@fin  group by ec_date_ecr order by ec_date_ecr ";
                }
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt = new DataTable();
                bd.DataAdapter.Fill(dt);

                
                // This query reuses the @deb and @fin parameters already on bd.Cmd, and a null sum
                // is turned into 0.
                bd.Cmd.CommandText = "select cais_fin,cais_id,  case when sum(mc_montant) is null then 0 else sum(mc_montant) end as montant from "
+" mvt_caisse join caisse on cais_id=mc_caisse  and mc_code='Z' and  cais_fin>=@deb and cais_fin<@fin "
 + " group by cais_fin,cais_id  order by cais_fin ";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt_caisses = new DataTable();
                bd.DataAdapter.Fill(dt_caisses);

                // diff keeps its value from one day to the next, so a day is shown only when its
                // gap differs from the last one shown. For example, 100 against 90 shows 10, then
                // 150 against 140 is skipped, and 150 against 150 is skipped while diff stays 10.
                decimal diff = 0;
                int n_caisse = 0;

                decimal solde = 0, total = 0;
                foreach (DataRow rw1 in dt.Rows)
                {
                    solde = Convert.ToDecimal(rw1["solde"]);
                    total = 0;
                    DateTime date1 = Convert.ToDateTime(rw1["ec_date_ecr"]);
                    // The Select filter matches registers closed on this calendar day. With no
                    // match, total stays 0 and n_caisse keeps the id from an earlier day.
                    foreach (DataRow rw in dt_caisses.Select("cais_fin>='" + date1.ToShortDateString() + "' and cais_fin<'" + date1.AddDays(1).ToShortDateString() + "'"))
                    {
                        n_caisse = Convert.ToInt32(rw["cais_id"]);
                        total = total + Convert.ToDecimal(rw["montant"]);
                    }
                    if (total != solde && total - solde != diff)
                    {

                        diff = total - solde;

                        // AddNew appends the row to ultraDataSource1, the grid's data source.
                        UltraGridRow row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["Date"].Value = Convert.ToDateTime(rw1["ec_date_ecr"]).ToShortDateString();
                        row1.Cells["num_caisse"].Value = n_caisse;
                        row1.Cells["Solde 53"].Value = solde;
                        row1.Cells["Report de caisse"].Value = total;
                        row1.Cells["Difference"].Value = diff;
                    }

                }



            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_var.Version);
            }

        }

        void Imprimer()
        {
            try
            {
                if (ultraGrid.Rows.Count > 0)
                {
                    // PrintDocument margins are in hundredths of an inch, so 40 gives 0.4 inch on
                    // each side.
                    int m = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = m;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = m;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = m;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = m;
                    ultraGridPrintDocument1.DocumentName = this.Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    // The leading line breaks push the date and the company lines below the
                    // centred title.
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";


                    printDialog1.Document = ultraGridPrintDocument1;
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                        ultraGridPrintDocument1.Print();
                }
            }
            catch (Exception ex)
            { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_var.Version); }
        }

        void Excel()
        {
            try
            {
                // Slashes are replaced because a file name cannot contain them.
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_var.Version); }

        }

        // Event KeyDown du feuille

        private void Form_diff_53_caisse_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The designer sets KeyPreview, so these shortcuts reach the form even while a
                // child control has focus.
                if (e.Control)
                {
                    if (e.KeyCode == Keys.P)
                        Imprimer();
                    else if (e.KeyCode == Keys.X)
                        Excel();

                }
            }

            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_var.Version);
            }

        }

        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void Excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        private void UltraButton1_Click(object sender, EventArgs e)
        {
            Charger();
        }
    }
}

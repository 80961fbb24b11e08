/*
 * Shows one client's account as a ledger. Contract and payment rows are read from the database,
 * totalled before, during and after a chosen period, and the period's rows are displayed with
 * their balances. A client is given to the constructor or picked through a dialog. Raz then resets
 * the screen, and pressing Enter in the end-date editor runs Charger, which fills the grid, the
 * labels and the three balance fields that Imprimer later reads. Printing and Excel export both
 * work from the grid as Charger last left it.
 */
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BraleZo.Autogest.CLIENTS
{
    public class FormCompteClient : Form
    {
        /// <summary>
        /// Built once with the form and reused, so every click on "Changer de client" shows this
        /// same dialog instance; its num_cli and nom_cli are read only after it returns OK.
        /// </summary>
        private GestionCommerciale.Form_fiche_client_credit grid_cli = new GestionCommerciale.Form_fiche_client_credit(true, false, 0); //je met le true false pour juste ouvrir la vue

        private int num_cli;

        /// <summary>
        /// Balances as debit minus credit: positive means debits exceed credits. Charger sets them
        /// and Imprimer prints them; they stay 0 until Charger has run.
        /// </summary>
        private decimal solde_avant_debit = 0;
        private decimal solde_periode_debit = 0;
        private decimal solde_total_debit = 0;


        /// <summary>
        /// Takes the client from the caller instead of showing the selection dialog; the Load event
        /// then calls Raz.
        /// </summary>
        public FormCompteClient(string nom_cli, int num_cli)
        {
            this.InitializeComponent();
            this.ultraGroupBox1.Text = nom_cli;
            this.num_cli = num_cli;
        }

        /// <summary>
        /// Shows the client dialog during construction, before the form is displayed; on OK, Raz
        /// runs here and again from the Load event.
        /// </summary>
        public FormCompteClient()
        {
            this.InitializeComponent();
            this.SelectionnerClient();

        }
        /// <summary>
        /// Puts the screen back to its idle state: the grid is hidden and the labels are empty
        /// until Charger runs. The period defaults to January 1 of the current year through today.
        /// </summary>
        private void Raz()
        {
            try
            {

                this.ultraGrid2.Visible = false;


                this.tot_prec_ultraLabel.Text = "";
                this.tot_prec_deb_ultraLabel.Text = "";
                this.tot_prec_sold_ultraLabel.Text = "";
                this.tot_cour_sold_ultraLabel.Text = "";
                this.tot_cour_cred_ultraLabel.Text = "";
                this.tot_cour_deb_ultraLabel.Text = "";
                this.tot_cour_sold_ultraLabel.Text = "";
                this.per_cred_ultraLabel.Text = "";
                this.per_deb_ultraLabel.Text = "";
                this.per_solde_ultraLabel.Text = "";
                this.tot_cour_ultraLabel.Text = "";
                this.tot_prec_cred_ultraLabel.Text = "";

                // Day and month are both 01, so day-first and month-first date formats read the
                // same date.
                this.deb_ultraDateTimeEditor1.DateTime = Convert.ToDateTime("01/01/" + DateTime.Today.Year.ToString());
                this.fin_ultraDateTimeEditor1.DateTime = DateTime.Today;

                // Starts the Enter key sequence: Enter here moves to the end date, and Enter there
                // loads the data.
                this.ActiveControl = this.deb_ultraDateTimeEditor1;



            }

            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_var.Nversion_programme);
            }

        }
        private void SelectionnerClient()
        {
            try
            {
                if (this.grid_cli.ShowDialog() == DialogResult.OK)
                {

                    this.num_cli = grid_cli.num_cli;

                    this.ultraGroupBox1.Text = grid_cli.nom_cli;
                    // Clears the previous client's totals and hides the grid, so nothing from the
                    // old client stays on screen until Charger is run again.
                    this.Raz();


                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_var.Nversion_programme);
            }
        }
        /// <summary>
        /// Runs one query for all of the client's movements, then makes a single pass that feeds
        /// three sets of sums: rows before the start date, rows inside the period, and all rows.
        /// Example: debit 100 on 10 Jan, credit 40 on 5 Feb, debit 30 on 1 Mar, period 1–28 Feb:
        /// before is 100.00 Db, period is 40.00 Cr, total is 130 − 40 = 90.00 Db.
        /// </summary>
        private void Charger()
        {

            try
            {
                // Reset first, so that if the query throws, Imprimer sees zeros and not the
                // previous client's balances.
                solde_avant_debit = 0;
                solde_periode_debit = 0;
                solde_total_debit = 0;

                BraleZo.BD.ClassBD b = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                // Contracts become debits (rental amounts plus the TTC of their options, 0 when
                // they have none) and payments become credits, so each row fills only one of the
                // two columns. If any added rl_mt_ amount is NULL, the whole debit is NULL and the
                // loop below counts nothing for that contract. UNION ALL keeps every row, even
                // rows that are identical in every column.
                b.Cmd.CommandText = "select  rl_date_contrat as ec_date_ecr ,'VE' as ec_journal,'CONTRAT DE LOCATION' as ec_libelle ,rl_contrat as ec_ref " +
                    "" +
                    " ,((rl_mt_livraison+rl_mt_loc+rl_mt_ass2+rl_mt_franchise+rl_mt_lav+rl_mt_carb+rl_mt_retard+rl_mt_dommages)   + " +
                    "(select case when  sum(rod_ttc) is null then 0 else  sum(rod_ttc) end from reservation_option_divers where rod_reservation=rl_num_reserv )  ) as debit" +
                    ",null as credit " +

                     "" +
        " from reservation_loc where rl_client=@client and rl_contrat is not null " +
        " " +
        "union all" +
        " " +
        "select regl_date as ec_date_ecr, 'CA' as ec_journal,mr_libelle as ec_libelle ,regl_fac as ec_ref , null as debit,regl_montant as credit " +
        "from reglement join mode_reglement on mr_id=regl_mode" +
        " where " +
        "regl_cli=@client" +
        " " +
        " " +
        " order by ec_date_ecr asc ";

                // Both halves of the UNION use this same parameter, so contracts and payments come
                // from the same client.
                b.AjouterParam("@client", num_cli);

                DataTable dt = new DataTable();

                b.DataAdapter.SelectCommand = b.Cmd;


                b.DataAdapter.Fill(dt);

                decimal tot_prec_deb = 0;
                decimal tot_prec_cred = 0;

                decimal tot_cour_deb = 0;
                decimal tot_cour_cred = 0;


                decimal per_deb = 0;
                decimal per_cred = 0;



                // Starts at today and only moves forward, so the "total" label shows the later of
                // today and the latest movement date.
                DateTime dern = DateTime.Today;

                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {

                        if (Convert.ToDateTime(dr["ec_date_ecr"]) < this.deb_ultraDateTimeEditor1.DateTime.Date)
                        {

                            // A NULL cell converts to an empty string, so this test skips the
                            // empty side of each row; the same test guards every sum below.
                            if (dr["debit"].ToString().Trim().Length > 0)
                            {
                                tot_prec_deb = tot_prec_deb + Convert.ToDecimal(dr["debit"]);
                            }
                            if (dr["credit"].ToString().Trim().Length > 0)
                            {
                                tot_prec_cred = tot_prec_cred + Convert.ToDecimal(dr["credit"]);
                            }

                        }



                        //dernier date de la requéte
                        if (Convert.ToDateTime(dr["ec_date_ecr"]) > dern)
                        {
                            dern = Convert.ToDateTime(dr["ec_date_ecr"]);
                        }

                        if (dr["debit"].ToString().Trim().Length > 0)
                        {
                            tot_cour_deb = tot_cour_deb + Convert.ToDecimal(dr["debit"]);
                        }
                        if (dr["credit"].ToString().Trim().Length > 0)
                        {
                            tot_cour_cred = tot_cour_cred + Convert.ToDecimal(dr["credit"]);
                        }


                        //si l'exploitation se trouve dans la periode choisie on cumule également pour la période
                        if (Convert.ToDateTime(dr["ec_date_ecr"]).Date >= this.deb_ultraDateTimeEditor1.DateTime.Date && Convert.ToDateTime(dr["ec_date_ecr"]).Date <= this.fin_ultraDateTimeEditor1.DateTime.Date)
                        {

                            if (dr["debit"].ToString().Trim().Length > 0)
                            {
                                per_deb = per_deb + Convert.ToDecimal(dr["debit"]);
                            }
                            if (dr["credit"].ToString().Trim().Length > 0)
                            {
                                per_cred = per_cred + Convert.ToDecimal(dr["credit"]);
                            }
                        }



                    }

                    //filtrage a postériori très étonnant
                    DateTime jusqua_date = this.fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1);
                    // The end date plus one day is used as an exclusive bound, so rows with a time
                    // of day on the end date still pass. The loop above uses the inclusive .Date
                    // comparison for the same range.
                    DataRow[] lignes = dt.Select("ec_date_ecr>='" + this.deb_ultraDateTimeEditor1.DateTime.Date + "' and ec_date_ecr<'" + jusqua_date.ToShortDateString() + "'");
                    // CopyToDataTable throws on an empty array, so when no row falls in the period
                    // the grid gets an empty clone that keeps the column schema.
                    this.ultraGrid2.DataSource = lignes.Length > 0 ? lignes.CopyToDataTable() : dt.Clone();
                }
                else
                {
                    this.ultraGrid2.DataSource = dt.Clone();
                }

                // The day before the period starts, matching the strict "<" test that built
                // tot_prec.
                DateTime jusqua = this.deb_ultraDateTimeEditor1.DateTime.Date.AddDays(-1);

                this.tot_prec_ultraLabel.Text = "Totaux au " + jusqua.ToShortDateString();
                this.tot_prec_cred_ultraLabel.Text = tot_prec_cred.ToString("0.00");
                this.tot_prec_deb_ultraLabel.Text = tot_prec_deb.ToString("0.00");

                this.solde_avant_debit = tot_prec_deb - tot_prec_cred;

                // When debits equal credits, the else branch runs and the label reads "0.00 Cr".
                if (tot_prec_deb > tot_prec_cred)
                {
                    this.tot_prec_sold_ultraLabel.Text = (tot_prec_deb - tot_prec_cred).ToString("0.00") + " Db";

                }
                else
                {
                    this.tot_prec_sold_ultraLabel.Text = (tot_prec_cred - tot_prec_deb).ToString("0.00") + " Cr";
                }

                this.solde_total_debit = tot_cour_deb - tot_cour_cred;


                this.tot_cour_sold_ultraLabel.Text = "Totaux aux " + dern.ToShortDateString();
                this.tot_cour_cred_ultraLabel.Text = tot_cour_cred.ToString("0.00");
                this.tot_cour_deb_ultraLabel.Text = tot_cour_deb.ToString("0.00");

                if (tot_cour_deb > tot_cour_cred)
                {
                    this.tot_cour_sold_ultraLabel.Text = (tot_cour_deb - tot_cour_cred).ToString("0.00") + " Db";

                }
                else
                {
                    this.tot_cour_sold_ultraLabel.Text = (tot_cour_cred - tot_cour_deb).ToString("0.00") + " Cr";
                }

                this.per_cred_ultraLabel.Text = per_cred.ToString("0.00");
                this.per_deb_ultraLabel.Text = per_deb.ToString("0.00");

                this.solde_periode_debit = per_deb - per_cred;

                if (per_deb > per_cred)
                {
                    this.per_solde_ultraLabel.Text = (per_deb - per_cred).ToString("0.00") + " Db";

                }
                else
                {
                    this.per_solde_ultraLabel.Text = (per_cred - per_deb).ToString("0.00") + " Cr";
                }

                this.ultraGrid2.Visible = true;

            }

            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_var.Nversion_programme);
            }
        }

        /// <summary>
        /// Exports the grid as displayed, so only the period's rows go to the file. The client name
        /// and period go into the suggested file name.
        /// </summary>
        private void Excel()
        {
            try
            {



                string nom = "COMPTE CLIENT " + this.ultraGroupBox1.Text + " période du " + this.deb_ultraDateTimeEditor1.DateTime.ToShortDateString() + " au " + this.fin_ultraDateTimeEditor1.DateTime.ToShortDateString();
                // Short dates can contain "/", which is not allowed in a file name.
                nom = nom.Replace("/", "_");
                this.saveFileDialog1.FileName = nom + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(this.ultraGrid2, this.saveFileDialog1.FileName);
                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " v." + Class_var.Nversion_programme);
            }
        }
        /// <summary>
        /// Prints the grid with a header that holds the client name, the period and the three
        /// balances from the last Charger run.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                printDialog1.Document = this.ultraGridPrintDocument1;
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    // The row and layout background colours are saved and set to white for paper,
                    // then restored once Print returns.
                    Color temp = this.ultraGrid2.DisplayLayout.Override.RowAppearance.BackColor;
                    Color temp1 = this.ultraGrid2.DisplayLayout.Override.RowAppearance.BackColor2;

                    Color temp2 = this.ultraGrid2.DisplayLayout.Appearance.BackColor;
                    Color temp3 = this.ultraGrid2.DisplayLayout.Appearance.BackColor2;





                    this.ultraGrid2.DisplayLayout.Appearance.BackColor = Color.White;
                    this.ultraGrid2.DisplayLayout.Appearance.BackColor2 = Color.White;

                    this.ultraGrid2.DisplayLayout.Override.RowAppearance.BackColor = Color.White;
                    this.ultraGrid2.DisplayLayout.Override.RowAppearance.BackColor2 = Color.White;


                    // The balances are debit-minus-credit values and are always suffixed " Db", so
                    // a credit balance prints as a negative number followed by Db.
                    string secondligne = "Période du " + this.deb_ultraDateTimeEditor1.DateTime.ToShortDateString() + " au " + this.fin_ultraDateTimeEditor1.DateTime.ToShortDateString() + "\nSolde au " + this.deb_ultraDateTimeEditor1.DateTime.AddDays(-1).ToShortDateString() + " : " + this.solde_avant_debit.ToString("0.00") + " Db" +
                   "\nSolde période : " + this.solde_periode_debit.ToString("0.00") + " Db" +
                  "\nSolde total : " + this.solde_total_debit.ToString("0.00") + " Db";

                    this.ultraGridPrintDocument1.Header.TextCenter = "COMPTE CLIENT " + ultraGroupBox1.Text;
                    this.ultraGridPrintDocument1.Header.TextRight = " édité le " + DateTime.Today.ToShortDateString();
                    this.ultraGridPrintDocument1.Header.TextLeft = secondligne;

                    this.ultraGridPrintDocument1.Print();

                    this.ultraGrid2.DisplayLayout.Override.RowAppearance.BackColor = temp;
                    this.ultraGrid2.DisplayLayout.Override.RowAppearance.BackColor2 = temp1;

                    this.ultraGrid2.DisplayLayout.Appearance.BackColor = temp2;
                    this.ultraGrid2.DisplayLayout.Appearance.BackColor2 = temp3;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant);
            }
        }



       
       

        private void ImprimerctrlPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Imprimer();
        }

        private void ExporterVersExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Excel();
        }


        /// <summary>
        /// The form gets these keys before its child controls because InitializeComponent sets
        /// KeyPreview to true.
        /// </summary>
        private void FormCompteClient_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if (e.KeyCode == Keys.X) //excel
                {
                    this.Excel();
                }
                else if (e.KeyCode == Keys.P) //impression
                {
                    this.Imprimer();
                }
            }
        }

        private void toolStrip2_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }

        /// <summary>
        /// Enter here is the only trigger for Charger in this form, so the totals refresh only when
        /// the user confirms the end date.
        /// </summary>
        private void fin_ultraDateTimeEditor1_KeyDown(object sender, KeyEventArgs e)

        {
            if (e.KeyCode == Keys.Return)
            {
                this.Charger();
            }
        }

        private void FormCompteClient_Load(object sender, EventArgs e)
        {
            this.Raz();
        }

        /// <summary>
        /// Selects the whole date so that typed input replaces it instead of being inserted into
        /// it.
        /// </summary>
        private void Deb_ultraDateTimeEditor1_Enter(object sender, EventArgs e)
        {
            this.deb_ultraDateTimeEditor1.SelectAll();
        }

        private void Fin_ultraDateTimeEditor1_Enter(object sender, EventArgs e)
        {
            this.fin_ultraDateTimeEditor1.SelectAll();
        }

        /// <summary>
        /// Moves to the end date instead of loading, so the usual entry order is start, Enter, end,
        /// Enter.
        /// </summary>
        private void Deb_ultraDateTimeEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.fin_ultraDateTimeEditor1.Focus();
            }

        }

        private void cli_toolStripButton1_Click(object sender, EventArgs e)
        {
            this.SelectionnerClient();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The grid band declares 22 columns matched by name to the DataTable
        /// bound in Charger. Only the six the query returns (ec_date_ecr, ec_journal, ec_libelle,
        /// ec_ref, debit, credit) are visible, and debit and credit use the "0.00" format. The date
        /// editors' design-time values are replaced by Raz on load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("visu_compte", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_poste");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_date_ecr", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_journal");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_code_ana");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_ref");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("debit");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("credit");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_lettrage");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_date_let");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_date_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("let");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pc_intitule");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_lt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_ag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_date_valid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_date_piece");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_num_ecr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_export");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_origine");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_id");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCompteClient));
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.ultraGrid2 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.tot_panel2 = new System.Windows.Forms.Panel();
            this.tot_cour_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.tot_cour_sold_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.tot_cour_cred_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.tot_cour_deb_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.tot_prec_sold_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.tot_prec_cred_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.tot_prec_deb_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.tot_prec_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.totaux_panel2 = new System.Windows.Forms.Panel();
            this.per_solde_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.per_cred_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.per_deb_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.periode_panel = new System.Windows.Forms.Panel();
            this.fin_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.deb_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cli_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid2)).BeginInit();
            this.toolStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.tot_panel2.SuspendLayout();
            this.totaux_panel2.SuspendLayout();
            this.periode_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(100, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            this.ultraGridPrintDocument1.Grid = this.ultraGrid2;
            // 
            // ultraGrid2
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.BorderColor = System.Drawing.Color.Transparent;
            this.ultraGrid2.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn2.Format = "dd/MM/yyyy";
            ultraGridColumn2.Header.Caption = "Date";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 148;
            ultraGridColumn3.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance2.TextHAlignAsString = "Center";
            ultraGridColumn3.CellAppearance = appearance2;
            ultraGridColumn3.Header.Caption = "JO";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 51;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance3.TextHAlignAsString = "Center";
            ultraGridColumn4.CellAppearance = appearance3;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn5.Header.Caption = "Libellé";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 333;
            ultraGridColumn6.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance4.TextHAlignAsString = "Right";
            ultraGridColumn6.CellAppearance = appearance4;
            ultraGridColumn6.Header.Caption = "Référence";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Width = 159;
            ultraGridColumn7.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn7.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance5.TextHAlignAsString = "Right";
            ultraGridColumn7.CellAppearance = appearance5;
            ultraGridColumn7.Format = "0.00";
            ultraGridColumn7.Header.Caption = "Débit";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Width = 135;
            ultraGridColumn8.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn8.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance6.TextHAlignAsString = "Right";
            ultraGridColumn8.CellAppearance = appearance6;
            ultraGridColumn8.Format = "0.00";
            ultraGridColumn8.Header.Caption = "Crédit";
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Width = 135;
            ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn9.Width = 182;
            ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn11.Header.VisiblePosition = 11;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn12.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance7.TextHAlignAsString = "Center";
            ultraGridColumn12.CellAppearance = appearance7;
            ultraGridColumn12.Header.Caption = "Let";
            ultraGridColumn12.Header.VisiblePosition = 12;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn12.Width = 50;
            ultraGridColumn13.Header.VisiblePosition = 13;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 14;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn15.Header.VisiblePosition = 10;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 15;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.Header.VisiblePosition = 16;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.Header.VisiblePosition = 17;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.Header.VisiblePosition = 18;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.Header.VisiblePosition = 19;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.Header.VisiblePosition = 20;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.Header.VisiblePosition = 21;
            ultraGridColumn22.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22});
            this.ultraGrid2.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid2.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraGrid2.DisplayLayout.InterBandSpacing = 10;
            appearance8.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid2.DisplayLayout.Override.CardAreaAppearance = appearance8;
            this.ultraGrid2.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance9.ForeColor = System.Drawing.Color.White;
            appearance9.TextHAlignAsString = "Left";
            appearance9.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid2.DisplayLayout.Override.HeaderAppearance = appearance9;
            this.ultraGrid2.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            appearance10.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid2.DisplayLayout.Override.RowAppearance = appearance10;
            appearance11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance11.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid2.DisplayLayout.Override.RowSelectorAppearance = appearance11;
            this.ultraGrid2.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid2.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid2.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance12.BackColor = System.Drawing.Color.Orange;
            appearance12.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            appearance12.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid2.DisplayLayout.Override.SelectedRowAppearance = appearance12;
            this.ultraGrid2.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid2.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid2.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.ultraGrid2.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid2.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid2.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid2.Location = new System.Drawing.Point(0, 171);
            this.ultraGrid2.Name = "ultraGrid2";
            this.ultraGrid2.Size = new System.Drawing.Size(1008, 284);
            this.ultraGrid2.TabIndex = 3;
            this.ultraGrid2.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChangeOrLostFocus;
            // 
            // toolStrip2
            // 
            this.toolStrip2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.excel_toolStripButton1,
            this.toolStripSeparator1,
            this.cli_toolStripButton1});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(1008, 26);
            this.toolStrip2.TabIndex = 1;
            this.toolStrip2.Text = "Option :";
            this.toolStrip2.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip2_ItemClicked);
            // 
            // impr_toolStripButton1
            // 
            this.impr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("impr_toolStripButton1.Image")));
            this.impr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Size = new System.Drawing.Size(156, 23);
            this.impr_toolStripButton1.Text = "Imprimer (ctrl+P)";
            this.impr_toolStripButton1.Click += new System.EventHandler(this.ImprimerctrlPToolStripMenuItem_Click);
            // 
            // excel_toolStripButton1
            // 
            this.excel_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("excel_toolStripButton1.Image")));
            this.excel_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.excel_toolStripButton1.Name = "excel_toolStripButton1";
            this.excel_toolStripButton1.Size = new System.Drawing.Size(224, 23);
            this.excel_toolStripButton1.Text = "Exporter vers Excel (ctrl+X)";
            this.excel_toolStripButton1.Click += new System.EventHandler(this.ExporterVersExcelToolStripMenuItem_Click);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderDoubleSolid;
            appearance13.BackColor = System.Drawing.Color.White;
            appearance13.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance13.BorderColor = System.Drawing.Color.White;
            appearance13.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance13;
            this.ultraGroupBox1.Controls.Add(this.tot_panel2);
            this.ultraGroupBox1.Controls.Add(this.totaux_panel2);
            this.ultraGroupBox1.Controls.Add(this.periode_panel);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance14.BackColor = System.Drawing.Color.White;
            appearance14.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20;
            appearance14.BorderColor = System.Drawing.Color.White;
            appearance14.BorderColor2 = System.Drawing.Color.White;
            appearance14.FontData.BoldAsString = "True";
            this.ultraGroupBox1.HeaderAppearance = appearance14;
            this.ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 26);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(1008, 145);
            this.ultraGroupBox1.TabIndex = 2;
            this.ultraGroupBox1.Text = " ";
            this.ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // tot_panel2
            // 
            this.tot_panel2.BackColor = System.Drawing.Color.Transparent;
            this.tot_panel2.Controls.Add(this.tot_cour_ultraLabel);
            this.tot_panel2.Controls.Add(this.tot_cour_sold_ultraLabel);
            this.tot_panel2.Controls.Add(this.tot_cour_cred_ultraLabel);
            this.tot_panel2.Controls.Add(this.tot_cour_deb_ultraLabel);
            this.tot_panel2.Controls.Add(this.tot_prec_sold_ultraLabel);
            this.tot_panel2.Controls.Add(this.tot_prec_cred_ultraLabel);
            this.tot_panel2.Controls.Add(this.tot_prec_deb_ultraLabel);
            this.tot_panel2.Controls.Add(this.tot_prec_ultraLabel);
            this.tot_panel2.Location = new System.Drawing.Point(9, 74);
            this.tot_panel2.Name = "tot_panel2";
            this.tot_panel2.Size = new System.Drawing.Size(828, 63);
            this.tot_panel2.TabIndex = 6;
            // 
            // tot_cour_ultraLabel
            // 
            appearance15.BackColor = System.Drawing.Color.Transparent;
            this.tot_cour_ultraLabel.Appearance = appearance15;
            this.tot_cour_ultraLabel.Location = new System.Drawing.Point(3, 37);
            this.tot_cour_ultraLabel.Name = "tot_cour_ultraLabel";
            this.tot_cour_ultraLabel.Size = new System.Drawing.Size(233, 23);
            this.tot_cour_ultraLabel.TabIndex = 14;
            this.tot_cour_ultraLabel.Text = "Totaux au : ";
            // 
            // tot_cour_sold_ultraLabel
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            appearance16.TextHAlignAsString = "Right";
            this.tot_cour_sold_ultraLabel.Appearance = appearance16;
            this.tot_cour_sold_ultraLabel.Location = new System.Drawing.Point(351, 37);
            this.tot_cour_sold_ultraLabel.Name = "tot_cour_sold_ultraLabel";
            this.tot_cour_sold_ultraLabel.Size = new System.Drawing.Size(149, 23);
            this.tot_cour_sold_ultraLabel.TabIndex = 11;
            this.tot_cour_sold_ultraLabel.Text = "0,00";
            // 
            // tot_cour_cred_ultraLabel
            // 
            appearance17.BackColor = System.Drawing.Color.Transparent;
            appearance17.TextHAlignAsString = "Right";
            this.tot_cour_cred_ultraLabel.Appearance = appearance17;
            this.tot_cour_cred_ultraLabel.Location = new System.Drawing.Point(692, 37);
            this.tot_cour_cred_ultraLabel.Name = "tot_cour_cred_ultraLabel";
            this.tot_cour_cred_ultraLabel.Size = new System.Drawing.Size(118, 23);
            this.tot_cour_cred_ultraLabel.TabIndex = 13;
            this.tot_cour_cred_ultraLabel.Text = "0,00";
            // 
            // tot_cour_deb_ultraLabel
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            appearance18.TextHAlignAsString = "Right";
            this.tot_cour_deb_ultraLabel.Appearance = appearance18;
            this.tot_cour_deb_ultraLabel.Location = new System.Drawing.Point(546, 37);
            this.tot_cour_deb_ultraLabel.Name = "tot_cour_deb_ultraLabel";
            this.tot_cour_deb_ultraLabel.Size = new System.Drawing.Size(140, 23);
            this.tot_cour_deb_ultraLabel.TabIndex = 12;
            this.tot_cour_deb_ultraLabel.Text = "0,00";
            // 
            // tot_prec_sold_ultraLabel
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            appearance19.TextHAlignAsString = "Right";
            this.tot_prec_sold_ultraLabel.Appearance = appearance19;
            this.tot_prec_sold_ultraLabel.Location = new System.Drawing.Point(351, 8);
            this.tot_prec_sold_ultraLabel.Name = "tot_prec_sold_ultraLabel";
            this.tot_prec_sold_ultraLabel.Size = new System.Drawing.Size(149, 23);
            this.tot_prec_sold_ultraLabel.TabIndex = 8;
            this.tot_prec_sold_ultraLabel.Text = "0,00";
            // 
            // tot_prec_cred_ultraLabel
            // 
            appearance20.BackColor = System.Drawing.Color.Transparent;
            appearance20.TextHAlignAsString = "Right";
            this.tot_prec_cred_ultraLabel.Appearance = appearance20;
            this.tot_prec_cred_ultraLabel.Location = new System.Drawing.Point(692, 8);
            this.tot_prec_cred_ultraLabel.Name = "tot_prec_cred_ultraLabel";
            this.tot_prec_cred_ultraLabel.Size = new System.Drawing.Size(118, 23);
            this.tot_prec_cred_ultraLabel.TabIndex = 10;
            this.tot_prec_cred_ultraLabel.Text = "0,00";
            // 
            // tot_prec_deb_ultraLabel
            // 
            appearance21.BackColor = System.Drawing.Color.Transparent;
            appearance21.TextHAlignAsString = "Right";
            this.tot_prec_deb_ultraLabel.Appearance = appearance21;
            this.tot_prec_deb_ultraLabel.Location = new System.Drawing.Point(546, 8);
            this.tot_prec_deb_ultraLabel.Name = "tot_prec_deb_ultraLabel";
            this.tot_prec_deb_ultraLabel.Size = new System.Drawing.Size(140, 23);
            this.tot_prec_deb_ultraLabel.TabIndex = 9;
            this.tot_prec_deb_ultraLabel.Text = "0,00";
            // 
            // tot_prec_ultraLabel
            // 
            appearance22.BackColor = System.Drawing.Color.Transparent;
            this.tot_prec_ultraLabel.Appearance = appearance22;
            this.tot_prec_ultraLabel.Location = new System.Drawing.Point(3, 8);
            this.tot_prec_ultraLabel.Name = "tot_prec_ultraLabel";
            this.tot_prec_ultraLabel.Size = new System.Drawing.Size(233, 23);
            this.tot_prec_ultraLabel.TabIndex = 6;
            this.tot_prec_ultraLabel.Text = "Totaux au : ";
            // 
            // totaux_panel2
            // 
            this.totaux_panel2.BackColor = System.Drawing.Color.Transparent;
            this.totaux_panel2.Controls.Add(this.per_solde_ultraLabel);
            this.totaux_panel2.Controls.Add(this.per_cred_ultraLabel);
            this.totaux_panel2.Controls.Add(this.per_deb_ultraLabel);
            this.totaux_panel2.Location = new System.Drawing.Point(357, 37);
            this.totaux_panel2.Name = "totaux_panel2";
            this.totaux_panel2.Size = new System.Drawing.Size(483, 31);
            this.totaux_panel2.TabIndex = 4;
            // 
            // per_solde_ultraLabel
            // 
            appearance23.BackColor = System.Drawing.Color.Transparent;
            appearance23.TextHAlignAsString = "Right";
            this.per_solde_ultraLabel.Appearance = appearance23;
            this.per_solde_ultraLabel.Location = new System.Drawing.Point(3, 5);
            this.per_solde_ultraLabel.Name = "per_solde_ultraLabel";
            this.per_solde_ultraLabel.Size = new System.Drawing.Size(149, 23);
            this.per_solde_ultraLabel.TabIndex = 1;
            this.per_solde_ultraLabel.Text = "0,00";
            // 
            // per_cred_ultraLabel
            // 
            appearance24.BackColor = System.Drawing.Color.Transparent;
            appearance24.TextHAlignAsString = "Right";
            this.per_cred_ultraLabel.Appearance = appearance24;
            this.per_cred_ultraLabel.Location = new System.Drawing.Point(344, 3);
            this.per_cred_ultraLabel.Name = "per_cred_ultraLabel";
            this.per_cred_ultraLabel.Size = new System.Drawing.Size(118, 23);
            this.per_cred_ultraLabel.TabIndex = 3;
            this.per_cred_ultraLabel.Text = "0,00";
            // 
            // per_deb_ultraLabel
            // 
            appearance25.BackColor = System.Drawing.Color.Transparent;
            appearance25.TextHAlignAsString = "Right";
            this.per_deb_ultraLabel.Appearance = appearance25;
            this.per_deb_ultraLabel.Location = new System.Drawing.Point(198, 5);
            this.per_deb_ultraLabel.Name = "per_deb_ultraLabel";
            this.per_deb_ultraLabel.Size = new System.Drawing.Size(140, 23);
            this.per_deb_ultraLabel.TabIndex = 2;
            this.per_deb_ultraLabel.Text = "0,00";
            // 
            // periode_panel
            // 
            this.periode_panel.BackColor = System.Drawing.Color.Transparent;
            this.periode_panel.Controls.Add(this.fin_ultraDateTimeEditor1);
            this.periode_panel.Controls.Add(this.deb_ultraDateTimeEditor1);
            this.periode_panel.Controls.Add(this.ultraLabel2);
            this.periode_panel.Controls.Add(this.ultraLabel1);
            this.periode_panel.Location = new System.Drawing.Point(9, 37);
            this.periode_panel.Name = "periode_panel";
            this.periode_panel.Size = new System.Drawing.Size(345, 30);
            this.periode_panel.TabIndex = 0;
            // 
            // fin_ultraDateTimeEditor1
            // 
            this.fin_ultraDateTimeEditor1.DateTime = new System.DateTime(2010, 3, 31, 0, 0, 0, 0);
            this.fin_ultraDateTimeEditor1.Location = new System.Drawing.Point(211, 0);
            this.fin_ultraDateTimeEditor1.Name = "fin_ultraDateTimeEditor1";
            this.fin_ultraDateTimeEditor1.Size = new System.Drawing.Size(133, 31);
            this.fin_ultraDateTimeEditor1.TabIndex = 4;
            this.fin_ultraDateTimeEditor1.Value = new System.DateTime(2010, 3, 31, 0, 0, 0, 0);
            this.fin_ultraDateTimeEditor1.Enter += new System.EventHandler(this.Fin_ultraDateTimeEditor1_Enter);
            this.fin_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fin_ultraDateTimeEditor1_KeyDown);
            // 
            // deb_ultraDateTimeEditor1
            // 
            this.deb_ultraDateTimeEditor1.DateTime = new System.DateTime(2010, 3, 31, 0, 0, 0, 0);
            this.deb_ultraDateTimeEditor1.Location = new System.Drawing.Point(47, 0);
            this.deb_ultraDateTimeEditor1.Name = "deb_ultraDateTimeEditor1";
            this.deb_ultraDateTimeEditor1.Size = new System.Drawing.Size(133, 31);
            this.deb_ultraDateTimeEditor1.TabIndex = 3;
            this.deb_ultraDateTimeEditor1.Value = new System.DateTime(2010, 3, 31, 0, 0, 0, 0);
            this.deb_ultraDateTimeEditor1.Enter += new System.EventHandler(this.Deb_ultraDateTimeEditor1_Enter);
            this.deb_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Deb_ultraDateTimeEditor1_KeyDown);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(183, 5);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(36, 23);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "au";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(3, 5);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(47, 23);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Du :";
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 26);
            // 
            // cli_toolStripButton1
            // 
            this.cli_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cli_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("cli_toolStripButton1.Image")));
            this.cli_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cli_toolStripButton1.Name = "cli_toolStripButton1";
            this.cli_toolStripButton1.Size = new System.Drawing.Size(136, 23);
            this.cli_toolStripButton1.Text = "Changer de client";
            this.cli_toolStripButton1.Click += new System.EventHandler(this.cli_toolStripButton1_Click);
            // 
            // FormCompteClient
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1008, 455);
            this.Controls.Add(this.ultraGrid2);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.toolStrip2);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "FormCompteClient";
            this.Text = "Compte client";
            this.Load += new System.EventHandler(this.FormCompteClient_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormCompteClient_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid2)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.tot_panel2.ResumeLayout(false);
            this.totaux_panel2.ResumeLayout(false);
            this.periode_panel.ResumeLayout(false);
            this.periode_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.ToolStripButton excel_toolStripButton1;
        /// <summary>
        /// Its caption holds the client name, which Excel and Imprimer reuse in the file name and
        /// the print header.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.Panel tot_panel2;
        private Infragistics.Win.Misc.UltraLabel tot_cour_ultraLabel;
        private Infragistics.Win.Misc.UltraLabel tot_cour_sold_ultraLabel;
        private Infragistics.Win.Misc.UltraLabel tot_cour_cred_ultraLabel;
        private Infragistics.Win.Misc.UltraLabel tot_cour_deb_ultraLabel;
        private Infragistics.Win.Misc.UltraLabel tot_prec_sold_ultraLabel;
        private Infragistics.Win.Misc.UltraLabel tot_prec_cred_ultraLabel;
        private Infragistics.Win.Misc.UltraLabel tot_prec_deb_ultraLabel;
        private Infragistics.Win.Misc.UltraLabel tot_prec_ultraLabel;
        private System.Windows.Forms.Panel totaux_panel2;
        private Infragistics.Win.Misc.UltraLabel per_solde_ultraLabel;
        private Infragistics.Win.Misc.UltraLabel per_cred_ultraLabel;
        private Infragistics.Win.Misc.UltraLabel per_deb_ultraLabel;
        private System.Windows.Forms.Panel periode_panel;
        /// <summary>
        /// Together with deb_ultraDateTimeEditor1 this sets the period; Charger compares only the
        /// date parts of both values.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor fin_ultraDateTimeEditor1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor deb_ultraDateTimeEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        /// <summary>
        /// Shows only the rows of the chosen period, while the totals labels also cover rows
        /// outside it.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid2;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton cli_toolStripButton1;
    }
}

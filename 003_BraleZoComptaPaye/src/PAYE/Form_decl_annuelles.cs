/*
 * Builds three yearly payroll reports as fixed-size pages stacked down a scrolling form: a CRR
 * nominative salary statement, a D.D.A.S.1 statement and a payroll journal. Each page sits 1280
 * pixels below the previous one, and the whole form is later passed to PrintForm. The constructor
 * defaults the year to last year and fills the shared company header. The OK button sets _date and
 * calls Charger_infos_crr. That method queries the yearly sums per employee, then calls CreerPages
 * to size the page arrays and add extra page panels. Only after that does it spread the rows over
 * the page grids and write the totals.
 */
using BraleZo.Printings;
using BraleZo.RecupErreur;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_decl_annuelles : Form
    {
        /// <summary>
        /// Rows per page for each report. CreerPages uses them to count pages and the load loop
        /// uses them to pick a page, so both must see the same values.
        /// </summary>
        private int nbMaxCrr, nbMaxDass, nbMaxJournal;
        /// <summary>
        /// One grid per printed page. CreerPages creates these arrays, and slot 0 is then pointed
        /// at the grid built by the designer. Every higher slot is a grid that CreerPages creates.
        /// </summary>
        private DataGridView[] dataCrr, dataDass, dataJournal;
        /// <summary>
        /// First day of the reported year. The queried period runs from this date to one year later
        /// minus one day.
        /// </summary>
        private DateTime _date;
        /// <summary>
        /// Reused on every load and cleared before each fill, so pressing OK again replaces rows
        /// rather than appending them.
        /// </summary>
        private DataTable dt_emp;

        public Form_decl_annuelles()
        {
            this.nbMaxCrr = 26;
            this.nbMaxDass = 28;
            this.nbMaxJournal = 23;
            // Day and month are both 01, so the string gives 1 January whether the culture reads
            // day or month first.
            this._date = Convert.ToDateTime("01/01/" + (DateTime.Today.Year - 1));
            this.dt_emp = new DataTable();
            InitializeComponent();
            this.annee_toolStripTextBox1.Text = (DateTime.Now.Year - 1).ToString();
            this._date = Convert.ToDateTime("01/01/" + this.annee_toolStripTextBox1.Text);
            // Starts focus on the toolbar, where the year box and the OK button are.
            this.ActiveControl = this.toolStrip1;
            // These headers hold a line break because the cells below them get two stacked values
            // joined by "\n".
            this.crr_NOM_Column1.HeaderText = "NOM - PRENOM\nNOM MARITAL";
            this.crr_nir_Column1.HeaderText = "NIR\nDate de naissance";
            this.titre_crr_label.Text = "CRR : ETAT NOMINATIF DES SALAIRES " + this._date.Year;
            this.titre_dass_label2.Text = "D.D.A.S.1 " + this._date.Year;
            this.titre_jo_label4.Text = "JOURNAL DE PAYE " + this._date.Year;
            // Must run before the header string below, which reads Rows[0] of this table. If the
            // table comes back empty, that read throws here, in a constructor that has no catch.
            this.infos_payeTableAdapter1.Fill(this.compta_paye_DataSet1.infos_paye);
            this.dass1_brut_csg_column.HeaderText = "Tot. Brut\nBase CSG";
            this.dass1_brut_fisc_column.HeaderText = "Br.Fisc\nNet.Fisc";
            this.jo_brut_net_fisc_column.HeaderText = "Brut Fisc\nNet Fisc";
            this.jo_net_apayer_column.HeaderText = "Net à payer\nDivers +/-";
            // Built once and copied to all three first-page header labels. Extra pages get it by
            // copying soc_label1.
            string str = Class_societe._nom_courant.Trim() + "\n" + Class_societe._raison_sociale.Trim() + " " + Class_societe._forme_juridique + "\n" + Class_societe._adresse1.Trim() + " " + Class_societe._cpost + " " + Class_societe._bdis + "\nSiret : " + Class_societe._siret + "\nAPE : " + this.compta_paye_DataSet1.infos_paye.Rows[0]["ip_code_ape"];
            this.soc_dass_label1.Text = str;
            this.soc_jo_label3.Text = str;
            this.soc_label1.Text = str;
        }

        /// <summary>
        /// Loads one reported year and lays it out: query, create pages, fill rows page by page,
        /// then place and fill the total panels. contexte holds the step being run, so the error
        /// message shows which employee or page failed.
        /// </summary>
        private void Charger_infos_crr()
        {
            string contexte = "";
            try
            {
                BraleZo.BD.ClassBD classBd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // Only the first-page grids are emptied here. CreerPages removes the extra page
                // grids from earlier runs.
                this.crr_dataGridView1.Rows.Clear();
                this.dass1_dataGridView1.Rows.Clear();
                this.jo_dataGridView1.Rows.Clear();
                this.titre_crr_label.Text = "CRR : ETAT NOMINATIF DES SALAIRES " + this._date.Year;
                this.titre_dass_label2.Text = "D.D.A.S.1 " + this._date.Year;
                this.titre_jo_label4.Text = "JOURNAL DE PAYE " + this._date.Year;
                // Returns one row per person and employment. Employments that ended before the
                // year starts are left out. Contribution amounts are summed over pay periods that
                // lie wholly inside the year. Ordering by name keeps every report alphabetical,
                // and the pages follow the same order.
                classBd.Cmd.CommandText = "select pers_id,pers_nom,pers_prenom,pers_date_naiss,pers_civ,  pers_adr1,pers_adr2,pers_cpost,pers_BDIS,  sal_id,sal_situation,sal_nom_jf,sal_num_secu,sal_date_anciennete,  emp_libelle,emp_date_fin,emp_contrat,emp_code_motif,  sum(cotsal_tranche_B) as tranche_B ,sum(cotsal_tranche_A) as tranche_A,sum(cotsal_tranche_C) as tranche_C,  sum(cotsal_salaire_brut) as brut, sum(cotsal_total_heures) as total_heures ,emp_date_debut,  sum(cotsal_base_csg) as base_csg ,  sum(cotsal_salaire_imposable) as net_fisc,  sum(cotsal_salaire_net) as net_payer  from personne join salarie on pers_id=sal_pers  join emploi on emp_num_sala=sal_id and  ( emp_date_fin>=@deb or emp_date_fin is null)  join paye on paye_debut_periode>=@deb and paye_fin_periode<=@fin  join cotisation_sal on cotsal_num_paye=paye_id and cotsal_num_sala=sal_id and cotsal_num_emploi=emp_id   group by  pers_id,pers_nom,pers_prenom,pers_date_naiss,pers_civ,  pers_adr1,pers_adr2,pers_cpost,pers_BDIS,  sal_id,sal_situation,sal_nom_jf,sal_num_secu,sal_date_anciennete,  emp_libelle,emp_date_fin,emp_contrat,emp_code_motif,emp_date_debut  order by pers_nom,pers_prenom ";
                classBd.AjouterParam("@deb", this._date);
                // Year end, for example 2023-01-01 gives 2023-12-31.
                classBd.AjouterParam("@fin", this._date.AddYears(1).AddDays(-1.0));
                classBd.DataAdapter.SelectCommand = classBd.Cmd;
                this.dt_emp.Clear();
                classBd.DataAdapter.Fill(this.dt_emp);
                this.dass1_cipdz_column.HeaderText = "C\nI\nP\nD\nZ";
                // Must come before the loop: it allocates dataCrr, dataDass and dataJournal with
                // one slot per page, sized from this row count.
                this.CreerPages(this.dt_emp.Rows.Count);
                int totalTrancheA = 0;
                Decimal totalBrut = 0M;
                Decimal totalBrutFisc = 0M;
                int totalNetFisc = 0;
                int totalBaseTax = 0;
                int totalRetenues = 0;
                int totalDivers = 0;
                int totalNetPayer = 0;
                int totalBaseCsg = 0;
                // Prorata is computed for the year-end date and kept unrounded for the tax base
                // below. Only the label shows it rounded to a whole percent.
                Decimal prorata = (Decimal)BraleZo.ComptaPaye.Class_var.Calcul_prorata(this._date.AddYears(1).AddDays(-1.0), null);
                this.prorata_label3.Text = Math.Round(prorata, 0, MidpointRounding.AwayFromZero) + " %";
                // CreerPages made new arrays with slot 0 empty, so the designer grids are put back
                // into slot 0 here.
                this.dataCrr[0] = this.crr_dataGridView1;
                DataGridView gridCrr = this.dataCrr[0];
                this.dataJournal[0] = this.jo_dataGridView1;
                DataGridView gridJournal = this.dataJournal[0];
                this.dataDass[0] = this.dass1_dataGridView1;
                DataGridView gridDass = this.dataDass[0];
                // Counts rows from 1. Each page calculation subtracts 1 to get a 0-based index.
                int numLigne = 0;
                foreach (DataRow row in this.dt_emp.Rows)
                {
                    ++numLigne;
                    contexte = "sal id=" + row["sal_id"] + " : " + row["pers_nom"] + " " + row["pers_prenom"];
                    // Rows are sent to a page by integer division of the 0-based row index by
                    // the page size. With 26 per CRR page, rows 1 to 26 give page 0 and rows 27
                    // to 52 give page 1. CreerPages must have sized dataCrr for every index this
                    // can yield.
                    int pageCrr = Math.DivRem(numLigne - 1, this.nbMaxCrr, out int _);
                    gridCrr = this.dataCrr[pageCrr];
                    gridCrr.Rows.Add();
                    // The row Tag keeps the employee id.
                    gridCrr.Rows[gridCrr.Rows.Count - 1].Tag = row["sal_id"].ToString();
                    gridCrr.Rows[gridCrr.Rows.Count - 1].Cells[this.crr_nir_Column1.Index].Value = row["sal_num_secu"].ToString() + "\n" + Convert.ToDateTime(row["pers_date_naiss"]).ToShortDateString();
                    string nom = row["pers_nom"].ToString() + " " + row["pers_prenom"];
                    // When pers_civ is "3", the first line shows sal_nom_jf with the first name
                    // and the second line shows pers_nom. This matches the two-line header "NOM -
                    // PRENOM / NOM MARITAL".
                    if (row["pers_civ"].ToString() == "3")
                        nom = row["sal_nom_jf"].ToString() + " " + row["pers_prenom"] + "\n" + row["pers_nom"];
                    gridCrr.Rows[gridCrr.Rows.Count - 1].Cells[this.crr_NOM_Column1.Index].Value = nom;
                    gridCrr.Rows[gridCrr.Rows.Count - 1].Cells[this.crr_code_entree_sortie_column.Index].Value = "EM";
                    gridCrr.Rows[gridCrr.Rows.Count - 1].Cells[this.crr_date_entree_sortie_column.Index].Value = Convert.ToDateTime(row["emp_date_debut"]).ToShortDateString();
                    // A DBNull end date gives an empty string here, so only employments with an
                    // end date get the second date line and an exit code.
                    if (row["emp_date_fin"].ToString().Trim() != "")
                    {
                        gridCrr.Rows[gridCrr.Rows.Count - 1].Cells[this.crr_date_entree_sortie_column.Index].Value = Convert.ToDateTime(row["emp_date_debut"]).ToShortDateString() + "\n" + Convert.ToDateTime(row["emp_date_fin"]).ToShortDateString();
                        string codeSortie = "";
                        // Turns the exit reason code into a two-letter CRR code. Any code not
                        // listed leaves the code line empty after "EM".
                        switch (row["emp_code_motif"].ToString().Trim().ToUpper())
                        {
                            case "008":
                                codeSortie = "DE";
                                break;
                            case "010":
                                codeSortie = "DE";
                                break;
                            case "012":
                                codeSortie = "DE";
                                break;
                            case "016":
                                codeSortie = "DR";
                                break;
                            case "018":
                                codeSortie = "DC";
                                break;
                            case "022":
                                codeSortie = "CC";
                                break;
                            default:
                                codeSortie = "";
                                break;
                        }
                        gridCrr.Rows[gridCrr.Rows.Count - 1].Cells[this.crr_code_entree_sortie_column.Index].Value = "EM\n" + codeSortie;
                    }
                    // Each yearly sum is rounded to whole units, with halves going away from zero:
                    // 1234.5 gives 1235, and -0.5 gives -1.
                    int trancheA = (int)Math.Round(Convert.ToDecimal(row["tranche_A"]), 0, MidpointRounding.AwayFromZero);
                    int trancheB = (int)Math.Round(Convert.ToDecimal(row["tranche_B"]), 0, MidpointRounding.AwayFromZero);
                    int trancheC = (int)Math.Round(Convert.ToDecimal(row["tranche_C"]), 0, MidpointRounding.AwayFromZero);
                    int brut = (int)Math.Round(Convert.ToDecimal(row["brut"]), 0, MidpointRounding.AwayFromZero);
                    // The situation column always shows 10 for every row.
                    gridCrr.Rows[gridCrr.Rows.Count - 1].Cells[this.crr_sit_column.Index].Value = 10;
                    gridCrr.Rows[gridCrr.Rows.Count - 1].Cells[this.crr_salaire_total_column.Index].Value = brut;
                    gridCrr.Rows[gridCrr.Rows.Count - 1].Cells[this.crr_trancheA_column.Index].Value = trancheA;
                    totalTrancheA += trancheA;
                    // Both totals add up the unrounded decimal gross, not the rounded value shown
                    // in the cells. Two rows of 100.4 display as 100 and 100, but the total label
                    // shows 201.
                    totalBrut += Convert.ToDecimal(row["brut"]);
                    totalBrutFisc += Convert.ToDecimal(row["brut"]);
                    this.dass1_cipdz_column.HeaderText = "C\nI\nP\nD\nZ";
                    int pageDass = Math.DivRem(numLigne - 1, this.nbMaxDass, out int _);
                    // Records the page index and the array length, so an index outside dataDass is
                    // readable in the error report.
                    contexte = "calcul page nb= " + numLigne + " dataDass count=" + this.dataDass.Length + " pagedass=" + pageDass;
                    gridDass = this.dataDass[pageDass];
                    gridDass.Rows.Add();
                    gridDass.Rows[gridDass.Rows.Count - 1].Cells[this.dass1_mat_Column1.Index].Value = row["sal_id"].ToString();
                    gridDass.Rows[gridDass.Rows.Count - 1].Cells[this.dass1_secu_column.Index].Value = row["sal_num_secu"].ToString();
                    gridDass.Rows[gridDass.Rows.Count - 1].Cells[this.dass1_identite.Index].Value = row["pers_nom"].ToString().Trim() + " " + row["pers_prenom"].ToString().Trim() + "\n" + row["pers_adr1"].ToString().Replace("  ", " ").Trim() + " " + row["pers_cpost"].ToString().Trim() + " " + row["pers_bdis"].ToString().Trim();
                    gridDass.Rows[gridDass.Rows.Count - 1].Cells[this.dass1_heures_column.Index].Value = Math.Round(Convert.ToDecimal(row["total_heures"]), 0, MidpointRounding.AwayFromZero);
                    // An entry before 1 January shows "X". An entry during the year shows its
                    // date. The job label goes on the second line.
                    string entree = Convert.ToDateTime(row["emp_date_debut"]) < this._date ? "X" : Convert.ToDateTime(row["emp_date_debut"]).ToShortDateString();
                    gridDass.Rows[gridDass.Rows.Count - 1].Cells[this.dass1_entree_column.Index].Value = entree + "\n" + row["emp_libelle"].ToString().Trim();
                    // The column is "C" by default and "P" when emp_contrat is "T".
                    string cipdz = "C";
                    if (row["emp_contrat"].ToString().ToUpper() == "T")
                        cipdz = "P";
                    gridDass.Rows[gridDass.Rows.Count - 1].Cells[this.dass1_cipdz_column.Index].Value = cipdz;
                    // This happens after the CRR cells and decimal totals have used the real
                    // gross. It only changes the later D.D.A.S.1 and journal columns for APE
                    // contracts, plus the base tax and deductions worked out from brut.
                    if (row["emp_contrat"].ToString().ToUpper() == "APE")
                        brut = 0;
                    int baseCsg = (int)Math.Round(Convert.ToDecimal(row["base_csg"]), 0, MidpointRounding.AwayFromZero);
                    totalBaseCsg += baseCsg;
                    gridDass.Rows[gridDass.Rows.Count - 1].Cells[this.dass1_brut_csg_column.Index].Value = brut.ToString() + "\n" + baseCsg.ToString();
                    gridDass.Rows[gridDass.Rows.Count - 1].Cells[this.dass1_secu_plafond_column.Index].Value = trancheA;
                    int netFisc = (int)Math.Round(Convert.ToDecimal(row["net_fisc"]), 0, MidpointRounding.AwayFromZero);
                    totalNetFisc += netFisc;
                    gridDass.Rows[gridDass.Rows.Count - 1].Cells[this.dass1_brut_fisc_column.Index].Value = brut.ToString() + "\n" + netFisc.ToString();
                    // Taxable base = (100 - prorata) / 100 x gross. With a prorata of 25 and gross
                    // 30000, that is 0.75 x 30000 = 22500.
                    int baseTax = (int)Math.Round((new Decimal(100) - prorata) / new Decimal(100) * (Decimal)brut, 0, MidpointRounding.AwayFromZero);
                    totalBaseTax += baseTax;
                    gridDass.Rows[gridDass.Rows.Count - 1].Cells[this.dass1_base_taxsal_column.Index].Value = baseTax;
                    int pageJournal = Math.DivRem(numLigne - 1, this.nbMaxJournal, out int _);
                    gridJournal = this.dataJournal[pageJournal];
                    gridJournal.Rows.Add();
                    gridJournal.Rows[gridJournal.Rows.Count - 1].Cells[this.jo_mat_column.Index].Value = row["sal_id"].ToString();
                    gridJournal.Rows[gridJournal.Rows.Count - 1].Cells[this.jo_secu_column.Index].Value = row["sal_num_secu"].ToString();
                    gridJournal.Rows[gridJournal.Rows.Count - 1].Cells[this.jo_identite_column.Index].Value = row["pers_nom"].ToString().Trim() + " " + row["pers_prenom"].ToString().Trim() + "\n" + row["pers_adr1"].ToString().Replace("  ", " ").Trim() + " " + row["pers_cpost"].ToString().Trim() + " " + row["pers_bdis"].ToString().Trim();
                    gridJournal.Rows[gridJournal.Rows.Count - 1].Cells[this.jo_heures_column.Index].Value = Math.Round(Convert.ToDecimal(row["total_heures"]), 0, MidpointRounding.AwayFromZero);
                    // Deductions are gross minus rounded net taxable pay. For an APE row brut is 0
                    // here, so the value is negative.
                    gridJournal.Rows[gridJournal.Rows.Count - 1].Cells[this.jo_retenues_ded_column.Index].Value = (brut - (int)Math.Round(Convert.ToDecimal(row["net_fisc"]), 0, MidpointRounding.AwayFromZero)).ToString();
                    gridJournal.Rows[gridJournal.Rows.Count - 1].Cells[this.jo_brut_net_fisc_column.Index].Value = brut.ToString() + "\n" + netFisc.ToString();
                    // The first line is rounded net pay. The second is net pay minus net taxable
                    // pay. Net pay 1800.6 with net taxable 1750 gives "1801\n51".
                    string netPayer = ((int)Math.Round(Convert.ToDecimal(row["net_payer"]), 0, MidpointRounding.AwayFromZero)).ToString() + "\n" + ((int)Math.Round(Convert.ToDecimal(row["net_payer"]), 0, MidpointRounding.AwayFromZero) - Convert.ToInt32(netFisc)).ToString();
                    gridJournal.Rows[gridJournal.Rows.Count - 1].Cells[this.jo_net_apayer_column.Index].Value = netPayer;
                    totalNetPayer += (int)Math.Round(Convert.ToDecimal(row["net_payer"]), 0, MidpointRounding.AwayFromZero);
                    totalDivers += (int)Math.Round(Convert.ToDecimal(row["net_payer"]), 0, MidpointRounding.AwayFromZero) - Convert.ToInt32(netFisc);
                    totalRetenues += brut - (int)Math.Round(Convert.ToDecimal(row["net_fisc"]), 0, MidpointRounding.AwayFromZero);
                }
                // The total panels were moved onto the last page of each report by CreerPages, so
                // these figures print after the last row.
                this.dass1_tot_base_csg_label7.Text = totalBaseCsg.ToString();
                this.dass1_tot_brut_fisc_label7.Text = totalBrutFisc.ToString("0");
                this.dass1_tot_brut_label3.Text = totalBrut.ToString("0");
                this.dass1_tot_net_fisc_label7.Text = totalNetFisc.ToString();
                this.dass1_tot_sal_plaf_label7.Text = totalTrancheA.ToString();
                this.dass1_tot_base_tax_label2.Text = totalBaseTax.ToString();
                this.jo_tot_brut_fisc_label5.Text = totalBrutFisc.ToString("0");
                this.jo_tot_div_label8.Text = totalDivers.ToString();
                this.jo_tot_net_fisc_label7.Text = totalNetFisc.ToString();
                this.jo_tot_net_payer_label3.Text = totalNetPayer.ToString();
                this.jo_tot_retenu_label2.Text = totalRetenues.ToString();
                // With no scroll bars, the grid must be tall enough for every row: a header
                // allowance plus rows x row height. For example 42 + 26 x 34 = 926 on a full CRR
                // first page.
                this.crr_dataGridView1.Height = 42 + this.crr_dataGridView1.Rows.Count * this.crr_dataGridView1.RowTemplate.Height;
                // After the loop, gridCrr is the grid of the last page used. It is the first grid
                // when there is one page or no rows, and the totals go 2 pixels below it.
                this.panel_tot_crr.Top = gridCrr.Bottom + 2;
                this.crr_total_label2.Text = totalBrut.ToString("0");
                this.crr_A_label2.Text = totalTrancheA.ToString();
                this.dass1_dataGridView1.Height = 50 + this.dass1_dataGridView1.Rows.Count * this.dass1_dataGridView1.RowTemplate.Height;
                this.panel_dass_tot.Top = gridDass.Bottom + 2;
                this.jo_dataGridView1.Height = 42 + this.jo_dataGridView1.Rows.Count * this.jo_dataGridView1.RowTemplate.Height;
                this.panel_tot_jo.Top = gridJournal.Bottom + 2;
            }
            catch (Exception ex)
            {
                // Any failure in the load ends up here. The error text starts with contexte, so it
                // names the employee or page being handled.
                ClassErreur.Erreur(contexte + "\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Rebuilds the extra page panels for nbemp rows. It first clears panels from any earlier
        /// run, then creates pages 1 and above for each report. It also moves the D.D.A.S.1 and
        /// journal sections down so the reports follow one another without overlap.
        /// </summary>
        private void CreerPages(int nbemp)
        {
            try
            {
                // The total panels may still sit inside an extra page from the last run. Putting
                // them back under the first-page panels first stops them being disposed with that
                // page below.
                this.crr_dataGridView1.Parent.Controls.Add((Control)this.panel_tot_crr);
                this.dass1_dataGridView1.Parent.Controls.Add((Control)this.panel_dass_tot);
                this.jo_dataGridView1.Parent.Controls.Add((Control)this.panel_tot_jo);
                // Walks backwards because each Remove shifts the indexes of the controls after it.
                for (int i = this.Controls.Count - 1; i >= 0; --i)
                {
                    Control ancien = this.Controls[i];
                    // Only panels tagged "O", made by this method, are removed. The designer
                    // panels and the toolbar stay.
                    if ((ancien.Tag as string) == "O")
                    {
                        this.Controls.Remove(ancien);
                        ancien.Dispose();
                    }
                }
                // Page count is the ceiling of rows / 26, with at least one: 0 or 26 rows give 1
                // page, 27 rows give 2.
                int nb_pages_crr = Math.Max(1, (int)Math.Ceiling((Decimal)nbemp / (Decimal)this.nbMaxCrr));
                this.dataCrr = new DataGridView[nb_pages_crr];
                if (nb_pages_crr > 1)
                {
                    // reste_crr starts as the rows left after page 0, plus one. A page whose remainder
                    // is below the page size gets a short grid. Otherwise the grid takes a full
                    // page and the remainder shrinks.
                    int reste_crr = nbemp - this.nbMaxCrr + 1;
                    for (int index = 1; index < nb_pages_crr; ++index)
                    {
                        Panel panel = new Panel();
                        panel.Tag = "O";
                        this.Controls.Add((Control)panel);
                        panel.Left = this.panel_crr.Left;
                        panel.Size = this.panel_crr.Size;
                        // Pages are 1280 pixels apart, the same spacing as the designer panels at
                        // 12, 1280 and 2560.
                        panel.Top = index * 1280;
                        Label label = new Label();
                        // The copy keeps the title text from when it is taken. Charger_infos_crr
                        // has already put the year in it.
                        this.CopierLabel(this.titre_crr_label, label);
                        panel.Controls.Add((Control)label);
                        Label control = new Label();
                        this.CopierLabel(this.soc_label1, control);
                        panel.Controls.Add((Control)control);
                        DataGridView dataGridView = new DataGridView();
                        this.CopierDatagrid(this.crr_dataGridView1, dataGridView);
                        // With 60 rows, reste_crr starts at 35. Page 1 takes the full height 42 +
                        // 26 x 34 = 926 and leaves 9. Page 2 is then 42 + 9 x 34 = 348 pixels
                        // tall.
                        if (reste_crr < this.nbMaxCrr)
                        {
                            dataGridView.Height = 42 + reste_crr * dataGridView.RowTemplate.Height;
                        }
                        else
                        {
                            reste_crr -= this.nbMaxCrr;
                            dataGridView.Height = 42 + this.nbMaxCrr * dataGridView.RowTemplate.Height;
                        }
                        panel.Controls.Add((Control)dataGridView);
                        this.dataCrr[index] = dataGridView;
                        // A control has only one parent, so adding the total panel to each new
                        // page leaves it on the last page created.
                        panel.Controls.Add((Control)this.panel_tot_crr);
                    }
                }
                // Same rule with 28 rows per page: 57 rows give 3 pages.
                int nb_pages_dass = Math.Max(1, (int)Math.Ceiling((Decimal)nbemp / (Decimal)this.nbMaxDass));
                // The DASS section starts right after all CRR pages. With 2 CRR pages it starts at
                // 2560, and the extra DASS pages follow at (index + nb_pages_crr) * 1280.
                this.panel_dass.Top = 1280 * nb_pages_crr;
                this.dataDass = new DataGridView[nb_pages_dass];
                if (nb_pages_dass > 1)
                {
                    int reste_dass = nbemp - this.nbMaxDass + 1;
                    for (int index = 1; index < nb_pages_dass; ++index)
                    {
                        Panel panel = new Panel();
                        panel.Tag = "O";
                        this.Controls.Add((Control)panel);
                        panel.Left = this.panel_dass.Left;
                        panel.Size = this.panel_dass.Size;
                        panel.Font = this.panel_dass.Font;
                        // Extra D.D.A.S.1 pages come after all CRR pages, counted from index +
                        // nb_pages_crr.
                        panel.Top = (index + nb_pages_crr) * 1280;
                        Label label1 = new Label();
                        this.CopierLabel(this.titre_dass_label2, label1);
                        panel.Controls.Add((Control)label1);
                        Label label2 = new Label();
                        // Uses the CRR header label as the source. It holds the same company text
                        // as the D.D.A.S.1 header.
                        this.CopierLabel(this.soc_label1, label2);
                        panel.Controls.Add((Control)label2);
                        Label control1 = new Label();
                        // The prorata caption and its value label are copied onto every extra
                        // D.D.A.S.1 page.
                        this.CopierLabel(this.label33, control1);
                        panel.Controls.Add((Control)control1);
                        Label control2 = new Label();
                        this.CopierLabel(this.prorata_label3, control2);
                        panel.Controls.Add((Control)control2);
                        DataGridView dataGridView = new DataGridView();
                        this.CopierDatagrid(this.dass1_dataGridView1, dataGridView);
                        if (reste_dass < this.nbMaxDass)
                        {
                            dataGridView.Height = 50 + reste_dass * dataGridView.RowTemplate.Height;
                        }
                        else
                        {
                            reste_dass -= this.nbMaxDass;
                            dataGridView.Height = 50 + this.nbMaxDass * dataGridView.RowTemplate.Height;
                        }
                        panel.Controls.Add((Control)dataGridView);
                        this.dataDass[index] = dataGridView;
                        panel.Controls.Add((Control)this.panel_dass_tot);
                    }
                }
                // The journal starts after both earlier reports. With 2 CRR pages and 2 D.D.A.S.1
                // pages it starts at 5120.
                this.panel_journal_paye.Top = 1280 * (nb_pages_crr + nb_pages_dass);
                int nb_pages_journal = Math.Max(1, (int)Math.Ceiling((Decimal)nbemp / (Decimal)this.nbMaxJournal));
                this.dataJournal = new DataGridView[nb_pages_journal];
                // One journal page needs no extra panel, and slot 0 is filled later by the caller.
                if (nb_pages_journal <= 1)
                    return;
                int reste_journal = nbemp - this.nbMaxJournal + 1;
                for (int index = 1; index < nb_pages_journal; ++index)
                {
                    Panel panel = new Panel();
                    panel.Tag = "O";
                    this.Controls.Add((Control)panel);
                    panel.Left = this.panel_journal_paye.Left;
                    panel.Size = this.panel_journal_paye.Size;
                    // Extra journal pages are offset by the page counts of both earlier reports.
                    panel.Top = (index + nb_pages_crr + nb_pages_dass) * 1280;
                    panel.Font = this.panel_journal_paye.Font;
                    Label label1 = new Label();
                    this.CopierLabel(this.titre_jo_label4, label1);
                    panel.Controls.Add((Control)label1);
                    Label label2 = new Label();
                    this.CopierLabel(this.soc_label1, label2);
                    panel.Controls.Add((Control)label2);
                    DataGridView dataGridView = new DataGridView();
                    this.CopierDatagrid(this.jo_dataGridView1, dataGridView);
                    if (reste_journal < this.nbMaxJournal)
                    {
                        dataGridView.Height = 42 + reste_journal * dataGridView.RowTemplate.Height;
                    }
                    else
                    {
                        reste_journal -= this.nbMaxJournal;
                        dataGridView.Height = 42 + this.nbMaxJournal * dataGridView.RowTemplate.Height;
                    }
                    panel.Controls.Add((Control)dataGridView);
                    this.dataJournal[index] = dataGridView;
                    panel.Controls.Add((Control)this.panel_tot_jo);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Copies the text, font, size, position, alignment, border and auto-size of a label. The
        /// Font object is shared, not copied.
        /// </summary>
        private void CopierLabel(Label labOrigine, Label labCopie)
        {
            try
            {
                labCopie.Text = labOrigine.Text;
                labCopie.Font = labOrigine.Font;
                labCopie.Size = labOrigine.Size;
                labCopie.Location = labOrigine.Location;
                labCopie.TextAlign = labOrigine.TextAlign;
                labCopie.BorderStyle = labOrigine.BorderStyle;
                labCopie.AutoSize = labOrigine.AutoSize;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Builds a grid that looks like the original so it can serve as another page. Columns are
        /// added in the same order, so the designer columns' Index values that the load loop uses
        /// point to the same cells in a copy. Cell styles are assigned by reference and shared with
        /// the original.
        /// </summary>
        private void CopierDatagrid(DataGridView origine, DataGridView copie)
        {
            try
            {
                copie.BorderStyle = origine.BorderStyle;
                copie.CellBorderStyle = origine.CellBorderStyle;
                copie.DefaultCellStyle = origine.DefaultCellStyle;
                copie.Left = origine.Left;
                copie.Top = origine.Top;
                copie.Width = origine.Width;
                copie.Height = origine.Height;
                foreach (DataGridViewColumn column in origine.Columns)
                {
                    DataGridViewTextBoxColumn textBoxColumn = new DataGridViewTextBoxColumn();
                    textBoxColumn.Width = column.Width;
                    textBoxColumn.HeaderText = column.HeaderText;
                    textBoxColumn.DefaultCellStyle = column.DefaultCellStyle;
                    textBoxColumn.Visible = column.Visible;
                    // Assigns the header text to itself, which leaves it as set two lines above.
                    textBoxColumn.HeaderText = textBoxColumn.HeaderText;
                    copie.Columns.Add((DataGridViewColumn)textBoxColumn);
                }
                copie.RowsDefaultCellStyle = origine.RowsDefaultCellStyle;
                copie.RowTemplate.DefaultCellStyle = origine.RowTemplate.DefaultCellStyle;
                copie.RowTemplate.DefaultCellStyle.WrapMode = origine.RowTemplate.DefaultCellStyle.WrapMode;
                copie.AllowUserToAddRows = origine.AllowUserToAddRows;
                copie.AllowUserToDeleteRows = origine.AllowUserToDeleteRows;
                copie.AllowUserToResizeColumns = origine.AllowUserToResizeColumns;
                copie.AllowUserToResizeRows = origine.AllowUserToResizeRows;
                copie.BackgroundColor = origine.BackgroundColor;
                copie.ColumnHeadersDefaultCellStyle = origine.ColumnHeadersDefaultCellStyle;
                copie.ColumnHeadersHeightSizeMode = origine.ColumnHeadersHeightSizeMode;
                copie.ColumnHeadersHeight = origine.ColumnHeadersHeight;
                copie.Location = origine.Location;
                // Every copied grid gets the same name "dataGrid".
                copie.Name = "dataGrid";
                copie.ReadOnly = origine.ReadOnly;
                copie.RowHeadersVisible = origine.RowHeadersVisible;
                // CreerPages reads RowTemplate.Height right after this call to size the page, so
                // it has to be copied here.
                copie.RowTemplate.Height = origine.RowTemplate.Height;
                copie.ScrollBars = origine.ScrollBars;
                copie.SelectionMode = origine.SelectionMode;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Passes this whole form, with all stacked page panels, to PrintForm and shows it modally.
        /// The name includes the reported year.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                Form printForm = (Form)new PrintForm((Form)this, true);
                printForm.Name = "DECLARATIONS ANNUELLES " + this._date.Year;
                printForm.ShowDialog();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void impri_toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Imprimer();
        }

        private void ok_toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToInt16 throws on empty text, letters or values above 32767, and the
                // catch below reports it.
                int year = Convert.ToInt16(this.annee_toolStripTextBox1.Text);
                // Two-digit years are widened. 23 becomes 2023, and because that is then not below
                // 100 the next test is skipped. 85 becomes 1985, and four-digit years pass through
                // unchanged.
                if (year < 80)
                    year += 2000;
                if (year < 100)
                    year += 1900;
                // _date is set first because Charger_infos_crr reads it for the titles, the query
                // period and the entry-date test.
                this._date = Convert.ToDateTime("01/01/" + year);
                this.Charger_infos_crr();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}

/*
 * Builds a monthly profit-and-loss matrix for a chosen period. It opens an Excel template, fills
 * it from SQL totals over payroll, accounting entries, sales and payment modes, and shows the same
 * figures in an on-screen grid. Ecrire_pnl does all the work in one pass: it resets the grid to a
 * fixed number of blank rows and runs each query through one shared command whose date parameters
 * are set once. Each value goes to a sheet cell and to the grid row at that sheet row minus
 * offset. It then offers to save a copy, and Excel is closed at the end whatever happens. Period
 * totals become monthly figures by dividing by twelve, and Imprimer prints the grid under the form
 * title that Ecrire_pnl sets.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace BraleZo.GestionCommerciale.STATS
{
    /// <summary>
    /// The Excel application, workbook and sheet live in fields so that the finally block of
    /// Ecrire_pnl can close and release them whichever step failed; the grid is the only on-screen
    /// copy of the figures and is rebuilt on every run.
    /// </summary>
    public class Form_matrice_PNL_total : Form
    {
        /// <summary>
        /// Created by BtnEcrire_Click and Ecrire_pnl; Ecrire_pnl quits it and resets it to null in
        /// its finally block.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Application app;
        /// <summary>
        /// Workbook opened from the template; it is closed without keeping changes at the end of
        /// Ecrire_pnl, so only a copy written by SaveAs keeps the figures.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Workbook classeur;
        /// <summary>
        /// First sheet of the workbook; every cell write goes through it with 1-based row and
        /// column numbers, so Cells[23, 9] is I23.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Worksheet feuille;
        public Microsoft.Office.Interop.Excel.Range workSheet_range;
        IContainer components;
        ToolStrip toolStrip1;
        ToolStripButton impr_toolStripButton1;
        ToolStripButton toolStripButton1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        public Infragistics.Win.Misc.UltraButton valid_ultraButton1;
        SaveFileDialog saveFileDialog1;
        Infragistics.Win.Misc.UltraLabel ultraLabel2;
        Infragistics.Win.UltraWinEditors.UltraDateTimeEditor fin_ultraDateTimeEditor2;
        Infragistics.Win.UltraWinEditors.UltraDateTimeEditor deb_ultraDateTimeEditor1;
        Infragistics.Win.Misc.UltraLabel ultraLabel1;
        ToolStripSeparator toolStripSeparator1;
        ToolStripButton toolStripButton2;
        /// <summary>
        /// Passed for each optional COM argument of Workbooks.Open and SaveAs so Excel applies its
        /// own defaults.
        /// </summary>
        object oMissing = System.Reflection.Missing.Value;
        string file_pnl_vierge_2009 = Application.StartupPath + "\\Matrice PNL 2009.xls";
        /// <summary>
        /// Replaced by the path picked in the save dialog just before SaveAs.
        /// </summary>
        string file_pnl_sav = "C:\\GC\\GEST\\Matrice PNL 2009 test.xls";
        /// <summary>
        /// Template opened by Ecrire_pnl from the docs folder beside the executable; if it is not
        /// there, Workbooks.Open throws and the error goes to the logger before any sheet value is
        /// written.
        /// </summary>
        string file_pnl_vierge_2018 = Application.StartupPath + "\\docs\\Matrice PNL 2018.xlsx";
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        datasets.DataSet_4 dataset4 = new datasets.DataSet_4();
        datasets.DataSet_4TableAdapters.montant_charge_pnlTableAdapter montant_charge_pnlTableAdapter = new datasets.DataSet_4TableAdapters.montant_charge_pnlTableAdapter();
        Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        PrintDialog printDialog1;
        Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;

        /// <summary>
        /// A sheet row minus offset gives the grid row index: sheet row 23 lands in grid row 14,
        /// and sheet row 9 lands in grid row 0.
        /// </summary>
        int offset = 9;
        /// <summary>
        /// Number of blank grid rows created per run; with offset 9 the grid covers sheet rows 9 to
        /// 93, so every row number read from the database or written below must stay in that range
        /// for the grid index to exist.
        /// </summary>
        int nb_lignes = 85;

        public Form_matrice_PNL_total()
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);   //Couleur de fond des fenetres

            // The default period is the whole previous calendar year, from 1 January to 31
            // December; the strings are day/month/year, so the conversion relies on the current
            // culture reading them in that order.
            deb_ultraDateTimeEditor1.DateTime = Convert.ToDateTime("01/01/" + ( DateTime.Now.Year - 1).ToString());
            fin_ultraDateTimeEditor2.DateTime = Convert.ToDateTime("31/12/" + ( DateTime.Now.Year -1 ).ToString());
        }

        /// <summary>
        /// Starts a new Excel instance, adds a workbook and writes a greeting into B1 of its first
        /// sheet, leaving the instance in the shared fields; errors here are shown in a message box
        /// instead of going to the error logger.
        /// </summary>
        private void BtnEcrire_Click(Object sender, EventArgs e)
        {
            try
            {
                app = new Excel.Application();
                classeur = app.Workbooks.Add(1);

                feuille = (Excel.Worksheet)classeur.Sheets[1];
                feuille.Cells[1, 2] = "Bonjour";
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erreur est: " + ex.Message);
            }
        }



        /// <summary>
        /// Each section below runs one query through objcnx and writes to fixed or
        /// database-supplied cells; when two sections write the same cell or grid row, the one run
        /// later wins.
        /// </summary>
        private void Ecrire_pnl()
        {
            // One helper instance serves every query below: its Cmd, DataAdapter and parameter
            // list are reused by swapping CommandText, so @deb and @fin only need adding once.
            BD.ClassBD objcnx = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance(),10000);
            // This title is also the document name and centred header that Imprimer uses.
            Text = "MATRICE PNL du " + deb_ultraDateTimeEditor1.DateTime.Date.ToShortDateString() + " au " + fin_ultraDateTimeEditor2.DateTime.ToShortDateString();

            try
            {
                // Deleting row 0 until none are left empties the grid; false skips the
                // confirmation prompt for each row.
                while (ultraGrid.Rows.Count > 0)
                {
                    ultraGrid.Rows[0].Delete(false);
                }

                // Recreating exactly nb_lignes blank rows means every later write by row index
                // finds an existing row.
                for (int i = 0; i < nb_lignes; i++)
                {
                    ultraGrid.DisplayLayout.Bands[0].AddNew();
                }


                app = new Excel.Application();
                classeur = app.Workbooks.Open(file_pnl_vierge_2018, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);


                // Sheets is 1-based, so index 1 is the template's first sheet.
                feuille = (Excel.Worksheet)classeur.Sheets[1];

                // Heading cells: company name and legal name in F2, the period in N3 and the
                // manager in C4.
                feuille.Cells[2, 6] = ComptaPaye.Class_societe._nom_courant + " ( " + ComptaPaye.Class_societe._raison_sociale + " ) "; 
                feuille.Cells[3, 14] = deb_ultraDateTimeEditor1.DateTime.ToShortDateString() + " - " + fin_ultraDateTimeEditor2.DateTime.ToShortDateString();

                feuille.Cells[4, 3] = ComptaPaye.Class_societe._gerant;


                //ecriture des charges de personnel (a partir du journal de paye)
                objcnx.AjouterParam("@deb", deb_ultraDateTimeEditor1.DateTime.Date);
                // @fin is the day after the chosen end date and every query compares with a strict
                // less-than, so the whole last day is included: a till closed late on the end date
                // still counts.
                objcnx.AjouterParam("@fin", fin_ultraDateTimeEditor2.DateTime.Date.AddDays(1));
                // Sums gross salary from payslips whose period end falls in the range, per staff
                // category; each category row also carries the sheet row and the two sheet columns
                // for its headcount and its monthly cost.
                objcnx.Cmd.CommandText = " select " +
                                          "   sum(cotsal_salaire_brut) as salaire," +
                                          "   catpnl_id,catpnl_libelle,catpnl_colonne_nb,catpnl_colonne_cout,catpnl_ligne " +
                                          " from " +
                                          " cotisation_sal " +
                                          " join " +
                                          " personnel_pnl on pp_num_sala=cotsal_num_sala " +
                                          " join " +
                                          " categorie_personnel_pnl on catpnl_id=pp_cat " +
                                          " join paye on paye_id=cotsal_num_paye and paye_fin_periode>=@deb and paye_fin_periode<@fin " +
                                          " group by catpnl_id,catpnl_libelle,catpnl_colonne_nb,catpnl_colonne_cout,catpnl_ligne " +
                                          " order by catpnl_ligne asc ";
                DataTable dt = new DataTable();
                // The adapter's SelectCommand is pointed at the shared command before each Fill,
                // so it runs whichever CommandText was just assigned.
                objcnx.DataAdapter.SelectCommand = objcnx.Cmd;
                objcnx.DataAdapter.Fill(dt);

                // Counts staff per category with no date filter, so the headcount reflects the
                // current content of personnel_pnl rather than the chosen period.
                objcnx.Cmd.CommandText = " select " +
                                         "   count(1) as nb," +
                                         "   catpnl_id,catpnl_libelle,catpnl_colonne_nb,catpnl_colonne_cout,catpnl_ligne " +
                                         " from " +
                                         " personnel_pnl " +
                                         " join " +
                                         " categorie_personnel_pnl on catpnl_id=pp_cat " +
                                         " group by catpnl_id,catpnl_libelle,catpnl_colonne_nb,catpnl_colonne_cout,catpnl_ligne " +
                                         " order by catpnl_ligne asc ";
                DataTable dt2 = new DataTable();
                objcnx.DataAdapter.SelectCommand = objcnx.Cmd;
                objcnx.DataAdapter.Fill(dt2);
                // Running totals written to B10 and B11 after the loop.
                int nb_pers_total = 0; decimal tot_sal = 0;

                foreach (DataRow r in dt.Rows)
                {
                    // Starts at 1 so the cost-per-head division below always has a divisor, even
                    // when the count cell is empty.
                    int nb_pers = 1;
                    // The period gross is divided by twelve and rounded to a whole amount with
                    // Math.Round's default to-even rule: 36000 gives 3000, which is also added to
                    // the payroll total.
                    decimal masse = Math.Round(Convert.ToDecimal(r["salaire"]) / 12);
                    tot_sal += masse;

                    // Every category in dt comes through the same personnel_pnl join used for dt2,
                    // so this lookup finds at least one row.
                    DataRow[] lignes = dt2.Select("catpnl_id=" + r["catpnl_id"].ToString());
                    // An empty count leaves nb_pers at 1 and adds nothing to the headcount total.
                    if (lignes[0]["nb"].ToString().Trim() != "")
                    {
                        nb_pers = Convert.ToInt32(lignes[0]["nb"]);
                        nb_pers_total = nb_pers_total + nb_pers;
                    }

                    // Headcount and cost per head go to cells named by the category row; a monthly
                    // payroll of 3000 for 2 people writes 2 and 1500.00, rounded to cents away
                    // from zero.
                    feuille.Cells[Convert.ToInt16(r["catpnl_ligne"]), Convert.ToInt16(r["catpnl_colonne_nb"])] = nb_pers;
                    feuille.Cells[Convert.ToInt16(r["catpnl_ligne"]), Convert.ToInt16(r["catpnl_colonne_cout"])] = Math.Round(masse / nb_pers, 2, MidpointRounding.AwayFromZero );

                    // Grid columns by index: 0 gets the category label, 1 the headcount and 2 the
                    // cost per head, all on the row derived from catpnl_ligne.
                    ultraGrid.Rows[Convert.ToInt16(r["catpnl_ligne"]) - offset].Cells[0].Value = r["catpnl_libelle"].ToString();
                    ultraGrid.Rows[Convert.ToInt16(r["catpnl_ligne"]) - offset].Cells[1].Value = nb_pers;
                    ultraGrid.Rows[Convert.ToInt16(r["catpnl_ligne"]) - offset].Cells[2].Value = Math.Round(masse / nb_pers, 2, MidpointRounding.AwayFromZero);
                }

                // Total headcount and total monthly payroll go in B10 and B11.
                feuille.Cells[10, 2] = nb_pers_total;
                feuille.Cells[11, 2] = tot_sal;

                // These labels are written after the category loop, so they replace any category
                // label that landed on grid rows 0 to 3 (sheet rows 9 to 12).
                ultraGrid.Rows[0].Cells[0].Value = "PERSONNEL";
                ultraGrid.Rows[1].Cells[0].Value = "NB DE PERSONNEL";
                ultraGrid.Rows[1].Cells[1].Value = nb_pers_total;

                ultraGrid.Rows[2].Cells[0].Value = "MASSE SALARIALE";
                ultraGrid.Rows[2].Cells[1].Value = tot_sal;

                ultraGrid.Rows[3].Cells[0].Value = "FISCALITE";

                // Headings for sheet rows 74 and 81 are placed only in the grid; the sheet keeps
                // whatever the template holds there.
                ultraGrid.Rows[74 - offset].Cells[0].Value = "MODE PAIEMENT";
                ultraGrid.Rows[81 - offset].Cells[0].Value = "PERSONNEL";

                //ecriture des charges d'entreprise depui la comptabilité
                objcnx.Cmd.CommandText = " select " +
                                         "   sum(case when ec_deb_cred='D' then ec_montant else -ec_montant end ) as montant ," +
                                         "   cp_id,cp_libelle,cp_ligne,cp_colonne " +
                                         " from ecriture_comptable " +
                                         " join " +
                                         " compte_charge_pn on ec_poste=ccp_poste " +
                                         " join " +
                                         " charge_pnl on cp_id=ccp_charge " +
                                         " where ec_date_ecr>=@deb and ec_date_ecr<@fin " +
                                         " group by cp_id,cp_libelle,cp_ligne,cp_colonne " +
                                         " order by cp_id asc ";
                // The query above adds debits and subtracts credits per P&L charge for entries
                // dated in the period, using the account-to-charge mapping: debits of 1200 and
                // credits of 200 on mapped accounts give 1000.
                DataTable dtf = new DataTable();
                objcnx.DataAdapter.SelectCommand = objcnx.Cmd;
                objcnx.DataAdapter.Fill(dtf);

                foreach (DataRow r in dtf.Rows)
                {
                    // The period amount becomes a monthly one: 1000 gives 83.333…, written below
                    // as 83.33 after rounding to cents away from zero.
                    decimal montant_mens = Convert.ToDecimal(r["montant"]) / 12;

                    // The cell position comes from charge_pnl; grid column 1, captioned Cout/mois,
                    // gets the same rounded amount.
                    feuille.Cells[Convert.ToInt16(r["cp_ligne"]), Convert.ToInt16(r["cp_colonne"])] = Math.Round(montant_mens, 2, MidpointRounding.AwayFromZero);
                    

                    ultraGrid.Rows[Convert.ToInt16(r["cp_ligne"]) - offset].Cells[0].Value = r["cp_libelle"].ToString();
                    ultraGrid.Rows[Convert.ToInt16(r["cp_ligne"]) - offset].Cells[1].Value = Math.Round(montant_mens, 2, MidpointRounding.AwayFromZero);

                }

                //produits blancs: gazole et sp95
                objcnx.Cmd.CommandText = " select  " +
                                         "  art_id,art_libelle,sum(v_qte) as qte " +
                                         "  from vente " +
                                         "  join caisse on cais_id=v_caisse and cais_fin>=@deb and cais_fin<@fin " +
                                         "  join article on art_id=v_art and art_type='C' " +
                                         "  group by art_id,art_libelle ";
                // Holds the quantity sold per article of type C at tills closing in the period.
                DataTable dts = new DataTable();
                objcnx.DataAdapter.SelectCommand = objcnx.Cmd;
                objcnx.DataAdapter.Fill(dts);


                // Heading for the products side of the grid, on grid row 0.
                ultraGrid.Rows[0].Cells["PRODUITS"].Value = "PDTS BLANCS";
                // Column 12 is L, the quantity column of the fuel rows.
                int col_colonne = 12;

                foreach (DataRow r in dts.Rows)
                {
                    // Not rounded: 100000 units over the period writes 8333.33… as a full decimal.
                    decimal nb_livres = Convert.ToDecimal(r["qte"]) / 12;

                    // Labels are compared after uppercasing only, so names must match exactly
                    // apart from case; any other article label is ignored.
                    if (r["art_libelle"].ToString().ToUpper() == "SANS PLOMB")
                    {
                        // Unleaded goes to L10, shown on grid row 1.
                        feuille.Cells[10,  col_colonne] = nb_livres;

                        ultraGrid.Rows[10 - offset].Cells["PRODUITS"].Value = "SANS PLOMB";
                        ultraGrid.Rows[10 - offset].Cells["col_8"].Value = nb_livres;
                    }
                    else if (r["art_libelle"].ToString().ToUpper() == "GAZOLE")
                    {
                        // Diesel goes to L11, shown on grid row 2.
                        feuille.Cells[11,  col_colonne] = nb_livres;

                        ultraGrid.Rows[11 - offset].Cells["PRODUITS"].Value = "GAZOLE";
                        ultraGrid.Rows[11 - offset].Cells["col_8"].Value = nb_livres;
                    }
                    else if (r["art_libelle"].ToString().ToUpper() == "FOD" || r["art_libelle"].ToString().ToUpper() == "FUEL" || r["art_libelle"].ToString().ToUpper() == "GNR" || r["art_libelle"].ToString().ToUpper() == "GAZOLE NON ROUTIER")
                    {
                        // All four names share L12, so if several of them sold in the period, the
                        // one read last overwrites the others.
                        feuille.Cells[12,  col_colonne] = nb_livres;

                        ultraGrid.Rows[12 - offset].Cells["PRODUITS"].Value = "GNR";
                        ultraGrid.Rows[12 - offset].Cells["col_8"].Value = nb_livres;
                    }
                }


                //ecriture du CA HT , Rendement et Txmarque mensuels par groupe de famille total
                ultraGrid.Rows[15 - offset].Cells["PRODUITS"].Value = "LUBS GLOBAL";
                // Section headings on grid rows 12, 38, 43 and 48, matching sheet rows 21, 47, 52
                // and 57.
                ultraGrid.Rows[21 - offset].Cells["PRODUITS"].Value = "BOUTIQUE";
                ultraGrid.Rows[47 - offset].Cells["PRODUITS"].Value = "LAVAGES";
                ultraGrid.Rows[52 - offset].Cells["PRODUITS"].Value = "ENTRETIEN MECANIQUE";
                ultraGrid.Rows[57 - offset].Cells["PRODUITS"].Value = "GAZ";

                // Sums quantity, net sales and cost price per family total over the period by
                // walking article, family and group up to famille_total, ordered by family total
                // number.
                objcnx.Cmd.CommandText = " select  " +
                                         "  ft_libelle,groupe_famille_total " +
                                         " ,sum(v_qte) as qte  " +
                                         " ,sum(v_ht) as ht " +
                                         " ,sum(v_pruht) as revient " +
                                         " from vente " +
                                         " join caisse on cais_id=v_caisse and cais_fin>=@deb and cais_fin<@fin " +
                                         " join article on art_id=v_art " +
                                         " join famille on fam_id=art_famille " +
                                         " join groupe on groupe_id=fam_groupe " +
                                         " join famille_total on ft_id=groupe_famille_total " +
                                         " group by ft_libelle,groupe_famille_total " +
                                         " order by groupe_famille_total asc";
                DataTable dtr = new DataTable();
                objcnx.DataAdapter.SelectCommand = objcnx.Cmd;
                objcnx.DataAdapter.Fill(dtr);

                foreach (DataRow r in dtr.Rows)
                {
                    // Rows with an empty family total number are skipped, because the branches
                    // below key on that number.
                    if (r["groupe_famille_total"].ToString().Trim() != "")
                    {
                        int num_groupe_famille_total = Convert.ToInt32(r["groupe_famille_total"]);

                        decimal nb = 0, ht = 0, revient = 0;
                        // Each sum is divided by twelve and rounded to a whole amount away from
                        // zero before any rate is worked out, so period sales of 12006 become 1001
                        // a month.
                        if (r["qte"].ToString().Trim() != "") nb = Math.Round(Convert.ToDecimal(r["qte"]) / 12, 0, MidpointRounding.AwayFromZero);
                        if (r["ht"].ToString().Trim() != "") ht = Math.Round(Convert.ToDecimal(r["ht"]) / 12, 0, MidpointRounding.AwayFromZero);
                        if (r["revient"].ToString().Trim() != "") revient = Math.Round(Convert.ToDecimal(r["revient"]) / 12, 0, MidpointRounding.AwayFromZero);



                        //lubs
                        if (num_groupe_famille_total == 14)
                        {
                            // Family total 14 writes only a monthly quantity, in L16; family total
                            // 11 below writes only net sales, in I18.
                            feuille.Cells[16, 12] = nb;

                            ultraGrid.Rows[16 - offset].Cells["PRODUITS"].Value = "LUBS BAIE";
                            ultraGrid.Rows[16 - offset].Cells["col_8"].Value = nb;
                        }
                        else if (num_groupe_famille_total == 11) //boutique
                        {
                            feuille.Cells[18, 9] = ht;

                            ultraGrid.Rows[18 - offset].Cells["PRODUITS"].Value = "LUBS BOUTIQUE";
                            ultraGrid.Rows[18 - offset].Cells["col_6"].Value = ht;
                        }//fin lubs

                        else if (num_groupe_famille_total == 6)
                        {
                            int ligne = 23;
                            // Checking ht first keeps the rate from dividing by zero; a family
                            // with no sales leaves its row untouched in both the sheet and the
                            // grid.
                            if (ht != 0)
                            {
                                feuille.Cells[ligne, 9] = ht;
                                if (ht != 0) feuille.Cells[ligne, 13] = Math.Round((ht - revient) / ht, 4, MidpointRounding.AwayFromZero );

                                // The grid label is taken from ft_libelle, so renaming a family
                                // total changes the printed label but not the row it lands on.
                                ultraGrid.Rows[ligne - offset].Cells["PRODUITS"].Value = r["ft_libelle"];
                                ultraGrid.Rows[ligne - offset].Cells["col_6"].Value = ht;
                                ultraGrid.Rows[ligne - offset].Cells["col_9"].Value = Math.Round((ht - revient) * 100 / ht, 2, MidpointRounding.AwayFromZero);
                            }
                        }
                        else if (num_groupe_famille_total == 10)
                        {
                            int ligne = 24;
                            if (ht != 0)
                            {
                                feuille.Cells[ligne, 9] = ht;
                                if (ht != 0) feuille.Cells[ligne, 13] = Math.Round((ht - revient) / ht, 4, MidpointRounding.AwayFromZero );

                                ultraGrid.Rows[ligne - offset].Cells["PRODUITS"].Value = r["ft_libelle"];
                                ultraGrid.Rows[ligne - offset].Cells["col_6"].Value = ht;
                                ultraGrid.Rows[ligne - offset].Cells["col_9"].Value = Math.Round((ht - revient) * 100 / ht, 2, MidpointRounding.AwayFromZero);
                            }
                        }
                        else if (num_groupe_famille_total == 1)
                        {
                            // Family totals 1, 2 and 3 go to rows 27, 29 and 30; the row is fixed
                            // by the number, not by the order in which results arrive.
                            int ligne = 27;
                            if (ht != 0)
                            {
                                feuille.Cells[ligne, 9] = ht;
                                if (ht != 0) feuille.Cells[ligne, 13] = Math.Round((ht - revient) / ht, 4, MidpointRounding.AwayFromZero );

                                ultraGrid.Rows[ligne - offset].Cells["PRODUITS"].Value = r["ft_libelle"];
                                ultraGrid.Rows[ligne - offset].Cells["col_6"].Value = ht;
                                ultraGrid.Rows[ligne - offset].Cells["col_9"].Value = Math.Round((ht - revient) * 100 / ht, 2, MidpointRounding.AwayFromZero);
                            }
                        }
                        else if (num_groupe_famille_total == 2)
                        {
                            int ligne = 29;
                            if (ht != 0)
                            {
                                feuille.Cells[ligne, 9] = ht;
                                if (revient != 0) feuille.Cells[ligne, 13] = Math.Round((ht - revient) / ht, 4, MidpointRounding.AwayFromZero );

                                ultraGrid.Rows[ligne - offset].Cells["PRODUITS"].Value = r["ft_libelle"];
                                ultraGrid.Rows[ligne - offset].Cells["col_6"].Value = ht;
                                ultraGrid.Rows[ligne - offset].Cells["col_9"].Value = Math.Round((ht - revient) * 100 / ht, 2, MidpointRounding.AwayFromZero);
                            }
                        }
                        else if (num_groupe_famille_total == 3)
                        {
                            int ligne = 30;
                            if (ht != 0)
                            {
                                feuille.Cells[ligne, 9] = ht;
                                if (ht != 0) feuille.Cells[ligne, 13] = Math.Round((ht - revient) / ht, 4, MidpointRounding.AwayFromZero );

                                ultraGrid.Rows[ligne - offset].Cells["PRODUITS"].Value = r["ft_libelle"];
                                ultraGrid.Rows[ligne - offset].Cells["col_6"].Value = ht;
                                ultraGrid.Rows[ligne - offset].Cells["col_9"].Value = Math.Round((ht - revient) * 100 / ht, 2, MidpointRounding.AwayFromZero);
                            }
                        }
                        else if (num_groupe_famille_total == 4)
                        {
                            // Rows 31 to 35 take family totals 4, 5, 7, 8 and 9 in that order;
                            // rows 36 and 37 are filled later from the per-group query.
                            int ligne = 31;
                            if (ht != 0)
                            {
                                feuille.Cells[ligne, 9] = ht;
                                feuille.Cells[ligne, 13] = Math.Round((ht - revient) / ht, 4, MidpointRounding.AwayFromZero );

                                ultraGrid.Rows[ligne - offset].Cells["PRODUITS"].Value = r["ft_libelle"];
                                ultraGrid.Rows[ligne - offset].Cells["col_6"].Value = ht;
                                ultraGrid.Rows[ligne - offset].Cells["col_9"].Value = Math.Round((ht - revient) * 100 / ht, 2, MidpointRounding.AwayFromZero);
                            }
                        }
                        else if (num_groupe_famille_total == 5)
                        {
                            int ligne = 32;
                            if (ht != 0)
                            {
                                feuille.Cells[ligne, 9] = ht;
                                feuille.Cells[ligne, 13] = Math.Round((ht - revient) / ht, 4, MidpointRounding.AwayFromZero );

                                ultraGrid.Rows[ligne - offset].Cells["PRODUITS"].Value = r["ft_libelle"];
                                ultraGrid.Rows[ligne - offset].Cells["col_6"].Value = ht;
                                ultraGrid.Rows[ligne - offset].Cells["col_9"].Value = Math.Round((ht - revient) * 100 / ht, 2, MidpointRounding.AwayFromZero);
                            }
                        }
                        else if (num_groupe_famille_total == 7)
                        {
                            int ligne = 33;
                            if (ht != 0)
                            {
                                feuille.Cells[ligne, 9] = ht;
                                feuille.Cells[ligne, 13] = Math.Round((ht - revient) / ht, 4, MidpointRounding.AwayFromZero );

                                ultraGrid.Rows[ligne - offset].Cells["PRODUITS"].Value = r["ft_libelle"];
                                ultraGrid.Rows[ligne - offset].Cells["col_6"].Value = ht;
                                ultraGrid.Rows[ligne - offset].Cells["col_9"].Value = Math.Round((ht - revient) * 100 / ht, 2, MidpointRounding.AwayFromZero);
                            }
                        }
                        else if (num_groupe_famille_total == 8)
                        {
                            int ligne = 34;
                            if (ht != 0)
                            {
                                feuille.Cells[ligne, 9] = ht;
                                feuille.Cells[ligne, 13] = Math.Round((ht - revient) / ht, 4, MidpointRounding.AwayFromZero );

                                ultraGrid.Rows[ligne - offset].Cells["PRODUITS"].Value = r["ft_libelle"];
                                ultraGrid.Rows[ligne - offset].Cells["col_6"].Value = ht;
                                ultraGrid.Rows[ligne - offset].Cells["col_9"].Value = Math.Round((ht - revient) * 100 / ht, 2, MidpointRounding.AwayFromZero);
                            }
                        }
                        else if (num_groupe_famille_total == 9)
                        {
                            int ligne = 35;
                            if (ht != 0)
                            {
                                feuille.Cells[ligne, 9] = ht;
                                feuille.Cells[ligne, 13] = Math.Round((ht - revient) / ht, 4, MidpointRounding.AwayFromZero );

                                ultraGrid.Rows[ligne - offset].Cells["PRODUITS"].Value = r["ft_libelle"];
                                ultraGrid.Rows[ligne - offset].Cells["col_6"].Value = ht;
                                ultraGrid.Rows[ligne - offset].Cells["col_9"].Value = Math.Round((ht - revient) * 100 / ht, 2, MidpointRounding.AwayFromZero);
                            }
                        }
                        else if (num_groupe_famille_total == 16)//packs prestations
                        {
                            // Family total 16 goes to row 39 and family total 12 to row 38.
                            int ligne = 39;
                            if (ht != 0)
                            {
                                feuille.Cells[ligne, 9] = ht; // ht
                                feuille.Cells[ligne, 13] = Math.Round((ht - revient) / ht, 4, MidpointRounding.AwayFromZero );

                                ultraGrid.Rows[ligne - offset].Cells["PRODUITS"].Value = r["ft_libelle"];
                                ultraGrid.Rows[ligne - offset].Cells["col_6"].Value = ht;
                                ultraGrid.Rows[ligne - offset].Cells["col_9"].Value = Math.Round((ht - revient) * 100 / ht, 2, MidpointRounding.AwayFromZero);
                            }
                        }
                        else if (num_groupe_famille_total == 12)//prestations dans le centre
                        {
                            int ligne = 38;
                            if (ht != 0)
                            {
                                feuille.Cells[ligne, 9] = ht; // ht
                                feuille.Cells[ligne, 13] = Math.Round((ht - revient) / ht, 4, MidpointRounding.AwayFromZero );

                                ultraGrid.Rows[ligne - offset].Cells["PRODUITS"].Value = r["ft_libelle"];
                                ultraGrid.Rows[ligne - offset].Cells["col_6"].Value = ht;
                                ultraGrid.Rows[ligne - offset].Cells["col_9"].Value = Math.Round((ht - revient) * 100 / ht, 2, MidpointRounding.AwayFromZero);
                            }
                        }
                    }
                }//fin lubs et maintenance

                //gaz
                int col = 12;
                // Column 12 (L) takes the monthly count and column 11 (K) the unit price for the
                // rows below.
                int col2 = 11;
                // Limits the query to family totals 13, 15, 9 and 16 through the group join and
                // returns one row per group label, so these families are broken down under their
                // totals; groups of 9 and 16 feed the sub-rows under totals already written above.
                objcnx.Cmd.CommandText = " select  " +
                                         "  groupe_libelle,groupe_famille_total,sum(v_qte) as qte  " +
                                         " ,sum(v_ht) as ht " +
                                         " ,sum(v_pruht) as revient " +
                                         " from vente " +
                                         " join caisse on cais_id=v_caisse and cais_fin>=@deb and cais_fin<@fin " +
                                         " join article on art_id=v_art " +
                                         " join famille on fam_id=art_famille " +
                                         " join groupe on groupe_id=fam_groupe " +
                                         "  and (groupe_famille_total=13 or groupe_famille_total=15 " +
                                         " or groupe_famille_total=9 or groupe_famille_total=16 )" +
                                         " group by groupe_libelle,groupe_famille_total";
                DataTable dtg = new DataTable();
                objcnx.DataAdapter.SelectCommand = objcnx.Cmd;
                objcnx.DataAdapter.Fill(dtg);

                foreach (DataRow r in dtg.Rows)
                {
                    if (r["groupe_famille_total"].ToString().Trim() != "")
                    {
                        decimal nb = 0, ht = 0, revient = 0;
                        // Same split by twelve, but this time with Math.Round's default to-even
                        // rule at the midpoint: 1000.5 becomes 1000 here, where the previous
                        // section gave 1001.
                        if (r["qte"].ToString().Trim() != "") nb = Math.Round(Convert.ToDecimal(r["qte"]) / 12);
                        if (r["ht"].ToString().Trim() != "") ht = Math.Round(Convert.ToDecimal(r["ht"]) / 12);
                        if (r["revient"].ToString().Trim() != "") revient = Math.Round(Convert.ToDecimal(r["revient"]) / 12);



                        //gaz
                        if (Convert.ToInt16(r["groupe_famille_total"]) == 13)
                        {
                            // Groups of family total 13 are told apart by substrings of the
                            // uppercased label, tested in order, so a label containing both HP and
                            // PORTIQUE goes to row 49 only.
                            if (r["groupe_libelle"].ToString().ToUpper().Contains("HP"))//hp
                            {
                                int ligne = 49;
                                // Both values must be non-zero because the unit price is ht / nb:
                                // sales of 3000 over 150 units write 150 in L49 and 20 in K49.
                                if (ht != 0 && nb != 0)
                                {
                                    feuille.Cells[49, col] = nb;
                                    feuille.Cells[49, col2] = ht / nb;

                                    ultraGrid.Rows[ligne - offset].Cells["PRODUITS"].Value = r["groupe_libelle"].ToString();
                                    // Grid column col_7 (PV) holds the unit price and col_8
                                    // (NB/QTé) the count.
                                    ultraGrid.Rows[ligne - offset].Cells["col_7"].Value = ht / nb;
                                    ultraGrid.Rows[ligne - offset].Cells["col_8"].Value = nb;
                                }
                            }
                            else if (r["groupe_libelle"].ToString().ToUpper().Contains("PORTIQUE"))
                            {
                                // Row 48 is grid row 39; row 50 below takes labels containing
                                // PREST or MANUEL.
                                int ligne = 48;
                                if (ht != 0 && nb != 0)
                                {
                                    feuille.Cells[ligne, col] = nb;
                                    feuille.Cells[ligne, col2] = ht / nb;

                                    ultraGrid.Rows[ligne - offset].Cells["PRODUITS"].Value = r["groupe_libelle"].ToString();
                                    ultraGrid.Rows[ligne - offset].Cells["col_7"].Value = ht / nb;
                                    ultraGrid.Rows[ligne - offset].Cells["col_8"].Value = nb;
                                }
                            }
                            else if (r["groupe_libelle"].ToString().ToUpper().Contains("PREST") || r["groupe_libelle"].ToString().ToUpper().Contains("MANUEL"))
                            {
                                int ligne = 50;
                                if (ht != 0 && nb != 0)
                                {
                                    feuille.Cells[ligne, col] = nb;
                                    feuille.Cells[ligne, col2] = ht / nb;

                                    ultraGrid.Rows[ligne - offset].Cells["PRODUITS"].Value = r["groupe_libelle"].ToString();
                                    ultraGrid.Rows[ligne - offset].Cells["col_7"].Value = ht / nb;
                                    ultraGrid.Rows[ligne - offset].Cells["col_8"].Value = nb;
                                }
                            }

                        }
                        else if (Convert.ToInt16(r["groupe_famille_total"]) == 15)
                        {
                            int col_ht = 9; int col_txm = 13;
                            if (r["groupe_libelle"].ToString().ToUpper().Contains("BAIES"))
                            {
                                int ligne = 53;
                                if (ht != 0)
                                {
                                    feuille.Cells[ligne, col_ht] = ht; // ht
                                    feuille.Cells[ligne, col_txm] = Math.Round((ht - revient) / ht, 4, MidpointRounding.AwayFromZero );

                                    ultraGrid.Rows[ligne - offset].Cells["PRODUITS"].Value = r["groupe_libelle"].ToString();
                                    ultraGrid.Rows[ligne - offset].Cells["col_6"].Value = ht;
                                    ultraGrid.Rows[ligne - offset].Cells["col_9"].Value = Math.Round((ht - revient) * 100 / ht, 2, MidpointRounding.AwayFromZero);
                                }
                            }
                            else if (r["groupe_libelle"].ToString().ToUpper().Contains("PNEUS"))
                            {
                                int ligne = 54;
                                if (ht != 0)
                                {
                                    feuille.Cells[ligne, col_ht] = ht; // ht
                                    feuille.Cells[ligne, col_txm] = Math.Round((ht - revient) / ht, 4, MidpointRounding.AwayFromZero );

                                    ultraGrid.Rows[ligne - offset].Cells["PRODUITS"].Value = r["groupe_libelle"].ToString();
                                    ultraGrid.Rows[ligne - offset].Cells["col_6"].Value = ht;
                                    ultraGrid.Rows[ligne - offset].Cells["col_9"].Value = Math.Round((ht - revient) * 100 / ht, 2, MidpointRounding.AwayFromZero);
                                }
                            }
                            else if (r["groupe_libelle"].ToString().ToUpper().Contains("PREST") || r["groupe_libelle"].ToString().ToUpper().Contains("VIDANGE"))
                            {
                                int ligne = 56;
                                if (ht != 0)
                                {
                                    feuille.Cells[ligne, col_ht] = ht; // ht
                                    feuille.Cells[ligne, col_txm] = Math.Round((ht - revient) / ht, 4, MidpointRounding.AwayFromZero );

                                    ultraGrid.Rows[ligne - offset].Cells["PRODUITS"].Value = r["groupe_libelle"].ToString();
                                    ultraGrid.Rows[ligne - offset].Cells["col_6"].Value = ht;
                                    ultraGrid.Rows[ligne - offset].Cells["col_9"].Value = Math.Round((ht - revient) * 100 / ht, 2, MidpointRounding.AwayFromZero);
                                }
                            }
                        }
                        else if (Convert.ToInt16(r["groupe_famille_total"]) == 9)
                        {
                            // Groups of family total 9 go to rows 36 (PRESSE) and 37 (ANIMAUX),
                            // under the total written to row 35.
                            int col_ht = 9; int col_txm = 13;
                            if (r["groupe_libelle"].ToString().ToUpper().Contains("PRESSE"))
                            {
                                int ligne = 36;
                                if (ht != 0)
                                {
                                    feuille.Cells[ligne, col_ht] = ht; // ht
                                    feuille.Cells[ligne, col_txm] = Math.Round((ht - revient) / ht, 4, MidpointRounding.AwayFromZero );

                                    // The leading " dont " marks the grid row as a part of the
                                    // total above it.
                                    ultraGrid.Rows[ligne - offset].Cells["PRODUITS"].Value = " dont " + r["groupe_libelle"].ToString();
                                    ultraGrid.Rows[ligne - offset].Cells["col_6"].Value = ht;
                                    ultraGrid.Rows[ligne - offset].Cells["col_9"].Value = Math.Round((ht - revient) * 100 / ht, 2, MidpointRounding.AwayFromZero);
                                }
                            }
                            else if (r["groupe_libelle"].ToString().ToUpper().Contains("ANIMAUX"))
                            {
                                int ligne = 37;
                                if (ht != 0)
                                {
                                    feuille.Cells[ligne, col_ht] = ht; // ht
                                    feuille.Cells[ligne, col_txm] = Math.Round((ht - revient) / ht, 4, MidpointRounding.AwayFromZero );

                                    ultraGrid.Rows[ligne - offset].Cells["PRODUITS"].Value = " dont " + r["groupe_libelle"].ToString();
                                    ultraGrid.Rows[ligne - offset].Cells["col_6"].Value = ht;
                                    ultraGrid.Rows[ligne - offset].Cells["col_9"].Value = Math.Round((ht - revient) * 100 / ht, 2, MidpointRounding.AwayFromZero);
                                }
                            }
                        }
                        else if (Convert.ToInt16(r["groupe_famille_total"]) == 16)
                        {
                            // Groups of family total 16 go to rows 40 (VIENNOIS) and 41 (PAINS),
                            // and groups containing BOISSON or CHAUDE go to row 28.
                            int col_ht = 9; int col_txm = 13;
                            if (r["groupe_libelle"].ToString().ToUpper().Contains("VIENNOIS"))
                            {
                                int ligne = 40;
                                if (ht != 0)
                                {
                                    feuille.Cells[ligne, col_ht] = ht; // ht
                                    feuille.Cells[ligne, col_txm] = Math.Round((ht - revient) / ht, 4, MidpointRounding.AwayFromZero );

                                    ultraGrid.Rows[ligne - offset].Cells["PRODUITS"].Value = " dont " + r["groupe_libelle"].ToString();
                                    ultraGrid.Rows[ligne - offset].Cells["col_6"].Value = ht;
                                    ultraGrid.Rows[ligne - offset].Cells["col_9"].Value = Math.Round((ht - revient) * 100 / ht, 2, MidpointRounding.AwayFromZero);
                                }
                            }
                            else if (r["groupe_libelle"].ToString().ToUpper().Contains("PAINS"))
                            {
                                int ligne = 41;
                                if (ht != 0)
                                {
                                    feuille.Cells[ligne, col_ht] = ht; // ht
                                    feuille.Cells[ligne, col_txm] = Math.Round((ht - revient) / ht, 4, MidpointRounding.AwayFromZero );

                                    ultraGrid.Rows[ligne - offset].Cells["PRODUITS"].Value = " dont " + r["groupe_libelle"].ToString();
                                    ultraGrid.Rows[ligne - offset].Cells["col_6"].Value = ht;
                                    ultraGrid.Rows[ligne - offset].Cells["col_9"].Value = Math.Round((ht - revient) * 100 / ht, 2, MidpointRounding.AwayFromZero);
                                }
                            }
                            else if (r["groupe_libelle"].ToString().ToUpper().Contains("BOISSON") || r["groupe_libelle"].ToString().ToUpper().Contains("CHAUDE"))
                            {
                                int ligne = 28;
                                if (ht != 0)
                                {
                                    feuille.Cells[ligne, col_ht] = ht; // ht
                                    feuille.Cells[ligne, col_txm] = Math.Round((ht - revient) / ht, 4, MidpointRounding.AwayFromZero );

                                    ultraGrid.Rows[ligne - offset].Cells["PRODUITS"].Value = " dont " + r["groupe_libelle"].ToString();
                                    ultraGrid.Rows[ligne - offset].Cells["col_6"].Value = ht;
                                    ultraGrid.Rows[ligne - offset].Cells["col_9"].Value = Math.Round((ht - revient) * 100 / ht, 2, MidpointRounding.AwayFromZero);
                                }
                            }

                        }
                    }
                }


                ////gaz charges
                objcnx.Cmd.CommandText = " select  " +
                                         "  sum(v_qte) as qte " +
                                         " ,sum(v_ht) as ht " +
                                         " ,sum(v_pruht) as revient " +
                                         " from vente " +
                                         " join caisse on cais_id=v_caisse and cais_fin>=@deb and cais_fin<@fin " +
                                         " join article on art_id=v_art and (art_libelle='GAZ' or art_libelle='GAZ CHARGE') " +
                                         " and art_capacite=39 ";
                // Only articles named GAZ or GAZ CHARGE with capacity 39 count here; an aggregate
                // without GROUP BY returns one row even when nothing matches, with a null sum,
                // which the empty check below skips.
                DataTable dtgg = new DataTable();
                objcnx.DataAdapter.SelectCommand = objcnx.Cmd;
                objcnx.DataAdapter.Fill(dtgg);
                foreach (DataRow r in dtgg.Rows)
                {
                    if (r["qte"].ToString().Trim() != "")
                    {
                        // The monthly count of these cylinders, rounded to a whole number, goes to
                        // L59.
                        decimal nb = Math.Round(Convert.ToDecimal(r["qte"]) / 12);
                        feuille.Cells[59, 12] = nb;
                        ultraGrid.Rows[59 - offset].Cells["PRODUITS"].Value = " GAZ 39 Kg ";
                        ultraGrid.Rows[59 - offset].Cells["col_8"].Value = nb;
                    }
                }


                objcnx.Cmd.CommandText = " select  " +
                                         "  sum(v_qte) as qte " +
                                         " ,sum(v_ht) as ht " +
                                         " ,sum(v_pruht) as revient " +
                                         " from vente " +
                                         " join caisse on cais_id=v_caisse and cais_fin>=@deb and cais_fin<@fin " +
                                         " join article on art_id=v_art and (art_libelle='GAZ' or art_libelle='GAZ CHARGE') " +
                                         " and art_capacite=12.5 ";
                // Same query for capacity 12.5, with the result written to L60 and grid row 51.
                DataTable dtggg = new DataTable();
                objcnx.DataAdapter.SelectCommand = objcnx.Cmd;
                objcnx.DataAdapter.Fill(dtggg);
                foreach (DataRow r in dtggg.Rows)
                {
                    if (r["qte"].ToString().Trim() != "")
                    {
                        decimal nb = Math.Round(Convert.ToDecimal(r["qte"]) / 12);
                        feuille.Cells[60, 12] = nb;
                        ultraGrid.Rows[60 - offset].Cells["PRODUITS"].Value = " GAZ 12.5 Kg ";
                        ultraGrid.Rows[60 - offset].Cells["col_8"].Value = nb;
                    }
                }


                //calcul du CA HT total
                double ca_ht_total = 0;
                // Total net sales used as the denominator for every payment share: lines with a
                // payment mode, plus lines without one that are tied to an invoice or a delivery
                // note.
                objcnx.Cmd.CommandText = " select  " +
                                         "  sum(v_ht) as ht " +
                                         " from vente " +
                                         " join caisse on cais_id=v_caisse and cais_fin>=@deb and cais_fin<@fin " +
                                         " where (v_modp is not null or (v_modp is null and (v_fac is not null or v_bl is not null)))";
                DataTable t_ca_ht_total = new DataTable();
                objcnx.DataAdapter.SelectCommand = objcnx.Cmd;
                objcnx.DataAdapter.Fill(t_ca_ht_total);
                foreach (DataRow r in t_ca_ht_total.Rows)
                {
                    // A null sum leaves the total at 0.
                    if (r["ht"].ToString().Trim() != "") ca_ht_total = Convert.ToDouble(r["ht"]);
                }

                //REGLEMENT: calcul du CA HT par mode de paiement actif
                objcnx.Cmd.CommandText = " select rp_id,rp_libelle,rp_colonne,rp_ligne from reglement_pnl";
                // Each reglement_pnl row names a payment heading and the sheet cell for its share.
                DataTable dtrp = new DataTable();
                objcnx.DataAdapter.SelectCommand = objcnx.Cmd;
                objcnx.DataAdapter.Fill(dtrp);

                // Added once with a null value; the non-credit branch sets it for each heading
                // before its Fill, and the credit query does not use it.
                objcnx.AjouterParam("@rp_id", DBNull.Value);

                foreach (DataRow r in dtrp.Rows)
                {
                    // Reset for each heading, so a heading with no matching sales writes 0.
                    double montant = 0;
                    //gestion du cas credit client
                    if (r["rp_libelle"].ToString().Trim().ToUpper().Contains("CREDIT"))
                    {
                        // Credit sales are the lines with no payment mode but an invoice or a
                        // delivery note, the same lines that the total above counts in its second
                        // case.
                        objcnx.Cmd.CommandText = " select sum(v_ht) as ht from " +
                                              " vente " +
                                              " join caisse on cais_id=v_caisse and cais_fin>=@deb and cais_fin<@fin " +
                                                 " where v_modp is null and (v_bl is not null or v_fac is not null) ";
                        DataTable dtht = new DataTable();
                        objcnx.DataAdapter.SelectCommand = objcnx.Cmd;
                        objcnx.DataAdapter.Fill(dtht);
                        foreach (DataRow rr in dtht.Rows)
                        {
                            if (rr["ht"].ToString().Trim() != "")
                            {
                                // Share of the total as a fraction rounded to two decimals: 12500
                                // out of 50000 gives 0.25.
                                montant = Math.Round(Convert.ToDouble(rr["ht"])/ ca_ht_total, 2, MidpointRounding.AwayFromZero );
                            }
                        }
                    }
                    else
                    {
                        // Other headings sum sales whose payment mode is linked to this heading in
                        // elem_rel_pnl; a mode linked to several headings counts in each of them.
                        objcnx.Cmd.CommandText = " select sum(v_ht) as ht from " +
                                               " vente " +
                                               " join caisse on cais_id=v_caisse and cais_fin>=@deb and cais_fin<@fin " +
                                                 " join " +
                                                 " elem_rel_pnl on erp_reglid=v_modp and erp_reglpnl=@rp_id ";
                        // rp_id is converted to a 16-bit integer, so ids must fit in Int16.
                        objcnx.Cmd.Parameters["@rp_id"].Value = Convert.ToInt16(r["rp_id"]);
                        DataTable dtht = new DataTable();
                        objcnx.DataAdapter.SelectCommand = objcnx.Cmd;
                        objcnx.DataAdapter.Fill(dtht);
                        foreach (DataRow rr in dtht.Rows)
                        {
                            if (rr["ht"].ToString().Trim() != "")
                            {
                                montant = Math.Round(Convert.ToDouble(rr["ht"])/ ca_ht_total, 2, MidpointRounding.AwayFromZero );
                            }
                        }
                    }

                    // A heading without a sheet row only shows its share in a message box, and
                    // nothing is written to the sheet or the grid for it.
                    if (r["rp_ligne"].ToString().Trim() == "")
                    {
                        MessageBox.Show("pourc=" + montant.ToString());
                    }
                    else
                    {
                        // The sheet gets the fraction and grid column 2 gets the percentage as
                        // text, so 0.25 appears as "25 %".
                        feuille.Cells[Convert.ToInt16(r["rp_ligne"]), Convert.ToInt16(r["rp_colonne"])] = montant;

                        ultraGrid.Rows[Convert.ToInt16(r["rp_ligne"]) - offset].Cells[0].Value = r["rp_libelle"];
                        ultraGrid.Rows[Convert.ToInt16(r["rp_ligne"]) - offset].Cells[2].Value = (montant *100).ToString()+" %";
                    }
                }


                //export final en tenant compte du chemin choisi dans la boite de dialogue
                saveFileDialog1.FileName = "MATRICE PNL " + deb_ultraDateTimeEditor1.DateTime.ToShortDateString().Replace("/", "_") + " - " + fin_ultraDateTimeEditor2.DateTime.ToShortDateString().Replace("/", "_");
                // The suggested name replaces the slashes in the dates, because slashes are not
                // allowed in file names. Cancelling skips SaveAs, and the finally block then
                // closes the workbook without saving, so the figures remain only in the grid.
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    file_pnl_sav = saveFileDialog1.FileName;
                    // The copy is saved under the chosen path in shared access mode, and the
                    // workbook is then marked as saved.
                    classeur.SaveAs(file_pnl_sav, oMissing, oMissing, oMissing, oMissing, oMissing, Excel.XlSaveAsAccessMode.xlShared, oMissing, oMissing, oMissing, oMissing, oMissing);
                    classeur.Saved = true;
                }
            }
            catch (Exception Exp_MsgBox)
            {
                // A failure in any section stops the run at that point; the grid keeps what was
                // written so far, and the full exception text goes to the shared logger with the
                // company name and Program.maj.
                RecupErreur.ClassErreur.Erreur(Exp_MsgBox.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                
                // Runs on success, failure or cancel: closes the workbook without keeping changes,
                // then quits Excel; releasing the COM objects and clearing the fields lets the
                // Excel process end.
                if (classeur != null)
                {
                    classeur.Close(false, file_pnl_vierge_2018, null);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(classeur);
                    classeur = null;
                }
                if (app != null)
                {
                    app.Quit();
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(app);
                    app = null;
                }
                // Forcing a collection lets other wrappers still alive, such as the sheet and the
                // cell ranges, release their references too.
                GC.Collect();
            }
        }

        /// <summary>
        /// Prints the grid through the grid print document once the user confirms the print dialog;
        /// the title is the form text, the left header is the company and the right header is
        /// today's date.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                // Does nothing when the grid holds no rows.
                if (ultraGrid.Rows.Count != 0)
                {
                    // Page margins are in hundredths of an inch, so 40 gives 0.4 inch on every
                    // side.
                    int marge = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;

                    // The document name comes from the form title set by Ecrire_pnl, so the
                    // printout shows the period; before the first run it shows the title set in
                    // the designer.
                    ultraGridPrintDocument1.DocumentName = this.Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    // Leading line breaks push the left and right header texts below the centred
                    // title.
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + ComptaPaye.Class_societe._nom_courant + " ( " + ComptaPaye.Class_societe._raison_sociale + " )";

                    // The dialog is bound to the grid document so the printer picked there is the
                    // one Print uses.
                    printDialog1.Document = ultraGridPrintDocument1;
                    if (printDialog1.ShowDialog() == DialogResult.OK )
                    {
                        ultraGridPrintDocument1.Print();
                    }
                }
             }
            catch (Exception Exp_MsgBox)
            {
                RecupErreur.ClassErreur.Erreur(Exp_MsgBox.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// This toolbar button, hidden in the designer, and the Valider button run the same
        /// routine.
        /// </summary>
        private void ToolStripButton1_Click(object sender, EventArgs e)
        {
            Ecrire_pnl();
        }

        private void Valid_ultraButton1_Click(object sender, EventArgs e)
        {
            Ecrire_pnl();
        }

        /// <summary>
        /// Opens the matrix configuration form without blocking this one; any error in creating it
        /// goes to the logger.
        /// </summary>
        private void ToolStripButton2_Click(object sender, EventArgs e)
        {
            try
            {
                compta.Form_config_matrice_PNL ff_config = new compta.Form_config_matrice_PNL();
                ff_config.Show();
            }
            catch (Exception Exp_MsgBox)
            {
                RecupErreur.ClassErreur.Erreur(Exp_MsgBox.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// KeyPreview is set in the designer, so Ctrl+P reaches this handler even when a child
        /// control has focus.
        /// </summary>
        private void Form_matrice_PNL_total_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.P && e.Control) Imprimer();
            }
            catch (Exception Exp_MsgBox)
            {
                RecupErreur.ClassErreur.Erreur(Exp_MsgBox.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases only the designer components; the Excel objects are released in Ecrire_pnl.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_matrice_PNL_total));
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CHARGES");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("col_2");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("col_3");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("col_4");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PRODUITS");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("col_6");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("col_7", 0);
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("col_8", 1);
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("col_9", 2);
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CHARGES");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("col_2");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("col_3");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("col_4");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PRODUITS");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("col_6");
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.fin_ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.deb_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.valid_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.toolStripButton1,
            this.toolStripSeparator1,
            this.toolStripButton2});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(992, 25);
            this.toolStrip1.TabIndex = 52;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // impr_toolStripButton1
            // 
            this.impr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("impr_toolStripButton1.Image")));
            this.impr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Size = new System.Drawing.Size(143, 22);
            this.impr_toolStripButton1.Text = "Imprimer (ctrl+P)";
            this.impr_toolStripButton1.Click += new System.EventHandler(this.Impr_toolStripButton1_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(210, 22);
            this.toolStripButton1.Text = "Exporter vers Excel (ctrl+X)";
            this.toolStripButton1.Visible = false;
            this.toolStripButton1.Click += new System.EventHandler(this.ToolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(195, 22);
            this.toolStripButton2.Text = "Configuration matrice PNL";
            this.toolStripButton2.Click += new System.EventHandler(this.ToolStripButton2_Click);
            // 
            // ultraGroupBox4
            // 
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalLeft;
            appearance5.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance5;
            this.ultraGroupBox4.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox4.Controls.Add(this.fin_ultraDateTimeEditor2);
            this.ultraGroupBox4.Controls.Add(this.deb_ultraDateTimeEditor1);
            this.ultraGroupBox4.Controls.Add(this.valid_ultraButton1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox4.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(992, 55);
            this.ultraGroupBox4.TabIndex = 56;
            // 
            // ultraLabel2
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance3;
            this.ultraLabel2.Location = new System.Drawing.Point(264, 18);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(46, 23);
            this.ultraLabel2.TabIndex = 53;
            this.ultraLabel2.Text = "au :";
            // 
            // fin_ultraDateTimeEditor2
            // 
            this.fin_ultraDateTimeEditor2.Location = new System.Drawing.Point(316, 13);
            this.fin_ultraDateTimeEditor2.Name = "fin_ultraDateTimeEditor2";
            this.fin_ultraDateTimeEditor2.Size = new System.Drawing.Size(121, 28);
            this.fin_ultraDateTimeEditor2.TabIndex = 52;
            // 
            // deb_ultraDateTimeEditor1
            // 
            this.deb_ultraDateTimeEditor1.Location = new System.Drawing.Point(122, 13);
            this.deb_ultraDateTimeEditor1.Name = "deb_ultraDateTimeEditor1";
            this.deb_ultraDateTimeEditor1.Size = new System.Drawing.Size(121, 28);
            this.deb_ultraDateTimeEditor1.TabIndex = 51;
            // 
            // valid_ultraButton1
            // 
            appearance2.Image = ((object)(resources.GetObject("appearance3.Image")));
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.valid_ultraButton1.Appearance = appearance2;
            this.valid_ultraButton1.Location = new System.Drawing.Point(603, 13);
            this.valid_ultraButton1.Name = "valid_ultraButton1";
            this.valid_ultraButton1.Size = new System.Drawing.Size(116, 28);
            this.valid_ultraButton1.TabIndex = 50;
            this.valid_ultraButton1.Text = "Valider";
            this.valid_ultraButton1.Click += new System.EventHandler(this.Valid_ultraButton1_Click);
            // 
            // ultraLabel1
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance6;
            this.ultraLabel1.Location = new System.Drawing.Point(16, 18);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel1.TabIndex = 49;
            this.ultraLabel1.Text = "Période du :";
            // 
            // ultraGroupBox2
            // 
            appearance7.BackColor = System.Drawing.Color.White;
            appearance7.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalLeft;
            appearance7.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance7;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 80);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(992, 586);
            this.ultraGroupBox2.TabIndex = 57;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.DataSource = this.ultraDataSource1;
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.BackColor2 = System.Drawing.Color.Transparent;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalLeft;
            appearance1.BorderColor = System.Drawing.Color.White;
            appearance1.BorderColor2 = System.Drawing.Color.White;
            appearance1.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 271;
            appearance14.TextHAlignAsString = "Right";
            ultraGridColumn2.CellAppearance = appearance14;
            ultraGridColumn2.Header.Caption = "Cout/mois";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 82;
            appearance12.TextHAlignAsString = "Right";
            ultraGridColumn3.CellAppearance = appearance12;
            ultraGridColumn3.Header.Caption = "";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 54;
            appearance13.TextHAlignAsString = "Right";
            ultraGridColumn4.CellAppearance = appearance13;
            ultraGridColumn4.Header.Caption = "";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 53;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 222;
            appearance15.TextHAlignAsString = "Right";
            ultraGridColumn6.CellAppearance = appearance15;
            ultraGridColumn6.Header.Caption = "CA HT mens";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Width = 60;
            appearance16.TextHAlignAsString = "Right";
            ultraGridColumn7.CellAppearance = appearance16;
            ultraGridColumn7.Header.Caption = "PV";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Width = 52;
            appearance17.TextHAlignAsString = "Right";
            ultraGridColumn8.CellAppearance = appearance17;
            ultraGridColumn8.Header.Caption = "NB/QTé";
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Width = 74;
            appearance18.TextHAlignAsString = "Right";
            ultraGridColumn9.CellAppearance = appearance18;
            ultraGridColumn9.Header.Caption = "Tx Marque";
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Width = 89;
            ultraGridBand1.Columns.AddRange(new Infragistics.Win.UltraWinGrid.UltraGridColumn[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance19.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance20.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance20.ForeColor = System.Drawing.Color.White;
            appearance20.TextHAlignAsString = "Left";
            appearance20.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance20;
            appearance21.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance21;
            appearance22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance22.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance22;
            this.ultraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 0;
            appearance23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance23.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance23.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance23;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Dotted;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(980, 570);
            this.ultraGrid.TabIndex = 49;
            // 
            // ultraDataSource1
            // 
            ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6});
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            this.ultraGridPrintDocument1.Grid = this.ultraGrid;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // Form_matrice_PNL_total
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(992, 666);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "Form_matrice_PNL_total";
            this.Text = "MATRICE PNL ";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_matrice_PNL_total_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }



        #endregion
    }
}

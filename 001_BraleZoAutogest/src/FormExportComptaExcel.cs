/*
 * Builds accounting journal lines for a chosen period from closed car rental reservations, their
 * extra options and customer payments, shows them in a grid, and prints the grid or exports it to
 * an Excel file. Charger reads the period from the two date editors and runs the queries. It fills
 * the shared tables dt, dt_options and dtreg, then turns each row into debit and credit lines in
 * ultraDataSource1, which feeds the grid. Excel saves the grid and can then call Enregistrer,
 * which marks in one transaction the reservations of dt and the payments of dtreg as transferred.
 * Charger must therefore run before Excel or Enregistrer, since the marking uses whatever the last
 * load left in these tables.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Data.Common;
using BraleZo.BD;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale;
using UltraWinDataSource = Infragistics.Win.UltraWinDataSource;

namespace BraleZo.Autogest
{
    /// <summary>
    /// Description résumée de FormExportComptaExcel.
    /// </summary>
    public class FormExportComptaExcel : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.ToolStripButton excel_toolStripButton1;
        protected internal System.Windows.Forms.ToolStripButton enr_toolStripButton;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private Infragistics.Win.Misc.UltraButton ok_date_ultraButton1;
        private System.Windows.Forms.Panel periode_panel;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor fin_ultraDateTimeEditor1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor deb_ultraDateTimeEditor2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        /// <summary>
        /// Starts checked. While checked, Charger keeps only reservations with no rl_date_compta
        /// and payments whose regl_transf is not 'O'.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor dejaTransfultraCheckEditor1;
        /// <summary>
        /// Reservation rows from the last Charger run. Enregistrer stamps rl_date_compta on each of
        /// them, so this table decides which reservations count as exported.
        /// </summary>
        private DataTable dt = new DataTable();
        /// <summary>
        /// Payment rows from the last load, including those whose mode label is PEC, which add no
        /// grid lines. Enregistrer sets regl_transf on every row left in this table.
        /// </summary>
        private DataTable dtreg = new DataTable();
        /// <summary>
        /// Option rows joined with their cost line and their reservation. Charger fills this table
        /// and uses it only to build the option entries.
        /// </summary>
        private DataTable dt_options = new DataTable();

        /// <summary>
        /// Builds the controls. The period dates are set afterwards by Raz when the form loads.
        /// </summary>
        public FormExportComptaExcel()
        {
            //
            // Requis pour la prise en charge du Concepteur Windows Forms
            //
            InitializeComponent();
        }
        //-------------------------------------------------------------------------
        private void Raz()
        {
            // Both dates start at today, so the default period is the current day, and focus goes
            // to the start date so the user can type at once.
            try
            {
                this.deb_ultraDateTimeEditor2.DateTime = System.DateTime.Today;
                this.fin_ultraDateTimeEditor1.DateTime = System.DateTime.Today;

                this.ActiveControl = deb_ultraDateTimeEditor2;
            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }
        }
        //-------------------------------------------------------------------------
        private void Charger()
        {
            try
            {
                // Row 0 is removed until the grid is empty. ultraDataSource1 is also cleared
                // further down, before the new lines are added.
                while (this.ultraGrid.Rows.Count > 0)
                {
                    this.ultraGrid.Rows[0].Delete(false);
                }
                // A new ClassBD is created for each load. Its Cmd is reused for every query in
                // this method, so @deb and @fin, added once, serve all later statements, and each
                // Fill runs whatever CommandText was set last.
                ClassBD cBDcentrale = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                Class_var.Get_serveur(), Class_var.Get_instance());

                // The title carries the chosen period. Imprimer reuses it as the print header, and
                // Excel uses it as the default file name.
                this.Text = "Export des ecritures comptables du " + this.deb_ultraDateTimeEditor2.DateTime.ToShortDateString() + " au " + this.fin_ultraDateTimeEditor1.DateTime.ToShortDateString();
                DateTime deb = this.deb_ultraDateTimeEditor2.DateTime.Date;
                // The upper bound is the day after the end date, so the queries can use "< @fin"
                // and still cover the whole last day. For example, an end date at midnight gives a
                // bound at midnight of the next day. Only deb is cut to its date part.
                DateTime fin = this.fin_ultraDateTimeEditor1.DateTime.AddDays(1);
                cBDcentrale.AjouterParam("@deb", deb);
                cBDcentrale.AjouterParam("@fin", fin);

                DataTable DtPoste = new DataTable();
                cBDcentrale.Cmd.CommandText = "select * from postes_loc";
                cBDcentrale.DataAdapter.SelectCommand = cBDcentrale.Cmd;
                cBDcentrale.DataAdapter.Fill(DtPoste);
                // Without a row in postes_loc there are no account numbers for the sales lines.
                // This return comes before dt, dt_options and dtreg are cleared, so they keep
                // whatever a previous load put in them.
                if (DtPoste.Rows.Count == 0)
                {
                    MessageBox.Show("Vous devez d'abord définir les postes comptables !");
                    return;
                }
               

                bool deja_transfere = false;//---tri des résa déja transférées
                // An unchecked box means re-export, which must be confirmed. Yes switches to the
                // unfiltered queries. No checks the box again, and this load goes on with the
                // usual filters.
                if (!this.dejaTransfultraCheckEditor1.Checked)
                {
                    if (MessageBox.Show("Êtes vous sur(e) de vouloir exporter à nouveau les écritures déjà exportées sur cette période ?", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {

                        deja_transfere = true;
                    }
                    else
                    {
                        this.dejaTransfultraCheckEditor1.Checked = true;
                    }
                }
                // Only the first row of postes_loc is read. Each pl_ column gives the account
                // written in COMPTE for one kind of amount. A null column makes Convert.ToInt32
                // throw, which ends the load through the catch below.
                DataRow drPoste = DtPoste.Rows[0];    
                int pl_loc = Convert.ToInt32(drPoste["pl_loc"]);
                int pl_liv = Convert.ToInt32(drPoste["pl_liv"]);
                int pl_ass2 = Convert.ToInt32(drPoste["pl_ass2"]);
                int pl_lav = Convert.ToInt32(drPoste["pl_lav"]);
                int pl_carb = Convert.ToInt32(drPoste["pl_carb"]);
                int pl_retard = Convert.ToInt32(drPoste["pl_retard"]);
                int pl_dommages = Convert.ToInt32(drPoste["pl_dommages"]);
                int pl_franchise = Convert.ToInt32(drPoste["pl_franchise"]);
                int pl_kmsup = Convert.ToInt32(drPoste["pl_kmsup"]);

                //----------------requete de sélection des données
                string requete = "select * from reservation_loc " +
                        " where   ((rl_fin_loc >=@deb and rl_fin_loc<@fin) or   ( rl_date_cloture >=@deb and rl_date_cloture<@fin  )   )"
                        + " and rl_clos='O'  and rl_date_compta is null ";
                // Options are selected by the same end date or closing date as their rentals.
                string requete_opt = " select * from reservation_option_divers  join cout_option_divers on cod_id=rod_id " +
                " join RESERVATION_loc on rl_num_reserv=rod_reservation  and  ((rl_fin_loc >=@deb and rl_fin_loc<@fin) or   ( rl_date_cloture >=@deb and rl_date_cloture<@fin  )   )  and rl_clos='O'  and rl_date_compta is null  "
                 ;

                // On re-export the queries drop the "rl_date_compta is null" test, so reservations
                // already stamped come back. Both versions still require rl_clos='O' and an
                // rl_fin_loc or rl_date_cloture inside the window.
                if (deja_transfere)
                {
                    requete = "select * from reservation_loc " +
                        " where   ((rl_fin_loc >=@deb and rl_fin_loc<@fin) or   ( rl_date_cloture >=@deb and rl_date_cloture<@fin  )   )"
                        + " and rl_clos='O'  ";
                    requete_opt = " select * from reservation_option_divers  join cout_option_divers on cod_id=rod_id " +
                   " join RESERVATION_loc on rl_num_reserv=rod_reservation  and  ((rl_fin_loc >=@deb and rl_fin_loc<@fin) or   ( rl_date_cloture >=@deb and rl_date_cloture<@fin  )   )  and rl_clos='O'    "
                    ;

                }

                // Each table is cleared before its Fill, because DataAdapter.Fill appends to a
                // table that already holds rows, and an earlier load would otherwise add up.
                cBDcentrale.Cmd.CommandText = requete;
                dt.Clear();
                cBDcentrale.DataAdapter.SelectCommand = cBDcentrale.Cmd;
                cBDcentrale.DataAdapter.Fill(dt);
                cBDcentrale.Cmd.CommandText = requete_opt;
                dt_options.Clear();
                cBDcentrale.DataAdapter.SelectCommand = cBDcentrale.Cmd;
                cBDcentrale.DataAdapter.Fill(dt_options);
                this.ultraDataSource1.Rows.Clear();
                // Each reservation becomes one entry in journal VE. It holds a credit line for
                // each non-zero amount, one VAT line, and one client debit line that sums them
                // all.
                foreach (DataRow row in dt.Rows)
                {

                    // debit collects the VAT part of each amount and ends in the CREDIT column of
                    // the VAT line. credit collects the net parts. credit_tot collects amounts
                    // taken without any VAT split.
                    decimal debit = 0;
                    decimal credit = 0;
                    decimal credit_tot = 0;
                    // The entry date is always rl_fin_loc, even for a reservation picked only
                    // because its rl_date_cloture falls in the period.
                    DateTime date_compta = Convert.ToDateTime(row["rl_fin_loc"]).Date;
                    string ref_reglement = row["rl_contrat"].ToString().Trim();
                    string journal = "VE";
                    string nom;
                    Class_client_credit client_credit = new Class_client_credit(Convert.ToInt32(row["rl_client"]), cBDcentrale, false);
                    // The client account is 41100000 plus the client id. For example, cli_id 25
                    // gives 41100025.
                    int compte_cli = 41100000 + client_credit.cli_id;
                    string libret;//Libellé du contrat règlement
                    string libret_tva;//Libellé du contrat règlement
                    string libeop;//Libellé du contrat règlement
                    nom = client_credit.nom + " " + client_credit.prenom;
                    
                    //--------------LOCATION+CAUTION--------------------------------------------
                    decimal rl_mt_loc = Convert.ToDecimal(row["rl_mt_loc"]);
                    // A zero amount adds no line. A negative amount passes this test and gives a
                    // negative credit with a negative VAT part.
                    if (rl_mt_loc != 0)
                    {
                        UltraWinDataSource.UltraDataRow new_line = this.ultraDataSource1.Rows.Add();
                        decimal ttc = rl_mt_loc;
                        // The net amount is the gross amount divided by 1 + taux_tva, rounded to 2
                        // decimals with halves away from zero. The VAT part is the remainder ttc -
                        // ht, so the two always add back to ttc. With a rate of 0.20, 100.00 gives
                        // a net of 83.33 (from 83.333…) and VAT of 16.67.
                        decimal ht = System.Math.Round(ttc / (1 + Class_var.taux_tva), 2, MidpointRounding.AwayFromZero);
                        debit = debit + ttc - ht;
                        credit = credit + ht;
                        libret = nom + " LOCATION " ;
                        new_line["DATE"] = date_compta;
                        new_line["REFERENCE"] = ref_reglement;
                        new_line["JOURNAL"] = journal;
                        new_line["LIBELLE"] = libret;
                        new_line["DEBIT"] = DBNull.Value;
                        new_line["CREDIT"] = ht;
                        new_line["COMPTE"] = pl_loc;
                    }

                    //--------------LIVRAISON--------------------------------------------
                    decimal rl_mt_livraison = Convert.ToDecimal(row["rl_mt_livraison"]);

                    if (rl_mt_livraison != 0)
                    {
                        UltraWinDataSource.UltraDataRow new_line = this.ultraDataSource1.Rows.Add();
                        decimal ttc = rl_mt_livraison;
                        decimal ht = System.Math.Round(ttc / (1 + Class_var.taux_tva), 2, MidpointRounding.AwayFromZero);
                        debit = debit + ttc - ht;
                        credit = credit + ht;
                        libret = nom + " LIVRAISON";
                        new_line["DATE"] = date_compta;
                        new_line["REFERENCE"] = ref_reglement;
                        new_line["JOURNAL"] = journal;
                        new_line["LIBELLE"] = libret;
                        new_line["DEBIT"] = DBNull.Value;
                        new_line["CREDIT"] = ht;
                        new_line["COMPTE"] = pl_liv;

                    }
                    //--------------ASSURANCE CONDUCTEUR--------------------------------------------
                    decimal rl_mt_ass2 = Convert.ToDecimal(row["rl_mt_ass2"]);

                    if (rl_mt_ass2 != 0)
                    {
                        UltraWinDataSource.UltraDataRow new_line = this.ultraDataSource1.Rows.Add();
                        decimal ttc = rl_mt_ass2;
                        decimal ht = System.Math.Round(ttc / (1 + Class_var.taux_tva), 2, MidpointRounding.AwayFromZero);
                        debit = debit + ttc - ht;
                        credit = credit + ht;
                        libret = nom + " ASS 2e CONDUCTEUR";
                        new_line["DATE"] = date_compta;
                        new_line["REFERENCE"] = ref_reglement;
                        new_line["JOURNAL"] = journal;
                        new_line["LIBELLE"] = libret;
                        new_line["DEBIT"] = DBNull.Value;
                        new_line["CREDIT"] = ht;
                        new_line["COMPTE"] = pl_ass2;

                    }
                    //-----------------------RACHAT FRANCHISE--------
                    decimal rl_mt_franchise = Convert.ToDecimal(row["rl_mt_franchise"]);

                    if (rl_mt_franchise != 0)
                    {
                        UltraWinDataSource.UltraDataRow new_line = this.ultraDataSource1.Rows.Add();
                        decimal ttc = rl_mt_franchise;
                        decimal ht = System.Math.Round(ttc / (1 + Class_var.taux_tva), 2, MidpointRounding.AwayFromZero);
                        debit = debit + ttc - ht;
                        credit = credit + ht;
                        libret = nom + " RACHAT FRANCHISE";
                        new_line["DATE"] = date_compta;
                        new_line["REFERENCE"] = ref_reglement;
                        new_line["JOURNAL"] = journal;
                        new_line["LIBELLE"] = libret;
                        new_line["DEBIT"] = DBNull.Value;
                        new_line["CREDIT"] = ht;
                        new_line["COMPTE"] = pl_franchise;

                    }
                    //--------------LAVAGE--------------------------------------------
                    decimal rl_mt_lav = Convert.ToDecimal(row["rl_mt_lav"]);

                    if (rl_mt_lav != 0)
                    {
                        UltraWinDataSource.UltraDataRow new_line = this.ultraDataSource1.Rows.Add();
                        decimal ttc = rl_mt_lav;
                        decimal ht = System.Math.Round(ttc / (1 + Class_var.taux_tva), 2, MidpointRounding.AwayFromZero);
                        debit = debit + ttc - ht;
                        credit = credit + ht;
                        libret = nom + " LAVAGE";
                        new_line["DATE"] = date_compta;
                        new_line["REFERENCE"] = ref_reglement;
                        new_line["JOURNAL"] = journal;
                        new_line["LIBELLE"] = libret;
                        new_line["DEBIT"] = DBNull.Value;
                        new_line["CREDIT"] = ht;
                        new_line["COMPTE"] = pl_lav;

                    }
                    //--------------CARBURANT--------------------------------------------
                    decimal rl_mt_carb = Convert.ToDecimal(row["rl_mt_carb"]);

                    if (rl_mt_carb != 0)
                    {
                        UltraWinDataSource.UltraDataRow new_line = this.ultraDataSource1.Rows.Add();
                        // Fuel is credited in full with no VAT split. It goes to credit_tot and
                        // adds nothing to the VAT line.
                        decimal ht = rl_mt_carb;
                        credit_tot = credit_tot + ht;
                        libret = nom + " CARBURANT";
                        new_line["DATE"] = date_compta;
                        new_line["REFERENCE"] = ref_reglement;
                        new_line["JOURNAL"] = journal;
                        new_line["LIBELLE"] = libret;
                        new_line["DEBIT"] = DBNull.Value;
                        new_line["CREDIT"] = ht;
                        new_line["COMPTE"] = pl_carb;

                    }
                    // --------------RETARD--------------------------------------------
                    decimal rl_mt_retard = Convert.ToDecimal(row["rl_mt_retard"]);

                    if (rl_mt_retard != 0)
                    {
                        UltraWinDataSource.UltraDataRow new_line = this.ultraDataSource1.Rows.Add();
                        decimal ttc = rl_mt_retard;
                        decimal ht = System.Math.Round(ttc / (1 + Class_var.taux_tva), 2, MidpointRounding.AwayFromZero);
                        debit = debit + ttc - ht;
                        credit = credit + ht;
                        libret = nom + " RETARD";
                        new_line["DATE"] = date_compta;
                        new_line["REFERENCE"] = ref_reglement;
                        new_line["JOURNAL"] = journal;
                        new_line["LIBELLE"] = libret;
                        new_line["DEBIT"] = DBNull.Value;
                        new_line["CREDIT"] = ht;
                        new_line["COMPTE"] = pl_retard;

                    }
                    //-----------------DOMMAGES--------------------------------------------
                    decimal rl_mt_dommages = Convert.ToDecimal(row["rl_mt_dommages"]);

                    if (rl_mt_dommages != 0)
                    {
                        UltraWinDataSource.UltraDataRow new_line = this.ultraDataSource1.Rows.Add();
                        decimal ttc = rl_mt_dommages;
                        decimal ht = System.Math.Round(ttc / (1 + Class_var.taux_tva), 2, MidpointRounding.AwayFromZero);
                        debit = debit + ttc - ht;
                        credit = credit + ht;
                        libret = nom + " DOMMAGES";
                        new_line["DATE"] = date_compta;
                        new_line["REFERENCE"] = ref_reglement;
                        new_line["JOURNAL"] = journal;
                        new_line["LIBELLE"] = libret;
                        new_line["DEBIT"] = DBNull.Value;
                        new_line["CREDIT"] = ht;
                        new_line["COMPTE"] = pl_dommages;
                    }
                    // --------------KM SUP--------------------------------------------
                    decimal rl_kmsup = Convert.ToDecimal(row["rl_kmsup"]);

                    if (rl_kmsup != 0)
                    {
                        UltraWinDataSource.UltraDataRow new_line = this.ultraDataSource1.Rows.Add();
                        decimal ttc = rl_kmsup;
                        decimal ht = System.Math.Round(ttc / (1 + Class_var.taux_tva), 2, MidpointRounding.AwayFromZero);
                        debit = debit + ttc - ht;
                        credit = credit + ht;
                        libret = nom + " KM SUP";
                        new_line["DATE"] = date_compta;
                        new_line["REFERENCE"] = ref_reglement;
                        new_line["JOURNAL"] = journal;
                        new_line["LIBELLE"] = libret;
                        new_line["DEBIT"] = DBNull.Value;
                        new_line["CREDIT"] = ht;
                        new_line["COMPTE"] = pl_kmsup;

                    }
                    //-------------LIGNE TVA------------------------------------
                    UltraWinDataSource.UltraDataRow ligne_tva = this.ultraDataSource1.Rows.Add();
                    // The VAT and client lines are added for every reservation, even one whose
                    // amounts were all zero, in which case both lines carry 0.
                    libret_tva = nom + " TVA";
                    ligne_tva["DATE"] = date_compta;
                    ligne_tva["REFERENCE"] = ref_reglement;
                    ligne_tva["JOURNAL"] = journal;
                    ligne_tva["LIBELLE"] = libret_tva;
                    ligne_tva["DEBIT"] = DBNull.Value;
                    ligne_tva["CREDIT"] = debit;
                    ligne_tva["COMPTE"] = 44571000;
                    //-------------LIGNE TOTAL------------------------------------
                    UltraWinDataSource.UltraDataRow ligne_tot = this.ultraDataSource1.Rows.Add();
                    libeop = nom;
                    ligne_tot["DATE"] = date_compta;
                    ligne_tot["REFERENCE"] = ref_reglement;
                    ligne_tot["JOURNAL"] = journal;
                    ligne_tot["LIBELLE"] = libeop;
                    // The client debit is credit + credit_tot + debit, which equals the sum of the
                    // entry's credit lines. For example, a location of 120.00 and fuel of 30.00 at
                    // a rate of 0.20 give credits of 100.00, 30.00 and 20.00 VAT, and a client
                    // debit of 150.00.
                    ligne_tot["DEBIT"] = credit + credit_tot + debit;
                    ligne_tot["CREDIT"] = DBNull.Value;
                    ligne_tot["COMPTE"] = compte_cli;
                }
                //------------------------OPTIONS-------------------------
                foreach (DataRow row in dt_options.Rows)
                {
                    // Each option row gives its own entry, with the date, contract and client of
                    // its reservation. It stays separate from the reservation entry built above,
                    // even for the same contract.
                    decimal debit = 0;
                    decimal credit = 0;
                    decimal credit_tot = 0;
                    DateTime date_compta = Convert.ToDateTime(row["rl_fin_loc"]).Date;
                    string ref_reglement = row["rl_contrat"].ToString().Trim();
                    string journal = "VE";
                    string nom;
                    Class_client_credit client_credit = new Class_client_credit(Convert.ToInt32(row["rl_client"]), cBDcentrale, false);
                    int compte_cli = 41100000 + client_credit.cli_id;
                    string libret_tva;//Libellé du contrat règlement
                    string libeop;//Libellé du contrat règlement
                    nom = client_credit.nom + " " + client_credit.prenom;
                    //--------------OPTIONS--------------------------------------------
                    decimal rl_mt_loc = Convert.ToDecimal(row["rod_ttc"]);
                    if (rl_mt_loc != 0)
                    {
                        UltraWinDataSource.UltraDataRow new_line = this.ultraDataSource1.Rows.Add();
                        decimal ttc = rl_mt_loc;
                        decimal ht = ttc;
                        // If rod_tva is non-zero, the amount is split with the global taux_tva as
                        // above. If it is zero, the full amount is credited and kept in
                        // credit_tot. The account comes from cod_poste_compta of the joined cost
                        // line.
                        if (Convert.ToDecimal(row["rod_tva"]) != 0)
                        {
                            ht = System.Math.Round(ttc / (1 + Class_var.taux_tva), 2, MidpointRounding.AwayFromZero);
                            debit = debit + ttc - ht;
                            credit = credit + ht;
                        }
                        else
                        {
                            credit_tot = credit_tot + ht;
                        }
                        libeop = nom + " " + row["rod_libelle"].ToString();
                        new_line["DATE"] = date_compta;
                        new_line["REFERENCE"] = ref_reglement;
                        new_line["JOURNAL"] = journal;
                        new_line["LIBELLE"] = libeop;
                        new_line["DEBIT"] = DBNull.Value;
                        new_line["CREDIT"] = ht;
                        new_line["COMPTE"] = Convert.ToInt32(row["cod_poste_compta"]);
                    }
                    //-------------LIGNE TVA option------------------------------------
                    if (debit != 0)
                    {
                        UltraWinDataSource.UltraDataRow ligne_tva = this.ultraDataSource1.Rows.Add();
                        libret_tva = nom + " TVA";
                        ligne_tva["DATE"] = date_compta;
                        ligne_tva["REFERENCE"] = ref_reglement;
                        ligne_tva["JOURNAL"] = journal;
                        ligne_tva["LIBELLE"] = libret_tva;
                        ligne_tva["DEBIT"] = DBNull.Value;
                        ligne_tva["CREDIT"] = debit;
                        ligne_tva["COMPTE"] = 44571000;
                    }
                    //-------------LIGNE TOTAL------------------------------------

                    UltraWinDataSource.UltraDataRow ligne_tot = this.ultraDataSource1.Rows.Add();
                    // The client line is written for every option row, so an option with rod_ttc 0
                    // still gives a client line with a debit of 0.
                    string libop;//Libellé 
                    libop = nom;
                    ligne_tot["DATE"] = date_compta;
                    ligne_tot["REFERENCE"] = ref_reglement;
                    ligne_tot["JOURNAL"] = journal;
                    ligne_tot["LIBELLE"] = libop;
                    ligne_tot["DEBIT"] = credit + credit_tot + debit;
                    ligne_tot["CREDIT"] = DBNull.Value;
                    ligne_tot["COMPTE"] = compte_cli;

                }

                //------------------------REGLEMENTS-------------------------
                cBDcentrale.Cmd.CommandText = "select * from reglement join mode_reglement on mr_id=regl_mode "+
                                        " where   regl_date >=@deb and regl_date<@fin " +
                                        " and (regl_transf is null or regl_transf<>'O') ";
                // On re-export every payment dated in the period is taken, whatever regl_transf
                // holds.
                if(deja_transfere)
                    cBDcentrale.Cmd.CommandText = "select * from reglement join mode_reglement on mr_id=regl_mode " +
                        " where   regl_date >=@deb and regl_date<@fin ";


                this.dtreg.Clear();
                cBDcentrale.DataAdapter.SelectCommand = cBDcentrale.Cmd;
                cBDcentrale.DataAdapter.Fill(this.dtreg);
                // @cont is added after the payments are fetched. It serves only the contract
                // lookup below, and its value is set for each payment.
                cBDcentrale.AjouterParam("@cont", DBNull.Value);

                foreach (DataRow row in dtreg.Rows)
                {
                    // Payments whose mode label is PEC, in any letter case, give no lines. They
                    // stay in dtreg, however, and Enregistrer marks them too.
                    if (row["mr_libelle"].ToString().ToUpper() != "PEC")
                    {
                        string journal = "OD";
                        // Mode id 1 uses journal CA, and every other mode uses OD.
                        if (Convert.ToInt32(row["regl_mode"]) == 1)
                            journal = "CA";
                        string ref_reglement = row["regl_fac"].ToString().Trim();
                        DateTime date_compta = Convert.ToDateTime(row["regl_date"]).Date;
                        Class_client_credit client_credit = null;
                        // With no client on the payment, regl_fac is read as a contract number and
                        // the client comes from that reservation. A regl_fac that is not an
                        // integer makes Convert.ToInt32 throw, which ends the load through the
                        // catch.
                        if (row["regl_cli"].ToString().Trim().Length == 0)
                        {
                            // Replacing CommandText here does not affect the loop, because dtreg
                            // is already filled and the loop walks that table.
                            cBDcentrale.Cmd.CommandText = "select rl_client from reservation_loc where rl_contrat=@cont";
                            cBDcentrale.Cmd.Parameters["@cont"].Value = Convert.ToInt32(row["regl_fac"]);
                            DataTable DtCont = new DataTable();
                            cBDcentrale.DataAdapter.SelectCommand = cBDcentrale.Cmd;
                            cBDcentrale.DataAdapter.Fill(DtCont);
                            // A missing contract stops the whole load. The lines already added
                            // stay in the grid, and the payments not loaded leave dtreg so they
                            // are not marked.
                            if (DtCont.Rows.Count == 0)
                            {
                                MessageBox.Show("Contrat n° " + row["regl_fac"].ToString() + " non trouvé aklors qu'il existe en reglement");
                                int premier_non_charge = this.dtreg.Rows.IndexOf(row);
                                while (this.dtreg.Rows.Count > premier_non_charge)
                                    this.dtreg.Rows.RemoveAt(premier_non_charge);
                                return;
                            }
                            client_credit = new Class_client_credit(Convert.ToInt32(DtCont.Rows[0]["rl_client"]), cBDcentrale, false);
                        }
                        else
                            client_credit = new Class_client_credit(Convert.ToInt32(row["regl_cli"]), cBDcentrale, false);


                        //--------------client--------------------------
                        int compte_cli = 41100000 + client_credit.cli_id;
                        string nom = client_credit.nom + " " + client_credit.prenom;
                        decimal montant = Convert.ToDecimal(row["regl_montant"]);
                        //--------------CONTREPARTIE--------------------------------------------

                        if (montant > 0)
                        {
                            // A positive amount credits the client account and debits the account
                            // in mr_poste of the payment mode, both for the same amount, so the
                            // pair balances.
                            UltraWinDataSource.UltraDataRow ligne_client_cred = this.ultraDataSource1.Rows.Add();
                            string libret;//Libellé du compte client
                            libret = "REGLT " + nom + " " + row["mr_libelle"];
                            ligne_client_cred["DATE"] = date_compta;
                            ligne_client_cred["REFERENCE"] = ref_reglement;
                            ligne_client_cred["JOURNAL"] = journal;
                            ligne_client_cred["LIBELLE"] = libret;
                            ligne_client_cred["DEBIT"] = DBNull.Value;
                            ligne_client_cred["CREDIT"] = montant;
                            ligne_client_cred["COMPTE"] = compte_cli;
                            //------------ligne autre compte-----------
                            UltraWinDataSource.UltraDataRow ligne_autre = this.ultraDataSource1.Rows.Add();
                            ligne_autre["DATE"] = date_compta;
                            ligne_autre["REFERENCE"] = ref_reglement;
                            ligne_autre["JOURNAL"] = journal;
                            ligne_autre["LIBELLE"] = libret;
                            ligne_autre["DEBIT"] = montant;
                            ligne_autre["CREDIT"] = DBNull.Value;
                            ligne_autre["COMPTE"] = Convert.ToInt32(row["mr_poste"]);
                        }
                        else//remb
                        {
                            // Zero and negative amounts are treated as refunds, and their signs
                            // are flipped. For example, -50.00 debits the client 50.00 and credits
                            // the mr_poste account 50.00. A zero amount gives two lines of 0.
                            UltraWinDataSource.UltraDataRow ligne_client_remb = this.ultraDataSource1.Rows.Add();
                            string libret;//Libellé du compte client
                            libret = "REMBT " + nom + " " + row["mr_libelle"];
                            ligne_client_remb["DATE"] = date_compta;
                            ligne_client_remb["REFERENCE"] = ref_reglement;
                            ligne_client_remb["JOURNAL"] = journal;
                            ligne_client_remb["LIBELLE"] = libret;
                            ligne_client_remb["DEBIT"] = -montant;
                            ligne_client_remb["CREDIT"] = DBNull.Value;
                            ligne_client_remb["COMPTE"] = compte_cli;
                            //------------ligne autre compte-----------
                            UltraWinDataSource.UltraDataRow ligne_autre = this.ultraDataSource1.Rows.Add();
                            ligne_autre["DATE"] = date_compta;
                            ligne_autre["REFERENCE"] = ref_reglement;
                            ligne_autre["JOURNAL"] = journal;
                            ligne_autre["LIBELLE"] = libret;
                            ligne_autre["DEBIT"] = DBNull.Value;
                            ligne_autre["CREDIT"] = -montant;
                            ligne_autre["COMPTE"] = Convert.ToInt32(row["mr_poste"]);

                        }
                    }
                }

            }
            catch (Exception err)
            {
                // Any exception is logged and stops the load. The lines already added stay in the
                // grid, and the tables keep the rows they hold at that point.
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }
        }
        //-------------------Modifier date de compta-----------

        public bool Enregistrer()
        {
            // Stamps the reservations of dt with the current time and flags the payments of dtreg
            // with 'O'. It returns true after commit and false when an exception was logged.
            ClassBD cBDcentrale = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
            Class_var.Get_serveur(), Class_var.Get_instance());
            //---------------------
            try
            {                

                // Every update runs on one connection and one transaction. Either all stamps are
                // committed, or, on a database error, the rollback drops them all.
                cBDcentrale.Cmd.Connection.Open();
                cBDcentrale.Trans = cBDcentrale.Cmd.Connection.BeginTransaction();
                cBDcentrale.Cmd.Transaction = cBDcentrale.Trans;
               
                ClassBD.ChargerUtilCour(cBDcentrale, Class_user._id);
                //------------marquge des réservations---------
                cBDcentrale.AjouterParam("@date", DateTime.Now);
                cBDcentrale.AjouterParam("@id", DBNull.Value);

                cBDcentrale.Cmd.CommandText = "update reservation_loc set rl_date_compta=@date where rl_num_reserv=@id";
                // Each reservation is updated by its rl_num_reserv. An empty dt updates nothing.
                foreach (DataRow row in dt.Rows)
                {
                    cBDcentrale.Cmd.Parameters["@id"].Value = row["rl_num_reserv"];
                    cBDcentrale.Cmd.ExecuteNonQuery();
                }
                //------------marquge des réglements---------
                cBDcentrale.AjouterParam("@cli", DBNull.Value);
                cBDcentrale.AjouterParam("@mode", DBNull.Value);
                cBDcentrale.AjouterParam("@montant", DBNull.Value);
                cBDcentrale.AjouterParam("@fac", DBNull.Value);
                // No payment id is used. A payment is matched on client, mode, date, amount and
                // regl_fac, so every reglement row sharing these values is flagged. A null @cli
                // matches nothing with "=" in SQL, so such rows are reached only through the
                // "regl_cli is null" branch.
                cBDcentrale.Cmd.CommandText = "update reglement set regl_transf='O' "+
                                            "where (regl_cli=@cli or regl_cli is null) and regl_mode=@mode and regl_date=@date "+
                                            " and regl_montant=@montant and regl_fac=@fac";
                foreach (DataRow row in dtreg.Rows)
                {
                    // regl_date is passed as fetched, time included, so the match is on the full
                    // stored value.
                    cBDcentrale.Cmd.Parameters["@date"].Value = Convert.ToDateTime(row["regl_date"]);
                    cBDcentrale.Cmd.Parameters["@cli"].Value = row["regl_cli"];
                    cBDcentrale.Cmd.Parameters["@montant"].Value = Convert.ToDecimal(row["regl_montant"]);
                    cBDcentrale.Cmd.Parameters["@mode"].Value = row["regl_mode"];
                    cBDcentrale.Cmd.Parameters["@fac"].Value = row["regl_fac"];
                    cBDcentrale.Cmd.ExecuteNonQuery();
                }
                cBDcentrale.Trans.Commit();
                MessageBox.Show("Marquage effectué avec succès!");
                return true;
            }
            catch (System.Data.Common.DbException err)
            {
                // Only database errors reach the Rollback call. Other exceptions are logged and
                // return false without it. The finally block closes the connection on every path.
                cBDcentrale.Trans.Rollback();
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
                return false;
            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
                return false;
            }
            finally
            {
                cBDcentrale.Cmd.Connection.Close();
            }
        }



        //------------imprimer----------
        private void Imprimer()
        {
            try
            {
                // An empty grid prints nothing and shows no dialog.
                if (this.ultraGrid.Rows.Count != 0)
                {
                    //-----------marges
                    int marges = 40;
                    // PrintDocument margins are in hundredths of an inch, so 40 leaves 0.4 inch on
                    // each side.
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marges;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marges;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marges;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marges;
                    this.ultraGridPrintDocument1.DocumentName = this.Text;
                    // The centered header repeats the title that Charger set, so the printout
                    // names its period.
                    this.ultraGridPrintDocument1.Header.TextCenter = this.ultraGridPrintDocument1.DocumentName;
                    this.ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + System.DateTime.Today.ToShortDateString();
                    this.ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";

                    printDialog1.Document = this.ultraGridPrintDocument1;
                    if (this.printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        this.ultraGridPrintDocument1.Print();
                    }
                }

            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }
        }
        //-------------enregistrer excel----------
        private void Excel()
        {
            try
            {
                // Slashes are replaced because the short dates in the title may contain them, and
                // they would otherwise turn parts of the name into folders.
                this.saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xls";
                if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    this.ultraGridExcelExporter1.ExportFormulas = false;
                    this.ultraGridExcelExporter1.Export(this.ultraGrid, this.saveFileDialog1.FileName);
                }

                // The marking question is asked whether or not a file was saved. Enregistrer works
                // from dt and dtreg, not from the grid lines.
                if (MessageBox.Show("Marquer les écritures comme transférées ?", "MARQUAGE DES ECRITURES", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    Enregistrer();
                }
            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }
        }
        //-------------CHOIX COLONNES-----------
        private void Colonnes()
        {
            try
            {
                // Opens the column display form on this grid and waits for it to close.
                BraleZo.GestionCommerciale.STATS.Form_affichage_colonnes st = new BraleZo.GestionCommerciale.STATS.Form_affichage_colonnes(this.ultraGrid);
                st.ShowDialog();
            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }
        }
        //--------------------Form_KeyDown---------------------------------------
        private void Form_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // KeyPreview, set in the designer, lets the form see keys before the focused
                // control. Ctrl+P prints and Ctrl+X exports.
                if (e.Control)
                {
                    if (e.KeyCode == Keys.P)
                    {
                        Imprimer();
                    }
                    if (e.KeyCode == Keys.X)
                    {
                        Excel();
                    }
                }
            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }
        }

        private void Impr_toolStripButton1_Click(object sender, System.EventArgs e)
        {
            Imprimer();
        }

        private void Excel_toolStripButton1_Click(object sender, System.EventArgs e)
        {
            Excel();
        }
        //--------------------Deb_ultraDateTimeEditor2_KeyDown----------------------------
        private void Deb_ultraDateTimeEditor2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // Both date editors share this handler. Return moves focus as Tab would, from the
                // start date to the end date and on.
                if (e.KeyCode == Keys.Return)
                    SendKeys.Send("{TAB}");
            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }
        }
        //------------------------Deb_ultraDateTimeEditor2_Enter------------------
        private void Deb_ultraDateTimeEditor2_Enter(object sender, System.EventArgs e)
        {
            // Both date editors share this handler. The sender is cast to UltraDateTimeEditor, so
            // wiring it to another kind of control would throw into the catch.
            try
            {
                ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)sender).SelectAll();
            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }
        }

        private void FormExportComptaExcel_Load(object sender, System.EventArgs e)
        {
            // Sets the default period before the form is shown. No data is loaded until OK is
            // pressed.
            Raz();
        }

        private void Ok_date_ultraButton1_Click(object sender, System.EventArgs e)
        {
            // Only this button loads data. Changing the dates alone leaves the grid, dt and dtreg
            // as they were.
            Charger();


        }

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed disposal releases the designer's component container, which holds the
            // data source, exporter and print document. The base form then disposes its controls.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Forms
        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormExportComptaExcel));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DATE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JOURNAL");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("COMPTE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("REFERENCE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LIBELLE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DEBIT");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CREDIT");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DATE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("JOURNAL");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("COMPTE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("REFERENCE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("LIBELLE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DEBIT");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CREDIT");
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.enr_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.dejaTransfultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ok_date_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.periode_panel = new System.Windows.Forms.Panel();
            this.fin_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.deb_ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dejaTransfultraCheckEditor1)).BeginInit();
            this.periode_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor2)).BeginInit();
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
            this.excel_toolStripButton1,
            this.enr_toolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(895, 25);
            this.toolStrip1.TabIndex = 61;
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
            // excel_toolStripButton1
            // 
            this.excel_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("excel_toolStripButton1.Image")));
            this.excel_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.excel_toolStripButton1.Name = "excel_toolStripButton1";
            this.excel_toolStripButton1.Size = new System.Drawing.Size(210, 22);
            this.excel_toolStripButton1.Text = "Exporter vers Excel (ctrl+X)";
            this.excel_toolStripButton1.Click += new System.EventHandler(this.Excel_toolStripButton1_Click);
            // 
            // enr_toolStripButton
            // 
            this.enr_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton.Image")));
            this.enr_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton.Name = "enr_toolStripButton";
            this.enr_toolStripButton.Size = new System.Drawing.Size(152, 22);
            this.enr_toolStripButton.Text = "Enregistrer (ctrl+S)";
            this.enr_toolStripButton.Visible = false;
            // 
            // ultraGroupBox5
            // 
            this.ultraGroupBox5.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4;
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            appearance1.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox5.ContentAreaAppearance = appearance1;
            this.ultraGroupBox5.Controls.Add(this.dejaTransfultraCheckEditor1);
            this.ultraGroupBox5.Controls.Add(this.ok_date_ultraButton1);
            this.ultraGroupBox5.Controls.Add(this.periode_panel);
            this.ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.BorderColor2 = System.Drawing.Color.White;
            appearance2.FontData.BoldAsString = "True";
            this.ultraGroupBox5.HeaderAppearance = appearance2;
            this.ultraGroupBox5.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.ultraGroupBox5.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.RightTop;
            this.ultraGroupBox5.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(895, 88);
            this.ultraGroupBox5.TabIndex = 62;
            this.ultraGroupBox5.Text = " CHOIX DE LA PERIODE";
            this.ultraGroupBox5.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // dejaTransfultraCheckEditor1
            // 
            this.dejaTransfultraCheckEditor1.BackColor = System.Drawing.Color.Transparent;
            this.dejaTransfultraCheckEditor1.BackColorInternal = System.Drawing.Color.Transparent;
            this.dejaTransfultraCheckEditor1.Checked = true;
            this.dejaTransfultraCheckEditor1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dejaTransfultraCheckEditor1.Location = new System.Drawing.Point(635, 42);
            this.dejaTransfultraCheckEditor1.Name = "dejaTransfultraCheckEditor1";
            this.dejaTransfultraCheckEditor1.Size = new System.Drawing.Size(248, 40);
            this.dejaTransfultraCheckEditor1.TabIndex = 6;
            this.dejaTransfultraCheckEditor1.Text = "Ne pas transférer a nouveau les écritures dèjà transférées";
            // 
            // ok_date_ultraButton1
            // 
            this.ok_date_ultraButton1.Location = new System.Drawing.Point(483, 42);
            this.ok_date_ultraButton1.Name = "ok_date_ultraButton1";
            this.ok_date_ultraButton1.Size = new System.Drawing.Size(96, 29);
            this.ok_date_ultraButton1.TabIndex = 5;
            this.ok_date_ultraButton1.Text = "OK";
            this.ok_date_ultraButton1.Click += new System.EventHandler(this.Ok_date_ultraButton1_Click);
            // 
            // periode_panel
            // 
            this.periode_panel.BackColor = System.Drawing.Color.Transparent;
            this.periode_panel.Controls.Add(this.fin_ultraDateTimeEditor1);
            this.periode_panel.Controls.Add(this.deb_ultraDateTimeEditor2);
            this.periode_panel.Controls.Add(this.ultraLabel2);
            this.periode_panel.Controls.Add(this.ultraLabel3);
            this.periode_panel.Location = new System.Drawing.Point(21, 42);
            this.periode_panel.Name = "periode_panel";
            this.periode_panel.Size = new System.Drawing.Size(427, 36);
            this.periode_panel.TabIndex = 0;
            // 
            // fin_ultraDateTimeEditor1
            // 
            this.fin_ultraDateTimeEditor1.DateTime = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.fin_ultraDateTimeEditor1.Location = new System.Drawing.Point(275, 0);
            this.fin_ultraDateTimeEditor1.Name = "fin_ultraDateTimeEditor1";
            this.fin_ultraDateTimeEditor1.Size = new System.Drawing.Size(124, 29);
            this.fin_ultraDateTimeEditor1.TabIndex = 4;
            this.fin_ultraDateTimeEditor1.Value = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.fin_ultraDateTimeEditor1.Enter += new System.EventHandler(this.Deb_ultraDateTimeEditor2_Enter);
            this.fin_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Deb_ultraDateTimeEditor2_KeyDown);
            // 
            // deb_ultraDateTimeEditor2
            // 
            this.deb_ultraDateTimeEditor2.DateTime = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.deb_ultraDateTimeEditor2.Location = new System.Drawing.Point(103, 0);
            this.deb_ultraDateTimeEditor2.Name = "deb_ultraDateTimeEditor2";
            this.deb_ultraDateTimeEditor2.Size = new System.Drawing.Size(124, 29);
            this.deb_ultraDateTimeEditor2.TabIndex = 3;
            this.deb_ultraDateTimeEditor2.Value = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.deb_ultraDateTimeEditor2.Enter += new System.EventHandler(this.Deb_ultraDateTimeEditor2_Enter);
            this.deb_ultraDateTimeEditor2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Deb_ultraDateTimeEditor2_KeyDown);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(233, 5);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(36, 23);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "au";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(3, 5);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(95, 23);
            this.ultraLabel3.TabIndex = 0;
            this.ultraLabel3.Text = "Période du :";
            // 
            // ultraGroupBox2
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance3.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance3;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 113);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(895, 373);
            this.ultraGroupBox2.TabIndex = 63;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.DataSource = this.ultraDataSource1;
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.BackColor2 = System.Drawing.Color.Transparent;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance4.BorderColor = System.Drawing.Color.White;
            appearance4.BorderColor2 = System.Drawing.Color.White;
            appearance4.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance4;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 103;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 64;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 118;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 265;
            appearance5.TextHAlignAsString = "Right";
            ultraGridColumn6.CellAppearance = appearance5;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Width = 90;
            appearance6.TextHAlignAsString = "Right";
            ultraGridColumn7.CellAppearance = appearance6;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Width = 90;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            this.ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance8.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.ForeColor = System.Drawing.Color.White;
            appearance8.TextHAlignAsString = "Left";
            appearance8.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance9;
            appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance10.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance10;
            this.ultraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance11.BackColor = System.Drawing.Color.Orange;
            appearance11.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.SigmaDown;
            appearance11.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance11;
            this.ultraGrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Dashed;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(883, 357);
            this.ultraGrid.TabIndex = 49;
            // 
            // ultraDataSource1
            // 
            ultraDataColumn1.DataType = typeof(System.DateTime);
            ultraDataColumn3.DataType = typeof(int);
            ultraDataColumn6.DataType = typeof(decimal);
            ultraDataColumn7.DataType = typeof(decimal);
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7});
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            this.ultraGridPrintDocument1.Grid = this.ultraGrid;
            // 
            // FormExportComptaExcel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(895, 486);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox5);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "FormExportComptaExcel";
            this.Text = "FormExportComptaExcel";
            this.Load += new System.EventHandler(this.FormExportComptaExcel_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dejaTransfultraCheckEditor1)).EndInit();
            this.periode_panel.ResumeLayout(false);
            this.periode_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor2)).EndInit();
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

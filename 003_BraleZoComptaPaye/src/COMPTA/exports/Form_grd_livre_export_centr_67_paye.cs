/*
 * Shows accounting entries for a chosen year and period in a grid, and lets the user print them or
 * export them to Excel or to semicolon-separated text. The constructor drives the flow: Choix_exo
 * asks for the year, Choix_periode asks for the date range, then Charger_gene or Charger_cli loads
 * rows, filters them by period through a BindingSource and swaps the period box for the grid.
 * Before filtering, Charger_gene edits the in-memory visu_compte table, collapsing some purchase,
 * sale and PA-journal rows into one net row per grouping key. The fields _deb, _fin, option, titre
 * and soc are shared by the loading, title and export code.
 */
namespace BraleZo.ComptaPaye.COMPTA.exports {
    using System;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinGrid;
    using System.Windows.Forms;
    using System.Data;
    using Infragistics.Shared;
    using Infragistics.Win.UltraWinGrid.ExcelExport;
    using System.IO;
    using Infragistics.Win.UltraWinDataSource;
    using System.Collections.Generic;
    using Infragistics.Win.UltraWinGrid.DocumentExport;
    public class Form_grd_livre_export_centr_67_paye : System.Windows.Forms.Form {
        /// <summary>
        /// Year picked in Form_choix_exercice. 0 means the current year, loaded with Fillcour;
        /// above 0 means a closed year, passed to Fillprec and shown in the box header.
        /// </summary>
        private int exo_id;
        /// <summary>
        /// _deb and _fin bound the period. The filters keep entries from _deb up to the whole day
        /// of _fin by comparing against _fin plus one day.
        /// </summary>
        System.DateTime _deb;
        System.DateTime _fin;
        /// <summary>
        /// Mode passed to the constructor: "C" loads client entries; "G", "F" and "" load
        /// visu_compte; any other value shows a message and loads nothing.
        /// </summary>
        string option;
        /// <summary>
        /// Title built by the load methods; it becomes the form Text, which names the print
        /// document, and it starts the export file names.
        /// </summary>
        string titre = "";
        /// <summary>
        /// Today's short date plus the current company name and legal name, appended to export file
        /// names.
        /// </summary>
        string soc = "";
        Form_choix_periode choix_per;
        System.Data.DataTable data = new System.Data.DataTable();
        System.Drawing.Font tot_font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        System.Drawing.Font tot_report = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        /// <summary>
        /// When this starts with "N" and an account is chosen, the filters also keep only
        /// unlettered entries (ec_lettrage null, empty or two spaces). The load methods declare a
        /// local of the same name, so inside them _message is the filter text and this._message is
        /// this field.
        /// </summary>
        string _message = "";

        /// <summary>
        /// 0 selects all accounts; any other value restricts the filter to that single ec_poste, or
        /// to that ec_client in client mode.
        /// </summary>
        int _poste;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.ToolStripButton excel_toolStripButton1;
        private System.Windows.Forms.ToolStripButton texte_toolStripButton1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private System.Windows.Forms.Panel periode_panel;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit fin_ultraMaskedEdit1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit deb_ultraMaskedEdit1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource4;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private BraleZo.ComptaPaye.DIVERS.compta_paye_DataSet compta_paye_DataSet;
        private System.Windows.Forms.BindingSource visucompteBindingSource;
        private BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.visu_compteTableAdapter visu_compteTableAdapter;

        /// <summary>
        /// Runs the whole dialog sequence from inside the constructor, so the year and period
        /// dialogs appear and data loads before the form itself is shown.
        /// </summary>
        public Form_grd_livre_export_centr_67_paye(string option) {
            this.InitializeComponent();
            this.option = option;
            this.Choix_exo();
        }

        private void Choix_exo() {

            try {
                Form_choix_exercice frmod = new Form_choix_exercice(false);

                if (frmod.ShowDialog() == DialogResult.OK) {

                    this.exo_id = frmod.exo_cpt;
                    // Closed year: both date editors are capped at the year end, and the period
                    // defaults to the full year as returned by the dialog.
                    if (this.exo_id > 0) {
                        this.ultraGroupBox1.Text = "EXERCICE CLOS EN " + this.exo_id.ToString() + " : ";
                        this.fin_ultraMaskedEdit1.MaxValue = frmod.fin_exo;

                        this.deb_ultraMaskedEdit1.MaxValue = frmod.fin_exo;

                        this._deb = frmod.deb_exo;
                        this._fin = frmod.fin_exo;
                        this.fin_ultraMaskedEdit1.Value = frmod.fin_exo;

                    }
                    else {
                        this.ultraGroupBox1.Text = "EXERCICE COURANT : ";
                        this.fin_ultraMaskedEdit1.Value = System.DateTime.Today;

                        this._deb = frmod.deb_exo;
                        // Current year: the end is one year after the start minus one day, so a
                        // start on the 1st of a month gives an end on the last day of the previous
                        // month twelve months later.
                        this._fin = this._deb.AddYears(1).AddDays(-1);
                    }

                    // Both editors share the year start as their minimum, whichever branch ran.
                    this.deb_ultraMaskedEdit1.MinValue = frmod.deb_exo;
                    this.fin_ultraMaskedEdit1.MinValue = frmod.deb_exo;

                    this.deb_ultraMaskedEdit1.Value = frmod.deb_exo;
                    this.Choix_periode();
                }

                else {
                    // Cancelling the year dialog disposes the form instead of loading anything.
                    base.Dispose();
                }
            }

            catch (Exception ex) {
                // Every handler here logs through ClassErreur with the company name and
                // Program.maj rather than letting the exception reach the caller.
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }
        }

        /// <summary>
        /// Seeds Form_choix_periode with the current _deb and _fin. On OK it stores the returned
        /// range and loads by option; on cancel it goes back to Choix_exo, so the two methods call
        /// each other until the user confirms both dialogs or cancels the year.
        /// </summary>
        private void Choix_periode() {
            try {
                choix_per = new Form_choix_periode(this._deb, this._fin);
                if (choix_per.ShowDialog() == System.Windows.Forms.DialogResult.OK) {

                    this._deb = choix_per._deb;
                    this._fin = choix_per._fin;

                    // Only "C" takes the client path; every other option goes to Charger_gene,
                    // which itself rejects unknown values.
                    if (this.option == "C") {
                        this.Charger_cli();
                    }
                    else {
                        this.Charger_gene();
                    }
                }
                else {
                    Choix_exo();
                }
            }
            catch (Exception ex) {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Charger_gene() {
            string filter = "";
            try {
                // soc is rebuilt on each load, so its date is the day of the last load, not of the
                // export.
                this.soc = System.DateTime.Now.ToShortDateString() + "     " + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " ) ";

                //---remplir poste

                Class_var.data.plan_comptableTableAdapter1.Fill(Class_var.data.compta_paye_DataSet1.plan_comptable);

                //-----

                if (this.option == "G" || this.option == "F" || this.option == "") {

                    //---remplir visu compte

                    if (this.exo_id == 0) {
                        // ClearBeforeFill is set in the designer, so each fill replaces the table
                        // rows; this also discards the collapsed rows from an earlier run when the
                        // OK button calls this method again.
                        this.visu_compteTableAdapter.Fillcour(this.compta_paye_DataSet.visu_compte);
                    }
                    else {

                        // Convert.ToInt16 throws OverflowException for a year id above 32767; the
                        // catch below logs it and nothing is shown.
                        this.visu_compteTableAdapter.Fillprec(this.compta_paye_DataSet.visu_compte, Convert.ToInt16(this.exo_id));
                    }
                }

                else {
                    // Unknown options stop here, before any row is changed, and the grid stays
                    // hidden.
                    MessageBox.Show("option : '" + option + "' inconnue , opération annulée, veuillez contacter votre fournisseur !");
                    return;


                }




                // Four running totals keyed by text. Purchases and sales are keyed by recoded
                // account, entry date and ref; PA-journal rows, split into PO and PP, are keyed by
                // account and date. Purchase, PO and PP totals hold debit minus credit; sale
                // totals hold credit minus debit.
                var hashAchat = new System.Collections.Hashtable();
                var hashVente = new System.Collections.Hashtable();
                var hashPO = new System.Collections.Hashtable();
                var hashPP = new System.Collections.Hashtable();
                foreach (System.Data.DataRow row in compta_paye_DataSet.visu_compte.Rows) {

                    // Any account starting with 607, except the eight listed codes, is recoded in
                    // place, and its seventh character picks the target account and label. For
                    // example, 60700510 has '1' there and becomes 60700210 "ACHATS 1.05%"; a
                    // character other than 0, 1, 2 or 8 falls to the default, the same as '0'.
                    if (row["ec_poste"].ToString().StartsWith("607") && row["ec_poste"].ToString() != "60700102" && row["ec_poste"].ToString() != "60700103" && row["ec_poste"].ToString() != "60700104" && row["ec_poste"].ToString() != "60700105" && row["ec_poste"].ToString() != "60700106" && row["ec_poste"].ToString() != "60700107" && row["ec_poste"].ToString() != "60700108" && row["ec_poste"].ToString() != "60700109") {
                        switch (row["ec_poste"].ToString().Substring(6, 1)) {
                            case "0":
                                row["ec_poste"] = 60700200;
                                row["pc_intitule"] = "ACHATS EXO";
                                break;
                            case "1":
                                row["ec_poste"] = 60700210;
                                row["pc_intitule"] = "ACHATS 1.05%";
                                break;
                            case "2":
                                row["ec_poste"] = 60700220;
                                row["pc_intitule"] = "ACHATS 2.10%";
                                break;
                            case "8":
                                row["ec_poste"] = 60700280;
                                row["pc_intitule"] = "ACHATS 8.5%";
                                break;
                            default:
                                row["ec_poste"] = 60700200;
                                row["pc_intitule"] = "ACHATS EXO";
                                break;
                        }

                        // The key is built after recoding, so rows merged into one target account
                        // share it: 8-digit account, space, ec_date_ecr text, space, ec_ref (a
                        // null ref gives empty text, since DBNull.ToString returns an empty
                        // string).
                        var key = row["ec_poste"].ToString() + " " + row["ec_date_ecr"].ToString() + " " + row["ec_ref"].ToString();
                        decimal debit = 0;
                        decimal credit = 0;
                        // A blank or null amount counts as 0, so a row with only a credit adds
                        // minus that credit.
                        if (row["debit"].ToString().Trim() != "") {
                            debit = Convert.ToDecimal(row["debit"]);
                        }
                        if (row["credit"].ToString().Trim() != "") {
                            credit = Convert.ToDecimal(row["credit"]);
                        }
                        // Example: debit 100 then credit 30 under the same key gives 100, then 70.
                        if (hashAchat.ContainsKey(key)) {

                            hashAchat[key] = Convert.ToDecimal(hashAchat[key]) + (debit - credit);

                        }
                        else {
                            hashAchat.Add(key, debit - credit);

                        }
                    }
                    // Sales mirror purchases for 707 accounts, but they also overwrite ec_libelle
                    // with the label and accumulate credit minus debit.
                    if (row["ec_poste"].ToString().StartsWith("707") && row["ec_poste"].ToString() != "70700102" && row["ec_poste"].ToString() != "70700103" && row["ec_poste"].ToString() != "70700104" && row["ec_poste"].ToString() != "70700105" && row["ec_poste"].ToString() != "70700106" && row["ec_poste"].ToString() != "70700107" && row["ec_poste"].ToString() != "70700108" && row["ec_poste"].ToString() != "70700109") {
                        switch (row["ec_poste"].ToString().Substring(6, 1)) {
                            case "0":
                                row["ec_poste"] = 70700200;
                                row["pc_intitule"] = "VENTES EXO";
                                row["ec_libelle"] = "VENTES EXO";
                                break;
                            case "1":
                                row["ec_poste"] = 70700210;
                                row["pc_intitule"] = "VENTES 1.05%";
                                row["ec_libelle"] = "VENTES 1.05%";
                                break;
                            case "2":
                                row["ec_poste"] = 70700220;
                                row["pc_intitule"] = "VENTES 2.10%";
                                row["ec_libelle"] = "VENTES 2.10%";
                                break;
                            case "8":
                                row["ec_poste"] = 70700280;
                                row["pc_intitule"] = "VENTES 8.5%";
                                row["ec_libelle"] = "VENTES 8.5%";
                                break;
                            default:
                                row["ec_poste"] = 70700200;
                                row["pc_intitule"] = "VENTES EXO";
                                row["ec_libelle"] = "VENTES EXO";
                                break;
                        }

                        var key = row["ec_poste"].ToString() + " " + row["ec_date_ecr"].ToString() + " " + row["ec_ref"].ToString();
                        decimal debit = 0;
                        decimal credit = 0;
                        if (row["debit"].ToString().Trim() != "") {
                            debit = Convert.ToDecimal(row["debit"]);
                        }
                        if (row["credit"].ToString().Trim() != "") {
                            credit = Convert.ToDecimal(row["credit"]);
                        }
                        if (hashVente.ContainsKey(key)) {

                            hashVente[key] = Convert.ToDecimal(hashVente[key]) + (credit - debit);

                        }
                        else {
                            hashVente.Add(key, credit - debit);

                        }
                    }

                    // Tested independently of the account checks above, so a PA row on a 607 or
                    // 707 account also enters these totals, under its recoded account.
                    if (row["ec_journal"].ToString() == "PA") {
                        // No ref in this key, so all PA rows on one account and date fall into one
                        // PO total and one PP total.
                        var key = row["ec_poste"].ToString() + " " + row["ec_date_ecr"].ToString();
                        decimal debit = 0;
                        decimal credit = 0;
                        if (row["debit"].ToString().Trim() != "") {
                            debit = Convert.ToDecimal(row["debit"]);
                        }
                        if (row["credit"].ToString().Trim() != "") {
                            credit = Convert.ToDecimal(row["credit"]);
                        }

                        // A row counts as PO when its libelle contains " PO ", "C.S.G" or "R.D.S";
                        // every other PA row counts as PP.
                        if (row["ec_libelle"].ToString().Contains(" PO ") || row["ec_libelle"].ToString().Contains("C.S.G") || row["ec_libelle"].ToString().Contains("R.D.S")) {
                            // The rewritten libelle ends in " PO", which the PO collapse below
                            // uses to find these rows and the PP collapse uses to exclude them.
                            row["ec_libelle"] = row["pc_intitule"].ToString() + " PO";
                            if (hashPO.ContainsKey(key)) {
                                hashPO[key] = Convert.ToDecimal(hashPO[key]) + (debit - credit);

                            }
                            else {

                                hashPO.Add(key, debit - credit);
                            }
                        }
                        else {
                            // Rows on 421 accounts keep their own libelle but still add to the PP
                            // total.
                            if (!row["ec_poste"].ToString().StartsWith("421")) {

                                row["ec_libelle"] = row["pc_intitule"].ToString() + " PP";
                            }
                            if (hashPP.ContainsKey(key)) {
                                hashPP[key] = Convert.ToDecimal(hashPP[key]) + (debit - credit);

                            }
                            else {

                                hashPP.Add(key, debit - credit);
                            }


                        }




                    }
                }

                // The offsets assume the key layout above: account in 0-7, space at 8, a
                // 19-character date text at 9-27, space at 28, and the ref from 29 on. Quotes in
                // the ref are doubled so the Select expression stays valid.
                foreach (string key in hashAchat.Keys) {
                    var poste = key.Substring(0, 8);
                    var date_ecr = key.Substring(9, 19);

                    var ref1 = key.Substring(29, key.Length - 29).Replace("'", "''");

                    filter = "ec_poste=" + poste + " and ec_date_ecr='" + date_ecr + "' and ISNULL(ec_ref,'')='" + ref1 + "'";


                    System.Data.DataRow[] rows_debced = this.compta_paye_DataSet.visu_compte.Select(filter);
                    // The first matching row carries the net amount on the proper side. For
                    // example, a net of 70 gives debit 70 and a null credit; a net of -20 gives
                    // credit 20 and a null debit; a net of 0 gives credit 0.
                    System.Data.DataRow row_debced = rows_debced[0];

                    if (Convert.ToDecimal(hashAchat[key]) > 0) {
                        row_debced["debit"] = Convert.ToDecimal(hashAchat[key]);
                        row_debced["credit"] = System.DBNull.Value;
                    }
                    else {
                        row_debced["credit"] = -Convert.ToDecimal(hashAchat[key]);
                        row_debced["debit"] = System.DBNull.Value;
                    }

                    // The other rows of the group are marked deleted, so the bound view shows one
                    // row per key.
                    for (int i = 1; i < rows_debced.Length; i++) {

                        rows_debced[i].Delete();

                    }


                }


                // Same collapse for sales, except that a positive net goes to credit and a
                // negative one to debit.
                foreach (string key in hashVente.Keys) {
                    var poste = key.Substring(0, 8);
                    var date_ecr = key.Substring(9, 19);

                    var ref1 = key.Substring(29, key.Length - 29).Replace("'", "''");
                    System.Data.DataRow[] rows_debced = this.compta_paye_DataSet.visu_compte.Select("ec_poste=" + poste + " and ec_date_ecr='" + date_ecr + "' and ISNULL(ec_ref,'')='" + ref1 + "'");
                    System.Data.DataRow row_debced = rows_debced[0];

                    if (Convert.ToDecimal(hashVente[key]) > 0) {
                        row_debced["credit"] = Convert.ToDecimal(hashVente[key]);
                        row_debced["debit"] = System.DBNull.Value;
                    }
                    else {
                        row_debced["debit"] = -Convert.ToDecimal(hashVente[key]);
                        row_debced["credit"] = System.DBNull.Value;
                    }

                    for (int i = 1; i < rows_debced.Length; i++) {

                        rows_debced[i].Delete();

                    }


                }
                // PO rows are found by account, date and the " PO" libelle ending set above; the
                // first one takes the net amount.
                foreach (string key in hashPO.Keys) {
                    var poste = key.Substring(0, 8);
                    var date_ecr = key.Substring(9, 19);

                    System.Data.DataRow[] rows_debced = this.compta_paye_DataSet.visu_compte.Select("ec_poste=" + poste + " and ec_date_ecr='" + date_ecr + "' and ec_libelle like '% PO'");
                    System.Data.DataRow row_debced = rows_debced[0];

                    if (Convert.ToDecimal(hashPO[key]) > 0) {
                        row_debced["debit"] = Convert.ToDecimal(hashPO[key]);
                        row_debced["credit"] = System.DBNull.Value;
                    }
                    else {
                        row_debced["credit"] = -Convert.ToDecimal(hashPO[key]);
                        row_debced["debit"] = System.DBNull.Value;
                    }

                    for (int i = 1; i < rows_debced.Length; i++) {

                        rows_debced[i].Delete();

                    }


                }
                // PP rows are PA-journal rows on that account and date whose libelle does not end
                // in " PO". The collapse runs only when at least one row matches.
                foreach (string key in hashPP.Keys) {
                    var poste = key.Substring(0, 8);
                    var date_ecr = key.Substring(9, 19);

                    var rows_debced = this.compta_paye_DataSet.visu_compte.Select("ec_poste=" + poste + " and ec_date_ecr='" + date_ecr + "' and ec_journal='PA' and ec_libelle not like '% PO'");
                    if (rows_debced.Length != 0) {
                        System.Data.DataRow row_debced = rows_debced[0];

                        if (Convert.ToDecimal(hashPP[key]) > 0) {
                            row_debced["debit"] = Convert.ToDecimal(hashPP[key]);
                            row_debced["credit"] = System.DBNull.Value;
                        }
                        else {
                            row_debced["credit"] = -Convert.ToDecimal(hashPP[key]);
                            row_debced["debit"] = System.DBNull.Value;
                        }

                        for (int i = 1; i < rows_debced.Length; i++) {

                            rows_debced[i].Delete();

                        }
                    }


                }




                // Builds the BindingSource filter. The upper bound is fin plus one day, exclusive,
                // so entries dated at any time during the last day are kept.
                string _message = "";
                if (this.option == "F") // FOURNISSEUR
                {
                    if (this._poste == 0) {
                        // Supplier mode with no account keeps accounts from 40100000 up to, but
                        // not including, 40200000.
                        _message = "ec_poste>=40100000 and ec_poste<40200000  and ec_date_ecr>='" + this._deb.ToShortDateString() + "' and ec_date_ecr<'" + this._fin.AddDays(1).ToShortDateString() + "'";
                        this.titre = "Grd Livre Fournisseurs du " + this._deb.ToShortDateString() + " au " + this._fin.ToShortDateString();

                    }

                    else {
                        _message = "ec_poste= " + this._poste.ToString() + " and ec_date_ecr>='" + this._deb.ToShortDateString() + "' and ec_date_ecr<'" + this._fin.AddDays(1).ToShortDateString() + "'";
                        if (this._message.StartsWith("N")) {
                            _message = "ec_poste= " + this._poste.ToString() + " and (ec_lettrage is null or ec_lettrage='' or ec_lettrage='  ')  and ec_date_ecr>='" + this._deb.ToShortDateString() + "' and ec_date_ecr<'" + this._fin.AddDays(1).ToShortDateString() + "'";
                        }
                        this.titre = "Extrait de Compte Fournisseur du " + this._deb.ToShortDateString() + " au " + this._fin.ToShortDateString();

                    }
                }

                else if (this.option == "G" || this.option == "") {
                    if (this._poste == 0) {
                        // General mode with no account filters on dates only.
                        _message = " ec_date_ecr>='" + this._deb.ToShortDateString() + "' and ec_date_ecr<'" + this._fin.AddDays(1).ToShortDateString() + "'";
                        this.titre = "Grd Livre Général du " + this._deb.ToShortDateString() + " au " + this._fin.ToShortDateString();
                    }

                    else {
                        _message = "ec_poste= " + this._poste.ToString() + " and  ec_date_ecr>='" + this._deb.ToShortDateString() + "' and ec_date_ecr<'" + this._fin.AddDays(1).ToShortDateString() + "'";

                        if (this._message.StartsWith("N")) {
                            _message = "ec_poste= " + this._poste.ToString() + " and (ec_lettrage is null or ec_lettrage='' or ec_lettrage='  ')  and ec_date_ecr>='" + this._deb.ToShortDateString() + "' and ec_date_ecr<'" + this._fin.AddDays(1).ToShortDateString() + "'";

                        }











                        this.titre = "Extrait de Compte du " + this._deb.ToShortDateString() + " au " + this._fin.ToShortDateString();

                    }
                }



                // The title also becomes the print document name through Text in Imprimer.
                this.Text = this.titre;



                // Filtering the designer-bound source is all the grid needs here, since it already
                // uses visucompteBindingSource with its default sort on account, then date.
                this.visucompteBindingSource.Filter = _message;


                // Swaps the period box for the grid once the data is ready.
                this.ultraGroupBox2.Show();
                this.ultraGroupBox1.Hide();

            }
            catch (Exception ex) {
                // The log includes the last purchase Select filter, which helps when a built
                // expression fails.
                BraleZo.RecupErreur.ClassErreur.Erreur(filter + "\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }



        }
        /// <summary>
        /// Client-mode load: it fills the shared client tables in Class_var.data and binds the grid
        /// to a new, filtered and sorted BindingSource.
        /// </summary>
        private void Charger_cli() {
            try {

                this.soc = System.DateTime.Now.ToShortDateString() + "     " + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " ) ";


                // Refills the shared client_credit table before the entries are loaded.
                Class_var.data.client_creditTableAdapter1.Fill(Class_var.data.compta_paye_DataSet1.client_credit);






                if (this.option == "C") {





                    if (this.exo_id == 0) {
                        // These fills target the shared dataset in Class_var.data, not this form's
                        // compta_paye_DataSet.
                        Class_var.data.visu_compte_cliTableAdapter1.Fillcour(Class_var.data.compta_paye_DataSet1.visu_compte_cli);
                    }

                    else {

                        Class_var.data.visu_compte_cliTableAdapter1.Fillprec(Class_var.data.compta_paye_DataSet1.visu_compte_cli, Convert.ToInt16(this.exo_id));
                    }

                }

                else {
                    System.Windows.Forms.MessageBox.Show("option : " + this.option + " inconnue , opération annulée, veuillez contacter votre fournisseur !");
                    return;


                }

                string _message = "";
                if (this._poste == 0) {
                    // Same date window as the general mode: from _deb inclusive to the day after
                    // _fin, exclusive.
                    _message = " ec_date_ecr>='" + this._deb.ToShortDateString() + "' and ec_date_ecr<'" + this._fin.AddDays(1).ToShortDateString() + "'";
                    this.titre = "Grd Livre Clients du " + this._deb.ToShortDateString() + " au " + this._fin.ToShortDateString();

                }

                else {
                    _message = " ec_client= " + this._poste.ToString() + " and ec_date_ecr>='" + this._deb.ToShortDateString() + "' and ec_date_ecr<'" + this._fin.AddDays(1).ToShortDateString() + "'";
                    if (this._message.StartsWith("N")) {
                        _message = "ec_client= " + this._poste.ToString() + " and (ec_lettrage is null or ec_lettrage='' or ec_lettrage='  ')  and ec_date_ecr>='" + this._deb.ToShortDateString() + "' and ec_date_ecr<'" + this._fin.AddDays(1).ToShortDateString() + "'";
                    }
                    this.titre = "Extrait de Compte Client du " + this._deb.ToShortDateString() + " au " + this._fin.ToShortDateString();

                }


                // Changes the designer layout for clients: account and label columns hidden,
                // client number and name shown, with the name moved to position 1.
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["ec_poste"].Hidden = true;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["pc_intitule"].Hidden = true;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["nom"].Hidden = false;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["nom"].Header.VisiblePosition = 1;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["ec_client"].Hidden = false;






                this.Text = this.titre;







                // This direct binding is replaced a few lines below by the filtered source.
                this.ultraGrid1.DataSource = Class_var.data.compta_paye_DataSet1.visu_compte_cli;

                BindingSource visucompteBindingSource1 = new BindingSource();
                visucompteBindingSource1.DataSource = Class_var.data.compta_paye_DataSet1.visu_compte_cli;
                visucompteBindingSource1.Filter = _message;
                visucompteBindingSource1.Sort = "ec_client asc, ec_date_ecr asc";
                // Sorting by client, then date, groups each client's entries in time order.
                this.ultraGrid1.DataSource = visucompteBindingSource1;







                this.ultraGroupBox2.Show();
                this.ultraGroupBox1.Hide();

            }
            catch (Exception ex) {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }





        }




        /// <summary>
        /// Prints only when the grid has rows; with no rows it does nothing and shows no message.
        /// </summary>
        private void Imprimer() {
            try {
                if (this.ultraGrid1.Rows.Count != 0) {
                    int marge = 40;
                    // PageSettings margins are in hundredths of an inch, so 40 is 0.4 inch on each
                    // side.
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
                    this.ultraGridPrintDocument1.DocumentName = this.Text;
                    // The header shows the form title in the centre, the print date on the right
                    // and the company on the left; the leading line breaks push the side texts
                    // below the title line.
                    this.ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    this.ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    this.ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )"; ;
                    this.printDialog1.Document = this.ultraGridPrintDocument1;
                    // Printing starts only when the print dialog is confirmed.
                    if (this.printDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                        this.ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (Exception ex) {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Excel() {
            try {
                // Slashes are replaced because the short dates in titre and soc contain them and
                // they cannot appear in a file name.
                this.saveFileDialog1.FileName = (this.titre + " " + this.soc).Replace("/", "_") + ".xlsx";
                if (this.saveFileDialog1.ShowDialog() == DialogResult.OK) {
                    // Cells are exported as values, not formulas.
                    this.ultraGridExcelExporter1.ExportFormulas = false;
                    this.ultraGridExcelExporter1.Export(this.ultraGrid1, this.saveFileDialog1.FileName);
                }
            }
            catch (Exception ex) {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Writes the visible grid rows as semicolon-separated lines after a header line. The
        /// account and label columns depend on the mode: ec_client and NOM for "C", ec_poste and
        /// pc_intitule otherwise.
        /// </summary>
        private void Texte() {
            StreamWriter myFile = null;
            try {
                this.saveFileDialog1.FileName = (this.titre + " " + this.soc).Replace("/", "_") + ".txt";
                string separateur = ";";
                string poste1;
                if (this.option == "C") {
                    poste1 = ("ec_client");
                }
                else {
                    poste1 = ("ec_poste");
                }
                string intitule1 = ("pc_intitule");
                if (this.option == "C") {
                    intitule1 = ("NOM");
                }


                if (this.saveFileDialog1.ShowDialog() == DialogResult.OK) {
                    myFile = File.CreateText(this.saveFileDialog1.FileName);
                    string legende = "POSTE" + separateur + "INTITULE" + separateur + "JOURNAL" + separateur + "DATE" + separateur + "LIBELLE" + separateur + "REF" + separateur + "CREDIT" + separateur + "DEBIT" + separateur + "LETTRAGE" + separateur;
                    myFile.WriteLine(legende);
                    foreach (UltraGridRow r in this.ultraGrid1.Rows) {

                        // A null debit or credit is written as "0" so numeric columns never come
                        // out empty.
                        string debit = r.Cells["DEBIT"].Value != System.DBNull.Value ? r.Cells["DEBIT"].Value.ToString() : "0";
                        string credit = r.Cells["CREDIT"].Value != System.DBNull.Value ? r.Cells["CREDIT"].Value.ToString() : "0";
                        // Fields go out in the header order up to CREDIT then DEBIT, each followed
                        // by the separator.
                        string record = (r.Cells[poste1].Value).ToString() + separateur +
                            (r.Cells[intitule1].Value).ToString() + separateur +
                            (r.Cells["ec_journal"].Value).ToString() + separateur +
                            Convert.ToDateTime(r.Cells["ec_date_ecr"].Value).ToShortDateString() + separateur +
                            (r.Cells["ec_libelle"].Value).ToString() + separateur +
                            (r.Cells["ec_ref"].Value).ToString() + separateur + credit + separateur + debit + separateur;
                        myFile.WriteLine(record);
                    }
                    MessageBox.Show("Enregistrement réussi !");
                }
            }
            catch (Exception ex) {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally {
                // The finally block flushes and closes the file even when writing fails.
                if (myFile != null) {
                    myFile.Flush();
                    myFile.Close();
                }
            }
        }

        /// <summary>
        /// Bound to both date editors: each key press sends a Tab keystroke, moving the focus on.
        /// </summary>
        private void Deb_ultraMaskedEdit1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {

            try {

                SendKeys.Send("{TAB}");
            }
            catch (Exception ex) {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }











        }

        /// <summary>
        /// Reloads through Charger_gene, using the _deb and _fin fields; the date editors are not
        /// read here.
        /// </summary>
        private void UltraButton1_Click(object sender, System.EventArgs e) {

            try {
                this.Charger_gene();
            }
            catch (Exception ex) {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }









        }

        private void Impr_toolStripButton1_Click(object sender, System.EventArgs e) {
            Imprimer();
        }

        private void Excel_toolStripButton1_Click(object sender, System.EventArgs e) {
            Excel();
        }

        private void Texte_toolStripButton1_Click(object sender, System.EventArgs e) {
            Texte();
        }

        /// <summary>
        /// KeyPreview is set in the designer, so these shortcuts work whichever control has the
        /// focus: Ctrl+P prints and Ctrl+X exports to Excel.
        /// </summary>
        private void Form_grd_livre_export_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            try {
                if (e.Control) {
                    if (e.KeyCode == System.Windows.Forms.Keys.P) {
                        Imprimer();
                    }
                    else if (e.KeyCode == System.Windows.Forms.Keys.X) {
                        Excel();
                    }

                }
            }
            catch (Exception ex) {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void UltraDataSource4_CellDataRequested(object sender, Infragistics.Win.UltraWinDataSource.CellDataRequestedEventArgs e) {

        }

        private void Form_grd_livre_export_Load(object sender, EventArgs e) {

        }

        /// <summary>
        /// Disposes the designer components container, which owns the binding source, data source,
        /// exporter and print document.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a toolbar, a period box docked at the top and a grid box that starts
        /// hidden. The grid is bound to visucompteBindingSource on visu_compte, and the last step
        /// sets that source's sort to account, then date.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_grd_livre_export_centr_67_paye));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("visu_compte", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_poste");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_date_ecr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_journal");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_code_ana");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("debit");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("credit");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_lettrage");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_date_let");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_date_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("let");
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
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_client", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nom", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pc_poste", 2);
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("pc_POSTE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ec_LIBELLE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ec_journal");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CREDIT");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DEBIT");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ec_DATE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ec_REF");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ec_lettrage");
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.texte_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.periode_panel = new System.Windows.Forms.Panel();
            this.fin_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.deb_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.visucompteBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.compta_paye_DataSet = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSet();
            this.ultraDataSource4 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.visu_compteTableAdapter = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.visu_compteTableAdapter();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.periode_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.visucompteBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.compta_paye_DataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource4)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.excel_toolStripButton1,
            this.texte_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(2, 2);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(988, 25);
            this.toolStrip1.TabIndex = 53;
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
            // texte_toolStripButton1
            // 
            this.texte_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("texte_toolStripButton1.Image")));
            this.texte_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.texte_toolStripButton1.Name = "texte_toolStripButton1";
            this.texte_toolStripButton1.Size = new System.Drawing.Size(171, 22);
            this.texte_toolStripButton1.Text = "Exporter format texte";
            this.texte_toolStripButton1.Click += new System.EventHandler(this.Texte_toolStripButton1_Click);
            // 
            // ultraGroupBox1
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox1.Appearance = appearance1;
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderDoubleSolid;
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance2.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance2;
            this.ultraGroupBox1.Controls.Add(this.ultraButton1);
            this.ultraGroupBox1.Controls.Add(this.periode_panel);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.FontData.BoldAsString = "True";
            this.ultraGroupBox1.HeaderAppearance = appearance3;
            this.ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.ultraGroupBox1.Location = new System.Drawing.Point(2, 27);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(988, 77);
            this.ultraGroupBox1.TabIndex = 54;
            this.ultraGroupBox1.Text = " CHOIX DE LA PERIODE";
            this.ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // ultraButton1
            // 
            this.ultraButton1.Location = new System.Drawing.Point(394, 38);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(96, 27);
            this.ultraButton1.TabIndex = 1;
            this.ultraButton1.Text = "OK";
            this.ultraButton1.Click += new System.EventHandler(this.UltraButton1_Click);
            // 
            // periode_panel
            // 
            this.periode_panel.BackColor = System.Drawing.Color.Transparent;
            this.periode_panel.Controls.Add(this.fin_ultraMaskedEdit1);
            this.periode_panel.Controls.Add(this.deb_ultraMaskedEdit1);
            this.periode_panel.Controls.Add(this.ultraLabel2);
            this.periode_panel.Controls.Add(this.ultraLabel1);
            this.periode_panel.Location = new System.Drawing.Point(9, 37);
            this.periode_panel.Name = "periode_panel";
            this.periode_panel.Size = new System.Drawing.Size(342, 28);
            this.periode_panel.TabIndex = 0;
            // 
            // fin_ultraMaskedEdit1
            // 
            this.fin_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Date;
            this.fin_ultraMaskedEdit1.InputMask = "{LOC}dd/mm/yyyy";
            this.fin_ultraMaskedEdit1.Location = new System.Drawing.Point(240, 1);
            this.fin_ultraMaskedEdit1.Name = "fin_ultraMaskedEdit1";
            this.fin_ultraMaskedEdit1.Size = new System.Drawing.Size(97, 27);
            this.fin_ultraMaskedEdit1.TabIndex = 3;
            this.fin_ultraMaskedEdit1.Text = "ultraMaskedEdit1";
            this.fin_ultraMaskedEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Deb_ultraMaskedEdit1_KeyDown);
            // 
            // deb_ultraMaskedEdit1
            // 
            this.deb_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Date;
            this.deb_ultraMaskedEdit1.InputMask = "{LOC}dd/mm/yyyy";
            this.deb_ultraMaskedEdit1.Location = new System.Drawing.Point(95, 1);
            this.deb_ultraMaskedEdit1.Name = "deb_ultraMaskedEdit1";
            this.deb_ultraMaskedEdit1.Size = new System.Drawing.Size(97, 27);
            this.deb_ultraMaskedEdit1.TabIndex = 2;
            this.deb_ultraMaskedEdit1.Text = "ultraMaskedEdit1";
            this.deb_ultraMaskedEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Deb_ultraMaskedEdit1_KeyDown);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(198, 5);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(36, 23);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "au";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(3, 5);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(95, 23);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Période du :";
            // 
            // ultraGroupBox2
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance4.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance4;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid1);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(2, 104);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(988, 560);
            this.ultraGroupBox2.TabIndex = 55;
            this.ultraGroupBox2.Visible = false;
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid1.DataSource = this.visucompteBindingSource;
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.BackColor2 = System.Drawing.Color.Transparent;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance5.BorderColor = System.Drawing.Color.White;
            appearance5.BorderColor2 = System.Drawing.Color.White;
            appearance5.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid1.DisplayLayout.Appearance = appearance5;
            ultraGridColumn1.Header.Caption = "POSTE";
            ultraGridColumn1.Header.VisiblePosition = 2;
            ultraGridColumn1.Width = 100;
            ultraGridColumn2.Header.Caption = "DATE";
            ultraGridColumn2.Header.VisiblePosition = 4;
            ultraGridColumn2.Width = 96;
            appearance6.TextHAlignAsString = "Center";
            ultraGridColumn3.CellAppearance = appearance6;
            ultraGridColumn3.Header.Caption = "JO";
            ultraGridColumn3.Header.VisiblePosition = 5;
            ultraGridColumn3.Width = 36;
            ultraGridColumn4.Header.VisiblePosition = 6;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.Caption = "LIBELLE";
            ultraGridColumn5.Header.VisiblePosition = 7;
            ultraGridColumn5.Width = 222;
            ultraGridColumn6.Header.Caption = "REF";
            ultraGridColumn6.Header.VisiblePosition = 8;
            ultraGridColumn6.Width = 100;
            appearance7.TextHAlignAsString = "Right";
            ultraGridColumn7.CellAppearance = appearance7;
            ultraGridColumn7.Header.Caption = "DEBIT";
            ultraGridColumn7.Header.VisiblePosition = 9;
            ultraGridColumn7.Width = 90;
            appearance8.TextHAlignAsString = "Right";
            ultraGridColumn8.CellAppearance = appearance8;
            ultraGridColumn8.Header.Caption = "CREDIT";
            ultraGridColumn8.Header.VisiblePosition = 10;
            ultraGridColumn8.Width = 90;
            ultraGridColumn9.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            appearance9.TextHAlignAsString = "Center";
            ultraGridColumn9.CellAppearance = appearance9;
            ultraGridColumn9.Header.Caption = "LT";
            ultraGridColumn9.Header.VisiblePosition = 11;
            ultraGridColumn9.Width = 38;
            ultraGridColumn10.Header.VisiblePosition = 12;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.VisiblePosition = 15;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 17;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.Caption = "INTITULE";
            ultraGridColumn13.Header.VisiblePosition = 3;
            ultraGridColumn13.Width = 177;
            ultraGridColumn14.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn14.Header.VisiblePosition = 14;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 13;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 16;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.Header.VisiblePosition = 18;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.Header.VisiblePosition = 19;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.Header.VisiblePosition = 21;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.Header.VisiblePosition = 22;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.Header.VisiblePosition = 23;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.Header.VisiblePosition = 24;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.Header.Caption = "N°";
            ultraGridColumn23.Header.VisiblePosition = 0;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn23.Width = 80;
            ultraGridColumn24.Header.Caption = "CLIENT";
            ultraGridColumn24.Header.VisiblePosition = 1;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn24.Width = 169;
            ultraGridColumn25.Header.VisiblePosition = 20;
            ultraGridColumn25.Hidden = true;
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
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25});
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid1.DisplayLayout.InterBandSpacing = 10;
            appearance10.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance10;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance11.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance11.ForeColor = System.Drawing.Color.White;
            appearance11.TextHAlignAsString = "Left";
            appearance11.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance12.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance12;
            appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance13.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance13;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 0;
            appearance14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance14.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance14;
            this.ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid1.Location = new System.Drawing.Point(6, 6);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(976, 548);
            this.ultraGrid1.TabIndex = 50;
            // 
            // visucompteBindingSource
            // 
            this.visucompteBindingSource.DataMember = "visu_compte";
            this.visucompteBindingSource.DataSource = this.compta_paye_DataSet;
            // 
            // compta_paye_DataSet
            // 
            this.compta_paye_DataSet.DataSetName = "compta_paye_DataSet";
            this.compta_paye_DataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraDataSource4
            // 
            ultraDataColumn1.DataType = typeof(int);
            ultraDataColumn4.DataType = typeof(decimal);
            ultraDataColumn5.DataType = typeof(decimal);
            ultraDataColumn6.DataType = typeof(System.DateTime);
            this.ultraDataSource4.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8});
            this.ultraDataSource4.CellDataRequested += new Infragistics.Win.UltraWinDataSource.CellDataRequestedEventHandler(this.UltraDataSource4_CellDataRequested);
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // visu_compteTableAdapter
            // 
            this.visu_compteTableAdapter.ClearBeforeFill = true;
            // 
            // Form_grd_livre_export_centr_67_paye
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(992, 666);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "Form_grd_livre_export_centr_67_paye";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Text = "GRAND LIVRE";
            this.Load += new System.EventHandler(this.Form_grd_livre_export_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_grd_livre_export_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.periode_panel.ResumeLayout(false);
            this.periode_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.visucompteBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.compta_paye_DataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource4)).EndInit();
                this.visucompteBindingSource.Sort = " ec_poste asc, ec_date_ecr asc";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

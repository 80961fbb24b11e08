/*
 * Builds a ledger or account statement in a two-band grid: each account or client becomes a parent
 * row in band 0, its entries become child rows in band 1, and a highlighted balance row closes
 * each group. The constructor that takes an option opens modal dialogs in turn (fiscal year, then
 * period, then an optional account filter), which set _deb, _fin, exo_id, centrFourn and st_f
 * before Charger_gene reads them. Charger_gene refills shared DataSet tables, builds a
 * DataTable.Select filter from option ("G" or "" general, "F" suppliers, "C" clients), then walks
 * the sorted rows adding up debit, credit and a running balance. Toolbar buttons and Ctrl+P /
 * Ctrl+X print or export the grid as shown, and a toggle collapses or expands all groups.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using BraleZo.RecupErreur;
using BraleZo.Printings;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Excel;
using System.Data;

namespace BraleZo.ComptaPaye.COMPTA.editions
{
    public partial class Form_grd_livre_infra : Form
    {
        /// <summary>
        /// When true, the whole-ledger filters drop the lower date bound and keep only entries with
        /// a blank ec_lettrage.
        /// </summary>
        bool _let;
        /// <summary>
        /// 0 selects the current-year Fillcour queries; a positive value is passed as a short to
        /// the Fillprec queries for that closed year.
        /// </summary>
        int exo_id;
        /// <summary>
        /// Inclusive period bounds; every filter compares against the day after _fin with "&lt;" so
        /// that entries dated on _fin are kept.
        /// </summary>
        DateTime _deb;
        DateTime _fin;
        /// <summary>
        /// "G" or "" general ledger, "F" supplier range, "C" clients; any other value stops
        /// Charger_gene with a message.
        /// </summary>
        string option;
        readonly Font tot_font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        readonly Font tot_report = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
        /// <summary>
        /// Shown in the MESSAGE cell of every account header; the filters and the opening-balance
        /// logic test it with StartsWith("N").
        /// </summary>
        string _message = "";
        Form_choix_periode choix_per;

        /// <summary>
        /// An opening-balance row is added only when _deb is later than this date.
        /// </summary>
        DateTime _date_solde_prec = Convert.ToDateTime("01/01/1980");
        /// <summary>
        /// Extra filter returned by Form_select_comptes; it is appended in parentheses to the date
        /// filter of the "G" and "F" branches.
        /// </summary>
        string st_f = "";
        /// <summary>
        /// 0 means the whole ledger; any other value switches every branch to a single-account
        /// statement filtered on that number.
        /// </summary>
        int _poste;
        /// <summary>
        /// Both lettered totals are written into the extra row added for a single-account
        /// statement.
        /// </summary>
        decimal _let_cred;
        decimal _let_deb;
        /// <summary>
        /// Opening balance carried into the running SOLDE Db column; Charger_gene zeroes it once it
        /// has been used or when it does not apply.
        /// </summary>
        decimal _sold_deb_dep;
        string titre = "";
        string soc_label = "";
        /// <summary>
        /// Tracks whether the grid is currently collapsed, so the Réduire button alternates between
        /// CollapseAll and ExpandAll.
        /// </summary>
        bool red;
        /// <summary>
        /// Starts true to match the check editor, which the designer sets to Checked; Choix_periode
        /// replaces it with the period dialog's choice.
        /// </summary>
        bool centrFourn = true;

        /// <summary>
        /// Opens without dialogs, as a current-year general ledger with fixed bounds, because
        /// exo_id keeps its default of 0.
        /// </summary>
        public Form_grd_livre_infra()
        {
            InitializeComponent();
            option = "G";
            _deb = Convert.ToDateTime("01/01/2009");
            _fin = Convert.ToDateTime("01/01/2010");
            Charger_gene();
        }
        /// <summary>
        /// Starts the dialog chain; the grid is filled only if the user confirms both the year and
        /// the period dialogs.
        /// </summary>
        public Form_grd_livre_infra(string option, bool let)
        {
            InitializeComponent();
            this.option = option;
            _let = let;
            // This text is what later makes _message.StartsWith("N") true, which turns on the
            // unlettered filters.
            if (_let) { _message = "Non lettré"; }
            Choix_exo();
        }
        /// <summary>
        /// Asks for the fiscal year and sets the date range and the masked-edit limits from it;
        /// cancelling disposes the form.
        /// </summary>
        void Choix_exo()
        {
            try
            {
                Form_choix_exercice exo = new Form_choix_exercice(false);
                if (exo.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    exo_id = exo.exo_cpt;
                    // A positive year id means a closed year: the period is the stored start and
                    // end of that year, and the end also caps both editors.
                    if (exo_id > 0)
                    {
                        ultraGroupBox1.Text = "EXERCICE CLOS EN " + exo_id.ToString() + " : ";
                        fin_ultraMaskedEdit1.MaxValue = exo.fin_exo;
                        deb_ultraMaskedEdit1.MaxValue = exo.fin_exo;
                        _deb = exo.deb_exo;
                        _fin = exo.fin_exo;
                        fin_ultraMaskedEdit1.Value = exo.fin_exo;
                    }
                    else
                    {
                        // For the current year the end is one year after the start minus one day,
                        // so a year starting on the 1st of a month ends on the last day of the
                        // month before.
                        ultraGroupBox1.Text = "EXERCICE COURANT : ";
                        fin_ultraMaskedEdit1.Value = DateTime.Today;
                        _deb = exo.deb_exo;
                        _fin = _deb.AddYears(1).AddDays(-1);
                    }
                    // Both editors get the year start as their minimum so that no period can begin
                    // before the chosen year.
                    deb_ultraMaskedEdit1.MinValue = exo.deb_exo;
                    fin_ultraMaskedEdit1.MinValue = exo.deb_exo;
                    deb_ultraMaskedEdit1.Value = exo.deb_exo;
                    Choix_periode();
                }
                else
                {
                    this.Dispose();
                }
            }
            catch (Exception em)
            {
                ClassErreur.Erreur(em.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Asks for the period, the supplier centralisation choice and, except for clients, an
        /// account filter, and then loads the grid.
        /// </summary>
        void Choix_periode()
        {
            try
            {
                // The current _deb/_fin are passed in as the dialog's defaults; the dialog object
                // is kept in a field.
                choix_per = new Form_choix_periode(_deb, _fin, true);
                if (choix_per.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    _deb = choix_per._deb;
                    _fin = choix_per._fin;
                    centrFourn = choix_per.centr;
                    // Client statements skip the account selector; if the selector is cancelled,
                    // st_f keeps its previous value, which starts empty.
                    if (option != "C")
                    {
                        Form_select_comptes s = new Form_select_comptes();
                        if (s.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            st_f = s._st_f;
                        }
                    }
                    Charger_gene();
                }
                else
                {
                    // Cancelling the period goes back to the year choice, so the two dialogs
                    // repeat until a period is confirmed or the year dialog is cancelled.
                    Choix_exo();
                }
            }
            catch (Exception em)
            {
                ClassErreur.Erreur(em.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }
 
        /// <summary>
        /// Runs Charger_gene from a BackgroundWorker DoWork signature and reports any exception
        /// through ClassErreur.
        /// </summary>
        void Bg_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                Charger_gene();
            }
            catch (Exception em)
            {
                ClassErreur.Erreur(em.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Fills the grid from the shared DataSet, using the fields set by the dialogs; a closing
        /// row with the account balance is written after each group of entries.
        /// </summary>
        void Charger_gene()
        {
            // Kept outside the try block so that the error report can name the account that was
            // being processed when the exception occurred.
            int _colu = 0;

            try
            {
                soc_label = DateTime.Now.ToShortDateString() + "     " + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " ) ";
                // remplir la table de requete
                if (option == "C")
                {
                    // Reference tables used later for header text: client_credit gives client
                    // names, and plan_comptable gives account titles.
                    Class_var.data.client_creditTableAdapter1.Fill(Class_var.data.compta_paye_DataSet1.client_credit);
                }
                else
                {
                    Class_var.data.plan_comptableTableAdapter1.Fill(Class_var.data.compta_paye_DataSet1.plan_comptable);
                }
                // Refilling visu_compte at each call also clears the account numbers rewritten by
                // an earlier supplier centralisation.
                if (option == "G" || option == "F" || option == "")
                {
                    if (exo_id == 0)
                    {
                        Class_var.data.visu_compteTableAdapter1.Fillcour(Class_var.data.compta_paye_DataSet1.visu_compte);
                    }
                    else
                    {
                        Class_var.data.visu_compteTableAdapter1.Fillprec(Class_var.data.compta_paye_DataSet1.visu_compte, (short)exo_id);
                    }
                }
                else if (option == "C")
                {
                    if (exo_id == 0)
                    {
                        Class_var.data.visu_compte_cliTableAdapter1.Fillcour(Class_var.data.compta_paye_DataSet1.visu_compte_cli);
                    }
                    else
                    {
                        Class_var.data.visu_compte_cliTableAdapter1.Fillprec(Class_var.data.compta_paye_DataSet1.visu_compte_cli, (short)exo_id);
                    }
                }
                else
                {
                    // The return leaves the grid untouched, so no partial ledger is shown.
                    MessageBox.Show("option : '" + option + "' inconnue , opération annulée, veuillez contacter votre fournisseur !");
                    return;
                }
                DataRow[] dr = new DataRow[0];
                string st_w = "";
                if (option == "F")
                {
                    if (_poste == 0)
                    {
                        // Supplier accounts are those with 40100000 <= ec_poste < 40200000; the
                        // upper bound is the day after _fin, so the whole of the last day is
                        // included.
                        st_w = "ec_poste>=40100000 and ec_poste<40200000  and ec_date_ecr>='"
                                        + _deb.ToShortDateString() + "' and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "'";
                        titre = "Grand Livre Fournisseurs du " + _deb.ToShortDateString() + " au " + _fin.ToShortDateString();
                        if (_let)
                        {
                            // The unlettered variant has no lower date bound, so it lists every
                            // unlettered entry up to _fin, excluding rows whose ec_lt is 'A'.
                            st_w = "ec_poste>=40100000 and ec_poste<40200000  and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString()
                                + "' and  (ec_lt<>'A' or ec_lt is null )  and  (ec_lettrage is null or ec_lettrage='' or ec_lettrage=' ' or ec_lettrage='  ') ";
                            titre = "Grand Livre Fournisseurs non lettré du " + _deb.ToShortDateString() + " au " + _fin.ToShortDateString();
                        }

                    }
                    else
                    {
                        // extrait fournisseurs ( 401% )
                        st_w = "ec_poste= " + _poste.ToString() + " and ec_date_ecr>='"
                                        + _deb.ToShortDateString() + "' and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "' and (ec_lt<>'A' or ec_lt is null ) ";
                        // When _deb falls on the same day and month as the current year's start,
                        // the lower bound is dropped, so earlier rows in the table are listed as
                        // well.
                        if (_deb.Day == Class_societe._date_deb_exo_courant.Day && _deb.Month == Class_societe._date_deb_exo_courant.Month)
                        {
                            st_w = "ec_poste= " + _poste.ToString() + " and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "' and (ec_lt<>'A' or ec_lt is null ) ";
                        } // exercice courant
                        // The unlettered single-account filter adds a blank-lettering test to the
                        // same two date variants.
                        if (_message.StartsWith("N"))
                        {
                            st_w = "ec_poste= " + _poste.ToString()
                                + " and (ec_lettrage is null or ec_lettrage='' or ec_lettrage='  ') "
                                + " and ec_date_ecr>='"
                                + _deb.ToShortDateString() + "' and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "' and (ec_lt<>'A' or ec_lt is null ) ";
                            if (_deb.Day == Class_societe._date_deb_exo_courant.Day && _deb.Month == Class_societe._date_deb_exo_courant.Month)// exercice courant
                            {
                                st_w = "ec_poste= " + _poste.ToString()
                                    + " and (ec_lettrage is null or ec_lettrage='' or ec_lettrage='  ') "
                                    + "  and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "' and (ec_lt<>'A' or ec_lt is null ) ";

                            }
                        }
                        titre = "Extrait de Compte Fournisseur du " + _deb.ToShortDateString() + " au " + _fin.ToShortDateString();
                    }
                    // The parentheses keep any OR in the selected-account filter from combining
                    // with the date and range conditions.
                    if (st_f.Trim() != "")
                    {
                        if (st_w.Trim() != "") { st_w += " and (" + st_f + ")"; } else { st_w = st_f; }
                    }
                    // Sorting by account and then by date places each account's entries next to
                    // each other, which the grouping loop below relies on.
                    dr = Class_var.data.compta_paye_DataSet1.visu_compte.Select(st_w, "ec_poste asc,ec_date_ecr asc");
                }
                else if (option == "G" || option == "")
                {
                    if (_poste == 0)
                    {
                        st_w = " ec_date_ecr>='"
                                        + _deb.ToShortDateString() + "' and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "'";
                        titre = "Grand Livre Général du " + _deb.ToShortDateString() + " au " + _fin.ToShortDateString();
                        if (_let)
                        {
                            st_w = " ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString()
                                + "' and  (ec_lt<>'A' or ec_lt is null )  and  (ec_lettrage is null or ec_lettrage='' or ec_lettrage=' ' or ec_lettrage='  ') ";
                            titre = "Grand Livre Général non lettré du " + _deb.ToShortDateString() + " au " + _fin.ToShortDateString();
                        }

                    }
                    else
                    {
                        st_w = "ec_poste= " + _poste.ToString() + " and  ec_date_ecr>='"
                                        + _deb.ToShortDateString() + "' and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "' and (ec_lt<>'A' or ec_lt is null ) ";
                        if (_deb.Day == Class_societe._date_deb_exo_courant.Day && _deb.Month == Class_societe._date_deb_exo_courant.Month)
                        {
                            st_w = "ec_poste= " + _poste.ToString() + " and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "' and (ec_lt<>'A' or ec_lt is null ) ";
                        } // exercice courant
                        if (_message.StartsWith("N"))
                        {
                            st_w = "ec_poste= " + _poste.ToString()
                                + " and (ec_lettrage is null or ec_lettrage='' or ec_lettrage='  ') "
                                + " and ec_date_ecr>='"
                                + _deb.ToShortDateString() + "' and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "' and (ec_lt<>'A' or ec_lt is null ) ";
                            if (_deb.Day == Class_societe._date_deb_exo_courant.Day && _deb.Month == Class_societe._date_deb_exo_courant.Month)// exercice courant
                            {
                                st_w = "ec_poste= " + _poste.ToString()
                                    + " and (ec_lettrage is null or ec_lettrage='' or ec_lettrage='  ') "
                                    + "  and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "' and (ec_lt<>'A' or ec_lt is null ) ";

                            }
                        }
                        titre = "Extrait de Compte du " + _deb.ToShortDateString() + " au " + _fin.ToShortDateString();
                    }
                    if (st_f.Trim() != "")
                    {
                        if (st_w.Trim() != "") { st_w += " and (" + st_f + ")"; } else { st_w = st_f; }
                    }
                    // Every supplier account is rewritten in the loaded table to 40100000 before
                    // filtering, so they all fall into one group, which is given the COLLECTIF
                    // FOURNISSEURS header.
                    if (centrFourn)
                    {
                        foreach (DataRow row in Class_var.data.compta_paye_DataSet1.visu_compte.Rows)
                        {
                            if (Convert.ToInt32(row["ec_poste"]) >= 40100000
                                && Convert.ToInt32(row["ec_poste"]) < 40200000)
                            {
                                row["ec_poste"] = 40100000;
                            }
                        }
                    }
                    // The filter runs after the rewrite, so an account condition in st_f sees the
                    // centralised number 40100000 for supplier rows.
                    dr = Class_var.data.compta_paye_DataSet1.visu_compte.Select(st_w, "ec_poste asc,ec_date_ecr asc");

                }
                else if (option == "C")
                {
                    if (_poste == 0)
                    {
                        st_w = " ec_date_ecr>='"
                                        + _deb.ToShortDateString() + "' and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "'";
                        titre = "Grand Livre Clients du " + _deb.ToShortDateString() + " au " + _fin.ToShortDateString();
                        if (_let)
                        {
                            st_w = "  ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString()
                                + "' and  (ec_lt<>'A' or ec_lt is null )  and  (ec_lettrage is null or ec_lettrage='' or ec_lettrage=' ' or ec_lettrage='  ') ";
                            titre = "Grand Livre Client non lettré du " + _deb.ToShortDateString() + " au " + _fin.ToShortDateString();
                        }

                    }
                    else
                    {
                        // extrait client 
                        st_w = " ec_client= " + _poste.ToString() + " and ec_date_ecr>='"
                                        + _deb.ToShortDateString() + "' and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "' and (ec_lt<>'A' or ec_lt is null ) ";
                        if (_deb.Day == Class_societe._date_deb_exo_courant.Day && _deb.Month == Class_societe._date_deb_exo_courant.Month)
                        {
                            st_w = " ec_client= " + _poste.ToString() + "  and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "' and (ec_lt<>'A' or ec_lt is null ) ";
                        } // exercice courant
                        if (_message.StartsWith("N"))
                        {
                            st_w = "ec_client= " + _poste.ToString()
                                + " and (ec_lettrage is null or ec_lettrage='' or ec_lettrage='  ') "
                                + " and ec_date_ecr>='"
                                + _deb.ToShortDateString() + "' and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "' and (ec_lt<>'A' or ec_lt is null ) ";
                            if (_deb.Day == Class_societe._date_deb_exo_courant.Day && _deb.Month == Class_societe._date_deb_exo_courant.Month)// exercice courant
                            {
                                st_w = "ec_client= " + _poste.ToString()
                                    + " and (ec_lettrage is null or ec_lettrage='' or ec_lettrage='  ') "
                                    + "  and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "' and (ec_lt<>'A' or ec_lt is null ) ";

                            }
                        }
                        titre = "Extrait de Compte Client du " + _deb.ToShortDateString() + " au " + _fin.ToShortDateString();
                    }
                    // Client rows are sorted and grouped on ec_client instead of ec_poste.
                    dr = Class_var.data.compta_paye_DataSet1.visu_compte_cli.Select(st_w, "ec_client asc,ec_date_ecr asc");
                }
                // If no row matches, dr[0] throws, and the catch block reports it before any entry
                // rows are added.
                DateTime _dat_pre = Convert.ToDateTime(dr[0]["ec_date_ecr"]);

                if (option == "F")
                {
                    if (_poste != 0)
                    {
                        titre = "Extrait de Compte Fournisseur du " + _deb.ToShortDateString() + " au " + _fin.ToShortDateString();
                    }
                }
                else if (option == "G")
                {
                    if (_poste != 0)
                    {
                        titre = "Extrait de Compte du " + _deb.ToShortDateString() + " au " + _fin.ToShortDateString();
                    }
                }
                else if (option == "C")
                {
                    if (_poste != 0)
                    {
                        titre = "Extrait de Compte Client du " + _deb.ToShortDateString() + " au " + _fin.ToShortDateString();
                    }
                }
                _colu = 0;
                decimal _bd = 0, _cd = 0, _db = 0, _cr = 0;
                decimal _s_cd = 0, _s_cr = 0, _s_cd_let = 0;
                decimal _s_sol = 0;
                decimal _sold_deb = _sold_deb_dep;
                string _colG = "";
                // Grouping column: the client id for "C", otherwise the account number.
                if (option == "C")
                {
                    _colG = "ec_client";
                }
                else
                {
                    _colG = "ec_poste";
                }
                _colu = 0; _bd = 0; _db = 0;
                _cd = 0;
                _cr = 0; _s_cd = 0; _s_cr = 0;
                // The opening row is added only for a nonzero opening balance; in the unlettered
                // mode a second row restates it as zero at the day before the first entry, and the
                // running balance restarts from zero.
                if (_sold_deb != 0 && _deb > _date_solde_prec)
                {
                    _sold_deb = _sold_deb_dep; // solde de début de l'exercice
                    UltraGridRow row = ultraGrid1.DisplayLayout.Bands[1].AddNew();
                    row.Appearance.BackColor = Color.LightSteelBlue;
                    row.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                    Infragistics.Win.UltraWinGrid.UltraGridCell cell2 = row.Cells["LIBELLE"];
                    cell2.Value = "SOLDE AU " + _deb.AddDays(-1).ToShortDateString() + " : " + _sold_deb.ToString("0.00") + " DB";
                    if (_message.StartsWith("N"))
                    {
                        _sold_deb_dep = 0; _sold_deb = 0;
                        UltraGridRow row1 = ultraGrid1.DisplayLayout.Bands[1].AddNew();
                        row1.Appearance.BackColor = Color.LightSteelBlue;
                        row1.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                        Infragistics.Win.UltraWinGrid.UltraGridCell cell3 = row1.Cells["LIBELLE"];
                        cell3.Value = "SOLDE AU " + _dat_pre.AddDays(-1).ToShortDateString() + " : " + _sold_deb.ToString("0.00") + " DB";
                    }

                }
                else
                {
                    _sold_deb_dep = 0; _sold_deb = 0;
                }
                // The period group box is hidden once the data is loaded.
                ultraGroupBox1.Hide();
                foreach (DataRow row in dr)
                {
                    // _colu starts at 0, so the first row always opens a group, and the _colu > 0
                    // test skips writing a closing row before it.
                    if (Convert.ToInt32(row[_colG]) != _colu)
                    {
                        if (_colu > 0)
                        {
                            UltraGridRow row1 = ultraGrid1.DisplayLayout.Bands[1].AddNew();
                            row1.Appearance.BackColor = Color.LightSteelBlue;
                            row1.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                            // The closing label shows the net for the account. For example, debits
                            // 100 and credits 30 give _db 100 and _bd 30, so the label reads 70.00
                            // DB; with equal totals the label is 0.00 CR.
                            if (_db > _bd)
                            {
                                _s_sol += (_db - _bd);
                                row1.Cells["LIBELLE"].Value = "SOLDE AU " + _fin.ToShortDateString() + " : "
                                    + (_db - _bd).ToString("0.00") + " DB";

                            }
                            else
                            {
                                _s_cd_let += (_bd - _db);
                                row1.Cells["LIBELLE"].Value = "SOLDE AU " + _fin.ToShortDateString() + " : "
                                    + (_bd - _db).ToString("0.00") + " CR";
                            }

                            if (_db != 0) { row1.Cells["DEBIT"].Value = _db; }
                            if (_bd != 0) { row1.Cells["CREDIT"].Value = _bd; }

                        }
                        // Per-account totals and the running balance restart at zero for each new
                        // group, so the opening balance counts only toward the first one.
                        _sold_deb_dep = 0;
                        _sold_deb = 0;
                        _bd = 0; _db = 0; _cd = 0; _cr = 0;
                        _colu = Convert.ToInt32(row[_colG]);
                        UltraGridRow row2 = ultraGrid1.DisplayLayout.Bands[0].AddNew();
                        if (option == "C")
                        {
                            // The header name comes from the client_credit row whose cc_id equals
                            // the group id; if none exists, [0] throws and the catch block reports
                            // it.
                            DataRow org = Class_var.data.compta_paye_DataSet1.client_credit.Select("cc_id=" + _colu.ToString())[0];
                            row2.Cells["COMPTE"].Value = _colu;
                            row2.Cells["INTITULE"].Value = org["pers_nom"] + " " + org["pers_prenom"];
                            row2.Cells["MESSAGE"].Value = _message;
                        }
                        else
                        {
                            if (_colu == 40100000)
                            {
                                row2.Cells["COMPTE"].Value = _colu;
                                row2.Cells["INTITULE"].Value = "COLLECTIF FOURNISSEURS";
                                row2.Cells["MESSAGE"].Value = _message;
                            }
                            else
                            {
                                row2.Cells["COMPTE"].Value = _colu;
                                // The title is looked up in plan_comptable by account number; if
                                // the number is missing, [0] throws and the catch block reports
                                // it.
                                row2.Cells["INTITULE"].Value = Class_var.data.compta_paye_DataSet1.plan_comptable.Select("pc_poste=" + _colu.ToString())[0]["pc_intitule"].ToString();
                                row2.Cells["MESSAGE"].Value = _message;
                            }

                        }
                        // Activating the header row is what places the following Bands[1].AddNew
                        // rows under this account.
                        row2.Activate();

                    }
                    UltraGridRow row3 = ultraGrid1.DisplayLayout.Bands[1].AddNew();
                    row3.Cells["DATE"].Value = Convert.ToDateTime(row["ec_date_ecr"]);
                    row3.Cells["JO"].Value = row["ec_journal"].ToString();
                    row3.Cells["LIBELLE"].Value = row["ec_libelle"].ToString();
                    row3.Cells["REF"].Value = row["ec_ref"].ToString();
                    row3.Cells["Let"].Value = row["ec_lettrage"].ToString();
                    // A blank debit field sends the row to the credit side; each side moves the
                    // running SOLDE Db, for example 0 + 100 debit = 100, then 100 - 30 credit =
                    // 70.
                    if (row["debit"].ToString().Trim() != "")
                    {
                        _cd = Convert.ToDecimal(row["debit"]);
                        row3.Cells["DEBIT"].Value = _cd;
                        _db += _cd;
                        _s_cd += _cd;
                        _sold_deb += _cd;
                        row3.Cells["SOLDE Db"].Value = _sold_deb;

                    }
                    else
                    {
                        _cr = Convert.ToDecimal(row["credit"]);
                        _bd += _cr;
                        _s_cr += _cr;
                        row3.Cells["CREDIT"].Value = _cr;
                        _sold_deb -= _cr;
                        row3.Cells["SOLDE Db"].Value = _sold_deb;
                    }

                }
                // Closes the last group after the loop; the group-change test only closes the
                // previous group when a new account starts.
                UltraGridRow row5 = ultraGrid1.DisplayLayout.Bands[1].AddNew();
                row5.Appearance.BackColor = Color.LightSteelBlue;
                row5.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                if (_db > _bd)
                {
                    _s_sol += (_db - _bd);
                    // Once any group has been opened, _sold_deb_dep is already zero, so this label
                    // shows the same _db - _bd net as the closing rows inside the loop.
                    row5.Cells["LIBELLE"].Value = "SOLDE AU " + _fin.ToShortDateString() + " : "
                        + (_db + _sold_deb_dep - _bd).ToString("0.00") + " DB";

                }
                else
                {
                    _s_cd_let += (_bd - _db);
                    row5.Cells["LIBELLE"].Value = "SOLDE AU " + _fin.ToShortDateString() + " : "
                        + (_bd - _db - _sold_deb_dep).ToString("0.00") + " CR";
                }

                if (_db != 0) { row5.Cells["DEBIT"].Value = _db; }
                if (_bd != 0) { row5.Cells["CREDIT"].Value = _bd; }

                // Single-account statements get an extra row holding the lettered debit and credit
                // totals.
                if (_poste > 0)
                {
                    UltraGridRow row6 = ultraGrid1.DisplayLayout.Bands[1].AddNew();
                    row6.Appearance.BackColor = Color.LightSteelBlue;
                    row6.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                    row6.Cells["LIBELLE"].Value = "Ecritures lettrées ";
                    row6.Cells["CREDIT"].Value = _let_cred;
                    row6.Cells["DEBIT"].Value = _let_deb;

                }

                // The title becomes the window caption, which Imprimer uses as the document name
                // and Excel uses as the default file name.
                this.Text = titre;


            }
            catch (System.Exception em)
            {
                ClassErreur.Erreur(_colu.ToString() + em.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Prints the grid with a header (centre: title, left: company and print date, right: page
        /// x of y) after the user confirms the print dialog; an empty grid is skipped.
        /// </summary>
        void Imprimer()
        {
            try
            {
                if (ultraGrid1.Rows.Count != 0)
                {
                    // A 40-unit margin is applied on all four sides of the default page settings.
                    int m = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = m;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = m;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = m;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = m;
                    ultraGridPrintDocument1.DocumentName = this.Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( "
                               + Class_societe._raison_sociale + " )" + "\nédité le " + DateTime.Today.ToShortDateString();
                    // <#> and <##> are placeholders that the grid print document replaces with the
                    // current page number and the page count.
                    ultraGridPrintDocument1.Header.TextRight = "\n\nPage <#>/<##>";
                    printDialog1.Document = ultraGridPrintDocument1;
                    if (printDialog1.ShowDialog() == DialogResult.OK) { ultraGridPrintDocument1.Print(); }
                }
            }
            catch (Exception em)
            {
                ClassErreur.Erreur(em.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }
        /// <summary>
        /// Exports the grid, including its grouping, to the .xlsx file the user chooses.
        /// </summary>
        void Excel()
        {
            try
            {
                // Titles contain short dates, and "/" is not allowed in file names, so it is
                // replaced with "_".
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                // Account headers are hidden on screen; they are turned on before export so the
                // exported sheet gets column titles, and they stay visible afterwards.
                ultraGrid1.DisplayLayout.Bands[0].ColHeadersVisible = true;
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Only cell values are written, not formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid1, saveFileDialog1.FileName);
                }

            }
            catch (Exception em)
            {

                ClassErreur.Erreur(em.ToString(), Class_societe._nom_courant + " v." + Program.maj);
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

        /// <summary>
        /// Only receives the keys because the designer sets KeyPreview, which lets the form see
        /// them before the grid does.
        /// </summary>
        private void Form_liste_prix_vente_art_fam_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {
                    if (e.KeyCode == Keys.X) // exporter vers excel
                    {
                        Excel();
                    }
                    else if (e.KeyCode == Keys.P) // imprimer la liste
                    {
                        Imprimer();
                    }
                }
            }
            catch (Exception em)
            {
                ClassErreur.Erreur(em.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Resets the right-hand header to the page-count placeholders each time a page is printed.
        /// </summary>
        private void UltraGridPrintDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                ultraGridPrintDocument1.Header.TextRight = "\n\nPage <#>/<##>";
            }
            catch (Exception em)
            {
                ClassErreur.Erreur(em.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// The first click collapses all groups, since red starts false; the next click expands
        /// them again.
        /// </summary>
        private void Red_toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                if (red)
                {
                    ultraGrid1.Rows.ExpandAll(true);
                    red = false;
                }
                else
                {
                    ultraGrid1.Rows.CollapseAll(true);
                    red = true;
                }
            }
            catch (Exception em)
            {

                ClassErreur.Erreur(em.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// The checkbox changes only the flag; supplier centralisation takes effect the next time
        /// Charger_gene runs.
        /// </summary>
        private void Centr_fourn_ultraCheckEditor1_CheckedChanged(object sender, EventArgs e)
        {
            centrFourn = centr_fourn_ultraCheckEditor1.Checked;
        }
    }
}

/*
 * Builds a ledger listing of accounting entries in a grid, for the whole general ledger, for
 * supplier accounts or for clients, and can keep only entries whose lettering group does not net
 * to zero. The parameterised constructor runs a chain of dialogs that sets the shared fields _deb,
 * _fin, exo_id, centrFourn and st_f: first the exercise, then the period, then an account filter
 * for every mode except clients. Charger_gene then fills shared tables through the adapters in
 * Class_var.data, selects and sorts the entries, and writes heading, entry, balance and spacer
 * rows into ultraDataSource1. Each row carries a hidden tag, and a final pass over the bound grid
 * turns the tags into colours and hidden cells. Charger_gene_grid builds the same layout by adding
 * and styling grid rows directly. Printing and Excel export work on whatever the grid shows and
 * are started from the toolbar or with Ctrl+P and Ctrl+X.
 */
using BraleZo.ComptaPaye.COMPTA.saisie;
using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinGrid.DocumentExport;
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using System.ComponentModel;
using Infragistics.Win.Misc;
using BraleZo.ComptaPaye.COMPTA;

namespace BraleZo.ComptaPaye.COMPTA.editions
{
    public partial class Form_grd_livre_infra2_non_let : Form
    {     
        //---------------------
        bool _let;
        /// <summary>
        /// Set to "Non lettré" only by the second constructor when let is true. The loaders test
        /// whether it starts with "N" to choose the unlettered filter branch, and copy it into the
        /// REF cell of each account heading row.
        /// </summary>
        string _message = "";
        /// <summary>
        /// Exercise number returned by the exercise dialog. A value of 0 makes the loaders call the
        /// Fillcour methods; any other value is cast to short and passed to Fillprec.
        /// </summary>
        int exo_id;
        /// <summary>
        /// Start of the period. The filters compare ec_date_ecr against it with &gt;=, and several
        /// branches drop this lower bound.
        /// </summary>
        DateTime _deb;
        /// <summary>
        /// Inclusive end of the period. The filters use ec_date_ecr &lt; _fin plus one day, so
        /// every entry on the last day is kept, whatever its time part.
        /// </summary>
        DateTime _fin;
        /// <summary>
        /// Sentinel lower date. A carried-in opening balance is printed only when the period start
        /// lies after it.
        /// </summary>
        DateTime _date_solde_prec = Convert.ToDateTime("01/01/1980"); 
        /// <summary>
        /// Extra row filter returned by the account-selection dialog. When it is not blank it is
        /// wrapped in parentheses and ANDed onto the date filter, as in "&lt;date filter&gt; and
        /// (&lt;st_f&gt;)". If the date filter is blank, st_f becomes the whole filter.
        /// </summary>
        string st_f = "";
        //----------------------------------
        Font tot_font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        Font tot_report = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Italic)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        /// <summary>
        /// Background and text colours for account heading rows, which are the rows tagged "titre"
        /// in Charger_gene.
        /// </summary>
        Color coul_titre_fond=Color.DarkBlue;
        Color coul_titre_texte=Color.White;
        /// <summary>
        /// Caption chosen by the loaders. It becomes the window text, which printing uses as the
        /// document name and header and Excel export uses as the default file name.
        /// </summary>
        string titre = "";
        /// <summary>
        /// Rebuilt at each load from today's short date, the current company name and its business
        /// name.
        /// </summary>
        string soc_label = "";
        /// <summary>
        /// Mode code. "G" or "" selects the general ledger on visu_compte, "F" selects supplier
        /// accounts 40100000 to 40199999 on the same table, and "C" selects clients on
        /// visu_compte_cli. Any other value makes the loaders show a message and return before any
        /// row is written.
        /// </summary>
        string option ;
        /// <summary>
        /// Period dialog kept in a field. After OK its _deb, _fin and centr values are copied into
        /// this form.
        /// </summary>
        Form_choix_periode choix_per ;
        /// <summary>
        /// Account number, or client id in mode "C", to extract. With 0 the loaders build a
        /// whole-ledger listing. A non-zero value switches to the single-account filters and titles
        /// and adds the "Ecritures lettrées" totals row at the end.
        /// </summary>
        int _poste;
        /// <summary>
        /// Lettered credit total, written formatted with two decimals into the CREDIT cell of the
        /// "Ecritures lettrées" row when _poste is above 0.
        /// </summary>
        decimal _let_cred;
        /// <summary>
        /// Lettered debit total, the counterpart of _let_cred for the DEBIT cell of that same row.
        /// </summary>
        decimal _let_deb;
        /// <summary>
        /// State of the Réduire toggle. It starts false, so the first click collapses all grid rows
        /// and the next click expands them again.
        /// </summary>
        bool red;
        /// <summary>
        /// When true, the general-ledger load rewrites every supplier account from 40100000 to
        /// 40199999 to 40100000 before selecting rows. All suppliers then fall under one "COLLECTIF
        /// FOURNISSEURS" heading. It starts true, which matches the check editor's checked state in
        /// the designer.
        /// </summary>
        bool centrFourn = true;
        /// <summary>
        /// Opening balance carried into the listing. A non-zero value seeds the running SOLDE Db
        /// column and prints a "SOLDE AU" line dated the day before _deb. It is reset to 0 at every
        /// account change and whenever the opening-balance test fails.
        /// </summary>
        decimal _sold_deb_dep;

        #region initialisations
        /// <summary>
        /// Parameterless constructor. It sets general-ledger mode and a fixed one-year window,
        /// leaves exo_id at 0 so current-exercise data is read, and loads immediately without
        /// showing any dialog.
        /// </summary>
        public Form_grd_livre_infra2_non_let()
        {
            InitializeComponent();
            option = "G";
            _deb = Convert.ToDateTime("01/01/2009");
            _fin = Convert.ToDateTime("01/01/2010");
            Charger_gene();
        }
        /// <summary>
        /// Main constructor. option picks the ledger kind and let switches on the "Non lettré"
        /// message. The dialog chain that starts in Choix_exo then sets the period and runs the
        /// load, or disposes the form if the user cancels.
        /// </summary>
        public Form_grd_livre_infra2_non_let( string option   ,bool let)
        {
            InitializeComponent();
            this.option = option;
            _let = let;
            if(_let)
            {
                _message = "Non lettré";
            }
            Choix_exo();
        }
        #endregion

        //------------
        void Choix_exo()
        {
            // The exercise dialog sets exo_id, the bounds of both date editors and the default
            // _deb and _fin that the period dialog receives next.
            try
            {
                Form_choix_exercice d = new Form_choix_exercice(false);
                if (d.ShowDialog() == DialogResult.OK)
                {
                    // A positive exo_cpt selects a closed exercise, read later through Fillprec.
                    // Zero or a negative value takes the current-exercise branch.
                    exo_id = d.exo_cpt;
                    if (exo_id > 0)
                    {
                        this.ultraGroupBox1.Text = "EXERCICE CLOS EN " + exo_id.ToString() + " : ";
                        // Both date editors are capped at the closed exercise's end, so the
                        // editors cannot go past that exercise.
                        fin_ultraMaskedEdit1.MaxValue = d.fin_exo;
                        deb_ultraMaskedEdit1.MaxValue = d.fin_exo;
                        _deb = d.deb_exo;
                        // A closed exercise keeps the bounds returned by the dialog as the default
                        // period.
                        _fin = d.fin_exo;
                        fin_ultraMaskedEdit1.Value = d.fin_exo;
                    }
                    else
                    {
                        this.ultraGroupBox1.Text = "EXERCICE COURANT : ";
                        // For the current exercise the end editor starts at today, while _fin is
                        // set to a full year from the start.
                        fin_ultraMaskedEdit1.Value = DateTime.Today;
                        _deb = d.deb_exo;
                        // The end is one year after the start minus one day. For example, a start
                        // on the 1st of a month gives an end on the last day of the previous
                        // month, one year later.
                        _fin = _deb.AddYears(1).AddDays(-1);
                    }
                    // In both branches neither editor accepts dates before the exercise start.
                    deb_ultraMaskedEdit1.MinValue = d.deb_exo;
                    fin_ultraMaskedEdit1.MinValue = d.deb_exo;
                    deb_ultraMaskedEdit1.Value = d.deb_exo;
                    // Continues the chain. The period dialog is seeded with the _deb and _fin just
                    // set.
                    Choix_periode();
                }
                else
                {
                    // Cancelling the exercise dialog disposes the form, so nothing is loaded. When
                    // this method was reached from a cancelled period dialog, this also ends that
                    // back-and-forth.
                    this.Dispose();
                }
            }
            catch (System.Exception ex)
            {
                // Errors are handed to ClassErreur with the current company name and Program.maj
                // instead of being rethrown.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        void Choix_periode()
        {
            try
            {
                // The period dialog opens with the exercise bounds as its initial range.
                choix_per = new Form_choix_periode(_deb, _fin,true);
                if (choix_per.ShowDialog() == DialogResult.OK)
                {
                    // The user's chosen range replaces the exercise bounds, and the dialog's centr
                    // value replaces centrFourn for this load.
                    _deb = choix_per._deb;
                    _fin = choix_per._fin;
                    centrFourn = choix_per.centr;
                    // Clients skip account selection. In other modes a cancelled selection leaves
                    // st_f at its previous value, which is blank on a new form.
                    if (option != "C")
                    {
                        Form_select_comptes f = new Form_select_comptes();
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            st_f = f._st_f;
                        }
                    }
                    // The load runs only after period and filter are settled, because Charger_gene
                    // reads _deb, _fin, st_f and centrFourn.
                    Charger_gene();
                }
                else
                {
                    // Cancelling the period returns to the exercise choice. The two methods call
                    // each other, so the user can go back and forth until confirming a period or
                    // cancelling the exercise dialog.
                    Choix_exo();
                }
            }
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        //----------------------------------
        private void Bg_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // BackgroundWorker-style handler that runs the same load. Any exception is
                // reported through ClassErreur.
                Charger_gene();
            }
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        //-----------
        void Charger_gene_grid()
        {
            // Builds the same listing as Charger_gene, but adds rows directly to band 0 of
            // ultraGrid1 and styles each row as it is created. Its inner scans walk the whole
            // selected array, and in supplier mode it does not apply st_f. cpt stays 0 and is put
            // in front of any error text.
            int cpt;
            cpt = 0;
            try
            {
                DataRow[] rws;
                string rch = "";
                // Today's date followed by the company name and, in parentheses, its business
                // name.
                soc_label = DateTime.Now.ToShortDateString() + "     " + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " ) ";
                if (option == "C")
                {
                    // Mode "C" needs client_credit to name client headings. Every other mode needs
                    // plan_comptable for account titles.
                    Class_var.data.client_creditTableAdapter1.Fill(Class_var.data.compta_paye_DataSet1.client_credit);
                }
                else
                {
                    Class_var.data.plan_comptableTableAdapter1.Fill(Class_var.data.compta_paye_DataSet1.plan_comptable);

                }
                if (option == "G" || option == "F" || option == "")
                {
                    // Entries come from the current exercise when exo_id is 0, otherwise from the
                    // closed exercise with that number.
                    if (exo_id == 0)  Class_var.data.visu_compteTableAdapter1.Fillcour(Class_var.data.compta_paye_DataSet1.visu_compte);
                    else Class_var.data.visu_compteTableAdapter1.Fillprec(Class_var.data.compta_paye_DataSet1.visu_compte,(short) exo_id);
                }
                else if (option == "C")
                {
                    if (exo_id == 0)  Class_var.data.visu_compte_cliTableAdapter1.Fillcour(Class_var.data.compta_paye_DataSet1.visu_compte_cli);
                    else Class_var.data.visu_compte_cliTableAdapter1.Fillprec(Class_var.data.compta_paye_DataSet1.visu_compte_cli,(short) exo_id);
                }
                else
                {
                    // Unknown option: the user is told, and the method returns before any filter
                    // or row is built.
                    MessageBox.Show("option : '" + option + "' inconnue , opération annulée, veuillez contacter votre fournisseur !");
                    return;
                }
                // Starts from an empty array. If no branch below runs, the first-row read further
                // down finds no row.
                rws = new DataRow[0];
                rch = "";
                if (option == "F")
                {
                    if (_poste == 0)
                    {
                        // Whole supplier ledger: accounts 40100000 ≤ ec_poste < 40200000,
                        // restricted to the period.
                        rch = "ec_poste>=40100000 and ec_poste<40200000  and ec_date_ecr>='" + _deb.ToShortDateString() + "' and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "'";
                        titre = "Grand Livre Fournisseurs du " + _deb.ToShortDateString() + " au " + _fin.ToShortDateString();
                        if (_let)
                        {
                            // In unlettered mode the lower date bound is dropped, so unlettered
                            // entries from before _deb up to _fin are included. Rows whose ec_lt
                            // is 'A' are excluded. The explicit "is null" keeps rows with no
                            // ec_lt, since comparing null with 'A' is not true in a DataTable
                            // expression.
                            rch = "ec_poste>=40100000 and ec_poste<40200000  and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "' and  (ec_lt<>'A' or ec_lt is null ) ";
                            titre = "Grand Livre Fournisseurs non lettré du " + _deb.ToShortDateString() + " au " + _fin.ToShortDateString();
                        }
                    }
                    else
                    {
                        // Single supplier account: period bounds plus the same ec_lt test.
                        rch = "ec_poste= " + _poste.ToString() + " and ec_date_ecr>='" + _deb.ToShortDateString() + "' and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "' and (ec_lt<>'A' or ec_lt is null ) ";
                        // When _deb has the same day and month as the current exercise start, the
                        // lower bound is removed. The extract then runs from the first loaded
                        // entry up to _fin.
                        if( _deb.Day == Class_societe._date_deb_exo_courant.Day && _deb.Month == Class_societe._date_deb_exo_courant.Month )
                        {
                            rch = "ec_poste= " + _poste.ToString() + " and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "' and (ec_lt<>'A' or ec_lt is null ) ";
                        }
                        // _message starts with "N" only after a construction with let set to true.
                        // This branch rebuilds the filter with the same two cases.
                        if (_message.StartsWith("N"))
                        {
                            rch = "ec_poste= " + _poste.ToString() + " and ec_date_ecr>='" + _deb.ToShortDateString() + "' and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "' and (ec_lt<>'A' or ec_lt is null ) ";
                            if (_deb.Day == Class_societe._date_deb_exo_courant.Day && _deb.Month == Class_societe._date_deb_exo_courant.Month)
                            {
                                rch = "ec_poste= " + _poste.ToString() + "  and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "' and (ec_lt<>'A' or ec_lt is null ) ";
                            }
                        }
                        // Single-account title for suppliers.
                        titre = "Extrait de Compte Fournisseur du " + _deb.ToShortDateString() + " au " + _fin.ToShortDateString();
                    }
                    // Sorting by account and then by date keeps each account's entries contiguous
                    // and in date order. The grouping loop below detects account changes by
                    // comparing each row with the previous one, so it depends on this order.
                    rws = Class_var.data.compta_paye_DataSet1.visu_compte.Select(rch, "ec_poste asc,ec_date_ecr asc");
                }
                else if (option == "G" || option == "")
                {
                    if (_poste == 0)
                    {
                        // Whole general ledger for the period, all accounts.
                        rch = " ec_date_ecr>='" + _deb.ToShortDateString() + "' and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "'";
                        titre = "Grand Livre Général du " + _deb.ToShortDateString() + " au " + _fin.ToShortDateString();
                        if (_let)
                        {
                            // Unlettered whole ledger: entries up to _fin with no lower bound,
                            // excluding ec_lt 'A'.
                            rch = " ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "' and  (ec_lt<>'A' or ec_lt is null ) ";
                            titre = "Grand Livre Général non lettré du " + _deb.ToShortDateString() + " au " + _fin.ToShortDateString();
                        }
                    }
                    else
                    {
                        // Single general-ledger account with the same period and ec_lt rules as
                        // the supplier extract.
                        rch = "ec_poste= " + _poste.ToString() + " and  ec_date_ecr>='" + _deb.ToShortDateString() + "' and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "' and (ec_lt<>'A' or ec_lt is null ) ";
                        if (_deb.Day == Class_societe._date_deb_exo_courant.Day && _deb.Month == Class_societe._date_deb_exo_courant.Month)
                        {
                            rch = "ec_poste= " + _poste.ToString() + " and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "' and (ec_lt<>'A' or ec_lt is null ) ";
                        }
                        if (_message.StartsWith("N"))
                        {
                            rch = "ec_poste= " + _poste.ToString() + " and ec_date_ecr>='" + _deb.ToShortDateString() + "' and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "' and (ec_lt<>'A' or ec_lt is null ) ";
                            if (_deb.Day == Class_societe._date_deb_exo_courant.Day && _deb.Month == Class_societe._date_deb_exo_courant.Month)
                            {
                                rch = "ec_poste= " + _poste.ToString() + "  and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "' and (ec_lt<>'A' or ec_lt is null ) ";
                            }
                        }
                        titre = "Extrait de Compte du " + _deb.ToShortDateString() + " au " + _fin.ToShortDateString();
                    }
                    // Appends the account-selection filter to the date filter.
                    if (st_f.Trim() != "")
                    {
                        if( rch.Trim() != "")
                        {
                            rch = rch + " and (" + st_f +")";
                        }
                        else
                        {
                            rch = st_f;
                        }       
                    } 
                    // Centralisation edits ec_poste in memory in the shared visu_compte rows. It
                    // runs after the fill above and before Select, so the rewritten account number
                    // drives both filtering and sorting.
                    if (centrFourn)
                    {
                        // si on centralise pour l'export les comptes fournisseurs
                        foreach (DataRow _dtl in Class_var.data.compta_paye_DataSet1.visu_compte.Rows)
                        {
                            if (Convert.ToInt32(_dtl["ec_poste"]) >= 40100000 && Convert.ToInt32(_dtl["ec_poste"]) < 40200000)
                            {
                                _dtl["ec_poste"] = 40100000;
                            }
                        }
                    }
                    rws = Class_var.data.compta_paye_DataSet1.visu_compte.Select(rch, "ec_poste asc,ec_date_ecr asc");
                }
                else if (option == "C")
                {
                    if (_poste == 0)
                    {
                        // Whole client ledger for the period, keyed by ec_client instead of
                        // ec_poste.
                        rch = " ec_date_ecr>='" + _deb.ToShortDateString() + "' and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "'";
                        titre = "Grand Livre Clients du " + _deb.ToShortDateString() + " au " + _fin.ToShortDateString();
                        if (_let)
                        {
                            // Unlettered client ledger: no lower bound, and rows with ec_lt 'A'
                            // excluded.
                            rch = "  ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "' and  (ec_lt<>'A' or ec_lt is null ) ";
                            titre = "Grand Livre Client non lettré du " + _deb.ToShortDateString() + " au " + _fin.ToShortDateString();
                        }
                    }
                    else
                    {
                        // Single client: period bounds plus the ec_lt test, on ec_client.
                        rch = " ec_client= " +_poste.ToString()+" and ec_date_ecr>='" + _deb.ToShortDateString() + "' and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "' and (ec_lt<>'A' or ec_lt is null ) ";
                        if (_deb.Day == Class_societe._date_deb_exo_courant.Day && _deb.Month == Class_societe._date_deb_exo_courant.Month)
                        {
                            rch = " ec_client= " + _poste.ToString() + "  and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "' and (ec_lt<>'A' or ec_lt is null ) ";
                        }
                        if (_message.StartsWith("N"))
                        {
                            rch = "ec_client= " + _poste.ToString() + " and ec_date_ecr>='" + _deb.ToShortDateString() + "' and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "' and (ec_lt<>'A' or ec_lt is null ) ";
                            if (_deb.Day == Class_societe._date_deb_exo_courant.Day && _deb.Month == Class_societe._date_deb_exo_courant.Month)
                            {
                                rch = "ec_client= " + _poste.ToString() + "  and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "' and (ec_lt<>'A' or ec_lt is null ) ";
                            }
                        }
                        titre = "Extrait de Compte Client du " + _deb.ToShortDateString() + " au " + _fin.ToShortDateString();
                    }
                    // Clients are sorted by client id and then by date, for the same grouping
                    // reason as the accounts.
                    rws = Class_var.data.compta_paye_DataSet1.visu_compte_cli.Select(rch, "ec_client asc,ec_date_ecr asc");
                }
                // Date of the first selected entry, used in the second opening-balance label. With
                // no matching row this read throws, and the catch reports it, so no row is added.
                DateTime _d = Convert.ToDateTime(rws[0]["ec_date_ecr"]);

                
                // Single-account titles are set again here. They match what the filter branches
                // already set.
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
                else if (option == "C"  )
                {
                    if (_poste != 0)
                    {
                        titre = "Extrait de Compte Client du " + _deb.ToShortDateString() + " au " + _fin.ToShortDateString();
                    }
                }
                // traitement
                int per;
                // Grouping column: ec_client for clients and ec_poste otherwise. The sums,
                // lettering checks and headings all compare on it.
                string k = "";
                if (option == "C")
                {
                     k = "ec_client";
                }
                else
                {
                    k= "ec_poste";
                }
                // per holds the account of the group being written. Because it starts at 0, no
                // closing lines are written before the first heading.
                per = 0;
                decimal sum_d;
                decimal sum_c;
                decimal deb;
                decimal cre;
                decimal t_d;
                decimal t_c;
                // Declared and set to zero, but not read further down in this method.
                decimal sum_let_cre;
                decimal sum_let_deb;
                decimal sold_dep;

                sum_d = 0;
                sum_c = 0;
                deb = 0;
                cre = 0;
                t_d = 0;
                t_c = 0;
                sum_let_cre = 0;
                sum_let_deb = 0;
                //---------------------
                sold_dep = _sold_deb_dep;
                // The opening-balance line is written only when a carried balance is non-zero and
                // the period starts after the sentinel date. Otherwise the carried balance is
                // cleared.
                if (sold_dep != 0 && _deb > _date_solde_prec)
                {
                    sold_dep = _sold_deb_dep;
                    UltraGridRow  g;
                    g = this.ultraGrid1.DisplayLayout.Bands[0].AddNew();
                    g.Appearance.BackColor = Color.LightSteelBlue;
                    g.Appearance.FontData.Bold = DefaultableBoolean.True;
                    UltraGridCell _ugc = g.Cells["LIBELLE"];
                    _ugc.Value = "SOLDE AU " + _deb.AddDays(-1).ToShortDateString() +  " : " + sold_dep.ToString("0.00")+" DB";
                    // In unlettered mode the carried balance is set to zero, and a second line
                    // shows 0.00 dated the day before the first selected entry.
                    if (_message.StartsWith("N"))
                    {
                        _sold_deb_dep = 0;
                        sold_dep = 0;
                        g = this.ultraGrid1.DisplayLayout.Bands[0].AddNew();
                        g.Appearance.BackColor = Color.LightSteelBlue;
                        g.Appearance.FontData.Bold = DefaultableBoolean.True;
                        UltraGridCell _ug = g.Cells["LIBELLE"];
                        _ug.Value = "SOLDE AU " + _d.AddDays(-1).ToShortDateString() + " : " + sold_dep.ToString("0.00") + " DB"; ;
                    }
                }
                else
                {
                    _sold_deb_dep = 0;
                    sold_dep = 0;
                }
                // The period group box is hidden once loading has got this far.
                this.ultraGroupBox1.Hide();
                // For each entry, the inner loop first computes _mt, the net debit minus credit of
                // that entry's whole account over all selected rows. This repeats the scan per
                // entry, so the cost grows with the square of the row count.
                foreach (DataRow _dr in rws)
                {
                    decimal _mt;
                    
                    _mt = 0;
                    foreach (DataRow _dr1 in rws)
                    {
                        if (_dr1[k].ToString() == _dr[k].ToString())
                        {
                            // A non-blank debit counts as a debit. Otherwise the credit is
                            // subtracted, so a row with both filled counts only its debit.
                            if (_dr1["debit"].ToString().Trim() != "")
                            {
                                _mt = _mt + Convert.ToDecimal(_dr1["debit"]);
                            }
                            else
                            {
                                _mt = _mt - Convert.ToDecimal(_dr1["credit"]);
                            }
                        }
                    }
                    // Accounts that net to zero are skipped entirely, heading included. For
                    // example, debit 100 and credit 100 give _mt 0, and nothing is shown for that
                    // account.
                    if (_mt != 0)
                    {
                        // The account differs from the previous row, so the previous group is
                        // closed and a new heading is started.
                        if (Convert.ToInt32(_dr[k]) != per)
                        {
                            // changement de groupe
                            if (per > 0)
                            {
                                // Closing lines for the previous account: a bold steel-blue
                                // balance row, then a spacer row.
                                UltraGridRow gr ;

                                gr = this.ultraGrid1.DisplayLayout.Bands[0].AddNew();
                                gr.Appearance.BackColor = Color.LightSteelBlue;
                                gr.Appearance.FontData.Bold = DefaultableBoolean.True;
                                // For example, sum_d 100 and sum_c 30 give "70.00 DB". Equal sums
                                // fall to the else branch and print "0.00 CR".
                                if (sum_d > sum_c)
                                {
                                    t_d = t_d + (sum_d - sum_c);
                                    gr.Cells["LIBELLE"].Value = "SOLDE AU " + _fin.ToShortDateString() + " : " + (sum_d - sum_c).ToString("0.00")+" DB";
                                }
                                else
                                {
                                    t_c = t_c + (sum_c - sum_d);
                                    gr.Cells["LIBELLE"].Value = "SOLDE AU " + _fin.ToShortDateString() + " : " + (sum_c - sum_d).ToString("0.00")+" CR";
                                }
                                if (sum_d != 0)
                                {
                                    gr.Cells["DEBIT"].Value = sum_d.ToString("0.00");
                                }
                                if (sum_c != 0)
                                {
                                    gr.Cells["CREDIT"].Value = sum_c.ToString("0.00");
                                }
                                // Spacer row: every visible cell is hidden, leaving a blank gap
                                // between accounts.
                                gr = this.ultraGrid1.DisplayLayout.Bands[0].AddNew();
                                gr.Cells["DATE"].Hidden = true;
                                gr.Cells["JO"].Hidden = true;
                                gr.Cells["LIBELLE"].Hidden = true;
                                gr.Cells["Let"].Hidden = true;
                                gr.Cells["DEBIT"].Hidden = true;
                                gr.Cells["CREDIT"].Hidden = true;
                                gr.Cells["SOLDE Db"].Hidden = true;
                                gr.Cells["REF"].Hidden = true;
                            }
                            //raz variables
                            _sold_deb_dep = 0;
                            // Per-account running values are reset before the new heading, so
                            // balances never carry from one account to the next.
                            sold_dep = 0;
                            sum_c = 0;
                            sum_d = 0;
                            per = Convert.ToInt32(_dr[k]);
                            UltraGridRow un= this.ultraGrid1.DisplayLayout.Bands[0].AddNew();
                            if (option == "C")
                            {
                                // Client heading: the DATE cell holds the client id and LIBELLE
                                // holds last name and first name from client_credit.
                                // Select(...)[0] throws when the id has no record, and the catch
                                // reports it.
                                DataRow _drcli = Class_var.data.compta_paye_DataSet1.client_credit.Select("cc_id=" + per.ToString())[0];
                                un.Cells["DATE"].Value = per;
                                un.Cells["LIBELLE"].Value = System.Convert.ToString(_drcli["pers_nom"]) + " " + System.Convert.ToString(_drcli["pers_prenom"]) ;
                                un.Cells["REF"].Value = _message;

                                un.Appearance.BackColor = coul_titre_fond;
                                un.Appearance.ForeColor = coul_titre_texte;
                                un.Appearance.FontData.Bold = DefaultableBoolean.True;
                                un.Cells["JO"].Hidden = true;
                                un.Cells["Let"].Hidden = true;
                                un.Cells["DEBIT"].Hidden = true;
                                un.Cells["CREDIT"].Hidden = true;
                                un.Cells["SOLDE Db"].Hidden = true;
                            }
                            else
                            {
                                // The centralised supplier account gets a fixed label, so it does
                                // not depend on a plan_comptable row.
                                if (per == 40100000)
                                {
                                    un.Cells["DATE"].Value = per;
                                    un.Cells["LIBELLE"].Value = "COLLECTIF FOURNISSEURS";
                                    un.Cells["REF"].Value = _message;

                                    un.Appearance.BackColor = coul_titre_fond;
                                    un.Appearance.ForeColor = coul_titre_texte;
                                    un.Appearance.FontData.Bold = DefaultableBoolean.True;
                                    un.Cells["JO"].Hidden = true;
                                    un.Cells["Let"].Hidden = true;
                                    un.Cells["DEBIT"].Hidden = true;
                                    un.Cells["CREDIT"].Hidden = true;
                                    un.Cells["SOLDE Db"].Hidden = true;
                                }
                                else
                                {
                                    un.Cells["DATE"].Value = per;
                                    // The account title comes from plan_comptable. A missing
                                    // account number makes [0] throw, which ends the load through
                                    // the catch.
                                    un.Cells["LIBELLE"].Value = Class_var.data.compta_paye_DataSet1.plan_comptable.Select("pc_poste=" + per.ToString())[0]["pc_intitule"].ToString();
                                    un.Cells["REF"].Value = _message;

                                    un.Appearance.BackColor = coul_titre_fond;
                                    un.Appearance.ForeColor = coul_titre_texte;
                                    un.Appearance.FontData.Bold = DefaultableBoolean.True;
                                    un.Cells["JO"].Hidden = true;
                                    un.Cells["Let"].Hidden = true;
                                    un.Cells["DEBIT"].Hidden = true;
                                    un.Cells["CREDIT"].Hidden = true;
                                    un.Cells["SOLDE Db"].Hidden = true;
                                }
                            }
                        }
                        // trt des lignes
                        bool nonLett;
                        nonLett  = false;
                        // An entry with blank lettering is listed without further checks.
                        if (_dr["ec_lettrage"].ToString().Trim().Length == 0)
                        {
                            // il faut prendre l'ecriture
                            nonLett = true;
                        }
                        else
                        {
                            decimal _letg;
                            _letg = 0;
                            // A lettered entry is listed only when its letter group does not
                            // balance. The group is the rows with the same account and the same
                            // letter. For example, debit 50 and credit 30 net to 20, so both rows
                            // are shown; debit 50 and credit 50 net to 0, so both are hidden.
                            foreach (DataRow _dr1 in rws)
                            {
                                if (_dr1[k].ToString() == _dr[k].ToString() && _dr1["ec_lettrage"].ToString() == _dr["ec_lettrage"].ToString())
                                {
                                    if (_dr1["debit"].ToString().Trim() != "")
                                    {
                                        _letg = _letg + Convert.ToDecimal(_dr1["debit"]);
                                    }
                                    else
                                    {
                                        _letg = _letg - Convert.ToDecimal(_dr1["credit"]);
                                    }
                                }
                            }

                            if (_letg != 0)
                            {
                                // il faut prendre l'ecriture
                                nonLett = true;
                            }
                        }
                        if(nonLett)
                        {
                            // Entry row: date as a short date string, journal, label, reference
                            // and letter copied as text.
                            UltraGridRow gr = this.ultraGrid1.DisplayLayout.Bands[0].AddNew();
                            gr.Cells["DATE"].Value = Convert.ToDateTime(_dr["ec_date_ecr"]).ToShortDateString();
                            gr.Cells["JO"].Value = _dr["ec_journal"].ToString();
                            gr.Cells["LIBELLE"].Value = _dr["ec_libelle"].ToString();
                            gr.Cells["REF"].Value = _dr["ec_ref"].ToString();
                            gr.Cells["Let"].Value = _dr["ec_lettrage"].ToString();
                            if (_dr["debit"].ToString().Trim() != "")
                            {
                                // Debits add to the account sum, the grand total and the running
                                // balance shown in SOLDE Db.
                                deb = Convert.ToDecimal(_dr["debit"]);
                                gr.Cells["DEBIT"].Value = deb.ToString("0.00");
                                sum_d = sum_d + deb;
                                t_d = t_d + deb;
                                sold_dep = sold_dep + deb;
                                gr.Cells["SOLDE Db"].Value = sold_dep.ToString("0.00");
                            }
                            else
                            {
                                // Credits add to the credit sums and reduce the running balance.
                                // For example, debit 100 and then credit 30 show 100.00 and then
                                // 70.00.
                                cre = Convert.ToDecimal(_dr["credit"]);
                                sum_c = sum_c + cre;
                                t_c = t_c + cre;
                                gr.Cells["CREDIT"].Value = cre.ToString("0.00");
                                sold_dep = sold_dep - cre;
                                gr.Cells["SOLDE Db"].Value = sold_dep.ToString("0.00");
                            }
                            Convert.ToInt32(_dr[k]);
                        }
                    }
                }
                UltraGridRow gf ;
                // Closing balance row for the last account, written after the loop because no
                // later account change triggers it.
                gf = this.ultraGrid1.DisplayLayout.Bands[0].AddNew();
                gf.Appearance.BackColor = Color.LightSteelBlue;
                gf.Appearance.FontData.Bold = DefaultableBoolean.True;
                if (sum_d > sum_c)
                {
                    t_d = t_d + (sum_d - sum_c);
                    // The final label adds _sold_deb_dep into the figure. That value is 0 whenever
                    // at least one heading was written, because each heading resets it.
                    gf.Cells["LIBELLE"].Value = "SOLDE AU " + _fin.ToShortDateString() + " : " + (sum_d + _sold_deb_dep - sum_c).ToString("0.00") +" DB";
                }
                else
                {
                    t_c = t_c + (sum_c - sum_d);
                    gf.Cells["LIBELLE"].Value = "SOLDE AU " + _fin.ToShortDateString() + " : " + (sum_c - sum_d - _sold_deb_dep).ToString("0.00")+ " CR";
                }
                if (sum_d != 0)
                {
                    gf.Cells["DEBIT"].Value = sum_d.ToString("0.00");
                }
                if (sum_c != 0)
                {
                    gf.Cells["CREDIT"].Value = sum_c.ToString("0.00");
                }
                // In single-account mode an extra row shows the lettered debit and credit totals.
                if (_poste > 0)
                {
                    gf = this.ultraGrid1.DisplayLayout.Bands[0].AddNew();
                    gf.Appearance.BackColor = Color.LightSteelBlue;
                    gf.Appearance.FontData.Bold = DefaultableBoolean.True;
                    gf.Cells["LIBELLE"].Value = "Ecritures lettrées ";
                    gf.Cells["CREDIT"].Value = _let_cred.ToString("0.00");
                    gf.Cells["DEBIT"].Value = _let_deb.ToString("0.00");
                }
                // The chosen title becomes the window caption, which printing and export reuse.
                this.Text = titre;
            }
            catch (System.Exception ex)
            {
                // The counter and the exception text are reported together. The rows written
                // before the failure stay in the grid.
                ClassErreur.Erreur(cpt.ToString() + ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        //-----
        void Charger_gene()
        {
            // Prefixed to any error text. It stays 0 in this method.
            int cpt;
            cpt = 0;
            // Tag values written into the hidden "tag" column. The styling pass at the end
            // compares against these same variables, so both uses stay in step.
            string strSolde = "solde";
            string strSaut = "espace";
            string strTitre = "titre";
            try
            {
                // Modal message box: the load goes on only after the user closes it.
                System.Windows.Forms.MessageBox.Show("Début chargement ..., vous pouvez continuer de travailler ...\nLe formulaire apparaitra une fois chargé et un message vous avertira.");
                // Clears rows from an earlier load so a reload does not append to them.
                ultraDataSource1.Rows.Clear();
                soc_label = DateTime.Now.ToShortDateString() + "     " + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " ) ";

                // Same reference-table choice as in Charger_gene_grid: client names for "C",
                // account titles otherwise.
                if (option == "C")
                {
                    Class_var.data.client_creditTableAdapter1.Fill(Class_var.data.compta_paye_DataSet1.client_credit);
                }
                else
                {
                    Class_var.data.plan_comptableTableAdapter1.Fill(Class_var.data.compta_paye_DataSet1.plan_comptable);

                }
                // Entries are filled from the current or closed exercise, depending on exo_id.
                if (option == "G" || option == "F" || option == "")
                {
                    if (exo_id == 0) Class_var.data.visu_compteTableAdapter1.Fillcour(Class_var.data.compta_paye_DataSet1.visu_compte);
                    else Class_var.data.visu_compteTableAdapter1.Fillprec(Class_var.data.compta_paye_DataSet1.visu_compte,(short) exo_id);
                }
                else if (option == "C")
                {
                    if (exo_id == 0) Class_var.data.visu_compte_cliTableAdapter1.Fillcour(Class_var.data.compta_paye_DataSet1.visu_compte_cli);
                    else Class_var.data.visu_compte_cliTableAdapter1.Fillprec(Class_var.data.compta_paye_DataSet1.visu_compte_cli, (short)exo_id);
                }
                else
                {
                    // Unknown option: the method stops before the data source gets any row,
                    // leaving it empty after the clear above.
                    MessageBox.Show("option : '" + option + "' inconnue , opération annulée, veuillez contacter votre fournisseur !");
                    return;
                }
                // chargement des titres
                Hashtable ht = new Hashtable();
                // Per-account caches of letter groups keyed by account plus letter. ht holds
                // groups that net to zero, whose entries are hidden. htHideNonLetIns holds groups
                // that do not, whose entries are shown. Both are cleared when a following account
                // starts, so each group is summed once per account.
                Hashtable htHideNonLetIns = new Hashtable();

                // Working copy of the selected rows. The loops below read this table instead of
                // the shared one.
                DataTable _dtb = new DataTable();
                string rch = "";
                if (option == "F")
                {
                    if (_poste == 0)
                    {
                        // Supplier range and period bounds, as in Charger_gene_grid.
                        rch = "ec_poste>=40100000 and ec_poste<40200000  and ec_date_ecr>='" + _deb.ToShortDateString() + "' and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "'";
                        titre = "Grand Livre Fournisseurs du " + _deb.ToShortDateString() + " au " + _fin.ToShortDateString();
                        if (_let)
                        {
                            // Unlettered supplier ledger: no lower date bound, and ec_lt 'A'
                            // excluded.
                            rch = "ec_poste>=40100000 and ec_poste<40200000  and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "' and  (ec_lt<>'A' or ec_lt is null ) ";
                            titre = "Grand Livre Fournisseurs non lettré du " + _deb.ToShortDateString() + " au " + _fin.ToShortDateString();
                        }
                    }
                    else
                    {
                        rch = "ec_poste= " + _poste.ToString() + " and ec_date_ecr>='" + _deb.ToShortDateString() + "' and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "' and (ec_lt<>'A' or ec_lt is null ) ";
                        // Same rule as elsewhere: when _deb falls on the exercise-start day and
                        // month, the lower bound is dropped.
                        if (_deb.Day == Class_societe._date_deb_exo_courant.Day && _deb.Month == Class_societe._date_deb_exo_courant.Month)
                        {
                            rch = "ec_poste= " + _poste.ToString() + " and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "' and (ec_lt<>'A' or ec_lt is null ) ";
                        }
                        if (_message.StartsWith("N"))
                        {
                            rch = "ec_poste= " + _poste.ToString() + " and ec_date_ecr>='" + _deb.ToShortDateString() + "' and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "' and (ec_lt<>'A' or ec_lt is null ) ";
                            if (_deb.Day == Class_societe._date_deb_exo_courant.Day && _deb.Month == Class_societe._date_deb_exo_courant.Month)
                            {
                                rch = "ec_poste= " + _poste.ToString() + "  and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "' and (ec_lt<>'A' or ec_lt is null ) ";
                            }
                        }
                        titre = "Extrait de Compte Fournisseur du " + _deb.ToShortDateString() + " au " + _fin.ToShortDateString();
                    }
                    // In this method the supplier mode also ANDs in the account-selection filter.
                    if (st_f.Trim() != "")
                    {
                        if (rch.Trim() != "")
                        {
                            rch = rch + " and (" + st_f + ")";
                        }
                        else
                        {
                            rch = st_f;
                        }
                    }
                    // CopyToDataTable throws InvalidOperationException when the selection is
                    // empty. The catch reports it, and the grid keeps no rows.
                    _dtb = Class_var.data.compta_paye_DataSet1.visu_compte.Select(rch, "ec_poste asc,ec_date_ecr asc").CopyToDataTable();
                }
                else if (option == "G" || option == "")
                {
                    if (_poste == 0)
                    {
                        // Whole general ledger for the period.
                        rch = " ec_date_ecr>='" + _deb.ToShortDateString() + "' and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "'";
                        titre = "Grand Livre Général du " + _deb.ToShortDateString() + " au " + _fin.ToShortDateString();
                        if (_let)
                        {
                            // Unlettered whole ledger: everything up to _fin, excluding ec_lt 'A'.
                            rch = " ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "' and  (ec_lt<>'A' or ec_lt is null ) ";
                            titre = "Grand Livre Général non lettré du " + _deb.ToShortDateString() + " au " + _fin.ToShortDateString();
                        }
                    }
                    else
                    {
                        // Single general-ledger account with the period bounds and the ec_lt test.
                        rch = "ec_poste= " + _poste.ToString() + " and  ec_date_ecr>='" + _deb.ToShortDateString() + "' and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "' and (ec_lt<>'A' or ec_lt is null ) ";
                        if (_deb.Day == Class_societe._date_deb_exo_courant.Day && _deb.Month == Class_societe._date_deb_exo_courant.Month)
                        {
                            rch = "ec_poste= " + _poste.ToString() + " and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "' and (ec_lt<>'A' or ec_lt is null ) ";
                        }
                        if (_message.StartsWith("N"))
                        {
                            rch = "ec_poste= " + _poste.ToString() + " and ec_date_ecr>='" + _deb.ToShortDateString() + "' and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "' and (ec_lt<>'A' or ec_lt is null ) ";
                            if (_deb.Day == Class_societe._date_deb_exo_courant.Day && _deb.Month == Class_societe._date_deb_exo_courant.Month)
                            {
                                rch = "ec_poste= " + _poste.ToString() + "  and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "' and (ec_lt<>'A' or ec_lt is null ) ";
                            }
                        }
                        titre = "Extrait de Compte du " + _deb.ToShortDateString() + " au " + _fin.ToShortDateString();
                    }
                    if (st_f.Trim() != "")
                    {
                        if (rch.Trim() != "")
                        {
                            rch = rch + " and (" + st_f + ")";
                        }
                        else
                        {
                            rch = st_f;
                        }
                    }
                    // The supplier accounts are rewritten to 40100000 in the shared table before
                    // selection, so they group and sort as one account.
                    if(centrFourn)
                    {
                        // si on centralise pour l'export les comptes fournisseurs
                        foreach (DataRow _dtl in Class_var.data.compta_paye_DataSet1.visu_compte.Rows)
                        {
                            if (Convert.ToInt32(_dtl["ec_poste"]) >= 40100000 && Convert.ToInt32(_dtl["ec_poste"]) < 40200000)
                            {
                                _dtl["ec_poste"] = 40100000;
                            }
                        }
                    }
                    // Sorting by account and then by date is needed by the grouping loop, which
                    // treats any change of account value as a new group.
                    _dtb = Class_var.data.compta_paye_DataSet1.visu_compte.Select(rch, "ec_poste asc,ec_date_ecr asc").CopyToDataTable();
                }
                else if (option == "C")
                {
                    if (_poste == 0)
                    {
                        // Whole client ledger for the period on ec_client.
                        rch = " ec_date_ecr>='" + _deb.ToShortDateString() + "' and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "'";
                        titre = "Grand Livre Clients du " + _deb.ToShortDateString() + " au " + _fin.ToShortDateString();
                        if (_let)
                        {
                            rch = "  ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "' and  (ec_lt<>'A' or ec_lt is null ) ";
                            titre = "Grand Livre Client non lettré du " + _deb.ToShortDateString() + " au " + _fin.ToShortDateString();
                        }
                    }
                    else
                    {
                        // Single client, with the same date-bound rules as the account extracts.
                        rch = " ec_client= " +_poste.ToString()+" and ec_date_ecr>='" + _deb.ToShortDateString() + "' and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "' and (ec_lt<>'A' or ec_lt is null ) ";
                        if (_deb.Day == Class_societe._date_deb_exo_courant.Day && _deb.Month == Class_societe._date_deb_exo_courant.Month)
                        {
                            rch = " ec_client= " + _poste.ToString() + "  and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "' and (ec_lt<>'A' or ec_lt is null ) ";
                        }
                        if (_message.StartsWith("N"))
                        {
                            rch = "ec_client= " + _poste.ToString() + " and ec_date_ecr>='" + _deb.ToShortDateString() + "' and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "' and (ec_lt<>'A' or ec_lt is null ) ";
                            if (_deb.Day == Class_societe._date_deb_exo_courant.Day && _deb.Month == Class_societe._date_deb_exo_courant.Month)
                            {
                                rch = "ec_client= " + _poste.ToString() + "  and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "' and (ec_lt<>'A' or ec_lt is null ) ";
                            }
                        }
                        titre = "Extrait de Compte Client du " + _deb.ToShortDateString() + " au " + _fin.ToShortDateString();
                    }
                    // Client rows sorted by client id and then by date.
                    _dtb = Class_var.data.compta_paye_DataSet1.visu_compte_cli.Select(rch, "ec_client asc,ec_date_ecr asc").CopyToDataTable();
                }
                // Date of the first copied row, used in the unlettered opening-balance label.
                DateTime _d = Convert.ToDateTime(_dtb.Rows[0]["ec_date_ecr"]);
                // Single-account titles are set again here, matching those chosen in the filter
                // branches.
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
                // traitement
                int per;
                // Grouping column used by the sums, the lettering checks, the cache keys and the
                // headings.
                string k= "";
                if (option == "C")
                {
                    k = "ec_client";
                }
                else
                {
                    k = "ec_poste";
                }
                // Starting at 0 means the first heading is not preceded by closing lines.
                per = 0;
                decimal sum_d;
                decimal sum_c;
                decimal deb;
                decimal cre;
                decimal t_d;
                decimal t_c;
                decimal sum_let_cre;
                decimal sum_let_deb;
                decimal sold_dep;
                // Data-source row reused for the opening-balance lines.
                UltraDataRow g;

                sum_d = 0;
                sum_c = 0;
                deb = 0;
                cre = 0;
                t_d = 0;
                t_c = 0;
                sum_let_cre = 0;
                sum_let_deb = 0;
                //---------------------
                sold_dep = _sold_deb_dep;
                // The opening balance is shown only when non-zero and after the sentinel date.
                // Otherwise it is zeroed, so the running balance starts at 0.
                if (sold_dep != 0 && _deb > _date_solde_prec)
                {
                    sold_dep = _sold_deb_dep;

                        // Tagged "solde" so that the styling pass makes it bold on steel blue.
                        g = ultraDataSource1.Rows.Add();
                        g["tag"] = strSolde;
                        g["LIBELLE"] = "SOLDE AU " + _deb.AddDays(-1).ToShortDateString() + " : " + sold_dep.ToString("0.00")+" DB";
                    // Unlettered mode: the carried balance is zeroed and a second line shows 0.00
                    // dated the day before the first entry.
                    if (_message.StartsWith("N"))
                    {
                        _sold_deb_dep = 0;
                        sold_dep = 0;
                        g = ultraDataSource1.Rows.Add();
                        g["tag"] = strSolde;
                        g["LIBELLE"] = "SOLDE AU " + _d.AddDays(-1).ToShortDateString() + " : " + sold_dep.ToString("0.00") + " DB";
                    }
                }
                else
                {
                    _sold_deb_dep = 0;
                    sold_dep = 0;
                }
                // The period box is hidden once the rows are selected.
                this.ultraGroupBox1.Hide();
                // Each copied row is handled in sorted order. _mt first decides whether its
                // account appears at all.
                foreach (DataRow _dr in _dtb.Rows)
                {
                    decimal _mt;
                    
                    _mt = 0;
                    // The inner scan is narrowed with Select on the grouping column, so it reads
                    // only that account's rows and not the whole table.
                    foreach (DataRow _dr1 in _dtb.Select(k + "=" + _dr[k]))
                    {
                        if (_dr1[k].ToString() == _dr[k].ToString())
                        {
                            // A non-blank debit is added; otherwise the credit is subtracted. A
                            // row with both filled counts only its debit.
                            if (_dr1["debit"].ToString().Trim() != "")
                            {
                                _mt = _mt + Convert.ToDecimal(_dr1["debit"]);
                            }
                            else
                            {
                                _mt = _mt - Convert.ToDecimal(_dr1["credit"]);
                            }
                        }
                    }
                    // An account whose entries net to zero is left out entirely, heading and
                    // balance included.
                    if(_mt != 0)
                    {
                        // A change of account value closes the previous group and opens a new one.
                        if (Convert.ToInt32(_dr[k]) != per)
                        {
                            // changement de groupe
                            UltraDataRow gr;
                             
                            if (per > 0)
                            {
                                // The letter caches are cleared when moving past a written
                                // account, before its closing lines.
                                ht.Clear();
                                htHideNonLetIns.Clear();
                                gr = ultraDataSource1.Rows.Add();
                                gr["tag"] = strSolde;
                                // The closing balance shows the larger side. For example, sum_d
                                // 250 and sum_c 400 give "150.00 CR".
                                if (sum_d > sum_c)
                                {
                                    t_d = t_d + (sum_d - sum_c);
                                    gr["LIBELLE"] = "SOLDE AU " + _fin.ToShortDateString() + " : " + (sum_d - sum_c).ToString("0.00")+" DB";
                                }
                                else
                                {
                                    t_c = t_c + (sum_c - sum_d);
                                    gr["LIBELLE"] = "SOLDE AU " + _fin.ToShortDateString() + " : " + (sum_c - sum_d).ToString("0.00")+" CR";
                                }
                                if (sum_d != 0)
                                {
                                    // Totals are written as formatted strings and only when
                                    // non-zero, so a side with no movement stays blank.
                                    gr["DEBIT"] = sum_d.ToString("0.00");
                                }
                                if (sum_c != 0)
                                {
                                    gr["CREDIT"] = sum_c.ToString("0.00");
                                }

                                // Spacer row. Its "espace" tag makes the styling pass hide every
                                // visible cell.
                                gr = ultraDataSource1.Rows.Add();
                                gr["tag"] = strSaut;
                            }
                            //raz variables
                            _sold_deb_dep = 0;
                            // Per-account running values are reset so each account's SOLDE Db
                            // column starts from 0.
                            sold_dep = 0;
                            sum_c = 0;
                            sum_d = 0;
                            per = Convert.ToInt32(_dr[k]);
                            // Heading row tagged "titre". DATE holds the account or client number,
                            // LIBELLE the name and REF the message.
                            gr = ultraDataSource1.Rows.Add();
                            gr["tag"] = strTitre;
                            if (option == "C")
                            {
                                // Client name from client_credit. A missing id makes [0] throw and
                                // ends the load through the catch.
                                DataRow _drcli = Class_var.data.compta_paye_DataSet1.client_credit.Select("cc_id=" + per.ToString())[0];
                                gr["DATE"] = per;
                                gr["LIBELLE"] =  System.Convert.ToString(_drcli["pers_nom"]) + " " + System.Convert.ToString(_drcli["pers_prenom"]);
                                gr["REF"] = _message;
                            }
                            else
                            {
                                // The centralised supplier account has a fixed label and no
                                // plan_comptable lookup.
                                if (per == 40100000)
                                {
                                    gr["DATE"] = per;
                                    gr["LIBELLE"] = "COLLECTIF FOURNISSEURS";
                                    gr["REF"] = _message;
                                }
                                else
                                {
                                    gr["DATE"] = per;
                                    // The account title is looked up in plan_comptable by account
                                    // number.
                                    gr["LIBELLE"] = Class_var.data.compta_paye_DataSet1.plan_comptable.Select("pc_poste=" + per.ToString())[0]["pc_intitule"].ToString();
                                    gr["REF"] = _message;
                                }
                            }
                        }
                        // trt des lignes
                        bool nonLett;
                        nonLett = false;
                        // An entry with blank lettering is taken without further checks.
                        if (_dr["ec_lettrage"].ToString().Trim().Length == 0)
                        {
                            // il faut prendre l'ecriture
                            nonLett = true;
                        }
                        else
                        {
                            decimal _letg;
                            _letg = 0;
                            // Cache key made of the account text followed by the letter. For
                            // example, account 41100000 with letter "AB" gives "41100000AB".
                            string lettClig = _dr[k].ToString() + _dr["ec_lettrage"].ToString();
                            // si la lettre est lettrée on passe
                            if (htHideNonLetIns.ContainsKey(lettClig) )
                            {
                                // The group was already found unbalanced, so the entry is shown
                                // without summing again.
                                nonLett = true;
                            }
                            else if (ht.ContainsKey(lettClig) )
                            {
                                // The group was already found balanced, so the entry is hidden.
                                nonLett = false;
                            }
                            else
                            {
                                // First time this group is seen in the current account: it is
                                // summed and then recorded in one of the caches.
                                foreach (DataRow _dr1 in _dtb.Select(k + "=" + _dr[k]))
                                {
                                    if (_dr1[k].ToString() == _dr[k].ToString() && _dr1["ec_lettrage"].ToString() == _dr["ec_lettrage"].ToString())
                                    {
                                        if (_dr1["debit"].ToString().Trim() != "")
                                        {
                                            _letg = _letg + Convert.ToDecimal(_dr1["debit"]);
                                        }
                                        else
                                        {
                                            _letg = _letg - Convert.ToDecimal(_dr1["credit"]);
                                        }
                                    }
                                }
                                // A non-zero net, for example debit 50 against credit 30, marks
                                // every entry of the group for display.
                                if (_letg != 0)
                                {
                                    // il faut prendre l'ecriture
                                    nonLett = true;
                                    htHideNonLetIns.Add(lettClig, lettClig);
                                }
                                else
                                {
                                    // A zero net, for example debit 50 against credit 50, hides
                                    // all entries of that group for the rest of this account.
                                    ht.Add(lettClig, lettClig);
                                }
                            }
                        }
                        // trt des lignes
                        if (nonLett)
                        {
                            // Entry rows get no tag, so the styling pass leaves their default
                            // look.
                            UltraDataRow gr = ultraDataSource1.Rows.Add();
                            gr["DATE"] = Convert.ToDateTime(_dr["ec_date_ecr"]).ToShortDateString();
                            gr["JO"] = _dr["ec_journal"].ToString();
                            gr["LIBELLE"] = _dr["ec_libelle"].ToString();
                            gr["REF"] = _dr["ec_ref"].ToString();
                            gr["Let"] = _dr["ec_lettrage"].ToString();
                            if (_dr["debit"].ToString().Trim() != "")
                            {
                                // Debits add to the account sum, the grand total and the running
                                // balance.
                                deb = Convert.ToDecimal(_dr["debit"]);
                                gr["DEBIT"] = deb.ToString("0.00");
                                sum_d = sum_d + deb;
                                t_d = t_d + deb;
                                sold_dep = sold_dep + deb;
                                gr["SOLDE Db"] = sold_dep.ToString("0.00");
                            }
                            else
                            {
                                // Credits add to the credit sums and reduce the running balance.
                                // Debit 100 followed by credit 30 shows SOLDE Db 100.00 and then
                                // 70.00.
                                cre = Convert.ToDecimal(_dr["credit"]);
                                sum_c = sum_c + cre;
                                t_c = t_c + cre;
                                gr["CREDIT"] = cre.ToString("0.00");
                                sold_dep = sold_dep - cre;
                                gr["SOLDE Db"] = sold_dep.ToString("0.00");
                            }
                            Convert.ToInt32(_dr[k]);
                        }
                    }
                }
                UltraDataRow gf ;
                // Closing balance for the last account, written after the loop because no later
                // account change closes it.
                gf = ultraDataSource1.Rows.Add();
                gf["tag"] = strSolde;
                if (sum_d > sum_c)
                {
                    t_d = t_d + (sum_d - sum_c);
                    // The final label includes _sold_deb_dep. It is 0 here whenever at least one
                    // heading was written, because each heading resets it.
                    gf["LIBELLE"] = "SOLDE AU " + _fin.ToShortDateString() + " : " + (sum_d + _sold_deb_dep - sum_c).ToString("0.00")+" DB";
                }
                else
                {
                    t_c = t_c + (sum_c - sum_d);
                    gf["LIBELLE"] = "SOLDE AU " + _fin.ToShortDateString() + " : " + (sum_c - sum_d- _sold_deb_dep).ToString("0.00")+" CR";
                }
                if (sum_d != 0)
                {
                    gf["DEBIT"] = sum_d.ToString("0.00");
                }
                if (sum_c != 0)
                {
                    gf["CREDIT"] = sum_c.ToString("0.00");
                }
                // Single-account mode adds a "solde"-tagged row with the lettered debit and credit
                // totals.
                if (_poste > 0)
                {
                    gf = ultraDataSource1.Rows.Add();
                    gf["tag"] = strSolde;
                    gf["LIBELLE"] = "Ecritures lettrées ";
                    gf["CREDIT"] = _let_cred.ToString("0.00");
                    gf["DEBIT"] = _let_deb.ToString("0.00");
                }
                this.Text = titre;
                // Styling pass over the grid rows bound to the data source. An UltraDataRow
                // carries no appearance, so colours and hidden cells are set on the grid rows by
                // reading each hidden tag cell.
                foreach (UltraGridRow gr in ultraGrid1.Rows)
                {
                    string strTag = gr.Cells["tag"].Text.Trim();
                    // Entry rows have an empty tag and are skipped.
                    if (strTag.Length > 0)
                    {
                        if (strTag == strSolde)
                        {
                            // Balance and opening lines: steel-blue background and bold text.
                            gr.Appearance.BackColor = Color.LightSteelBlue;
                            gr.Appearance.FontData.Bold = DefaultableBoolean.True;
                        }
                        else if(strTag == strSaut)
                        {
                            // Spacer rows: all visible cells are hidden to leave a gap.
                            gr.Cells["DATE"].Hidden = true;
                            gr.Cells["JO"].Hidden = true;
                            gr.Cells["LIBELLE"].Hidden = true;
                            gr.Cells["Let"].Hidden = true;
                            gr.Cells["DEBIT"].Hidden = true;
                            gr.Cells["CREDIT"].Hidden = true;
                            gr.Cells["SOLDE Db"].Hidden = true;
                            gr.Cells["REF"].Hidden = true;
                        }
                        else if (strTag == strTitre)
                        {
                            // Heading rows use the title colours and bold text. Only DATE, LIBELLE
                            // and REF stay visible, showing number, name and message.
                            gr.Appearance.BackColor = coul_titre_fond;
                            gr.Appearance.ForeColor = coul_titre_texte;
                            gr.Appearance.FontData.Bold = DefaultableBoolean.True;
                            // cacher le header
                            gr.Cells["JO"].Hidden = true;
                            gr.Cells["Let"].Hidden = true;
                            gr.Cells["DEBIT"].Hidden = true;
                            gr.Cells["CREDIT"].Hidden = true;
                            gr.Cells["SOLDE Db"].Hidden = true;
                        }

                    }
                }
            }
            catch (System.Exception ex)
            {
                // The counter and the exception text are reported together. Rows added before the
                // failure stay in the data source.
                ClassErreur.Erreur(cpt.ToString() + ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void Imprimer()
        {
            try
            {
                // Nothing is printed when the grid has no rows.
                if (this.ultraGrid1.Rows.Count != 0)
                {
                    // PageSettings margins are in hundredths of an inch, so 40 gives 0.4 inch on
                    // every side.
                    int marge = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left =
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right =
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
                    // definir le titre du document
                    ultraGridPrintDocument1.DocumentName = this.Text;
                    // definir le header
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    // The two leading line breaks push the left header down beside the centred
                    // title. It shows the company, its business name and today's date.
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )\nédité le " + System.DateTime.Today.ToShortDateString();
                    // <#> and <##> are placeholders that the grid print document replaces with the
                    // page number and page count.
                    ultraGridPrintDocument1.Header.TextRight = "\n\nPage <#>/<##>";
                    printDialog1.Document = ultraGridPrintDocument1;
                    // afficher la boite de dialogue d'impression
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {// lancer l'impression
                        // Printing starts only after the user confirms the print dialog. The
                        // designer sets FitWidthToPages to 1, so the grid width is scaled to one
                        // page.
                        ultraGridPrintDocument1.Print();
                    }

                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }
        private void Excel()
        {
            try
            {
                // The default file name comes from the title. Its dates contain slashes, which are
                // not allowed in file names, so they become underscores.
                saveFileDialog1.FileName = (this.Text.Replace("/", "_")) + ".xlsx";
                // Column headers are switched on before export so the workbook gets a header row.
                this.ultraGrid1.DisplayLayout.Bands[0].ColHeadersVisible = true;
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Cells are exported as plain values, without formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid1, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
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

        private void Form_liste_prix_vente_art_fam_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The designer sets KeyPreview, so the form sees Ctrl shortcuts before the focused
                // control does.
                if (e.Control)
                {
                    // Ctrl+X exports to Excel and Ctrl+P prints, the same as the toolbar buttons.
                    if (e.KeyCode == Keys.X)
                    {
                        Excel();
                    }
                    else if (e.KeyCode == Keys.P)
                    {
                        Imprimer();
                    }
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void UltraGridPrintDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                // The right header text is set again on every page, with the same page
                // placeholders.
                ultraGridPrintDocument1.Header.TextRight = "\n\nPage <#>/<##>";
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Red_toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // Each click flips between expanding and collapsing every row of the grid.
                if (red)
                {
                    this.ultraGrid1.Rows.ExpandAll(true);
                    red = false;
                }
                else
                {
                    this.ultraGrid1.Rows.CollapseAll(true);
                    red = true;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Centr_fourn_ultraCheckEditor1_CheckedChanged(object sender, EventArgs e)
        {
            // Only updates the field. It takes effect at the next load, and Choix_periode also
            // overwrites it from the period dialog.
            centrFourn = centr_fourn_ultraCheckEditor1.Checked;
        }
        private void UltraDataSource2_CellDataRequested(object sender, CellDataRequestedEventArgs e)
        {

        }
    }
}

/*
 * Builds a general, supplier or client ledger ("grand livre") in an Infragistics grid and offers
 * printing and Excel export of it. With the (option, let) constructor, Choix_exo asks for the
 * fiscal year and Choix_periode asks for the date range, the supplier merge flag and, for
 * non-client ledgers, an account selection; cancelling the period dialog goes back to the year
 * dialog. Charger_gene then fills the shared Class_var.data dataset tables, filters and sorts the
 * entries with DataTable.Select, and appends tagged rows to ultraDataSource1. Per account it
 * writes a title row, one row per entry carrying a running balance, a closing balance row and a
 * blank spacer row. A last pass colours or hides cells according to the hidden "tag" column.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.Printing;
using Infragistics.Win.Misc;
using BraleZo.BD;
using BraleZo.ComptaPaye.COMPTA.export_serveur;
using System.Runtime.CompilerServices;

namespace BraleZo.ComptaPaye.COMPTA.editions
{
    public partial class Form_grd_livre_infra2 : Form
    {
        /// <summary>
        /// Set from Form_select_comptes. When true, Charger_gene first checks that every local
        /// account has a server mapping, and title rows then show the server account number and
        /// label instead of the local ones.
        /// </summary>
        bool map = false ; 
        Font tot_font = new Font("Microsoft Sans Serif", (float)9.75, ((FontStyle.Bold)), GraphicsUnit.Point, ((byte)(0)));
        Font tot_report = new Font ("Microsoft Sans Serif", (float)9.75, ((FontStyle.Italic)), GraphicsUnit.Point, ((byte)(0)));
        /// <summary>
        /// Unlettered mode. When the whole ledger is listed (_poste == 0), it drops the lower date
        /// bound and keeps only entries whose lettering code is null or blank.
        /// </summary>
        bool _let = false;
        /// <summary>
        /// 0 means the current fiscal year and selects the Fillcour queries. A positive value is
        /// the year of a closed fiscal year and is passed to Fillprec, cast to short.
        /// </summary>
        int exo_id = 0;
        DateTime _deb;
        DateTime _fin;
        /// <summary>
        /// Set to "Non lettré" when the form is opened in unlettered mode. Charger_gene tests it
        /// with StartsWith("N") and also writes it into the REF cell of every account title row.
        /// </summary>
        string _message = "";
        /// <summary>
        /// Ledger kind. "G" or "" means general, "F" means suppliers (accounts 40100000 to
        /// 40199999), "C" means clients keyed by ec_client. Any other value makes Charger_gene stop
        /// with a message.
        /// </summary>
        string option;
        /// <summary>
        /// Cut-off date for the opening-balance row. That row is written only when _deb is later
        /// than this date and the carried balance is nonzero.
        /// </summary>
        DateTime _date_solde_prec = Convert.ToDateTime("01/01/1980");
        Form_choix_periode choix_per;
        /// <summary>
        /// 0 lists every account. A nonzero value restricts the filters to that single account or
        /// client and adds the lettered-totals row at the end.
        /// </summary>
        int _poste = 0;
        /// <summary>
        /// Printed with _let_deb in the "Ecritures lettrées" row, which is written only when _poste
        /// &gt; 0.
        /// </summary>
        decimal _let_cred = 0;
        decimal _let_deb = 0;

        /// <summary>
        /// Carried-in debit balance. It seeds the running balance, and it is reset to zero when the
        /// opening row is skipped, when unlettered mode applies, and at the start of each account
        /// group.
        /// </summary>
        decimal _sold_deb_dep = 0;
        /// <summary>
        /// Tracks whether Red_toolStripButton1_Click last collapsed (true) or expanded (false) the
        /// grid rows, so the next click does the opposite.
        /// </summary>
        bool red = false;
        /// <summary>
        /// Filter fragment returned by Form_select_comptes. It is wrapped in parentheses and ANDed
        /// onto the date filter for the "F" and "G" ledgers only.
        /// </summary>
        string st_f = "";

        /// <summary>
        /// Background and text colours of the account title rows, applied in the tag pass of
        /// Charger_gene.
        /// </summary>
        Color coul_titre_fond = Color.DarkBlue;
        Color coul_titre_texte = Color.White;
        /// <summary>
        /// Report title chosen by the filter branch. It becomes the form caption, which Imprimer
        /// uses as the document name and Excel uses as the default file name.
        /// </summary>
        string titre = "";

        string soc_label = "";
        /// <summary>
        /// Defaults to true, matching the designer's initial checked state. When true, the "G"
        /// ledger merges every 401xxxxx supplier account into 40100000.
        /// </summary>
        bool centrFourn = true ; 
        /// <summary>
        /// Parameterless constructor: general ledger over a fixed range, loaded immediately with no
        /// dialogs, so exo_id stays 0 and the current-year query is used.
        /// </summary>
        public Form_grd_livre_infra2()
        {
            InitializeComponent();

            option = "G";

            // The range 01/01/2009 to 01/01/2010 is parsed with the current culture. Through the
            // "< _fin + 1 day" filter it includes entries dated 01/01/2010.
            _deb = Convert.ToDateTime("01/01/2009");

            _fin = Convert.ToDateTime("01/01/2010");
            Charger_gene();
        }

        /// <summary>
        /// Dialog-driven constructor. The whole choose-year, choose-period, load sequence runs
        /// inside it, before the form is shown.
        /// </summary>
        public Form_grd_livre_infra2(string option, bool let)
        {
            InitializeComponent();
            this.option = option;
            _let = let;
            if (_let)
            {
                _message = "Non lettré";
            }
            // A cancel in the year dialog disposes the form during construction, so callers
            // receive an already disposed instance.
            Choix_exo();
        }

        /// <summary>
        /// Asks for the fiscal year and sets _deb, _fin and the bounds of the (hidden) date
        /// editors, then goes on to Choix_periode. Choix_periode calls back here when its dialog is
        /// cancelled, so the user can step back and forth between the two dialogs until one is
        /// confirmed or the year dialog is cancelled.
        /// </summary>
        private void Choix_exo()
        {
            try
            {

              
                Form_choix_exercice d = new Form_choix_exercice(false);
                // On OK the year is read from the dialog; on any other result the form is
                // disposed.
                if (d.ShowDialog() == DialogResult.OK)
                {
                    exo_id = d.exo_cpt;
                    // A positive exo_cpt means a closed year: the period runs from the dialog's
                    // start to end dates, and both editors are capped at that end date.
                    if (exo_id > 0)
                    {
                        ultraGroupBox1.Text = "EXERCICE CLOS EN " + exo_id.ToString() + " : ";

                        fin_ultraMaskedEdit1.MaxValue = d.fin_exo;

                        deb_ultraMaskedEdit1.MaxValue = d.fin_exo;

                        _deb = d.deb_exo;
                        _fin = d.fin_exo;

                        fin_ultraMaskedEdit1.Value = d.fin_exo;
                    }
                    else
                    {

                        // Current year: the range is the start date plus one year minus one day.
                        // For example, a start of 01/01/2024 gives 31/12/2024. The end editor
                        // shows today.
                        ultraGroupBox1.Text = "EXERCICE COURANT : ";
                        fin_ultraMaskedEdit1.Value = DateTime.Today;
                        _deb = d.deb_exo;
                        _fin = _deb.AddYears(1).AddDays(-1);
                    }
                    // Both editors share the year's start date as their lower limit in either
                    // case.
                    deb_ultraMaskedEdit1.MinValue = d.deb_exo;

                    fin_ultraMaskedEdit1.MinValue = d.deb_exo;

                    deb_ultraMaskedEdit1.Value= d.deb_exo;

                    Choix_periode();
                }
                else { Dispose(); }

            }
            catch (Exception ex)
            {
                // Errors are passed to the shared error logger with the company name and
                // Program.maj instead of being rethrown.
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Shows the period dialog seeded with _deb and _fin. On OK it stores the chosen range and
        /// the supplier-merge flag, asks for accounts for non-client ledgers, and loads. On cancel
        /// it reopens the year dialog.
        /// </summary>
        private void Choix_periode()
        {
            try
            {


                
                choix_per = new Form_choix_periode(_deb, _fin, true);
                if (choix_per.ShowDialog() == DialogResult.OK)
                {
                    _deb = choix_per._deb;

                    _fin = choix_per._fin;

                    // This overwrites any value set earlier by the group-box checkbox, so the
                    // period dialog's choice is the one Charger_gene sees.
                    centrFourn = choix_per.centr;

                    // Client ledgers skip account selection, so st_f and map keep their previous
                    // values, and Charger_gene does not use st_f for "C".
                    if (option != "C")
                    {
                        Form_select_comptes f = new Form_select_comptes();

                        // If this dialog is cancelled, loading still happens, using the existing
                        // st_f and map.
                        if (f.ShowDialog () == DialogResult.OK)
                        {
                            st_f = f._st_f;
                            map = f._map;
                        }
                    }

                    Charger_gene();
                }
                else
                { Choix_exo(); }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Has the shape of a BackgroundWorker DoWork handler. It runs the same load as
        /// Charger_gene and logs any exception that escapes it.
        /// </summary>
        private void Bg_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {


                Charger_gene();



            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Loads and lays out the ledger. It refreshes the reference and entry tables for the
        /// current option and fiscal year, optionally checks the account mapping, builds a
        /// DataTable filter from option, _poste, _let and _message, and selects the matching rows
        /// sorted by account then date. It then appends title, entry, balance and spacer rows to
        /// ultraDataSource1 and styles them by tag. It returns early with a message on an unknown
        /// option, on unmapped accounts, or when no entries match.
        /// </summary>
        private void Charger_gene()
        {
            // These tag values go into the hidden "tag" column and drive the styling pass at the
            // end of this method.
            string solde_tag = "solde";
            string espace_tag = "espace";
            string titre_tag = "titre";

            
                MessageBox.Show("Début chargement ..., vous pouvez continuer de travailler ...\nLe formulaire apparaitra une fois chargé et un message vous avertira.");

            int buht = 0;

            try
            {

                soc_label = DateTime.Now.ToShortDateString() + "     " + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " ) ";

                // Client ledgers need client_credit for client names in title rows; the others
                // need plan_comptable for account labels.
                if (option == "C")
                {
                    Class_var.data.client_creditTableAdapter1.Fill(Class_var.data.compta_paye_DataSet1.client_credit);
                }
                else
                {
                    Class_var.data.plan_comptableTableAdapter1.Fill(Class_var.data.compta_paye_DataSet1.plan_comptable);
                }

                if (option == "G" || option == "F" || option == "")
                {

                    // The fiscal year decides which query fills the entry table: 0 loads the
                    // current year, anything else loads that closed year.
                    if (exo_id == 0)
                    {
                        Class_var.data.visu_compteTableAdapter1.Fillcour(Class_var.data.compta_paye_DataSet1.visu_compte);
                    }
                    else
                    {

                        Class_var.data.visu_compteTableAdapter1.Fillprec(Class_var.data.compta_paye_DataSet1.visu_compte, ((short)exo_id));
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

                        Class_var.data.visu_compte_cliTableAdapter1.Fillprec(Class_var.data.compta_paye_DataSet1.visu_compte_cli, ((short)exo_id));
                    }
                }
                else
                {
                    // An unrecognised option ends the load before any query against the entry
                    // tables or any row output.
                    MessageBox.Show("option : '" + option + "' inconnue , opération annulée, veuillez contacter votre fournisseur !");
                    return;
                }


                // The connection is built from the configured database type, catalog, server and
                // instance. It is used here only for the mapping query.
                ClassBD bdd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());


                DataTable compta_loc = new DataTable();


 
                // The mapping check lists local accounts left-joined to mappage_compta. Any
                // account whose mc_poste_serveur is null has no mapping, so the load is abandoned,
                // those accounts are listed, and the mapping editor is opened modally.
                if (map)
                {

                    bdd.Cmd.CommandText = "select pc_poste,pc_intitule,mc_poste_serveur,mc_libelle_serveur  from plan_comptable left join mappage_compta  on pc_poste=mc_poste_local order by pc_poste asc ";
                    bdd.DataAdapter.SelectCommand = bdd.Cmd;
                    bdd.DataAdapter.Fill(compta_loc);

                    // compta_loc is kept after this check, because title rows later read the
                    // mapped number and label from it.
                    DataRow[] rows = compta_loc.Select("mc_poste_serveur is null");
                    if ( rows!=null && rows.Length !=0 )
                    {
                        string st_tmp = "";
                        foreach (DataRow r in rows)
                        {
                            st_tmp += r["pc_poste"].ToString() + " : " + r["pc_intitule"].ToString() + " ; ";
                        }
                        // The message lists each unmapped account as "number : label ; ". After
                        // the mapping form closes, the method returns without loading, so the
                        // ledger must be opened again.
                        MessageBox.Show("Les postes suivants ne sont pas mappés ! Opération annulée : \n" + st_tmp , "PROBLEME MAPPAGE MANQUANT", MessageBoxButtons.OK);
                        FormMappagePlanComptable f1 = new FormMappagePlanComptable();
                        f1.ShowDialog();
                        return;
                    }

                }




                // Starts empty so that the "no entries" check below also covers any path that
                // leaves it unassigned.
                DataRow[] rws = new DataRow[0];

                string ch = "";
                // Supplier ledger. Without a single account, the filter restricts ec_poste to
                // [40100000, 40200000).
                if (option == "F")
                {
                    if (_poste == 0)
                    {
                        // The upper bound uses "< _fin + 1 day" so the whole last day is included.
                        // For example, _fin = 31/12/2024 gives ec_date_ecr < '01/01/2025'.
                        ch = "ec_poste>=40100000 and ec_poste<40200000  and ec_date_ecr>='" + _deb.ToShortDateString() + "' and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "'";
                        titre = "Grand Livre Fournisseurs du " + _deb.ToShortDateString() + " au " + _fin.ToShortDateString();
                        // Unlettered mode drops the lower date bound, keeps every entry up to _fin
                        // with no "A" in ec_lt, and keeps only null, empty, one-space or two-space
                        // lettering codes.
                        if (_let)
                        {
                            ch = "ec_poste>=40100000 and ec_poste<40200000  and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "' and  (ec_lt<>'A' or ec_lt is null )  and  (ec_lettrage is null or ec_lettrage='' or ec_lettrage=' ' or ec_lettrage='  ') ";
                            titre = "Grand Livre Fournisseurs non lettré du " + _deb.ToShortDateString() + " au " + _fin.ToShortDateString();
                        }
                    }

                    else
                    {
                        // Single-account extract: one ec_poste within the period, excluding
                        // entries whose ec_lt is "A".
                        ch = "ec_poste= " + _poste.ToString() + " and ec_date_ecr>='" + _deb.ToShortDateString() + "' and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "' and (ec_lt<>'A' or ec_lt is null ) ";


                        // When _deb has the same day and month as the current year's start, the
                        // lower bound is removed. The running balance then accumulates over every
                        // loaded entry for the account up to _fin.
                        if (_deb.Day == Class_societe._date_deb_exo_courant.Day && _deb.Month == Class_societe._date_deb_exo_courant.Month)
                        {
                            ch = "ec_poste= " + _poste.ToString() + " and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "' and (ec_lt<>'A' or ec_lt is null ) ";
                        }

                        // In unlettered mode the single-account filter also requires a blank
                        // lettering code, with the same rule about the lower bound.
                        if (_message.StartsWith("N"))
                        {
                            ch = "ec_poste= " + _poste.ToString() + " and (ec_lettrage is null or ec_lettrage='' or ec_lettrage='  ')  and ec_date_ecr>='" + _deb.ToShortDateString() + "' and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "' and (ec_lt<>'A' or ec_lt is null ) ";

                            if (_deb.Day == Class_societe._date_deb_exo_courant.Day && _deb.Month == Class_societe._date_deb_exo_courant.Month)
                            {
                                ch = "ec_poste= " + _poste.ToString() + " and (ec_lettrage is null or ec_lettrage='' or ec_lettrage='  ')   and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "' and (ec_lt<>'A' or ec_lt is null ) ";
                            }
                        }

                        titre = "Extrait de Compte Fournisseur du " + _deb.ToShortDateString() + " au " + _fin.ToShortDateString();
                    }
                    // Same AND rule as the general branch: the selection is appended in
                    // parentheses, or used alone if the date filter were empty.
                    if (st_f.Trim() != "")
                    {
                        if (ch.Trim() != "") { ch += " and (" + st_f + ")"; } else { ch = st_f; }
                    }

                    // Sorting by account then date gives the contiguous account groups and the
                    // chronological order that the running balance below relies on.
                    rws = Class_var.data.compta_paye_DataSet1.visu_compte.Select(ch, "ec_poste asc,ec_date_ecr asc");

                }


                else if (option == "G" || option == "")
                {

                    // General ledger over all accounts: only the date window applies, or, in
                    // unlettered mode, no lower bound plus the ec_lt and lettering conditions.
                    if (_poste == 0)
                    {
                        ch = " ec_date_ecr>='" + _deb.ToShortDateString() + "' and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "'";
                        titre = "Grand Livre Général du " + _deb.ToShortDateString() + " au " + _fin.ToShortDateString();
                        if (_let)
                        {
                            ch = " ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "' and  (ec_lt<>'A' or ec_lt is null )  and  (ec_lettrage is null or ec_lettrage='' or ec_lettrage=' ' or ec_lettrage='  ') ";
                            titre = "Grand Livre Général non lettré du " + _deb.ToShortDateString() + " au " + _fin.ToShortDateString();
                        }
                    }

                    else
                    {
                        // Single-account extract of the general ledger, built the same way as the
                        // supplier one.
                        ch = "ec_poste= " + _poste.ToString() + " and  ec_date_ecr>='" + _deb.ToShortDateString() + "' and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "' and (ec_lt<>'A' or ec_lt is null ) ";
                        if (_deb.Day == Class_societe._date_deb_exo_courant.Day && _deb.Month == Class_societe._date_deb_exo_courant.Month)
                        {
                            ch = "ec_poste= " + _poste.ToString() + " and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "' and (ec_lt<>'A' or ec_lt is null ) ";
                        }

                        if (_message.StartsWith("N"))
                        {
                            ch = "ec_poste= " + _poste.ToString() + " and (ec_lettrage is null or ec_lettrage='' or ec_lettrage='  ')  and ec_date_ecr>='" + _deb.ToShortDateString() + "' and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "' and (ec_lt<>'A' or ec_lt is null ) ";
                            if (_deb.Day == Class_societe._date_deb_exo_courant.Day && _deb.Month == Class_societe._date_deb_exo_courant.Month)
                            {
                                ch = "ec_poste= " + _poste.ToString() + " and (ec_lettrage is null or ec_lettrage='' or ec_lettrage='  ')   and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "' and (ec_lt<>'A' or ec_lt is null ) ";
                            }
                        }

                        titre = "Extrait de Compte du " + _deb.ToShortDateString() + " au " + _fin.ToShortDateString();
                    }

                    // The account-selection filter from Form_select_comptes is ANDed onto the date
                    // filter, as in the supplier branch.
                    if (st_f.Trim() != "")
                    {
                        if (ch.Trim() != "")
                        {
                            ch += " and (" + st_f + ")";
                        }
                        else
                        {
                            ch = st_f;
                        }
                    }

                    // The merge is done before Select so that all supplier accounts sort and group
                    // as the single key 40100000. For example, rows on 40100012 and 40100300 both
                    // become 40100000.
                    if (centrFourn)
                    {
                        foreach (DataRow r in Class_var.data.compta_paye_DataSet1.visu_compte.Rows)
                        {
                            // This writes into the shared visu_compte table, so anything reading
                            // it before the next refill sees the merged account numbers.
                            if ((Convert.ToInt32(r["ec_poste"]) >= 40100000) && Convert.ToInt32(r["ec_poste"]) < 40200000)
                            {
                                r["ec_poste"] = 40100000;
                            }

                        }
                    }

                    rws = Class_var.data.compta_paye_DataSet1.visu_compte.Select(ch, "ec_poste asc,ec_date_ecr asc");


                }
                else if (option == "C")
                {
                    // Client ledger: same date and lettering rules, but the single-client case
                    // filters on ec_client and the selection filter st_f is not applied.
                    if (_poste == 0)
                    {
                        ch = " ec_date_ecr>='" + _deb.ToShortDateString() + "' and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "'";
                        titre = "Grand Livre Clients du " + _deb.ToShortDateString() + " au " + _fin.ToShortDateString();
                        if (_let)
                        {
                            ch = "  ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "' and  (ec_lt<>'A' or ec_lt is null )  and  (ec_lettrage is null or ec_lettrage='' or ec_lettrage=' ' or ec_lettrage='  ') ";
                            titre = "Grand Livre Client non lettré du " + _deb.ToShortDateString() + " au " + _fin.ToShortDateString();
                        }
                    }
                    else
                    {
                        ch = " ec_client= " + _poste.ToString() + " and ec_date_ecr>='" + _deb.ToShortDateString() + "' and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "' and (ec_lt<>'A' or ec_lt is null ) ";
                        if (_deb.Day == Class_societe._date_deb_exo_courant.Day && _deb.Month == Class_societe._date_deb_exo_courant.Month)
                        {
                            ch = " ec_client= " + _poste.ToString() + "  and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "' and (ec_lt<>'A' or ec_lt is null ) ";
                        }

                        if (_message.StartsWith("N"))
                        {
                            ch = "ec_client= " + _poste.ToString() + " and (ec_lettrage is null or ec_lettrage='' or ec_lettrage='  ')  and ec_date_ecr>='" + _deb.ToShortDateString() + "' and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "' and (ec_lt<>'A' or ec_lt is null ) ";
                            if (_deb.Day == Class_societe._date_deb_exo_courant.Day && _deb.Month == Class_societe._date_deb_exo_courant.Month)
                            {
                                ch = "ec_client= " + _poste.ToString() + " and (ec_lettrage is null or ec_lettrage='' or ec_lettrage='  ')   and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "' and (ec_lt<>'A' or ec_lt is null ) ";
                            }
                        }

                        titre = "Extrait de Compte Client du " + _deb.ToShortDateString() + " au " + _fin.ToShortDateString();
                    }

                    // Client rows are grouped and sorted by ec_client instead of ec_poste.
                    rws = Class_var.data.compta_paye_DataSet1.visu_compte_cli.Select(ch, "ec_client asc,ec_date_ecr asc");
                }

                // No matching entries means no rows are added and the caption is not changed.
                if (rws.Count() == 0)
                {

                    MessageBox.Show("Pas décritures trouvées sur la période");
                    return;


                }


                // Date of the first selected row, which is the earliest entry of the lowest-sorted
                // account. The unlettered opening row uses the day before it.
                DateTime dt_deb_exe = Convert.ToDateTime(rws[0]["ec_date_ecr"]);

                // Re-sets the single-account titles already chosen in the filter branches. The ""
                // option is not matched here, so it keeps the branch's title.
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

                int poste = 0;

                string label = "";

                // The group key column: clients are grouped by ec_client, and all other ledgers by
                // ec_poste.
                if (option == "C")
                {

                    label = "ec_client";
                }
                else
                { label = "ec_poste"; }

                poste = 0;
                decimal dbt = 0;
                decimal cred = 0;
                decimal sousttot_db = 0;
                decimal sousttot_cr = 0;
                decimal db = 0;
                decimal cr = 0;
                decimal tot_g_db = 0;
                decimal tot_g_cr = 0;


                // s_deb_ini is the running debit-minus-credit balance shown in "SOLDE Db". It
                // starts from the carried balance, if any.
                decimal s_deb_ini = _sold_deb_dep;

                // An opening-balance row dated the day before _deb is written only for a nonzero
                // carried balance after the cut-off date. Otherwise the carry is cleared.
                if (s_deb_ini != 0 && _deb > _date_solde_prec)
                {

                    s_deb_ini = _sold_deb_dep;
                    UltraDataRow row = ultraDataSource1.Rows.Add();
                    row["LIBELLE"] = "SOLDE AU " + (_deb.AddDays(-1)).ToShortDateString() + " : " + s_deb_ini.ToString("0.00") + " DB";
                    row["tag"] = solde_tag;

                    // In unlettered mode the carried balance is discarded and a second, zero
                    // opening row dated before the first entry is added.
                    if (_message.StartsWith("N"))
                    {
                        _sold_deb_dep = 0;
                        s_deb_ini = 0;
                        UltraDataRow row2 = ultraDataSource1.Rows.Add();
                        row2["LIBELLE"] = "SOLDE AU " + (dt_deb_exe.AddDays(-1)).ToShortDateString() + " : " + s_deb_ini.ToString("0.00") + " DB";
                        row2["tag"] = solde_tag;
                    }




                }
                else
                {
                    _sold_deb_dep = 0;
                    s_deb_ini = 0;
                }

                // Hides the period group box once loading has passed the early-exit checks.
                ultraGroupBox1.Hide();

                // Walks the sorted rows. A change in the key column closes the previous group and
                // opens a new one before the entry row itself is written.
                foreach (DataRow r in rws)
                {


                    // poste starts at 0, so the first row always opens a group unless its key is
                    // 0.
                    if (Convert.ToInt32(r[label]) != poste)
                    {
                        // poste > 0 means a group is open. Its closing balance row and a spacer
                        // row are written before the new title.
                        if (poste > 0)
                        {
                            UltraDataRow row = ultraDataSource1.Rows.Add();
                            row["tag"] = solde_tag;


                            // This text is always replaced by one of the two branches below.
                            row["LIBELLE"] = "SOLDE AU " + (_deb.AddDays(-1)).ToShortDateString() + " : " + s_deb_ini.ToString("0.00") + " DB";


                            // The closing label shows the absolute difference with its side. For
                            // example, debits 150 and credits 100 give "50.00 DB". Equal totals
                            // fall to the else branch and show "0.00 CR".
                            if (sousttot_db > sousttot_cr)
                            {
                                tot_g_db += (sousttot_db - sousttot_cr);
                                row["LIBELLE"] = "SOLDE AU " + (_fin).ToShortDateString() + " : " + (sousttot_db - sousttot_cr).ToString("0.00") + " DB";
                            }
                            else
                            {
                                tot_g_cr += (sousttot_cr - sousttot_db);
                                row["LIBELLE"] = "SOLDE AU " + (_fin).ToShortDateString() + " : " + (sousttot_cr - sousttot_db).ToString("0.00") + " CR";
                            }

                            // The group's debit and credit totals are shown only when nonzero, so
                            // an account with no credits leaves CREDIT blank.
                            if (sousttot_db != 0)
                            {
                                row["DEBIT"] = sousttot_db.ToString("0.00");
                            }

                            if (sousttot_cr != 0)
                            {
                                row["CREDIT"] = (sousttot_cr.ToString("0.00"));
                            }
                            // The spacer row carries only its tag; the styling pass hides its
                            // visible cells.
                            UltraDataRow row2 = ultraDataSource1.Rows.Add();

                            row2["tag"] = espace_tag;


                        }

                        // Each group starts with a zero running balance and zero totals, so the
                        // running balance is per account and does not carry across accounts.
                        _sold_deb_dep = 0;
                        s_deb_ini = 0;
                        sousttot_cr = 0;
                        sousttot_db = 0;
                        poste = Convert.ToInt32(r[label]);

                        // The title row puts the account or client number in the DATE column and
                        // its label in LIBELLE.
                        UltraDataRow row3 = ultraDataSource1.Rows.Add();

                        row3["tag"] = titre_tag;


                        if (option == "C")
                        {
                            // Takes the first client_credit row whose cc_id equals the client key
                            // and shows the client's last and first name.
                            DataRow rwcli = Class_var.data.compta_paye_DataSet1.client_credit.Select("cc_id=" + poste.ToString())[0];

                            row3["DATE"] = poste;

                            row3["LIBELLE"] = rwcli["pers_nom"] + " " + rwcli["pers_prenom"] ;


                            row3["REF"] = _message;



                        }

                        else
                        {

                            // 40100000 is labelled as the supplier collective, which also covers
                            // the merged supplier accounts.
                            if (poste == 40100000)
                            {


                                row3["DATE"] = poste;
                                row3["LIBELLE"] = "COLLECTIF FOURNISSEURS";

                                row3["REF"] = _message;
                            }
                            else
                            {


                                row3["DATE"] = poste;

                                // The label is the pc_intitule of the first plan_comptable row for
                                // this account.
                                row3["LIBELLE"] = Class_var.data.compta_paye_DataSet1.plan_comptable.Select("pc_poste=" + poste.ToString())[0]["pc_intitule"].ToString();

                                // With mapping on, the number and label are replaced by the server
                                // values taken from compta_loc, which the earlier check guarantees
                                // are present.
                                if (map)
                                {
                                    row3["DATE"] = compta_loc.Select("pc_poste=" + poste.ToString())[0]["mc_poste_serveur"].ToString();

                                    row3["LIBELLE"] = compta_loc.Select("pc_poste=" + poste.ToString())[0]["mc_libelle_serveur"].ToString();
                                }

                                row3["REF"] = _message;


                            }
                        }


                    }


                    // Entry row: the date is shown as short date text, followed by journal, label,
                    // reference and lettering code copied as strings.
                    UltraDataRow row4 = ultraDataSource1.Rows.Add();

                    row4["DATE"] = Convert.ToDateTime(r["ec_date_ecr"]).ToShortDateString();
                    row4["JO"] = r["ec_journal"].ToString();
                    row4["LIBELLE"] = r["ec_libelle"].ToString();
                    row4["REF"] = r["ec_ref"].ToString();
                    row4["Let"] = r["ec_lettrage"].ToString();
                    // A non-blank debit makes the row a debit. Otherwise credit is read, so each
                    // entry lands on exactly one side.
                    if (r["debit"].ToString().Trim() != "")
                    {
                        db = Convert.ToDecimal(r["debit"]);
                        row4["DEBIT"] = db.ToString("0.00");
                        sousttot_db += db;
                        dbt += db;
                        // The running balance rises by debits and falls by credits. For example, a
                        // debit of 100 then a credit of 30 shows 100.00 and then 70.00.
                        s_deb_ini += db;
                        row4["SOLDE Db"] = s_deb_ini.ToString("0.00");

                    }
                    else
                    {
                        cr = Convert.ToDecimal(r["credit"]);
                        sousttot_cr += cr;
                        cred += cr;
                        row4["CREDIT"] = cr.ToString("0.00");
                        s_deb_ini -= cr;
                        row4["SOLDE Db"] = s_deb_ini.ToString("0.00");
                    }



                }

                // Closing balance row for the last group, which the loop cannot close itself
                // because no later key change follows it.
                UltraDataRow row5 = ultraDataSource1.Rows.Add();
                row5["tag"] = solde_tag;



                if (sousttot_db > sousttot_cr)
                {
                    tot_g_db += (sousttot_db - sousttot_cr);
                    // This adds _sold_deb_dep, which the group-change branch resets to zero, so in
                    // that case the result equals the plain difference used for the other groups.
                    row5["LIBELLE"] = "SOLDE AU " + (_fin).ToShortDateString() + " : " + (sousttot_db + _sold_deb_dep - sousttot_cr).ToString("0.00") + " DB";
                }
                else
                {
                    tot_g_cr += (sousttot_cr - sousttot_db);
                    row5["LIBELLE"] = "SOLDE AU " + (_fin).ToShortDateString() + " : " + (sousttot_cr - sousttot_db - _sold_deb_dep).ToString("0.00") + " CR";
                }

                if (sousttot_db != 0)
                {
                    row5["DEBIT"] = sousttot_db.ToString("0.00"); ;
                }

                if (sousttot_cr != 0)
                {
                    row5["CREDIT"] = sousttot_cr.ToString("0.00");
                }

                // Single-account extracts end with a row giving the lettered debit and credit
                // totals held in _let_deb and _let_cred.
                if (_poste > 0)
                {

                    UltraDataRow row6 = ultraDataSource1.Rows.Add();
                    row6["tag"] = solde_tag;



                    row6["LIBELLE"] = "Ecritures lettrées ";
                    row6["CREDIT"] = _let_cred.ToString("0.00");
                    row6["DEBIT"] = _let_deb.ToString("0.00");

                }


                // The grid is bound to ultraDataSource1, so its rows mirror the rows just added.
                // Appearance is set here because data source rows carry no styling. Entry rows
                // have an empty tag and keep the default look.
                foreach (UltraGridRow ultraGridRow2 in this.ultraGrid1.Rows)
                {

                    // The hidden "tag" column carries the row role; its cell text is trimmed
                    // before being compared.
                    string st_tag = ultraGridRow2.Cells["tag"].Text.Trim();

                    if (st_tag.Length > 0)
                    {

                 
                        // Balance rows (opening, closing and lettered totals) are drawn in bold on
                        // light steel blue.
                        if (st_tag == solde_tag)
                        {
                            ultraGridRow2.Appearance.BackColor = Color.LightSteelBlue;
                            ultraGridRow2.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                        }
                        else if (st_tag == espace_tag)
                        
                        {
                            // Spacer rows hide every visible cell, which leaves a blank line
                            // between accounts.
                            ultraGridRow2.Cells["DATE"].Hidden = true;
                            ultraGridRow2.Cells["JO"].Hidden = true;
                            ultraGridRow2.Cells["LIBELLE"].Hidden = true;
                            ultraGridRow2.Cells["Let"].Hidden = true;
                            ultraGridRow2.Cells["DEBIT"].Hidden = true;
                            ultraGridRow2.Cells["CREDIT"].Hidden = true;
                            ultraGridRow2.Cells["SOLDE Db"].Hidden = true;
                            ultraGridRow2.Cells["REF"].Hidden = true;
                             

                            
                        }
                        else if (st_tag== titre_tag) 

                        {
                            // Title rows keep DATE, LIBELLE and REF visible (number, name and
                            // _message) and hide the journal, lettering and amount cells.
                            ultraGridRow2.Appearance.BackColor = coul_titre_fond;
                            ultraGridRow2.Appearance.ForeColor = coul_titre_texte;
                            ultraGridRow2.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                            ultraGridRow2.Cells["JO"].Hidden = true;
                            ultraGridRow2.Cells["Let"].Hidden = true;
                            ultraGridRow2.Cells["DEBIT"].Hidden = true;
                            ultraGridRow2.Cells["CREDIT"].Hidden = true;
                            ultraGridRow2.Cells["SOLDE Db"].Hidden = true;

                          
                        }
                    }

                }

                // The caption is set only after a successful load, and Imprimer and Excel use it
                // as the report name.
                this.Text = titre;


            }

            catch (Exception ex)
            {
                // Any failure during the load is logged with buht, which stays 0 here, prefixed to
                // the exception text.
                BraleZo.RecupErreur.ClassErreur.Erreur(buht.ToString() + ex.ToString(),Class_societe._nom_courant + " " + Program.maj);
            }

        }


        /// <summary>
        /// Builds the same ledger by adding rows directly to the grid's first band with AddNew and
        /// styling each row as it is created, instead of going through the data source and a tag
        /// pass. It has no mapping check and no check for an empty selection, and its supplier
        /// branch does not apply st_f.
        /// </summary>
        private void Charger_gene_old()
        {

            MessageBox.Show("Début chargement ..., vous pouvez continuer de travailler ...\nLe formulaire apparaitra une fois chargé et un message vous avertira.");

            int buht = 0;

            try
            {

                soc_label = DateTime.Now.ToShortDateString() + "     " + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " ) ";

                // Dataset refresh is identical to Charger_gene: reference table by option, entry
                // table by fiscal year.
                if (option == "C")
                {
                    Class_var.data.client_creditTableAdapter1.Fill(Class_var.data.compta_paye_DataSet1.client_credit);
                }
                else
                {
                    Class_var.data.plan_comptableTableAdapter1.Fill(Class_var.data.compta_paye_DataSet1.plan_comptable);
                }

                if (option == "G" || option == "F" || option == "")
                {

                    if (exo_id == 0)
                    {
                        Class_var.data.visu_compteTableAdapter1.Fillcour(Class_var.data.compta_paye_DataSet1.visu_compte);
                    }
                    else
                    {

                        Class_var.data.visu_compteTableAdapter1.Fillprec(Class_var.data.compta_paye_DataSet1.visu_compte, ((short)exo_id));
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

                        Class_var.data.visu_compte_cliTableAdapter1.Fillprec(Class_var.data.compta_paye_DataSet1.visu_compte_cli, ((short)exo_id));
                    }
                }
                else
                {
                    MessageBox.Show("option : '" + option + "' inconnue , opération annulée, veuillez contacter votre fournisseur !");
                    return;
                }

                DataRow[] rws = new DataRow[0];

                string ch = "";
                if (option == "F")
                {
                    if (_poste == 0)
                    {
                        ch = "ec_poste>=40100000 and ec_poste<40200000  and ec_date_ecr>='" + _deb.ToShortDateString() + "' and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "'";
                        titre = "Grand Livre Fournisseurs du " + _deb.ToShortDateString() + " au " + _fin.ToShortDateString();
                        if (_let)
                        {
                            // In this supplier unlettered filter only the ec_lt condition limits
                            // the rows; ec_lettrage is not tested.
                            ch = "ec_poste>=40100000 and ec_poste<40200000  and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "' and  (ec_lt<>'A' or ec_lt is null ) ";
                            titre = "Grand Livre Fournisseurs non lettré du " + _deb.ToShortDateString() + " au " + _fin.ToShortDateString();
                        }
                    }

                    else
                    {
                        ch = "ec_poste= " + _poste.ToString() + " and ec_date_ecr>='" + _deb.ToShortDateString() + "' and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "' and (ec_lt<>'A' or ec_lt is null ) ";


                        if (_deb.Day == Class_societe._date_deb_exo_courant.Day && _deb.Month == Class_societe._date_deb_exo_courant.Month)
                        {
                            ch = "ec_poste= " + _poste.ToString() + " and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "' and (ec_lt<>'A' or ec_lt is null ) ";
                        }

                        if (_message.StartsWith("N"))
                        {
                            ch = "ec_poste= " + _poste.ToString() + " and (ec_lettrage is null or ec_lettrage='' or ec_lettrage='  ')  and ec_date_ecr>='" + _deb.ToShortDateString() + "' and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "' and (ec_lt<>'A' or ec_lt is null ) ";

                            if (_deb.Day == Class_societe._date_deb_exo_courant.Day && _deb.Month == Class_societe._date_deb_exo_courant.Month)
                            {
                                ch = "ec_poste= " + _poste.ToString() + " and (ec_lettrage is null or ec_lettrage='' or ec_lettrage='  ')   and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "' and (ec_lt<>'A' or ec_lt is null ) ";
                            }
                        }

                        titre = "Extrait de Compte Fournisseur du " + _deb.ToShortDateString() + " au " + _fin.ToShortDateString();
                    }

                    rws = Class_var.data.compta_paye_DataSet1.visu_compte.Select(ch, "ec_poste asc,ec_date_ecr asc");

                }


                else if (option == "G" || option == "")
                {

                    if (_poste == 0)
                    {
                        ch = " ec_date_ecr>='" + _deb.ToShortDateString() + "' and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "'";
                        titre = "Grand Livre Général du " + _deb.ToShortDateString() + " au " + _fin.ToShortDateString();
                        if (_let)
                        {
                            ch = " ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "' and  (ec_lt<>'A' or ec_lt is null )  and  (ec_lettrage is null or ec_lettrage='' or ec_lettrage=' ' or ec_lettrage='  ') ";
                            titre = "Grand Livre Général non lettré du " + _deb.ToShortDateString() + " au " + _fin.ToShortDateString();
                        }
                    }

                    else
                    {
                        ch = "ec_poste= " + _poste.ToString() + " and  ec_date_ecr>='" + _deb.ToShortDateString() + "' and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "' and (ec_lt<>'A' or ec_lt is null ) ";
                        if (_deb.Day == Class_societe._date_deb_exo_courant.Day && _deb.Month == Class_societe._date_deb_exo_courant.Month)
                        {
                            ch = "ec_poste= " + _poste.ToString() + " and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "' and (ec_lt<>'A' or ec_lt is null ) ";
                        }

                        if (_message.StartsWith("N"))
                        {
                            ch = "ec_poste= " + _poste.ToString() + " and (ec_lettrage is null or ec_lettrage='' or ec_lettrage='  ')  and ec_date_ecr>='" + _deb.ToShortDateString() + "' and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "' and (ec_lt<>'A' or ec_lt is null ) ";
                            if (_deb.Day == Class_societe._date_deb_exo_courant.Day && _deb.Month == Class_societe._date_deb_exo_courant.Month)
                            {
                                ch = "ec_poste= " + _poste.ToString() + " and (ec_lettrage is null or ec_lettrage='' or ec_lettrage='  ')   and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "' and (ec_lt<>'A' or ec_lt is null ) ";
                            }
                        }

                        titre = "Extrait de Compte du " + _deb.ToShortDateString() + " au " + _fin.ToShortDateString();
                    }

                    if (st_f.Trim() != "")
                    {
                        if (ch.Trim() != "")
                        {
                            ch += " and (" + st_f + ")";
                        }
                        else
                        {
                            ch = st_f;
                        }
                    }

                    if (centrFourn)
                    {
                        foreach (DataRow r in Class_var.data.compta_paye_DataSet1.visu_compte.Rows)
                        {
                            if ((Convert.ToInt32(r["ec_poste"]) >= 40100000) && Convert.ToInt32(r["ec_poste"]) < 40200000)
                            {
                                r["ec_poste"] = 40100000;
                            }

                        }
                    }

                    rws = Class_var.data.compta_paye_DataSet1.visu_compte.Select(ch, "ec_poste asc,ec_date_ecr asc");


                }
                else if (option == "C")
                {
                    if (_poste == 0)
                    {
                        ch = " ec_date_ecr>='" + _deb.ToShortDateString() + "' and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "'";
                        titre = "Grand Livre Clients du " + _deb.ToShortDateString() + " au " + _fin.ToShortDateString();
                        if (_let)
                        {
                            ch = "  ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "' and  (ec_lt<>'A' or ec_lt is null )  and  (ec_lettrage is null or ec_lettrage='' or ec_lettrage=' ' or ec_lettrage='  ') ";
                            titre = "Grand Livre Client non lettré du " + _deb.ToShortDateString() + " au " + _fin.ToShortDateString();
                        }
                    }
                    else
                    {
                        ch = " ec_client= " + _poste.ToString() + " and ec_date_ecr>='" + _deb.ToShortDateString() + "' and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "' and (ec_lt<>'A' or ec_lt is null ) ";
                        if (_deb.Day == Class_societe._date_deb_exo_courant.Day && _deb.Month == Class_societe._date_deb_exo_courant.Month)
                        {
                            ch = " ec_client= " + _poste.ToString() + "  and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "' and (ec_lt<>'A' or ec_lt is null ) ";
                        }

                        if (_message.StartsWith("N"))
                        {
                            ch = "ec_client= " + _poste.ToString() + " and (ec_lettrage is null or ec_lettrage='' or ec_lettrage='  ')  and ec_date_ecr>='" + _deb.ToShortDateString() + "' and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "' and (ec_lt<>'A' or ec_lt is null ) ";
                            if (_deb.Day == Class_societe._date_deb_exo_courant.Day && _deb.Month == Class_societe._date_deb_exo_courant.Month)
                            {
                                ch = "ec_client= " + _poste.ToString() + " and (ec_lettrage is null or ec_lettrage='' or ec_lettrage='  ')   and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "' and (ec_lt<>'A' or ec_lt is null ) ";
                            }
                        }

                        titre = "Extrait de Compte Client du " + _deb.ToShortDateString() + " au " + _fin.ToShortDateString();
                    }

                    rws = Class_var.data.compta_paye_DataSet1.visu_compte_cli.Select(ch, "ec_client asc,ec_date_ecr asc");
                }

                // rws[0] is read directly here, with no count check in this method.
                DateTime dt_deb_exe = Convert.ToDateTime(rws[0]["ec_date_ecr"]);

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

                int poste = 0;

                string label = "";

                if (option == "C")
                {

                    label = "ec_client";
                }
                else
                { label = "ec_poste"; }

                poste = 0;
                decimal dbt = 0;
                decimal cred = 0;
                decimal sousttot_db = 0;
                decimal sousttot_cr = 0;
                decimal db = 0;
                decimal cr = 0;
                decimal tot_g_db = 0;
                decimal tot_g_cr = 0;


                decimal s_deb_ini = _sold_deb_dep;

                // Same opening-balance rule as in Charger_gene, but the style is set on the grid
                // row as soon as it is added.
                if (s_deb_ini != 0 && _deb > _date_solde_prec)
                {

                    s_deb_ini = _sold_deb_dep;
                    UltraGridRow row = ultraGrid1.DisplayLayout.Bands[0].AddNew();

                    row.Appearance.BackColor = Color.LightSteelBlue;
                    row.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                    row.Cells["LIBELLE"].Value = "SOLDE AU " + (_deb.AddDays(-1)).ToShortDateString() + " : " + s_deb_ini.ToString("0.00") + " DB";

                    if (_message.StartsWith("N"))
                    {
                        _sold_deb_dep = 0;
                        s_deb_ini = 0;
                        UltraGridRow row2 = ultraGrid1.DisplayLayout.Bands[0].AddNew();
                        row2.Appearance.BackColor = Color.LightSteelBlue;
                        row2.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                        row2.Cells["LIBELLE"].Value = "SOLDE AU " + (dt_deb_exe.AddDays(-1)).ToShortDateString() + " : " + s_deb_ini.ToString("0.00") + " DB";
                    }




                }
                else
                {
                    _sold_deb_dep = 0;
                    s_deb_ini = 0;
                }

                ultraGroupBox1.Hide();

                // Same grouping loop as Charger_gene: a key change closes the previous group and
                // starts a new title row.
                foreach (DataRow r in rws)
                {


                    if (Convert.ToInt32(r[label]) != poste)
                    {
                        if (poste > 0)
                        {
                            UltraGridRow row = ultraGrid1.DisplayLayout.Bands[0].AddNew();
                            row.Appearance.BackColor = Color.LightSteelBlue;
                            row.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;


                            if (sousttot_db > sousttot_cr)
                            {
                                tot_g_db += (sousttot_db - sousttot_cr);
                                row.Cells["LIBELLE"].Value = "SOLDE AU " + (_fin).ToShortDateString() + " : " + (sousttot_db - sousttot_cr).ToString("0.00") + " DB";
                            }
                            else
                            {
                                tot_g_cr += (sousttot_cr - sousttot_db);
                                row.Cells["LIBELLE"].Value = "SOLDE AU " + (_fin).ToShortDateString() + " : " + (sousttot_cr - sousttot_db).ToString("0.00") + " CR";
                            }

                            if (sousttot_db != 0)
                            {
                                row.Cells["DEBIT"].Value = sousttot_db.ToString("0.00");
                            }

                            if (sousttot_cr != 0)
                            {
                                row.Cells["CREDIT"].Value = (sousttot_cr.ToString("0.00"));
                            }
                            // Spacer row: all visible cells are hidden immediately.
                            UltraGridRow row2 = ultraGrid1.DisplayLayout.Bands[0].AddNew();
                            row2.Cells["DATE"].Hidden = true;
                            row2.Cells["JO"].Hidden = true;
                            row2.Cells["LIBELLE"].Hidden = true;
                            row2.Cells["Let"].Hidden = true;
                            row2.Cells["DEBIT"].Hidden = true;
                            row2.Cells["CREDIT"].Hidden = true;
                            row2.Cells["SOLDE Db"].Hidden = true;
                             row2.Cells["REF"].Hidden = true;

                        }

                        _sold_deb_dep = 0;
                        s_deb_ini = 0;
                        sousttot_cr = 0;
                        sousttot_db = 0;
                        poste = Convert.ToInt32(r[label]);

                        // The title row is coloured and its amount, journal and lettering cells
                        // are hidden in each branch below.
                        UltraGridRow row3 = ultraGrid1.DisplayLayout.Bands[0].AddNew();


                        if (option == "C")
                        {
                            DataRow rwcli = Class_var.data.compta_paye_DataSet1.client_credit.Select("cc_id=" + poste.ToString())[0];

                            row3.Cells["DATE"].Value = poste;

                            row3.Cells["LIBELLE"].Value = rwcli["pers_nom"] + " " + rwcli["pers_prenom"];



                            row3.Cells["REF"].Value = _message ;


                            row3.Appearance.BackColor = coul_titre_fond;
                            row3.Appearance.ForeColor = coul_titre_texte;
                            row3.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                            row3.Cells["JO"].Hidden = true;
                            row3.Cells["Let"].Hidden = true;
                            row3.Cells["DEBIT"].Hidden = true;
                            row3.Cells["CREDIT"].Hidden = true;
                            row3.Cells["SOLDE Db"].Hidden = true;

                        }
                        else
                        {

                            if (poste == 40100000)
                            {


                                row3.Cells["DATE"].Value = poste;
                                row3.Cells["LIBELLE"].Value = "COLLECTIF FOURNISSEURS";

                                row3.Cells["REF"].Value = _message;


                                row3.Appearance.BackColor = coul_titre_fond;
                                row3.Appearance.ForeColor = coul_titre_texte;
                                row3.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                                row3.Cells["JO"].Hidden = true;
                                row3.Cells["Let"].Hidden = true;
                                row3.Cells["DEBIT"].Hidden = true;
                                row3.Cells["CREDIT"].Hidden = true;
                                row3.Cells["SOLDE Db"].Hidden = true;
                            }
                            else
                            {


                                row3.Cells["DATE"].Value = poste;

                                row3.Cells["LIBELLE"].Value = Class_var.data.compta_paye_DataSet1.plan_comptable.Select("pc_poste=" + poste.ToString())[0]["pc_intitule"].ToString();
                                row3.Cells["REF"].Value = _message;


                                row3.Appearance.BackColor = coul_titre_fond;
                                row3.Appearance.ForeColor = coul_titre_texte;
                                row3.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                                row3.Cells["JO"].Hidden = true;
                                row3.Cells["Let"].Hidden = true;
                                row3.Cells["DEBIT"].Hidden = true;
                                row3.Cells["CREDIT"].Hidden = true;
                                row3.Cells["SOLDE Db"].Hidden = true;
                            }
                        }


                    }

                    // Entry row filled with the same debit-or-credit rule and running balance as
                    // in Charger_gene.
                    UltraGridRow row4 = ultraGrid1.DisplayLayout.Bands[0].AddNew();

                    row4.Cells["DATE"].Value = Convert.ToDateTime(r["ec_date_ecr"]).ToShortDateString();
                    row4.Cells["JO"].Value = r["ec_journal"].ToString();
                    row4.Cells["LIBELLE"].Value = r["ec_libelle"].ToString();
                    row4.Cells["REF"].Value = r["ec_ref"].ToString();
                    row4.Cells["Let"].Value = r["ec_lettrage"].ToString();
                    if (r["debit"].ToString().Trim() != "")
                    {
                        db = Convert.ToDecimal(r["debit"]);
                        row4.Cells["DEBIT"].Value = db.ToString("0.00");
                        sousttot_db += db;
                        dbt += db;
                        s_deb_ini += db;
                        row4.Cells["SOLDE Db"].Value = s_deb_ini.ToString("0.00");

                    }
                    else
                    {
                        cr = Convert.ToDecimal(r["credit"]);
                        sousttot_cr += cr;
                        cred += cr;
                        row4.Cells["CREDIT"].Value = cr.ToString("0.00");
                        s_deb_ini -= cr;
                        row4.Cells["SOLDE Db"].Value = s_deb_ini.ToString("0.00");
                    }



                }

                // Final closing row for the last group, formatted like the other balance rows.
                UltraGridRow row5 = ultraGrid1.DisplayLayout.Bands[0].AddNew();
                row5.Appearance.BackColor = Color.LightSteelBlue;
                row5.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;



                if (sousttot_db > sousttot_cr)
                {
                    tot_g_db += (sousttot_db - sousttot_cr);
                    row5.Cells["LIBELLE"].Value = "SOLDE AU " + (_fin).ToShortDateString() + " : " + (sousttot_db + _sold_deb_dep - sousttot_cr).ToString("0.00") + " DB";
                }
                else
                {
                    tot_g_cr += (sousttot_cr - sousttot_db);
                    row5.Cells["LIBELLE"].Value = "SOLDE AU " + (_fin).ToShortDateString() + " : " + (sousttot_cr - sousttot_db - _sold_deb_dep).ToString("0.00") + " CR";
                }

                if (sousttot_db != 0)
                {
                    row5.Cells["DEBIT"].Value = sousttot_db.ToString("0.00"); ;
                }

                if (sousttot_cr != 0)
                {
                    row5.Cells["CREDIT"].Value = sousttot_cr.ToString("0.00");
                }

                if (_poste > 0)
                {

                    UltraGridRow row6 = ultraGrid1.DisplayLayout.Bands[0].AddNew();
                    row6.Appearance.BackColor = Color.LightSteelBlue;
                    row6.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;



                    row6.Cells["LIBELLE"].Value = "Ecritures lettrées ";
                    row6.Cells["CREDIT"].Value = _let_cred.ToString("0.00");
                    row6.Cells["DEBIT"].Value = _let_deb.ToString("0.00");

                }

                this.Text = titre;


            }

            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(buht.ToString() + ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }



        /// <summary>
        /// Prints the grid through ultraGridPrintDocument1 with a title, company and page-number
        /// header, after the user confirms the print dialog. An empty grid does nothing.
        /// </summary>
        void Imprimer()
        {
            try
            {

                if (ultraGrid1.Rows.Count == 0)
                    return;

                // Page margins are in hundredths of an inch, so 40 gives 0.4 inch on each side.
                int margin = 40;


                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = margin;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = margin;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = margin;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = margin;

                ultraGridPrintDocument1.DocumentName = this.Text;

                // The centred header repeats the document name, which is the form caption set by
                // the last load.
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;

                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )" + "\nédité le " + DateTime.Today.ToShortDateString();

                // <#> and <##> are Infragistics header tokens for the current page and the page
                // count.
                ultraGridPrintDocument1.Header.TextRight = "\n\nPage <#>/<##>";
                // The dialog edits the print document's printer settings before Print is called.
                printDialog1.Document = ultraGridPrintDocument1;
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridPrintDocument1.Print();
                }
            }

            catch (Exception er)
            {
               BraleZo.RecupErreur.ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        /// <summary>
        /// Exports the whole grid to an .xlsx file chosen through the save dialog. The default name
        /// is derived from the caption.
        /// </summary>
        void Excel()
        {

            try
            {


                // Slashes in the dates are replaced because they are not allowed in file names.
                // For example, "Grand Livre Général du 01/01/2024 au 31/12/2024" becomes "Grand
                // Livre Général du 01_01_2024 au 31_12_2024.xlsx".
                saveFileDialog1.FileName = (this.Text.Replace("/","_")) + ".xlsx";


                // Column headers are made visible before exporting so that the workbook has
                // headers.
                ultraGrid1.DisplayLayout.Bands[0].ColHeadersVisible = true;

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Cells are exported as values, not as formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid1, saveFileDialog1.FileName);



                }


            }
            catch (Exception er)
            {

               BraleZo.RecupErreur.ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " v." + Program.maj);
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
        /// The form has KeyPreview on, so these shortcuts fire whichever control has focus: Ctrl+X
        /// exports to Excel and Ctrl+P prints. Other keys are ignored.
        /// </summary>
        private void Form_liste_prix_vente_art_fam_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {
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

               BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }




        /// <summary>
        /// Runs for each printed page and resets the right header to the page-number template set
        /// in Imprimer.
        /// </summary>
        private void UltraGridPrintDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                ultraGridPrintDocument1.Header.TextRight = "\n\nPage <#>/<##>";
            }

            catch (System.Exception er)
            {

               BraleZo.RecupErreur.ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj );
            }
        }

  

        /// <summary>
        /// Alternates between collapsing and expanding every grid row, including nested rows, and
        /// flips red to remember which was done last.
        /// </summary>
        private void Red_toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                if (red)
                {
                    this.ultraGrid1.Rows.ExpandAll(true);
                    red = false;

                }
                else
                {
                    ultraGrid1.Rows.CollapseAll(true);
                    red = true;
                }
            }
            catch (Exception ex)
            {

               BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }



        /// <summary>
        /// Copies the checkbox state into centrFourn. Choix_periode assigns the same field from the
        /// period dialog, so whichever runs last before Charger_gene decides the merge.
        /// </summary>
        private void Centr_fourn_ultraCheckEditor1_CheckedChanged(object sender, EventArgs e)
        {
            centrFourn = (sender as Infragistics.Win.UltraWinEditors.UltraCheckEditor).Checked;
        }


        private void UltraDataSource2_CellDataRequested(object sender, CellDataRequestedEventArgs e)
        {

        }

        
    }
}

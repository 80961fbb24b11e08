/*
 * Builds a VAT return on screen from cumulative ledger sums and, on request, posts it as journal
 * entries and stored return rows. The constructor loads past returns, calls the static
 * Determine_periode to read the periodicity and find the end of the last return, then calls
 * Choix_periode. Choix_periode asks for the dates, checks them with Verif_periode (which may
 * re-ask or call Annul_decl to delete later returns) and runs Charger_decl. Charger_decl queries
 * the database, fills dataGridView2 and leaves its amounts in the instance fields and tab_tva.
 * Comptabiliser reads those same fields, so it posts exactly what the last Charger_decl computed
 * for _deb/_fin.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using BraleZo.Printings;
using BraleZo.Utilisateur;

namespace BraleZo.ComptaPaye.COMPTA
{
 
    public partial class Form_declaration_tva : Form
    {
        //structure montant par taux
        class Tva_decl
        {
            /// <summary>
            /// Amounts gathered for one declaration code: _tva_id is the id of the first rate met
            /// with that code, and _base_ht and _mt_tva are rounded to whole units and then summed
            /// over every rate that shares the code.
            /// </summary>
            public int _tva_id; public decimal _base_ht; public decimal _mt_tva;
            public string _code;

            /// <summary>
            /// Stores the four values unchanged; Charger_decl passes amounts it has already
            /// rounded.
            /// </summary>
            public Tva_decl(int tva_id, string code, decimal base_ht, decimal mt_tva)
            {
                _tva_id = tva_id; _base_ht = base_ht; _mt_tva = mt_tva; _code = code;
            }
        }

        //declaration
        DateTime _deb; DateTime _fin;
        /// <summary>
        /// End date of the last return, static so Determine_periode can set it without an instance;
        /// it is the later of the last 'TVA COLLECTEE' debit on 44571000 and the last decl_tva
        /// date.
        /// </summary>
        static public DateTime _dern_decl;
        /// <summary>
        /// End date suggested for the next return, derived from _dern_decl and the periodicity code
        /// in Determine_periode.
        /// </summary>
        static public DateTime _prochaine_decl;

        //parametres
        public static string _periode = "";
        /// <summary>
        /// prorata is the deduction percentage for _fin; tot_mt_tva ends as the collected VAT total
        /// plus tva_rever, and tot_ded as the sum of the positive deductible balances. Charger_decl
        /// fills them and Comptabiliser posts them.
        /// </summary>
        decimal prorata = 0; decimal tot_mt_tva = 0; decimal tot_ded = 0;
        /// <summary>
        /// tva_dedbs is tva_662 + tva_66, tva_dedimmo the net debit balance of 44562xxx and
        /// tva_cred the net debit balance of 44567xxx, all rounded to whole units before use.
        /// </summary>
        decimal tva_dedbs = 0; decimal tva_dedimmo = 0; decimal tva_cred = 0;
        /// <summary>
        /// tva_regul_pro is assigned only on the station/prorata branch of Charger_decl;
        /// Comptabiliser posts a prorata adjustment whenever it is non-zero. tva_662 and tva_66 are
        /// the rounded amounts for 44566200 and the 44566 accounts.
        /// </summary>
        decimal tva_regul_pro = 0; decimal tva_662 = 0; decimal tva_66 = 0;
        decimal tva_rever = 0;
        /// <summary>
        /// Maps a tva_code_decl string to its Tva_decl. Hashtable enumeration order is not defined,
        /// so the order of the rate rows in the grid and of the decl_tva inserts is not fixed. The
        /// display code casts the entry under key "05" without a check.
        /// </summary>
        System.Collections.Hashtable tab_tva = new System.Collections.Hashtable();
        string trait = "==========";
        /// <summary>
        /// Smallest gap between computed collected VAT and the 44571000 balance that gets reported.
        /// For example, computed 1000 against a ledger balance of 1001 gives a gap of 1 and nothing
        /// is shown; against 1002 the gap is 2, so the difference is displayed and the ledger
        /// figure is used.
        /// </summary>
        int limite_regul = 2;
        /// <summary>
        /// Set when Verif_periode has opened the period dialog again itself. The outer
        /// Choix_periode then returns without disposing the form, because the nested call has
        /// already handled the user's second choice.
        /// </summary>
        bool periode_rechoisie = false;
        //fin parametres

        public Form_declaration_tva()
        {
            // Must run first: every later line uses the controls it creates.
            InitializeComponent();
            // Header line with today's date and the current company's two names.
            soc_label1.Text = System.DateTime.Now.ToShortDateString() + "     " + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " ) ";

            // Loads every stored return into the form's own dataset. Charger_decl subtracts these
            // previously declared amounts, and seeds a baseline when the table is empty.
            decL_TVATableAdapter1.Fill(compta_paye_DataSet1.DECL_TVA);
            // Keeps keyboard focus on the toolbar rather than on the read-only grid.
            this.ActiveControl = toolStrip1;

            // False when the periodicity setup dialog was cancelled or an error was logged. In
            // that case the form is disposed before it is ever shown.
            if (Determine_periode())
            {
                // The default period starts the day after the last return and ends at the computed
                // next end date. With monthly periodicity and a last return on a month's last day,
                // the proposed period is the whole next month.
                _deb = _dern_decl.AddDays(1);
                _fin = _prochaine_decl;

                // Lets the user confirm or change these defaults, then computes the return.
                Choix_periode();
            }
            else
            {
                // Disposing inside the constructor means the caller gets an already disposed form.
                this.Dispose();
                return;
            }
        }//FORM DECLARATION DE TVA

        /// <summary>
        /// Reads the TVA periodicity and derives _dern_decl and _prochaine_decl. It returns true
        /// even when the code is unknown; in that case only a message is shown and _prochaine_decl
        /// keeps its earlier value. It returns false when setup is cancelled or an exception is
        /// logged.
        /// </summary>
        static public bool Determine_periode()
        {
            // The outer try catches failures that happen before the connection opens, such as
            // reading Rows[0] of an empty table.
            try
            {
                //verifier si une periodicité a été définie
                Class_var.data.periodicite_declTableAdapter1.Fill(Class_var.data.compta_paye_DataSet1.periodicite_decl);
                // La fenêtre des taux enregistre les autres périodicités dans la même ligne : sans pd_tva, pas de périodicité de TVA.
                if (Class_var.data.compta_paye_DataSet1.periodicite_decl.Rows.Count == 0 || Class_var.data.compta_paye_DataSet1.periodicite_decl.Rows[0]["pd_tva"].ToString().Trim() == "")
                {
                    // The user must define the periodicity first; declining the dialog aborts the
                    // whole return.
                    MessageBox.Show("Aucune périodicité n'a été paramétrée pour la déclaration de TVA, vous devez d'abord la définir !");
                    // Form_periode_tva is expected to save the pd_tva value, which is read back
                    // just after.
                    Form_periode_tva cm = new Form_periode_tva();
                    // After OK the table is reloaded. If nothing was saved, the Rows[0] read below
                    // throws and the outer catch returns false.
                    if (cm.ShowDialog() == DialogResult.OK)
                    {
                        // The refill replaces the rows checked above, so the later read sees the
                        // saved value.
                        Class_var.data.periodicite_declTableAdapter1.Fill(Class_var.data.compta_paye_DataSet1.periodicite_decl);
                    }
                    else return false;
                }
                //determiner la periodicite
                _periode = Class_var.data.compta_paye_DataSet1.periodicite_decl.Rows[0]["pd_tva"].ToString();
                // A fresh connection object built from the parameters held in Class_var.
                ClassBD data = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                //determiner fin de la derniere declaration
                data.Cmd.CommandText = "select max(ec_date_ecr) from ecriture_comptable  where ec_poste=44571000 and ec_deb_cred='D' and ec_libelle='TVA COLLECTEE'";
                // The inner try/finally guarantees the connection is closed whatever path returns.
                try
                {
                    // Both scalar queries below run on this one open connection.
                    data.Cmd.Connection.Open();
                    try
                    {
                        // When no such entry exists, max returns NULL. Converting DBNull to
                        // DateTime throws, so the catch falls back to the company creation date.
                        _dern_decl = Convert.ToDateTime(data.Cmd.ExecuteScalar());
                    }
                    catch(Exception)
                    {
                        // The fallback makes the first period start the day after the company's
                        // creation date.
                        _dern_decl =Class_societe._date_creation;
                    }
                    //verifier  date derniere declaration dans comptabilité par rapport à la table des declarations et choisir la plus recente
                    data.Cmd.CommandText = "select max(dt_date) from decl_tva";
                    // This initial value is always replaced, either by the query result or by the
                    // catch.
                    DateTime dern_decl_bis=Convert.ToDateTime("01/01/2000");
                    try
                    {
                        // An empty decl_tva also yields NULL, which throws and takes the creation
                        // date.
                        dern_decl_bis = Convert.ToDateTime(data.Cmd.ExecuteScalar());
                    }
                    catch (Exception)
                    {
                        // Same fallback as for the ledger date, so the comparison below still
                        // works.
                        dern_decl_bis = Class_societe._date_creation;
                    }
                    //comparer les declaration pour être sur que dern_decl soit la dernière
                    if (dern_decl_bis > _dern_decl)
                    {
                        // A return whose collected-VAT total was zero writes no ledger entry, so
                        // only this date marks it.
                        _dern_decl = dern_decl_bis;
                    }

                    // Upper-cased so lower-case codes select the same case.
                    switch (_periode.ToUpper())
                    {
                        // The next period runs from the day after the last return up to the day
                        // before the same day one month later. Adding a month to the first of a
                        // month gives the first of the next month, so month-end returns stay on
                        // month ends.
                        case "M":
                               // Adding the day first keeps month lengths right: one month after a
                               // month's first day is always the next month's first day.
                               DateTime mois = _dern_decl.AddDays(1); mois = mois.AddMonths(1);
                               _prochaine_decl = mois.AddDays(-1);
                               break;
                        // Same rule over three months.
                        case "T":
                               DateTime trime = _dern_decl.AddDays(1);trime = trime.AddMonths(3);
                               _prochaine_decl = trime.AddDays(-1);
                               break;
                        // Same rule over one year.
                        case "A": 
                               DateTime an = _dern_decl.AddDays(1); an = an.AddYears(1);
                               _prochaine_decl = an.AddDays(-1);
                               break;
                        // Sets the proposed end twenty years ahead of now.
                        case "J": DateTime j = System.DateTime.Now;
                               _prochaine_decl = j.AddYears(20);
                               break;
                        // An unknown code only shows a message; the method still returns true with
                        // the previous _prochaine_decl.
                        default: MessageBox.Show("Code Periodicité : " + _periode + " inconnu "); break;
                    }
                    // The finally below still runs and closes the connection.
                    return true;

                }
               catch (Exception er)
                {
                    // Errors are logged with the company name and Program.maj.
                    ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
                    return false;
                }
                finally
                {
                    // Runs on every path out of the inner try, including the return true above.
                    data.Cmd.Connection.Close();
                }
 
            }
            catch (Exception er)
            {
                // Covers failures from the periodicity lookup and from building the ClassBD.
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }


        }//DETERMINER PERIODE

        /// <summary>
        /// Shows the period dialog with the current _deb/_fin. On OK it stores the chosen dates,
        /// validates them and recomputes prorata, title and grid. On cancel, or when validation
        /// fails outside a re-choice, it disposes the form. It is called from the constructor, from
        /// Verif_periode and from the period button, which the designer creates hidden.
        /// </summary>
        private void Choix_periode()
        {
            try
            {
                // The dialog starts from the current dates, so a re-choice shows the previous
                // attempt.
                Form_choix_periode fcp = new Form_choix_periode(_deb,_fin);

                if (fcp.ShowDialog() == DialogResult.OK)
                {
                    // The fields are set before validation, so Annul_decl, called from
                    // Verif_periode, deletes from the newly chosen end date.
                    _deb = fcp._deb; _fin = fcp._fin;
                    // Verif_periode can show the dialog again, recursively, before it returns.
                    if (Verif_periode(fcp._deb,fcp._fin))
                    {
                        prorata = Class_var.Calcul_prorata(_fin);
                        // The title also becomes the name given to the printout.
                        titre_label1.Text = "Déclaration de TVA du " + _fin.ToShortDateString();
                        
                        // Rebuilds tab_tva and the grid for the new period.
                        Charger_decl();
                    }
                    else
                    {
                        // The nested call has already run, or disposed the form, so the flag is
                        // only cleared here.
                        if (periode_rechoisie) { periode_rechoisie = false; return; }
                        this.Dispose();
                        return;
                    }
                }
                else
                {
                    // Cancelling the period dialog closes the declaration.
                    this.Dispose();
                    return;
                }

            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            
        }//CHOIX PERIODE

        /// <summary>
        /// Returns true when the start is before the end and the end lies after the last return, or
        /// when the user agrees to delete the later returns and that deletion succeeds. Every other
        /// outcome either re-asks the period, setting periode_rechoisie, or disposes the form.
        /// </summary>
        private bool Verif_periode(DateTime deb,DateTime fin)
        {
            // Stays true when no earlier return overlaps.
            bool retour = true;
            try
            {
                // Equal dates are rejected as well as a reversed range.
                if (deb >= fin)
                {
                    MessageBox.Show("LA DATE DE DEBUT DOIT ETRE INFERIEURE A LA DATE DE FIN");
                    // The nested dialog validates and loads its own choice. This call returns
                    // false only so the outer call skips its own load.
                    Choix_periode();
                    // Set after the nested call returns, so the outer Choix_periode reads it as
                    // true.
                    periode_rechoisie = true;
                    return false;
                }
                // An end on or before _dern_decl overlaps a return that has already been recorded.
                if (fin <= _dern_decl)
                {
                    // Yes deletes the later returns, No re-asks the dates and Cancel closes; the
                    // default button is No.
                    switch (MessageBox.Show("Une déclaration a déjà été faite après cette date ! \nVoulez vous l'annuler ?", "DECLARATION DEJA FAITE", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2))
                    {
                        // On success the period is accepted and computed with the later returns
                        // removed.
                        case DialogResult.Yes: if(Annul_decl()) retour = true; else retour=false; break;
                        case DialogResult.No: Choix_periode(); periode_rechoisie = true; retour = false; break;
                        case DialogResult.Cancel: this.Dispose();retour = false; break;
                    }
                }

                // Reached with true when no overlap was found, or after the Yes/No/Cancel choice.
                return retour;
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj );
                return false;
            }
        }//VERIF PERIODE

        /// <summary>
        /// Deletes, in one transaction, the TV-journal entries with no ec_exo_cpt dated on or after
        /// _fin, and the decl_tva rows dated on or after _fin. A return ending exactly on _fin is
        /// therefore removed too. It is refused outright when _fin is not after the lock date.
        /// </summary>
        private bool Annul_decl()
        {
            // Own connection; the transaction below covers both deletes.
            ClassBD data = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // Entries up to Class_societe._verrou may not be changed, so the form closes.
                if (_fin <= Class_societe._verrou)
                {
                    MessageBox.Show("L'exercice a été verouillé jusqu'au " + Class_societe._verrou.ToShortDateString() + ".\nVous ne pouvez pas toucher aux ecriture avant cette date !");
                    this.Dispose(); return false;
                }

                // A second confirmation, because both deletes are permanent once committed.
                if (MessageBox.Show("Êtes vous sûr(e) de vouloir annuler les déclaration de TVA  postérieures au "+_fin.ToShortDateString()+" ? ", "ANNULATION DECLARATION", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3) == DialogResult.Yes)
                {
                    //supprimer les ecritures de declaration
                    data.Cmd.CommandText = "delete from ecriture_comptable where ec_journal='TV'  and ec_date_ecr>=@dat and ec_exo_cpt is null";
                    // Opened here only, so the No branch never opens the connection.
                    data.Cmd.Connection.Open();
                    // Both deletes commit together or not at all.
                    data.Trans = data.Cmd.Connection.BeginTransaction();
                    data.Cmd.Transaction = data.Trans;
                    // The parameter stays on the command, so the second delete reuses the same
                    // @dat.
                    data.AjouterParam("@dat", _fin.Date);
                    data.Cmd.ExecuteNonQuery();
                    //supprimer les declarations
                    data.Cmd.CommandText = "delete from decl_tva where dt_date>=@dat";
                    // Removes the stored returns that the next Charger_decl would otherwise
                    // subtract.
                    data.Cmd.ExecuteNonQuery();

                    // Commits both deletes.
                    data.Trans.Commit();
                    data.Cmd.Connection.Close();
                    MessageBox.Show("Annulation des déclarations de TVA postérieure au " + _fin.ToShortDateString() + " effectuée !");
                    // Refreshes DECL_TVA so Charger_decl no longer subtracts the deleted returns.
                    decL_TVATableAdapter1.Fill(compta_paye_DataSet1.DECL_TVA);
                                       return true;
                }
                else return false;

                
            }
            catch (Exception er)
            {
                // Logged; the caller treats false as a failed validation.
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            {
                // Closes the connection on every path.
                data.Cmd.Connection.Close();
            }

        }//ANNUL DECL

        /// <summary>
        /// Computes the return for _deb/_fin and fills dataGridView2. Rate bases come from
        /// cumulative ledger sums up to _fin minus the bases already stored in decl_tva. Deductible
        /// VAT comes from the balances of the 4456x accounts, and collected VAT is checked against
        /// the 44571000 balance. Results stay in the fields for Comptabiliser. Any exception is
        /// logged and leaves the grid partly filled.
        /// </summary>
        private void Charger_decl()
        {
            // All queries below share this one command and its parameter list.
            ClassBD data = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // Clears the previous results so that re-running for another period starts from
                // empty.
                tab_tva.Clear(); dataGridView2.Rows.Clear();
                // Only consulted when building the fuel (TPP) queries for a station.
                bool exqCarb = false;
                //en station determiner si le carbu est exonéré ou pas pour savoir s'il doit sortir de la decl
                data.Cmd.CommandText = "select * from famille where fam_libelle like 'CARBURANT%'";
                // Families whose label starts with CARBURANT; only the first row is examined.
                DataTable dtCarbu = new DataTable();
                // The adapter reuses the shared command.
                data.DataAdapter.SelectCommand = data.Cmd; data.DataAdapter.Fill(dtCarbu);
                if (dtCarbu.Rows.Count > 0)//CARBURANT Existe dans table famille
                {
                    // The product account is compared as text against 70700100.
                    if (dtCarbu.Rows[0]["fam_poste_produit"].ToString() == "70700100")//CARBURANT pas dans taxable donc exonereé
                        exqCarb = true;
                }

                //déterminer la date min de début exo comptables non clos comptable
                data.Cmd.CommandText = "select min(ec_debut) as deb from exercice_comptable where ec_cloture is null";
                // Reads the earliest start among open fiscal years.
                DataTable dt = new DataTable(); data.DataAdapter.SelectCommand = data.Cmd;
                data.DataAdapter.Fill(dt);

                if (dt.Rows.Count == 0) { MessageBox.Show("Pas d'exercice comptable défini !!! Vous devez le faire d'abord"); return; }

                DateTime deb_ex_cpt = Convert.ToDateTime(dt.Rows[0]["deb"]);

                //charge les comptes de tva
                data.Cmd.CommandText = "select * from compte_tva_decl";
                // compte_tva_decl holds the account prefixes added to the sales range in the VAT
                // sums.
                DataTable dt1 = new DataTable();
                data.DataAdapter.SelectCommand = data.Cmd;
                // Loaded through the same adapter and command.
                data.DataAdapter.Fill(dt1);

                // When 665 is not listed, Rajouter665 adds it and adjusts the last stored return,
                // and this form closes so the user starts again with consistent totals.
                if (dt1.Select("ctva_num=665").Length == 0)
                {
                    MessageBox.Show("Ajout des compte escompte 665 a faire");
                    // On failure Rajouter665 returns false and the computation goes on without
                    // 665.
                    if (Rajouter665(ref data))
                    {
                        // Closes the form after a successful addition, as announced by
                        // Rajouter665's message.
                        base.Dispose();
                        return;
                    }
                }

                // Collects one "or" range per listed account, appended to the sales-range
                // condition.
                string fltr = "";
                // Every compte_tva_decl row adds a range to the filter.
                foreach(DataRow dr in dt1.Rows)
                {
                    // The same prefix is padded two ways to bound its range.
                    string cpt_deb = dr["ctva_num"].ToString(); string cpt_fin = dr["ctva_num"].ToString();
                    // Pads each prefix to eight digits, with zeros for the low bound and nines for
                    // the high bound. For example, 665 gives 66500000 to 66599999, which covers
                    // every eight-digit account starting with 665.
                    while (cpt_deb.Length < 8) { cpt_deb = cpt_deb + "0"; cpt_fin = cpt_fin + "9"; }
                    // The leading "or" joins onto the 70000000 range written in the queries below.
                    fltr = fltr + " or (ec_poste>=" + cpt_deb + " and ec_poste<=" + cpt_fin + " ) ";
                }
                // Refreshes the rate list shared through Class_var before it is iterated.
                Class_var.data.tvaTableAdapter1.Fill(Class_var.data.compta_paye_DataSet1.TVA);
                // Net sales per rate are credits minus debits on the 70 range plus the listed
                // ranges, dated before @dat, where the seventh character of the account equals
                // @tva. For example, 70710020 has '2' as its seventh character, so it counts for
                // rate 2. The CASE turns an empty sum into 0, so the conversion never meets NULL.
                string sql_cred = "select case when sum(ec_montant) is null then 0 else sum(ec_montant) end  from ecriture_comptable where ec_deb_cred='C'  and ( (ec_poste>=70000000 and ec_poste<71000000) " + fltr + " )  and ec_date_ecr<@dat  and  substring(cast(ec_poste as char(8)),7,1)=@tva ";
                // The debit counterpart of sql_cred, with the same filters; it is subtracted from
                // the credits.
                string sql_deb = "select case when sum(ec_montant) is null then 0 else sum(ec_montant) end  from ecriture_comptable where ec_deb_cred='D'  and ( (ec_poste>=70000000 and ec_poste<71000000) " + fltr + " )  and ec_date_ecr<@dat  and  substring(cast(ec_poste as char(8)),7,1)=@tva ";


                // Opened once; the seeding transaction and every later query use it.
                data.Cmd.Connection.Open();
                //verifier si il y a déclaration, sinon ajouter l'année n-1
                if (compta_paye_DataSet1.DECL_TVA.Rows.Count == 0)
                {
                    // With no stored return at all, a baseline is written: one row per rate, dated
                    // _dern_decl, holding the cumulative net base up to that date. The first real
                    // return then subtracts it and declares only its own period.
                    data.Trans = data.Cmd.Connection.BeginTransaction();
                    data.Cmd.Transaction = data.Trans;
                    // Rates taken in ascending id order.
                    foreach (DataRow dr in Class_var.data.compta_paye_DataSet1.TVA.Select("1=1", "tva_id asc"))
                    {
                        // Cleared each loop because the insert parameters from the previous rate
                        // are still attached.
                        data.Cmd.Parameters.Clear();
                        // One day after the last return combined with "<" includes that whole last
                        // day.
                        data.AjouterParam("@dat", _dern_decl.Date.AddDays(1));
                        // Passed as text to match the single character taken from the account
                        // number.
                        data.AjouterParam("@tva", dr["tva_id"].ToString());
                        data.Cmd.CommandText = sql_cred;
                        // Credits first, then the debits are subtracted to give the net base.
                        decimal credit = Convert.ToDecimal(data.Cmd.ExecuteScalar());
                        data.Cmd.CommandText = sql_deb;
                        // The net base for this rate up to the baseline date.
                        credit -= Convert.ToDecimal(data.Cmd.ExecuteScalar());
                        //metre en base
                        data.Cmd.CommandText = "insert into decl_tva  (dt_date,dt_taux_tva,dt_base_ht,dt_tva)  values (@dt_date,@dt_taux_tva,@dt_base_ht,@dt_tva) ";
                        // The baseline row carries the last return's date.
                        data.AjouterParam("@dt_date",_dern_decl.Date);
                        data.AjouterParam("@dt_taux_tva", dr["tva_id"]);
                        data.AjouterParam("@dt_base_ht", credit);
                        // VAT is base times rate over 100, rounded to a whole unit away from zero.
                        // For example, 1253 at 18 gives 225.54, stored as 226.
                        data.AjouterParam("@dt_tva", Math.Round((credit * Convert.ToDecimal(dr["tva_taux"])) / 100,0,MidpointRounding.AwayFromZero));
                        // One baseline row per rate.
                        data.Cmd.ExecuteNonQuery();
                        data.Cmd.Parameters.Clear();
                    }
                    // Commits the baseline rows as one unit.
                    data.Trans.Commit();
                    // Detached so later commands run outside the finished transaction, and so the
                    // catch does not roll back a committed one.
                    data.Trans = null; data.Cmd.Transaction = null;
                    // Reloads so the loop below subtracts the baseline just written.
                    decL_TVATableAdapter1.Fill(compta_paye_DataSet1.DECL_TVA);
                    

                }//si pas d'ecriture
                //charger les declarations
                decimal deb_d = 0; decimal cred_d = 0;
                // Rates taken in declaration code order; several rates may share a code.
                foreach (DataRow dr in Class_var.data.compta_paye_DataSet1.TVA.Select("1=1", "tva_code_decl asc"))
                {
                    //chercher comptabilisation
                    data.Cmd.Parameters.Clear();
                    // Sums run up to and including the whole end day.
                    data.AjouterParam("@dat", _fin.AddDays(1));
                    // Same single-character rate match as in the seeding loop.
                    data.AjouterParam("@tva", dr["tva_id"].ToString());
                    data.Cmd.CommandText = sql_cred;
                    // Cumulative net sales for this rate from the start of the books.
                    decimal credit = Convert.ToDecimal(data.Cmd.ExecuteScalar());
                    data.Cmd.CommandText = sql_deb;
                    // Credits minus debits, the same way the baseline was computed.
                    credit -= Convert.ToDecimal(data.Cmd.ExecuteScalar());

                    //charger les valeurs des declarations
                    //ajouter les montants dans tab_tva pour faire la somme des taux de même code
                    deb_d = 0; cred_d = 0; 
                    // Sums every stored base and VAT for this rate over all past returns. The
                    // period base is the cumulative ledger figure minus this sum: a cumulative
                    // 50000 with 42000 already declared gives 8000.
                    foreach (DataRow dr1 in compta_paye_DataSet1.DECL_TVA.Select("dt_taux_tva=" + dr["tva_id"].ToString()))
                    {
                        deb_d = deb_d + Convert.ToDecimal(dr1["dt_base_ht"]);
                        cred_d = cred_d + Convert.ToDecimal(dr1["dt_tva"]);
                    }

                    // Groups rates by their declaration code.
                    string code = dr["tva_code_decl"].ToString();
                    // A blank code shows a message and disposes the form.
                    if (code.Trim() == "")
                    {
                        MessageBox.Show("Vous devez définir le code TVA pour la declaration !");
                        this.Dispose();
                    }

                    // For a code already present, the base grows by the rounded period base. The
                    // VAT grows by rate times the cumulative net over 100, rounded, minus the VAT
                    // already declared for this rate.
                    if (tab_tva.ContainsKey(code))
                    {
                        ((Tva_decl)tab_tva[code])._base_ht =((Tva_decl)tab_tva[code])._base_ht+ Math.Round(credit - deb_d, 0, MidpointRounding.AwayFromZero);
                        ((Tva_decl)tab_tva[code])._mt_tva = ((Tva_decl)tab_tva[code])._mt_tva + Math.Round(Convert.ToDecimal(dr["tva_taux"]) * credit / 100, 0, MidpointRounding.AwayFromZero) - cred_d;
                    }
                    else
                    {
                        // For the first rate met for a code, the base is the rounded period base
                        // and the VAT is rate times that base over 100, rounded. For example, 8000
                        // at 18 gives 1440. Convert.ToInt16 narrows the id.
                        tab_tva.Add(code, new Tva_decl(Convert.ToInt16(dr["tva_id"]), dr["tva_code_decl"].ToString(), Math.Round(credit - deb_d, 0, MidpointRounding.AwayFromZero), Math.Round(Convert.ToDecimal(dr["tva_taux"]) * (credit - deb_d) / 100, 0, MidpointRounding.AwayFromZero)));
                    }
               }//foreach devoir

                //carburant TPP
                decimal carb = 0;
                // The fuel sum covers only this period (from _deb up to the end day), unlike the
                // cumulative rate sums.
                if (BraleZo.ComptaPaye.PAYE.Class_infos_paye._taxe_salaire_avec_carbu)
                {
                    // Added on top of @dat, which still holds the end day plus one from the last
                    // rate loop.
                    data.AjouterParam("@debcarb", _deb);
                    // Fixed product accounts summed for the petroleum line.
                    string sql_carb_cred = "select case when sum(ec_montant) is null then 0 else sum(ec_montant) end  from ecriture_comptable where ec_deb_cred='C'  and ( ec_poste = 70700103  or  ec_poste =70700102  or  ec_poste =70700106  or  ec_poste =70700107  or  ec_poste =70700108 ";
                    // For a station whose CARBURANT family uses 70700100, that account is included
                    // too.
                    if (Class_societe._type_societe == "station" && exqCarb) sql_carb_cred = sql_carb_cred + " or  ec_poste =70700100 ";
                    // Closes the account list and limits the sum to the period dates.
                    sql_carb_cred = sql_carb_cred + " or  ec_poste =70700109)  and ec_date_ecr<@dat  and ec_date_ecr>=@debcarb";
                    data.Cmd.CommandText = sql_carb_cred;
                    // Credits first, then the debits are subtracted below.
                    carb = Convert.ToDecimal(data.Cmd.ExecuteScalar());
                    string sql_carb_deb = "select case when sum(ec_montant) is null then 0 else sum(ec_montant) end  from ecriture_comptable where ec_deb_cred='D'  and ( ec_poste = 70700103  or  ec_poste =70700102  or  ec_poste =70700106  or  ec_poste =70700107  or  ec_poste =70700108 ";
                    if (Class_societe._type_societe == "station" && exqCarb) sql_carb_deb = sql_carb_deb + " or  ec_poste =70700100 ";
                    sql_carb_deb = sql_carb_deb + " or  ec_poste =70700109)  and ec_date_ecr<@dat  and ec_date_ecr>=@debcarb";
                    data.Cmd.CommandText = sql_carb_deb;
                    // Net fuel sales for the period.
                    carb = carb - Convert.ToDecimal(data.Cmd.ExecuteScalar()); 
                }

                //affecter aux lignes
                //lignes mt des operations realisées
                dataGridView2.Rows.Add();
                // Grid columns: 0 and 3 hold box codes, 1 and 4 labels, 2 and 5 amounts.
                dataGridView2.Rows[dataGridView2.Rows.Count - 1].Cells[1].Value = "A - Montant des opérations réalisées";
                dataGridView2.Rows.Add(); dataGridView2.Rows.Add();
                // The code shown in cell 0 for this row.
                dataGridView2.Rows[dataGridView2.Rows.Count - 1].Cells[0].Value = "01";
                dataGridView2.Rows[dataGridView2.Rows.Count - 1].Cells[1].Value = "Ventes, prestations de services ";
                // Code shown in cell 3 for the non-taxable amount on the same row.
                dataGridView2.Rows[dataGridView2.Rows.Count - 1].Cells[3].Value = "05";
                
                //details des lignes
                if (_fin > Convert.ToDateTime("01/01/2022")) 
                {
                    // End dates after the cutoff tested above use these box labels instead of 01
                    // and 05.
                    dataGridView2.Rows[dataGridView2.Rows.Count - 1].Cells[0].Value = "A1 (01)";
                    dataGridView2.Rows[dataGridView2.Rows.Count - 1].Cells[3].Value = "E2 (05)";
                }
                //details des lignes fin

                dataGridView2.Rows[dataGridView2.Rows.Count - 1].Cells[4].Value = "Autres opérations non imposables ";
                // Shows the non-taxable base held under code "05". The cast throws when no rate
                // carries that code, and the catch then logs the error and stops filling the grid.
                dataGridView2.Rows[dataGridView2.Rows.Count - 1].Cells[5].Value = ((Tva_decl)tab_tva["05"])._base_ht.ToString("N", CultureInfo.CurrentCulture);
                
                //carburant TPP
                if (BraleZo.ComptaPaye.PAYE.Class_infos_paye._taxe_salaire_avec_carbu)
                {
                    // The fuel amount is moved out of the non-taxable figure onto its own F4 row.
                    dataGridView2.Rows[dataGridView2.Rows.Count - 1].Cells[5].Value =(((Tva_decl)tab_tva["05"])._base_ht-carb).ToString("N",CultureInfo.CurrentCulture);
                    dataGridView2.Rows.Add(); dataGridView2.Rows[dataGridView2.Rows.Count - 1].Cells[3].Value = "";
                    dataGridView2.Rows[dataGridView2.Rows.Count - 1].Cells[4].Value = "F4 - Mises à la consommation de produits pétroliers";
                    // The fuel amount on the new F4 row.
                    dataGridView2.Rows[dataGridView2.Rows.Count - 1].Cells[5].Value =carb.ToString("N", CultureInfo.CurrentCulture);
                }

                //somme a payer
                dataGridView2.Rows.Add(); dataGridView2.Rows.Add();
                // Section B header row; column 4 and 5 headings are on the same row.
                dataGridView2.Rows[dataGridView2.Rows.Count - 1].Cells[1].Value = "B - Décompte de la TVA à payer";
                dataGridView2.Rows[dataGridView2.Rows.Count - 1].Cells[4].Value = "Base Hors Taxe";
                dataGridView2.Rows[dataGridView2.Rows.Count - 1].Cells[5].Value = "TVA due";

                // Spacer row before the per-rate rows.
                dataGridView2.Rows.Add();
                // Reset here so a second run does not add to the previous total.
                decimal tot_base_ht = 0; tot_mt_tva = 0;
                // The loop variable holds a declaration code key, not a rate id.
                foreach (string tva_id in tab_tva.Keys)
                {
                    // Code "05" is the non-taxable figure already shown, so it is kept out of the
                    // taxable totals.
                    if (tva_id != "05")
                    {
                        dataGridView2.Rows.Add();
                        dataGridView2.Rows[dataGridView2.Rows.Count - 1].Cells[0].Value = tva_id;
                        // The label comes from the rate whose id was stored with the code;
                        // Select(...)[0] throws if that rate is gone.
                        dataGridView2.Rows[dataGridView2.Rows.Count - 1].Cells[1].Value ="Taux " + Class_var.data.compta_paye_DataSet1.TVA.Select("tva_id=" + ((Tva_decl)tab_tva[tva_id])._tva_id)[0]["tva_libelle"].ToString();
                        dataGridView2.Rows[dataGridView2.Rows.Count - 1].Cells[4].Value = ((Tva_decl)tab_tva[tva_id])._base_ht.ToString("N",CultureInfo.CurrentCulture);
                        dataGridView2.Rows[dataGridView2.Rows.Count - 1].Cells[5].Value = ((Tva_decl)tab_tva[tva_id])._mt_tva.ToString("N", CultureInfo.CurrentCulture);
                        tot_base_ht = tot_base_ht + ((Tva_decl)tab_tva[tva_id])._base_ht;
                        // Computed collected VAT, compared with the ledger just below.
                        tot_mt_tva = tot_mt_tva + ((Tva_decl)tab_tva[tva_id])._mt_tva;
                    }
                
                }//montants des declarations
                //calcul de la régularisation sur tvacollectée en comptable 44571000
                data.Cmd.CommandText = "select  V2.cred-V1.deb   from   (select case when sum(ec_montant) is null then 0 else sum(ec_montant) end as cred  from ecriture_comptable  where  ec_deb_cred='C' and  ec_date_ecr<@dat and ec_poste=44571000  and ec_exo_cpt is null  )  as V2  left join  (select case when sum(ec_montant)is null then 0 else sum(ec_montant) end as deb  from ecriture_comptable  where ec_deb_cred='D' and  ec_date_ecr<@dat and ec_poste=44571000  and ec_exo_cpt is null   )  as V1  on 1=1 ";
                             
                // Net credit balance of 44571000 before the end day, excluding rows with
                // ec_exo_cpt, rounded to units. The two one-row subqueries joined on 1=1 always
                // give exactly one row.
                decimal tot_cptab_encais =Math.Round(Convert.ToDecimal(data.Cmd.ExecuteScalar()),0,MidpointRounding.AwayFromZero);
                //comparaison
                bool trouve_diff = false;
                // Gaps below limite_regul are treated as rounding and ignored.
                if (Math.Abs(tot_cptab_encais - tot_mt_tva) >= limite_regul)
                {
                    trouve_diff = true;
                    dataGridView2.Rows.Add();
                    dataGridView2.Rows[dataGridView2.Rows.Count - 1].Cells[4].Value = "Différence TVA calculée - solde 44571 ";
                    // Shown as computed minus ledger, so a positive figure means more VAT was
                    // computed than was booked.
                    dataGridView2.Rows[dataGridView2.Rows.Count - 1].Cells[5].Value = (tot_mt_tva- tot_cptab_encais).ToString("N", CultureInfo.CurrentCulture);
                    dataGridView2.Rows.Add();
                    // Hint row under the difference.
                    dataGridView2.Rows[dataGridView2.Rows.Count - 1].Cells[4].Value = "Recherchez l'anomalie et corrigez ...";
                }

              
                //FIN calcul de la régularisation

                //considération des TVA deductible
                tva_dedbs = 0; tva_dedimmo = 0; tva_cred = 0; tva_66 = 0; tva_662 = 0;
                // Working amounts used only on the station/prorata branch.
                decimal regul_pro = 0; decimal tva_pro = 0;
                // Every deductible query shares these filters: before the end day, ec_exo_cpt
                // empty, ec_lt not J or X (or empty), and journal not XX. This one takes the
                // debits of 44562xxx.
                string sql_tva_ded_deb = "select case when sum(ec_montant) is null then 0 else sum(ec_montant) end  from ecriture_comptable where ec_deb_cred='D'  and (ec_poste>=44562000 and ec_poste<44563000)  and ec_date_ecr<@dat and ec_exo_cpt is null  and ((ec_lt<>'J' and ec_lt<>'X')or ec_lt is null) and ec_journal<>'XX' ";
                data.Cmd.CommandText = sql_tva_ded_deb;
                // Debits first; the credits are subtracted next to give a net debit balance.
                tva_dedimmo = Convert.ToDecimal(data.Cmd.ExecuteScalar());
                string sql_tva_ded_cred = "select case when sum(ec_montant) is null then 0 else sum(ec_montant) end  from ecriture_comptable where ec_deb_cred='C'  and (ec_poste>=44562000 and ec_poste<44563000)  and ec_date_ecr<@dat and ec_exo_cpt is null  and ((ec_lt<>'J' and ec_lt<>'X')or ec_lt is null) and ec_journal<>'XX' ";
                data.Cmd.CommandText = sql_tva_ded_cred;
                // Net debit balance of 44562xxx.
                tva_dedimmo = tva_dedimmo - Convert.ToDecimal(data.Cmd.ExecuteScalar());
                // Debits for tva_66, limited to the single account 44566000 for a station.
                string sql_tva_ded_deb66 = "select case when sum(ec_montant) is null then 0 else sum(ec_montant) end  from ecriture_comptable where ec_deb_cred='D'  and ec_poste=44566000  and ec_date_ecr<@dat and ec_exo_cpt is null  and ((ec_lt<>'J' and ec_lt<>'X')or ec_lt is null) and ec_journal<>'XX' ";
                // For a station only 44566000 counts here. For other companies the 44566xxx
                // range is used, except 44566200 which is counted separately below.
                if (Class_societe._type_societe != "station") sql_tva_ded_deb66 = "select case when sum(ec_montant) is null then 0 else sum(ec_montant) end  from ecriture_comptable where ec_deb_cred='D'  and ec_poste>=44566000  and ec_poste<44567000 and ec_poste<>44566200 and ec_date_ecr<@dat and ec_exo_cpt is null  and ((ec_lt<>'J' and ec_lt<>'X')or ec_lt is null) and ec_journal<>'XX' ";
                // Debits first, credits subtracted below.
                data.Cmd.CommandText = sql_tva_ded_deb66;
                // Debit side of tva_66.
                tva_66= Convert.ToDecimal(data.Cmd.ExecuteScalar());
                // The credit side mirrors the debit query, so both sides cover the same accounts.
                string sql_tva_ded_cred66 = "select case when sum(ec_montant) is null then 0 else sum(ec_montant) end  from ecriture_comptable where ec_deb_cred='C'  and ec_poste=44566000  and ec_date_ecr<@dat and ec_exo_cpt is null  and ((ec_lt<>'J' and ec_lt<>'X')or ec_lt is null) and ec_journal<>'XX' ";
                if (Class_societe._type_societe != "station") sql_tva_ded_cred66 = "select case when sum(ec_montant) is null then 0 else sum(ec_montant) end  from ecriture_comptable where ec_deb_cred='C'  and ec_poste>=44566000  and ec_poste<44567000 and ec_poste<>44566200 and ec_date_ecr<@dat and ec_exo_cpt is null  and ((ec_lt<>'J' and ec_lt<>'X')or ec_lt is null) and ec_journal<>'XX' ";
                data.Cmd.CommandText = sql_tva_ded_cred66;
                // Net debit balance of the 44566 accounts selected above.
                tva_66 = tva_66 - Convert.ToDecimal(data.Cmd.ExecuteScalar());
                // Rounded before it is summed and posted.
                tva_66 = Math.Round(tva_66, 0, MidpointRounding.AwayFromZero);

                // A station, or the prorata option set to O, deducts 44566200 only at the prorata
                // percentage.
                if (Class_societe._type_societe == "station" || Class_parametres._option_prorata_tva.ToUpper()=="O")
                {
                    // Debits on 44566200 outside the TV journal, times the prorata over 100,
                    // rounded. For example, 10000 at 80 gives 8000.
                    string sql_pro_deb = "select case when sum(ec_montant) is null then 0 else sum(ec_montant) end  from ecriture_comptable where ec_deb_cred='D'  and ec_poste=44566200  and ec_date_ecr<@dat and ec_exo_cpt is null  and ((ec_lt<>'J' and ec_lt<>'X')or ec_lt is null) and ec_journal<>'XX'  and ec_journal<>'TV'";
                    data.Cmd.CommandText = sql_pro_deb;
                    // The allowed deduction on 44566200 at the prorata rate.
                    tva_pro = Math.Round(Convert.ToDecimal(data.Cmd.ExecuteScalar()) * prorata / 100, 0, MidpointRounding.AwayFromZero);
                    string sql_pro_cred1 = "select case when sum(ec_montant) is null then 0 else sum(ec_montant) end  from ecriture_comptable where ec_deb_cred='D'  and ec_poste=44566200  and ec_date_ecr<@dat and ec_exo_cpt is null  and ((ec_lt<>'J' and ec_lt<>'X')or ec_lt is null) and ec_journal<>'XX' ";
                    // regul_pro is the net debit balance of 44566200 over all journals.
                    data.Cmd.CommandText = sql_pro_cred1;regul_pro = Convert.ToDecimal(data.Cmd.ExecuteScalar());
                    string sql_pro_cred2 = "select case when sum(ec_montant) is null then 0 else sum(ec_montant) end  from ecriture_comptable where ec_deb_cred='C'  and ec_poste=44566200  and ec_date_ecr<@dat and ec_exo_cpt is null  and ((ec_lt<>'J' and ec_lt<>'X')or ec_lt is null) and ec_journal<>'XX' ";
                    // The credits on 44566200 are subtracted to give the net balance.
                    data.Cmd.CommandText = sql_pro_cred2;regul_pro = regul_pro - Convert.ToDecimal(data.Cmd.ExecuteScalar());
                    // Rounded before the adjustment is computed.
                    regul_pro = Math.Round(regul_pro, 0, MidpointRounding.AwayFromZero);
                    // Credits on 44566200 in the TV journal carrying the labels that Comptabiliser
                    // writes, meaning what earlier returns already deducted.
                    string sql_850_cred = "select case when sum(ec_montant) is null then 0 else sum(ec_montant) end  from ecriture_comptable where ec_deb_cred='C'  and ec_poste=44566200  and ec_date_ecr<@dat and ec_exo_cpt is null  and ((ec_lt<>'J' and ec_lt<>'X')or ec_lt is null) and ec_journal='TV' and (ec_libelle= 'TVA DEDUITE' or ec_libelle='SOLDE 445662/445660' ) ";
                    data.Cmd.CommandText = sql_850_cred;
                    // Credits first; the matching debits are subtracted next.
                    decimal tot850_deb_cred = Convert.ToDecimal(data.Cmd.ExecuteScalar());
                    string sql_850_deb = "select case when sum(ec_montant) is null then 0 else sum(ec_montant) end  from ecriture_comptable where ec_deb_cred='D'  and ec_poste=44566200  and ec_date_ecr<@dat and ec_exo_cpt is null  and ((ec_lt<>'J' and ec_lt<>'X')or ec_lt is null) and ec_journal='TV' and (ec_libelle= 'TVA DEDUITE' or ec_libelle='SOLDE 445662/445660' ) ";
                    data.Cmd.CommandText = sql_850_deb;
                    // The net amount earlier returns took from 44566200.
                    tot850_deb_cred = tot850_deb_cred - Convert.ToDecimal(data.Cmd.ExecuteScalar());

                    // The adjustment is tva_pro - tot850 - regul_pro. With 8000, 6000 and 2500 it
                    // gives -500, which Comptabiliser posts as 500 credited to 44566200 and
                    // debited to 67170000.
                    tva_regul_pro = tva_pro - tot850_deb_cred - regul_pro;
                    // What this return deducts from 44566200: 8000 - 6000 = 2000 in the example
                    // above.
                    tva_662 = Math.Round(tva_pro - tot850_deb_cred, 0, MidpointRounding.AwayFromZero);
                }
                else
                {
                    // Without prorata, 44566200 is deducted in full at its net debit balance.
                    string sql_tva_ded_deb66b = "select case when sum(ec_montant) is null then 0 else sum(ec_montant) end  from ecriture_comptable where ec_deb_cred='D'  and ec_poste=44566200  and ec_date_ecr<@dat and ec_exo_cpt is null  and ((ec_lt<>'J' and ec_lt<>'X')or ec_lt is null) and ec_journal<>'XX' ";
                    data.Cmd.CommandText = sql_tva_ded_deb66b;
                    // Debits first, credits subtracted below.
                    tva_662 = Convert.ToDecimal(data.Cmd.ExecuteScalar());
                    string sql_tva_ded_cred66b = "select case when sum(ec_montant) is null then 0 else sum(ec_montant) end  from ecriture_comptable where ec_deb_cred='C'  and ec_poste=44566200  and ec_date_ecr<@dat and ec_exo_cpt is null  and ((ec_lt<>'J' and ec_lt<>'X')or ec_lt is null) and ec_journal<>'XX' ";
                    data.Cmd.CommandText = sql_tva_ded_cred66b;
                    // Net debit balance of 44566200.
                    tva_662 = tva_662 - Convert.ToDecimal(data.Cmd.ExecuteScalar());
                    // Rounded before it is summed and posted.
                    tva_662 = Math.Round(tva_662, 0, MidpointRounding.AwayFromZero);
                }
                tva_dedbs = Math.Round(tva_662 + tva_66, 0, MidpointRounding.AwayFromZero);

                // Net debit balance of 44567xxx, with the same filters as the other deductible
                // sums.
                string sql_tva_ded_deb4 = "select case when sum(ec_montant) is null then 0 else sum(ec_montant) end  from ecriture_comptable where ec_deb_cred='D'  and (ec_poste>=44567000 and ec_poste<44568000)  and ec_date_ecr<@dat and ec_exo_cpt is null  and ((ec_lt<>'J' and ec_lt<>'X') or ec_lt is null) and ec_journal<>'XX' ";

                data.Cmd.CommandText = sql_tva_ded_deb4;
                // Debits first, credits subtracted below.
                tva_cred = Convert.ToDecimal(data.Cmd.ExecuteScalar());

                string sql_tva_ded_cred4 = "select case when sum(ec_montant) is null then 0 else sum(ec_montant) end  from ecriture_comptable where ec_deb_cred='C'  and (ec_poste>=44567000 and ec_poste<44568000)  and ec_date_ecr<@dat and ec_exo_cpt is null  and ((ec_lt<>'J' and ec_lt<>'X') or ec_lt is null) and ec_journal<>'XX' ";
                data.Cmd.CommandText = sql_tva_ded_cred4;
                // Net debit balance of 44567xxx.
                tva_cred = tva_cred - Convert.ToDecimal(data.Cmd.ExecuteScalar());

                //regularisations approximations
                tva_dedimmo = Math.Round(tva_dedimmo, 0, MidpointRounding.AwayFromZero);
                // Rebuilt below from the positive balances only.
                tot_ded = 0;
                // Rounded again before the sign tests below.
                tva_dedbs = Math.Round(tva_dedbs, 0, MidpointRounding.AwayFromZero);

                // Rounded before the sign test.
                tva_cred = Math.Round(tva_cred, 0, MidpointRounding.AwayFromZero);
                // Rebuilt below from the negative balances.
                tva_rever = 0;

                // A negative balance is not deductible: its absolute value goes to tva_rever. For
                // example, dedbs 3000, immo -200 and cred 500 give tot_ded 3500 and tva_rever 200.
                if (tva_dedbs < 0) 
                    tva_rever = tva_rever - tva_dedbs;
                else 
                    tot_ded = tot_ded + tva_dedbs;
                
                // Same split for the 44562xxx balance.
                if (tva_dedimmo < 0) 
                    tva_rever = tva_rever - tva_dedimmo;
                else 
                    tot_ded = tot_ded + tva_dedimmo;
                
                // Same split for the carried credit on 44567xxx.
                if (tva_cred < 0)
                    tva_rever = tva_rever - tva_cred;
                else
                    tot_ded = tot_ded + tva_cred;
                
                // Rounded before it is shown and added to the collected total.
                tva_rever = Math.Round(tva_rever, 0, MidpointRounding.AwayFromZero);
                if (tva_rever > 0)
                {
                    dataGridView2.Rows.Add();
                    dataGridView2.Rows[dataGridView2.Rows.Count - 1].Cells[0].Value = "15";
                    dataGridView2.Rows[dataGridView2.Rows.Count - 1].Cells[1].Value = "TVA antérieurement déduite à reverser";
                    dataGridView2.Rows[dataGridView2.Rows.Count - 1].Cells[5].Value = tva_rever.ToString("N", CultureInfo.CurrentCulture);
                }
                // Rounded before display and posting.
                tot_ded = Math.Round(tot_ded, 0, MidpointRounding.AwayFromZero);
                dataGridView2.Rows[2].Cells[2].Value = tot_base_ht.ToString("N", CultureInfo.CurrentCulture);
                dataGridView2.Rows.Add();
                dataGridView2.Rows[dataGridView2.Rows.Count - 1].Cells[5].Value = trait;
                dataGridView2.Rows.Add();
                dataGridView2.Rows[dataGridView2.Rows.Count - 1].Cells[3].Value = "16";
                dataGridView2.Rows[dataGridView2.Rows.Count - 1].Cells[4].Value = "Total (l.8 à 15)";
                if (trouve_diff)//si anomalie compta on remplace l'estimation du montant a déduire par le montant reélement compté
                    tot_mt_tva = tot_cptab_encais;
                // The returned VAT joins the collected total. Comptabiliser debits 44571000 with
                // tot_mt_tva - tva_rever and credits 44551000 with the full amount.
                tot_mt_tva =tot_mt_tva+tva_rever;
                dataGridView2.Rows[dataGridView2.Rows.Count - 1].Cells[5].Value = tot_mt_tva.ToString("N", CultureInfo.CurrentCulture);
                dataGridView2.Rows.Add();
                dataGridView2.Rows.Add();
                // Header row for the deductible section.
                dataGridView2.Rows[dataGridView2.Rows.Count - 1].Cells[1].Value = "TVA DEDUCTIBLE";
                dataGridView2.Rows.Add();
                dataGridView2.Rows.Add();
                dataGridView2.Rows[dataGridView2.Rows.Count - 1].Cells[0].Value = "19";
                dataGridView2.Rows[dataGridView2.Rows.Count - 1].Cells[1].Value = "Biens constituants des immobilisations";
                if (tva_dedimmo > 0) dataGridView2.Rows[dataGridView2.Rows.Count - 1].Cells[5].Value = tva_dedimmo.ToString("N", CultureInfo.CurrentCulture);

                dataGridView2.Rows.Add();
                dataGridView2.Rows[dataGridView2.Rows.Count - 1].Cells[0].Value = "20";
                dataGridView2.Rows[dataGridView2.Rows.Count - 1].Cells[1].Value = "Autres biens et services";
                if (tva_dedbs > 0) dataGridView2.Rows[dataGridView2.Rows.Count - 1].Cells[5].Value = tva_dedbs.ToString("N", CultureInfo.CurrentCulture);
                dataGridView2.Rows.Add();
                dataGridView2.Rows[dataGridView2.Rows.Count - 1].Cells[0].Value = "22";
                dataGridView2.Rows[dataGridView2.Rows.Count - 1].Cells[1].Value = "Report du crédit l.27 précédente déclaration";
                if (tva_cred > 0) dataGridView2.Rows[dataGridView2.Rows.Count - 1].Cells[5].Value = tva_cred.ToString("N", CultureInfo.CurrentCulture);
                dataGridView2.Rows.Add();
                dataGridView2.Rows[dataGridView2.Rows.Count - 1].Cells[0].Value = "22A";
                dataGridView2.Rows[dataGridView2.Rows.Count - 1].Cells[1].Value = "% déduction";
                // Shows the percentage used for the 44566200 deduction.
                dataGridView2.Rows[dataGridView2.Rows.Count - 1].Cells[2].Value = prorata.ToString("N", CultureInfo.CurrentCulture);
                dataGridView2.Rows[dataGridView2.Rows.Count - 1].Cells[3].Value = "23";
                dataGridView2.Rows[dataGridView2.Rows.Count - 1].Cells[4].Value = "Total TVA déductible (l.19 à 2C)";
                // The total is shown only when positive.
                if (tot_ded > 0) dataGridView2.Rows[dataGridView2.Rows.Count - 1].Cells[5].Value = tot_ded.ToString("N", CultureInfo.CurrentCulture);
                dataGridView2.Rows.Add();
                dataGridView2.Rows.Add();
                // Header row for the credit and tax-to-pay columns.
                dataGridView2.Rows[dataGridView2.Rows.Count - 1].Cells[1].Value = "CREDIT";
                dataGridView2.Rows[dataGridView2.Rows.Count - 1].Cells[4].Value = "TAXE A PAYER";
                dataGridView2.Rows.Add(); dataGridView2.Rows.Add();
                if (tot_mt_tva > tot_ded)
                {
                    dataGridView2.Rows[dataGridView2.Rows.Count - 1].Cells[3].Value = "28";
                    dataGridView2.Rows[dataGridView2.Rows.Count - 1].Cells[4].Value = "TVA nette due";
                    dataGridView2.Rows[dataGridView2.Rows.Count - 1].Cells[5].Value = (tot_mt_tva - tot_ded).ToString("N", CultureInfo.CurrentCulture);
                    dataGridView2.Rows.Add();
                    dataGridView2.Rows[dataGridView2.Rows.Count - 1].Cells[3].Value = "32";
                    dataGridView2.Rows[dataGridView2.Rows.Count - 1].Cells[4].Value = "Total à payer (l. 28 + 29 - 30 + 31)";
                    dataGridView2.Rows[dataGridView2.Rows.Count - 1].Cells[5].Value = (tot_mt_tva - tot_ded).ToString("N", CultureInfo.CurrentCulture);
                }
                else
                {
                    //si pas de TVA alors déclarer montant a payer a 0
                    dataGridView2.Rows[dataGridView2.Rows.Count - 1].Cells[0].Value = "25";
                    dataGridView2.Rows[dataGridView2.Rows.Count - 1].Cells[1].Value = "Crédit de TVA";
                    dataGridView2.Rows[dataGridView2.Rows.Count - 1].Cells[2].Value = (tot_ded - tot_mt_tva).ToString("N", CultureInfo.CurrentCulture);
                    dataGridView2.Rows.Add();
                    dataGridView2.Rows[dataGridView2.Rows.Count - 1].Cells[0].Value = "27";
                    dataGridView2.Rows[dataGridView2.Rows.Count - 1].Cells[1].Value = "Crédit à reporter ";
                    dataGridView2.Rows[dataGridView2.Rows.Count - 1].Cells[2].Value = (tot_ded - tot_mt_tva).ToString("N", CultureInfo.CurrentCulture);
                }

            }
            catch (Exception er)
            {
                // Logged; the grid keeps whatever rows were added before the failure.
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
                // data.Trans is non-null only while the seeding transaction is open, so a
                // committed one is never rolled back.
                if (data.Trans != null) { data.Trans.Rollback(); data.Cmd.Connection.Close(); }
                // Leaves the fields partly computed for Comptabiliser.
                return;
            }
            finally
            {
                // Closes the connection on every path.
                data.Cmd.Connection.Close();
            }
        }//CHARGER DECL

        /// <summary>
        /// Adds 665 to compte_tva_decl if it is missing. When a return exists, it also sets the
        /// latest return's rate-0 base to the net credit balance of 66500000 up to that date, so
        /// the next return's subtraction takes that account into account. Both changes run in one
        /// transaction on the caller's ClassBD.
        /// </summary>
        private bool Rajouter665(ref ClassBD bd)
        {
            //rajouter 665 si nécessaire sinon les totaux 662x vont pas être bons car 665 existera en débit
            try
            {
                // The caller's connection is still closed at this point, so it is opened here.
                bd.Cmd.Connection.Open();
                // The insert and the update commit together.
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                // All commands below run inside this transaction.
                bd.Cmd.Transaction = bd.Trans;
                // The exists test makes the insert harmless if 665 is already present.
                bd.Cmd.CommandText = "if not exists (select ctva_num from compte_tva_decl where ctva_num=665)  insert into compte_tva_decl values (665) ";
                // Runs the conditional insert.
                bd.Cmd.ExecuteNonQuery();
                // Date of the latest stored return.
                bd.Cmd.CommandText = "select max(dt_date) as date from decl_tva";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                // Filled through the same command and transaction.
                DataTable dt = new DataTable(); bd.DataAdapter.Fill(dt);
                // max over an empty table gives one row holding NULL, whose text is empty, so the
                // update is skipped.
                if (dt.Rows.Count > 0 && dt.Rows[0]["date"].ToString().Trim().Length > 0)
                { 
                    // The date of the latest stored return.
                    DateTime dat = Convert.ToDateTime(dt.Rows[0]["date"]);
                    // Used for the balance cut-off and to pick the row to update.
                    bd.AjouterParam("@date", dat);
                    // Credits count positive and debits negative, up to and including the last
                    // return's date.
                    bd.Cmd.CommandText = "select sum(case when ec_deb_cred='C' then ec_montant else -ec_montant end) as mt  from ecriture_comptable where ec_poste=66500000 and ec_date_ecr<=@date ";
                    DataTable dt1 = new DataTable();
                    // Filled through the same command and transaction.
                    bd.DataAdapter.SelectCommand = bd.Cmd; bd.DataAdapter.Fill(dt1);
                    // A NULL sum, when there are no 66500000 entries, leaves the stored row
                    // unchanged.
                    if (dt1.Rows.Count > 0 && dt1.Rows[0]["mt"].ToString().Trim().Length > 0)
                    {
                        // The balance becomes the new base.
                        bd.AjouterParam("@mt", Convert.ToDecimal(dt1.Rows[0]["mt"]));
                        // Only the rate-0 row of the latest return receives the balance.
                        bd.Cmd.CommandText = "update decl_tva set dt_base_ht=@mt where dt_date=@date and dt_taux_tva=0";
                        // Runs the update.
                        bd.Cmd.ExecuteNonQuery();
                    }
                }
                // Commits the insert and the update together.
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                // The caller disposes the form right after this returns true.
                MessageBox.Show("Compte escompte 665 rajouté dans declaration de tva. Veuillez relancer le programme de déclaration de tva");
                // True makes Charger_decl close the form.
                return true;
            }
            catch (Exception er)
            {
                // Rolls back and closes before logging.
                bd.Trans.Rollback(); bd.Cmd.Connection.Close();
                ClassErreur.Erreur("Probleme ajout compte 665 Opération annulée\n" + er.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            {
                // Closes the connection on every path.
                bd.Cmd.Connection.Close();
            }
        }//rajouter 665

        /// <summary>
        /// comptablilisation de la déclaration de tva
        /// </summary>
        private bool Comptabiliser()
        {
            // Posts the last computed return in one transaction, then prints it and closes the
            // form.
            ClassBD data = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                //poser régul
                data.Cmd.Connection.Open();
                // Every write below commits together or is rolled back together.
                data.Trans = data.Cmd.Connection.BeginTransaction();
                // Every command below runs inside this transaction.
                data.Cmd.Transaction = data.Trans;
                // Passes the current user's id to ClassBD.ChargerUtilCour on this transaction
                // before any write.
                ClassBD.ChargerUtilCour(data, Class_user._id);
                //rajouter les comptes de régularisation si pas existants
                data.Cmd.CommandText = " if not exists (select pc_poste from plan_comptable where pc_poste=67170000) insert into plan_comptable values (67170000,'RAPPELS D IMPOTS',null)";data.Cmd.ExecuteNonQuery();
                // Same for the other adjustment account.
                data.Cmd.CommandText = " if not exists (select pc_poste from plan_comptable where pc_poste=77170000) insert into plan_comptable values (77170000,'DEGREVEMENTS D IMPOTS',null)";data.Cmd.ExecuteNonQuery();
 
                //regul ou chargé
                data.Cmd.CommandText = " if not exists (select pc_poste from plan_comptable where pc_poste=44567000) insert into plan_comptable values (44567000,'CREDIT DE TVA',null)";
                // Ensures the 44567000 account used by the credit postings exists.
                data.Cmd.ExecuteNonQuery();
                //declarations
                //metre en base
                data.Cmd.CommandText = "insert into decl_tva  (dt_date,dt_taux_tva,dt_base_ht,dt_tva)  values (@dt_date,@dt_taux_tva,@dt_base_ht,@dt_tva) ";
                // One decl_tva row per declaration code, "05" included, stored under that code's
                // first rate id. The next Charger_decl sums the stored rows by rate id, so the
                // combined amounts are subtracted under that id.
                foreach(string cle in tab_tva.Keys)
                {
                    // Cleared so each insert carries only its own four parameters.
                    data.Cmd.Parameters.Clear();
                    // Dated _fin, so Determine_periode finds it as the last return date.
                    data.AjouterParam("@dt_date", _fin);
                    // The first rate id recorded for this code.
                    data.AjouterParam("@dt_taux_tva", ((Tva_decl)tab_tva[cle])._tva_id);
                    data.AjouterParam("@dt_base_ht", ((Tva_decl)tab_tva[cle])._base_ht);
                    data.AjouterParam("@dt_tva", ((Tva_decl)tab_tva[cle])._mt_tva);
                     // One return row per code.
                     data.Cmd.ExecuteNonQuery();
                }
                //ecritures de déclarations
                string sql = "insert into ecriture_comptable  (ec_poste,ec_date_ecr,ec_journal,ec_code_ana,ec_libelle,ec_ref, ec_montant,ec_deb_cred,ec_lettrage,ec_date_let,ec_util,ec_date_util, ec_exo_cpt,ec_ag)  values(@ec_poste,@ec_date_ecr,@ec_journal,null,@ec_libelle,@ec_ref, @ec_montant,@ec_deb_cred,@ec_lettrage,@ec_date_let,@ec_util,@ec_date_util, null,@ec_ag) ";
                // A single number from Class_var.Calculer_num_ecriture, shared by every line of
                // this posting, set whether or not the parameter already exists.
                if (data.Cmd.Parameters.Contains("@ec_ag"))
                {
                    // Reuses the existing parameter.
                    data.Cmd.Parameters["@ec_ag"].Value = Class_var.Calculer_num_ecriture(data);
                }
                else
                {
                    // Adds the parameter when it is missing.
                    data.AjouterParam("@ec_ag", Class_var.Calculer_num_ecriture(data));
                }
                // Every line is dated _fin in the TV journal, which Annul_decl deletes from on a
                // later cancellation.
                data.AjouterParam("@ec_date_ecr", _fin);
                // The TV journal, which Annul_decl and the 44566200 queries filter on.
                data.AjouterParam("@ec_journal", "TV");
                // These placeholders are filled in for each posting below; the other fields stay
                // fixed for every line.
                data.AjouterParam("@ec_libelle", System.DBNull.Value);
                data.AjouterParam("@ec_ref", "");
                // Amount placeholder, set for each line.
                data.AjouterParam("@ec_montant", System.DBNull.Value);
                // Same user recorded on every line.
                data.AjouterParam("@ec_util", Class_user._id);
                // The same timestamp for every line.
                data.AjouterParam("@ec_date_util", System.DateTime.Now);
                // No matching information on these lines.
                data.AjouterParam("@ec_date_let", System.DBNull.Value);
                // No matching information on these lines.
                data.AjouterParam("@ec_lettrage", System.DBNull.Value);
                // Account placeholder, set for each line.
                data.AjouterParam("@ec_poste", System.DBNull.Value);
                // Debit/credit placeholder, set for each line.
                data.AjouterParam("@ec_deb_cred", System.DBNull.Value);
                //tva collectée
                if (tot_mt_tva != 0)
                {
                    // Debits 44571000 with the collected VAT less tva_rever, and credits 44551000
                    // with the full total. For example, 5200 including 200 returned gives a 5000
                    // debit and a 5200 credit. This debit is what Determine_periode's max query
                    // looks for.
                    data.Cmd.CommandText = sql;
                    // Label that Determine_periode's max query searches for.
                    data.Cmd.Parameters["@ec_libelle"].Value = "TVA COLLECTEE";
                    // Collected amount without the returned VAT.
                    data.Cmd.Parameters["@ec_montant"].Value = tot_mt_tva-tva_rever;
                    // Debit side on 44571000.
                    data.Cmd.Parameters["@ec_poste"].Value = 44571000;
                    data.Cmd.Parameters["@ec_deb_cred"].Value = "D";
                    // Writes the 44571000 debit line.
                    data.Cmd.ExecuteNonQuery();
                    // The credit carries the full total, returned VAT included.
                    data.Cmd.Parameters["@ec_montant"].Value = tot_mt_tva;
                    // Credit side on 44551000.
                    data.Cmd.Parameters["@ec_poste"].Value = 44551000;
                    data.Cmd.Parameters["@ec_deb_cred"].Value = "C";
                    // Writes the 44551000 credit line.
                    data.Cmd.ExecuteNonQuery();
                }
                //fin tva collectée

                //régularisation prorata
                if (tva_regul_pro != 0)
                {
                    // A negative adjustment credits 44566200 and debits 67170000 with its absolute
                    // value. A positive one debits 44566200 and credits 77170000.
                    if (tva_regul_pro < 0)
                    {
                        // Uses the shared insert statement.
                        data.Cmd.CommandText = sql;
                            // The label includes the prorata percentage.
                            data.Cmd.Parameters["@ec_libelle"].Value = "Régul prorata " + prorata.ToString() + " %";
                            // The absolute value of the negative adjustment.
                            data.Cmd.Parameters["@ec_montant"].Value = -tva_regul_pro;
                            // Credit side of the negative adjustment.
                            data.Cmd.Parameters["@ec_poste"].Value =44566200;
                            data.Cmd.Parameters["@ec_deb_cred"].Value = "C";data.Cmd.ExecuteNonQuery();
                            // Debit side of the negative adjustment.
                            data.Cmd.Parameters["@ec_poste"].Value = 67170000;
                            data.Cmd.Parameters["@ec_deb_cred"].Value = "D";data.Cmd.ExecuteNonQuery();
                        
                    }
                    else
                    {
                        // Uses the shared insert statement.
                        data.Cmd.CommandText = sql;
                            // Same label pattern as the negative case.
                            data.Cmd.Parameters["@ec_libelle"].Value = "Régul prorata " + prorata.ToString() + " %";
                            // The positive adjustment as computed.
                            data.Cmd.Parameters["@ec_montant"].Value = tva_regul_pro;
                            // Debit side of the positive adjustment.
                            data.Cmd.Parameters["@ec_poste"].Value = 44566200;
                            data.Cmd.Parameters["@ec_deb_cred"].Value = "D";data.Cmd.ExecuteNonQuery();
                            // Credit side of the positive adjustment.
                            data.Cmd.Parameters["@ec_poste"].Value = 77170000;
                            data.Cmd.Parameters["@ec_deb_cred"].Value = "C";data.Cmd.ExecuteNonQuery();
                     
                    }
                }
                //TVA ACHATS

                if (tot_ded > 0)
                {
                    // Debits 44551000 with the total deduction, then clears each deductible
                    // account by its own balance. Positive balances are credited; negative ones
                    // are debited by their absolute value.
                    data.Cmd.CommandText = sql;
                    // Label for the 44551000 debit.
                    data.Cmd.Parameters["@ec_libelle"].Value = "TVA RECUPERABLE";
                    // The rounded total deduction.
                    data.Cmd.Parameters["@ec_montant"].Value = Math.Round(tot_ded, 0, MidpointRounding.AwayFromZero);
                    // Debit side on 44551000.
                    data.Cmd.Parameters["@ec_poste"].Value = 44551000;
                    data.Cmd.Parameters["@ec_deb_cred"].Value = "D";
                    // Writes the 44551000 debit line.
                    data.Cmd.ExecuteNonQuery();//tva payée
                    // A positive tva_66 is credited back to 44566000.
                    if (tva_66 > 0)
                    {
                        data.Cmd.CommandText = sql;
                        // Amount taken out of 44566000.
                        data.Cmd.Parameters["@ec_montant"].Value = Math.Round(tva_66, 0, MidpointRounding.AwayFromZero);
                        // The same label as the 44566200 lines below.
                        data.Cmd.Parameters["@ec_libelle"].Value = "TVA DEDUITE";
                        data.Cmd.Parameters["@ec_poste"].Value = 44566000;
                        // Writes the 44566000 credit.
                        data.Cmd.Parameters["@ec_deb_cred"].Value = "C"; data.Cmd.ExecuteNonQuery();
                    }
                    else if (tva_66 < 0)
                    {
                        // A negative tva_66 is debited to 44566000 with its absolute value.
                        data.Cmd.CommandText = sql;
                        // The absolute value of tva_66.
                        data.Cmd.Parameters["@ec_montant"].Value = Math.Round(-tva_66, 0, MidpointRounding.AwayFromZero);
                        data.Cmd.Parameters["@ec_libelle"].Value = "TVA DEDUITE";
                        data.Cmd.Parameters["@ec_poste"].Value = 44566000;
                        // Writes the 44566000 debit.
                        data.Cmd.Parameters["@ec_deb_cred"].Value = "D"; data.Cmd.ExecuteNonQuery();
                    }//regul et tva payée
                    // A positive tva_662 is credited to 44566200.
                    if (tva_662 > 0)
                    {
                        data.Cmd.CommandText = sql;
                        // Amount taken out of 44566200.
                        data.Cmd.Parameters["@ec_montant"].Value = Math.Round(tva_662, 0, MidpointRounding.AwayFromZero);
                        // The 'TVA DEDUITE' label on 44566200 is what sql_850 in Charger_decl
                        // counts as already deducted next time.
                        data.Cmd.Parameters["@ec_libelle"].Value = "TVA DEDUITE";
                        data.Cmd.Parameters["@ec_poste"].Value = 44566200;
                        // Writes the 44566200 credit.
                        data.Cmd.Parameters["@ec_deb_cred"].Value = "C"; data.Cmd.ExecuteNonQuery();
                    }
                    else if (tva_662 < 0)
                    {
                        // A negative tva_662 is debited to 44566200 with its absolute value.
                        data.Cmd.CommandText = sql;
                        // The absolute value of tva_662.
                        data.Cmd.Parameters["@ec_montant"].Value = Math.Round(-tva_662, 0, MidpointRounding.AwayFromZero);
                        data.Cmd.Parameters["@ec_libelle"].Value = "TVA DEDUITE";
                        data.Cmd.Parameters["@ec_poste"].Value = 44566200;
                        // Writes the 44566200 debit.
                        data.Cmd.Parameters["@ec_deb_cred"].Value = "D"; data.Cmd.ExecuteNonQuery();
                    }//regul et tva payée
                    // A positive tva_dedimmo is credited to 44562000.
                    if (tva_dedimmo > 0)
                    {
                        data.Cmd.CommandText = sql;
                        // The 44562xxx balance taken out.
                        data.Cmd.Parameters["@ec_montant"].Value = tva_dedimmo;
                        // Same label as the 44551000 debit.
                        data.Cmd.Parameters["@ec_libelle"].Value = "TVA RECUPERABLE";
                        data.Cmd.Parameters["@ec_poste"].Value = 44562000;
                        // Writes the 44562000 credit.
                        data.Cmd.Parameters["@ec_deb_cred"].Value = "C"; data.Cmd.ExecuteNonQuery();
                    }
                    else if (tva_dedimmo < 0)
                    {
                        // A negative tva_dedimmo is debited to 44562000 with its absolute value.
                        data.Cmd.CommandText = sql;
                        // The absolute value of tva_dedimmo.
                        data.Cmd.Parameters["@ec_montant"].Value = (-tva_dedimmo);
                        data.Cmd.Parameters["@ec_libelle"].Value = "TVA RECUPERABLE";
                        data.Cmd.Parameters["@ec_poste"].Value = 44562000;
                        // Writes the 44562000 debit.
                        data.Cmd.Parameters["@ec_deb_cred"].Value = "D"; data.Cmd.ExecuteNonQuery();
                    }//regul et tva payée
                }
                //credits TVA


                if (tot_mt_tva >= tot_ded)
                {
                    //si credit TVA
                    if (tva_cred > 0)
                    {
                        // When collected VAT covers the deductions, a positive carried credit is
                        // cleared by crediting 44567000.
                        data.Cmd.CommandText = sql;
                        // The whole carried credit.
                        data.Cmd.Parameters["@ec_montant"].Value = tva_cred;
                        data.Cmd.Parameters["@ec_libelle"].Value = "REGUL/TVA A DECAISSER";
                        // Credit side on 44567000.
                        data.Cmd.Parameters["@ec_poste"].Value = 44567000;
                        data.Cmd.Parameters["@ec_deb_cred"].Value = "C";
                        // Writes the 44567000 credit.
                        data.Cmd.ExecuteNonQuery();//credits tva  reports
                    }
                }
                else
                {
                    // Otherwise 44567000 is credited with tva_cred whatever its sign. The new
                    // credit, tot_ded - tot_mt_tva, is debited to 44567000 and credited to
                    // 44551000. For example, tot_ded 3500 and tot_mt_tva 3000 give 500 on each
                    // side.
                    data.Cmd.CommandText = sql;
                    // The old carried credit, taken as is.
                    data.Cmd.Parameters["@ec_montant"].Value = tva_cred;
                    data.Cmd.Parameters["@ec_libelle"].Value = "REGUL/TVA A DECAISSER";
                    // Credit side on 44567000.
                    data.Cmd.Parameters["@ec_poste"].Value = 44567000;
                    data.Cmd.Parameters["@ec_deb_cred"].Value = "C";
                    // Writes the 44567000 credit.
                    data.Cmd.ExecuteNonQuery();//credits tva  reports
                    // The new credit to carry forward.
                    data.Cmd.Parameters["@ec_montant"].Value = (tot_ded - tot_mt_tva);
                    data.Cmd.Parameters["@ec_libelle"].Value = "REGUL/TVA A DECAISSER";
                    data.Cmd.Parameters["@ec_poste"].Value = 44567000;
                    // Debit side on 44567000.
                    data.Cmd.Parameters["@ec_deb_cred"].Value = "D";
                    // Writes the 44567000 debit.
                    data.Cmd.ExecuteNonQuery();//credits tva
                    // The same amount balances on 44551000.
                    data.Cmd.Parameters["@ec_montant"].Value = (tot_ded - tot_mt_tva);
                    data.Cmd.Parameters["@ec_libelle"].Value = "REGUL/CREDIT TVA";
                    // Credit side on 44551000.
                    data.Cmd.Parameters["@ec_poste"].Value = 44551000;
                    data.Cmd.Parameters["@ec_deb_cred"].Value = "C";
                    // Writes the 44551000 credit.
                    data.Cmd.ExecuteNonQuery();//credits tva
                }
                


                // The message appears before the commit runs.
                MessageBox.Show("Déclaration de TVA comptabilisée avec succès !");
                // Commits the return rows and every entry together.
                data.Trans.Commit();
                data.Cmd.Connection.Close();
                // Prints the form as currently displayed before it is disposed.
                Imprimer();
                // The form closes after a successful posting.
                this.Dispose();
                // Reports success to the caller.
                return true;
            }
            catch (Exception er)
            {
                // Trans is set once the transaction has begun; then every write of this call is
                // undone.
                if (data.Trans != null) data.Trans.Rollback();
                data.Cmd.Connection.Close();
                // Logged after the rollback.
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            {
                // Closes the connection on every path.
                data.Cmd.Connection.Close();             
            }
                     
 
        
        }//COMPTABILISER

        /// <summary>
        /// Prints this form through PrintForm, with the print job named after the title label;
        /// errors are logged.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                // Prints this form with the second argument set to true.
                PrintForm print = new PrintForm(this,true);
                          
                // Names the print job after the title label.
                print.Name = titre_label1.Text;
                // Modal, so the caller waits until printing is done.
                print.ShowDialog();
            }
            catch (Exception er)
            {
                // Print errors are logged and the form stays open.
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }//IMPRIMER

        /// <summary>
        /// Re-runs period selection and the computation; the designer creates this button hidden.
        /// </summary>
        private void Periode_toolStripButton1_Click(object sender, EventArgs e)
        {
            // The same path the constructor takes.
            Choix_periode();
        }

        /// <summary>
        /// Prints the return currently on screen.
        /// </summary>
        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            // Prints without posting.
            Imprimer();
        }

        /// <summary>
        /// Posts whatever the last Charger_decl left in the fields; the result is not checked.
        /// </summary>
        private void Enr_toolStripButton1_Click(object sender, EventArgs e)
        {
            // Comptabiliser posts, prints and closes the form.
            Comptabiliser();
        }

        /// <summary>
        /// Returns focus to the toolbar each time the form is activated.
        /// </summary>
        private void Form_declaration_tva_Activated(object sender, EventArgs e)
        {
            // Keeps keyboard focus off the grid.
            this.ActiveControl = toolStrip1;
        }


    }//CLASS
}

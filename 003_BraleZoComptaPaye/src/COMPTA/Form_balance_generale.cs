/*
 * Builds a trial balance (general, suppliers or clients) as a set of page grids of at most 60
 * lines, and prints it. The interactive constructor asks for an exercise, then shows the period
 * panel; its OK button sets the dates and calls one of three loaders. The direct constructor takes
 * the dates and loads at once. Each loader sums debits and credits per account in SQL. It then
 * counts the output lines so Creer_pages can allocate tab_grid, and writes rows routed to a grid
 * by a running line counter. The general loader also adds collective lines, group and class
 * subtotals, and balance sheet and management totals; printing may first lock the exercise.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BraleZo.Variables;

namespace BraleZo.ComptaPaye.COMPTA
{
    public partial class Form_balance_generale : Form
    {
        /// <summary>
        /// Line slots per page grid. Rows are routed with Math.DivRem(nb_ligne, nb_ligne_max), and
        /// the quotient picks the grid. Line numbers 1 to 59 land on the first grid, 60 to 119 on
        /// the second, and so on. Creer_pages sizes tab_grid from the same value, so both places
        /// stay consistent only while they share this field.
        /// </summary>
        int nb_ligne_max = 60;
        /// <summary>
        /// Pale green background for rule lines, subtotal and class total rows, and the summary
        /// rows.
        /// </summary>
        Color resum_color = Color.FromArgb(220, 255, 220);
        /// <summary>
        /// Bold font for the balance sheet, management, profit or loss and grand total rows.
        /// </summary>
        Font tot_font = new Font("Microsoft Sans Serif", 9.75f, ((FontStyle.Bold)));
        /// <summary>
        /// Balance kind given by the caller: "G" general, "F" suppliers, "C" clients. Any other
        /// code only shows a message when loading. VerrouillerCompta and VerifierDotations also
        /// treat an empty string as the general balance.
        /// </summary>
        string option;
        int exo_id;
        /// <summary>
        /// Start of the chosen exercise, set only by Choix_exo. The loaders compare _deb to it: a
        /// later start bounds the dates on both sides, while a start at this date drops the lower
        /// bound for exo_id 0. The direct constructor leaves it at DateTime.MinValue, so any real
        /// _deb is later and both bounds are used there.
        /// </summary>
        DateTime _deb_exo;
        /// <summary>
        /// Inclusive period start, with the time stripped by .Date so the comparison is by day.
        /// </summary>
        DateTime _deb;
        DateTime _fin;
        /// <summary>
        /// When true, only accounts whose debit and credit sums differ are kept. Set from the solde
        /// checkbox on OK; stays false with the direct constructor.
        /// </summary>
        bool _solde;
        /// <summary>
        /// One grid per printed page, built by Creer_pages. Index 0 is the designer grid
        /// dataGridView1, and later indices are copies placed on extra panels. The loaders write
        /// every row through this array.
        /// </summary>
        DataGridView[] tab_grid;
        /// <summary>
        /// Interactive entry. It stores the kind, hides the centralisation checkbox for "C" and
        /// "F", then lets Choix_exo run the exercise dialog. Nothing loads here; loading waits for
        /// the OK button of the period panel.
        /// </summary>
        public Form_balance_generale(string compte)
        {
            InitializeComponent();
            option = compte;
            // For "C", Choix_exo shows the checkbox again with another caption, so the checkbox
            // finally stays hidden only for "F".
            if (compte == "C" || compte == "F")
                centr_fourn_ultraCheckEditor1.Visible = false;
            Choix_exo();
        }
        /// <summary>
        /// Direct entry with a known exercise and period: no dialog and no panel input, and the
        /// balance is built right away. Titles are set before each loader because Creer_pages
        /// copies titre_label1 and soc_label1 into every extra page at creation time.
        /// </summary>
        public Form_balance_generale(int exercice_comptable, DateTime debut, DateTime fin, string compte)
        {
            InitializeComponent();
            exo_id = exercice_comptable;
            // Times are stripped so both bounds compare at day precision.
            _deb = debut.Date;
            // Exclusive end bound, one day past the given end; the titles below still show the
            // original end date.
            _fin = fin.Date.AddDays(1);
            option = compte;
            if (compte == "G")
            {
                titre_label1.Text = "BALANCE GENERALE DU " + debut.ToShortDateString() + " AU " + fin.ToShortDateString();
                // Second header line: today's date, then the company's current name and registered
                // name from Class_societe.
                soc_label1.Text = DateTime.Now.ToShortDateString() + "     " + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " ) ";
                // Each branch sets the title for its kind, then calls the matching loader. An
                // unknown code only shows a message and leaves the grid empty.
                Charger_gene();
            }
            else if (compte == "F")
            {
                titre_label1.Text = "BALANCE AUX. FOURNISSEURS DU " + debut.ToShortDateString() + " AU " + fin.ToShortDateString();
                soc_label1.Text = DateTime.Now.ToShortDateString() + "     " + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " ) ";
                Charger_fournisseurs();
            }
            else if (compte == "C")
            {
                titre_label1.Text = "BALANCE AUX. CLIENTS DU " + debut.ToShortDateString() + " AU " + fin.ToShortDateString();
                soc_label1.Text = DateTime.Now.ToShortDateString() + "     " + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " ) ";
                Charger_clients();
            }
            else
                MessageBox.Show("Code " + compte + " pas prévu ! ");
            this.ActiveControl = toolStrip1;
        }
        /// <summary>
        /// Shows the period panel, asks for an exercise through Form_choix_exercice and primes the
        /// two date editors with that exercise's bounds. The editors' MinValue, and for a closed
        /// exercise their MaxValue, keep the chosen dates inside the exercise, so _deb cannot fall
        /// before _deb_exo. Any exception is logged with the company name and Program.maj.
        /// </summary>
        void Choix_exo()
        {
            try
            {
                // Hides the report panel and shows the input group while the period is being
                // chosen.
                fond_panel.Visible = false;
                ultraGroupBox1.Visible = true;
                // Client balance: the checkbox is reused as a switch between general ledger
                // accounts and the client sub-ledger. It starts unchecked, so Charger_clients
                // reads the sub-ledger unless cli_gene is set.
                if (option == "C")
                {
                    centr_fourn_ultraCheckEditor1.Visible = true;
                    centr_fourn_ultraCheckEditor1.Checked = false;
                    centr_fourn_ultraCheckEditor1.Text = "Comptes en compta géné ?";
                }
                COMPTA.Form_choix_exercice r = new Form_choix_exercice(false);
                if (r.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    exo_id = r.exo_cpt;
                    // A positive id is a closed exercise: both editors are capped at its end date,
                    // and the end defaults to it. The current exercise gets only a default end,
                    // without an upper cap.
                    if (exo_id > 0)
                    {
                        // The group caption shows the exercise id as returned by the dialog.
                        ultraGroupBox1.Text = "EXERCICE CLOS EN " + exo_id.ToString() + " : ";

                        fin_ultraMaskedEdit1.MaxValue = r.fin_exo;
                        deb_ultraMaskedEdit1.MaxValue = r.fin_exo;
                        fin_ultraMaskedEdit1.Value = r.fin_exo;
                    }
                    else
                    {
                        ultraGroupBox1.Text = "EXERCICE COURANT : ";
                        fin_ultraMaskedEdit1.Value = r.fin_exo;
                    }
                    // Recorded for the date bound choice in every loader: a start equal to this
                    // value changes the SQL variant used.
                    _deb_exo = r.deb_exo;
                    // Both editors refuse dates before the exercise start, and the start defaults
                    // to it.
                    deb_ultraMaskedEdit1.MinValue = r.deb_exo;
                    fin_ultraMaskedEdit1.MinValue = r.deb_exo;
                    deb_ultraMaskedEdit1.Value = r.deb_exo;
                }
                else
                {
                    // Cancelling the exercise dialog disposes this form and returns before the
                    // period panel is prepared.
                    this.Dispose();
                    return;
                }
                // Only sets visibility and focus; the dates are confirmed later by
                // ultraButton1_Click.
                Choix_periode();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Shows the period group box over the hidden report panel and puts the cursor on the start
        /// date. Enter there moves to the end date, and Enter on the end date moves to OK.
        /// </summary>
        void Choix_periode()
        {
            try
            {
                fond_panel.Visible = false;
                ultraGroupBox1.Visible = true;
                this.ActiveControl = deb_ultraMaskedEdit1;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Sets the last grid header before loading. With the N-1 option on, the credit balance
        /// column gets a different caption. Creer_pages copies HeaderText into each extra page, so
        /// this must run before it for every page to carry the same label.
        /// </summary>
        void NomColonnes()
        {
            try
            {
                if (solden_1)
                    sold_cr_Column.HeaderText = "SOLDE DB N-1";
                else
                    sold_cr_Column.HeaderText = "SOLDE CR";
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Builds the general trial balance. It gathers the account range filter and picks one of
        /// eight SQL texts: with or without mapping, period starting after or at the exercise
        /// start, current or closed exercise. It then fills balance_request, optionally an N-1
        /// copy, and applies the balance filter. A first pass counts output lines to size the page
        /// grids; a second pass writes rows in the same order, so both passes must add lines under
        /// identical conditions.
        /// </summary>
        void Charger_gene()
        {
            // Holds the account being written; the error handler prefixes it to the log so a
            // failing account can be located.
            string maj = "";
            try
            {
                NomColonnes();
                // Connection settings come from Class_var; bd holds one command whose text and
                // parameters are reused by every query below.
                BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                dataGridView1.Rows.Clear();
                // Runs the year-end writings check before querying; it only warns, and loading
                // continues either way.
                VerifierDotations();

                string c = "";
                // Start account: digits padded on the right with 0 to eight characters. Example:
                // "41" becomes 41000000, so every account from 41000000 up is kept. A non-numeric
                // entry only shows a message, and the bound is left out.
                if (deb_cpt_ultraTextEditor1.Text.Trim() != "")
                {
                    try
                    {
                        // Throws on a non-numeric entry, which sends control to the catch below
                        // before the parameter is added.
                        int n = Convert.ToInt32(deb_cpt_ultraTextEditor1.Text);
                        string code = deb_cpt_ultraTextEditor1.Text.Trim();
                        while (code.Length < 8)
                            code += "0";
                        c = " ec_poste>=@cpt_deb";
                        // Bound as an integer and compared with the numeric ec_poste.
                        bd.AjouterParam("@cpt_deb", Convert.ToInt32(code));
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Vous devez entrer un nombre !");
                    }
                }
                // End account: padded with 9 instead of 0, so the bound covers every sub-account
                // of the prefix. Example: "41" becomes 41999999, which keeps 41100000 and 41999999
                // but not 42000000.
                if (fin_cpt_ultraTextEditor1.Text.Trim() != "")
                {
                    try
                    {
                        int n = Convert.ToInt32(fin_cpt_ultraTextEditor1.Text);
                        string code = fin_cpt_ultraTextEditor1.Text.Trim();
                        while (code.Length < 8)
                            code += "9";
                        // Joins the two bounds with and when both are given.
                        if (c.Trim() != "")
                            c += " and ";
                        c = c + " ec_poste<=@cpt_fin";
                        bd.AjouterParam("@cpt_fin", Convert.ToInt32(code));
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Vous devez entrer un nombre !");
                    }
                }
                // The filter is inserted into both sub-selects. Accounts outside the range still
                // come back from plan_comptable, with null sums, and the writing pass skips them
                // because both sums are empty.
                if (c.Trim() != "")
                    c = " and ( " + c + " ) ";
                else
                    c = "";
                #region select bal
                // Period starts after the exercise start: only writings dated from @deb up to
                // before @fin are summed. Both sub-selects keep rows whose ec_lt is null or
                // neither 'J' nor 'X'. The left joins from plan_comptable return every account,
                // with a null deb or cred when nothing matched on that side.
                if (_deb > _deb_exo)
                {
                    // Current exercise (@exo is 0): writings not yet attached to an exercise, with
                    // ec_exo_cpt null, count as well.
                    if (exo_id == 0)
                    {
                        bd.Cmd.CommandText = @"select pc_poste,pc_intitule,deb,cred from plan_comptable left join " +
                            " (select ec_poste,sum(ec_montant) as deb " +
                            " from ecriture_comptable " +
                            " where ec_deb_cred='D' and " +
                            " (ec_exo_cpt is null or ec_exo_cpt=@exo) and ec_date_ecr>=@deb " +
                            " and ec_date_ecr<@fin " + c + " and (ec_lt<>'J' " +
                            " and ec_lt<>'X' or ec_lt is null) " +
                            " group by ec_poste) as V1 " +
                            " on pc_poste=V1.ec_poste " +
                            " left join " +
                            " (select ec_poste,sum(ec_montant) as cred " +
                            " from ecriture_comptable " +
                            " where  ec_deb_cred='C' and " +
                            " ( ec_exo_cpt is null or ec_exo_cpt=@exo ) and ec_date_ecr>=@deb " +
                            " and ec_date_ecr<@fin " + c + " and (ec_lt<>'J' " +
                            " and ec_lt<>'X' or ec_lt is null) " +
                            " group by ec_poste) as V2 " +
                            " on pc_poste=V2.ec_poste ";
                        // Ordering by account is required: the break logic below compares each
                        // row's prefix with the previous rows to detect group and class changes.
                        bd.Cmd.CommandText += " order by pc_poste ";
                    }
                    else
                    {
                        bd.Cmd.CommandText = @"select pc_poste,pc_intitule,deb,cred from plan_comptable left join " +
                            " (select ec_poste,sum(ec_montant) as deb " +
                            " from ecriture_comptable " +
                            " where ec_deb_cred='D' and " +
                            " ec_exo_cpt=@exo and ec_date_ecr>=@deb " +
                            " and ec_date_ecr<@fin " + c + " and (ec_lt<>'J' " +
                            " and ec_lt<>'X' or ec_lt is null) " +
                            " group by ec_poste) as V1 " +
                            " on pc_poste=V1.ec_poste " +
                            " left join " +
                            " (select ec_poste,sum(ec_montant) as cred " +
                            " from ecriture_comptable " +
                            " where  ec_deb_cred='C' and " +
                            " ec_exo_cpt=@exo and ec_date_ecr>=@deb " +
                            " and ec_date_ecr<@fin " + c + " and (ec_lt<>'J' " +
                            " and ec_lt<>'X' or ec_lt is null) " +
                            " group by ec_poste) as V2 " +
                            " on pc_poste=V2.ec_poste ";
                        bd.Cmd.CommandText += " order by pc_poste ";
                    }
                }
                else
                {
                    // Period starts at the exercise start. For the current exercise the lower date
                    // bound is dropped, so every writing before @fin that is unattached or tied to
                    // @exo counts, including those dated before the exercise start. For a closed
                    // exercise both bounds stay.
                    if (exo_id == 0)
                    {
                        bd.Cmd.CommandText = @"select pc_poste,pc_intitule,deb,cred from plan_comptable left join " +
                            " (select ec_poste,sum(ec_montant) as deb " +
                            " from ecriture_comptable " +
                            " where ec_deb_cred='D' and " +
                            " ( ec_exo_cpt is null or ec_exo_cpt=@exo ) and ec_date_ecr<@fin " + c + " and (ec_lt<>'J' " +
                            " and ec_lt<>'X' or ec_lt is null) " +
                            " group by ec_poste) as V1 " +
                            " on pc_poste=V1.ec_poste " +
                            " left join " +
                            " (select ec_poste,sum(ec_montant) as cred " +
                            " from ecriture_comptable " +
                            " where  ec_deb_cred='C' and " +
                            " ( ec_exo_cpt is null or ec_exo_cpt=@exo ) and  ec_date_ecr<@fin " + c + " and (ec_lt<>'J' " +
                            " and ec_lt<>'X' or ec_lt is null) " +
                            " group by ec_poste) as V2 " +
                            " on pc_poste=V2.ec_poste ";
                        bd.Cmd.CommandText += " order by pc_poste ";
                    }
                    else
                    {
                        bd.Cmd.CommandText = @"select pc_poste,pc_intitule,deb,cred from plan_comptable left join " +
                            " (select ec_poste,sum(ec_montant) as deb " +
                            " from ecriture_comptable " +
                            " where ec_deb_cred='D' and " +
                            " ec_exo_cpt=@exo and ec_date_ecr<@fin and ec_date_ecr>=@deb " + c + " and (ec_lt<>'J' " +
                            " and ec_lt<>'X' or ec_lt is null) " +
                            " group by ec_poste) as V1 " +
                            " on pc_poste=V1.ec_poste " +
                            " left join " +
                            " (select ec_poste,sum(ec_montant) as cred " +
                            " from ecriture_comptable " +
                            " where  ec_deb_cred='C' and " +
                            " ec_exo_cpt=@exo " +
                            " and ec_date_ecr<@fin " +
                            " and ec_date_ecr>=@deb " + c + " and (ec_lt<>'J' " +
                            " and ec_lt<>'X' or ec_lt is null) " +
                            " group by ec_poste) as V2 " +
                            " on pc_poste=V2.ec_poste ";
                        bd.Cmd.CommandText += " order by pc_poste ";
                    }
                }

                #endregion
                #region mappage
                // Mapping mode replaces the local chart with server accounts. It first checks that
                // every local account is covered, then rebuilds the query from mappage_compta,
                // overwriting the SQL chosen above.
                if (mappage_ultraCheckEditor1.Checked)
                {
                    //vérifier que tous les postes locaux sont mappés dans le mappage compta
                    bd.Cmd.CommandText = @"select pc_poste,pc_intitule,mc_poste_serveur,mc_libelle_serveur " +
                                            " from plan_comptable left join mappage_compta " +
                                            " on pc_poste=mc_poste_local order by pc_poste asc ";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    DataTable tr = new DataTable();
                    bd.DataAdapter.Fill(tr);
                    // Any local account without a server account stops the load. Its number and
                    // label are listed, the mapping form is opened modally, and the method returns
                    // before filling the grid.
                    DataRow[] rr = tr.Select("mc_poste_serveur is null");
                    if (rr != null && rr.Length > 0)
                    {
                        string message = "";
                        foreach (DataRow rx in rr)
                        {
                            message += rx["pc_poste"].ToString() + " : " + rx["pc_intitule"].ToString() + " ; ";
                        }
                        MessageBox.Show("Les postes suivants ne sont pas mappés ! Opération annulée : \n" + message, "PROBLEME MAPPAGE MANQUANT", MessageBoxButtons.OK);
                        export_serveur.FormMappagePlanComptable frm = new export_serveur.FormMappagePlanComptable();
                        frm.ShowDialog();
                        return;
                    }
                    // Same four variants as above, driven by mappage_compta. Sums are joined on
                    // the local account, while the server account and label are renamed pc_poste
                    // and pc_intitule, so the rest of the method runs unchanged. Several local
                    // accounts mapped to one server account give several rows with the same
                    // pc_poste, kept next to each other by the ordering.
                    if (_deb > _deb_exo)
                    {
                        if (exo_id == 0)
                        {
                            bd.Cmd.CommandText = @"select mc_poste_serveur as pc_poste,mc_libelle_serveur as pc_intitule,deb,cred " +
                                " from mappage_compta left join " +
                                " (select ec_poste,sum(ec_montant) as deb " +
                                " from ecriture_comptable " +
                                " where ec_deb_cred='D' and " +
                                " ( ec_exo_cpt is null or ec_exo_cpt=@exo )" +
                                " and ec_date_ecr>=@deb and ec_date_ecr<@fin " + c + " and (ec_lt<>'J' " +
                                " and ec_lt<>'X' or ec_lt is null) " +
                                " group by ec_poste) as V1 " +
                                " on mc_poste_local=V1.ec_poste " +
                                " left join " +
                                " (select ec_poste,sum(ec_montant) as cred " +
                                " from ecriture_comptable " +
                                " where  ec_deb_cred='C' and " +
                                " ( ec_exo_cpt is null or ec_exo_cpt=@exo ) and ec_date_ecr>=@deb " +
                                " and ec_date_ecr<@fin " + c + " and (ec_lt<>'J' " +
                                " and ec_lt<>'X' or ec_lt is null) " +
                                " group by ec_poste) as V2 " +
                                " on mc_poste_local=V2.ec_poste ";
                            bd.Cmd.CommandText += " order by pc_poste ";
                        }
                        else
                        {
                            bd.Cmd.CommandText = @"select mc_poste_serveur as  pc_poste,mc_libelle_serveur as pc_intitule,deb,cred " +
                                " from mappage_compta left join " +
                                " (select ec_poste,sum(ec_montant) as deb " +
                                " from ecriture_comptable " +
                                " where ec_deb_cred='D' and " +
                                " ec_exo_cpt=@exo and ec_date_ecr>=@deb " +
                                " and ec_date_ecr<@fin " + c + " and (ec_lt<>'J' " +
                                " and ec_lt<>'X' or ec_lt is null) " +
                                " group by ec_poste) as V1 " +
                                " on mc_poste_local=V1.ec_poste " +
                                " left join " +
                                " (select ec_poste,sum(ec_montant) as cred " +
                                " from ecriture_comptable " +
                                " where  ec_deb_cred='C' and " +
                                " ec_exo_cpt=@exo and ec_date_ecr>=@deb " +
                                " and ec_date_ecr<@fin " + c + " and (ec_lt<>'J' " +
                                " and ec_lt<>'X' or ec_lt is null) " +
                                " group by ec_poste) as V2 " +
                                " on mc_poste_local=V2.ec_poste ";
                            bd.Cmd.CommandText += " order by pc_poste ";
                        }
                    }
                    else
                    {
                        if (exo_id == 0)
                        {
                            bd.Cmd.CommandText = @"select mc_poste_serveur as pc_poste,mc_libelle_serveur as pc_intitule,deb,cred " +
                                " from mappage_compta left join " +
                                " (select ec_poste,sum(ec_montant) as deb " +
                                " from ecriture_comptable " +
                                " where ec_deb_cred='D' and " +
                                " ( ec_exo_cpt is null or ec_exo_cpt=@exo ) and ec_date_ecr<@fin " + c + " and (ec_lt<>'J' " +
                                " and ec_lt<>'X' or ec_lt is null) " +
                                " group by ec_poste) as V1 " +
                                " on mc_poste_local=V1.ec_poste " +
                                " left join " +
                                " (select ec_poste,sum(ec_montant) as cred " +
                                " from ecriture_comptable " +
                                " where  ec_deb_cred='C' and " +
                                " ( ec_exo_cpt is null or ec_exo_cpt=@exo ) and  ec_date_ecr<@fin " + c + " and (ec_lt<>'J' " +
                                " and ec_lt<>'X' or ec_lt is null) " +
                                " group by ec_poste) as V2 " +
                                " on mc_poste_local=V2.ec_poste ";
                            bd.Cmd.CommandText += " order by pc_poste ";
                        }
                        else
                        {
                            bd.Cmd.CommandText = @"select mc_poste_serveur as pc_poste, mc_libelle_serveur as pc_intitule,deb,cred " +
                                " from mappage_compta left join " +
                                " (select ec_poste,sum(ec_montant) as deb " +
                                " from ecriture_comptable " +
                                " where ec_deb_cred='D' and " +
                                " ec_exo_cpt=@exo and ec_date_ecr<@fin and ec_date_ecr>=@deb " + c + " and (ec_lt<>'J' " +
                                " and ec_lt<>'X' or ec_lt is null) " +
                                " group by ec_poste) as V1 " +
                                " on mc_poste_local=V1.ec_poste " +
                                " left join " +
                                " (select ec_poste,sum(ec_montant) as cred " +
                                " from ecriture_comptable " +
                                " where  ec_deb_cred='C' and " +
                                " ec_exo_cpt=@exo " +
                                " and ec_date_ecr<@fin " +
                                " and ec_date_ecr>=@deb " + c + " and (ec_lt<>'J' " +
                                " and ec_lt<>'X' or ec_lt is null) " +
                                " group by ec_poste) as V2 " +
                                " on mc_poste_local=V2.ec_poste ";
                            bd.Cmd.CommandText += " order by pc_poste ";
                        }
                    }
                }
                #endregion
                // Parameters are added once the SQL text is final; every variant uses the same
                // names. @cpt_deb and @cpt_fin were added earlier, and only when their bound was
                // entered.
                bd.AjouterParam("@deb", _deb);
                bd.AjouterParam("@fin", _fin);
                bd.AjouterParam("@exo", exo_id);
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable balance_request = new DataTable();
                // Fill opens and closes the connection itself when it is closed, so no explicit
                // Open is needed here.
                bd.DataAdapter.Fill(balance_request);

                DataTable balance_request1 = new DataTable();
                // N-1 comparison: the same SQL runs again with the period moved back one year.
                // Example: 01/01/2024 to 31/12/2024 gives _deb_1 = 01/01/2023, _fin_1 = 01/01/2024
                // and _debn1 = 31/12/2023, the last day included.
                if (solden_1)
                {
                    DateTime _deb_1, _fin_1, _debn1;
                    _deb_1 = _deb.AddYears(-1);
                    _fin_1 = _fin.AddYears(-1);
                    _debn1 = _fin_1.AddDays(-1);

                    // AjouterParam is called again for names already added; the second Fill relies
                    // on these N-1 values taking effect.
                    bd.AjouterParam("@deb", _deb_1);
                    bd.AjouterParam("@fin", _fin_1);
                    // For the current exercise the N-1 exercise id is looked up. The saved SQL is
                    // swapped for a read of exercice_comptable and restored afterwards, because
                    // bd.Cmd is shared by both queries.
                    if (exo_id == 0)
                    {
                        #region trouver code exercice
                        string save = bd.Cmd.CommandText;
                        bd.Cmd.CommandText = "select * from exercice_comptable ";
                        DataTable tae = new DataTable();
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(tae);
                        if (tae.Rows.Count > 0)
                        {
                            int exo_idn1 = 0;
                            // Picks the first exercise whose start is on or before _deb_1 and
                            // whose end is on or after _debn1. With no match the id stays 0. With
                            // an empty table @exo keeps the value added earlier.
                            if (tae.Select("ec_debut<='" + _deb_1.ToShortDateString() + "' and ec_fin>='" + _debn1.ToShortDateString() + "'").Length > 0)
                                exo_idn1 = Convert.ToInt32(tae.Select("ec_debut<='" + _deb_1.ToShortDateString() + "' and ec_fin>='" + _debn1.ToShortDateString() + "'")[0]["ec_id"]);
                            bd.AjouterParam("@exo", exo_idn1);
                        }
                        bd.Cmd.CommandText = save;
                        #endregion
                    }
                    else
                    {
                        // Closed exercise: the previous one is taken as exo_id - 1.
                        int exo_idn1 = exo_id - 1;
                        bd.AjouterParam("@exo", exo_idn1);
                    }
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(balance_request1);
                }
                // Balance filter done in memory: it keeps accounts whose sums differ or where
                // exactly one side is null, sorted by pc_poste. Accounts with both sums null or
                // equal drop out. When nothing remains, the N-1 table falls back to an empty clone
                // with the same columns.
                if (_solde)
                {
                    balance_request = balance_request.Copy().Select("cred<>deb or (cred is null and deb is not null) or (cred is not null and deb is null)", "pc_poste").CopyToDataTable();
                    if(solden_1)
                    {
                        DataRow[] rows_n1 = balance_request1.Copy().Select("cred<>deb or (cred is null and deb is not null) or (cred is not null and deb is null)", "pc_poste");
                        balance_request1 = rows_n1.Length > 0 ? rows_n1.CopyToDataTable() : balance_request1.Clone();
                    }
                }

                // First pass: counts every line the second pass will add, so Creer_pages can
                // allocate enough grids. k is the current class (first digit), jj the current
                // group (first two digits) and p the group of the last counted account. The
                // starting values match those reset before the second pass.
                int nb_ligne = 0;
                string k = "1", jj = "10";
                int nb_cpt_groupe = 0, nb_cpt_classe = 0;
                string p = "";
                bool ctg = false, prod_her = false;
                for (int x = 0; x < balance_request.Rows.Count; x++)
                {
                    // Break checks start from the third row, as in the second pass.
                    if (x > 1)
                    {
                        // A group change after at least one counted account adds one blank line.
                        if (balance_request.Rows[x]["pc_poste"].ToString().Substring(0, 2) != p && p != "" && nb_cpt_groupe > 0)
                        {
                            nb_ligne++;
                        }
                        // A group with more than one counted account also gets a subtotal line and
                        // a blank line, matching the rule marks and subtotal written later.
                        if (jj != balance_request.Rows[x]["pc_poste"].ToString().Substring(0, 2))
                        {
                            if (nb_cpt_groupe > 1)
                            {
                                nb_ligne++;
                                nb_ligne++;
                            }
                            jj = balance_request.Rows[x]["pc_poste"].ToString().Substring(0, 2);
                            nb_cpt_groupe = 0;
                        }
                        // Class change: a class with two or more counted accounts adds two lines,
                        // for its total and the blank after it.
                        if (k != balance_request.Rows[x]["pc_poste"].ToString().Substring(0, 1) && nb_cpt_classe > 0)
                        {
                            if(k=="1" && jj=="10")
                                nb_ligne++;
                            if (nb_cpt_classe > 1)
                            {
                                nb_ligne++;
                                nb_ligne++;
                            }
                            k = balance_request.Rows[x]["pc_poste"].ToString().Substring(0, 1);
                            nb_cpt_classe = 0;
                        }
                    }
                    // Only accounts with at least one sum take a line. Accounts under 401, 411,
                    // 4100 and 416 take none while centralisation is on, because they are merged
                    // into collective lines.
                    if (balance_request.Rows[x]["deb"].ToString().Trim() != "" || balance_request.Rows[x]["cred"].ToString().Trim() != "")
                    {
                        if ((balance_request.Rows[x]["pc_poste"].ToString().Substring(0, 3) != "401" &&
                            balance_request.Rows[x]["pc_poste"].ToString().Substring(0, 3) != "411" &&
                            balance_request.Rows[x]["pc_poste"].ToString().Substring(0, 4) != "4100" &&
                            balance_request.Rows[x]["pc_poste"].ToString().Substring(0, 3) != "416") ||
                            !centrFourn)
                        {
                            // Group and class counters and p move only for counted accounts,
                            // exactly as in the writing pass.
                            nb_cpt_groupe++;
                            nb_cpt_classe++;
                            p = balance_request.Rows[x]["pc_poste"].ToString().Substring(0, 2);
                            nb_ligne++;
                        }
                    }
                }
                nb_ligne += 13; //par sécurité si aucun résultat
                // Adds one line for each distinct N-1 account missing from the current result,
                // with the same centralisation exclusion. Repeats of an account in the sorted N-1
                // rows are counted once because c1 holds the last one seen.
                if (solden_1)
                {
                    int c1 = 0;
                    foreach (DataRow r in balance_request1.Select("1=1", "pc_poste asc"))
                    {
                        if (c1 != Convert.ToInt32(r["pc_poste"]))
                        {
                            c1 = Convert.ToInt32(r["pc_poste"]);
                            if (balance_request.Select("pc_poste=" + c1.ToString()).Length==0)
                            {
                                if ((c1.ToString().Substring(0, 3) != "401" &&
                                    c1.ToString().Substring(0, 3) != "411" &&
                                    c1.ToString().Substring(0, 4) != "4100" &&
                                    c1.ToString().Substring(0, 3) != "416") ||
                                    !centrFourn)
                                {
                                    nb_ligne++;
                                }
                            }
                        }
                    }
                }
                // Second pass, which writes the rows. Each added line first increments nb_ligne.
                // Math.DivRem(nb_ligne, nb_ligne_max, out page) then returns the grid index in
                // rest and the remainder in page. Example: nb_ligne 61 gives rest 1 and page 1, so
                // the row goes to the second grid.
                Creer_pages(nb_ligne);
                DataGridView dataGrid = tab_grid[0];
                nb_ligne = 0;
                int page = 0;
                int rest = 0;
                // Accumulators. save_deb and save_cred hold the current row's sums, and
                // save_sold_deb and save_sold_cred total the debit and credit balances.
                // save_deb2/save_cred2, save_deb3/save_cred3 and save_deb2_t/save_cred2_t collect
                // 401, 411/4100 and 416 sums for the collective lines; the deb-named ones hold
                // credits. The *_t1 values total the management accounts.
                decimal save_deb = 0, save_cred = 0, save_sold_deb = 0, save_sold_cred = 0, save_deb2 = 0, save_cred2 = 0,
                    save_deb_t1 = 0, save_cred_t1 = 0, save_deb2_t = 0, save_cred2_t = 0, save_deb2_t1 = 0, save_cred2_t1 =0,
                    save_deb3 = 0, save_cred3 = 0, save_deb1 = 0, save_cred1 = 0;
                k = "1";
                jj = "10";
                nb_cpt_groupe = 0;
                nb_cpt_classe = 0;
                // t_deb and t_cred run over the whole report, t_deb10 and t_cred10 over the
                // current group, and t_deb11 and t_cred11 over the current class.
                decimal t_deb = 0, t_cred = 0, t_deb11 = 0, t_cred11 = 0;
                decimal t_deb10 = 0, t_cred10 = 0;
                // Fillers for total rows: the dots follow the group or class digits in the account
                // column, and the underscores draw rule lines above a subtotal.
                string precedent_deb = "...................", precedent_cred = "______________";
                p = "";
                for (int x = 0; x < balance_request.Rows.Count; x++)
                {
                    maj = balance_request.Rows[x]["pc_poste"].ToString();
                    // Any account outside the centralised prefixes first flushes the pending
                    // collective lines. Each collective therefore appears just before the first
                    // ordinary account that follows the merged ones. The flush happens before this
                    // row's group and class breaks are handled.
                    if (((balance_request.Rows[x]["pc_poste"].ToString().Substring(0, 3) != "401" && balance_request.Rows[x]["pc_poste"].ToString().Substring(0, 3) != "411")
                        && balance_request.Rows[x]["pc_poste"].ToString().Substring(0, 4) != "4100"
                        && balance_request.Rows[x]["pc_poste"].ToString().Substring(0, 3) != "416") || !centrFourn)
                    {
                        // Supplier collective 40100000. save_cred2 holds the summed 401 debits and
                        // save_deb2 the summed credits, so they are swapped back into the debit
                        // and credit columns. Example: debits of 100 and 50 and credits of 300
                        // give DEBITS 150, CREDITS 300 and SOLDE CR 150. Its amounts join every
                        // running total like an ordinary account.
                        if (save_cred2 != 0 || save_deb2 != 0)
                        {
                            nb_ligne++;
                            // Same routing as every added line: rest is the page index, page the
                            // slot within it.
                            rest = Math.DivRem(nb_ligne, nb_ligne_max, out page);
                            dataGrid = tab_grid[rest];
                            dataGrid.Rows.Add();
                            // Fixed account number and label for the supplier collective row.
                            dataGrid[compte_Column.Index, dataGrid.RowCount - 1].Value = "40100000";
                            dataGrid[intit_Column.Index, dataGrid.RowCount - 1].Value = "COLLECTIF FOURNISSEURS";
                            if (save_cred2 != 0)
                            {
                                save_deb = save_cred2;
                                dataGrid[deb_Column.Index, dataGrid.RowCount - 1].Value = save_deb.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                t_deb += save_deb;
                                t_deb10 += save_deb;
                                t_deb11 += save_deb;
                                // From the first class 6 account until the first class 8 account,
                                // amounts also count toward the management totals.
                                if (ctg && !prod_her)
                                    save_deb_t1 += save_deb;
                            }
                            else
                                save_deb = 0;
                            if (save_deb2 != 0)
                            {
                                save_cred = save_deb2;
                                dataGrid[cred_Column.Index, dataGrid.RowCount - 1].Value = save_cred.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                t_cred += save_cred;
                                t_cred10 += save_cred;
                                t_cred11 += save_cred;
                                if (ctg && !prod_her)
                                    save_cred_t1 += save_cred;
                            }
                            else
                                save_cred = 0;
                            // With N-1 on, the debit balance column carries the signed difference.
                            // Otherwise the positive difference goes to SOLDE DB or SOLDE CR, and
                            // a zero balance lands in SOLDE CR.
                            if (solden_1)
                            {
                                dataGrid[sold_db_Column.Index, dataGrid.RowCount - 1].Value = (save_deb - save_cred).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                save_sold_deb += (save_deb - save_cred);
                                if (ctg && !prod_her)
                                    save_deb2_t1 += (save_deb - save_cred);
                                dataGrid[sold_cr_Column.Index, dataGrid.RowCount - 1].Value = (save_cred1 - save_deb1).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                save_sold_cred += (save_cred1 - save_deb1);
                                if (ctg && !prod_her)
                                    save_cred2_t1 += (save_cred1 - save_deb1);
                            }
                            else if (save_deb > save_cred)
                            {
                                dataGrid[sold_db_Column.Index, dataGrid.RowCount - 1].Value = (save_deb - save_cred).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                save_sold_deb += (save_deb - save_cred);
                                if (ctg && !prod_her)
                                    save_deb2_t1 += (save_deb - save_cred);
                            }
                            else
                            {
                                dataGrid[sold_cr_Column.Index, dataGrid.RowCount - 1].Value = (save_cred - save_deb).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                save_sold_cred += (save_cred - save_deb);
                                if (ctg && !prod_her)
                                    save_cred2_t1 += (save_cred - save_deb);
                            }
                            // Cleared so the collective is written only once per run of merged
                            // accounts.
                            save_cred2 = 0;
                            save_deb2 = 0;
                        }
                        // Client collective 41000000 from 411 and 4100 accounts, built the same
                        // way, with save_cred3 as debits and save_deb3 as credits.
                        if (save_cred3 != 0 || save_deb3 != 0)
                        {
                            nb_ligne++;
                            rest = Math.DivRem(nb_ligne, nb_ligne_max, out page);
                            dataGrid = tab_grid[rest];
                            dataGrid.Rows.Add();
                            dataGrid[compte_Column.Index, dataGrid.RowCount - 1].Value = "41000000";
                            dataGrid[intit_Column.Index, dataGrid.RowCount - 1].Value = "COLLECTIF CLIENTS";
                            if (save_cred3 != 0)
                            {
                                save_deb = save_cred3;
                                dataGrid[deb_Column.Index, dataGrid.RowCount - 1].Value = save_deb.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                t_deb += save_deb;
                                t_deb10 += save_deb;
                                t_deb11 += save_deb;
                                if (ctg && !prod_her)
                                    save_deb_t1 += save_deb;
                            }
                            else
                                save_deb = 0;
                            if (save_deb3 != 0)
                            {
                                save_cred = save_deb3;
                                dataGrid[cred_Column.Index, dataGrid.RowCount - 1].Value = save_cred.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                t_cred += save_cred;
                                t_cred10 += save_cred;
                                t_cred11 += save_cred;
                                if (ctg && !prod_her)
                                    save_cred_t1 += save_cred;
                            }
                            else
                                save_cred = 0;
                            if (solden_1)
                            {
                                dataGrid[sold_db_Column.Index, dataGrid.RowCount - 1].Value = (save_deb - save_cred).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                save_sold_deb += (save_deb - save_cred);
                                if (ctg && !prod_her)
                                    save_deb2_t1 += (save_deb - save_cred);
                            }
                            else if (save_deb > save_cred)
                            {
                                dataGrid[sold_db_Column.Index, dataGrid.RowCount - 1].Value = (save_deb - save_cred).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                save_sold_deb += (save_deb - save_cred);
                                if (ctg && !prod_her)
                                    save_deb2_t1 += (save_deb - save_cred);
                            }
                            else
                            {
                                dataGrid[sold_cr_Column.Index, dataGrid.RowCount - 1].Value = (save_cred - save_deb).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                save_sold_cred += (save_cred - save_deb);
                                if (ctg && !prod_her)
                                    save_cred2_t1 += (save_cred - save_deb);
                            }
                            save_cred3 = 0;
                            save_deb3 = 0;
                        }
                        // Doubtful clients collective 41600000 from 416 accounts, with
                        // save_cred2_t as debits and save_deb2_t as credits.
                        if (save_cred2_t != 0 || save_deb2_t != 0)
                        {
                            nb_ligne++;
                            rest = Math.DivRem(nb_ligne, nb_ligne_max, out page);
                            dataGrid = tab_grid[rest];
                            dataGrid.Rows.Add();
                            dataGrid[compte_Column.Index, dataGrid.RowCount - 1].Value = "41600000";
                            dataGrid[intit_Column.Index, dataGrid.RowCount - 1].Value = "COLLECTIF CLIENTS DOUTEUX";
                            if (save_cred2_t != 0)
                            {
                                save_deb = save_cred2_t;
                                dataGrid[deb_Column.Index, dataGrid.RowCount - 1].Value = save_deb.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                t_deb += save_deb;
                                t_deb10 += save_deb;
                                t_deb11 += save_deb;
                                if (ctg && !prod_her)
                                    save_deb_t1 += save_deb;
                            }
                            else
                                save_deb = 0;
                            if (save_deb2_t != 0)
                            {
                                save_cred = save_deb2_t;
                                dataGrid[cred_Column.Index, dataGrid.RowCount - 1].Value = save_cred.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                t_cred += save_cred;
                                t_cred10 += save_cred;
                                t_cred11 += save_cred;
                                if (ctg && !prod_her)
                                    save_cred_t1 += save_cred;
                            }
                            else
                                save_cred = 0;
                            if (solden_1)
                            {
                                dataGrid[sold_db_Column.Index, dataGrid.RowCount - 1].Value = (save_deb - save_cred).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                save_sold_deb += (save_deb - save_cred);
                                if (ctg && !prod_her)
                                    save_deb2_t1 += (save_deb - save_cred);
                            }
                            else if (save_deb > save_cred)
                            {
                                dataGrid[sold_db_Column.Index, dataGrid.RowCount - 1].Value = (save_deb - save_cred).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                save_sold_deb += (save_deb - save_cred);
                                if (ctg && !prod_her)
                                    save_deb2_t1 += (save_deb - save_cred);
                            }
                            else
                            {
                                dataGrid[sold_cr_Column.Index, dataGrid.RowCount - 1].Value = (save_cred - save_deb).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                save_sold_cred += (save_cred - save_deb);
                                if (ctg && !prod_her)
                                    save_cred2_t1 += (save_cred - save_deb);
                            }
                            save_cred2_t = 0;
                            save_deb2_t = 0;
                        }
                    }
                    // Break handling, as counted in the first pass. It runs for every row from the
                    // third on, including centralised accounts and rows without sums.
                    if (x > 1)
                    {
                        // First row of a new group after a written account: add a blank row, which
                        // becomes the rule line if a subtotal follows.
                        if (balance_request.Rows[x]["pc_poste"].ToString().Substring(0, 2) != p && p != "" && nb_cpt_groupe > 0)
                        {
                            nb_ligne++;
                            rest = Math.DivRem(nb_ligne, nb_ligne_max, out page);
                            dataGrid = tab_grid[rest];
                            dataGrid.Rows.Add();
                        }
                        // Group change. A group with two or more written accounts gets rule marks
                        // on the blank row, then a subtotal row labelled with the group digits and
                        // dots, then a blank row. Example: 10100000 and 10600000 give a row
                        // "10..................." with their summed debits and credits. A
                        // one-account group gets no subtotal. Group totals reset either way.
                        if (jj != balance_request.Rows[x]["pc_poste"].ToString().Substring(0, 2))
                        {
                            if (nb_cpt_groupe > 1)
                            {
                                // The rule marks go on the row just added, the blank one from the
                                // group check above.
                                dataGrid.Rows[dataGrid.RowCount - 1].DefaultCellStyle.BackColor = resum_color;
                                dataGrid[deb_Column.Index, dataGrid.RowCount - 1].Value = precedent_cred;
                                dataGrid[cred_Column.Index, dataGrid.RowCount - 1].Value = precedent_cred;
                                dataGrid[sold_db_Column.Index, dataGrid.RowCount - 1].Value = precedent_cred;
                                dataGrid[sold_cr_Column.Index, dataGrid.RowCount - 1].Value = precedent_cred;
                                nb_ligne++;
                                rest = Math.DivRem(nb_ligne, nb_ligne_max, out page);
                                dataGrid = tab_grid[rest];
                                dataGrid.Rows.Add();
                                dataGrid.Rows[dataGrid.RowCount - 1].DefaultCellStyle.BackColor = resum_color;
                                dataGrid[compte_Column.Index, dataGrid.RowCount - 1].Value = jj + precedent_deb;
                                // Debit and credit subtotals are shown only when positive. The
                                // balance follows the same column rule as account rows, using the
                                // group totals.
                                if (t_deb10 > 0)
                                    dataGrid[deb_Column.Index, dataGrid.RowCount - 1].Value = t_deb10.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                if (t_cred10 > 0)
                                    dataGrid[cred_Column.Index, dataGrid.RowCount - 1].Value = t_cred10.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                if (solden_1)
                                    dataGrid[sold_db_Column.Index, dataGrid.RowCount - 1].Value = (t_deb10 - t_cred10).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                else if ((t_deb10 - t_cred10) > 0)
                                    dataGrid[sold_db_Column.Index, dataGrid.RowCount - 1].Value = (t_deb10 - t_cred10).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                else
                                    dataGrid[sold_cr_Column.Index, dataGrid.RowCount - 1].Value = (t_cred10 - t_deb10).ToString("N", System.Globalization.CultureInfo.CurrentCulture);

                                nb_ligne++;
                                rest = Math.DivRem(nb_ligne, nb_ligne_max, out page);
                                dataGrid = tab_grid[rest];
                                dataGrid.Rows.Add();
                            }
                            jj = balance_request.Rows[x]["pc_poste"].ToString().Substring(0, 2);
                            t_deb10 = 0;
                            t_cred10 = 0;
                            nb_cpt_groupe = 0;
                        }
                        // Class change on the first digit. The class total is built like the group
                        // subtotal, from t_deb11 and t_cred11, and only for classes with two or
                        // more written accounts.
                        if (k != balance_request.Rows[x]["pc_poste"].ToString().Substring(0, 1) && nb_cpt_classe > 0)
                        {                            
                            if (k == "1" && jj == "10")
                            {
                                nb_ligne++;
                                rest = Math.DivRem(nb_ligne, nb_ligne_max, out page);
                                dataGrid = tab_grid[rest];
                                dataGrid.Rows.Add();
                            }
                            //totaux classe
                            if (nb_cpt_classe > 1)
                            {
                                nb_ligne++;
                                rest = Math.DivRem(nb_ligne, nb_ligne_max, out page);
                                dataGrid = tab_grid[rest];
                                dataGrid.Rows.Add();
                                dataGrid.Rows[dataGrid.RowCount - 1].DefaultCellStyle.BackColor = resum_color;
                                dataGrid[compte_Column.Index, dataGrid.RowCount - 1].Value = k + precedent_deb;
                                if (t_deb11 > 0)
                                    dataGrid[deb_Column.Index, dataGrid.RowCount - 1].Value = t_deb11.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                if (t_cred11 > 0)
                                    dataGrid[cred_Column.Index, dataGrid.RowCount - 1].Value = t_cred11.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                if (solden_1)
                                    dataGrid[sold_db_Column.Index, dataGrid.RowCount - 1].Value = (t_deb11 - t_cred11).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                else if ((t_deb11 - t_cred11) > 0)
                                    dataGrid[sold_db_Column.Index, dataGrid.RowCount - 1].Value = (t_deb11 - t_cred11).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                else
                                    dataGrid[sold_cr_Column.Index, dataGrid.RowCount - 1].Value = (t_cred11 - t_deb11).ToString("N", System.Globalization.CultureInfo.CurrentCulture);

                                nb_ligne++;
                                rest = Math.DivRem(nb_ligne, nb_ligne_max, out page);
                                dataGrid = tab_grid[rest];
                                dataGrid.Rows.Add();
                            }
                            // Class state moves to the new first digit, and the class totals
                            // restart at zero.
                            k = balance_request.Rows[x]["pc_poste"].ToString().Substring(0, 1);
                            t_deb11=0;
                            t_cred11=0;
                            nb_cpt_classe = 0;
                        }
                    }
                    // Rows are written only for accounts with at least one sum. Centralised
                    // accounts are only accumulated, in the branches at the end of this block.
                    if (balance_request.Rows[x]["deb"].ToString().Trim() != "" || balance_request.Rows[x]["cred"].ToString().Trim() != "")
                    {
                        if ((balance_request.Rows[x]["pc_poste"].ToString().Substring(0, 3) != "401" &&
                            balance_request.Rows[x]["pc_poste"].ToString().Substring(0, 3) != "411" &&
                            balance_request.Rows[x]["pc_poste"].ToString().Substring(0, 4) != "4100" &&
                            balance_request.Rows[x]["pc_poste"].ToString().Substring(0, 3) != "416") ||
                            !centrFourn)
                        {
                            // Counters and p move only for written accounts, matching the first
                            // pass.
                            nb_cpt_groupe++;
                            nb_cpt_classe++;
                            p = balance_request.Rows[x]["pc_poste"].ToString().Substring(0, 2);
                            // At the first written class 6 account, the balance sheet totals are
                            // written before it. t_deb and t_cred then hold everything written so
                            // far, which with rows ordered by account means classes 1 to 5 plus
                            // collectives; this row's amounts are added only afterwards. The next
                            // row shows PROFIT in SOLDE DB when debit balances exceed credit
                            // balances, otherwise PERTE in SOLDE CR.
                            if (p.StartsWith("6") && !ctg)
                            {
                                // ctg switches on here so that this and every later account feeds
                                // the management totals.
                                ctg = true;
                                nb_ligne++;
                                rest = Math.DivRem(nb_ligne, nb_ligne_max, out page);
                                dataGrid = tab_grid[rest];
                                dataGrid.Rows.Add();
                                nb_ligne++;
                                rest = Math.DivRem(nb_ligne, nb_ligne_max, out page);
                                dataGrid = tab_grid[rest];
                                dataGrid.Rows.Add();
                                dataGrid.Rows[dataGrid.RowCount - 1].DefaultCellStyle.BackColor = resum_color;
                                // Bold font marks the totals row; the next row, with PROFIT or
                                // PERTE, is bold but not shaded.
                                dataGrid.Rows[dataGrid.RowCount - 1].DefaultCellStyle.Font = tot_font;                               
                                dataGrid[intit_Column.Index, dataGrid.RowCount - 1].Value = "TOTAUX COMPTES DE BILAN";
                                dataGrid[deb_Column.Index, dataGrid.RowCount - 1].Value = t_deb.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                dataGrid[cred_Column.Index, dataGrid.RowCount - 1].Value = t_cred.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                if (solden_1)
                                    dataGrid[sold_db_Column.Index, dataGrid.RowCount - 1].Value = (save_sold_deb - save_sold_cred).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                else
                                {
                                    dataGrid[sold_db_Column.Index, dataGrid.RowCount - 1].Value = save_sold_deb.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                    dataGrid[sold_cr_Column.Index, dataGrid.RowCount - 1].Value = save_sold_cred.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                }                               
                                nb_ligne++;
                                rest = Math.DivRem(nb_ligne, nb_ligne_max, out page);
                                dataGrid = tab_grid[rest];
                                dataGrid.Rows.Add();
                                dataGrid.Rows[dataGrid.RowCount - 1].DefaultCellStyle.Font = tot_font;                                
                                if (solden_1)
                                {
                                    if (save_sold_deb > save_sold_cred)
                                        dataGrid[intit_Column.Index, dataGrid.RowCount - 1].Value = "PROFIT";
                                    else
                                        dataGrid[intit_Column.Index, dataGrid.RowCount - 1].Value = "PERTE";
                                    dataGrid[sold_db_Column.Index, dataGrid.RowCount - 1].Value = (save_sold_deb - save_sold_cred).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                }
                                else
                                {
                                    if (save_sold_deb > save_sold_cred)
                                    {
                                        dataGrid[intit_Column.Index, dataGrid.RowCount - 1].Value = "PROFIT";
                                        dataGrid[sold_db_Column.Index, dataGrid.RowCount - 1].Value = (save_sold_deb - save_sold_cred).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                    }
                                    else

                                    {
                                        dataGrid[intit_Column.Index, dataGrid.RowCount - 1].Value = "PERTE";
                                        dataGrid[sold_cr_Column.Index, dataGrid.RowCount - 1].Value = (save_sold_cred - save_sold_deb).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                    }
                                }
                                nb_ligne++;
                                rest = Math.DivRem(nb_ligne, nb_ligne_max, out page);
                                dataGrid = tab_grid[rest];
                                dataGrid.Rows.Add();
                            }
                             
                             // At the first written class 8 account, the management totals are
                             // written from the *_t1 accumulators. Then comes PROFIT when credit
                             // balances exceed debit balances, shown in SOLDE CR, otherwise PERTE
                             // in SOLDE DB. prod_her stops further accumulation, so class 8 and
                             // later accounts stay out of these totals.
                             if (p.StartsWith("8") && !prod_her)
                             {
                                prod_her = true;
                                 nb_ligne++;
                                 rest = Math.DivRem(nb_ligne, nb_ligne_max, out page);
                                 dataGrid = tab_grid[rest];
                                 dataGrid.Rows.Add();
                                 nb_ligne++;
                                 rest = Math.DivRem(nb_ligne, nb_ligne_max, out page);
                                 dataGrid = tab_grid[rest];
                                 dataGrid.Rows.Add();
                                 dataGrid.Rows[dataGrid.RowCount - 1].DefaultCellStyle.BackColor = resum_color;
                                 dataGrid.Rows[dataGrid.RowCount - 1].DefaultCellStyle.Font = tot_font;                                
                                 dataGrid[intit_Column.Index, dataGrid.RowCount - 1].Value = "TOTAUX COMPTES DE GESTION";
                                 dataGrid[deb_Column.Index, dataGrid.RowCount - 1].Value = save_deb_t1.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                 dataGrid[cred_Column.Index, dataGrid.RowCount - 1].Value = save_cred_t1.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                 if (solden_1)
                                     dataGrid[sold_db_Column.Index, dataGrid.RowCount - 1].Value = (save_deb2_t1 - save_cred2_t1).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                 else
                                 {
                                     dataGrid[sold_db_Column.Index, dataGrid.RowCount - 1].Value = save_deb2_t1.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                     dataGrid[sold_cr_Column.Index, dataGrid.RowCount - 1].Value = save_cred2_t1.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                 }                                
                                 nb_ligne++;
                                 rest = Math.DivRem(nb_ligne, nb_ligne_max, out page);
                                 dataGrid = tab_grid[rest];
                                 dataGrid.Rows.Add();
                                dataGrid.Rows[dataGrid.RowCount - 1].DefaultCellStyle.Font = tot_font;                                
                                 if (solden_1)
                                 {
                                     if (save_cred2_t1 > save_deb2_t1)
                                         dataGrid[intit_Column.Index, dataGrid.RowCount - 1].Value = "PROFIT";
                                     else
                                         dataGrid[intit_Column.Index, dataGrid.RowCount - 1].Value = "PERTE";
                                     dataGrid[sold_db_Column.Index, dataGrid.RowCount - 1].Value = (save_deb2_t1 - save_cred2_t1).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                 }
                                 else
                                 {
                                    if (save_cred2_t1 > save_deb2_t1)
                                    {
                                        dataGrid[intit_Column.Index, dataGrid.RowCount - 1].Value = "PROFIT";
                                        dataGrid[sold_cr_Column.Index, dataGrid.RowCount - 1].Value = (save_cred2_t1 - save_deb2_t1).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                    }
                                    else

                                    {
                                        dataGrid[intit_Column.Index, dataGrid.RowCount - 1].Value = "PERTE";
                                        dataGrid[sold_db_Column.Index, dataGrid.RowCount - 1].Value = (save_deb2_t1 - save_cred2_t1).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                    }
                                 }
                                 nb_ligne++;
                                 rest = Math.DivRem(nb_ligne, nb_ligne_max, out page);
                                 dataGrid = tab_grid[rest];
                                 dataGrid.Rows.Add();
                             }
                            // Writes the account row: its number, its label cut to 30 characters,
                            // then its sums.
                            nb_ligne++;
                        rest = Math.DivRem(nb_ligne, nb_ligne_max, out page);
                        dataGrid = tab_grid[rest];
                        dataGrid.Rows.Add();
                        dataGrid[compte_Column.Index, dataGrid.RowCount - 1].Value = balance_request.Rows[x]["pc_poste"].ToString();
                        int ip = Convert.ToInt32(balance_request.Rows[x]["pc_poste"]);
                        string inti=balance_request.Rows[x]["pc_intitule"].ToString();
                         // Labels longer than 30 characters are cut to fit the INTITULE column
                         // width.
                         if(inti.Length>30)
                             inti=inti.Substring(0,30);
                        dataGrid[intit_Column.Index, dataGrid.RowCount - 1].Value = inti;
                        // A null sum reads as an empty string: the cell stays blank and the amount
                        // counts as zero in the balance.
                        if (balance_request.Rows[x]["deb"].ToString().Trim() != "")
                        {
                            save_deb = Convert.ToDecimal(balance_request.Rows[x]["deb"]);
                            dataGrid[deb_Column.Index, dataGrid.RowCount - 1].Value = save_deb.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                            t_deb += save_deb;
                            t_deb10 += save_deb;
                            t_deb11 += save_deb;
                            if (ctg && !prod_her)
                                save_deb_t1 += save_deb;
                        }
                        else
                            save_deb = 0;
                        if (balance_request.Rows[x]["cred"].ToString().Trim() != "")
                        {
                            save_cred = Convert.ToDecimal(balance_request.Rows[x]["cred"]);
                            dataGrid[cred_Column.Index, dataGrid.RowCount - 1].Value = save_cred.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                            t_cred += save_cred;
                            t_cred10 += save_cred;
                            t_cred11 += save_cred;
                            if (ctg && !prod_her)
                                save_cred_t1 += save_cred;
                        }
                        else
                            save_cred = 0;
                        if (solden_1)
                        {
                            dataGrid[sold_db_Column.Index, dataGrid.RowCount - 1].Value = (save_deb - save_cred).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                            save_sold_deb += (save_deb - save_cred);
                            if (ctg && !prod_her)
                                save_deb2_t1 += (save_deb - save_cred);
                        }
                        else if (save_deb > save_cred)
                        {
                            dataGrid[sold_db_Column.Index, dataGrid.RowCount - 1].Value = (save_deb - save_cred).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                            save_sold_deb += (save_deb - save_cred);
                            if (ctg && !prod_her)
                                save_deb2_t1 += (save_deb - save_cred);
                        }
                        else
                        {
                            dataGrid[sold_cr_Column.Index, dataGrid.RowCount - 1].Value = (save_cred - save_deb).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                            save_sold_cred += (save_cred - save_deb);
                            if (ctg && !prod_her)
                                save_cred2_t1 += (save_cred - save_deb);
                        }
                        }
                        else if (balance_request.Rows[x]["pc_poste"].ToString().Substring(0, 3) == "401")
                        {
                            // Centralised supplier account: its sums only feed the pending
                            // collective, cross-named as noted above, and no row is written for
                            // it.
                            if (balance_request.Rows[x]["cred"].ToString().Trim() != "")
                                save_deb2 += Convert.ToDecimal(balance_request.Rows[x]["cred"]);
                            if (balance_request.Rows[x]["deb"].ToString().Trim() != "")
                                save_cred2 += Convert.ToDecimal(balance_request.Rows[x]["deb"]);
                        }
                        else if (balance_request.Rows[x]["pc_poste"].ToString().Substring(0, 3) == "416")
                        {
                            // 416 accounts feed the doubtful clients collective.
                            if (balance_request.Rows[x]["cred"].ToString().Trim() != "")
                                save_deb2_t += Convert.ToDecimal(balance_request.Rows[x]["cred"]);
                            if (balance_request.Rows[x]["deb"].ToString().Trim() != "")
                                save_cred2_t += Convert.ToDecimal(balance_request.Rows[x]["deb"]);
                        }
                        else
                        {
                            // The remaining centralised prefixes, 411 and 4100, feed the client
                            // collective.
                            if (balance_request.Rows[x]["cred"].ToString().Trim() != "")
                                save_deb3 += Convert.ToDecimal(balance_request.Rows[x]["cred"]);
                            if (balance_request.Rows[x]["deb"].ToString().Trim() != "")
                                save_cred3 += Convert.ToDecimal(balance_request.Rows[x]["deb"]);
                        }
                    }
                }
               // When no class 8 account was written, the management totals are still written
               // after the loop, with the same figures and rules as inside it. Here the PROFIT or
               // PERTE row is also shaded.
               if (!prod_her)
                             {
                                prod_her = true;
                                 nb_ligne++;
                                 rest = Math.DivRem(nb_ligne, nb_ligne_max, out page);
                                 dataGrid = tab_grid[rest];
                                 dataGrid.Rows.Add();
                                 nb_ligne++;
                                 rest = Math.DivRem(nb_ligne, nb_ligne_max, out page);
                                 dataGrid = tab_grid[rest];
                                 dataGrid.Rows.Add();
                                 dataGrid.Rows[dataGrid.RowCount - 1].DefaultCellStyle.BackColor = resum_color;
                                 dataGrid.Rows[dataGrid.RowCount - 1].DefaultCellStyle.Font = tot_font;                                
                                 dataGrid[intit_Column.Index, dataGrid.RowCount - 1].Value = "TOTAUX COMPTES DE GESTION";
                                 dataGrid[deb_Column.Index, dataGrid.RowCount - 1].Value = save_deb_t1.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                 dataGrid[cred_Column.Index, dataGrid.RowCount - 1].Value = save_cred_t1.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                 if (solden_1)
                                     dataGrid[sold_db_Column.Index, dataGrid.RowCount - 1].Value = (save_deb2_t1 - save_cred2_t1).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                 else
                                 {
                                     dataGrid[sold_db_Column.Index, dataGrid.RowCount - 1].Value = save_deb2_t1.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                     dataGrid[sold_cr_Column.Index, dataGrid.RowCount - 1].Value = save_cred2_t1.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                 }
                                 nb_ligne++;
                                 rest = Math.DivRem(nb_ligne, nb_ligne_max, out page);
                                 dataGrid = tab_grid[rest];
                                 dataGrid.Rows.Add();
                                 dataGrid.Rows[dataGrid.RowCount - 1].DefaultCellStyle.BackColor = resum_color;
                                 dataGrid.Rows[dataGrid.RowCount - 1].DefaultCellStyle.Font = tot_font;                                
                                 if (solden_1)
                                 {
                                     if (save_cred2_t1 > save_deb2_t1)
                                         dataGrid[intit_Column.Index, dataGrid.RowCount - 1].Value = "PROFIT";
                                     else
                                         dataGrid[intit_Column.Index, dataGrid.RowCount - 1].Value = "PERTE";
                                     dataGrid[sold_db_Column.Index, dataGrid.RowCount - 1].Value = (save_deb2_t1 - save_cred2_t1).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                 }
                                 else
                                 {
                                    if (save_cred2_t1 > save_deb2_t1)
                                    {
                                        dataGrid[intit_Column.Index, dataGrid.RowCount - 1].Value = "PROFIT";
                                        dataGrid[sold_cr_Column.Index, dataGrid.RowCount - 1].Value = (save_cred2_t1 - save_deb2_t1).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                    }
                                    else

                                    {
                                        dataGrid[intit_Column.Index, dataGrid.RowCount - 1].Value = "PERTE";
                                        dataGrid[sold_db_Column.Index, dataGrid.RowCount - 1].Value = (save_deb2_t1 - save_cred2_t1).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                    }
                                 }
                                 nb_ligne++;
                                 rest = Math.DivRem(nb_ligne, nb_ligne_max, out page);
                                 dataGrid = tab_grid[rest];
                                 dataGrid.Rows.Add();
                             }
                // A blank row, then the grand totals: t_deb and t_cred over every written row, and
                // the summed debit and credit balances.
                nb_ligne++;
                rest = Math.DivRem(nb_ligne, nb_ligne_max, out page);
                dataGrid = tab_grid[rest];
                dataGrid.Rows.Add();
                nb_ligne++;
                rest = Math.DivRem(nb_ligne, nb_ligne_max, out page);
                dataGrid = tab_grid[rest];
                dataGrid.Rows.Add();
                dataGrid.Rows[dataGrid.RowCount - 1].DefaultCellStyle.BackColor = resum_color;
                dataGrid.Rows[dataGrid.RowCount - 1].DefaultCellStyle.Font = tot_font;
                dataGrid[intit_Column.Index, dataGrid.RowCount - 1].Value = "TOTAUX GENERAUX";
                dataGrid[cred_Column.Index, dataGrid.RowCount - 1].Value = t_cred.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                dataGrid[deb_Column.Index, dataGrid.RowCount - 1].Value = t_deb.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                if (solden_1)
                    dataGrid[sold_db_Column.Index, dataGrid.RowCount - 1].Value = (save_sold_deb - save_sold_cred).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                else
                {
                    dataGrid[sold_cr_Column.Index, dataGrid.RowCount - 1].Value = save_sold_cred.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                    dataGrid[sold_db_Column.Index, dataGrid.RowCount - 1].Value = save_sold_deb.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                }
                // Debit and credit balance totals are compared; any difference only shows a
                // warning, and the report stays on screen.
                if (save_sold_deb != save_sold_cred)
                    MessageBox.Show("Balance non équilibrée ! Veuillez contacter votre fournisseur.");
            }
            catch (Exception ex)
            {
                // maj names the last account reached, so the log shows where loading stopped.
                BraleZo.RecupErreur.ClassErreur.Erreur(maj + "\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Builds the client balance from one of two sources. With cli_gene or the checkbox set, it
        /// sums general ledger accounts from 41000000 up to before 41200000. Otherwise it sums
        /// ecriture_client per client_credit entry, showing cc_id as the account and the person's
        /// last and first names as the label. Rows are then written one per account, followed by a
        /// grand total, without subtotals or centralisation.
        /// </summary>
        void Charger_clients()
        {
            try
            {
                NomColonnes();
                BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                dataGridView1.Rows.Clear();
                // cli_gene forces the general ledger source whatever the checkbox says.
                if (cli_gene || centr_fourn_ultraCheckEditor1.Checked)
                {
                    // Date bounds follow the general balance rule: both bounds when the period
                    // starts after the exercise start; only @fin at the start for the current
                    // exercise.
                    if (_deb > _deb_exo)
                    {
                        if (exo_id == 0)
                        {
                            bd.Cmd.CommandText = @"select pc_poste,pc_intitule,deb,cred from plan_comptable left join " +
                            " (select ec_poste,sum(ec_montant) as deb " +
                            " from ecriture_comptable " +
                            " where ec_deb_cred='D' and " +
                            " ec_poste>=41000000 and ec_poste<41200000 and " +
                            " (ec_exo_cpt is null or ec_exo_cpt=@exo)" +
                            " and ec_date_ecr>=@deb " +
                            " and ec_date_ecr<@fin " +
                            " and (ec_lt<>'J' " +
                            " and ec_lt<>'X' or ec_lt is null) " +
                            " group by ec_poste) as V1 " +
                            " on pc_poste=V1.ec_poste " +
                            " left join " +
                            " (select ec_poste,sum(ec_montant) as cred " +
                            " from ecriture_comptable " +
                            " where  ec_deb_cred='C' and " +
                            " ec_poste>=41000000 and ec_poste<41200000 and " +
                            " (ec_exo_cpt is null or ec_exo_cpt=@exo) " +
                            "  and ec_date_ecr>=@deb and ec_date_ecr<@fin " +
                            " and (ec_lt<>'J' " +
                            " and ec_lt<>'X' or ec_lt is null) " +
                            " group by ec_poste) as V2 " +
                            " on pc_poste=V2.ec_poste ";
                            // Here the balance filter is applied in SQL on the outer query. It
                            // keeps rows whose sums differ or have exactly one side null.
                            if (_solde)
                                bd.Cmd.CommandText += " where deb<>cred or (cred is null and deb is not null) or (cred is not null and deb is null)";
                            bd.Cmd.CommandText += " order by pc_poste ";
                        }
                        else
                        {
                            bd.Cmd.CommandText = @"select pc_poste,pc_intitule,deb,cred from plan_comptable left join " +
                            " (select ec_poste,sum(ec_montant) as deb " +
                            " from ecriture_comptable " +
                            " where ec_deb_cred='D' and " +
                            " ec_poste>=41000000 and ec_poste<41200000 and " +
                            " ec_exo_cpt=@exo and ec_date_ecr>=@deb " +
                            " and ec_date_ecr<@fin " +
                            " and (ec_lt<>'J' " +
                            " and ec_lt<>'X' or ec_lt is null) " +
                            " group by ec_poste) as V1 " +
                            " on pc_poste=V1.ec_poste " +
                            " left join " +
                            " (select ec_poste,sum(ec_montant) as cred " +
                            " from ecriture_comptable " +
                            " where  ec_deb_cred='C' and " +
                            " ec_poste>=41000000 and ec_poste<41200000 and " +
                            " ec_exo_cpt=@exo" +
                            " and ec_date_ecr>=@deb and ec_date_ecr<@fin " +
                            " and (ec_lt<>'J' " +
                            " and ec_lt<>'X' or ec_lt is null) " +
                            " group by ec_poste) as V2 " +
                            " on pc_poste=V2.ec_poste ";
                            if (_solde)
                                bd.Cmd.CommandText += " where deb<>cred or (cred is null and deb is not null) or (cred is not null and deb is null) ";
                            bd.Cmd.CommandText += " order by pc_poste ";
                        }
                    }
                    else
                    {
                        if (exo_id == 0)
                        {
                            bd.Cmd.CommandText = @"select pc_poste,pc_intitule,deb,cred from plan_comptable left join " +
                            " (select ec_poste,sum(ec_montant) as deb " +
                            " from ecriture_comptable " +
                            " where ec_deb_cred='D' and " +
                            " ec_poste>=41000000 and ec_poste<41200000 and " +
                            " (ec_exo_cpt is null or ec_exo_cpt=@exo) " +
                            "  and ec_date_ecr<@fin " +
                            " and (ec_lt<>'J' " +
                            " and ec_lt<>'X' or ec_lt is null) " +
                            " group by ec_poste) as V1 " +
                            " on pc_poste=V1.ec_poste " +
                            " left join " +
                            " (select ec_poste,sum(ec_montant) as cred " +
                            " from ecriture_comptable " +
                            " where  ec_deb_cred='C' and " +
                            " ec_poste>=41000000 and ec_poste<41200000 and " +
                            " (ec_exo_cpt is null or ec_exo_cpt=@exo) " +
                            " and ec_date_ecr<@fin " +
                            " and (ec_lt<>'J' " +
                            " and ec_lt<>'X' or ec_lt is null) " +
                            " group by ec_poste) as V2 " +
                            " on pc_poste=V2.ec_poste ";
                            if (_solde)
                                bd.Cmd.CommandText += " where deb<>cred or (cred is null and deb is not null) or (cred is not null and deb is null) ";
                            bd.Cmd.CommandText += " order by pc_poste ";
                        }
                        else
                        {
                            bd.Cmd.CommandText = @"select pc_poste,pc_intitule,deb,cred from plan_comptable left join " +
                            " (select ec_poste,sum(ec_montant) as deb " +
                            " from ecriture_comptable " +
                            " where ec_deb_cred='D' and " +
                            " ec_poste>=41000000 and ec_poste<41200000 and " +
                            " ec_exo_cpt=@exo " +
                            "  and ec_date_ecr<@fin" +
                            "  and ec_date_ecr>=@deb" +
                            " and (ec_lt<>'J' " +
                            " and ec_lt<>'X' or ec_lt is null) " +
                            " group by ec_poste) as V1 " +
                            " on pc_poste=V1.ec_poste " +
                            " left join " +
                            " (select ec_poste,sum(ec_montant) as cred " +
                            " from ecriture_comptable " +
                            " where  ec_deb_cred='C' and " +
                            " ec_poste>=41000000 and ec_poste<41200000 and " +
                            " ec_exo_cpt=@exo " +
                            " and ec_date_ecr<@fin" +
                            "  and ec_date_ecr>=@deb" +
                            " and (ec_lt<>'J' " +
                            " and ec_lt<>'X' or ec_lt is null) " +
                            " group by ec_poste) as V2 " +
                            " on pc_poste=V2.ec_poste ";
                            if (_solde)
                                bd.Cmd.CommandText += " where deb<>cred or (cred is null and deb is not null) or (cred is not null and deb is null) ";
                            bd.Cmd.CommandText += " order by pc_poste ";
                        }
                    }
                }
                else
                {
                    // Sub-ledger source: client_credit joined to personne gives one row per client
                    // account, and the name is built by SQL string concatenation.
                    if (_deb > _deb_exo)
                    {
                        if (exo_id == 0)
                        {
                            bd.Cmd.CommandText = @"select cc_id as pc_poste,pers_nom+' '+pers_prenom as pc_intitule,deb,cred from client_credit " +
                            " join personne on cc_pers=pers_id " +
                            " left join " +
                            " (select ec_client,sum(ec_montant) as deb " +
                            " from ecriture_client " +
                            " where ec_deb_cred='D' and " +
                            " (ec_exo_cpt is null or ec_exo_cpt=@exo)" +
                            " and ec_date_ecr>=@deb " +
                            " and ec_date_ecr<@fin " +
                            " and (ec_lt<>'J' " +
                            " and ec_lt<>'X' or ec_lt is null) " +
                            " group by ec_client) as V1 " +
                            " on cc_id=V1.ec_client " +
                            " left join " +
                            " (select ec_client,sum(ec_montant) as cred " +
                            " from ecriture_client " +
                            " where  ec_deb_cred='C' and " +
                            " (ec_exo_cpt is null or ec_exo_cpt=@exo) " +
                            "  and ec_date_ecr>=@deb and ec_date_ecr<@fin " +
                            " and (ec_lt<>'J' " +
                            " and ec_lt<>'X' or ec_lt is null) " +
                            " group by ec_client) as V2 " +
                            " on cc_id=V2.ec_client ";
                            if (_solde)
                                bd.Cmd.CommandText += " where deb<>cred or (cred is null and deb is not null) or (cred is not null and deb is null) ";
                            bd.Cmd.CommandText += " order by pc_poste ";
                        }
                        else
                        {
                            bd.Cmd.CommandText = @"select cc_id as pc_poste,pers_nom+' '+pers_prenom as pc_intitule,deb,cred from client_credit " +
                            " join personne on cc_pers=pers_id " +
                            " left join " +
                            " (select ec_client,sum(ec_montant) as deb " +
                            " from ecriture_client " +
                            " where ec_deb_cred='D' and " +
                            " ec_exo_cpt=@exo and ec_date_ecr>=@deb " +
                            " and ec_date_ecr<@fin " +
                            " and (ec_lt<>'J' " +
                            " and ec_lt<>'X' or ec_lt is null) " +
                            " group by ec_client) as V1 " +
                            " on cc_id=V1.ec_client " +
                            " left join " +
                            " (select ec_client,sum(ec_montant) as cred " +
                            " from ecriture_client " +
                            " where  ec_deb_cred='C' and " +
                            " ec_exo_cpt=@exo" +
                            " and ec_date_ecr>=@deb and ec_date_ecr<@fin " +
                            " and (ec_lt<>'J' " +
                            " and ec_lt<>'X' or ec_lt is null) " +
                            " group by ec_client) as V2 " +
                            " on cc_id=V2.ec_client ";
                            if (_solde)
                                bd.Cmd.CommandText += " where deb<>cred or (cred is null and deb is not null) or (cred is not null and deb is null) ";
                            bd.Cmd.CommandText += " order by pc_poste ";
                        }
                    }
                    else
                    {
                        if (exo_id == 0)
                        {
                            bd.Cmd.CommandText = @"select cc_id as pc_poste,pers_nom+' '+pers_prenom as pc_intitule,deb,cred from client_credit " +
                            " join personne on cc_pers=pers_id " +
                            " left join " +
                            " (select ec_client,sum(ec_montant) as deb " +
                            " from ecriture_client " +
                            " where ec_deb_cred='D' and " +
                            " (ec_exo_cpt is null or ec_exo_cpt=@exo) " +
                            "  and ec_date_ecr<@fin " +
                            " and (ec_lt<>'J' " +
                            " and ec_lt<>'X' or ec_lt is null) " +
                            " group by ec_client) as V1 " +
                            " on cc_id=V1.ec_client " +
                            " left join " +
                            " (select ec_client,sum(ec_montant) as cred " +
                            " from ecriture_client " +
                            " where  ec_deb_cred='C' and " +
                            " (ec_exo_cpt is null or ec_exo_cpt=@exo) " +
                            " and ec_date_ecr<@fin " +
                            " and (ec_lt<>'J' " +
                            " and ec_lt<>'X' or ec_lt is null) " +
                            " group by ec_client) as V2 " +
                            " on cc_id=V2.ec_client ";
                            if (_solde)
                                bd.Cmd.CommandText += " where deb<>cred or (cred is null and deb is not null) or (cred is not null and deb is null) ";
                            bd.Cmd.CommandText += " order by pc_poste ";
                        }
                        else
                        {
                            bd.Cmd.CommandText = @"select cc_id as pc_poste,pers_nom+' '+pers_prenom as pc_intitule,deb,cred from client_credit " +
                            " join personne on cc_pers=pers_id " +
                            " left join " +
                            " (select ec_client,sum(ec_montant) as deb " +
                            " from ecriture_client " +
                            " where ec_deb_cred='D' and " +
                            " ec_exo_cpt=@exo" +
                            "  and ec_date_ecr<@fin " +
                            " and (ec_lt<>'J' " +
                            " and ec_lt<>'X' or ec_lt is null) " +
                            " group by ec_client) as V1 " +
                            " on cc_id=V1.ec_client " +
                            " left join " +
                            " (select ec_client,sum(ec_montant) as cred " +
                            " from ecriture_client " +
                            " where  ec_deb_cred='C' and " +
                            " ec_exo_cpt=@exo " +
                            " and ec_date_ecr<@fin " +
                            " and (ec_lt<>'J' " +
                            " and ec_lt<>'X' or ec_lt is null) " +
                            " group by ec_client) as V2 " +
                            " on cc_id=V2.ec_client ";
                            if (_solde)
                                bd.Cmd.CommandText += " where deb<>cred or (cred is null and deb is not null) or (cred is not null and deb is null)";
                            bd.Cmd.CommandText += " order by pc_poste ";
                        }
                    }
                }
                // Same parameters for every variant; this method has no account range filter.
                bd.AjouterParam("@deb", _deb);
                bd.AjouterParam("@fin", _fin);
                bd.AjouterParam("@exo", exo_id);
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable balance_request = new DataTable();
                bd.DataAdapter.Fill(balance_request);

                // Counts rows with at least one sum, plus 2 for the blank and total lines, so
                // Creer_pages allocates enough grids.
                int nb_ligne = 0;
                for (int x = 0; x < balance_request.Rows.Count; x++)
                {
                    if (balance_request.Rows[x]["deb"].ToString().Trim() != "" || balance_request.Rows[x]["cred"].ToString().Trim() != "")
                    {
                        nb_ligne++;
                    }
                }
                nb_ligne += 2;
                Creer_pages(nb_ligne);
                DataGridView dataGrid = tab_grid[0];
                nb_ligne = 0;
                int page = 0;
                int rest = 0;
                decimal save_deb_t = 0, save_cred_t = 0, save_sold_deb = 0, save_sold_cred = 0, save_deb = 0, save_cred = 0;
                // Writes each row that has sums; grid and slot come from Math.DivRem as in the
                // general balance.
                for (int x = 0; x < balance_request.Rows.Count; x++)
                {
                    if (balance_request.Rows[x]["deb"].ToString().Trim() != "" || balance_request.Rows[x]["cred"].ToString().Trim() != "")
                    {
                        nb_ligne++;
                        rest = Math.DivRem(nb_ligne, nb_ligne_max, out page);
                        dataGrid = tab_grid[rest];
                        dataGrid.Rows.Add();
                        dataGrid[compte_Column.Index, dataGrid.RowCount - 1].Value = balance_request.Rows[x]["pc_poste"].ToString();
                        int ip = Convert.ToInt32(balance_request.Rows[x]["pc_poste"]);

                        string inti = balance_request.Rows[x]["pc_intitule"].ToString();
                        if (inti.Length > 30)
                            inti = inti.Substring(0, 30);
                        dataGrid[intit_Column.Index, dataGrid.RowCount - 1].Value = inti;
                        if (balance_request.Rows[x]["deb"].ToString().Trim() != "")
                        {
                            save_deb = Convert.ToDecimal(balance_request.Rows[x]["deb"]);
                            dataGrid[deb_Column.Index, dataGrid.RowCount - 1].Value = save_deb.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                            save_deb_t += save_deb;
                        }
                        else
                            save_deb = 0;
                        if (balance_request.Rows[x]["cred"].ToString().Trim() != "")
                        {
                            save_cred = Convert.ToDecimal(balance_request.Rows[x]["cred"]);
                            dataGrid[cred_Column.Index, dataGrid.RowCount - 1].Value = save_cred.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                            save_cred_t += save_cred;
                        }
                        else
                            save_cred = 0;
                        // Balance column rule matches the general balance: signed in SOLDE DB with
                        // N-1 on, otherwise the positive side, with zero in SOLDE CR.
                        if (solden_1)
                        {
                            dataGrid[sold_db_Column.Index, dataGrid.RowCount - 1].Value = (save_deb - save_cred).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                            save_sold_deb += (save_deb - save_cred);
                        }
                        else if (save_deb > save_cred)
                        {
                            dataGrid[sold_db_Column.Index, dataGrid.RowCount - 1].Value = (save_deb - save_cred).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                            save_sold_deb += (save_deb - save_cred);
                        }
                        else
                        {
                            dataGrid[sold_cr_Column.Index, dataGrid.RowCount - 1].Value = (save_cred - save_deb).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                            save_sold_cred += (save_cred - save_deb);
                        }
                    }
                }
                // A blank row, then the grand totals of debits, credits and balances.
                nb_ligne++;
                rest = Math.DivRem(nb_ligne, nb_ligne_max, out page);
                dataGrid = tab_grid[rest];
                dataGrid.Rows.Add();
                nb_ligne++;
                rest = Math.DivRem(nb_ligne, nb_ligne_max, out page);
                dataGrid = tab_grid[rest];
                dataGrid.Rows.Add();
                dataGrid.Rows[dataGrid.RowCount - 1].DefaultCellStyle.BackColor = resum_color;
                dataGrid.Rows[dataGrid.RowCount - 1].DefaultCellStyle.Font = tot_font;
                dataGrid[intit_Column.Index, dataGrid.RowCount - 1].Value = "TOTAUX GENERAUX";
                dataGrid[cred_Column.Index, dataGrid.RowCount - 1].Value = save_cred_t.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                dataGrid[deb_Column.Index, dataGrid.RowCount - 1].Value = save_deb_t.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                if (solden_1)
                    dataGrid[sold_db_Column.Index, dataGrid.RowCount - 1].Value = (save_sold_deb - save_sold_cred).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                else
                {
                    dataGrid[sold_cr_Column.Index, dataGrid.RowCount - 1].Value = save_sold_cred.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                    dataGrid[sold_db_Column.Index, dataGrid.RowCount - 1].Value = save_sold_deb.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Builds the supplier balance from general ledger accounts 40100000 up to before 40200000.
        /// It uses the same four date and exercise variants, the in-SQL balance filter and the
        /// single grand total as the client general ledger path.
        /// </summary>
        void Charger_fournisseurs()
        {
            try
            {
                NomColonnes();
                dataGridView1.Rows.Clear();
                BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // Both bounds when the period starts after the exercise start; at the start, the
                // current exercise drops the lower bound and includes unattached writings.
                if (_deb > _deb_exo)
                {
                    if (exo_id == 0)
                    {
                        bd.Cmd.CommandText = @"select pc_poste,pc_intitule,deb,cred from plan_comptable left join " +
                        " (select ec_poste,sum(ec_montant) as deb " +
                        " from ecriture_comptable " +
                        " where ec_deb_cred='D' and " +
                        " ec_poste>=40100000 and ec_poste<40200000 and " +
                        " (ec_exo_cpt is null or ec_exo_cpt=@exo)" +
                        " and ec_date_ecr>=@deb " +
                        " and ec_date_ecr<@fin " +
                        " and (ec_lt<>'J' " +
                        " and ec_lt<>'X' or ec_lt is null) " +
                        " group by ec_poste) as V1 " +
                        " on pc_poste=V1.ec_poste " +
                        " left join " +
                        " (select ec_poste,sum(ec_montant) as cred " +
                        " from ecriture_comptable " +
                        " where  ec_deb_cred='C' and " +
                        " ec_poste>=40100000 and ec_poste<40200000 and " +
                        " (ec_exo_cpt is null or ec_exo_cpt=@exo) " +
                        "  and ec_date_ecr>=@deb and ec_date_ecr<@fin " +
                        " and (ec_lt<>'J' " +
                        " and ec_lt<>'X' or ec_lt is null) " +
                        " group by ec_poste) as V2 " +
                        " on pc_poste=V2.ec_poste ";
                        if (_solde)
                            bd.Cmd.CommandText += " where deb<>cred or (cred is null and deb is not null) or (cred is not null and deb is null)";
                        bd.Cmd.CommandText += " order by pc_poste ";
                    }
                    else
                    {
                        bd.Cmd.CommandText = @"select pc_poste,pc_intitule,deb,cred from plan_comptable left join " +
                        " (select ec_poste,sum(ec_montant) as deb " +
                        " from ecriture_comptable " +
                        " where ec_deb_cred='D' and " +
                        " ec_poste>=40100000 and ec_poste<40200000 and " +
                        " ec_exo_cpt=@exo and ec_date_ecr>=@deb " +
                        " and ec_date_ecr<@fin " +
                        " and (ec_lt<>'J' " +
                        " and ec_lt<>'X' or ec_lt is null) " +
                        " group by ec_poste) as V1 " +
                        " on pc_poste=V1.ec_poste " +
                        " left join " +
                        " (select ec_poste,sum(ec_montant) as cred " +
                        " from ecriture_comptable " +
                        " where  ec_deb_cred='C' and " +
                        " ec_poste>=40100000 and ec_poste<40200000 and " +
                        " ec_exo_cpt=@exo" +
                        " and ec_date_ecr>=@deb and ec_date_ecr<@fin " +
                        " and (ec_lt<>'J' " +
                        " and ec_lt<>'X' or ec_lt is null) " +
                        " group by ec_poste) as V2 " +
                        " on pc_poste=V2.ec_poste ";
                        if (_solde)
                            bd.Cmd.CommandText += " where deb<>cred or (cred is null and deb is not null) or (cred is not null and deb is null) ";
                        bd.Cmd.CommandText += " order by pc_poste ";
                    }
                }
                else
                {
                    if (exo_id == 0)
                    {
                        bd.Cmd.CommandText = @"select pc_poste,pc_intitule,deb,cred from plan_comptable left join " +
                        " (select ec_poste,sum(ec_montant) as deb " +
                        " from ecriture_comptable " +
                        " where ec_deb_cred='D' and " +
                        " ec_poste>=40100000 and ec_poste<40200000 and " +
                        " (ec_exo_cpt is null or ec_exo_cpt=@exo) " +
                        "  and ec_date_ecr<@fin " +
                        " and (ec_lt<>'J' " +
                        " and ec_lt<>'X' or ec_lt is null) " +
                        " group by ec_poste) as V1 " +
                        " on pc_poste=V1.ec_poste " +
                        " left join " +
                        " (select ec_poste,sum(ec_montant) as cred " +
                        " from ecriture_comptable " +
                        " where  ec_deb_cred='C' and " +
                        " ec_poste>=40100000 and ec_poste<40200000 and " +
                        " (ec_exo_cpt is null or ec_exo_cpt=@exo) " +
                        " and ec_date_ecr<@fin " +
                        " and (ec_lt<>'J' " +
                        " and ec_lt<>'X' or ec_lt is null) " +
                        " group by ec_poste) as V2 " +
                        " on pc_poste=V2.ec_poste ";
                        if (_solde)
                            bd.Cmd.CommandText += " where deb<>cred or (cred is null and deb is not null) or (cred is not null and deb is null) ";
                        bd.Cmd.CommandText += " order by pc_poste ";
                    }
                    else
                    {
                        bd.Cmd.CommandText = @"select pc_poste,pc_intitule,deb,cred from plan_comptable left join " +
                        " (select ec_poste,sum(ec_montant) as deb " +
                        " from ecriture_comptable " +
                        " where ec_deb_cred='D' and " +
                        " ec_poste>=40100000 and ec_poste<40200000 and " +
                        " ec_exo_cpt=@exo " +
                        "  and ec_date_ecr<@fin" +
                        "  and ec_date_ecr>=@deb" +
                        " and (ec_lt<>'J' " +
                        " and ec_lt<>'X' or ec_lt is null) " +
                        " group by ec_poste) as V1 " +
                        " on pc_poste=V1.ec_poste " +
                        " left join " +
                        " (select ec_poste,sum(ec_montant) as cred " +
                        " from ecriture_comptable " +
                        " where  ec_deb_cred='C' and " +
                        " ec_poste>=40100000 and ec_poste<40200000 and " +
                        " ec_exo_cpt=@exo " +
                        " and ec_date_ecr<@fin" +
                        "  and ec_date_ecr>=@deb" +
                        " and (ec_lt<>'J' " +
                        " and ec_lt<>'X' or ec_lt is null) " +
                        " group by ec_poste) as V2 " +
                        " on pc_poste=V2.ec_poste ";
                        if (_solde)
                            bd.Cmd.CommandText += " where deb<>cred or (cred is null and deb is not null) or (cred is not null and deb is null) ";
                        bd.Cmd.CommandText += " order by pc_poste ";
                    }
                }
                bd.AjouterParam("@deb", _deb);
                bd.AjouterParam("@fin", _fin);
                bd.AjouterParam("@exo", exo_id);
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable balance_request = new DataTable();
                bd.DataAdapter.Fill(balance_request);

                // Line count: rows with sums, plus the blank and total lines.
                int nb_ligne = 0;
                for (int x = 0; x < balance_request.Rows.Count; x++)
                {
                    if (balance_request.Rows[x]["deb"].ToString().Trim() != "" || balance_request.Rows[x]["cred"].ToString().Trim() != "")
                    {
                        nb_ligne++;
                    }
                }
                nb_ligne += 2;
                Creer_pages(nb_ligne);
                DataGridView dataGrid = tab_grid[0];
                nb_ligne = 0;
                int page = 0;
                int rest = 0;
                // Grand total accumulators; no subtotals are kept for suppliers.
                decimal save_deb_t = 0, save_cred_t = 0, save_sold_deb = 0, save_sold_cred = 0, save_deb = 0, save_cred = 0;
                for (int x = 0; x < balance_request.Rows.Count; x++)
                {
                    if (balance_request.Rows[x]["deb"].ToString().Trim() != "" || balance_request.Rows[x]["cred"].ToString().Trim() != "")
                    {
                        nb_ligne++;
                        rest = Math.DivRem(nb_ligne, nb_ligne_max, out page);
                        dataGrid = tab_grid[rest];
                        dataGrid.Rows.Add();
                        dataGrid[compte_Column.Index, dataGrid.RowCount - 1].Value = balance_request.Rows[x]["pc_poste"].ToString();
                        int ip = Convert.ToInt32(balance_request.Rows[x]["pc_poste"]);

                        string inti= balance_request.Rows[x]["pc_intitule"].ToString();
                         if(inti.Length>30)
                             inti=inti.Substring(0,30);
                        dataGrid[intit_Column.Index, dataGrid.RowCount - 1].Value = inti;
                        if (balance_request.Rows[x]["deb"].ToString().Trim() != "")
                        {
                            save_deb = Convert.ToDecimal(balance_request.Rows[x]["deb"]);
                            dataGrid[deb_Column.Index, dataGrid.RowCount - 1].Value = save_deb.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                            save_deb_t += save_deb;
                        }
                        else
                            save_deb = 0;
                        if (balance_request.Rows[x]["cred"].ToString().Trim() != "")
                        {
                            save_cred = Convert.ToDecimal(balance_request.Rows[x]["cred"]);
                            dataGrid[cred_Column.Index, dataGrid.RowCount - 1].Value = save_cred.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                            save_cred_t += save_cred;
                        }
                        else
                            save_cred = 0;
                        if (solden_1)
                        {
                            dataGrid[sold_db_Column.Index, dataGrid.RowCount - 1].Value = (save_deb - save_cred).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                            save_sold_deb += (save_deb - save_cred);
                        }
                        else if (save_deb > save_cred)
                        {
                            dataGrid[sold_db_Column.Index, dataGrid.RowCount - 1].Value = (save_deb - save_cred).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                            save_sold_deb += (save_deb - save_cred);
                        }
                        else
                        {
                            dataGrid[sold_cr_Column.Index, dataGrid.RowCount - 1].Value = (save_cred - save_deb).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                            save_sold_cred += (save_cred - save_deb);
                        }
                    }
                }
                nb_ligne++;
                rest = Math.DivRem(nb_ligne, nb_ligne_max, out page);
                dataGrid = tab_grid[rest];
                dataGrid.Rows.Add();
                nb_ligne++;
                rest = Math.DivRem(nb_ligne, nb_ligne_max, out page);
                dataGrid = tab_grid[rest];
                dataGrid.Rows.Add();
                dataGrid.Rows[dataGrid.RowCount - 1].DefaultCellStyle.BackColor = resum_color;
                dataGrid.Rows[dataGrid.RowCount - 1].DefaultCellStyle.Font = tot_font;
                dataGrid[intit_Column.Index, dataGrid.RowCount - 1].Value = "TOTAUX GENERAUX";
                dataGrid[cred_Column.Index, dataGrid.RowCount - 1].Value = save_cred_t.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                dataGrid[deb_Column.Index, dataGrid.RowCount - 1].Value = save_deb_t.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                if (solden_1)
                    dataGrid[sold_db_Column.Index, dataGrid.RowCount - 1].Value = (save_sold_deb - save_sold_cred).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                else
                {
                    dataGrid[sold_cr_Column.Index, dataGrid.RowCount - 1].Value = save_sold_cred.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                    dataGrid[sold_db_Column.Index, dataGrid.RowCount - 1].Value = save_sold_deb.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Allocates tab_grid for a given number of lines. The first page reuses the designer panel
        /// and grid. Each extra page is a new Panel holding copies of the title, company and page
        /// labels and a new grid with the same columns. The loaders then route rows by index into
        /// this array.
        /// </summary>
        void Creer_pages(int nb_lignes)
        {
            try
            {
                int nb_pages = 1;
                while (nb_pages * nb_ligne_max <= nb_lignes)
                    nb_pages++;
                // Rebuilt on each load, replacing the previous array.
                tab_grid = new DataGridView[nb_pages];
                tab_grid[0] = dataGridView1;
                // Page 1 label; the extra pages get their own labels below.
                page_label1.Text = "page 1/" + nb_pages.ToString();
                for (int p = 1; p < nb_pages; p++)
                {
                    Panel panel = new Panel();
                    // Panel names carry the page number, starting at 2.
                    panel.Name = "page " + (p + 1).ToString();
                    panel.Size = fond_panel.Size;
                    // Extra pages are stacked 1280 pixels apart below the first and share its left
                    // edge; the form's AutoScroll lets them be reached.
                    panel.Top = p*1280;
                    this.Controls.Add(panel);
                    panel.Left = fond_panel.Left;
                    Label lt = new Label();
                    // Header texts are copied at this moment, so titles must be set before a
                    // loader runs.
                    lt.Text = titre_label1.Text;
                    lt.BorderStyle = titre_label1.BorderStyle;
                    lt.Size = titre_label1.Size;
                    lt.Left = titre_label1.Left;
                    lt.Top = titre_label1.Top;
                    lt.TextAlign = titre_label1.TextAlign;
                    lt.Font = titre_label1.Font;
                    panel.Controls.Add(lt);
                    Label ls = new Label();
                    ls.Text = soc_label1.Text;
                    ls.BorderStyle = soc_label1.BorderStyle;
                    ls.Size = soc_label1.Size;
                    ls.Left = soc_label1.Left;
                    ls.Top = soc_label1.Top;
                    ls.TextAlign = soc_label1.TextAlign;
                    ls.Font = soc_label1.Font;
                    panel.Controls.Add(ls);

                    Label lp = new Label();
                    // Each extra page shows its own number over the total, e.g. "page 2/3".
                    lp.Text = "page " + (p + 1).ToString() + "/" + nb_pages.ToString();
                    lp.BorderStyle = page_label1.BorderStyle;
                    lp.Size = page_label1.Size;
                    lp.Left = page_label1.Left;
                    lp.Top = page_label1.Top;
                    lp.TextAlign = page_label1.TextAlign;
                    lp.Font = page_label1.Font;
                    panel.Controls.Add(lp);

                    DataGridView dataGrid = new DataGridView();
                    dataGrid.BorderStyle = dataGridView1.BorderStyle;
                    dataGrid.CellBorderStyle = dataGridView1.CellBorderStyle;
                    dataGrid.Left = dataGridView1.Left;
                    dataGrid.Top = dataGridView1.Top;
                    dataGrid.Width = dataGridView1.Width;
                    dataGrid.Height = dataGridView1.Height;
                    dataGrid.RowTemplate = dataGridView1.RowTemplate;
                    dataGrid.AlternatingRowsDefaultCellStyle = dataGridView1.AlternatingRowsDefaultCellStyle;
                    dataGrid.ColumnHeadersDefaultCellStyle = dataGridView1.ColumnHeadersDefaultCellStyle;
                    dataGrid.ColumnHeadersBorderStyle = dataGridView1.ColumnHeadersBorderStyle;

                    // Columns are added in the same order as in the designer grid. The designer
                    // columns' Index values, 0 to 5, therefore address the same cells in every
                    // copy, which is how the loaders write to any page.
                    DataGridViewTextBoxColumn compte_Column1 = new DataGridViewTextBoxColumn();
                    DataGridViewTextBoxColumn intit_Column1 = new DataGridViewTextBoxColumn();
                    DataGridViewTextBoxColumn deb_Column1 = new DataGridViewTextBoxColumn();
                    DataGridViewTextBoxColumn cred_Column1 = new DataGridViewTextBoxColumn();
                    DataGridViewTextBoxColumn sold_db_Column1 = new DataGridViewTextBoxColumn();
                    DataGridViewTextBoxColumn sold_cr_Column1 = new DataGridViewTextBoxColumn();

                    compte_Column1.Width = compte_Column.Width;
                    compte_Column1.HeaderText = compte_Column.HeaderText;
                    // Cell styles are shared with the designer columns, so alignment is the same
                    // on every page.
                    compte_Column1.DefaultCellStyle = compte_Column.DefaultCellStyle;
                    intit_Column1.Width = intit_Column.Width;
                    intit_Column1.HeaderText = intit_Column.HeaderText;
                    intit_Column1.DefaultCellStyle = intit_Column.DefaultCellStyle;
                    deb_Column1.Width = deb_Column.Width;
                    deb_Column1.HeaderText = deb_Column.HeaderText;
                    deb_Column1.DefaultCellStyle = deb_Column.DefaultCellStyle;
                    cred_Column1.Width = cred_Column.Width;
                    cred_Column1.HeaderText = cred_Column.HeaderText;
                    cred_Column1.DefaultCellStyle = cred_Column.DefaultCellStyle;
                    sold_db_Column1.Width = sold_db_Column.Width;
                    sold_db_Column1.HeaderText = sold_db_Column.HeaderText;
                    sold_db_Column1.DefaultCellStyle = sold_db_Column.DefaultCellStyle;
                    sold_cr_Column1.Width = sold_cr_Column.Width;
                    sold_cr_Column1.HeaderText = sold_cr_Column.HeaderText;
                    sold_cr_Column1.DefaultCellStyle = sold_cr_Column.DefaultCellStyle;

                    dataGrid.Columns.Add(compte_Column1);
                    dataGrid.Columns.Add(intit_Column1);
                    dataGrid.Columns.Add(deb_Column1);
                    dataGrid.Columns.Add(cred_Column1);
                    dataGrid.Columns.Add(sold_db_Column1);
                    dataGrid.Columns.Add(sold_cr_Column1);

                    dataGrid.AllowUserToAddRows = false;
                    dataGrid.AllowUserToDeleteRows = false;
                    dataGrid.AllowUserToResizeColumns = false;
                    dataGrid.AllowUserToResizeRows = false;
                    dataGrid.BackgroundColor = System.Drawing.Color.White;
                    dataGrid.ColumnHeadersDefaultCellStyle = dataGridView1.ColumnHeadersDefaultCellStyle;
                    dataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                    dataGrid.Location = dataGridView1.Location;
                    dataGrid.Name = "dataGrid";
                    dataGrid.ReadOnly = true;
                    dataGrid.RowHeadersVisible = false;
                    dataGrid.RowTemplate.Height = dataGridView1.RowTemplate.Height;
                    dataGrid.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
                    // The grid joins its page panel and takes slot p of tab_grid.
                    panel.Controls.Add(dataGrid);
                    tab_grid[p] = dataGrid;
                }
            }
            catch (Exception ex) { BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }
        /// <summary>
        /// Prints the form through PrintForm, after VerrouillerCompta has had the chance to lock
        /// the exercise. The window caption is set to the report title, and the print job gets the
        /// same name.
        /// </summary>
        void Imprimer()
        {
            try
            {
                VerrouillerCompta();
                BraleZo.Printings.PrintForm print = new BraleZo.Printings.PrintForm(this, true);
                print.Name = titre_label1.Text;
                this.Text = titre_label1.Text;
                print.Print(this, true);
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Offers to lock the accounts when a full general balance is printed up to the current
        /// exercise end. It applies only with kind "G" or empty, no account range, an end date
        /// equal to Class_societe._date_fin_exo_courant, and a lock date before it. On Yes,
        /// soc_date_situation and soc_verrou are set to that end date in a transaction, and the
        /// in-memory Class_societe values follow.
        /// </summary>
        void VerrouillerCompta()
        {
            try
            {
                // _fin is exclusive, so one day is taken off to get the real last day.
                DateTime date_fin = _fin.AddDays(-1);
                if (option.Trim() == "" || option.ToUpper().Trim() == "G")
                {
                    // An account range gives a partial balance, and then no lock is offered.
                    if (deb_cpt_ultraTextEditor1.Text.Trim().Length == 0 && fin_cpt_ultraTextEditor1.Text.Trim().Length == 0)
                    {
                        if (date_fin == Class_societe._date_fin_exo_courant)
                        {
                            // Only a lock earlier than the end date leads to the question, so an
                            // existing lock is never moved back.
                            if (Class_societe._verrou < date_fin)
                            {
                                if (MessageBox.Show("Balance destinée au cabinet comptable pour révision des comptes ?", "VERROUILLAGE EXERCICE AU " + date_fin.ToShortDateString(), MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {

                                    BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                                    try
                                    {
                                        bd.Cmd.Connection.Open();
                                        // Explicit transaction: commit after the update, rollback
                                        // in the catch, and the finally closes the connection
                                        // either way.
                                        bd.Trans = bd.Cmd.Connection.BeginTransaction();
                                        bd.Cmd.Transaction = bd.Trans;
                                        bd.AjouterParam("@ec_date_ecr", date_fin);
                                        // The statement has no where clause, so it sets both
                                        // columns on every societe row.
                                        bd.Cmd.CommandText = "update societe set soc_date_situation=@ec_date_ecr,soc_verrou=@ec_date_ecr";
                                        bd.Cmd.ExecuteNonQuery();
                                        Class_societe._date_situation = date_fin;
                                        Class_societe._verrou = date_fin;
                                        bd.Trans.Commit();
                                        bd.Cmd.Connection.Close();
                                    }
                                    catch (Exception ex)
                                    {
                                        bd.Trans.Rollback();
                                        BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                                    }
                                    finally
                                    {
                                        bd.Cmd.Connection.Close();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Warns when a full-year general balance is requested but no year-end calculation writings
        /// exist. The conditions match VerrouillerCompta, plus a start equal to
        /// Class_societe._date_deb_exo_courant. It counts writings in journal 'EA' dated on the
        /// last day with no exercise attached, and shows the warning when the count is zero.
        /// </summary>
        void VerifierDotations()
        {
            try
            {
                DateTime date_fin = _fin.AddDays(-1);
                if (option.Trim() == "" || option.ToUpper().Trim() == "G")
                {
                    if (deb_cpt_ultraTextEditor1.Text.Trim().Length == 0 && fin_cpt_ultraTextEditor1.Text.Trim().Length == 0)
                    {
                        if (date_fin == Class_societe._date_fin_exo_courant && _deb == Class_societe._date_deb_exo_courant)
                        {
                            BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                            bd.Cmd.CommandText = "select count(1) as nb from ecriture_comptable where ec_journal='EA' and ec_date_ecr=@date and ec_exo_cpt is null";
                            bd.AjouterParam("@date", date_fin);
                            DataTable tdot = new DataTable();
                            bd.DataAdapter.SelectCommand = bd.Cmd;
                            bd.DataAdapter.Fill(tdot);
                            // count(1) without grouping always returns one row, so Rows[0] exists.
                            if (Convert.ToInt32(tdot.Rows[0]["nb"]) == 0)
                            {
                                System.Windows.Forms.MessageBox.Show("Le calcul de dotations aux amortissements , provisions cps et charges , variations de stock n'a pas été éxécuté.\nVous devriez le faire une fois votre inventaire saisi afin que le ces éléments soient calculés par le programme.", "ATTENTION");

                            }

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Print button handler; all the work is in Imprimer.
        /// </summary>
        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        /// <summary>
        /// Confirms the period. It reads both editors, makes the end exclusive, reads the balance
        /// filter, sets the titles and runs the loader for the kind, then hides the input group and
        /// shows the report panel. Titles are set before loading because Creer_pages copies them
        /// into the extra pages.
        /// </summary>
        private void ultraButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // These reads override any values stored by the Enter-key handlers.
                _deb = Convert.ToDateTime(deb_ultraMaskedEdit1.Value).Date;
                _fin = Convert.ToDateTime(fin_ultraMaskedEdit1.Value).Date;
                // Exclusive bound; the titles show _fin minus one day, which is the date actually
                // chosen.
                _fin = _fin.AddDays(1);
                // Read here only, so changing the checkbox after OK has no effect until the next
                // OK.
                _solde = solde_ultraCheckEditor1.Checked;
                if (option == "G")
                {
                    titre_label1.Text = "BALANCE GENERALE DU " + _deb.ToShortDateString() + " AU " + _fin.AddDays(-1).ToShortDateString();
                    soc_label1.Text = DateTime.Now.ToShortDateString() + "     " + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " ) ";
                    Charger_gene();
                }
                else if (option == "F")
                {
                    titre_label1.Text = "BALANCE AUX. FOURNISSEURS DU " + _deb.ToShortDateString() + " AU " + _fin.AddDays(-1).ToShortDateString();
                    soc_label1.Text = DateTime.Now.ToShortDateString() + "     " + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " ) ";
                    Charger_fournisseurs();
                }
                else if (option == "C")
                {
                    titre_label1.Text = "BALANCE AUX. CLIENTS DU " + _deb.ToShortDateString() + " AU " + _fin.AddDays(-1).ToShortDateString();
                    soc_label1.Text = DateTime.Now.ToShortDateString() + "     " + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " ) ";
                    Charger_clients();
                }
                else
                    MessageBox.Show("Code " + option + " pas prévu ! ");
                // The input group is hidden and the report panel shown even when the kind was
                // unknown.
                ultraGroupBox1.Hide();
                fond_panel.Show();
                this.ActiveControl = toolStrip1;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Enter on the start date stores it and moves the focus to the end date; OK reads it again
        /// anyway.
        /// </summary>
        private void deb_ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    _deb = Convert.ToDateTime(deb_ultraMaskedEdit1.Value).Date;
                    fin_ultraMaskedEdit1.Focus();
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Enter on the end date moves the focus to OK. The value stored here has no extra day;
        /// ultraButton1_Click reads it again and adds the day before loading.
        /// </summary>
        private void fin_ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    _fin = Convert.ToDateTime(fin_ultraMaskedEdit1.Value).Date;
                    ultraButton1.Focus();
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Keeps the window caption equal to the report title whenever the title changes.
        /// </summary>
        private void titre_label1_TextChanged(object sender, EventArgs e)
        {
            this.Text = titre_label1.Text;
        }
        /// <summary>
        /// When true, the client balance always uses general ledger accounts from 41000000 up to
        /// before 41200000. Being public, it can be set from outside before loading.
        /// </summary>
        public bool cli_gene=false;
        /// <summary>
        /// Centralisation of 401, 411, 4100 and 416 accounts into collective lines in the general
        /// balance. It starts true, matching the checkbox's designer state.
        /// </summary>
        bool centrFourn = true;
        /// <summary>
        /// Mirrors the checkbox; the value is read by the next load.
        /// </summary>
        private void centr_fourn_ultraCheckEditor1_CheckedChanged(object sender, EventArgs e)
        {
            if (centr_fourn_ultraCheckEditor1.Checked)
                centrFourn = true;
            else
                centrFourn = false;
        }
        /// <summary>
        /// N-1 option. It makes SOLDE DB a signed balance, relabels the last column and runs the
        /// one-year-back query in the general balance. It mirrors n_1_ultraCheckEditor1, which the
        /// designer creates hidden.
        /// </summary>
        bool solden_1 = false;
        private void n_1_ultraCheckEditor1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (n_1_ultraCheckEditor1.Checked)
                    solden_1 = true;
                else
                    solden_1 = false;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}

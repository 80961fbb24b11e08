/*
 * Builds a printable trial balance screen for the general ledger, for supplier accounts or for
 * client accounts, chosen by the one-letter code "G", "F" or "C". One constructor asks for a
 * fiscal year in a dialog, then lets the user set dates, account bounds and options before the OK
 * button loads the data; the other constructor takes the year and dates directly and loads at
 * once. Each loader sums debits and credits per account for the period and for the same dates one
 * year earlier, has Creer_pages build enough page grids, then writes the rows, moving to the next
 * grid every nb_ligne_max lines. The general loader also folds supplier and client sub-accounts
 * into collective lines, adds subtotals per two-digit prefix and per one-digit class, and adds
 * balance-sheet, management and grand totals. Printing first offers to lock the accounts in the
 * database when the balance covers the whole current year.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using BraleZo.BD;
using BraleZo.Printings;
using Infragistics.Win.UltraWinEditors;
using BraleZo.ComptaPaye.COMPTA.export_serveur;
using System.Globalization;

namespace BraleZo.ComptaPaye.COMPTA
{
    public partial class Form_balance_generale_2 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Rows per page grid. The loaders increase the running line number before dividing it by
        /// this value, so with 60 the line numbers 1 to 59 land on the first grid, 60 to 119 on the
        /// second, 120 to 179 on the third, and so on.
        /// </summary>
        int nb_ligne_max = 60;
        
        private int exo_id;
        
        /// <summary>
        /// Start of the chosen fiscal year, set only by Choix_exo. The loaders compare _deb with
        /// it: a period that starts later sums only entries between _deb and _fin, otherwise the
        /// sums take every entry before _fin. The second constructor leaves it at its default, so
        /// any real start date counts as later there.
        /// </summary>
        private DateTime _deb_exo;
        /// <summary>
        /// Inclusive start of the period, always stored without a time part.
        /// </summary>
        private DateTime _deb;
        
        
        private DateTime _fin;

        /// <summary>
        /// Page grids written by the loaders. Element 0 is the designer grid; the others are built
        /// by Creer_pages, which replaces the whole array on each call, so it is valid only after a
        /// loader has called Creer_pages.
        /// </summary>
        private DataGridView[] tab_grid;

        /// <summary>
        /// Background colour of bar, subtotal and total rows.
        /// </summary>
        Color resum_color = Color.FromArgb(220, 255, 220);
        /// <summary>
        /// Bold font set on the total and result rows.
        /// </summary>
        Font tot_font = new Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        /// <summary>
        /// When true, the general balance does not list accounts whose codes start with 401, 411,
        /// 4100 or 416; their sums are gathered into three collective lines instead. Kept in step
        /// with the centralise check box by its handler.
        /// </summary>
        bool centrFourn=true;
        /// <summary>
        /// When true, the fifth column shows the signed current balance (debits minus credits) and
        /// the last column the signed balance of the same dates one year earlier; when false, each
        /// balance is written as a positive amount in the debit or the credit balance column by its
        /// sign. Follows the n-1 check box, which starts checked.
        /// </summary>
        bool solden_1 = true;
        

        /// <summary>
        /// Balance kind: "G" general, "F" suppliers, "C" clients. Set only by the first
        /// constructor; the OK button dispatches on it and the lock and warning checks accept "G"
        /// or an empty code.
        /// </summary>
        string option;
        /// <summary>
        /// When true, only accounts whose debit and credit sums differ, or where only one side has
        /// entries, in either year are kept. Read from the balance check box when OK is pressed.
        /// </summary>
        bool _solde;

        /// <summary>
        /// Read by Charger_clients: when true, client balances come from ledger accounts 41000000
        /// up to 41199999, whatever the check box says, instead of from the per-client entries.
        /// </summary>
        public bool cli_gene;
        /// <summary>
        /// Interactive entry point: stores the code, hides the centralise box for client and
        /// supplier balances, then runs the fiscal year selection. Nothing is loaded until the user
        /// presses OK.
        /// </summary>
        public Form_balance_generale_2(string compte)
        {
            InitializeComponent();
            option = compte;
            // Centralising only affects the general balance; for "C", Choix_exo shows the box
            // again with another label and meaning, while for "F" it stays hidden.
            if (compte == "C" || compte == "F")
            {
                centr_fourn_ultraCheckEditor1.Visible = false;
            }
            
            // Runs the year dialog while the form is still being constructed; cancelling it
            // disposes this form.
            Choix_exo();
        }

        /// <summary>
        /// Direct entry point: loads the balance for the given year and dates without showing any
        /// dialog. _deb_exo keeps its default, so each loader takes its period-bounded branch, and
        /// the options keep their field defaults: centralising on, N-1 column on, balance filter
        /// off.
        /// </summary>
        public Form_balance_generale_2(int exercice_comptable, DateTime debut, DateTime fin, string compte)
        {
            InitializeComponent();
            
            
            exo_id = exercice_comptable;

            // The end is stored as the next midnight to match the strict < @fin in the queries; a
            // period ending on the last day of a month gets the first day of the next month as
            // @fin.
            _deb = debut.Date;
            _fin = fin.Date.AddDays(1);

            // Each code sets the title and header line and then loads; the title uses the caller's
            // dates as given, not the stored exclusive end.
            if (compte == "G")
            {
                titre_label1.Text = "BALANCE GENERALE DU " + debut.ToShortDateString() + " AU " + fin.ToShortDateString();
                // Header line: today's date, then the current company's short name and business
                // name in brackets.
                soc_label1.Text = DateTime.Now.ToShortDateString() + "     " + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " ) ";
                Charger_gene();
            }
            else if (compte == "F")
            {
                titre_label1.Text = "BALANCE AUX. FOURNISSEURS DU " + debut.ToShortDateString() + " AU " + fin.ToShortDateString();
                soc_label1.Text = DateTime.Now.ToShortDateString() + "     " + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " ) ";
                Charger_fournisseurs();
            }
            else if(compte == "C")
            {
                titre_label1.Text = "BALANCE AUX. CLIENTS DU " + debut.ToShortDateString() + " AU " + fin.ToShortDateString();
                soc_label1.Text = DateTime.Now.ToShortDateString() + "     " + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " ) ";
                Charger_clients();
            }
            else
            {
                // An unknown code only shows a message; no grid is filled and the page grids are
                // not built.
                MessageBox.Show("Code " + compte + " pas prévu ! ");
            }
            this.ActiveControl = toolStrip1;
            
        }

        /// <summary>
        /// Shows the selection box over the hidden report panel, asks for a fiscal year through
        /// Form_choix_exercice, then bounds both date editors by that year and prefills them with
        /// its first and last days. Cancelling the dialog disposes the form and skips the period
        /// step.
        /// </summary>
        private void Choix_exo()
        {
            try
            {
                fond_panel.Visible = false;
                ultraGroupBox1.Visible = true;

                // For client balances the box becomes the switch between ledger accounts and
                // per-client entries and starts unchecked, so the per-client query runs unless the
                // user checks it or cli_gene is set.
                if (option == "C")
                {
                    centr_fourn_ultraCheckEditor1.Visible = true;
                    centr_fourn_ultraCheckEditor1.Checked = false;
                    centr_fourn_ultraCheckEditor1.Text = "Comptes en compta géné ?";
                }
                
                
                // The dialog supplies exo_cpt, deb_exo and fin_exo, which are read below only when
                // it returns OK.
                Form_choix_exercice regl = new Form_choix_exercice(false);
                if (regl.ShowDialog() == DialogResult.OK)
                {
                    this.exo_id = regl.exo_cpt;
                    // A positive id is a closed year: it is written in the header and caps both
                    // editors at the year end. Zero is the current year: only the end editor is
                    // prefilled, with no upper bound.
                    if (this.exo_id > 0)
                    {
                        ultraGroupBox1.Text = "EXERCICE CLOS EN " + this.exo_id.ToString() + " : ";
                        this.fin_ultraMaskedEdit1.MaxValue = regl.fin_exo;
                        this.deb_ultraMaskedEdit1.MaxValue = regl.fin_exo;
                        this.fin_ultraMaskedEdit1.Value = regl.fin_exo;
                    }
                    else
                    {
                        ultraGroupBox1.Text = "EXERCICE COURANT : ";
                        this.fin_ultraMaskedEdit1.Value = regl.fin_exo;
                    }
                    // Kept for the loaders' test of whether the period starts after the year
                    // start.
                    this._deb_exo = regl.deb_exo;
                    // Both editors get the year start as their minimum, so no period can start
                    // before the year.
                    this.deb_ultraMaskedEdit1.MinValue = regl.deb_exo;
                    this.fin_ultraMaskedEdit1.MinValue = regl.deb_exo;
                    this.deb_ultraMaskedEdit1.Value = regl.deb_exo;

                
                }
                else
                {
                    // Disposing here ends the form without showing it; Choix_periode is not
                    // reached.
                    this.Dispose();
                    return;
                }
                // The user now edits the dates and options; the OK button handler is what reads
                // them and loads the data.
                Choix_periode();
            }
            catch (Exception erreur)
            {
                // Failures go to the shared error logger with the company name and Program.maj;
                // nothing is rethrown.
                RecupErreur.ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Shows the selection box again and puts the caret in the start date editor; no data is
        /// read here.
        /// </summary>
        private void Choix_periode()
        {
            try
            {
                fond_panel.Visible = false;
                ultraGroupBox1.Visible = true;
                this.ActiveControl = deb_ultraMaskedEdit1;
            }
            catch (Exception erreur)
            {
                RecupErreur.ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Sets the last column's header to match solden_1 before a load. Only the designer grid is
        /// changed; Creer_pages, called later by every loader, copies the header text into the
        /// extra page grids, so the order of the two calls matters.
        /// </summary>
        private void NomColonnes()
        {
            try
            {
                if (solden_1)
                {
                    sold_cr_Column.HeaderText = "SOLDE DB N-1";
                }
                else
                {
                    sold_cr_Column.HeaderText = "SOLDE CR";
                }
            }
            catch (Exception erreur)
            {
                RecupErreur.ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Loads the general balance: builds an account filter from the bounds, picks one of
        /// several queries (plain or mapped to server codes, bounded by the period start or
        /// cumulative), counts the lines so Creer_pages can build enough page grids, then walks the
        /// rows in account order and writes accounts, collective lines, subtotals and totals. The
        /// counting loop and the writing loop follow the same grouping rules; a change that adds
        /// rows to one must be matched in the other, or the row index can pass the last page grid
        /// and the catch logs the failure. req holds the account in progress for the log.
        /// </summary>
        private void Charger_gene()
        {
            string req = "";
            try
            {
                NomColonnes();
                // One database helper per load; its single command and data adapter serve every
                // query below, so text and parameters are set in a fixed order and the command
                // text is swapped and restored around the earlier year lookup.
                BraleZo.BD.ClassBD cl_BD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                
                // Only the designer grid is cleared here; Creer_pages builds the other page grids
                // new.
                dataGridView1.Rows.Clear();

                // Shows a warning when the year-end calculation entries are absent; the load goes
                // on either way.
                VerifierDotations();

                string where = "";

                // The start bound is padded on the right with zeros to eight digits, so "401"
                // becomes 40100000 and every account under 401 is included.
                if (deb_cpt_ultraTextEditor1.Text.Trim() != "")
                {
                    try
                    {
                        // Parsing only checks that the text is numeric; the padded string, not the
                        // number, goes into the filter.
                        Convert.ToInt32(deb_cpt_ultraTextEditor1.Text);
                        string code = deb_cpt_ultraTextEditor1.Text.Trim();
                        while (code.Length < 8)
                        {
                            code += "0";
                        }
                        where = " ec_poste>=" + code;
                    }
                    catch (Exception)
                    {
                        // A non-numeric entry shows this message and leaves that bound out of the
                        // filter; the load still runs.
                        MessageBox.Show("Vous devez entrer un nombre !");
                    }

                }


                // The end bound is padded with nines, so "411" becomes 41199999 and the range ends
                // with the last account under that prefix. With bounds "401" and "411" the filter
                // is ec_poste>=40100000 and ec_poste<=41199999.
                if (fin_cpt_ultraTextEditor1.Text.Trim() != "")
                {
                    try
                    {
                        Convert.ToInt32(fin_cpt_ultraTextEditor1.Text);
                        string code = fin_cpt_ultraTextEditor1.Text.Trim();
                        while (code.Length < 8)
                        {
                            code += "9";
                        }
                        // Joins the two bounds only when both were accepted.
                        if (where.Trim() != "")
                        {
                            where += " and ";
                        }
                        where += " ec_poste<=" + code;
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Vous devez entrer un nombre !");
                    }
                }



                // Wrapped in brackets with a leading "and" so it can be dropped after the other
                // conditions of each subquery; with no bounds the subqueries get no account
                // filter.
                if (where.Trim() != "")
                {
                    where = " and ( " + where + " ) ";
                }
                else
                {
                    where = "";
                }


                // Four sums per account are left-joined onto the chart of accounts: debits and
                // credits for the period (deb, cred) and for the same dates one year earlier
                // (deb2, cred2). The left joins keep accounts without entries, whose sums come
                // back null. Entries whose ec_lt is J or X are left out, while a null ec_lt is
                // kept.
                if (_deb > _deb_exo)
                {


                    // Here the period starts after the year start, so both date bounds apply and
                    // only entries of the current year id, or with no year id, are summed.
                    cl_BD.Cmd.CommandText = "select pc_poste,pc_intitule,deb,cred,deb2,cred2 from plan_comptable " +
                    " left join " +
                    " (select ec_poste,sum(ec_montant) as deb " +
                    " from ecriture_comptable " +
                    " where ec_deb_cred='D' and " +
                    " (ec_exo_cpt is null or ec_exo_cpt=@exo)" +
                    " and ec_date_ecr>=@deb and ec_date_ecr<@fin " + where +
                    " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) " +
                    " group by ec_poste) as V1 " +
                    " on pc_poste=V1.ec_poste " +
                    " left join " +
                    " (select ec_poste,sum(ec_montant) as cred " +
                    " from ecriture_comptable " +
                    " where " +
                    " ec_deb_cred='C' and " +
                    " (ec_exo_cpt is null or ec_exo_cpt=@exo)" +
                    " and ec_date_ecr>=@deb and ec_date_ecr<@fin " + where +
                    " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) " +
                    " group by ec_poste) as V2 " +
                    " on pc_poste=V2.ec_poste ";

                    // The earlier-year sums use @exo2 and the dates shifted back one year, all set
                    // after the text is complete.
                    cl_BD.Cmd.CommandText += " left join " +
                    " (select ec_poste,sum(ec_montant) as deb2 " +
                    " from ecriture_comptable " +
                    " where ec_deb_cred='D' and " +
                    " (ec_exo_cpt is null or ec_exo_cpt=@exo2)" +
                    " and ec_date_ecr>=@deb2 and ec_date_ecr<@fin2 " + where +
                    " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) " +
                    " group by ec_poste) as V11 " +
                    " on pc_poste=V11.ec_poste " +
                    " left join " +
                    " (select ec_poste,sum(ec_montant) as cred2 " +
                    " from ecriture_comptable " +
                    " where " +
                    " ec_deb_cred='C' and " +
                    " (ec_exo_cpt is null or ec_exo_cpt=@exo2)" +
                    " and ec_date_ecr>=@deb2 and ec_date_ecr<@fin2 " + where +
                    " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) " +
                    " group by ec_poste) as V22 " +
                    " on pc_poste=V22.ec_poste ";

                 
                }
                else
                {
                    // When the period starts on or before the year start, only the upper date
                    // bound applies, so the sums take in every earlier entry tagged with the year
                    // or with no year id.
                    cl_BD.Cmd.CommandText = "select pc_poste,pc_intitule,deb,cred,deb2,cred2 from plan_comptable " +
                    " left join " +
                    " (select ec_poste,sum(ec_montant) as deb " +
                    " from ecriture_comptable " +
                    " where ec_deb_cred='D' and " +
                    " ( ec_exo_cpt is null or ec_exo_cpt=@exo )" +
                    where +
                    " and ec_date_ecr<@fin " +
                    "and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) " +
                    " group by ec_poste) as V1 " +
                    " on pc_poste=V1.ec_poste " +
                    " left join " +
                    " (select ec_poste,sum(ec_montant) as cred " +
                    " from ecriture_comptable " +
                    " where " +
                    " ec_deb_cred='C' and " +
                    " ( ec_exo_cpt is null or ec_exo_cpt=@exo )" + where +
                    " and " +
                    " ec_date_ecr<@fin " +
                    "and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) " +
                    " group by ec_poste) as V2 " +
                    " on pc_poste=V2.ec_poste ";


                    // The earlier-year sums are likewise cumulative up to @fin2.
                    cl_BD.Cmd.CommandText += " left join " +
                    " (select ec_poste,sum(ec_montant) as deb2 " +
                    " from ecriture_comptable " +
                    " where ec_deb_cred='D' and " +
                    " ( ec_exo_cpt is null or ec_exo_cpt=@exo2 )" +
                    where +
                    " and ec_date_ecr<@fin2 " +
                    "and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) " +
                    " group by ec_poste) as V11 " +
                    " on pc_poste=V11.ec_poste " +
                    " left join " +
                    " (select ec_poste,sum(ec_montant) as cred2 " +
                    " from ecriture_comptable " +
                    " where " +
                    " ec_deb_cred='C' and " +
                    " ( ec_exo_cpt is null or ec_exo_cpt=@exo2 )" + where +
                    " and " +
                    " ec_date_ecr<@fin2 " +
                    "and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) " +
                    " group by ec_poste) as V22 " +
                    " on pc_poste=V22.ec_poste ";


                }

                                   
                // The ordering by account code is what both grouping passes below rely on to
                // detect prefix and class changes.
                cl_BD.Cmd.CommandText += " order by pc_poste ";

                // With mapping on, the plan query is replaced: every local account must first have
                // a server code, then the sums are read per mapping row and labelled with the
                // server code and label.
                if (this.mappage_ultraCheckEditor1.Checked)
                {
                    // Runs the mapping check on the same command before any parameter is added.
                    cl_BD.Cmd.CommandText = "select pc_poste,pc_intitule,mc_poste_serveur,mc_libelle_serveur " +
                       " from plan_comptable left join mappage_compta " +
                       " on pc_poste=mc_poste_local order by pc_poste asc ";
                    cl_BD.DataAdapter.SelectCommand = cl_BD.Cmd;
                    DataTable dt_mappage = new DataTable();
                    cl_BD.DataAdapter.Fill(dt_mappage);

                    // Any local account without a server code stops the load: the accounts are
                    // listed, the mapping form opens modally, and the method returns with the grid
                    // cleared and no page grids built, so the user has to press OK again after
                    // mapping.
                    DataRow[] tab = dt_mappage.Select("mc_poste_serveur is null");
                    if (tab != null && tab.Length > 0)
                    {
                        string message = "";
                        foreach (DataRow row in tab)
                        {
                            // Each missing account is listed as code, colon, title, separated by
                            // semicolons.
                            message += row["pc_poste"].ToString() + " : " + row["pc_intitule"].ToString() + " ; ";
                        }

                        MessageBox.Show("Les postes suivants ne sont pas mappés ! Opération annulée : \n" + message, "PROBLEME MAPPAGE MANQUANT", MessageBoxButtons.OK);
                        FormMappagePlanComptable formulaire_mappage = new FormMappagePlanComptable();

                        formulaire_mappage.ShowDialog();
                        

                        return;
                    }


                    // The mapped queries give one row per mappage_compta row, joined on the local
                    // account; several local accounts mapped to one server code therefore give
                    // several rows with the same code.
                    if (_deb > _deb_exo)
                    {

                        // With exo_id 0, which is the current year, entries with no year id are
                        // included. A closed year (exo_id > 0) only counts entries tagged with
                        // that year id. These mapped queries return empty deb2/cred2 columns.
                        if (exo_id == 0)
                        {
                            // Current year: entries with the year id or no year id, within both
                            // date bounds.
                            cl_BD.Cmd.CommandText = "select mc_poste_serveur as pc_poste,mc_libelle_serveur as pc_intitule,deb,cred,null as deb2,null as cred2 " +
                            " from mappage_compta " +
                            " left join " +
                            " (select ec_poste,sum(ec_montant) as deb " +
                            " from ecriture_comptable " +
                            " where ec_deb_cred='D' and " +
                            "  ( ec_exo_cpt is null or ec_exo_cpt=@exo )" +
                            " and ec_date_ecr>=@deb and ec_date_ecr<@fin " + where +
                            " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) " +
                            " group by ec_poste) as V1 " +
                            " on mc_poste_local=V1.ec_poste " +
                            " left join " +
                            " (select ec_poste,sum(ec_montant) as cred " +
                            " from ecriture_comptable " +
                            " where " +
                            " ec_deb_cred='C' and " +
                            " ( ec_exo_cpt is null or ec_exo_cpt=@exo )" +
                            " and ec_date_ecr>=@deb and ec_date_ecr<@fin " + where +
                            " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) " +
                            " group by ec_poste) as V2 " +
                            " on mc_poste_local=V2.ec_poste ";

                            


                            cl_BD.Cmd.CommandText += " order by pc_poste ";



                        }
                        else
                        {
                            // Closed year: only entries tagged with that year id, within both date
                            // bounds.
                            cl_BD.Cmd.CommandText = "select mc_poste_serveur as  pc_poste,mc_libelle_serveur as pc_intitule,deb,cred,null as deb2,null as cred2 " +
                            " from mappage_compta " +
                            " left join " +
                            " (select ec_poste,sum(ec_montant) as deb " +
                            " from ecriture_comptable " +
                            " where ec_deb_cred='D' and " +
                            " ec_exo_cpt=@exo " +
                            " and ec_date_ecr>=@deb and ec_date_ecr<@fin " + where +
                            " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) " +
                            " group by ec_poste) as V1 " +
                            " on mc_poste_local=V1.ec_poste " +
                            " left join " +
                            " (select ec_poste,sum(ec_montant) as cred " +
                            " from ecriture_comptable " +
                            " where " +
                            " ec_deb_cred='C' and " +
                            " ec_exo_cpt=@exo " +
                            " and ec_date_ecr>=@deb and ec_date_ecr<@fin " + where +
                            " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) " +
                            " group by ec_poste) as V2 " +
                            " on mc_poste_local=V2.ec_poste ";

                            

                            cl_BD.Cmd.CommandText += " order by pc_poste ";
                        }


                    }
                    else
                    {
                        // The period starts on or before the year start. The current-year variant
                        // sums everything before @fin; the closed-year variant below still applies
                        // both date bounds.
                        if (exo_id == 0)
                        {
                            cl_BD.Cmd.CommandText = "select mc_poste_serveur as pc_poste,mc_libelle_serveur as pc_intitule,deb,cred,null as deb2,null as cred2 " +
                              " from mappage_compta " +
                              " left join " +
                              " (select ec_poste,sum(ec_montant) as deb " +
                              " from ecriture_comptable " +
                              " where ec_deb_cred='D' and " +
                              " ( ec_exo_cpt is null or ec_exo_cpt=@exo )" +
                              where +
                              " and ec_date_ecr<@fin " +
                              "and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) " +
                              " group by ec_poste) as V1 " +
                              " on mc_poste_local=V1.ec_poste " +
                              " left join " +
                              " (select ec_poste,sum(ec_montant) as cred " +
                              " from ecriture_comptable " +
                              " where " +
                              " ec_deb_cred='C' and " +
                              " ( ec_exo_cpt is null or ec_exo_cpt=@exo )" + where +
                              " and " +
                              " ec_date_ecr<@fin " +
                              "and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) " +
                              " group by ec_poste) as V2 " +
                              " on mc_poste_local=V2.ec_poste ";

                           

                            cl_BD.Cmd.CommandText += " order by pc_poste ";
                        }
                        else
                        {
                            cl_BD.Cmd.CommandText = "select mc_poste_serveur as pc_poste, mc_libelle_serveur as pc_intitule,deb,cred,null as deb2,null as cred2 " +
                              " from mappage_compta " +
                              " left join " +
                              " (select ec_poste,sum(ec_montant) as deb " +
                              " from ecriture_comptable " +
                              " where ec_deb_cred='D' and " +
                              " ec_exo_cpt=@exo " +
                    where +
                              " and ec_date_ecr<@fin and ec_date_ecr>=@deb " +
                              "and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) " +
                              " group by ec_poste) as V1 " +
                              " on mc_poste_local=V1.ec_poste " +
                              " left join " +
                              " (select ec_poste,sum(ec_montant) as cred " +
                              " from ecriture_comptable " +
                              " where " +
                              " ec_deb_cred='C' and " +
                              " ec_exo_cpt=@exo " +
                              " and ec_date_ecr<@fin " + where +
                              " and ec_date_ecr>=@deb " +
                              "and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) " +
                              " group by ec_poste) as V2 " +
                              " on mc_poste_local=V2.ec_poste ";

                           

                            cl_BD.Cmd.CommandText += " order by pc_poste ";
                        }

                    }

                }


                // Parameters are added after the text is final; each name serves every subquery
                // that uses it.
                cl_BD.AjouterParam("@deb", _deb);
                cl_BD.AjouterParam("@fin", _fin);
                cl_BD.AjouterParam("@exo", exo_id);


                // The comparison period is the same dates one year back. For a period covering one
                // whole year, fin_2 is the day after the earlier year's last day and l_deb_2 is
                // that last day, which is used to find the earlier fiscal year.
                DateTime deb_2 = _deb.AddYears(-1);
                DateTime fin_2 = _fin.AddYears(-1);
                DateTime l_deb_2 = fin_2.AddDays(-1);
                

                cl_BD.AjouterParam("@deb2", deb_2);
                cl_BD.AjouterParam("@fin2", fin_2);


                // For the current year the earlier year id is looked up in exercice_comptable; for
                // a closed year it is the id minus one.
                if (exo_id == 0)
                {
                    // The lookup runs on the shared command, so the balance query text is saved
                    // here and put back afterwards.
                    string cmd1 = cl_BD.Cmd.CommandText;
                    cl_BD.Cmd.CommandText = "select * from exercice_comptable ";
                    DataTable dt_exo = new DataTable();
                    cl_BD.DataAdapter.SelectCommand = cl_BD.Cmd;
                    cl_BD.DataAdapter.Fill(dt_exo);
                    if (dt_exo.Rows.Count > 0)
                    {
                        int exo2 = 0;
                        // The first fiscal year, in the table's order, whose end is on or after
                        // l_deb_2 gives @exo2; with no match @exo2 stays zero, which then admits
                        // only entries with no year id besides those tagged zero.
                        if (dt_exo.Select(" ec_fin>='" + l_deb_2.ToShortDateString() + "'").Length > 0)
                        {
                            exo2 = Convert.ToInt32(dt_exo.Select(" ec_fin>='" + l_deb_2.ToShortDateString() + "'")[0]["ec_id"]);
                        }

                        // @exo2 is added in every branch, so the earlier-year subqueries always
                        // find it.
                        cl_BD.AjouterParam("@exo2", exo2);
                    }
                    else
                    {
                        cl_BD.AjouterParam("@exo2", 0);
                    }
                    cl_BD.Cmd.CommandText = cmd1;
                }
                else
                {
                    // The comparison year of a closed year is taken as the id minus one, so the
                    // earlier year's entries match only when its id is exactly one less.
                    int exo2 = exo_id - 1;
                    cl_BD.AjouterParam("@exo2", exo2);
                }

                // Runs the final balance query; dt has one row per account (or per mapping row)
                // with possibly null sums.
                cl_BD.DataAdapter.SelectCommand = cl_BD.Cmd;
                DataTable dt = new DataTable();
                cl_BD.DataAdapter.Fill(dt);

                // The balance filter is applied in memory after the fill. Rows with no sums in
                // both years are dropped, as are rows whose debits equal credits in both years;
                // the kept rows are re-sorted by pc_poste.
                if (_solde)
                {
                    // The explicit null tests keep accounts with entries on one side only, since a
                    // comparison with a null sum is not true.
                    DataRow[] lignes_soldees = dt.Copy().Select(" (cred<>deb or (cred is null and deb is not null) or (cred is not null and deb is null) ) "+
                        " or ( cred2<>deb2 or (cred2 is null and deb2 is not null) or (cred2 is not null and deb2 is null) )"
                        , "pc_poste");
                    if (lignes_soldees.Length > 0)
                    {
                        dt = lignes_soldees.CopyToDataTable();
                    }
                    else
                    {
                        // CopyToDataTable cannot build a table from no rows, so an empty result
                        // becomes an empty clone with the same columns; the report then holds only
                        // its total blocks.
                        dt = dt.Clone();
                    }
                };
                // First pass: counts the lines the writing loop will produce, so the page grids
                // exist before any row is written.
                int nb_lignes = 0;

                // Seeds of the group tracking: compte holds the current two-digit prefix and
                // sous_compte the current one-digit class; the counters hold how many accounts
                // were written in each.
                string sous_compte = "1";
                string compte = "10";
                int nb_sous_compte=0;
                int nb_compte = 0;
                string dernier_compte = "";
                

                // cpt_gestion turns on at the first class 6 account and cpt_resultat at the first
                // class 8 account; in the writing pass they decide which lines feed the management
                // totals.
                bool cpt_gestion = false;
                bool cpt_resultat = false;



                for (int i = 0; i < dt.Rows.Count; i++)//toutes les lignes
                {
                    // So the first two rows never open a separator or subtotal, and the seeds "10"
                    // and "1" are first compared with the third row.
                    if (i > 1)// pas les 2 1eres ligne
                    {
                        // A blank line is counted when the two-digit prefix changes after at least
                        // one written account in the group.
                        if (dt.Rows[i]["pc_poste"].ToString().Substring(0, 2) != dernier_compte && dernier_compte != "" && nb_sous_compte > 0)
                        {
                            nb_lignes++;
                        }

                        // Leaving a two-digit group that held more than one written account counts
                        // its subtotal line and the blank line after it.
                        if (compte != dt.Rows[i]["pc_poste"].ToString().Substring(0, 2))
                        {
                            if (nb_sous_compte > 1)
                            {
                                nb_lignes++;
                                nb_lignes++;
                            }
                            compte = dt.Rows[i]["pc_poste"].ToString().Substring(0, 2);
                            nb_sous_compte = 0;
                        }
                        // Leaving a one-digit class that held more than one written account counts
                        // its subtotal line and the blank line after it.
                        if (sous_compte != dt.Rows[i]["pc_poste"].ToString().Substring(0, 1) && nb_compte > 0)
                        {

                            if (sous_compte == "1" && compte == "10")
                            {
                                nb_lignes++;
                            }
                            if (nb_compte > 1)
                            {
                                nb_lignes++;
                                nb_lignes++;
                            }
                            sous_compte = dt.Rows[i]["pc_poste"].ToString().Substring(0, 1);
                            nb_compte = 0;
                        }

                    }


                    // Rows with no sums in either year produce no line; folded accounts are not
                    // counted here either.
                    if (dt.Rows[i]["deb"].ToString().Trim() != ""
                        || dt.Rows[i]["cred"].ToString().Trim() != ""
                        || dt.Rows[i]["deb2"].ToString().Trim() != ""
                        || dt.Rows[i]["cred2"].ToString().Trim() != "")
                    {
                        // The four-character test needs every pc_poste to have at least four
                        // characters; a shorter code makes Substring throw and the load ends in
                        // the catch.
                        if ((dt.Rows[i]["pc_poste"].ToString().Substring(0, 3) != "401"
                            && dt.Rows[i]["pc_poste"].ToString().Substring(0, 3) != "411"
                            && dt.Rows[i]["pc_poste"].ToString().Substring(0, 4) != "4100"
                            && dt.Rows[i]["pc_poste"].ToString().Substring(0, 3) != "416")
                            || !centrFourn
                            )
                        {
                            // Only unfolded accounts with sums are counted and move the group
                            // counters, matching the writing pass.
                            nb_sous_compte++;
                            nb_compte++;
                            dernier_compte = dt.Rows[i]["pc_poste"].ToString().Substring(0, 2);
                            nb_lignes++;
                        }
                        
                    }

                }
                // Adds a fixed margin of 13 lines on top of the counted ones for lines the count
                // does not model, such as the total blocks and collective lines.
                nb_lignes += 13;//+ total

                // From here the running line number must stay below page count times nb_ligne_max,
                // or tab_grid is indexed past its end.
                Creer_pages(nb_lignes);
                DataGridView grid = tab_grid[0];

                // int_nb_lignes is the running line number: each new row increments it first and
                // then takes grid int_nb_lignes / nb_ligne_max.
                int int_nb_lignes = 0;
                int num_grid = 0;
                int reste = 0;
                // tot_* accumulate the whole balance, sous_* the current two-digit group, and
                // tot_sous_* the current one-digit class; the *_gene variables hold the
                // earlier-year counterparts.
                decimal tot_deb = 0;
                decimal tot_cred = 0;
                decimal tot_solde_deb = 0;
                decimal tot_solde_cred = 0;
                decimal deb = 0;
                decimal cred = 0;

                // The trackers are reset to the same seeds as in the counting pass so both passes
                // take the same decisions.
                compte = "10";
                decimal sous_deb = 0;
                decimal sous_cred = 0;
                sous_compte = "1";
                decimal tot_sous_deb = 0;
                decimal tot_sous_cred = 0;
                nb_sous_compte = 0;
                nb_compte = 0;

                // Management totals, fed only while cpt_gestion is set and cpt_resultat is not,
                // that is from the first written class 6 account up to, not including, the first
                // written class 8 account.
                decimal tot_cred_gestion = 0;
                decimal tot_deb_gestion = 0;
                decimal tot_cred_resultat = 0;
                decimal tot_deb_resultat = 0;

                // Pending sums of the folded accounts, per group and per year; each group is
                // written as one collective line and reset when the next unfolded account arrives.
                decimal cred400 = 0;
                decimal deb400 = 0;
                decimal cred411 = 0;
                decimal deb411 = 0;
                decimal cred416 = 0;
                decimal deb416 = 0;

                // In N-1 mode tot_solde_gene collects the signed earlier-year balances;
                // tot_solde_cred_gene is only read.
                decimal tot_solde_gene = 0;
                decimal tot_solde_cred_gene = 0;
                decimal deb_gene = 0;
                decimal cred_gene = 0;
                decimal sous_deb_gene = 0;
                decimal sous_cred_gene = 0;
                decimal tot_sous_deb_gene = 0;
                decimal tot_sous_cred_gene = 0;
                decimal tot_cred_resultat_2 = 0;
                decimal tot_deb_resultat_2 = 0;

                decimal cred_2400 = 0;
                decimal deb_2400 = 0;
                decimal cred_2411 = 0;
                decimal deb_2411 = 0;
                decimal cred_2416 = 0;
                decimal deb_2416 = 0;

                // Filler texts: dots follow the prefix on subtotal lines, bars mark the line above
                // a two-digit subtotal.
                string tirets = "...................";
                string barres = "______________";

                // Cleared so the separator test does not fire before the first written account of
                // this pass.
                dernier_compte = "";

                for (int i = 0; i < dt.Rows.Count; i++)//toutes les lignes
                {
                    // Kept for the error log in the catch.
                    req = dt.Rows[i]["pc_poste"].ToString();

                    // An unfolded account first writes any pending collective line, so the folded
                    // accounts appear as one line just before the next unfolded account; in
                    // account order that comes after the last folded account of the range.
                    if ((dt.Rows[i]["pc_poste"].ToString().Substring(0, 3) != "401"
                            && dt.Rows[i]["pc_poste"].ToString().Substring(0, 3) != "411"
                            && dt.Rows[i]["pc_poste"].ToString().Substring(0, 4) != "4100"
                            && dt.Rows[i]["pc_poste"].ToString().Substring(0, 3) != "416")
                            || !centrFourn
                            )
                    {
                        // The supplier collective line takes the gathered sums and feeds the
                        // grand, group, class and management sums like an ordinary account, so the
                        // subtotals include it.
                        if (deb400 != 0 || cred400 != 0 || deb_2400 != 0 || cred_2400 != 0)
                        {
                            int_nb_lignes++;

                            reste = 0;
                            num_grid = Math.DivRem(int_nb_lignes, nb_ligne_max, out reste);
                            grid = tab_grid[num_grid];

                            grid.Rows.Add();
                            grid[compte_Column.Index, grid.RowCount - 1].Value = "40100000";
                            grid[intit_Column.Index, grid.RowCount - 1].Value = "COLLECTIF FOURNISSEURS";
                            if (deb400 != 0)
                            {
                                deb = deb400;
                                // Amounts are written as text in the current culture's N format,
                                // with group separators.
                                grid[deb_Column.Index, grid.RowCount - 1].Value = deb.ToString("N",CultureInfo.CurrentCulture);
                                tot_deb += deb;
                                sous_deb += deb;
                                tot_sous_deb += deb;
                                // A collective line met inside the management part also feeds the
                                // management totals.
                                if (cpt_gestion && !cpt_resultat)
                                {
                                    tot_deb_gestion += deb;
                                }
                            }
                            else
                            {
                                deb = 0;
                            }
                            if (cred400 != 0)
                            {
                                cred = cred400;
                                grid[cred_Column.Index, grid.RowCount - 1].Value = cred.ToString("N",CultureInfo.CurrentCulture);
                                tot_cred += cred;
                                sous_cred += cred;
                                tot_sous_cred += cred;
                                if (cpt_gestion && !cpt_resultat)
                                {
                                    tot_cred_gestion += cred;
                                }
                            }
                            else
                            {
                                cred = 0;
                            }

                            // Earlier-year sums only feed the group and class sums here; the grand
                            // earlier-year figure is fed through tot_solde_gene below.
                            if (deb_2400 != 0)
                            {
                                deb_gene = deb_2400;
                                sous_deb_gene += deb_gene;
                                tot_sous_deb_gene += deb_gene;
                            }
                            else
                            {
                                deb_gene = 0;
                            }
                            if (cred_2400 != 0)
                            {
                                cred_gene = cred_2400;
                                sous_cred_gene += cred_gene;
                                tot_sous_cred_gene += cred_gene;
                            }
                            else
                            {
                                cred_gene = 0;
                            }

                            // In N-1 mode both balance columns take signed differences, debits
                            // minus credits, for this year and the earlier one, so a credit
                            // balance shows as a negative amount. Otherwise one positive balance
                            // goes to the debit column when debits exceed credits and to the
                            // credit column otherwise, so equal sums show a zero credit balance.
                            if (solden_1)
                            {
                                grid[sold_db_Column.Index, grid.RowCount - 1].Value = (deb - cred).ToString("N",CultureInfo.CurrentCulture);
                                tot_solde_deb += deb - cred;

                                if (cpt_gestion && !cpt_resultat)
                                {
                                    tot_deb_resultat += deb - cred;
                                }

                                grid[sold_cr_Column.Index, grid.RowCount - 1].Value = (deb_gene - cred_gene).ToString("N",CultureInfo.CurrentCulture);
                                tot_solde_gene += deb_gene - cred_gene;
                                if (cpt_gestion && !cpt_resultat)
                                {
                                    tot_deb_resultat_2 += deb_gene - cred_gene;
                                }
                            }
                            else
                            {
                                if (deb > cred)
                                {
                                    grid[sold_db_Column.Index, grid.RowCount - 1].Value = (deb - cred).ToString("N",CultureInfo.CurrentCulture);
                                    tot_solde_deb += deb - cred;

                                    if (cpt_gestion && !cpt_resultat)
                                    {
                                        tot_deb_resultat += deb - cred;
                                    }
                                }
                                else
                                {
                                    grid[sold_cr_Column.Index, grid.RowCount - 1].Value = (cred - deb).ToString("N",CultureInfo.CurrentCulture);
                                    tot_solde_cred += cred - deb;

                                    if (cpt_gestion && !cpt_resultat)
                                    {
                                        tot_cred_resultat += cred - deb;
                                    }

                                }
                            }

                            // Reset so each collective line is written once per group of folded
                            // accounts.
                            deb400 = 0;
                            cred400 = 0;
                            deb_2400 = 0;
                            cred_2400 = 0;

                        }



                        // Client collective line, fed by folded accounts starting with 411 or
                        // 4100.
                        if (deb411 != 0 || cred411 != 0 || deb_2411 != 0 || cred_2411 != 0)
                        {
                            int_nb_lignes++;

                            reste = 0;
                            num_grid = Math.DivRem(int_nb_lignes, nb_ligne_max, out reste);
                            grid = tab_grid[num_grid];

                            grid.Rows.Add();
                            grid[compte_Column.Index, grid.RowCount - 1].Value = "41000000";
                            grid[intit_Column.Index, grid.RowCount - 1].Value = "COLLECTIF CLIENTS";
                            if (deb411 != 0)
                            {
                                deb = deb411;
                                grid[deb_Column.Index, grid.RowCount - 1].Value = deb.ToString("N",CultureInfo.CurrentCulture);
                                tot_deb += deb;
                                sous_deb += deb;
                                tot_sous_deb += deb;
                                if (cpt_gestion && !cpt_resultat)
                                {
                                    tot_deb_gestion += deb;
                                }
                            }
                            else
                            {
                                deb = 0;
                            }
                            if (cred411 != 0)
                            {
                                cred = cred411;
                                grid[cred_Column.Index, grid.RowCount - 1].Value = cred.ToString("N",CultureInfo.CurrentCulture);
                                tot_cred += cred;
                                sous_cred += cred;
                                tot_sous_cred += cred;
                                if (cpt_gestion && !cpt_resultat)
                                {
                                    tot_cred_gestion += cred;
                                }
                            }
                            else
                            {
                                cred = 0;
                            }

                            if (deb_2411 != 0)
                            {
                                deb_gene = deb_2411;
                                sous_deb_gene += deb_gene;
                                tot_sous_deb_gene += deb_gene;
                            }
                            else
                            {
                                deb_gene = 0;
                            }
                            if (cred_2411 != 0)
                            {
                                cred_gene = cred_2411;
                                sous_cred_gene += cred_gene;
                                tot_sous_cred_gene += cred_gene;
                            }
                            else
                            {
                                cred_gene = 0;
                            }

                            if (solden_1)
                            {
                                grid[sold_db_Column.Index, grid.RowCount - 1].Value = (deb - cred).ToString("N",CultureInfo.CurrentCulture);
                                tot_solde_deb += deb - cred;

                                if (cpt_gestion && !cpt_resultat)
                                {
                                    tot_deb_resultat += deb - cred;
                                }

                                grid[sold_cr_Column.Index, grid.RowCount - 1].Value = (deb_gene - cred_gene).ToString("N",CultureInfo.CurrentCulture);
                                tot_solde_gene += deb_gene - cred_gene;
                                if (cpt_gestion && !cpt_resultat)
                                {
                                    tot_deb_resultat_2 += deb_gene - cred_gene;
                                }
                            }
                            else
                            {
                                if (deb > cred)
                                {
                                    grid[sold_db_Column.Index, grid.RowCount - 1].Value = (deb - cred).ToString("N",CultureInfo.CurrentCulture);
                                    tot_solde_deb += deb - cred;

                                    if (cpt_gestion && !cpt_resultat)
                                    {
                                        tot_deb_resultat += deb - cred;
                                    }
                                }
                                else
                                {
                                    grid[sold_cr_Column.Index, grid.RowCount - 1].Value = (cred - deb).ToString("N",CultureInfo.CurrentCulture);
                                    tot_solde_cred += cred - deb;

                                    if (cpt_gestion && !cpt_resultat)
                                    {
                                        tot_cred_resultat += cred - deb;
                                    }

                                }
                            }



                            deb411 = 0;
                            cred411 = 0;
                            deb_2411 = 0;
                            cred_2411 = 0;

                        }

                        // Doubtful clients collective line, fed by folded accounts starting with
                        // 416.
                        if (deb416 != 0 || cred416 != 0 || deb_2416 != 0 || cred_2416 != 0)
                        {
                            int_nb_lignes++;

                            reste = 0;
                            num_grid = Math.DivRem(int_nb_lignes, nb_ligne_max, out reste);
                            grid = tab_grid[num_grid];

                            grid.Rows.Add();
                            grid[compte_Column.Index, grid.RowCount - 1].Value = "41600000";
                            grid[intit_Column.Index, grid.RowCount - 1].Value = "COLLECTIF CLIENTS DOUTEUX";
                            if (deb416 != 0)
                            {
                                deb = deb416;
                                grid[deb_Column.Index, grid.RowCount - 1].Value = deb.ToString("N",CultureInfo.CurrentCulture);
                                tot_deb += deb;
                                sous_deb += deb;
                                tot_sous_deb += deb;
                                if (cpt_gestion && !cpt_resultat)
                                {
                                    tot_deb_gestion += deb;
                                }
                            }
                            else
                            {
                                deb = 0;
                            }
                            if (cred416 != 0)
                            {
                                cred = cred416;
                                grid[cred_Column.Index, grid.RowCount - 1].Value = cred.ToString("N",CultureInfo.CurrentCulture);
                                tot_cred += cred;
                                sous_cred += cred;
                                tot_sous_cred += cred;
                                if (cpt_gestion && !cpt_resultat)
                                {
                                    tot_cred_gestion += cred;
                                }
                            }
                            else
                            {
                                cred = 0;
                            }

                            if (deb_2416 != 0)
                            {
                                deb_gene = deb_2416;
                                sous_deb_gene += deb_gene;
                                tot_sous_deb_gene += deb_gene;
                            }
                            else
                            {
                                deb_gene = 0;
                            }
                            if (cred_2416 != 0)
                            {
                                cred_gene = cred_2416;
                                sous_cred_gene += cred_gene;
                                tot_sous_cred_gene += cred_gene;
                            }
                            else
                            {
                                cred_gene = 0;
                            }


                            if (solden_1)
                            {
                                grid[sold_db_Column.Index, grid.RowCount - 1].Value = (deb - cred).ToString("N",CultureInfo.CurrentCulture);
                                tot_solde_deb += deb - cred;

                                if (cpt_gestion && !cpt_resultat)
                                {
                                    tot_deb_resultat += deb - cred;
                                }

                                grid[sold_cr_Column.Index, grid.RowCount - 1].Value = (deb_gene - cred_gene).ToString("N",CultureInfo.CurrentCulture);
                                tot_solde_gene += deb_gene - cred_gene;
                                if (cpt_gestion && !cpt_resultat)
                                {
                                    tot_deb_resultat_2 += deb_gene - cred_gene;
                                }
                            }
                            else
                            {
                                if (deb > cred)
                                {
                                    grid[sold_db_Column.Index, grid.RowCount - 1].Value = (deb - cred).ToString("N",CultureInfo.CurrentCulture);
                                    tot_solde_deb += deb - cred;

                                    if (cpt_gestion && !cpt_resultat)
                                    {
                                        tot_deb_resultat += deb - cred;
                                    }
                                }
                                else
                                {
                                    grid[sold_cr_Column.Index, grid.RowCount - 1].Value = (cred - deb).ToString("N",CultureInfo.CurrentCulture);
                                    tot_solde_cred += cred - deb;

                                    if (cpt_gestion && !cpt_resultat)
                                    {
                                        tot_cred_resultat += cred - deb;
                                    }

                                }
                            }


                            deb416 = 0;
                            cred416 = 0;
                            deb_2416 = 0;
                            cred_2416 = 0;

                        }


                    }

                    // Writing side of the grouping rules counted in the first pass; each branch
                    // here adds rows and must stay aligned with its counterpart there.
                    if (i > 1)// pas les 2 1eres ligne
                    {
                        // Blank separator line when the two-digit prefix changes after a written
                        // account.
                        if (dt.Rows[i]["pc_poste"].ToString().Substring(0, 2) != dernier_compte && dernier_compte != "" && nb_sous_compte > 0)
                        {
                            int_nb_lignes++;

                            reste = 0;
                            num_grid = Math.DivRem(int_nb_lignes, nb_ligne_max, out reste);
                            grid = tab_grid[num_grid];

                            grid.Rows.Add();
                        }

                        // On leaving a two-digit group with more than one written account, the
                        // last added row, normally the blank separator, becomes a bar line; then a
                        // subtotal line labelled with the prefix and dots and a blank line follow.
                        // A single-account group gets no subtotal. The group sums reset either
                        // way.
                        if (compte != dt.Rows[i]["pc_poste"].ToString().Substring(0, 2))
                        {
                            if (nb_sous_compte > 1)
                            {
                                grid.Rows[grid.RowCount - 1].DefaultCellStyle.BackColor = resum_color;
                                grid[deb_Column.Index, grid.RowCount - 1].Value = barres;
                                grid[cred_Column.Index, grid.RowCount - 1].Value = barres;
                                grid[sold_db_Column.Index, grid.RowCount - 1].Value = barres;
                                grid[sold_cr_Column.Index, grid.RowCount - 1].Value = barres;
                                int_nb_lignes++;

                                reste = 0;
                                num_grid = Math.DivRem(int_nb_lignes, nb_ligne_max, out reste);
                                grid = tab_grid[num_grid];

                                grid.Rows.Add();

                                grid.Rows[grid.RowCount - 1].DefaultCellStyle.BackColor = resum_color;
                                // The subtotal line is labelled with the group being closed, since
                                // compte is only moved to the new prefix after this block.
                                grid[compte_Column.Index, grid.RowCount - 1].Value = compte + tirets;
                                // Zero or negative sums leave the cell blank instead of showing a
                                // number.
                                if (sous_deb > 0)
                                {
                                    grid[deb_Column.Index, grid.RowCount - 1].Value = sous_deb.ToString("N",CultureInfo.CurrentCulture);
                                }
                                if (sous_cred > 0)
                                {
                                    grid[cred_Column.Index, grid.RowCount - 1].Value = sous_cred.ToString("N",CultureInfo.CurrentCulture);
                                }
                                if (solden_1)
                                {
                                    grid[sold_db_Column.Index, grid.RowCount - 1].Value = (sous_deb - sous_cred).ToString("N",CultureInfo.CurrentCulture);
                                    grid[sold_cr_Column.Index, grid.RowCount - 1].Value = (sous_deb_gene - sous_cred_gene).ToString("N",CultureInfo.CurrentCulture);
                                }
                                else
                                {
                                    if (sous_deb > sous_cred)
                                    {
                                        grid[sold_db_Column.Index, grid.RowCount - 1].Value = (sous_deb - sous_cred).ToString("N",CultureInfo.CurrentCulture);
                                    }
                                    else
                                    {
                                        grid[sold_cr_Column.Index, grid.RowCount - 1].Value = (sous_cred - sous_deb).ToString("N",CultureInfo.CurrentCulture);
                                    }
                                }


                                int_nb_lignes++;

                                reste = 0;
                                num_grid = Math.DivRem(int_nb_lignes, nb_ligne_max, out reste);
                                grid = tab_grid[num_grid];

                                grid.Rows.Add();
                            }
                            // compte now follows the current row, so the next change is detected
                            // against it.
                            compte = dt.Rows[i]["pc_poste"].ToString().Substring(0, 2);
                            sous_deb = 0;
                            sous_cred = 0;
                            nb_sous_compte = 0;
                            sous_deb_gene = 0;
                            sous_cred_gene = 0;
                        }
                        // On leaving a one-digit class that held at least one written account, a
                        // class with more than one written account gets a subtotal line labelled
                        // with the class digit and dots, followed by a blank line. Class sums and
                        // the class counter then reset.
                        if (sous_compte != dt.Rows[i]["pc_poste"].ToString().Substring(0, 1) && nb_compte > 0)
                        {

                            if (sous_compte == "1" && compte == "10")
                            {
                                int_nb_lignes++;

                                reste = 0;
                                num_grid = Math.DivRem(int_nb_lignes, nb_ligne_max, out reste);
                                grid = tab_grid[num_grid];

                                grid.Rows.Add();
                            }
                            if (nb_compte > 1)
                            {
                                int_nb_lignes++;

                                reste = 0;
                                num_grid = Math.DivRem(int_nb_lignes, nb_ligne_max, out reste);
                                grid = tab_grid[num_grid];

                                grid.Rows.Add();

                                grid.Rows[grid.RowCount - 1].DefaultCellStyle.BackColor = resum_color;
                                // Example: closing class 2 labels the line with "2" followed by
                                // the dots.
                                grid[compte_Column.Index, grid.RowCount - 1].Value = sous_compte + tirets;
                                if (tot_sous_deb > 0)
                                {
                                    grid[deb_Column.Index, grid.RowCount - 1].Value = tot_sous_deb.ToString("N",CultureInfo.CurrentCulture);
                                }
                                if (tot_sous_cred > 0)
                                {
                                    grid[cred_Column.Index, grid.RowCount - 1].Value = tot_sous_cred.ToString("N",CultureInfo.CurrentCulture);
                                }
                                if (solden_1)
                                {
                                    grid[sold_db_Column.Index, grid.RowCount - 1].Value = (tot_sous_deb - tot_sous_cred).ToString("N",CultureInfo.CurrentCulture);
                                    grid[sold_cr_Column.Index, grid.RowCount - 1].Value = (tot_sous_deb_gene - tot_sous_cred_gene).ToString("N",CultureInfo.CurrentCulture);
                                }
                                else
                                {
                                    if (tot_sous_deb > tot_sous_cred)
                                    {
                                        grid[sold_db_Column.Index, grid.RowCount - 1].Value = (tot_sous_deb - tot_sous_cred).ToString("N",CultureInfo.CurrentCulture);
                                    }
                                    else
                                    {
                                        grid[sold_cr_Column.Index, grid.RowCount - 1].Value = (tot_sous_cred - tot_sous_deb).ToString("N",CultureInfo.CurrentCulture);
                                    }
                                }

                                int_nb_lignes++;

                                reste = 0;
                                num_grid = Math.DivRem(int_nb_lignes, nb_ligne_max, out reste);
                                grid = tab_grid[num_grid];

                                grid.Rows.Add();
                            }
                            sous_compte = dt.Rows[i]["pc_poste"].ToString().Substring(0, 1);
                            tot_sous_deb = 0;
                            tot_sous_cred = 0;
                            nb_compte = 0;
                            tot_sous_deb_gene = 0;
                            tot_sous_cred_gene = 0;
                        }
                    }

                    // Rows with sums in either year are written; rows with none are skipped, and
                    // folded rows are only gathered into the pending sums.
                    if (dt.Rows[i]["deb"].ToString().Trim() != ""
                        || dt.Rows[i]["cred"].ToString().Trim() != ""
                        || dt.Rows[i]["deb2"].ToString().Trim() != ""
                        || dt.Rows[i]["cred2"].ToString().Trim() != "")
                    {

                        if ((dt.Rows[i]["pc_poste"].ToString().Substring(0, 3) != "401"
                            && dt.Rows[i]["pc_poste"].ToString().Substring(0, 3) != "411"
                            && dt.Rows[i]["pc_poste"].ToString().Substring(0, 4) != "4100"
                            && dt.Rows[i]["pc_poste"].ToString().Substring(0, 3) != "416")
                            || !centrFourn
                            )
                        {

                        // Counters move before the class triggers below, so the current account
                        // counts toward its new group.
                        nb_sous_compte++;
                        nb_compte++;
                        // dernier_compte keeps the prefix of the last written account; it drives
                        // the separator test and the class 6 and class 8 triggers.
                        dernier_compte = dt.Rows[i]["pc_poste"].ToString().Substring(0, 2);


                        // The first written class 6 account closes the balance-sheet part before
                        // its own line: a blank line, a bold total of everything written so far, a
                        // result line and a blank line. cpt_gestion is set first, so this
                        // account's own sums already feed the management totals.
                        if (dernier_compte.StartsWith("6") && !cpt_gestion)
                        {
                            cpt_gestion = true;
                            int_nb_lignes++;

                            reste = 0;
                            num_grid = Math.DivRem(int_nb_lignes, nb_ligne_max, out reste);
                            grid = tab_grid[num_grid];

                            grid.Rows.Add();



                            int_nb_lignes++;

                            reste = 0;
                            num_grid = Math.DivRem(int_nb_lignes, nb_ligne_max, out reste);
                            grid = tab_grid[num_grid];

                            grid.Rows.Add();
                            grid.Rows[grid.RowCount - 1].DefaultCellStyle.BackColor = resum_color;
                            // Total rows get the bold font on top of the summary colour.
                            grid.Rows[grid.RowCount - 1].DefaultCellStyle.Font = tot_font;
                            grid[intit_Column.Index, grid.RowCount - 1].Value = "TOTAUX COMPTES DE BILAN";
                            grid[deb_Column.Index, grid.RowCount - 1].Value = tot_deb.ToString("N",CultureInfo.CurrentCulture);
                            grid[cred_Column.Index, grid.RowCount - 1].Value = tot_cred.ToString("N",CultureInfo.CurrentCulture);
                            if (solden_1)
                            {
                                // In N-1 mode both columns show signed totals for the two years;
                                // tot_solde_cred stays zero in that mode.
                                grid[sold_db_Column.Index, grid.RowCount - 1].Value = (tot_solde_deb - tot_solde_cred).ToString("N",CultureInfo.CurrentCulture);
                                grid[sold_cr_Column.Index, grid.RowCount - 1].Value = (tot_solde_gene - tot_solde_cred_gene).ToString("N",CultureInfo.CurrentCulture);
                            }
                            else
                            {
                                grid[sold_db_Column.Index, grid.RowCount - 1].Value = tot_solde_deb.ToString("N",CultureInfo.CurrentCulture);
                                grid[sold_cr_Column.Index, grid.RowCount - 1].Value = tot_solde_cred.ToString("N",CultureInfo.CurrentCulture);
                            }

                            int_nb_lignes++;

                            reste = 0;
                            num_grid = Math.DivRem(int_nb_lignes, nb_ligne_max, out reste);
                            grid = tab_grid[num_grid];

                            grid.Rows.Add();
                            grid.Rows[grid.RowCount - 1].DefaultCellStyle.Font = tot_font;
                            if (solden_1)
                            {
                                // PROFIT when the balance-sheet debit side is larger, otherwise
                                // PERTE; a tie shows PERTE.
                                if (tot_solde_deb > tot_solde_cred)
                                { 
                                    grid[intit_Column.Index, grid.RowCount - 1].Value = "PROFIT";
                                }
                                else
                                {
                                    grid[intit_Column.Index, grid.RowCount - 1].Value = "PERTE";
                                }

                                grid[sold_db_Column.Index, grid.RowCount - 1].Value = (tot_solde_deb - tot_solde_cred).ToString("N",CultureInfo.CurrentCulture);
                                grid[sold_cr_Column.Index, grid.RowCount - 1].Value = (tot_solde_gene - tot_solde_cred_gene).ToString("N",CultureInfo.CurrentCulture);
                            }
                            else
                            {
                                if (tot_solde_deb > tot_solde_cred)
                                {
                                    grid[intit_Column.Index, grid.RowCount - 1].Value = "PROFIT";
                                    grid[sold_db_Column.Index, grid.RowCount - 1].Value = (tot_solde_deb - tot_solde_cred).ToString("N",CultureInfo.CurrentCulture);
                                }
                                else
                                {
                                    grid[intit_Column.Index, grid.RowCount - 1].Value = "PERTE";
                                    grid[sold_cr_Column.Index, grid.RowCount - 1].Value = (tot_solde_cred - tot_solde_deb).ToString("N",CultureInfo.CurrentCulture);
                                }
                            }

                            int_nb_lignes++;

                            reste = 0;
                            num_grid = Math.DivRem(int_nb_lignes, nb_ligne_max, out reste);
                            grid = tab_grid[num_grid];

                            grid.Rows.Add();
                        }

                        // The first written class 8 account closes the management part with its
                        // own total, result line and blank line. cpt_resultat is set before this
                        // account's sums are added, so it and later accounts no longer feed the
                        // management totals.
                        if (dernier_compte.StartsWith("8") && !cpt_resultat)
                        {
                            cpt_resultat = true;
                            int_nb_lignes++;

                            reste = 0;
                            num_grid = Math.DivRem(int_nb_lignes, nb_ligne_max, out reste);
                            grid = tab_grid[num_grid];

                            grid.Rows.Add();


                            int_nb_lignes++;

                            reste = 0;
                            num_grid = Math.DivRem(int_nb_lignes, nb_ligne_max, out reste);
                            grid = tab_grid[num_grid];

                            grid.Rows.Add();
                            grid.Rows[grid.RowCount - 1].DefaultCellStyle.BackColor = resum_color;
                            grid.Rows[grid.RowCount - 1].DefaultCellStyle.Font = tot_font;
                            grid[intit_Column.Index, grid.RowCount - 1].Value = "TOTAUX COMPTES DE GESTION";
                            // Raw debit and credit sums of the management accounts, collective
                            // lines included.
                            grid[deb_Column.Index, grid.RowCount - 1].Value = tot_deb_gestion.ToString("N",CultureInfo.CurrentCulture);
                            grid[cred_Column.Index, grid.RowCount - 1].Value = tot_cred_gestion.ToString("N",CultureInfo.CurrentCulture);
                            if (solden_1)
                            {
                                // In N-1 mode only the debit-side management figures grow, so the
                                // first column shows their signed balance for each year.
                                grid[sold_db_Column.Index, grid.RowCount - 1].Value = (tot_deb_resultat - tot_cred_resultat).ToString("N",CultureInfo.CurrentCulture);
                                grid[sold_cr_Column.Index, grid.RowCount - 1].Value = (tot_deb_resultat_2 - tot_cred_resultat_2).ToString("N",CultureInfo.CurrentCulture);
                            }
                            else
                            {
                                grid[sold_db_Column.Index, grid.RowCount - 1].Value = tot_deb_resultat.ToString("N",CultureInfo.CurrentCulture);
                                grid[sold_cr_Column.Index, grid.RowCount - 1].Value = tot_cred_resultat.ToString("N",CultureInfo.CurrentCulture);
                            }

                            int_nb_lignes++;

                            reste = 0;
                            num_grid = Math.DivRem(int_nb_lignes, nb_ligne_max, out reste);
                            grid = tab_grid[num_grid];

                            grid.Rows.Add();
                            grid.Rows[grid.RowCount - 1].DefaultCellStyle.Font = tot_font;
                            if (solden_1)
                            {
                                // The test is reversed for management accounts: a larger credit
                                // side gives PROFIT. In N-1 mode tot_cred_resultat stays zero, so
                                // a negative signed balance gives PROFIT; debits of 1000 against
                                // credits of 1500 give -500 and PROFIT.
                                if (tot_cred_resultat > tot_deb_resultat)
                                {
                                    grid[intit_Column.Index, grid.RowCount - 1].Value = "PROFIT";
                                }
                                else
                                {
                                    grid[intit_Column.Index, grid.RowCount - 1].Value = "PERTE";
                                }

                                grid[sold_db_Column.Index, grid.RowCount - 1].Value = (tot_deb_resultat - tot_cred_resultat).ToString("N",CultureInfo.CurrentCulture);
                                grid[sold_cr_Column.Index, grid.RowCount - 1].Value = (tot_deb_resultat_2 - tot_cred_resultat_2).ToString("N",CultureInfo.CurrentCulture);
                            }
                            else
                            {
                                if (tot_cred_resultat > tot_deb_resultat)
                                {
                                    grid[intit_Column.Index, grid.RowCount - 1].Value = "PROFIT";
                                    grid[sold_cr_Column.Index, grid.RowCount - 1].Value = (tot_cred_resultat - tot_deb_resultat).ToString("N",CultureInfo.CurrentCulture);
                                }
                                else
                                {
                                    grid[intit_Column.Index, grid.RowCount - 1].Value = "PERTE";
                                    grid[sold_db_Column.Index, grid.RowCount - 1].Value = (tot_deb_resultat - tot_cred_resultat).ToString("N",CultureInfo.CurrentCulture);
                                }
                            }

                            int_nb_lignes++;

                            reste = 0;
                            num_grid = Math.DivRem(int_nb_lignes, nb_ligne_max, out reste);
                            grid = tab_grid[num_grid];

                            grid.Rows.Add();
                        }

                        // The account line itself.
                        int_nb_lignes++;
                        reste = 0;
                        num_grid = Math.DivRem(int_nb_lignes, nb_ligne_max, out reste);
                        grid = tab_grid[num_grid];

                        grid.Rows.Add();
                        grid[compte_Column.Index, grid.RowCount - 1].Value = dt.Rows[i]["pc_poste"].ToString();
                        // The conversion requires a numeric code; a non-numeric one throws and
                        // ends the load in the catch.
                        int code = Convert.ToInt32(dt.Rows[i]["pc_poste"]);
                        string intitule = dt.Rows[i]["pc_intitule"].ToString();
                        // Titles longer than 30 characters are cut to 30.
                        if (intitule.Length > 30)
                        {
                            intitule = intitule.Substring(0, 30);
                        }
                        grid[intit_Column.Index, grid.RowCount - 1].Value = intitule;
                        // A null sum reads as an empty string, so it counts as zero and leaves its
                        // cell blank.
                        if (dt.Rows[i]["deb"].ToString().Trim() != "")
                        {
                            deb = Convert.ToDecimal(dt.Rows[i]["deb"]);
                            grid[deb_Column.Index, grid.RowCount - 1].Value = deb.ToString("N",CultureInfo.CurrentCulture);
                            tot_deb += deb;
                            sous_deb += deb;
                            tot_sous_deb += deb;
                            if (cpt_gestion && !cpt_resultat)
                            {
                                tot_deb_gestion += deb;
                            }
                        }
                        else
                        {
                            deb = 0;
                        }
                        if (dt.Rows[i]["cred"].ToString().Trim() != "")
                        {
                            cred = Convert.ToDecimal(dt.Rows[i]["cred"]);
                            grid[cred_Column.Index, grid.RowCount - 1].Value = cred.ToString("N",CultureInfo.CurrentCulture);
                            tot_cred += cred;
                            sous_cred += cred;
                            tot_sous_cred += cred;
                            if (cpt_gestion && !cpt_resultat)
                            {
                                tot_cred_gestion += cred;
                            }
                        }
                        else
                        {
                            cred = 0;
                        }

                        // Earlier-year sums are never shown on their own; they only reach the N-1
                        // column as a balance.
                        if (dt.Rows[i]["deb2"].ToString().Trim() != "")
                        {
                            deb_gene = Convert.ToDecimal(dt.Rows[i]["deb2"]);
                            sous_deb_gene += deb_gene;
                            tot_sous_deb_gene += deb_gene;
                        }
                        else
                        {
                            deb_gene = 0;
                        }

                        if (dt.Rows[i]["cred2"].ToString().Trim() != "")
                        {
                            cred_gene = Convert.ToDecimal(dt.Rows[i]["cred2"]);
                            sous_cred_gene += cred_gene;
                            tot_sous_cred_gene += cred_gene;
                        }
                        else
                        {
                            cred_gene = 0;
                        }


                        

                        // Same balance rules as for the collective lines.
                        if (solden_1)
                        {

                            grid[sold_db_Column.Index, grid.RowCount - 1].Value = (deb - cred).ToString("N",CultureInfo.CurrentCulture);
                            tot_solde_deb += deb - cred;
                            
                            if (cpt_gestion && !cpt_resultat)
                            {
                                tot_deb_resultat += deb - cred;
                            }

                            grid[sold_cr_Column.Index, grid.RowCount - 1].Value = (deb_gene - cred_gene).ToString("N",CultureInfo.CurrentCulture);
                            tot_solde_gene += deb_gene - cred_gene;
                            if (cpt_gestion && !cpt_resultat)
                            {
                                tot_deb_resultat_2 += deb_gene - cred_gene;
                            }
                        }
                        else
                        {
                            if (deb > cred)
                            {
                                grid[sold_db_Column.Index, grid.RowCount - 1].Value = (deb - cred).ToString("N",CultureInfo.CurrentCulture);
                                tot_solde_deb += deb - cred;
                                
                                if (cpt_gestion && !cpt_resultat)
                                {
                                    tot_deb_resultat += deb - cred;
                                }
                            }
                            else
                            {
                                grid[sold_cr_Column.Index, grid.RowCount - 1].Value = (cred - deb).ToString("N",CultureInfo.CurrentCulture);
                                tot_solde_cred += cred - deb;
                                
                                if (cpt_gestion && !cpt_resultat)
                                {
                                    tot_cred_resultat += cred - deb;
                                }

                            }
                        }
                    }
                        else if(dt.Rows[i]["pc_poste"].ToString().Substring(0, 3) == "401")
                        {
                            // Folded supplier accounts only add to the pending sums; their line
                            // appears when the next unfolded account is reached.
                            if (dt.Rows[i]["cred"].ToString().Trim() != "")
                            {
                                cred400 += Convert.ToDecimal(dt.Rows[i]["cred"]);
                            }
                            
                            if (dt.Rows[i]["deb"].ToString().Trim() != "")
                            {
                                deb400 += Convert.ToDecimal(dt.Rows[i]["deb"]);
                            }

                            // Earlier-year sums are gathered the same way so the collective line
                            // can show its N-1 balance.
                            if (dt.Rows[i]["cred2"].ToString().Trim() != "")
                            {
                                cred_2400 += Convert.ToDecimal(dt.Rows[i]["cred2"]);
                            }
                            
                            if (dt.Rows[i]["deb2"].ToString().Trim() != "")
                            {
                                deb_2400 += Convert.ToDecimal(dt.Rows[i]["deb2"]);
                            }
                        
                        }
                        else if (dt.Rows[i]["pc_poste"].ToString().Substring(0, 3) == "416")
                        {
                            // Folded doubtful client accounts gather into their own pending sums.
                            if (dt.Rows[i]["cred"].ToString().Trim() != "")
                            {
                                cred416 += Convert.ToDecimal(dt.Rows[i]["cred"]);
                            }

                            if (dt.Rows[i]["deb"].ToString().Trim() != "")
                            {
                                deb416 += Convert.ToDecimal(dt.Rows[i]["deb"]);
                            }

                            if (dt.Rows[i]["cred2"].ToString().Trim() != "")
                            {
                                cred_2416 += Convert.ToDecimal(dt.Rows[i]["cred2"]);
                            }

                            if (dt.Rows[i]["deb2"].ToString().Trim() != "")
                            {
                                deb_2416 += Convert.ToDecimal(dt.Rows[i]["deb2"]);
                            }

                        }
                        else
                        {
                            // The remaining folded accounts, those starting with 411 or 4100, go
                            // to the client collective sums.
                            if (dt.Rows[i]["cred"].ToString().Trim() != "")
                            {
                                cred411 += Convert.ToDecimal(dt.Rows[i]["cred"]);
                            }

                            if (dt.Rows[i]["deb"].ToString().Trim() != "")
                            {
                                deb411 += Convert.ToDecimal(dt.Rows[i]["deb"]);
                            }

                            if (dt.Rows[i]["cred2"].ToString().Trim() != "")
                            {
                                cred_2411 += Convert.ToDecimal(dt.Rows[i]["cred2"]);
                            }

                            if (dt.Rows[i]["deb2"].ToString().Trim() != "")
                            {
                                deb_2411 += Convert.ToDecimal(dt.Rows[i]["deb2"]);
                            }
                        }
                    }
                }

                // When no class 8 account was written, the management block is written after the
                // last row; with no class 6 account either, its sums are all zero.
                if (!cpt_resultat)
                {
                    cpt_resultat = true;
                    int_nb_lignes++;

                    reste = 0;
                    num_grid = Math.DivRem(int_nb_lignes, nb_ligne_max, out reste);
                    grid = tab_grid[num_grid];

                    grid.Rows.Add();


                    int_nb_lignes++;

                    reste = 0;
                    num_grid = Math.DivRem(int_nb_lignes, nb_ligne_max, out reste);
                    grid = tab_grid[num_grid];

                    grid.Rows.Add();
                    grid.Rows[grid.RowCount - 1].DefaultCellStyle.BackColor = resum_color;
                    grid.Rows[grid.RowCount - 1].DefaultCellStyle.Font = tot_font;
                    grid[intit_Column.Index, grid.RowCount - 1].Value = "TOTAUX COMPTES DE GESTION";
                    grid[deb_Column.Index, grid.RowCount - 1].Value = tot_deb_gestion.ToString("N",CultureInfo.CurrentCulture);
                    grid[cred_Column.Index, grid.RowCount - 1].Value = tot_cred_gestion.ToString("N",CultureInfo.CurrentCulture);
                    if (solden_1)
                    {
                        grid[sold_db_Column.Index, grid.RowCount - 1].Value = (tot_deb_resultat - tot_cred_resultat).ToString("N",CultureInfo.CurrentCulture);
                        grid[sold_cr_Column.Index, grid.RowCount - 1].Value = (tot_deb_resultat_2 - tot_cred_resultat_2).ToString("N",CultureInfo.CurrentCulture);
                    }
                    else
                    {
                        grid[sold_db_Column.Index, grid.RowCount - 1].Value = tot_deb_resultat.ToString("N",CultureInfo.CurrentCulture);
                        grid[sold_cr_Column.Index, grid.RowCount - 1].Value = tot_cred_resultat.ToString("N",CultureInfo.CurrentCulture);
                    }

                    int_nb_lignes++;

                    reste = 0;
                    num_grid = Math.DivRem(int_nb_lignes, nb_ligne_max, out reste);
                    grid = tab_grid[num_grid];

                    grid.Rows.Add();
                    // Unlike the block written at the first class 8 account, this result line also
                    // takes the summary colour.
                    grid.Rows[grid.RowCount - 1].DefaultCellStyle.BackColor = resum_color;
                    grid.Rows[grid.RowCount - 1].DefaultCellStyle.Font = tot_font;
                    if (solden_1)
                    {
                        if (tot_cred_resultat > tot_deb_resultat)
                        {
                            grid[intit_Column.Index, grid.RowCount - 1].Value = "PROFIT";
                        }
                        else
                        {
                            grid[intit_Column.Index, grid.RowCount - 1].Value = "PERTE";
                        }

                        grid[sold_db_Column.Index, grid.RowCount - 1].Value = (tot_deb_resultat - tot_cred_resultat).ToString("N",CultureInfo.CurrentCulture);
                        grid[sold_cr_Column.Index, grid.RowCount - 1].Value = (tot_deb_resultat_2 - tot_cred_resultat_2).ToString("N",CultureInfo.CurrentCulture);
                    }
                    else
                    {
                        if (tot_cred_resultat > tot_deb_resultat)
                        {
                            grid[intit_Column.Index, grid.RowCount - 1].Value = "PROFIT";
                            grid[sold_cr_Column.Index, grid.RowCount - 1].Value = (tot_cred_resultat - tot_deb_resultat).ToString("N",CultureInfo.CurrentCulture);
                        }
                        else
                        {
                            grid[intit_Column.Index, grid.RowCount - 1].Value = "PERTE";
                            grid[sold_db_Column.Index, grid.RowCount - 1].Value = (tot_deb_resultat - tot_cred_resultat).ToString("N",CultureInfo.CurrentCulture);
                        }
                    }

                    int_nb_lignes++;

                    reste = 0;
                    num_grid = Math.DivRem(int_nb_lignes, nb_ligne_max, out reste);
                    grid = tab_grid[num_grid];

                    grid.Rows.Add();
                }


                // One blank line, then the grand total covering every written line, collective
                // lines included.
                int_nb_lignes++;
                reste = 0;
                num_grid = Math.DivRem(int_nb_lignes, nb_ligne_max, out reste);
                grid = tab_grid[num_grid];

                grid.Rows.Add();


                int_nb_lignes++;

                reste = 0;
                num_grid = Math.DivRem(int_nb_lignes, nb_ligne_max, out reste);
                grid = tab_grid[num_grid];

                grid.Rows.Add();

                grid.Rows[grid.RowCount - 1].DefaultCellStyle.BackColor = resum_color;
                grid.Rows[grid.RowCount - 1].DefaultCellStyle.Font = tot_font;
                grid[intit_Column.Index, grid.RowCount - 1].Value = "TOTAUX GENERAUX";
                // Credits are set before debits here; the order has no effect on the cells.
                grid[cred_Column.Index, grid.RowCount - 1].Value = tot_cred.ToString("N",CultureInfo.CurrentCulture);
                grid[deb_Column.Index, grid.RowCount - 1].Value = tot_deb.ToString("N",CultureInfo.CurrentCulture);
                if (solden_1)
                {
                    grid[sold_db_Column.Index, grid.RowCount - 1].Value = (tot_solde_deb - tot_solde_cred).ToString("N",CultureInfo.CurrentCulture);
                    grid[sold_cr_Column.Index, grid.RowCount - 1].Value = (tot_solde_gene - tot_solde_cred_gene).ToString("N",CultureInfo.CurrentCulture);
                }
                else
                {

                    grid[sold_cr_Column.Index, grid.RowCount - 1].Value = tot_solde_cred.ToString("N",CultureInfo.CurrentCulture);
                    grid[sold_db_Column.Index, grid.RowCount - 1].Value = tot_solde_deb.ToString("N",CultureInfo.CurrentCulture);
                }

                // In plain mode the debit and credit balance totals must match. In N-1 mode the
                // credit-side totals stay zero, so the signed totals of both years must each come
                // to zero; otherwise a warning is shown and the grid stays filled.
                if ((tot_solde_deb != tot_solde_cred) || (tot_solde_gene != tot_solde_cred_gene))
                {
                    MessageBox.Show("Balance non équilibrée ! Veuillez contacter votre fournisseur.");
                }

            }
            catch (Exception erreur)
            {
                // The log starts with the last account read.
                RecupErreur.ClassErreur.Erreur(req + "\n" + erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Loads the client balance from one of two sources: ledger accounts 41000000 up to
        /// 41199999 when cli_gene is set or the box is checked, otherwise per-client entries from
        /// ecriture_client keyed by client id. Both give the same six columns, so the writing loop
        /// is shared. No subtotals or collective lines are built: one line per client with sums,
        /// then a blank line and the grand total.
        /// </summary>
        private void Charger_clients()
        {
            try
            {
                // The header is set before Creer_pages copies it onto the extra pages.
                NomColonnes();
                BraleZo.BD.ClassBD cl_BD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                // Only the designer grid is cleared; the other pages are built new by Creer_pages.
                dataGridView1.Rows.Clear();

                if (cli_gene || centr_fourn_ultraCheckEditor1.Checked)
                {
                    // Same period rule as the general balance: both date bounds when the period
                    // starts after the year start, only the upper bound otherwise.
                    if (_deb > _deb_exo)
                    {
                        cl_BD.Cmd.CommandText = "select pc_poste,pc_intitule,deb,cred,deb2,cred2 from plan_comptable" +
                            " left join " +
                            " (select ec_poste,sum(ec_montant) as deb " +
                            " from ecriture_comptable " +
                            " where ec_deb_cred='D' and " +
                            " ec_poste>=41000000 and ec_poste<41200000 and " +
                            " (ec_exo_cpt is null or ec_exo_cpt=@exo)" +
                            " and ec_date_ecr>=@deb " +
                            " and ec_date_ecr<@fin " +
                            " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) " +
                            " group by ec_poste) as V1 " +
                            " on pc_poste=V1.ec_poste " +
                            " left join " +
                            " (select ec_poste,sum(ec_montant) as cred " +
                            " from ecriture_comptable " +
                            " where " +
                            " ec_deb_cred='C' and " +
                            " ec_poste>=41000000 and ec_poste<41200000 and " +
                            " (ec_exo_cpt is null or ec_exo_cpt=@exo) " +
                            "  and ec_date_ecr>=@deb and ec_date_ecr<@fin " +
                            " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) " +
                            " group by ec_poste) as V2 " +
                            " on pc_poste=V2.ec_poste ";


                        // Earlier-year sums over the same account range with the shifted dates and
                        // @exo2.
                        cl_BD.Cmd.CommandText += "  left join " +
                            " (select ec_poste,sum(ec_montant) as deb2 " +
                            " from ecriture_comptable " +
                            " where ec_deb_cred='D' and " +
                            " ec_poste>=41000000 and ec_poste<41200000 and " +
                            " (ec_exo_cpt is null or ec_exo_cpt=@exo2)" +
                            " and ec_date_ecr>=@deb2 " +
                            " and ec_date_ecr<@fin2 " +
                            " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) " +
                            " group by ec_poste) as V11 " +
                            " on pc_poste=V11.ec_poste " +
                            " left join " +
                            " (select ec_poste,sum(ec_montant) as cred2 " +
                            " from ecriture_comptable " +
                            " where " +
                            " ec_deb_cred='C' and " +
                            " ec_poste>=41000000 and ec_poste<41200000 and " +
                            " (ec_exo_cpt is null or ec_exo_cpt=@exo2) " +
                            "  and ec_date_ecr>=@deb2 and ec_date_ecr<@fin2 " +
                            " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) " +
                            " group by ec_poste) as V22 " +
                            " on pc_poste=V22.ec_poste ";

                        // Here the balance filter is a WHERE on the joined result, so accounts
                        // with no sums in either year drop out; without it every plan account is
                        // returned and the empty ones are skipped when writing.
                        if (_solde)
                        {
                            cl_BD.Cmd.CommandText +=
                                " where (deb<>cred or (cred is null and deb is not null) or (cred is not null and deb is null) ) " +
                                " or (deb2<>cred2 or (cred2 is null and deb2 is not null) or (cred2 is not null and deb2 is null)) ";
                        }

                        cl_BD.Cmd.CommandText +=
                            " order by pc_poste ";
                    }
                    else
                    {

                        cl_BD.Cmd.CommandText = "select pc_poste,pc_intitule,deb,cred,deb2,cred2 from plan_comptable" +
                            " left join " +
                            " (select ec_poste,sum(ec_montant) as deb " +
                            " from ecriture_comptable " +
                            " where ec_deb_cred='D' and " +
                            " ec_poste>=41000000 and ec_poste<41200000 and " +
                            " (ec_exo_cpt is null or ec_exo_cpt=@exo) " +
                            " and ec_date_ecr<@fin " +
                            " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) " +
                            " group by ec_poste) as V1 " +
                            " on pc_poste=V1.ec_poste " +
                            " left join " +
                            " (select ec_poste,sum(ec_montant) as cred " +
                            " from ecriture_comptable " +
                            " where " +
                            " ec_deb_cred='C' and " +
                            " ec_poste>=41000000 and ec_poste<41200000 and " +
                            " (ec_exo_cpt is null or ec_exo_cpt=@exo) " +
                            " and ec_date_ecr<@fin " +
                            " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) " +
                            " group by ec_poste) as V2 " +
                            " on pc_poste=V2.ec_poste ";


                        cl_BD.Cmd.CommandText += " left join " +
                            " (select ec_poste,sum(ec_montant) as deb2 " +
                            " from ecriture_comptable " +
                            " where ec_deb_cred='D' and " +
                            " ec_poste>=41000000 and ec_poste<41200000 and " +
                            " (ec_exo_cpt is null or ec_exo_cpt=@exo2)" +
                            " and ec_date_ecr<@fin2 " +
                            " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) " +
                            " group by ec_poste) as V11 " +
                            " on pc_poste=V11.ec_poste " +
                            " left join " +
                            " (select ec_poste,sum(ec_montant) as cred2 " +
                            " from ecriture_comptable " +
                            " where " +
                            " ec_deb_cred='C' and " +
                            " ec_poste>=41000000 and ec_poste<41200000 and " +
                            " (ec_exo_cpt is null or ec_exo_cpt=@exo2) " +
                            " and ec_date_ecr<@fin2 " +
                            " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) " +
                            " group by ec_poste) as V22 " +
                            " on pc_poste=V22.ec_poste ";

                        if (_solde)
                        {
                            cl_BD.Cmd.CommandText +=
                                " where (deb<>cred or (cred is null and deb is not null) or (cred is not null and deb is null) ) " +
                                " or (deb2<>cred2 or (cred2 is null and deb2 is not null) or (cred2 is not null and deb2 is null)) ";
                        }

                        cl_BD.Cmd.CommandText += " order by pc_poste ";
                    }

                }
                else
                {
                // Per-client source, with the same period rule.
                if (_deb > _deb_exo)
                {

                    // pc_poste is the client id and pc_intitule joins last and first names with a
                    // space, so the writing loop reads them under the ledger column names; the
                    // inner join keeps only client records linked to a person.
                    cl_BD.Cmd.CommandText = "select cc_id as pc_poste,pers_nom+' '+pers_prenom as pc_intitule,deb,cred,deb2,cred2  from client_credit " +
                        " join personne on cc_pers=pers_id " +
                        " left join " +
                        " (select ec_client,sum(ec_montant) as deb " +
                        " from ecriture_client " +
                        " where ec_deb_cred='D' and" +
                        " (ec_exo_cpt is null or ec_exo_cpt=@exo)" +
                        " and ec_date_ecr>=@deb and ec_date_ecr<@fin " +
                        " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) " +
                        " group by ec_client) as V1 " +
                        " on cc_id=V1.ec_client " +
                        " left join " +
                        " (select ec_client,sum(ec_montant) as cred " +
                        " from ecriture_client " +
                        " where " +
                        " ec_deb_cred='C' and " +
                        " (ec_exo_cpt is null or ec_exo_cpt=@exo)" +
                        " and ec_date_ecr>=@deb and ec_date_ecr<@fin " +
                        " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) " +
                        " group by ec_client) as V2 " +
                        " on cc_id=V2.ec_client ";

                    cl_BD.Cmd.CommandText += " left join " +
                        " (select ec_client,sum(ec_montant) as deb2 " +
                        " from ecriture_client " +
                        " where ec_deb_cred='D' and" +
                        " (ec_exo_cpt is null or ec_exo_cpt=@exo2)" +
                        " and ec_date_ecr>=@deb2 and ec_date_ecr<@fin2 " +
                        " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) " +
                        " group by ec_client) as V11 " +
                        " on cc_id=V11.ec_client " +
                        " left join " +
                        " (select ec_client,sum(ec_montant) as cred2 " +
                        " from ecriture_client " +
                        " where " +
                        " ec_deb_cred='C' and " +
                        " (ec_exo_cpt is null or ec_exo_cpt=@exo2)" +
                        " and ec_date_ecr>=@deb2 and ec_date_ecr<@fin2 " +
                        " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) " +
                        " group by ec_client) as V22 " +
                        " on cc_id=V22.ec_client ";

                    // Same filter as on the ledger source.
                    if (_solde)
                    {
                        cl_BD.Cmd.CommandText +=
                            " where (deb<>cred or (cred is null and deb is not null) or (cred is not null and deb is null) ) " +
                            " or (deb2<>cred2 or (cred2 is null and deb2 is not null) or (cred2 is not null and deb2 is null)) ";
                    };

                    cl_BD.Cmd.CommandText += " order by pc_poste ";
                }
                else
                {
                    cl_BD.Cmd.CommandText = "select cc_id as pc_poste,pers_nom+' '+pers_prenom as pc_intitule,deb,cred,deb2,cred2  from client_credit " +
                        " join personne on cc_pers=pers_id " +
                        " left join " +
                        " (select ec_client,sum(ec_montant) as deb " +
                        " from ecriture_client " +
                        " where ec_deb_cred='D' and" +
                        " (ec_exo_cpt is null or ec_exo_cpt=@exo) " +
                        " and ec_date_ecr<@fin " +
                        " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) " +
                        " group by ec_client) as V1 " +
                        " on cc_id=V1.ec_client " +
                        " left join " +
                        " (select ec_client,sum(ec_montant) as cred " +
                        " from ecriture_client " +
                        " where " +
                        " ec_deb_cred='C' and " +
                        " (ec_exo_cpt is null or ec_exo_cpt=@exo) " +
                        " and ec_date_ecr<@fin " +
                        " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) " +
                        " group by ec_client) as V2 " +
                        " on cc_id=V2.ec_client ";


                    cl_BD.Cmd.CommandText += " left join " +
                        " (select ec_client,sum(ec_montant) as deb2 " +
                        " from ecriture_client " +
                        " where ec_deb_cred='D' and" +
                        " (ec_exo_cpt is null or ec_exo_cpt=@exo2) " +
                        " and ec_date_ecr<@fin2 " +
                        " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) " +
                        " group by ec_client) as V11 " +
                        " on cc_id=V11.ec_client " +
                        " left join " +
                        " (select ec_client,sum(ec_montant) as cred2 " +
                        " from ecriture_client " +
                        " where " +
                        " ec_deb_cred='C' and " +
                        " (ec_exo_cpt is null or ec_exo_cpt=@exo2) " +
                        " and ec_date_ecr<@fin2 " +
                        " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) " +
                        " group by ec_client) as V22 " +
                        " on cc_id=V22.ec_client ";

                    if (_solde)
                    {
                        cl_BD.Cmd.CommandText +=
                            " where (deb<>cred or (cred is null and deb is not null) or (cred is not null and deb is null) ) " +
                            " or (deb2<>cred2 or (cred2 is null and deb2 is not null) or (cred2 is not null and deb2 is null)) ";
                    }

                    cl_BD.Cmd.CommandText +=
                     " order by pc_poste ";
                }

            }

                // Same parameters as the general balance; every query text above uses the same
                // names.
                cl_BD.AjouterParam("@deb", _deb);
                cl_BD.AjouterParam("@fin", _fin);
                cl_BD.AjouterParam("@exo", exo_id);


                // Comparison period one year back; l_deb_2 is its last day.
                DateTime deb_2 = _deb.AddYears(-1);
                DateTime fin_2 = _fin.AddYears(-1);
                DateTime l_deb_2 = fin_2.AddDays(-1);

                cl_BD.AjouterParam("@deb2", deb_2);
                cl_BD.AjouterParam("@fin2", fin_2);


                // For the current year the earlier fiscal year must start on or before deb_2 and
                // end on or after l_deb_2; the first match in table order gives @exo2, and zero is
                // used when none matches or the table is empty. The query text is saved and
                // restored around the lookup.
                if (exo_id == 0)
                {
                    string cmd1 = cl_BD.Cmd.CommandText;
                    cl_BD.Cmd.CommandText = "select * from exercice_comptable ";
                    DataTable dt_exo = new DataTable();
                    cl_BD.DataAdapter.SelectCommand = cl_BD.Cmd;
                    cl_BD.DataAdapter.Fill(dt_exo);
                    if (dt_exo.Rows.Count > 0)
                    {
                        int exo2 = 0;
                        if (dt_exo.Select("ec_debut<='" + deb_2.ToShortDateString() + "' and ec_fin>='" + l_deb_2.ToShortDateString() + "'").Length > 0)
                        {
                            exo2 = Convert.ToInt32(dt_exo.Select("ec_debut<='" + deb_2.ToShortDateString() + "' and ec_fin>='" + l_deb_2.ToShortDateString() + "'")[0]["ec_id"]);
                        }
                        cl_BD.AjouterParam("@exo2", exo2);
                    }
                    else
                    {
                        cl_BD.AjouterParam("@exo2", 0);
                    }
                    cl_BD.Cmd.CommandText = cmd1;
                }
                else
                {
                    // A closed year's comparison year is the id minus one.
                    int exo2 = exo_id - 1;
                    cl_BD.AjouterParam("@exo2", exo2);
                }

                // dt holds one row per account or per client, in code order.
                cl_BD.DataAdapter.SelectCommand = cl_BD.Cmd;
                DataTable dt = new DataTable();
               
                cl_BD.DataAdapter.Fill(dt);

                // Every returned row is counted, including those without sums that are not
                // written, so the page count can only exceed the need.
                int nb_lignes = 0;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    nb_lignes++;
                }
                // Two more lines: the blank line and the grand total.
                nb_lignes += 2;//+ total
                Creer_pages(nb_lignes);
                DataGridView grid = tab_grid[0];


                int int_nb_lignes = 0;
                int num_grid = 0;
                int reste = 0;
                decimal tot_deb = 0;
                decimal tot_cred = 0;
                decimal tot_solde_deb = 0;
                decimal tot_solde_cred = 0;
                decimal deb = 0;
                decimal cred = 0;
                decimal tot_deb_gene = 0;
                decimal tot_cred_gene = 0;
                decimal tot_solde = 0;
                decimal tot_soldeu = 0;
                decimal deb_gene = 0;
                decimal cred_gene = 0;

                for (int i = 0; i < dt.Rows.Count; i++)
                {

                    // Only rows with sums in either year get a line.
                    if (dt.Rows[i]["deb"].ToString().Trim() != ""
                        || dt.Rows[i]["cred"].ToString().Trim() != ""
                        || dt.Rows[i]["deb2"].ToString().Trim() != ""
                        || dt.Rows[i]["cred2"].ToString().Trim() != ""
                        )
                    {
                        int_nb_lignes++;

                        reste = 0;
                        num_grid = Math.DivRem(int_nb_lignes, nb_ligne_max, out reste);
                        grid = tab_grid[num_grid];

                        grid.Rows.Add();
                        grid[compte_Column.Index, grid.RowCount - 1].Value = dt.Rows[i]["pc_poste"].ToString();
                       
                        // The conversion requires a numeric code or client id; otherwise it throws
                        // and the load ends in the catch.
                        int code = Convert.ToInt32(dt.Rows[i]["pc_poste"]);
                   
                            // Titles and names longer than 30 characters are cut to 30.
                            string req = dt.Rows[i]["pc_intitule"].ToString();
                        if (req.Length > 30)
                        {
                            req = req.Substring(0, 30);
                        }
                        grid[intit_Column.Index, grid.RowCount - 1].Value = req;
                        if (dt.Rows[i]["deb"].ToString().Trim() != "")
                        {
                            deb = Convert.ToDecimal(dt.Rows[i]["deb"]);
                            grid[deb_Column.Index, grid.RowCount - 1].Value = deb.ToString("N",CultureInfo.CurrentCulture);
                            tot_deb += deb;
                        }
                        else
                        {
                            deb = 0;
                        }
                        if (dt.Rows[i]["cred"].ToString().Trim() != "")
                        {
                            cred = Convert.ToDecimal(dt.Rows[i]["cred"]);
                            grid[cred_Column.Index, grid.RowCount - 1].Value = cred.ToString("N",CultureInfo.CurrentCulture);
                            tot_cred += cred;
                        }
                        else
                        {
                            cred = 0;
                        }
                        if (dt.Rows[i]["deb2"].ToString().Trim() != "")
                        {
                            deb_gene = Convert.ToDecimal(dt.Rows[i]["deb2"]);
                            tot_deb_gene += deb_gene;
                        }
                        else
                        {
                            deb_gene = 0;
                        }
                        if (dt.Rows[i]["cred2"].ToString().Trim() != "")
                        {
                            cred_gene = Convert.ToDecimal(dt.Rows[i]["cred2"]);
                            tot_cred_gene += cred_gene;
                        }
                        else
                        {
                            cred_gene = 0;
                        }

                        // In N-1 mode tot_solde collects the signed earlier-year balances shown in
                        // the grand total's last column; tot_soldeu stays zero, so that cell shows
                        // tot_solde alone.
                        if (solden_1)
                        {
                            grid[sold_db_Column.Index, grid.RowCount - 1].Value = (deb - cred).ToString("N",CultureInfo.CurrentCulture);
                            tot_solde_deb += deb - cred;
                            grid[sold_cr_Column.Index, grid.RowCount - 1].Value = (deb_gene - cred_gene).ToString("N",CultureInfo.CurrentCulture);
                            tot_solde += deb_gene - cred_gene;
                        }
                        else
                        {
                            if (deb > cred)
                            {
                                grid[sold_db_Column.Index, grid.RowCount - 1].Value = (deb - cred).ToString("N",CultureInfo.CurrentCulture);
                                tot_solde_deb += deb - cred;
                            }
                            else
                            {
                                grid[sold_cr_Column.Index, grid.RowCount - 1].Value = (cred - deb).ToString("N",CultureInfo.CurrentCulture);
                                tot_solde_cred += cred - deb;
                            }
                        }
                    }
                }
                // A blank line, then the grand total line on the page its line number falls on.
                int_nb_lignes++;
                reste = 0;
                num_grid = Math.DivRem(int_nb_lignes, nb_ligne_max, out reste);
                grid = tab_grid[num_grid];

                grid.Rows.Add();
                int_nb_lignes++;
                reste = 0;
                num_grid = Math.DivRem(int_nb_lignes, nb_ligne_max, out reste);
                grid = tab_grid[num_grid];

                // The total line gets the summary colour and the bold font.
                grid.Rows.Add();
                grid.Rows[grid.RowCount - 1].DefaultCellStyle.BackColor = resum_color;
                grid.Rows[grid.RowCount - 1].DefaultCellStyle.Font = tot_font;
                grid[intit_Column.Index, grid.RowCount - 1].Value = "TOTAUX GENERAUX";
                grid[cred_Column.Index, grid.RowCount - 1].Value = tot_cred.ToString("N",CultureInfo.CurrentCulture);
                grid[deb_Column.Index, grid.RowCount - 1].Value = tot_deb.ToString("N",CultureInfo.CurrentCulture);

                

                // In N-1 mode the total shows the signed balances of both years; otherwise the
                // positive debit and credit balance totals.
                if (solden_1)
                {
                    grid[sold_db_Column.Index, grid.RowCount - 1].Value = (tot_solde_deb - tot_solde_cred).ToString("N",CultureInfo.CurrentCulture);
                    grid[sold_cr_Column.Index, grid.RowCount - 1].Value = (tot_solde - tot_soldeu).ToString("N",CultureInfo.CurrentCulture);
                }
                else
                {
                    grid[sold_db_Column.Index, grid.RowCount - 1].Value = tot_solde_deb.ToString("N",CultureInfo.CurrentCulture);
                    grid[sold_cr_Column.Index, grid.RowCount - 1].Value = tot_solde_cred.ToString("N",CultureInfo.CurrentCulture);
                }
            }
            catch (Exception erreur)
            {
                RecupErreur.ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Loads the supplier balance from ledger accounts 40100000 up to 40199999, with the same
        /// layout, period rule, filter and totals as the client balance; there is no per-supplier
        /// source.
        /// </summary>
        private void Charger_fournisseurs()
        {
            try
            {
                NomColonnes();
                dataGridView1.Rows.Clear();

                BraleZo.BD.ClassBD cl_BD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

            // Both date bounds when the period starts after the year start, only the upper bound
            // otherwise.
            if (_deb > _deb_exo)
            {

                cl_BD.Cmd.CommandText = "select pc_poste,pc_intitule,deb,cred,deb2,cred2 from plan_comptable" +
                    " left join " +
                    " (select ec_poste,sum(ec_montant) as deb " +
                    " from ecriture_comptable " +
                    " where ec_deb_cred='D' and " +
                    " ec_poste>=40100000 and ec_poste<40200000 and " +
                    " (ec_exo_cpt is null or ec_exo_cpt=@exo)" +
                    " and ec_date_ecr>=@deb " +
                    " and ec_date_ecr<@fin " +
                    " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) " +
                    " group by ec_poste) as V1 " +
                    " on pc_poste=V1.ec_poste " +
                    " left join " +
                    " (select ec_poste,sum(ec_montant) as cred " +
                    " from ecriture_comptable " +
                    " where " +
                    " ec_deb_cred='C' and " +
                    " ec_poste>=40100000 and ec_poste<40200000 and " +
                    " (ec_exo_cpt is null or ec_exo_cpt=@exo) " +
                    "  and ec_date_ecr>=@deb and ec_date_ecr<@fin " +
                    " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) " +
                    " group by ec_poste) as V2 " +
                    " on pc_poste=V2.ec_poste ";
                // Earlier-year sums with the shifted dates and @exo2.
                cl_BD.Cmd.CommandText += " left join " +
                    " (select ec_poste,sum(ec_montant) as deb2 " +
                    " from ecriture_comptable " +
                    " where ec_deb_cred='D' and " +
                    " ec_poste>=40100000 and ec_poste<40200000 and " +
                    " (ec_exo_cpt is null or ec_exo_cpt=@exo2)" +
                    " and ec_date_ecr>=@deb2 " +
                    " and ec_date_ecr<@fin2 " +
                    " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) " +
                    " group by ec_poste) as V11 " +
                    " on pc_poste=V11.ec_poste " +
                    " left join " +
                    " (select ec_poste,sum(ec_montant) as cred2 " +
                    " from ecriture_comptable " +
                    " where " +
                    " ec_deb_cred='C' and " +
                    " ec_poste>=40100000 and ec_poste<40200000 and " +
                    " (ec_exo_cpt is null or ec_exo_cpt=@exo2) " +
                    "  and ec_date_ecr>=@deb2 and ec_date_ecr<@fin2 " +
                    " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) " +
                    " group by ec_poste) as V22 " +
                    " on pc_poste=V22.ec_poste ";

                // The balance filter is a WHERE on the joined result, as for clients.
                if (_solde)
                {
                        cl_BD.Cmd.CommandText +=
                            " where (deb<>cred or (cred is null and deb is not null) or (cred is not null and deb is null) ) " +
                            " or (deb2<>cred2 or (cred2 is null and deb2 is not null) or (cred2 is not null and deb2 is null)) ";
                }
                    
                cl_BD.Cmd.CommandText +=
                    " order by pc_poste ";
            }
            else
            {

                cl_BD.Cmd.CommandText = "select pc_poste,pc_intitule,deb,cred,deb2,cred2 from plan_comptable" +
                    " left join " +
                    " (select ec_poste,sum(ec_montant) as deb " +
                    " from ecriture_comptable " +
                    " where ec_deb_cred='D' and " +
                    " ec_poste>=40100000 and ec_poste<40200000 and " +
                    " (ec_exo_cpt is null or ec_exo_cpt=@exo) " +
                    " and ec_date_ecr<@fin " +
                    " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) " +
                    " group by ec_poste) as V1 " +
                    " on pc_poste=V1.ec_poste " +
                    " left join " +
                    " (select ec_poste,sum(ec_montant) as cred " +
                    " from ecriture_comptable " +
                    " where " +
                    " ec_deb_cred='C' and " +
                    " ec_poste>=40100000 and ec_poste<40200000 and " +
                    " (ec_exo_cpt is null or ec_exo_cpt=@exo) " +
                    " and ec_date_ecr<@fin " +
                    " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) " +
                    " group by ec_poste) as V2 " +
                    " on pc_poste=V2.ec_poste ";


                cl_BD.Cmd.CommandText += " left join " +
                    " (select ec_poste,sum(ec_montant) as deb2 " +
                    " from ecriture_comptable " +
                    " where ec_deb_cred='D' and " +
                    " ec_poste>=40100000 and ec_poste<40200000 and " +
                    " (ec_exo_cpt is null or ec_exo_cpt=@exo2)" +
                    " and ec_date_ecr<@fin2 " +
                    " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) " +
                    " group by ec_poste) as V11 " +
                    " on pc_poste=V11.ec_poste " +
                    " left join " +
                    " (select ec_poste,sum(ec_montant) as cred2 " +
                    " from ecriture_comptable " +
                    " where " +
                    " ec_deb_cred='C' and " +
                    " ec_poste>=40100000 and ec_poste<40200000 and " +
                    " (ec_exo_cpt is null or ec_exo_cpt=@exo2) " +
                    " and ec_date_ecr<@fin2 " +
                    " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) " +
                    " group by ec_poste) as V22 " +
                    " on pc_poste=V22.ec_poste ";

                if (_solde)
                {
                        cl_BD.Cmd.CommandText +=
                            " where (deb<>cred or (cred is null and deb is not null) or (cred is not null and deb is null) ) " +
                            " or (deb2<>cred2 or (cred2 is null and deb2 is not null) or (cred2 is not null and deb2 is null)) ";
                }
                    cl_BD.Cmd.CommandText +=
                     " order by pc_poste ";
                }



                

                // Parameters are added once the query text is final.
                cl_BD.AjouterParam("@deb", _deb);
                cl_BD.AjouterParam("@fin", _fin);
                cl_BD.AjouterParam("@exo", exo_id);


                DateTime deb_2 = _deb.AddYears(-1);
                DateTime fin_2 = _fin.AddYears(-1);
                DateTime l_deb_2 = fin_2.AddDays(-1);

                cl_BD.AjouterParam("@deb2", deb_2);
                cl_BD.AjouterParam("@fin2", fin_2);


                // Same earlier-year lookup as for clients: start on or before deb_2 and end on or
                // after l_deb_2, first match, zero if none.
                if (exo_id == 0)
                {
                    string cmd1 = cl_BD.Cmd.CommandText;
                    cl_BD.Cmd.CommandText = "select * from exercice_comptable ";
                    DataTable dt_exo = new DataTable();
                    cl_BD.DataAdapter.SelectCommand = cl_BD.Cmd;
                    cl_BD.DataAdapter.Fill(dt_exo);
                    if (dt_exo.Rows.Count > 0)
                    {
                        int exo2 = 0;
                        if (dt_exo.Select("ec_debut<='" + deb_2.ToShortDateString() + "' and ec_fin>='" + l_deb_2.ToShortDateString() + "'").Length > 0)
                        {
                            exo2 = Convert.ToInt32(dt_exo.Select("ec_debut<='" + deb_2.ToShortDateString() + "' and ec_fin>='" + l_deb_2.ToShortDateString() + "'")[0]["ec_id"]);
                        }
                        cl_BD.AjouterParam("@exo2", exo2);
                    }
                    else
                    {
                        cl_BD.AjouterParam("@exo2", 0);
                    }
                    cl_BD.Cmd.CommandText = cmd1;
                }
                else
                {
                    int exo2 = exo_id - 1;
                    cl_BD.AjouterParam("@exo2", exo2);
                }

                cl_BD.DataAdapter.SelectCommand = cl_BD.Cmd;
                DataTable dt = new DataTable();
              
                cl_BD.DataAdapter.Fill(dt);

                // Only rows with sums are counted, as in the writing loop, so with the two added
                // lines the page count is exact: 118 accounts give 120 lines, Creer_pages builds 3
                // grids, and the last line, number 120, lands on grid 2.
                int nb_lignes = 0;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (dt.Rows[i]["deb"].ToString().Trim() != ""
                        || dt.Rows[i]["cred"].ToString().Trim() != ""
                        || dt.Rows[i]["deb2"].ToString().Trim() != ""
                        || dt.Rows[i]["cred2"].ToString().Trim() != ""
                        )
                    {
                        nb_lignes++;
                    }
                }
                nb_lignes += 2;//+ total
                Creer_pages(nb_lignes);
                DataGridView grid = tab_grid[0];

                int int_nb_lignes = 0;
                int num_grid = 0;
                int reste = 0;
                decimal tot_deb = 0;
                decimal tot_cred = 0;
                decimal tot_solde_deb = 0;
                decimal tot_solde_cred = 0;
                decimal deb = 0;
                decimal cred = 0;
                decimal tot_deb_gene = 0;
                decimal tot_cred_gene = 0;
                decimal tot_solde = 0;
                decimal tot_soldeu = 0;
                decimal deb_gene = 0;
                decimal cred_gene = 0;

                // Writes one line per supplier account with sums, with the same balance rules as
                // the client balance.
                for (int i = 0; i < dt.Rows.Count; i++)
                {

                    if (dt.Rows[i]["deb"].ToString().Trim() != ""
                        || dt.Rows[i]["cred"].ToString().Trim() != ""
                        || dt.Rows[i]["deb2"].ToString().Trim() != ""
                        || dt.Rows[i]["cred2"].ToString().Trim() != ""
                        )
                    {
                        int_nb_lignes++;

                        reste = 0;
                        num_grid = Math.DivRem(int_nb_lignes, nb_ligne_max, out reste);
                        grid = tab_grid[num_grid];

                        grid.Rows.Add();
                        // The account code is shown as text, as read.
                        grid[compte_Column.Index, grid.RowCount - 1].Value = dt.Rows[i]["pc_poste"].ToString();
                        
                        int code = Convert.ToInt32(dt.Rows[i]["pc_poste"]);
                       
                            string req = dt.Rows[i]["pc_intitule"].ToString();
                        if (req.Length > 30)
                        {
                            req = req.Substring(0, 30);
                        }
                        grid[intit_Column.Index, grid.RowCount - 1].Value = req;

                        if (dt.Rows[i]["deb"].ToString().Trim() != "")
                        {
                            deb = Convert.ToDecimal(dt.Rows[i]["deb"]);
                            grid[deb_Column.Index, grid.RowCount - 1].Value = deb.ToString("N",CultureInfo.CurrentCulture);
                            tot_deb += deb;
                        }
                        else
                        {
                            deb = 0;
                        }
                        if (dt.Rows[i]["cred"].ToString().Trim() != "")
                        {
                            cred = Convert.ToDecimal(dt.Rows[i]["cred"]);
                            grid[cred_Column.Index, grid.RowCount - 1].Value = cred.ToString("N",CultureInfo.CurrentCulture);
                            tot_cred += cred;
                        }
                        else
                        {
                            cred = 0;
                        }
                        if (dt.Rows[i]["deb2"].ToString().Trim() != "")
                        {
                            deb_gene = Convert.ToDecimal(dt.Rows[i]["deb2"]);
                            tot_deb_gene += deb_gene;
                        }
                        else
                        {
                            deb_gene = 0;
                        }
                        if (dt.Rows[i]["cred2"].ToString().Trim() != "")
                        {
                            cred_gene = Convert.ToDecimal(dt.Rows[i]["cred2"]);
                            tot_cred_gene += cred_gene;
                        }
                        else
                        {
                            cred_gene = 0;
                        }

                        // In N-1 mode the fifth column shows debits minus credits and the last
                        // column the earlier-year difference; otherwise one positive balance goes
                        // to the side that is larger, credits on a tie.
                        if (solden_1)
                        {
                            grid[sold_db_Column.Index, grid.RowCount - 1].Value = (deb - cred).ToString("N",CultureInfo.CurrentCulture);
                            tot_solde_deb += deb - cred;
                            grid[sold_cr_Column.Index, grid.RowCount - 1].Value = (deb_gene - cred_gene).ToString("N",CultureInfo.CurrentCulture);
                            tot_solde += deb_gene - cred_gene;
                        }
                        else
                        {
                            if (deb > cred)
                            {
                                grid[sold_db_Column.Index, grid.RowCount - 1].Value = (deb - cred).ToString("N",CultureInfo.CurrentCulture);
                                tot_solde_deb += deb - cred;
                            }
                            else
                            {
                                grid[sold_cr_Column.Index, grid.RowCount - 1].Value = (cred - deb).ToString("N",CultureInfo.CurrentCulture);
                                tot_solde_cred += cred - deb;
                            }
                        }
                    }
                }
                // A blank line, then the grand total.
                int_nb_lignes++;

                reste = 0;
                num_grid = Math.DivRem(int_nb_lignes, nb_ligne_max, out reste);
                grid = tab_grid[num_grid];

                grid.Rows.Add();
                int_nb_lignes++;

                reste = 0;
                num_grid = Math.DivRem(int_nb_lignes, nb_ligne_max, out reste);
                grid = tab_grid[num_grid];

                grid.Rows.Add();
                grid.Rows[grid.RowCount - 1].DefaultCellStyle.BackColor = resum_color;
                grid.Rows[grid.RowCount - 1].DefaultCellStyle.Font = tot_font;
                grid[intit_Column.Index, grid.RowCount - 1].Value = "TOTAUX GENERAUX";
                grid[cred_Column.Index, grid.RowCount - 1].Value = tot_cred.ToString("N",CultureInfo.CurrentCulture);
                grid[deb_Column.Index, grid.RowCount - 1].Value = tot_deb.ToString("N",CultureInfo.CurrentCulture);


                // The N-1 cell shows tot_solde alone, since tot_soldeu stays zero.
                if (solden_1)
                {
                    grid[sold_db_Column.Index, grid.RowCount - 1].Value = (tot_solde_deb - tot_solde_cred).ToString("N",CultureInfo.CurrentCulture);
                    grid[sold_cr_Column.Index, grid.RowCount - 1].Value = (tot_solde - tot_soldeu).ToString("N",CultureInfo.CurrentCulture);
                }
                else
                {
                    grid[sold_db_Column.Index, grid.RowCount - 1].Value = tot_solde_deb.ToString("N",CultureInfo.CurrentCulture);
                    grid[sold_cr_Column.Index, grid.RowCount - 1].Value = tot_solde_cred.ToString("N",CultureInfo.CurrentCulture);
                }
            
        }
        catch (Exception erreur)
        {
            // Failures are logged and the grids stay as far as they were written.
            RecupErreur.ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
        } 
        
        }

        /// <summary>
        /// Builds enough page grids for nb_lignes lines. Page one is the designer panel and grid;
        /// each further page is a new panel with copies of the title, header and page labels and a
        /// grid whose six columns copy the designer grid's widths, header texts and cell styles.
        /// </summary>
        private void Creer_pages(int nb_lignes)
        {
            try
            {
                int nb_pages = 1;
                // Takes the smallest page count whose capacity exceeds nb_lignes: 59 lines give
                // one page, 60 give two, 120 give three, which matches the page index the loaders
                // compute for the last line.
                while (nb_pages * nb_ligne_max <= nb_lignes)
                {
                    nb_pages++;
                }
                // tab_grid is replaced on each call; the loaders index it with the line number
                // divided by nb_ligne_max.
                tab_grid = new DataGridView[nb_pages];
                tab_grid[0] = dataGridView1;
                // The first page's label shows the total page count.
                page_label1.Text = "page 1/" + nb_pages.ToString();
                for (int i = 1; i < nb_pages; i++)
                {
                    System.Windows.Forms.Panel panel = new System.Windows.Forms.Panel();
                    panel.Size = fond_panel.Size;
                    panel.Name = "page " + (i + 1).ToString();
                    // Extra pages are stacked at multiples of this offset below the top of the
                    // form, aligned on the designer panel's left edge.
                    panel.Top = i * 1280;
                    this.Controls.Add(panel);

                    panel.Left = fond_panel.Left;

                    // The title, header and page labels copy the designer labels' text, border,
                    // size, position, alignment and font, so the title and header must be set
                    // before this method runs.
                    Label titre = new Label();
                    titre.Text = titre_label1.Text;
                    titre.BorderStyle = titre_label1.BorderStyle;
                    titre.Size = titre_label1.Size;
                    titre.Left = titre_label1.Left;
                    titre.Top = titre_label1.Top;
                    titre.TextAlign = titre_label1.TextAlign;
                    titre.Font = titre_label1.Font;
                    panel.Controls.Add(titre);

                    Label st = new Label();
                    st.Text = soc_label1.Text;
                    st.BorderStyle = soc_label1.BorderStyle;
                    st.Size = soc_label1.Size;
                    st.Left = soc_label1.Left;
                    st.Top = soc_label1.Top;
                    st.TextAlign = soc_label1.TextAlign;
                    st.Font = soc_label1.Font;
                    panel.Controls.Add(st);

                    Label pg = new Label();
                    pg.Text = "page " + (i + 1).ToString() + "/" + nb_pages.ToString();
                    pg.BorderStyle = page_label1.BorderStyle;
                    pg.Size = page_label1.Size;
                    pg.Left = page_label1.Left;
                    pg.Top = page_label1.Top;
                    pg.TextAlign = page_label1.TextAlign;
                    pg.Font = page_label1.Font;
                    panel.Controls.Add(pg);

                    // The page grid copies position, size, borders and styles from the designer
                    // grid.
                    DataGridView grid = new DataGridView();
                    grid.BorderStyle = dataGridView1.BorderStyle;
                    grid.CellBorderStyle = dataGridView1.CellBorderStyle;
                    grid.Left = dataGridView1.Left;
                    grid.Top = dataGridView1.Top;
                    grid.Width = dataGridView1.Width;
                    grid.Height = dataGridView1.Height;

                    grid.RowTemplate = dataGridView1.RowTemplate;
                    grid.AlternatingRowsDefaultCellStyle = dataGridView1.AlternatingRowsDefaultCellStyle;
                    grid.ColumnHeadersDefaultCellStyle = dataGridView1.ColumnHeadersDefaultCellStyle;
                    grid.ColumnHeadersBorderStyle = dataGridView1.ColumnHeadersBorderStyle;

                    // One new column per designer column, copying width, header text and cell
                    // style.
                    DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
                    DataGridViewTextBoxColumn col1 = new DataGridViewTextBoxColumn();
                    DataGridViewTextBoxColumn col2 = new DataGridViewTextBoxColumn();
                    DataGridViewTextBoxColumn col3 = new DataGridViewTextBoxColumn();
                    DataGridViewTextBoxColumn col4 = new DataGridViewTextBoxColumn();
                    DataGridViewTextBoxColumn col5 = new DataGridViewTextBoxColumn();
                    col.Width = compte_Column.Width;
                    col.HeaderText = compte_Column.HeaderText;
                    col.DefaultCellStyle = compte_Column.DefaultCellStyle;
                    col1.Width = intit_Column.Width;
                    col1.HeaderText = intit_Column.HeaderText;
                    col1.DefaultCellStyle = intit_Column.DefaultCellStyle;
                    col2.Width = deb_Column.Width;
                    col2.HeaderText = deb_Column.HeaderText;
                    col2.DefaultCellStyle = deb_Column.DefaultCellStyle;
                    col3.Width = cred_Column.Width;
                    col3.HeaderText = cred_Column.HeaderText;
                    col3.DefaultCellStyle = cred_Column.DefaultCellStyle;
                    col4.Width = sold_db_Column.Width;
                    col4.HeaderText = sold_db_Column.HeaderText;
                    col4.DefaultCellStyle = sold_db_Column.DefaultCellStyle;
                    col5.Width = sold_cr_Column.Width;
                    col5.HeaderText = sold_cr_Column.HeaderText;
                    col5.DefaultCellStyle = sold_cr_Column.DefaultCellStyle;


                    // Columns are added in the designer grid's order, so the designer column
                    // indexes used by the loaders address the same columns on every page.
                    grid.Columns.Add(col);
                    grid.Columns.Add(col1);
                    grid.Columns.Add(col2);
                    grid.Columns.Add(col3);
                    grid.Columns.Add(col4);
                    grid.Columns.Add(col5);

                    // The same read-only, fixed-size settings as the designer grid.
                    grid.AllowUserToAddRows = false;
                    grid.AllowUserToDeleteRows = false;
                    grid.AllowUserToResizeColumns = false;
                    grid.AllowUserToResizeRows = false;
                    grid.BackgroundColor = Color.White;
                    grid.ColumnHeadersDefaultCellStyle = dataGridView1.ColumnHeadersDefaultCellStyle;
                    grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                    grid.Location = dataGridView1.Location;
                    grid.Name = "dataGrid";
                    grid.ReadOnly = true;
                    grid.RowHeadersVisible = false;
                    grid.RowTemplate.Height = dataGridView1.RowTemplate.Height;
                    grid.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;

                    panel.Controls.Add(grid);
                    // Registered in the array so the loaders can switch to it by page index.
                    tab_grid[i] = grid;

                }
            }
            catch (Exception erreur)
            {
                // A failure here leaves tab_grid partly filled, and the loader's own catch logs
                // the failure that follows.
                RecupErreur.ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }

        /// <summary>
        /// Offers the period lock first, then prints the form; the title becomes the printer
        /// helper's Name and the window caption.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                // The lock question comes before printing and only appears under the conditions
                // checked in VerrouillerCompta.
                VerrouillerCompta();
                BraleZo.Printings.PrintForm imprimer = new PrintForm(this,true);
                imprimer.Name = titre_label1.Text;
                this.Text = titre_label1.Text;
                // Printing covers the form as it is, with all page panels built by the last load.
                imprimer.Print(this, true);
                
           }
            catch (Exception erreur)
            {
                RecupErreur.ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Offers to lock the accounts up to the last day shown, only for a general balance with no
        /// account bounds whose last day equals the current year end and is later than the existing
        /// lock. On Yes, the situation date and the lock date of societe are both set to that day
        /// in one transaction, and the matching static fields of Class_societe follow.
        /// </summary>
        private void VerrouillerCompta()
        {
            try
            {
                // _fin is exclusive, so one day is taken off to get the last day shown.
                DateTime dt_fin=_fin.AddDays(-1);
                // An empty code is accepted as well as "G".
                if (option.Trim() == "" || option.ToUpper().Trim() == "G")
                {


                    // Any account bound makes the balance partial, and no lock is offered.
                    if (deb_cpt_ultraTextEditor1.Text.Trim().Length == 0 && fin_cpt_ultraTextEditor1.Text.Trim().Length == 0
                        && dt_fin == Class_societe._date_fin_exo_courant
                        && Class_societe._verrou < dt_fin)
                    {


                        // Only an explicit Yes writes anything; No leaves the lock as it was.
                        if (MessageBox.Show("Balance destinée au cabinet comptable pour révision des comptes ?",
                            "VERROUILLAGE EXERCICE AU " + dt_fin.ToShortDateString(), MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {

                            // A separate database helper, so the transaction does not touch the
                            // loaders' command.
                            ClassBD fct = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                            try
                            {
                                // The connection is opened by hand because the update runs inside
                                // an explicit transaction bound to the command.
                                fct.Cmd.Connection.Open();
                                fct.Trans = fct.Cmd.Connection.BeginTransaction();
                                fct.Cmd.Transaction = fct.Trans;

                                fct.AjouterParam("@ec_date_ecr", dt_fin);

                                // The update has no condition, so every row of societe gets the
                                // new dates.
                                fct.Cmd.CommandText = "update societe set soc_date_situation=@ec_date_ecr,soc_verrou=@ec_date_ecr";
                                fct.Cmd.ExecuteNonQuery();
                                // The in-memory copies are set before the commit, so the test
                                // above sees the new lock and does not ask again in this session.
                                Class_societe._date_situation = dt_fin;
                                Class_societe._verrou = dt_fin;
                                fct.Trans.Commit();
                                fct.Cmd.Connection.Close();
                            }
                            catch (Exception erreur)
                            {
                                // A failure undoes the update and is logged; the question is not
                                // asked again here.
                                fct.Trans.Rollback();
                                RecupErreur.ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
                            }
                            finally
                            {
                                // Runs on success and failure alike, so the connection is closed
                                // in every case.
                                fct.Cmd.Connection.Close();

                            }
                        }
                    }
                }

            }
            catch (Exception erreur)
            {
                RecupErreur.ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }

        /// <summary>
        /// Warns when the general balance covers exactly the current year with no account bounds
        /// and no entry of journal EA without a year id is dated on its last day. It only shows a
        /// message; the load goes on.
        /// </summary>
        private void VerifierDotations()
        {
            try
            {
                // _fin is exclusive, so one day is taken off for the comparison with the year end.
                DateTime dt_fin = _fin.AddDays(-1);
                if (option.Trim() == "" || option.ToUpper().Trim() == "G")
                {

                    // Both the start and the last day must equal the current year's bounds.
                    if (deb_cpt_ultraTextEditor1.Text.Trim().Length == 0 && fin_cpt_ultraTextEditor1.Text.Trim().Length == 0
                        && dt_fin == Class_societe._date_fin_exo_courant
                        &&_deb== Class_societe._date_deb_exo_courant)
                    {

                        BraleZo.BD.ClassBD cl_BD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                        // Counts entries of journal EA dated on the last day that carry no year
                        // id.
                        cl_BD.Cmd.CommandText = "select count(1) as nb from ecriture_comptable where ec_journal='EA' and ec_date_ecr=@date and ec_exo_cpt is null";
                        cl_BD.AjouterParam("@date", dt_fin);
                        DataTable dt = new DataTable();
                        cl_BD.DataAdapter.SelectCommand = cl_BD.Cmd;
                        cl_BD.DataAdapter.Fill(dt);

                        // A count of zero triggers the warning; any entry found suppresses it.
                        if (Convert.ToInt32(dt.Rows[0]["nb"]) == 0)
                        {
                            MessageBox.Show("Le calcul de dotations aux amortissements , provisions cps et charges , variations de stock" +
                                " n'a pas été éxécuté." +
                                "\nVous devriez le faire une fois votre inventaire saisi afin que le ces éléments soient calculés par le programme.", "ATTENTION");
                        }

                    }
                }
            }
            catch (Exception erreur)
            {
                RecupErreur.ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }


        /// <summary>
        /// Print button: runs the lock offer and then printing.
        /// </summary>
        private void Impr_toolStripButton1_Click(object sender, System.EventArgs e)
        {
            Imprimer();
        }

        /// <summary>
        /// Reads the dates and the balance filter from the editors, rebuilds the title and loads
        /// the chosen balance, then swaps the selection box for the report panel.
        /// </summary>
        private void UltraButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // Both dates are read again here, so values set by the Enter handlers are
                // replaced.
                _deb = Convert.ToDateTime(deb_ultraMaskedEdit1.Value).Date;
                // The end is stored one day later as the exclusive bound; the titles below
                // subtract that day again.
                _fin = Convert.ToDateTime(fin_ultraMaskedEdit1.Value).Date.AddDays(1);
                // centrFourn and solden_1 are not read here; their check box handlers keep them
                // current.
                _solde = solde_ultraCheckEditor1.Checked;

                // Dispatches on the code set by the first constructor; each branch sets title and
                // header before loading because Creer_pages copies them.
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
                {
                    MessageBox.Show("Code " + option + " pas prévu ! ");
                }
                // The report panel is shown even for an unknown code, with the grid left as it
                // was.
                ultraGroupBox1.Hide();
                fond_panel.Show();
                // Focus leaves the editors once the report is shown.
                this.ActiveControl = toolStrip1;

            }
            catch (Exception erreur)
            {
                RecupErreur.ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Enter stores the start date and moves to the end editor; OK reads the date again anyway.
        /// </summary>
        private void Deb_ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    _deb = Convert.ToDateTime(deb_ultraMaskedEdit1.Value).Date;
                    fin_ultraMaskedEdit1.Focus();
                }
            }
            catch (Exception erreur)
            {
                RecupErreur.ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }

        /// <summary>
        /// Enter moves to the OK button. The end stored here has no extra day, but OK replaces _fin
        /// with the exclusive bound before any load.
        /// </summary>
        private void Fin_ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    _fin = Convert.ToDateTime(fin_ultraMaskedEdit1.Value).Date;
                    ultraButton1.Focus();
                }
            }
            catch (Exception erreur)
            {
                RecupErreur.ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }

        /// <summary>
        /// Keeps the window caption equal to the report title.
        /// </summary>
        private void Titre_label1_TextChanged(object sender, EventArgs e)
        {
            this.Text = titre_label1.Text;
        }

        /// <summary>
        /// Mirrors the check box into centrFourn for Charger_gene; for client balances
        /// Charger_clients reads the box's Checked value itself.
        /// </summary>
        private void Centr_fourn_ultraCheckEditor1_CheckedChanged(object sender, EventArgs e)
        {
            if (centr_fourn_ultraCheckEditor1.Checked)
            {
                centrFourn = true;
            }
            else
            {
                centrFourn = false;
            }
        }

        /// <summary>
        /// Mirrors the n-1 box into solden_1, which NomColonnes and every loader read; the change
        /// takes effect on the next load, not on the grids already shown.
        /// </summary>
        private void n_1_ultraCheckEditor1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (n_1_ultraCheckEditor1.Checked)
                {
                    solden_1 = true;
                }
                else
                {
                    solden_1 = false;
                }
            }
            catch (Exception erreur)
            {
                RecupErreur.ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        
    }
}

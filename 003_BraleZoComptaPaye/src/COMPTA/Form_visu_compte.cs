/*
 * A window for browsing the entries of one ledger account, or of one client account, within a
 * chosen financial year. The first constructor runs a dialog chain: Choix_exo picks the year and
 * fills the matching table, then Choix_compte picks the account. The other two constructors
 * receive the account number directly. Prec/next navigation runs through Suivant and Precedant.
 * Each one first saves through Enregistrer, then picks the neighbouring account with wrap-around
 * and reloads the grid through Charge_grille. In rapide mode it keeps skipping empty accounts
 * until it returns to the starting one. The shared state is poste, intit, _option and
 * filt_droits_util; Raz builds filt_droits_util from the user's rights, and only account
 * navigation reads it.
 */
using BraleZo.Printings;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinMaskedEdit;
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BraleZo.ComptaPaye.COMPTA
{
    public partial class Form_visu_compte : Form
    {
        /// <summary>
        /// Financial year chosen in Choix_exo; a positive value selects the fill queries for an
        /// earlier year, anything else the current-year queries.
        /// </summary>
        private int exo_id;
        private string intit = "";
        /// <summary>
        /// Current account number, or the cc_id of the client when _option is "C"; it is shown in
        /// the title and is the starting point of Suivant and Precedant.
        /// </summary>
        private int poste = 0;
        /// <summary>
        /// Only compared with "L" together with rapide, to decide which client table the client
        /// navigation steps through.
        /// </summary>
        private string option_let = "L";
        private bool prem = true;
        private decimal let_deb = 0.0m;
        private decimal let_cred = 0.0m;
        private bool let = true;
        private string max_let = "656565";
        private int modif;
        private string let_sup = "";
        /// <summary>
        /// "C" switches every fill and navigation step to the client tables; "F" uses the dedicated
        /// fill queries and keeps account navigation inside the 40100000–40200000 range.
        /// </summary>
        private string _option = "";

        /// <summary>
        /// The three selection dialogs are created once and reused on every account change, so the
        /// rows they hold (plan.gestion_comm.plan_comptable,
        /// clients.compta_paye_DataSet.client_credit) are also what Suivant and Precedant search.
        /// </summary>
        private Form_choix_exercice exo = new Form_choix_exercice(false);
        private Form_plan_comptable plan = new Form_plan_comptable(false);
        private Form_liste_client clients = new Form_liste_client();
        private Color coul_let = Color.Coral;
        private Color coul_potentiel = Color.Lime;

        private System.ComponentModel.IContainer components;

        // Panels
        private Panel panel1;
        private Panel periode_panel;
        private Panel totaux_panel2;
        private Panel tot_panel2;

        private UltraGrid ultraGrid1;
        private ToolStrip toolStrip1;
        private UltraGroupBox ultraGroupBox1;
        private UltraLabel ultraLabel2;
        private UltraLabel ultraLabel1;
        private UltraLabel per_solde_ultraLabel;
        private UltraLabel per_cred_ultraLabel;
        private UltraLabel per_deb_ultraLabel;
        private UltraLabel ecr_let_ultraLabel;
        private UltraLabel let_sold_ultraLabel;
        private UltraLabel let_cred_ultraLabel;
        private UltraLabel let_deb_ultraLabel;
        private ToolStripButton prec_toolStripButton1;
        private ToolStripButton suiv_toolStripButton1;
        private ToolStripComboBox option_toolStripComboBox1;
        private ToolStripDropDownButton outils_toolStripDropDownButton1;
        private ToolStripLabel toolStripLabel1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private DIVERS.compta_paye_DataSet gestion_comm;
        private BindingSource visucompteBindingSource;
        private DIVERS.compta_paye_DataSetTableAdapters.visu_compteTableAdapter visu_compteTableAdapter;
        private UltraLabel tot_cour_sold_ultraLabel;
        private UltraLabel tot_cour_cred_ultraLabel;
        private UltraLabel tot_cour_deb_ultraLabel;
        private UltraLabel tot_prec_sold_ultraLabel;
        private UltraLabel tot_prec_cred_ultraLabel;
        private UltraLabel tot_prec_deb_ultraLabel;
        private UltraLabel tot_prec_ultraLabel;
        private UltraLabel tot_cour_ultraLabel;
        private ToolStripMenuItem imprimerctrlPToolStripMenuItem;
        private DIVERS.compta_paye_DataSetTableAdapters.visu_compte_cliTableAdapter visu_compte_cliTableAdapter1;
        private BindingSource visu_compte_cli_bindingsource;
        private UltraDateTimeEditor deb_ultraDateTimeEditor1;
        private UltraDateTimeEditor fin_ultraDateTimeEditor1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem jo_toolStripMenuItem1;
        private ToolStripMenuItem fac_toolStripMenuItem1;
        private ToolStripMenuItem voirFactureAchatF6ToolStripMenuItem;
        private ToolStripMenuItem voirLeJournalToolStripMenuItem;
        private UltraGridPrintDocument ultraGridPrintDocument1;
        private ToolStripMenuItem imprimerTableauToolStripMenuItem;
        private ToolStripMenuItem regul_toolStripMenuItem1;
        private ToolStripMenuItem rech_ecr_toolStripMenuItem1;
        private ToolStripMenuItem cheque_toolStripMenuItem1;
        private ToolStripMenuItem effet_toolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton enr_toolStripButton1;
        private ToolStripButton actu_toolStripButton1;
        private ToolStripMenuItem envoyerVersBanqueToolStripMenuItem;
        private ToolStripMenuItem mettreEnSurbrillanceLesLettragesIdentiquesToolStripMenuItem;
        private ToolStripMenuItem voirUnAutreCompteToolStripMenuItem;
        private ToolStripButton pointage_toolStripButton1;
        private ToolStripMenuItem exporterVersExcelToolStripMenuItem;
        private SaveFileDialog saveFileDialog1;
        private UltraGridExcelExporter ultraGridExcelExporter1;
        private ToolStripMenuItem générerFichierVirementSEPAToolStripMenuItem;
        private ToolStripLabel toolStripLabel2;
        private ToolStripTextBox montant_toolStripTextBox1;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem pointéToolStripMenuItem;
        private ToolStripMenuItem toutLettrerToolStripMenuItem;
        private ToolStripMenuItem voirLaFactureOriginaleF9ToolStripMenuItem;
        private ToolStripMenuItem changerDeCompteLesÉcrituresSélectionnéesctrlCToolStripMenuItem;
        private ToolStripMenuItem modifierLeComptectrlCToolStripMenuItem;
        private ToolStripMenuItem lettrerctrlLToolStripMenuItem;
        private ToolStripMenuItem afficherLesDatesDeSaisieToolStripMenuItem;

        private bool forceEnr = false;

        /// <summary>
        /// Fills compta_paye_DataSet.client_credit with FillByclient_a_lettrer only, while
        /// Choix_compte fills the clients dialog's own copy with Fill; the fast client navigation
        /// steps through the first table and the slow one through the second.
        /// </summary>
        private DIVERS.compta_paye_DataSetTableAdapters.client_creditTableAdapter client_creditTableAdapter = new DIVERS.compta_paye_DataSetTableAdapters.client_creditTableAdapter();

        private DIVERS.compta_paye_DataSet compta_paye_DataSet = new DIVERS.compta_paye_DataSet();

        /// <summary>
        /// When true, navigation keeps moving past accounts whose grid loads empty, and client
        /// navigation with option "L" uses the client_credit subset in compta_paye_DataSet.
        /// </summary>
        private bool rapide = true;

        /// <summary>
        /// Suivant and Precedant do nothing while this is false; both constructors that receive an
        /// account number set it to false.
        /// </summary>
        private bool _change = true;
        private bool surb = false;
        private Hashtable tabEcrLet = new Hashtable();
        private DIVERS.DataSet2 dataset2 = new DIVERS.DataSet2();
        private DIVERS.DataSet2TableAdapters.droit_util_comptaTableAdapter droit_util_comptaTableAdapter = new DIVERS.DataSet2TableAdapters.droit_util_comptaTableAdapter();

        /// <summary>
        /// DataTable.Select expression limiting account navigation to the user's allowed ranges; an
        /// empty string means no limit.
        /// </summary>
        private string filt_droits_util = "";
        private bool _recharger = true;
        private string dern_let = "";
        private bool chercherequiv = true;
        private bool equi = true;
        private string rech = "";
        #region Constructeurs
        /// <summary>
        /// Interactive entry point: the year and account dialogs decide what is shown, and
        /// cancelling them can dispose the form before the constructor returns.
        /// </summary>
        public Form_visu_compte(string option, Form parent, bool recharger)
        {
            InitializeComponent();
            // Partial fills load rows without their related tables, so constraint checking is
            // switched off to keep the DataSet from rejecting them.
            compta_paye_DataSet.EnforceConstraints = false;
            _recharger = recharger;
            _option = option;
            option_toolStripComboBox1.SelectedIndex = 0;

            // Also opens the account dialog through Choix_compte once a year is accepted.
            Choix_exo();
        }

        /// <summary>
        /// Loads the whole visu_compte table for the given account without showing a dialog; intit
        /// is still empty here, so the title is blank and the group box shows only the number.
        /// </summary>
        public Form_visu_compte(int num_compte, Form parent, bool recharger)
        {
            InitializeComponent();
            compta_paye_DataSet.EnforceConstraints = false;
            _recharger = recharger;

            option_toolStripComboBox1.SelectedIndex = 0;
            _change = false;
            poste = num_compte;
            // "1=2" is false for every row, so the binding source exposes nothing until the grid
            // is loaded for the account.
            visucompteBindingSource.Filter = "1=2";
            visu_compteTableAdapter.Fill(gestion_comm.visu_compte);

            visucompteBindingSource.Filter = "1=2";
            fin_ultraDateTimeEditor1.DateTime = System.DateTime.Today;
            Text = intit;
            ultraGroupBox1.Text = poste + "     " + intit;
            Show();
            Activate();
            ActiveControl = toolStrip1;
            option_toolStripComboBox1.Focus();
        }

        /// <summary>
        /// Opens directly on a known account and title, optionally as an MDI child, and loads the
        /// grid before showing; option "C" loads the client views and the client_credit subset
        /// instead of visu_compte.
        /// </summary>
        public Form_visu_compte(string option, int num_compte, Form parent, string intitule, bool recharger)
        {
            InitializeComponent();
            compta_paye_DataSet.EnforceConstraints = false;
            if (parent != null)
                MdiParent = parent;

            _recharger = recharger;
            // Starts on the second option entry, whereas the other constructors start on the
            // first.
            option_toolStripComboBox1.SelectedIndex = 1;
            _change = false;
            poste = num_compte;
            visucompteBindingSource.Filter = "1=2";
            _option = option;
            if (_option == "C")
            {
                visu_compte_cliTableAdapter1.Fillcour(gestion_comm.visu_compte_cli);
                client_creditTableAdapter.FillByclient_a_lettrer(compta_paye_DataSet.client_credit);
            }
            else
            {
                visu_compteTableAdapter.Fill(gestion_comm.visu_compte);
            }

            visucompteBindingSource.Filter = "1=2";
            fin_ultraDateTimeEditor1.DateTime = System.DateTime.Today;
            intit = intitule;
            Text = intit;
            ultraGroupBox1.Text = poste + "     " + intit;
            option = "L";
            // Runs only after poste and intit are set, since the grid load is tied to the current
            // account.
            Charge_grille();
            Show();
            Activate();
            ActiveControl = toolStrip1;

        }
        #endregion

        #region Choix exercice, compte, dates,...
        /// <summary>
        /// Clears both views and hides all rows first, so a cancelled or failing choice never
        /// leaves the previous account's entries visible.
        /// </summary>
        private void Choix_exo()
        {
            // Permet de choisir l'exercice
            try
            {
                gestion_comm.visu_compte.Clear();
                gestion_comm.visu_compte_cli.Clear();
                visucompteBindingSource.Filter = "1=2";

                Class_var.Appliquer_couleur(this);
                if (exo.ShowDialog() == DialogResult.OK)
                {
                    // exo_cpt from the dialog decides the branch: above zero loads the
                    // earlier-year query for the option, otherwise the current-year one.
                    exo_id = exo.exo_cpt;
                    if (exo_id > 0)
                    {
                        // on autorise la requete pour les exercices precedents
                        if (_option != "C")
                            if (_option.ToUpper() == "F")
                            {
                                visu_compteTableAdapter.FillBy_fourn_prec(gestion_comm.visu_compte, (short)exo_id);
                            }
                            else
                            {
                                visu_compteTableAdapter.Fillprec(gestion_comm.visu_compte, (short)exo_id);
                            }
                        else
                            visu_compte_cliTableAdapter1.Fillprec(gestion_comm.visu_compte_cli, (short)exo_id);
                        // permet de limiter la saisie aux dates de l'exercice precedent
                        if (exo.fin_exo > Convert.ToDateTime("01/01/2000"))
                        {
                            // Both date editors are bound to the year's start and end, and the
                            // period end defaults to the year end.
                            this.deb_ultraDateTimeEditor1.MinDate = exo.deb_exo;
                            this.fin_ultraDateTimeEditor1.MinDate = exo.deb_exo;
                            this.fin_ultraDateTimeEditor1.MaxDate = exo.fin_exo;
                            this.deb_ultraDateTimeEditor1.MaxDate = exo.fin_exo;
                            this.fin_ultraDateTimeEditor1.DateTime = exo.fin_exo;
                        }
                    }
                    else
                    {
                        // For the current year only the upper bound is relaxed to a far limit, and
                        // the period end defaults to today.
                        this.fin_ultraDateTimeEditor1.MaxDate = Convert.ToDateTime("31/12/2050");
                        this.deb_ultraDateTimeEditor1.MaxDate = Convert.ToDateTime("31/12/2050");
                        if (_option != "C")
                            if (_option.ToUpper() == "F")
                            {
                                visu_compteTableAdapter.FillBy_Fourn_Cour(gestion_comm.visu_compte);
                            }
                            else
                            {
                                visu_compteTableAdapter.Fillcour(gestion_comm.visu_compte);
                            }
                        else
                        {
                            visu_compte_cliTableAdapter1.Fillcour(gestion_comm.visu_compte_cli);
                            client_creditTableAdapter.FillByclient_a_lettrer(compta_paye_DataSet.client_credit);
                        }
                        fin_ultraDateTimeEditor1.DateTime = System.DateTime.Today;
                    }
                    // This step runs in both branches: any start date past the fixed cutoff
                    // becomes the lower bound and the default period start.
                    if (exo.deb_exo > Convert.ToDateTime("01/01/2000"))
                    {
                        deb_ultraDateTimeEditor1.MinDate = exo.deb_exo;
                        fin_ultraDateTimeEditor1.MinDate = exo.deb_exo;

                        this.deb_ultraDateTimeEditor1.DateTime = exo.deb_exo;
                    }
                    // The account choice always follows a confirmed year; cancelling the year
                    // dialog disposes the form instead.
                    Choix_compte();
                }
                else
                {
                    Dispose();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Shows the chart-of-accounts dialog, or the client list when _option is "C", and copies
        /// the choice into poste, intit and the titles. Cancelling goes back to Choix_exo when
        /// exo._nb_exo is above zero and disposes the form otherwise. Choix_exo and Choix_compte
        /// can therefore call each other repeatedly until the user confirms or gives up.
        /// </summary>
        private void Choix_compte()
        {
            // Permet de choisir le compte
            try
            {
                plan.interdit_compte = true;
                if (_option != "C")
                {
                    // Option "F" narrows the chart dialog through poste_filtre; other non-client
                    // options leave the filter as it was.
                    if (_option == "F")
                        plan.poste_filtre = 401;

                    plan.rech_ultraTextEditor1.Text = "";
                    // The search box is emptied so that the dialog does not reopen on the previous
                    // search.
                    if (plan.ShowDialog() == DialogResult.OK)
                    {
                        poste = (int)plan.pc_poste;
                        intit = plan.pc_intit;
                        Text = intit;
                        ultraGroupBox1.Text = (int)plan.pc_poste + "     " + plan.pc_intit;
                        Show();
                        // 2016-12-02 - Rajout du ActiveControl et Focus
                        Activate();
                        ActiveControl = toolStrip1;
                        option_toolStripComboBox1.Focus();

                    }
                    else if (exo._nb_exo > 0)
                    {
                        // Cancelling the account goes back to the year choice, which then calls
                        // Choix_compte again.
                        Choix_exo();
                    }
                    else
                    {
                        Dispose();
                    }
                }
                else
                {
                    clients.compta_paye_DataSet.EnforceConstraints = false;
                    // Reloads every client_credit row into the dialog's own DataSet; client
                    // navigation later reads names from this table.
                    client_creditTableAdapter.Fill(clients.compta_paye_DataSet.client_credit);
                    if (clients.ShowDialog() == DialogResult.OK)
                    {
                        poste = clients._cc_id;
                        intit = clients._cc_nom;
                        Text = intit;
                        ultraGroupBox1.Text = poste + "     " + intit;
                        Show();
                        // 2016-12-02 - Rajout du ActiveControl et Focus
                        Activate();
                        ActiveControl = toolStrip1;
                        option_toolStripComboBox1.Focus();
                    }
                    else if (exo._nb_exo > 0)
                    {
                        Choix_exo();
                    }
                    else
                    {
                        Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Rescales the debit and credit columns and lines the total labels up under them, only
        /// when the grid is wider than 988 pixels and Class_var._modif_largeur_col_compta is set.
        /// </summary>
        private void ModifierTaille()
        {
            // on essaie de bien placer les colonnes debit,credit et debit lettre,credit lettre
            try
            {
                if ((ultraGrid1.Width > 988) && (Class_var._modif_largeur_col_compta))
                {
                    // The width is proportional to the grid: for a grid 1200 wide, 135*1200/900 =
                    // 180, so both money columns and all eight total labels become 180 wide.
                    int larg = (int)Math.Round((135 * ultraGrid1.Width / 900f), 0, MidpointRounding.AwayFromZero);
                    ultraGrid1.DisplayLayout.Bands[0].Columns["debit"].Width = ultraGrid1.DisplayLayout.Bands[0].Columns["credit"].Width = larg;
                    per_deb_ultraLabel.Width = per_cred_ultraLabel.Width = let_deb_ultraLabel.Width = let_cred_ultraLabel.Width =
                        tot_prec_cred_ultraLabel.Width = tot_prec_deb_ultraLabel.Width =
                        tot_cour_cred_ultraLabel.Width = tot_cour_deb_ultraLabel.Width = larg;

                    // fin_date is the right edge of the debit column, the sum of the five columns
                    // up to it; adding the credit width gives the right edge of the credit column.
                    int fin_date = ultraGrid1.DisplayLayout.Bands[0].Columns["ec_date_ecr"].Width +
                        ultraGrid1.DisplayLayout.Bands[0].Columns["ec_journal"].Width +
                        ultraGrid1.DisplayLayout.Bands[0].Columns["ec_libelle"].Width +
                        ultraGrid1.DisplayLayout.Bands[0].Columns["ec_ref"].Width +
                        ultraGrid1.DisplayLayout.Bands[0].Columns["debit"].Width;
                    int finlet = fin_date + ultraGrid1.DisplayLayout.Bands[0].Columns["credit"].Width;
                    // Subtracting larg and the panel's Left puts the label's right edge under the
                    // column's right edge, in the panel's own coordinates.
                    per_deb_ultraLabel.Left = let_deb_ultraLabel.Left = fin_date - larg - totaux_panel2.Left;
                    tot_prec_deb_ultraLabel.Left = tot_cour_deb_ultraLabel.Left = fin_date - larg - tot_panel2.Left;

                    per_cred_ultraLabel.Left = let_cred_ultraLabel.Left = finlet - larg - totaux_panel2.Left;
                    tot_prec_cred_ultraLabel.Left = tot_cour_cred_ultraLabel.Left = finlet - larg - tot_panel2.Left;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        #endregion

        /// <summary>
        /// Rebuilds filt_droits_util from the current user's droit_util_compta rows, one OR-ed
        /// range for each row.
        /// </summary>
        private void Raz()
        {
            try
            {
                compta_paye_DataSet.EnforceConstraints = false;
                // Class_user._id is cast to short for the query parameter.
                droit_util_comptaTableAdapter.FillByUtil(dataset2.droit_util_compta, (short)Class_user._id);
                filt_droits_util = "";
                foreach (DIVERS.DataSet2.droit_util_comptaRow rw in dataset2.droit_util_compta)
                {
                    // Each bound is padded on the right with zeros to eight characters, so a range
                    // given as 6 to 7 becomes pc_poste>=60000000 and pc_poste<70000000, with the
                    // end excluded.
                    string pc_poste_deb = rw["duc_cpt_debut"].ToString();
                    string pc_poste_fin = rw["duc_cpt_fin"].ToString();

                    while (pc_poste_deb.Trim().Length < 8)
                        pc_poste_deb += "0";
                    while (pc_poste_fin.Trim().Length < 8)
                        pc_poste_fin += "0";

                    // The clauses are joined with " or ", and the whole expression is wrapped in
                    // parentheses so it can be ANDed with another condition.
                    if (filt_droits_util.Trim().Length > 0)
                        filt_droits_util += " or ";
                    filt_droits_util += " (pc_poste>=" + pc_poste_deb + " and pc_poste<" + pc_poste_fin + ")";
                }
                // With no rights rows the filter stays empty, and navigation then runs over the
                // whole chart.
                if (filt_droits_util.Trim().Length > 0)
                    filt_droits_util = "(" + filt_droits_util + ")";
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        #region Navigation
        /// <summary>
        /// Lets the user switch to another account in the same window; nothing happens unless
        /// Enregistrer reports success.
        /// </summary>
        private void Visu_autre()
        {
            // permet une visu autre sans fermer
            try
            {
                if (Enregistrer())
                {
                    // clients._raz is cleared before the dialog reopens.
                    clients._raz = false;
                    Choix_compte();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// posti is the account the sweep started from; it is passed unchanged through the
        /// recursive calls so that the sweep can stop after a full turn.
        /// </summary>
        private void Suivant(int posti)
        {
            // permet de passer au compte suivant
            if (_change)
            {
                try
                {
                    // Nothing moves unless saving the current account succeeds.
                    if (Enregistrer())
                    {
                        if (_option != "C")
                        {
                            int nouv_compte = 0;
                            // With rights, the first allowed account above poste is taken in
                            // ascending order, or the lowest allowed account when none is above.
                            if (filt_droits_util.Trim().Length > 0)
                            {
                                if (plan.gestion_comm.plan_comptable.Select("pc_poste > " + poste.ToString() + "and " + filt_droits_util).Length > 0)
                                    nouv_compte = Convert.ToInt32(plan.gestion_comm.plan_comptable.Select("pc_poste > " + poste.ToString() + "and " + filt_droits_util, "pc_poste asc")[0]["pc_poste"]);
                                else
                                    nouv_compte = Convert.ToInt32(plan.gestion_comm.plan_comptable.Select("pc_poste > 0 and " + filt_droits_util, "pc_poste asc")[0]["pc_poste"]);

                                // Option "F" puts the result back to 40100000 when it falls
                                // outside the 40100000–40200000 range.
                                if ((_option == "F") && (nouv_compte >= 40200000 || nouv_compte < 40100000))
                                    nouv_compte = 40100000;
                                // Steps up by one until the number exists in the chart. It wraps
                                // from 40200000 to 40100000 for "F" and from 90000000 to 10000000
                                // otherwise. This existence check does not apply the rights
                                // filter.
                                while (plan.gestion_comm.plan_comptable.Select("pc_poste = " + nouv_compte.ToString()).Length == 0)
                                {
                                    nouv_compte++;
                                    if (_option == "F")
                                    {
                                        if (nouv_compte >= 40200000)
                                            nouv_compte = 40100000;
                                    }
                                    else
                                    {
                                        if (nouv_compte >= 90000000)
                                            nouv_compte = 10000000;
                                    }
                                }
                            }
                            else
                            {
                                // Without rights the same search runs over the whole chart.
                                if (plan.gestion_comm.plan_comptable.Select("pc_poste > " + poste.ToString()).Length > 0)
                                    nouv_compte = Convert.ToInt32(plan.gestion_comm.plan_comptable.Select("pc_poste > " + poste.ToString(), "pc_poste asc")[0]["pc_poste"]);
                                else
                                    nouv_compte = Convert.ToInt32(plan.gestion_comm.plan_comptable.Select("pc_poste > 0 ", "pc_poste asc")[0]["pc_poste"]);

                                if ((_option == "F")
                                    && (nouv_compte >= 40200000 || nouv_compte < 40100000))
                                    nouv_compte = 40100000;
                                while (plan.gestion_comm.plan_comptable.Select("pc_poste = " + nouv_compte.ToString()).Length == 0)
                                {
                                    nouv_compte++;
                                    if (_option == "F")
                                    {
                                        if (nouv_compte >= 40200000)
                                            nouv_compte = 40100000;
                                    }
                                    else
                                    {
                                        if (nouv_compte >= 90000000)
                                            nouv_compte = 10000000;
                                    }
                                }
                            }
                            poste = nouv_compte;
                            // The title is read back from the chart row of the new account.
                            intit = plan.gestion_comm.plan_comptable.Select("pc_poste = " + poste.ToString())[0]["pc_intitule"].ToString();
                            Text = intit;
                            ultraGroupBox1.Text = poste + "     " + intit;
                        }
                        else
                        {// client
                            // Fast path: the next cc_id above poste in the to-letter subset, or
                            // else the first row with a positive cc_id; the name still comes from
                            // the clients dialog's table.
                            if (option_let.ToUpper() == "L" && rapide)
                            {
                                if (compta_paye_DataSet.client_credit.Select("cc_id>" + poste.ToString()).Length > 0)
                                    poste = Convert.ToInt32(compta_paye_DataSet.client_credit.Select("cc_id>" + poste.ToString())[0]["cc_id"]);
                                else
                                    poste = Convert.ToInt32(compta_paye_DataSet.client_credit.Select("cc_id>0")[0]["cc_id"]);
                                intit = clients.compta_paye_DataSet.client_credit.Select("cc_id=" + poste.ToString())[0]["pers_nom"].ToString().Trim() + " " + clients.compta_paye_DataSet.client_credit.Select("cc_id=" + poste.ToString())[0]["pers_prenom"].ToString().Trim();
                                Text = intit;
                                ultraGroupBox1.Text = poste + "     " + intit;
                            }
                            else
                            {
                                // Slow path: the id goes up by one until it exists. When no id at
                                // or above i remains, it restarts at 1. With ids 3 and 5 and poste
                                // 5, i goes 6, 7, then 1, 2, 3, so poste becomes 3.
                                int i = poste + 1;
                                // ici pk pas mêmes fonction car réutilise fonction décrément !
                                while (clients.compta_paye_DataSet.client_credit.Select("cc_id=" + i.ToString())
                                        .Length == 0)
                                {
                                    i++;
                                    if (clients.compta_paye_DataSet.client_credit.Select("cc_id>=" + i.ToString()).Length == 0)
                                        i = 1;
                                }
                                poste = i;
                                intit = clients.compta_paye_DataSet.client_credit.Select("cc_id=" + i.ToString())[0]["pers_nom"].ToString().Trim() + " " + clients.compta_paye_DataSet.client_credit.Select("cc_id=" + i.ToString())[0]["pers_prenom"].ToString().Trim();
                                Text = intit;
                                ultraGroupBox1.Text = poste + "     " + intit;
                            }
                        }
                        // The grid is reloaded for the new account in both the account and the
                        // client cases.
                        Charge_grille();
                        // An empty grid in rapide mode moves on again; getting back to posti means
                        // every account was visited without finding entries, and only then does
                        // the message appear.
                        if (rapide && ultraGrid1.Rows.Count == 0)
                        {
                            // permet de reduire au maximum le temps de chargement
                            if (poste != posti)
                            {
                                Suivant(posti);
                            }
                            else
                            { MessageBox.Show("Vous avez parcouru l'ensemble des comptes , aucune action a effectuer !"); }
                        }
                    }
                }
                catch (Exception ex)
                {
                    ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                }
            }
        }

        /// <summary>
        /// Mirror of Suivant, moving down through descending sorts with the same save gate, fast
        /// and slow client paths and recursive skipping of empty accounts.
        /// </summary>
        private void Precedant(int posti)
        {
            // permet de passer au compte Precedant
            if (_change)
            {
                try
                {
                    if (Enregistrer())
                    {
                        if (_option != "C")
                        {
                            int nouv_compte = 0;
                            if (filt_droits_util.Trim().Length > 0)
                            {
                                // With rights, the first allowed account below poste in descending
                                // order is taken, or the highest allowed account when none is
                                // below.
                                if (plan.gestion_comm.plan_comptable.Select("pc_poste < " + poste.ToString() + "and " + filt_droits_util).Length > 0)
                                    nouv_compte = Convert.ToInt32(plan.gestion_comm.plan_comptable.Select("pc_poste < " + poste.ToString() + "and " + filt_droits_util, "pc_poste desc")[0]["pc_poste"]);
                                else
                                    nouv_compte = Convert.ToInt32(plan.gestion_comm.plan_comptable.Select("pc_poste > 0 and " + filt_droits_util, "pc_poste desc")[0]["pc_poste"]);

                                // Option "F" resets the candidate to 40109999 when it is at or
                                // below 40100000 or above 40200000.
                                if ((_option == "F")
                                    && (nouv_compte <= 40100000 || nouv_compte > 40200000))
                                    nouv_compte = 40109999;
                                // Steps down until an account exists that also passes the rights
                                // filter. It wraps at 40100000 back to 40109999 for "F", and below
                                // 10000000 up to 90000000 otherwise.
                                while (plan.gestion_comm.plan_comptable.Select("pc_poste = " + nouv_compte.ToString() + "and " + filt_droits_util).Length == 0)
                                {
                                    nouv_compte--;
                                    if (_option == "F")
                                    {
                                        if (nouv_compte <= 40100000)
                                            nouv_compte = 40109999;
                                    }
                                    else
                                    {
                                        if (nouv_compte < 10000000)
                                            nouv_compte = 90000000;
                                    }
                                }
                            }
                            else
                            {
                                if (plan.gestion_comm.plan_comptable.Select("pc_poste < " + poste.ToString()).Length > 0)
                                {
                                    nouv_compte = Convert.ToInt32(plan.gestion_comm.plan_comptable.Select("pc_poste < " + poste.ToString(), "pc_poste desc")[0]["pc_poste"]);
                                }
                                else
                                    nouv_compte = Convert.ToInt32(plan.gestion_comm.plan_comptable.Select("pc_poste > 0 ", "pc_poste desc")[0]["pc_poste"]);

                                if ((_option == "F") && (nouv_compte <= 40100000 || nouv_compte > 40200000))
                                    nouv_compte = 40109999;
                                // Without rights the downward search only checks that the account
                                // exists.
                                while (plan.gestion_comm.plan_comptable.Select("pc_poste = " + nouv_compte.ToString()).Length == 0)
                                {
                                    nouv_compte--;
                                    if (_option == "F")
                                    {
                                        if (nouv_compte <= 40100000)
                                            nouv_compte = 40109999;
                                    }
                                    else
                                    {
                                        if (nouv_compte < 10000000)
                                            nouv_compte = 90000000;
                                    }
                                }
                            }
                            poste = nouv_compte;
                            intit = plan.gestion_comm.plan_comptable.Select("pc_poste = " + poste.ToString())[0]["pc_intitule"].ToString();
                            Text = intit;
                            ultraGroupBox1.Text = poste + "     " + intit;
                        }
                        else
                        {
                            if (option_let.ToUpper() == "L" && rapide)
                            {
                                // The descending sort makes row 0 the nearest lower cc_id; when
                                // none is lower, it takes the highest positive one.
                                if (compta_paye_DataSet.client_credit.Select("cc_id<" + poste.ToString(), "cc_id desc").Length > 0)
                                    poste = Convert.ToInt32(compta_paye_DataSet.client_credit.Select("cc_id<" + poste.ToString(), "cc_id desc")[0]["cc_id"]);
                                else
                                    poste = Convert.ToInt32(compta_paye_DataSet.client_credit.Select("cc_id>0", "cc_id desc")[0]["cc_id"]);
                                intit = clients.compta_paye_DataSet.client_credit.Select("cc_id=" + poste.ToString())[0]["pers_nom"].ToString().Trim() + " " + clients.compta_paye_DataSet.client_credit.Select("cc_id=" + poste.ToString())[0]["pers_prenom"].ToString().Trim();
                                Text = intit;
                                ultraGroupBox1.Text = poste + "     " + intit;
                            }
                            else
                            {
                                // Slow path: the id goes down by one until a row exists in the
                                // clients dialog's table.
                                int i = poste - 1;
                                // ici pk pas mêmes fonction car réutilise fonction décrément !
                                while (clients.compta_paye_DataSet.client_credit.Select("cc_id=" + i.ToString()).Length == 0)
                                {
                                    i--;
                                    // When no id at or below i remains, i jumps to the largest
                                    // cc_id through the max aggregate in the Select expression,
                                    // and the search goes on down from there.
                                    if (clients.compta_paye_DataSet.client_credit.Select("cc_id<=" + i.ToString()).Length == 0)
                                    {
                                        //La date max retourné en nombre de jours(i) par Max, "flotte" sur certains postes La recherche echoue a des postes
                                        //compris dans l'intervalle. Remplacée par la recherche du no client max dans la table filtrée sur les clients à lettrer
                                        i = Convert.ToInt16(clients.compta_paye_DataSet.client_credit.Select("cc_id>=max(cc_id)")[0]["cc_id"]);
                                    }

                                }
                                poste = i;
                                intit = clients.compta_paye_DataSet.client_credit.Select("cc_id=" + i.ToString())[0]["pers_nom"].ToString().Trim() + " " + clients.compta_paye_DataSet.client_credit.Select("cc_id=" + i.ToString())[0]["pers_prenom"].ToString().Trim();
                                Text = intit;
                                ultraGroupBox1.Text = poste + "     " + intit;
                            }
                        }
                        // The grid is reloaded for the account found, and an empty result in
                        // rapide mode repeats the move from the same posti.
                        Charge_grille();
                        if (rapide && ultraGrid1.Rows.Count == 0)
                        {
                            // permet de reduire au maximum le temps de chargement
                            if (poste != posti)
                            {
                                Precedant(posti);
                            }
                            else
                            { MessageBox.Show("Vous avez parcouru l'ensemble des comptes , aucune action a effectuer !"); }
                        }
                    }
                }
                catch (Exception ex)
                {
                    ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                }
            }
        }
        #endregion
    }
}

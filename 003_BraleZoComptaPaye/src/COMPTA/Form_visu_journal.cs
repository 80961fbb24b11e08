/*
 * Shows one accounting journal's entries over a date range in a grid, with debit, credit and
 * balance totals, printing, Excel export and a date change for the selected rows. The shorter
 * constructor asks for the exercise and then the journal through modal dialogs, or starts entry
 * mode. The longer constructors take the journal and date directly and either start a modification
 * or load the visu_compte table and call Charge_grille. exo_id, code_jo, the two date editors,
 * refer and _centralisation are shared by every method, and visu_compte must be filled before
 * Charge_grille filters it. Change_date updates rows in a transaction and then reloads through
 * Raz_change.
 */
using AutoUpdaterDotNET;
using BraleZo.ComptaPaye.DIVERS;
using BraleZo.Utilisateur;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinTabControl;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using static BraleZo.RecupErreur.ClassErreur;
using BraleZo.BD;
using System.Net.Http;
using Newtonsoft.Json;
using BraleZo.DefautMail;

namespace BraleZo.ComptaPaye.COMPTA
{
    public partial class Form_visu_journal : Form
    {
        /// <summary>
        /// Dialogs are created once with the form and reused, so choices made in them persist
        /// between calls to ShowDialog.
        /// </summary>
        Form_choix_exercice exo = new Form_choix_exercice(false);
        Form_choix_journal journ = new Form_choix_journal(false);
        string code_jo = "";
        string intit = "";
        /// <summary>
        /// 0 means the current exercise (rows whose ec_exo_cpt is null, loaded by Fillcour); a
        /// positive value is a closed exercise passed to Fillprec and shown in the title.
        /// </summary>
        int exo_id;
        Form_plan_comptable plan = new Form_plan_comptable(false);
        Form_liste_client list_cli = new Form_liste_client();
        bool saisie = true;
        string option_saisie = "";
        /// <summary>
        /// "N" means no reference filter; any other value makes Charge_grille also keep only rows
        /// whose ec_ref equals it.
        /// </summary>
        public string refer = "N";
        string _gs_libelle = "";
        /// <summary>
        /// Period totals rebuilt from zero by every Calcul_montants_periode call and shown in the
        /// total labels.
        /// </summary>
        decimal debit;
        decimal credit;
        Color back_ref = Color.Maroon;
        Color front_ref = Color.White;
        Color coul_boque = Color.Gainsboro;
        /// <summary>
        /// Emptied at the start of every grid load.
        /// </summary>
        List<long> listeSuppr = new List<long>();
        int _gs_id;
       
        string reference_ecr = "";
        int _ref;
        /// <summary>
        /// The modification constructors set this to false so Raz keeps the date passed in instead
        /// of resetting the start date to today.
        /// </summary>
        bool doRaz = true;
        Form_liste_guide_saisie guide = new Form_liste_guide_saisie();

        Color coul_cell_activ = Color.DodgerBlue;
        Color coul_cell_prec = Color.White;

        /// <summary>
        /// Set only when the user answers Yes for journal PA in view mode; it switches
        /// Charge_grille to the aggregated SQL query.
        /// </summary>
        bool _centralisation;
        bool calc = true;

       
        bool _prorata_deja_calc=false;

        bool oid;

        System.ComponentModel.IContainer components;
        System.Windows.Forms.ToolStrip toolStrip1;
        System.Windows.Forms.Panel panel1;
        Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        BraleZo.ComptaPaye.DIVERS.compta_paye_DataSet gestion_comm;
        BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.visu_compteTableAdapter visu_compteTableAdapter;
        Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        System.Windows.Forms.Panel totaux_panel2;
        Infragistics.Win.Misc.UltraLabel per_solde_ultraLabel;
        Infragistics.Win.Misc.UltraLabel per_cred_ultraLabel;
        Infragistics.Win.Misc.UltraLabel per_deb_ultraLabel;
        System.Windows.Forms.Panel periode_panel;
        Infragistics.Win.Misc.UltraLabel au_ultraLabel2;
        Infragistics.Win.Misc.UltraLabel per_ultraLabel1;
        System.Windows.Forms.BindingSource visucompteBindingSource;
        System.Windows.Forms.ToolStripButton enr_toolStripButton1;
        Infragistics.Win.Misc.UltraLabel ultraLabel2;
        Infragistics.Win.Misc.UltraLabel ultraLabel1;
        Infragistics.Win.Misc.UltraLabel ultraLabel3;
        Infragistics.Win.UltraWinEditors.UltraDateTimeEditor deb_ultraDateTimeEditor1;
        Infragistics.Win.UltraWinEditors.UltraDateTimeEditor fin_ultraDateTimeEditor1;
        System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        System.Windows.Forms.ToolStripButton excel_toolStripButton1;
        Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        System.Windows.Forms.PrintDialog printDialog1;
        System.Windows.Forms.SaveFileDialog saveFileDialog1;
        System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        System.Windows.Forms.ToolStripDropDownButton outils_toolStripDropDownButton1;
        System.Windows.Forms.ToolStripMenuItem change_date_toolStripMenuItem1;
        System.Windows.Forms.ToolStripMenuItem change_journal_toolStripMenuItem1;
        System.Windows.Forms.ToolStripButton toolStripButton1;
        System.Windows.Forms.ToolStripLabel toolStripLabel1;
        System.Windows.Forms.ToolStripTextBox montant_toolStripTextBox1;
        System.Windows.Forms.ToolStripMenuItem modifierLesÉcrituresDuJournalDeLaLigneSelectionnéeToolStripMenuItem;
        System.Windows.Forms.CheckBox ajoute_guide_checkBox1;
        System.Windows.Forms.ToolStripButton id_toolStripButton2;
        System.Windows.Forms.ToolStripMenuItem afficherDatesDeSaisieToolStripMenuItem;

        /// <summary>
        ///  afficher les que les journaux
        /// </summary>
        /// <param name="saisir"></param>
        /// <param name="parent"></param>
        public Form_visu_journal(bool saisir, Form parent)
        {
            // The chart of accounts is filled first so it is loaded before the dialogs or entry
            // mode run.
            InitializeComponent();
            if (parent != null)
            {
                this.MdiParent = parent;
            }
            Class_var.data.plan_comptableTableAdapter1.Fill(Class_var.data.compta_paye_DataSet1.plan_comptable);
            
            this.saisie = saisir;
            // In view mode the exercise and journal dialogs run before the form is shown, and
            // cancelling either one disposes the form.
            if (!saisie)
            {
               
                Choix_exo();
            }
            // mode saisie
            else
            {
                // Entry mode shows the form at once and then resets the chart-of-accounts form
                // before Mode_saisie.
                this.Show();
                plan.Raz(false);
                Mode_saisie();
            }

        }
        /// <summary>
        /// afficher les journaux avec parametre journal date et exo
        /// </summary>
        /// <param name="journal">code du journal</param>
        /// <param name="exo_id">exo en cours</param>
        public Form_visu_journal(bool saisir, Form parent, string journal, string lib_jo, DateTime Date, int exo_id)
        {
            // Same start as the shorter constructor, but journal, date and exercise come from the
            // caller, so no choice dialogs are shown.
            InitializeComponent();
            if (parent != null)
            {
                this.MdiParent = parent;
            }
            Class_var.data.plan_comptableTableAdapter1.Fill(Class_var.data.compta_paye_DataSet1.plan_comptable);
           
            this.saisie = saisir;
            this.exo_id = exo_id;

            // A true saisir opens the day's entries for modification; false only displays them.
            if (saisir) // MODIF D'ECRITURE
            {
                // Keeps Raz from overwriting the date below with today.
                doRaz = false;
                code_jo = journal;
                ultraGroupBox1.Text = journal;

                deb_ultraDateTimeEditor1.DateTime = Date.Date;
                // The end is one day after the given date and the end editor is hidden, so the
                // form reads "Le :" followed by a single day; both editors are locked.
                fin_ultraDateTimeEditor1.DateTime = Date.AddDays(1);
                deb_ultraDateTimeEditor1.Enabled = false;
                fin_ultraDateTimeEditor1.Enabled = false;

                plan.Raz(false);
                per_ultraLabel1.Text = " Le : ";
                au_ultraLabel2.Visible = false;
                fin_ultraDateTimeEditor1.Visible = false;
                // "M" marks modification mode in option_saisie.
                this.option_saisie = "M";
                this.Text = "MODIFICATIONS D'ECRITURES";
                outils_toolStripDropDownButton1.Visible = true;
                Debut_saisie();
            }
            else
            {
                this.Show();
                code_jo = journal;
                ultraGroupBox1.Text = journal;


                // Start and end are the same day; Charge_grille adds one day to the end, so the
                // filter keeps ec_date_ecr on or after that day and before the next, one day's
                // entries.
                deb_ultraDateTimeEditor1.DateTime = Date.Date;
                fin_ultraDateTimeEditor1.DateTime = Date.Date;
                deb_ultraDateTimeEditor1.Enabled = false;
                fin_ultraDateTimeEditor1.Enabled = false;


                if (exo_id > 0)
                {
                    // The exercise id is cast to short for Fillprec; 0 or less loads the current
                    // exercise instead.
                    visu_compteTableAdapter.Fillprec(gestion_comm.visu_compte ,(short)exo_id);
                }
                else
                {
                    visu_compteTableAdapter.Fillcour(gestion_comm.visu_compte);
                }
                // The table is filled before this call because Charge_grille filters the already
                // loaded visu_compte rows.
                Charge_grille();
            }

        }

        /// <summary>
        /// afficher les journaux avec parametre journal date et exo et reference ECR
        /// </summary>
        /// <param name="journal">code du journal</param>
        /// <param name="exo_id">exo en cours</param>
        public Form_visu_journal(bool saisir, Form parent, string journal, string lib_jo, DateTime Date, int exo_id,string refer)
        {
            // Same as the six-argument constructor, with an added entry reference.
            InitializeComponent();
            if (parent != null)
            {
                this.MdiParent = parent;
            }
            Class_var.data.plan_comptableTableAdapter1.Fill(Class_var.data.compta_paye_DataSet1.plan_comptable);
           
            this.saisie = saisir;
            this.exo_id = exo_id;
            // The parameter hides the public field refer, so the value is stored in reference_ecr,
            // while Charge_grille's reference filter reads the field refer.
            reference_ecr = refer;
            if (saisir) // MODIF D'ECRITURE
            {
                doRaz = false;
                code_jo = journal;
                ultraGroupBox1.Text = journal;

                deb_ultraDateTimeEditor1.DateTime = Date.Date;
                fin_ultraDateTimeEditor1.DateTime = Date.AddDays(1);
                deb_ultraDateTimeEditor1.Enabled = false;
                fin_ultraDateTimeEditor1.Enabled = false;

                plan.Raz(false);
                per_ultraLabel1.Text = " Le : ";
                au_ultraLabel2.Visible = false;
                fin_ultraDateTimeEditor1.Visible = false;
                this.option_saisie = "M";
                this.Text = "MODIFICATIONS D'ECRITURES";
                outils_toolStripDropDownButton1.Visible = true;
                Debut_saisie();
            }
            else
            {
                this.Show();
                code_jo = journal;
                ultraGroupBox1.Text = journal;


                deb_ultraDateTimeEditor1.DateTime = Date.Date;
                fin_ultraDateTimeEditor1.DateTime = Date.Date;
                deb_ultraDateTimeEditor1.Enabled = false;
                fin_ultraDateTimeEditor1.Enabled = false;


                if (exo_id > 0)
                {
                    visu_compteTableAdapter.Fillprec(gestion_comm.visu_compte ,(short)exo_id);
                }
                else
                {
                    visu_compteTableAdapter.Fillcour(gestion_comm.visu_compte);
                }
                Charge_grille();
            }

        }

        void Choix_exo()
        {
            try
            {
                // The grid is unbound before the dialog so it shows no old rows while a new
                // exercise is chosen.
                this.ultraGrid1.DataSource = null;
                Class_var.Appliquer_couleur(this);
                // Pour l'exercice
                if (exo.ShowDialog() == DialogResult.OK)
                {
                    exo_id = exo.exo_cpt;
                    if (exo_id > 0)
                    {
                       
                        
                        // A closed exercise caps both date editors at its end date, starts the end
                        // editor there and hides the tools menu, so its dates cannot be changed
                        // from this form.
                        visu_compteTableAdapter.Fillprec(gestion_comm.visu_compte ,(short)exo_id);

                        fin_ultraDateTimeEditor1.MaxDate = exo.fin_exo;
                        deb_ultraDateTimeEditor1.MaxDate = exo.fin_exo;
                        fin_ultraDateTimeEditor1.DateTime = exo.fin_exo;

                        outils_toolStripDropDownButton1.Visible = false;
                    }

                    else
                    {
                        // The current exercise has no end cap, the end editor starts at today and
                        // the tools menu is shown.
                        visu_compteTableAdapter.Fillcour(gestion_comm.visu_compte);

                        fin_ultraDateTimeEditor1.DateTime = DateTime.Today;
                        outils_toolStripDropDownButton1.Visible = true;
                    }

                    // Both editors are limited to dates from the exercise start, and the start
                    // editor begins there.
                    deb_ultraDateTimeEditor1.MinDate = exo.deb_exo;
                    fin_ultraDateTimeEditor1.MinDate = exo.deb_exo;
                    deb_ultraDateTimeEditor1.DateTime = exo.deb_exo;

                    Choix_journal();
                }
                else
                {
                    // Cancelling disposes the form rather than showing it empty.
                    this.Dispose();
                }
            }
            catch (Exception ex)
            {
                // LOG
                Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);


            }
        }

        void Choix_journal()
        {
            try
            {
                // Pour le journal
                if (journ.ShowDialog() == DialogResult.OK)
                {
                    // Only journal PA can be shown centralised, and the question is asked only in
                    // view mode; answering No keeps the detailed entry list.
                    code_jo = journ.code;

                    if (code_jo == "PA")
                    {
                        if (!saisie)
                        {
                            if (MessageBox.Show("Voulez vous le journal centralisé ?", "JOURNAL CENTRALISE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                _centralisation = true;
                                outils_toolStripDropDownButton1.Visible = false;
                            }
                        }



                    }

                    intit = journ.intitule;

                    this.Text = intit;

                    // The title reads "<intitulé> EXERCICE COURANT" for exo_id 0, or "... EXERCICE
                    // CLOS EN <id>" otherwise, and the tools menu is hidden for a closed exercise.
                    if (exo_id == 0)
                    {
                        this.Text = this.Text + "         EXERCICE COURANT";
                    }
                    else
                    {
                        this.Text = this.Text + "         EXERCICE CLOS EN " + exo_id.ToString();
                        outils_toolStripDropDownButton1.Visible = false;
                    }

                    ultraGroupBox1.Text = code_jo + "     " + intit;

                    // Focus goes to the start date so the user sets the period next.
                    deb_ultraDateTimeEditor1.Focus();
                }
                else
                {
                    this.Dispose();
                }
            }
            catch (Exception ex)
            {
                // LOG
                Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);


            }
        }

        void Charge_grille()
        {
            try
            {

                // The removal list is cleared on each reload so ids from an earlier period are not
                // kept.
                listeSuppr.Clear();

                // Centralised mode queries the database directly and groups PA entries by account,
                // date and journal, so each row is one account's total for one day; other columns
                // are null so the grid has the same column names as visu_compte.
                if (_centralisation)
                {
                    // Each centralised load adds " CENTRALISE" to the title again.
                    this.Text = this.Text + " CENTRALISE";

                    ClassBD odd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                    odd.AjouterParam("@deb", deb_ultraDateTimeEditor1.DateTime.Date);
                    // The end bound is exclusive: one day is added to the end date and the query
                    // uses ec_date_ecr < @fin.
                    odd.AjouterParam("@fin", fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1));
                    odd.AjouterParam("@exo", exo_id);
                    // The current exercise is selected with ec_exo_cpt is null and a closed one
                    // with ec_exo_cpt = @exo; both queries are otherwise the same.
                    if (exo_id == 0)
                    {
                        odd.Cmd.CommandText = " SELECT     ec_poste, ec_date_ecr, ec_journal,null as ec_code_ana,pc_intitule as ec_libelle,null as ec_ref,  sum(case when ec_deb_cred='D' then ec_montant else null end) as 'debit' ,sum(case when ec_deb_cred='C' then ec_montant  else null end) as 'credit', null as  ec_lettrage,null as  ec_date_let,null as ec_util, null as  'let',null as ec_lt,"
                          + "                    null as   ec_date_util,pc_intitule FROM         ecriture_comptable  join plan_comptable on ec_poste=pc_poste "
                          + "  where (ec_exo_cpt is null) and ec_date_ecr>=@deb and ec_date_ecr<@fin and ec_journal='PA' group by ec_poste,ec_date_ecr,ec_journal,pc_intitule "
                          + "order by ec_date_ecr,ec_poste ";

                        DataTable db1 = new DataTable();

                        odd.DataAdapter.SelectCommand = odd.Cmd;
                        odd.DataAdapter.Fill(db1);

                        foreach (DataRow db in db1.Rows)
                        {

                            // Only a row with both sides filled is changed to a single net amount;
                            // a row with one side null is left as it is.
                            if (db["debit"].ToString().Trim() != ""&&db["credit"].ToString().Trim()!="")
                            {

                                // Debit 500 and credit 200 gives 300 debit with credit null; debit
                                // 100 and credit 250 gives -150, so credit 150 with debit null;
                                // equal sides give debit 0.
                                decimal sld = Convert.ToDecimal(db["debit"]) - Convert.ToDecimal(db["credit"]);
                                if (sld >= 0)
                                {
                                    db["debit"] = sld;
                                    db["credit"] = DBNull.Value;
                                }
                                else
                                {

                                    db["credit"] = -sld;
                                    db["debit"] = DBNull.Value;
                                }
                            }
                        }

                        // The grid is bound straight to the aggregated table, not to the binding
                        // source.
                        ultraGrid1.DataSource = db1;
                        


                    }
                    else
                    {
                        // Same query as the current-exercise branch, keyed on the closed exercise
                        // id.
                        odd.Cmd.CommandText = " SELECT     ec_poste, ec_date_ecr, ec_journal,null as ec_code_ana,pc_intitule as ec_libelle,null as ec_ref,  sum(case when ec_deb_cred='D' then ec_montant else null end) as 'debit' ,  sum(case when ec_deb_cred='C' then ec_montant  else null end) as 'credit',  null as   ec_lettrage, null as  ec_date_let,null as   ec_util,null as   'let',null as  ec_lt,   null as ec_date_util,pc_intitule "
                           + " FROM         ecriture_comptable   join plan_comptable on pc_poste=ec_poste  WHERE (ec_exo_cpt = @exo)  and ec_date_ecr>=@deb and ec_date_ecr<@fin and ec_journal='PA'  group by ec_poste,ec_date_ecr,ec_journal,pc_intitule "
                          + " order by ec_date_ecr,ec_poste ";

                        DataTable db2 = new DataTable();

                        odd.DataAdapter.SelectCommand = odd.Cmd;
                        odd.DataAdapter.Fill(db2);

                        foreach (DataRow db in db2.Rows)
                        {
                            
                            if (db["debit"].ToString().Trim() != "" && db["credit"].ToString().Trim() != "")
                            {


                                decimal sld = Convert.ToDecimal(db["debit"]) - Convert.ToDecimal(db["credit"]);
                                if (sld >= 0)
                                {
                                    db["debit"] = sld;
                                    db["credit"] = DBNull.Value;
                                }
                                else
                                {

                                    db["credit"] = -sld;
                                    db["debit"] = DBNull.Value;
                                }
                            }
                        }


                        ultraGrid1.DataSource = db2;

                        
                    }



                }
                else
                {
                    // Without centralisation the grid shows the loaded visu_compte rows filtered
                    // by journal and half-open date range, with dates inserted as text in the
                    // current culture's format.
                    if (refer != "N")
                    {
                        visucompteBindingSource.Filter = "ec_journal='" + code_jo.ToString() + "' and ec_date_ecr>='" + deb_ultraDateTimeEditor1.DateTime.Date + "'" + "  and ec_date_ecr<'" + fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1) + "'";


                        visucompteBindingSource.Filter = visucompteBindingSource.Filter + " and ec_ref='" + refer + "'";
                    }
                    else
                    {
                        visucompteBindingSource.Filter = "ec_journal='" + code_jo.ToString() + "' and ec_date_ecr>='" + deb_ultraDateTimeEditor1.DateTime.Date + "'" + "  and ec_date_ecr<'" + fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1) + "'";
                    }

                    // Rows are sorted by date, then reference, then account so the lines of one
                    // entry sit together.
                    visucompteBindingSource.Sort = "ec_date_ecr asc,ec_ref asc,ec_poste asc ";
                    ultraGrid1.DataSource = visucompteBindingSource;

                }

                // Totals are computed from the rows the grid now shows, so they follow the filter
                // or query just applied.
                Calcul_montants_periode();

                ultraGrid1.Focus();

                // The first row is made active and selected when there is one; an empty period
                // leaves nothing selected.
                if (ultraGrid1.Rows.Count > 0)
                {
                    ultraGrid1.ActiveRow = ultraGrid1.Rows[0];
                    ultraGrid1.ActiveRow.Selected = true;
                }
            }
            catch (Exception ex)
            {
                // LOG
                Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }
        }



        void Calcul_montants_periode()
        {
            try
            {
                debit = 0;
                credit = 0;
                // Rows whose ec_poste is DBNull are skipped; null debit or credit cells add
                // nothing.
                foreach (UltraGridRow ugr in ultraGrid1.Rows)
                {
                    if (ugr.Cells["ec_poste"].Value != DBNull.Value)
                    {

                        if (ugr.Cells["debit"].Value != DBNull.Value)
                        {
                            debit = debit + Convert.ToDecimal(ugr.Cells["debit"].Value);
                        }
                        if (ugr.Cells["credit"].Value != DBNull.Value)
                        {
                            credit = credit + Convert.ToDecimal(ugr.Cells["credit"].Value);
                        }

                    }



                }
                // Totals use two decimals in the current culture, e.g. debit 1200.50 and credit
                // 1000 give a balance of "200.50 DB".
                per_cred_ultraLabel.Text = credit.ToString("0.00");
                per_deb_ultraLabel.Text = debit.ToString("0.00");
                // Equal totals fall to the else branch and show "0.00 CR".
                if (debit > credit)
                {
                    per_solde_ultraLabel.Text = (debit - credit).ToString("0.00") + " DB";


                }
                else
                {
                    per_solde_ultraLabel.Text = (credit - debit).ToString("0.00") + " CR";


                }
            }
            catch (Exception ex)
            {
                // LOG
                Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }
        }

        void Raz()
        {
            try
            {
                // The client credit table is refilled on every reset.
                Class_var.data.client_creditTableAdapter1.Fill(Class_var.data.compta_paye_DataSet1.client_credit);
                if (this.saisie)
                {
                    // The start date goes back to today only when doRaz is true, which the
                    // modification constructors turn off.
                    if (doRaz)
                        deb_ultraDateTimeEditor1.DateTime = DateTime.Today;

                    // In entry mode the sort is cleared and clicking a header selects instead of
                    // sorting, so rows stay in their bound order.
                    this.visucompteBindingSource.Sort = "";
                    ultraGrid1.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.Select;
                }
                else
                {
                    // View mode sets a gradient row style and an orange, bold selected-row style.
                    ultraGrid1.DisplayLayout.Override.RowAppearance.BackColor = this.BackColor;
                    ultraGrid1.DisplayLayout.Override.RowAppearance.BackColor2 = Color.AliceBlue;
                    ultraGrid1.DisplayLayout.Override.RowAppearance.BackGradientStyle = GradientStyle.HorizontalWithMirror;
                    ultraGrid1.DisplayLayout.Override.SelectedRowAppearance.BackColor = Color.Orange;
                    ultraGrid1.DisplayLayout.Override.SelectedRowAppearance.BackColor2 = Color.AliceBlue;
                    ultraGrid1.DisplayLayout.Override.SelectedRowAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                    ultraGrid1.DisplayLayout.Override.SelectedRowAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalWithMirror;
                }
            }
            catch (Exception ex)
            {
                // LOG
                Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);


            }
        }

        void Imprimer()
        {
            try
            {
                // The grid colours are saved, set to white for printing and put back afterwards.
                Color bg_col = ultraGrid1.DisplayLayout.Appearance.BackColor;
                Color bg_col2 = ultraGrid1.DisplayLayout.Appearance.BackColor2;

                Color bg_col_row = ultraGrid1.DisplayLayout.Override.RowAppearance.BackColor;
                Color bg_col_row2 = ultraGrid1.DisplayLayout.Override.RowAppearance.BackColor2;

                ultraGrid1.DisplayLayout.Appearance.BackColor = Color.White;
                ultraGrid1.DisplayLayout.Appearance.BackColor2 = Color.White;

                ultraGrid1.DisplayLayout.Override.RowAppearance.BackColor = Color.White;
                ultraGrid1.DisplayLayout.Override.RowAppearance.BackColor2 = Color.White;

                ultraGrid1.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;

                // Row spacing is set to 0 for printing and reset to 2 afterwards, not to the saved
                // value.
                ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 0;


                // With no rows nothing is printed and the grid is not restyled back.
                if (ultraGrid1.Rows.Count != 0)
                {
                    // The same margin is used on all four sides; PrintDocument margins are in
                    // hundredths of an inch.
                    int mrg = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = mrg;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = mrg;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = mrg;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = mrg;

                    // The title is the group box text plus the period, and it is used as the
                    // document name and centred header.
                    String intit = this.ultraGroupBox1.Text + " du " + deb_ultraDateTimeEditor1.DateTime.ToShortDateString() + " au " + fin_ultraDateTimeEditor1.DateTime.Date.ToShortDateString();
                    ultraGridPrintDocument1.DocumentName = intit;
                    ultraGridPrintDocument1.Header.TextCenter = intit;
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )"; ;


                    printDialog1.Document = ultraGridPrintDocument1;


                    // Printing happens only if the print dialog returns OK; the colours are
                    // restored in either case.
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();
                    }

                    ultraGrid1.DisplayLayout.Appearance.BackColor = bg_col;
                    ultraGrid1.DisplayLayout.Appearance.BackColor2 = bg_col2;
                    ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 2;
                    ultraGrid1.DisplayLayout.Override.RowAppearance.BackColor = bg_col_row;
                    ultraGrid1.DisplayLayout.Override.RowAppearance.BackColor2 = bg_col_row2;

                    ultraGrid1.DisplayLayout.Override.RowSelectors = DefaultableBoolean.Default;
                }
            }
            catch (Exception ex)
            {
                // LOG
                Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);


            }

        }

        void Excel()
        {
            try
            {
                String intit = this.ultraGroupBox1.Text + " du " + deb_ultraDateTimeEditor1.DateTime.ToShortDateString() + " au " + fin_ultraDateTimeEditor1.DateTime.Date.ToShortDateString();
                // Slashes in the short date strings are replaced with underscores because "/"
                // cannot appear in a file name.
                this.saveFileDialog1.FileName = intit.Replace("/", "_") + ".xlsx";

                if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // The grid is exported as it is displayed, through the Infragistics Excel
                    // exporter.
                    ultraGridExcelExporter1.Export(ultraGrid1, this.saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                // LOG
                Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);


            }
        }

        void Raz_change()
        {
            try
            {
                // verif panel saisie
                if (this.saisie)
                {
                    // Entry mode reloads through Debut_saisie; view mode refills the current
                    // exercise's rows and rebuilds the grid.
                    Debut_saisie();
                }
                else
                {
                    visu_compteTableAdapter.Fillcour(gestion_comm.visu_compte);
                    Charge_grille();
                }

            }
            catch (Exception ex)
            {
                // LOG
                Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);


            }
        }


        void Change_date()
        {
            try
            {

                // The date change is offered only when Verif_equilibre returns true.
                if (Verif_equilibre())
                {
                    // The period dialog starts from today, and only its start date is used as the
                    // new entry date.
                    Form_choix_periode ch = new Form_choix_periode(DateTime.Today);

                    if (ch.ShowDialog() == DialogResult.OK)
                    {
                        DateTime date_chang = ch._deb.Date;

                        // A date on or before the company's lock date is refused and nothing is
                        // written.
                        if (date_chang <= Class_societe._verrou)
                        {
                            MessageBox.Show("Vous ne pouvez pas saisir d'écriture antérieur à la date de verrouillage. Opération annulée", "VERROU AU " + Class_societe._verrou.ToShortDateString());
                            return;
                        }

                        if (MessageBox.Show("Êtes vous sûr(e) de vouloir modifer la date des lignes sélectionnées pour le : "
                            + date_chang.ToShortDateString() + " ?", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            ClassBD odd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                            try
                            {
                                // All the updates run in one transaction, so they are committed
                                // together or rolled back together on a database error.
                                odd.Cmd.Connection.Open();

                                odd.Trans = odd.Cmd.Connection.BeginTransaction();
                                odd.Cmd.Transaction = odd.Trans;

                                // Called with the current user id inside the transaction, before
                                // any row is updated.
                                ClassBD.ChargerUtilCour(odd, Class_user._id);

                                odd.Cmd.CommandText = "update ecriture_comptable set ec_date_ecr=@date  where ec_id=@ec_id ";

                                odd.AjouterParam("@date", date_chang);
                                // The @ec_id parameter is created once with DBNull and given each
                                // selected row's ec_id in turn, so one command is run for every
                                // selected row.
                                odd.AjouterParam("@ec_id", DBNull.Value);


                                foreach (UltraGridRow ugr in ultraGrid1.Selected.Rows)
                                {

                                    

                                    odd.Cmd.Parameters["@ec_id"].Value = ugr.Cells["ec_id"].Value;


                                    odd.Cmd.ExecuteNonQuery();


                                }

                                // After the commit the grid is reloaded through Raz_change so it
                                // shows the new dates.
                                odd.Trans.Commit();
                                odd.Cmd.Connection.Close();

                                MessageBox.Show("Enregistrement effectué avec succès !");
                                Raz_change();
                            }
                            catch (System.Data.Common.DbException ex)
                            {
                                // A database error rolls back every update already run for this
                                // change, so no row keeps its new date.
                                odd.Trans.Rollback();
                                odd.Cmd.Connection.Close();

                                // LOG
                                Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);


                            }
                            catch (Exception ex)
                            {
                                Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
                            }
                            finally
                            {
                                // The connection is closed here on every path, even when the try
                                // or catch already closed it.
                                odd.Cmd.Connection.Close();
                            }

                        }
                        else
                        {
                            MessageBox.Show("Opération annulée !");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // LOG
                Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);


            }
        }

    }
}

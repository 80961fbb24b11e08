/*
 * Runs a fixed series of accounting consistency checks when the form is built and shows them in a
 * two-level grid: one parent row per check, with "Test" and a green OK or dark red KO in
 * "Résultat", and one child row per discrepancy in "Erreur". Each check builds its own ClassBD,
 * fills a DataTable through its DataAdapter, adds its parent row, then writes its child rows
 * through the last parent row, so a check's rows must be written before the next check starts. The
 * dat_deb_cont field is set by the duplicate purchase invoice check and read by the purchase
 * amount check, so their call order matters. The toolbar opens other diagnostic forms, exports or
 * prints the grid, or runs the journal balancing correction, which inserts entries inside one
 * transaction.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Collections;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using System.Linq;





namespace BraleZo.ComptaPaye
{
    public partial class Form_diagnostique : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds the components created by InitializeComponent; Dispose releases it when disposing
        /// is true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip toolStrip1;
        /// <summary>
        /// Bound to ultraDataSource1. Band 0 has the columns "Test" and "Résultat", and its child
        /// band "Band 1" has the single column "Erreur". All checks address cells by these names.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
		/// <summary>
		/// The data source defines the schema behind the grid: a root band with Test and Résultat
		/// and one child band with Erreur. Rows are added through the grid bands, not filled from a
		/// query.
		/// </summary>
		private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        /// <summary>
        /// Opens the client/centralising account comparison form. The constructor hides it for
        /// users whose Utilisateur.Class_user._niveau is above 1.
        /// </summary>
        private System.Windows.Forms.ToolStripButton diff_centr_cli_toolStripButton1;
        private System.Windows.Forms.ToolStripButton diff_53_toolStripButton1;
        private System.Windows.Forms.ToolStripButton diff_reports_toolStripButton1;
        private System.Windows.Forms.ToolStripButton excel_toolStripButton1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        /// <summary>
        /// Lower date bound for both purchase invoice checks. It starts at 01/01/2011, which parses
        /// the same under day-first and month-first cultures. Factures_achats_double replaces it
        /// with the start date of the open fiscal year when one exists, and
        /// Controle_montants_factures_achats_compta then reads the new value.
        /// </summary>
        DateTime dat_deb_cont=Convert.ToDateTime("01/01/2011");
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton corrEquilibreJOtoolStripButton1;
        private System.Windows.Forms.ToolStripButton fac_non_compta_toolStripButton1;
        /// <summary>
        /// The "Maj Diag" button. Its click handler only calls Class_parametres.DiagAuto(true).
        /// </summary>
        private ToolStripButton toolStripButton1;

        /// <summary>
        /// Builds the controls, hides one button depending on the user level, and runs every check
        /// at once, so the grid is already filled when the form first appears.
        /// </summary>
        public Form_diagnostique()
        {

            //
            // Requis pour la prise en charge du Concepteur Windows Forms
            //
            InitializeComponent();
            // Only users at level 0 or 1 keep access to the client/centralising comparison form.
            // The diagnostic check Diff_centr_cli still runs for every user.
            if (Utilisateur.Class_user._niveau > 1)
            {
                diff_centr_cli_toolStripButton1.Visible = false;
            }
            // Runs in the constructor, so every query executes on the UI thread before the form is
            // shown. A slow database delays the form's opening.
            Lancer_test();


          }

        /// <summary>
        /// Calls the checks in a fixed order. Each check appends its own parent row at the end of
        /// the grid, so this order is also the display order.
        /// </summary>
        private void Lancer_test()
        {
            // Most checks catch their own errors inside their body. Some of them build ClassBD
            // before their try block, so a failure there reaches this catch and the remaining
            // checks are skipped.
            try
            {
                // Passing false makes Equilibre_journaux report only. The true path, which writes
                // regularising entries, is reached only through the Corr Equilibre JO button.
                this.Equilibre_journaux(false);
                this.solde_ajx_gene();
                this.Solde_ajx_aux();
                this.Equilibre_lettrage_gene();
                this.Equilibre_lettrage_cli();
                this.Ecritures_nulles_gene();
                this.Ecritures_nulles_cli();
                this.Diff_centr_cli();
                this.Diff_compta_immo();
                this.Solde_58();
                this.Solde_53();
                // Must run before the next call, because it overwrites dat_deb_cont with the open
                // fiscal year start that the purchase amount check uses as its date bound.
                this.Factures_achats_double();
                // Reads dat_deb_cont as set just above. If no open fiscal year was found, it still
                // uses the 01/01/2011 default.
                this.Controle_montants_factures_achats_compta();
                
            }

            catch (Exception ex)
            {
                // Errors are passed to ClassErreur.Erreur together with the current company name
                // and Program.maj, the same pattern used by every catch in this form.
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }


        /// <summary>
        /// Checks that each journal balances on each entry date. When corrige is true, it also
        /// posts one compensating entry per unbalanced journal and date on account 47100001, all
        /// inside one transaction. Either way it appends an "Equilibre journaux" parent row. With
        /// corrige true, OK/KO reflects the state before the correction, and no child rows are
        /// listed.
        /// </summary>
        private void Equilibre_journaux(bool corrige)
        {
            // Sums debits as positive and credits as negative for each journal and date. Only rows
            // with no ec_exo_cpt are included, and rows whose ec_lt is 'X' or 'J' are skipped.
            // Null, empty, blank and 'A' values of ec_lt are kept. A balanced journal day sums to
            // 0.
            string commandText = "select ec_journal as journal ,ec_date_ecr as date,  sum(case when ec_deb_cred='D' then ec_montant else -ec_montant end ) as Deb  from ecriture_comptable  where ((ec_lt<>'X' and ec_lt<>'J') or ec_lt is null or ec_lt='' or ec_lt=' ' or ec_lt='A')  and ec_exo_cpt is null  group by ec_journal,ec_date_ecr,ec_exo_cpt  order by ec_journal,ec_date_ecr";
            BraleZo.BD.ClassBD appBD = new ClassBD(Class_var.Get_bd_type(),Class_var.Get_catalog(),Class_var.Get_serveur(),Class_var.Get_instance());
            appBD.Cmd.CommandText = commandText;
            DataTable table = new DataTable();
            // The insert reuses @ec_date_ecr for ec_date_piece, so each regularising entry has the
            // same piece date as its entry date.
            string ecrnuls = "insert into ecriture_comptable  (ec_poste,ec_date_ecr,ec_journal,ec_code_ana,ec_libelle, ec_ref,ec_montant,ec_deb_cred,ec_lettrage,ec_date_let,ec_util, ec_date_util,ec_exo_cpt,ec_ag,ec_lt,ec_date_valid,ec_num_ecr,ec_date_piece ) values" +
            " (@ec_poste,@ec_date_ecr,@ec_journal,@ec_code_ana,@ec_libelle, @ec_ref,@ec_montant,@ec_deb_cred,@ec_lettrage,@ec_date_let,@ec_util, @ec_date_util,@ec_exo_cpt,@ec_ag,@ec_lt,@ec_date_valid,@ec_num_ecr,@ec_date_ecr )";
            try
            {
                // Fill runs before any connection is opened here, so the DataAdapter opens and
                // closes the connection itself. In correction mode the connection is opened
                // explicitly afterwards for the transaction.
                appBD.DataAdapter.SelectCommand = appBD.Cmd;
                appBD.DataAdapter.Fill(table);
                // AddNew on band 0 appends the parent row. The next line writes its label through
                // Rows[Count-1], which relies on the new row being last.
                this.ultraGrid1.DisplayLayout.Bands[0].AddNew();
                this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].Cells["Test"].Value = "Equilibre journaux";
                bool ok=true;
                // All insert parameters are declared once with DBNull, then reassigned for each
                // unbalanced row. Columns that are never reassigned, such as ec_code_ana,
                // ec_lettrage, ec_date_let, ec_exo_cpt, ec_lt, ec_date_valid and ec_num_ecr, are
                // stored as NULL.
                if (corrige)
                {
                    
                    appBD.AjouterParam("@ec_journal",DBNull.Value);
                    appBD.AjouterParam("@ec_date_ecr",DBNull.Value);
                    appBD.AjouterParam("@ec_ag", DBNull.Value);
                    appBD.AjouterParam("@ec_poste", DBNull.Value);
                    appBD.AjouterParam("@ec_code_ana", DBNull.Value);
                    appBD.AjouterParam("@ec_libelle", DBNull.Value);
                    appBD.AjouterParam("@ec_ref", DBNull.Value);
                    appBD.AjouterParam("@ec_montant", DBNull.Value);
                    appBD.AjouterParam("@ec_deb_cred", DBNull.Value);
                    appBD.AjouterParam("@ec_lettrage", DBNull.Value);
                    appBD.AjouterParam("@ec_date_let", DBNull.Value);
                    appBD.AjouterParam("@ec_util",Utilisateur.Class_user._id);
                    appBD.AjouterParam("@ec_date_util", DateTime.Now);
                    appBD.AjouterParam("@ec_exo_cpt", DBNull.Value);
                    appBD.AjouterParam("@ec_lt", DBNull.Value);
                    appBD.AjouterParam("@ec_date_valid", DBNull.Value);
                    appBD.AjouterParam("@ec_num_ecr", DBNull.Value);
                    // The connection and transaction are opened only in correction mode. Every
                    // following ExecuteNonQuery on appBD.Cmd therefore runs inside the same
                    // transaction.
                    appBD.Cmd.Connection.Open();
                    // Assigned to appBD.Trans so the catch block can roll back and the commit
                    // below can finish the same unit of work.
                    appBD.Trans = appBD.Cmd.Connection.BeginTransaction();
                    appBD.Cmd.Transaction = appBD.Trans;
                }
                // Rows whose sum is DBNull give an empty string and are skipped by the first test
                // of the condition below. Only a non-zero balance marks the journal day as
                // unbalanced.
                foreach (DataRow ligne in table.Rows)
                {
                    // The empty-string test comes first, so Convert.ToDecimal is never called on a
                    // DBNull sum.
                    if (ligne["Deb"].ToString().Trim() != "" && Convert.ToDecimal(ligne["Deb"]) != 0)
                    {
                        ok = false;
                        if(!corrige)
                        {
                            this.ultraGrid1.DisplayLayout.Bands[1].AddNew();
                            // Writes to the last child row of the last parent row. This places the
                            // message under the "Equilibre journaux" row added above.
                            this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].ChildBands[0].Rows[this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].ChildBands[0].Rows.Count - 1].Cells["Erreur"].Value = ligne["journal"].ToString() + " " + Convert.ToDateTime(ligne["date"]).ToShortDateString() + " : Solde débiteur : " + ligne["Deb"].ToString();
                        }
                          // In correction mode nothing is written to the grid for individual rows;
                          // the balancing entry is written to the database instead.
                          if(corrige)
                        {
                            // Creates account 47100001 only if it is missing, so repeated
                            // corrections never insert a duplicate account. It runs once per
                            // unbalanced row, inside the open transaction.
                            appBD.Cmd.CommandText = " if not exists (select pc_poste from plan_comptable where pc_poste=47100001)  insert into plan_comptable (pc_poste,pc_intitule) values (47100001,'EQUILIBRE JOURNAL') ";
                            appBD.Cmd.ExecuteNonQuery(); 
                            


                            // Switches the shared command back to the insert text after the
                            // plan_comptable statement, reusing the parameters declared earlier.
                            appBD.Cmd.CommandText = ecrnuls;
                            appBD.Cmd.Parameters["@ec_journal"].Value = ligne["journal"].ToString();
                            // .Date removes any time part, so the entry falls on the same day as
                            // the unbalanced group.
                            appBD.Cmd.Parameters["@ec_date_ecr"].Value = Convert.ToDateTime(ligne["date"]).Date;
                            appBD.Cmd.Parameters["@ec_ag"].Value = 1;
                            appBD.Cmd.Parameters["@ec_poste"].Value = 47100001;
                            appBD.Cmd.Parameters["@ec_libelle"].Value = "REGUL EQUILIBRE JOURNAL";
                            appBD.Cmd.Parameters["@ec_ref"].Value = "";

                            // The entry takes the opposite side of the imbalance. For example, Deb
                            // = 150 (debits exceed credits by 150) produces a credit of 150. Deb =
                            // -80 produces a debit of 80. Either way the journal day then sums to
                            // 0.
                            if (Convert.ToDecimal(ligne["Deb"])> 0)
                            {
                                appBD.Cmd.Parameters["@ec_montant"].Value = Convert.ToDecimal(ligne["Deb"]);
                                appBD.Cmd.Parameters["@ec_deb_cred"].Value = "C";
                            }
                            else
                            {
                                // The sign is flipped, so ec_montant is always stored positive and
                                // the direction is carried by ec_deb_cred.
                                appBD.Cmd.Parameters["@ec_montant"].Value = -Convert.ToDecimal(ligne["Deb"]);
                                appBD.Cmd.Parameters["@ec_deb_cred"].Value = "D";
                            }
                            // The user and timestamp are refreshed for each insert, so each
                            // regularising entry carries the time it was written.
                            appBD.Cmd.Parameters["@ec_util"].Value = Utilisateur.Class_user._id;
                            appBD.Cmd.Parameters["@ec_date_util"].Value = DateTime.Now;
                            appBD.Cmd.ExecuteNonQuery();
                        }
                    }
                }
                // ok stays true only if no journal day had a non-zero balance. An empty result
                // therefore reports OK.
                if(ok)
                {
                    this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].Cells["Résultat"].Appearance.ForeColor = System.Drawing.Color.Green;
                    this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].Cells["Résultat"].Value = "OK";
                }
                else
                {
                    this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].Cells["Résultat"].Appearance.ForeColor = System.Drawing.Color.DarkRed;
                    this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].Cells["Résultat"].Value = "KO";
                }
                // The commit happens only after every unbalanced row has been handled, so either
                // all regularising entries are saved or none are. The message appears even when no
                // entry was needed.
                if (corrige)
                {
                    appBD.Trans.Commit();
                    appBD.Cmd.Connection.Close();

                    // Shown after any successful correction run, including one that inserted
                    // nothing.
                    MessageBox.Show("Enregistrement effectué avec succès!");
                }
                

            }
            catch(Exception ex)
            {
                // Rolls back only if the transaction was actually started. A failure during the
                // initial Fill happens before BeginTransaction, so there is nothing to roll back.
                if(corrige && appBD.Trans != null)
                {
                    appBD.Trans.Rollback();
                    appBD.Cmd.Connection.Close();
                }
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                // Closes the connection in correction mode whatever the outcome. In report mode
                // the adapter has already managed the connection.
                if(corrige)
                appBD.Cmd.Connection.Close();
            }
        }



        /// <summary>
        /// For every general ledger account with no ec_exo_cpt, checks that the signed balance of
        /// entries marked 'A' equals the sum of those marked 'J' and 'X'.
        /// </summary>
        private void solde_ajx_gene()
        {
            // Each CASE turns debits positive and credits negative for one ec_lt value and adds 0
            // for every other row. For example, account entries D 1000 'A', D 600 'J' and D 400
            // 'X' give A = 1000, J = 600, X = 400.
            string commandText = "select ec_poste,"+
 " sum(case when ec_deb_cred='D' and ec_lt='A' then ec_montant when "+
 "  ec_deb_cred='C' and ec_lt='A' then -ec_montant else 0 end) AS A,"+
 " sum(case when ec_deb_cred='D' and ec_lt='J' then ec_montant when "+
"  ec_deb_cred='C' and ec_lt='J' then -ec_montant else 0 end) AS J,"+
"  sum(case when ec_deb_cred='D' and ec_lt='X' then ec_montant when "+
"  ec_deb_cred='C' and ec_lt='X' then -ec_montant else 0 end) AS X"+
"  from ecriture_comptable"+
"  where ec_exo_cpt is null"+
"  group by  ec_poste order by ec_poste ";

            BraleZo.BD.ClassBD appBD = new ClassBD(Class_var.Get_bd_type(),Class_var.Get_catalog(),Class_var.Get_serveur(),Class_var.Get_instance());
            appBD.Cmd.CommandText = commandText;
            DataTable table = new DataTable();
            try
            {
                appBD.DataAdapter.SelectCommand = appBD.Cmd;
                appBD.DataAdapter.Fill(table);
                this.ultraGrid1.DisplayLayout.Bands[0].AddNew();
                this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count-1].Cells["Test"].Value = "Justification des AN Solde A=JX compta géné";
                bool ok = true;
                // An empty result, with no open entries at all, leaves ok true and reports OK.
                foreach (DataRow ligne in table.Rows)
                {
                    // Each total defaults to 0, so a DBNull sum counts as zero in the comparison.
                    decimal A =0; decimal J=0; decimal X=0;
                    
                    if(ligne["A"].ToString().Trim()!="")
                    {
                        A=Convert.ToDecimal(ligne["A"]);
                    }
                    if (ligne["J"].ToString().Trim() != "")
                    {
                        J = Convert.ToDecimal(ligne["J"]);
                    }
                    if (ligne["X"].ToString().Trim() != "")
                    {
                        X = Convert.ToDecimal(ligne["X"]);
                    }
                    // With A = 1000, J = 600 and X = 400, 600 + 400 = 1000 and the account passes.
                    // If X were 300, the sum would be 900, which is not 1000, and the account
                    // would be listed with its three totals.
                    if(A!=J+X)
                    {
                        ok = false;
                        this.ultraGrid1.DisplayLayout.Bands[1].AddNew();
                        // The message holds the account and all three totals, so the missing
                        // amount is A - (J + X).
                        this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].ChildBands[0].Rows[this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].ChildBands[0].Rows.Count - 1].Cells["Erreur"].Value = ligne["ec_poste"].ToString() +" :  A="+A.ToString()+" ; J="+J.ToString()+" ; X="+X.ToString();
                    }

                }
                if (ok)
                {
                    this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].Cells["Résultat"].Appearance.ForeColor = System.Drawing.Color.Green;
                    this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].Cells["Résultat"].Value = "OK";
                }
                else
                {
                    this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].Cells["Résultat"].Appearance.ForeColor = System.Drawing.Color.DarkRed;
                    this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].Cells["Résultat"].Value = "KO";
                }

            }

            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Same A = J + X rule as solde_ajx_gene, applied to the client ledger ecriture_client and
        /// grouped by client instead of by account.
        /// </summary>
        private void Solde_ajx_aux()
        {
            // Uses the same signed CASE sums as the general ledger version, grouped on ec_client.
            string commandText = "select ec_client," +
" sum(case when ec_deb_cred='D' and ec_lt='A' then ec_montant when " +
 "  ec_deb_cred='C' and ec_lt='A' then -ec_montant else 0 end) AS A," +
" sum(case when ec_deb_cred='D' and ec_lt='J' then ec_montant when " +
"  ec_deb_cred='C' and ec_lt='J' then -ec_montant else 0 end) AS J," +
"  sum(case when ec_deb_cred='D' and ec_lt='X' then ec_montant when " +
"  ec_deb_cred='C' and ec_lt='X' then -ec_montant else 0 end) AS X" +
"  from ecriture_client" +
"  where ec_exo_cpt is null" +
"  group by  ec_client order by ec_client ";

            BraleZo.BD.ClassBD appBD = new ClassBD(Class_var.Get_bd_type(),Class_var.Get_catalog(),Class_var.Get_serveur(),Class_var.Get_instance());
            appBD.Cmd.CommandText = commandText;
            DataTable table = new DataTable();
            try
            {
                appBD.DataAdapter.SelectCommand = appBD.Cmd;
                appBD.DataAdapter.Fill(table);
                this.ultraGrid1.DisplayLayout.Bands[0].AddNew();

                this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].Cells["Test"].Value = "Justification des AN Solde A=JX écritures clients";
                bool ok = true;
                foreach (DataRow ligne in table.Rows)
                {
                    decimal A = 0; decimal J = 0; decimal X = 0;

                    if (ligne["A"].ToString().Trim() != "")
                    {
                        A = Convert.ToDecimal(ligne["A"]);
                    }
                    if (ligne["J"].ToString().Trim() != "")
                    {
                        J = Convert.ToDecimal(ligne["J"]);
                    }
                    if (ligne["X"].ToString().Trim() != "")
                    {
                        X = Convert.ToDecimal(ligne["X"]);
                    }
                    // For example, A = 500 and J = 200 with X = 250 gives 450, which is not 500,
                    // so the client is listed.
                    if (A != J + X)
                    {
                        ok = false;
                        this.ultraGrid1.DisplayLayout.Bands[1].AddNew();
                        this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].ChildBands[0].Rows[this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].ChildBands[0].Rows.Count - 1].Cells["Erreur"].Value = "Client "+ligne["ec_client"].ToString() +" :  A=" + A.ToString() + " ; J=" + J.ToString() + " ; X=" + X.ToString();
                    }

                }
                if (ok)
                {
                    this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].Cells["Résultat"].Appearance.ForeColor = System.Drawing.Color.Green;
                    this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].Cells["Résultat"].Value = "OK";
                }
                else
                {
                    this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].Cells["Résultat"].Appearance.ForeColor = System.Drawing.Color.DarkRed;
                    this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].Cells["Résultat"].Value = "KO";
                }

            }

            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }


        /// <summary>
        /// Checks that every lettering group on a general ledger account nets to zero.
        /// </summary>
        private void Equilibre_lettrage_gene()
        {
            // A group is an account plus a lettering code. Null codes, the two-space code and 'P'
            // are excluded, so only groups with one of the remaining codes must balance.
            string commandText = "select ec_poste ,ec_lettrage,  sum(case when ec_deb_cred='D' then ec_montant else -ec_montant end ) as Deb  from ecriture_comptable  where  ec_lettrage is not null and ec_lettrage<>'  ' and ec_lettrage<>'P' and   ec_exo_cpt is null  group by ec_poste,ec_lettrage  order by ec_poste";
            BraleZo.BD.ClassBD appBD = new ClassBD(Class_var.Get_bd_type(),Class_var.Get_catalog(),Class_var.Get_serveur(),Class_var.Get_instance());
            appBD.Cmd.CommandText = commandText;
            DataTable table = new DataTable();
            try
            {
                appBD.DataAdapter.SelectCommand = appBD.Cmd;
                appBD.DataAdapter.Fill(table);
                this.ultraGrid1.DisplayLayout.Bands[0].AddNew();
                this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].Cells["Test"].Value = "Equilibre Lettrage compta";
                bool ok = true;
                foreach (DataRow ligne in table.Rows)
                {
                    // Any non-zero net flags the group. The message always says "Solde débiteur",
                    // even when the net is negative, that is, a credit balance.
                    if (ligne["Deb"].ToString().Trim() != "" && Convert.ToDecimal(ligne["Deb"]) != 0)
                    {
                        ok = false;
                        this.ultraGrid1.DisplayLayout.Bands[1].AddNew();
                        this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].ChildBands[0].Rows[this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].ChildBands[0].Rows.Count - 1].Cells["Erreur"].Value = ligne["ec_poste"].ToString() + " " + ligne["ec_lettrage"].ToString() + " : Solde débiteur : " + ligne["Deb"].ToString();
                    }
                }
                if (ok)
                {
                    this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].Cells["Résultat"].Appearance.ForeColor = System.Drawing.Color.Green;
                    this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].Cells["Résultat"].Value = "OK";
                }
                else
                {
                    this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].Cells["Résultat"].Appearance.ForeColor = System.Drawing.Color.DarkRed;
                    this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].Cells["Résultat"].Value = "KO";
                }

            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

           

        }


        /// <summary>
        /// Same lettering balance rule as Equilibre_lettrage_gene, applied to the client ledger and
        /// grouped by client and lettering code.
        /// </summary>
        private void Equilibre_lettrage_cli()
        {
            // Uses the same exclusions as the general version: null, the two-space code and 'P'
            // are ignored.
            string commandText = "select ec_client ,ec_lettrage,  sum(case when ec_deb_cred='D' then ec_montant else -ec_montant end ) as Deb  from ecriture_client  where  ec_lettrage is not null and ec_lettrage<>'  ' and ec_lettrage<>'P' and   ec_exo_cpt is null  group by ec_client,ec_lettrage  order by ec_client";
            BraleZo.BD.ClassBD appBD = new ClassBD(Class_var.Get_bd_type(),Class_var.Get_catalog(),Class_var.Get_serveur(),Class_var.Get_instance());
            appBD.Cmd.CommandText = commandText;
            DataTable table = new DataTable();
            try
            {
                appBD.DataAdapter.SelectCommand = appBD.Cmd;
                appBD.DataAdapter.Fill(table);
                this.ultraGrid1.DisplayLayout.Bands[0].AddNew();
                
                this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].Cells["Test"].Value = "Equilibre Lettrage clients";
                bool ok = true;
                foreach (DataRow ligne in table.Rows)
                {
                    if (ligne["Deb"].ToString().Trim() != "" && Convert.ToDecimal(ligne["Deb"]) != 0)
                    {
                        ok = false;
                        this.ultraGrid1.DisplayLayout.Bands[1].AddNew();
                        this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].ChildBands[0].Rows[this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].ChildBands[0].Rows.Count - 1].Cells["Erreur"].Value = "Client "+ligne["ec_client"].ToString() +" "+  ligne["ec_lettrage"].ToString() + " : Solde débiteur : " + ligne["Deb"].ToString();
                    }
                }
                if (ok)
                {
                    this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].Cells["Résultat"].Appearance.ForeColor = System.Drawing.Color.Green;
                    this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].Cells["Résultat"].Value = "OK";
                }
                else
                {
                    this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].Cells["Résultat"].Appearance.ForeColor = System.Drawing.Color.DarkRed;
                    this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].Cells["Résultat"].Value = "KO";
                }

            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            

        }





        /// <summary>
        /// Every general ledger entry with a zero amount is reported. Any returned row makes the
        /// check KO.
        /// </summary>
        private void Ecritures_nulles_gene()
        {
            // Unlike the balance checks, this query does not filter on ec_exo_cpt, so zero entries
            // in every period are listed.
            string commandText = "select ec_poste,ec_date_ecr,ec_journal from ecriture_comptable where ec_montant=0 order by ec_poste";
            BraleZo.BD.ClassBD appBD = new ClassBD(Class_var.Get_bd_type(),Class_var.Get_catalog(),Class_var.Get_serveur(),Class_var.Get_instance());
            appBD.Cmd.CommandText = commandText;
            DataTable table = new DataTable();
            try
            {
                appBD.DataAdapter.SelectCommand = appBD.Cmd;
                appBD.DataAdapter.Fill(table);
                this.ultraGrid1.DisplayLayout.Bands[0].AddNew();

                this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].Cells["Test"].Value = "Ecritures nulles en compta";
                bool ok = true;
                // Each row is an error in itself, so no condition is tested. One zero entry is
                // enough to set ok to false.
                foreach (DataRow ligne in table.Rows)
                {
                   
                        ok = false;
                        this.ultraGrid1.DisplayLayout.Bands[1].AddNew();
                        this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].ChildBands[0].Rows[this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].ChildBands[0].Rows.Count - 1].Cells["Erreur"].Value = ligne["ec_poste"].ToString() + " Jo= " + ligne["ec_journal"].ToString() + " ; date= "+ ligne["ec_date_ecr"].ToString()  ;
                   
                }
                if (ok)
                {
                    this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].Cells["Résultat"].Appearance.ForeColor = System.Drawing.Color.Green;
                    this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].Cells["Résultat"].Value = "OK";
                }
                else
                {
                    this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].Cells["Résultat"].Appearance.ForeColor = System.Drawing.Color.DarkRed;
                    this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].Cells["Résultat"].Value = "KO";
                }

            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            
           
        }


        /// <summary>
        /// Same zero-amount check as Ecritures_nulles_gene, run on the client ledger and ordered by
        /// client.
        /// </summary>
        private void Ecritures_nulles_cli()
        {
            // The query has no ec_exo_cpt filter, so every period is covered.
            string commandText = "select ec_client,ec_date_ecr,ec_journal from ecriture_client where ec_montant=0 order by ec_client";
            BraleZo.BD.ClassBD appBD = new ClassBD(Class_var.Get_bd_type(),Class_var.Get_catalog(),Class_var.Get_serveur(),Class_var.Get_instance());
            appBD.Cmd.CommandText = commandText;
            DataTable table = new DataTable();
            try
            {
                appBD.DataAdapter.SelectCommand = appBD.Cmd;
                appBD.DataAdapter.Fill(table);
                this.ultraGrid1.DisplayLayout.Bands[0].AddNew();

                this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].Cells["Test"].Value = "Ecritures nulles clients";
                bool ok = true;
                foreach (DataRow ligne in table.Rows)
                {

                    ok = false;
                    this.ultraGrid1.DisplayLayout.Bands[1].AddNew();
                    this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].ChildBands[0].Rows[this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].ChildBands[0].Rows.Count - 1].Cells["Erreur"].Value = "Client "+ligne["ec_client"].ToString() + " Jo= " + ligne["ec_journal"].ToString() + " ; date= " + ligne["ec_date_ecr"].ToString();

                }
                if (ok)
                {
                    this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].Cells["Résultat"].Appearance.ForeColor = System.Drawing.Color.Green;
                    this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].Cells["Résultat"].Value = "OK";
                }
                else
                {
                    this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].Cells["Résultat"].Appearance.ForeColor = System.Drawing.Color.DarkRed;
                    this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].Cells["Résultat"].Value = "KO";
                }

            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
           
            
        }

        /// <summary>
        /// For each general account used as a client account in client_credit, compares its ledger
        /// balance with the sum of the matching client ledger balances plus uninvoiced sales. If a
        /// fiscal year has ended before today, it repeats the comparison at that year-end.
        /// </summary>
        private void Diff_centr_cli()
        {
               try
            {
               
                BraleZo.BD.ClassBD appBD = new ClassBD(Class_var.Get_bd_type(),Class_var.Get_catalog(),Class_var.Get_serveur(),Class_var.Get_instance());
                // The rule defaults to a cut-off date. Only a param_caisse value of "P" in the
                // latest parametrage row switches the cut-off off.
                bool centr_sur_caisse = true;
                // Reads the row with the highest param_id, so only the most recent settings count.
                appBD.Cmd.CommandText = "select param_caisse from parametrage where param_id in (select max(param_id) from parametrage)";
                DataTable tab_c = new DataTable();
                appBD.DataAdapter.SelectCommand = appBD.Cmd;
                appBD.DataAdapter.Fill(tab_c);
                // With no parametrage row, centr_sur_caisse stays true. The comparison to "P" is
                // case-insensitive because of ToUpper.
                if(tab_c.Rows.Count>0)
                if (tab_c.Rows[0]["param_caisse"].ToString().ToUpper() == "P")
                {
                    centr_sur_caisse = false;
                }
                // deb_gene is the account's signed balance. deb_vente sums v_ht + v_tva for sales
                // that have a delivery note but no invoice, in closed cash sessions. This subquery
                // does not depend on ec_poste, so every account row gets the same deb_vente.
                // deb_cli is the client ledger balance of clients whose cc_poste is that account.
                string commandText ="select ec_poste , sum(case when a.ec_deb_cred='D' then a.ec_montant else -a.ec_montant end) as deb_gene,"+
 " (select sum(v_ht+v_tva) from vente join caisse on v_caisse=cais_id and cais_date_cloture is not null "+
 " where v_bl is not null and v_fac is null) as deb_vente,"+
 " (select sum(case when b.ec_deb_cred='D' then b.ec_montant else -b.ec_montant end) from "+
 " ecriture_client as b join client_credit on cc_id=b.ec_client and cc_poste=ec_poste "+
 " and b.ec_exo_cpt is null "+
 " and (( ec_lt<>'J' and ec_lt<>'X') or ec_lt is null) ";
                // This date filter applies only while centr_sur_caisse is true. In that case the
                // whole text is rebuilt further down, so the query that actually runs is the
                // @datemois version.
                if (centr_sur_caisse)
                {
                    commandText += " and b.ec_date_ecr <= (select max(cais_fin) from caisse where cais_date_cloture is not null)";
                }
                // Limits the outer query to accounts listed as cc_poste in client_credit and to
                // rows with no ec_exo_cpt.
                commandText += ")  as deb_cli "+
 " from ecriture_comptable as a where ec_poste in (select cc_poste from client_credit) "+
 " and ec_exo_cpt is null  ";
                if (centr_sur_caisse)
                {
                    commandText += " and ec_date_ecr <= (select max(cais_fin) from caisse where cais_date_cloture is not null)";
                }
 commandText += " group by ec_poste "+
 " order by ec_poste ";
                DataTable table;
                // When centr_sur_caisse holds, commandText is rebuilt from scratch with a cut-off
                // strictly before @datemois, and the text built above is discarded. Otherwise the
                // text above runs without any date filter.
                if (centr_sur_caisse)
                {
                    // Moves today's date back to the first day of the current month. For example,
                    // on the 17th, AddDays(-16) gives the 1st. On the 1st the date is left as it
                    // is.
                    var MyDate = DateTime.Today;
                    if (MyDate.Day > 1)
                    {
                        MyDate = MyDate.AddDays(-MyDate.Day + 1);
                    }
                    // The parameter is added before the SQL that uses it. It applies to the sales
                    // cut-off (cais_fin < @datemois) as well as to both ledger date filters.
                    appBD.AjouterParam("@datemois", MyDate);
                    // Same structure as the text built above, but sales are limited to cash
                    // sessions ending before @datemois instead of closed sessions. Client and
                    // general entries are limited to dates before the first day of the month.
                    commandText = "select ec_poste , sum(case when a.ec_deb_cred='D' then a.ec_montant else -a.ec_montant end) as deb_gene," +
     " (select sum(v_ht+v_tva) from vente join caisse on v_caisse=cais_id and cais_fin<@datemois " +
     " where v_bl is not null and v_fac is null) as deb_vente," +
     " (select sum(case when b.ec_deb_cred='D' then b.ec_montant else -b.ec_montant end) from " +
     " ecriture_client as b join client_credit on cc_id=b.ec_client and cc_poste=ec_poste " +
     " and b.ec_exo_cpt is null " +
     " and (( ec_lt<>'J' and ec_lt<>'X') or ec_lt is null) ";
                    if (centr_sur_caisse)
                    {
                        commandText += " and b.ec_date_ecr <@datemois";
                    }
                    commandText += ")  as deb_cli " +
     " from ecriture_comptable as a where ec_poste in (select cc_poste from client_credit) " +
     " and ec_exo_cpt is null  ";
                    if (centr_sur_caisse)
                    {
                        commandText += " and ec_date_ecr <@datemois";
                    }
                    commandText += " group by ec_poste " +
     " order by ec_poste ";
                }
                // Whichever text was chosen above is set on the shared command before the Fill.
                appBD.Cmd.CommandText = commandText;
                table = new DataTable();
                try
                {
                    appBD.DataAdapter.SelectCommand = appBD.Cmd;
                    appBD.DataAdapter.Fill(table);
                    this.ultraGrid1.DisplayLayout.Bands[0].AddNew();

                    this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].Cells["Test"].Value = "Différences centralisateur / clients";
                    bool ok = true;

                    // Each row is one client account. Null sums default to 0, so an account with
                    // no client entries compares its balance to deb_vente alone.
                    foreach (DataRow ligne in table.Rows)
                    {

                        decimal deb_cli = 0;
                        decimal deb_centr=0;
                        decimal deb_vente = 0;
                       
                        if (ligne["deb_gene"].ToString().Trim() != "")
                        {
                            deb_centr = Convert.ToDecimal(ligne["deb_gene"]);
                        }
                        if (ligne["deb_cli"].ToString().Trim() != "")
                        {
                            deb_cli = Convert.ToDecimal(ligne["deb_cli"]);
                        }
                        if (ligne["deb_vente"].ToString().Trim() != "")
                        {
                            deb_vente = Convert.ToDecimal(ligne["deb_vente"]);
                        }
                        // The expected balance is the client ledger total plus uninvoiced sales.
                        // For example, cli 4200 + vente 800 = 5000, which matches a general
                        // balance of 5000.
                        decimal deb = deb_cli + deb_vente;
                        decimal deb_par_cli = deb_centr;

                        // The comparison is exact, with no rounding tolerance, so a one-cent
                        // difference is reported.
                        if (deb != deb_par_cli)
                        {
                            ok = false;
                            this.ultraGrid1.DisplayLayout.Bands[1].AddNew();
                            // The difference shown is deb_centr - deb_vente - deb_cli. For
                            // example, a general balance of 5000, vente 800 and cli 4150 gives 50.
                            this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].ChildBands[0].Rows[this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].ChildBands[0].Rows.Count - 1].Cells["Erreur"].Value = ligne["ec_poste"].ToString() + " :   Diff solde géné  (" + deb_par_cli.ToString() + ") - clients ( " + deb.ToString() + ") =" + (deb_centr - deb_vente - deb_cli).ToString();
                        }
                    }

                    // MAX over the whole table returns exactly one row, with NULL when there is no
                    // fiscal year. This is why Rows[0] can be read without a count check.
                    appBD.Cmd.CommandText = "select max(ec_fin) as fin from exercice_comptable ";
                    DataTable table_fin = new DataTable();
                    appBD.DataAdapter.SelectCommand = appBD.Cmd;
                    appBD.DataAdapter.Fill(table_fin);

                    // An empty string means no fiscal year exists, so the year-end comparison is
                    // skipped.
                    if (table_fin.Rows[0]["fin"].ToString().Trim().Length > 0)
                    {
                        // The day after the latest year-end is used as an exclusive bound. For
                        // example, a year ending 31/12 gives the 1st of January, and entries
                        // strictly before it are counted.
                        var datef = Convert.ToDateTime(table_fin.Rows[0]["fin"]).AddDays(1);

                        // The year-end check runs only once that day is in the past, so a fiscal
                        // year that has not yet ended is not checked.
                        if (datef < DateTime.Today)
                        {
                            // The bound is passed through AjouterParam under the same @datemois
                            // name as the monthly cut-off.
                            appBD.AjouterParam("@datemois", datef);
                            // Sales are fixed at 0 here, so at year-end the general balance must
                            // equal the client ledger total alone.
                            commandText = "select ec_poste , sum(case when a.ec_deb_cred='D' then a.ec_montant else -a.ec_montant end) as deb_gene," +
                 " 0 as deb_vente," +
                 " (select sum(case when b.ec_deb_cred='D' then b.ec_montant else -b.ec_montant end) from " +
                 " ecriture_client as b join client_credit on cc_id=b.ec_client and cc_poste=ec_poste " +
                 " and b.ec_exo_cpt is null " +
                 " and (( ec_lt<>'J' and ec_lt<>'X') or ec_lt is null) ";
                            
                            commandText += " and b.ec_date_ecr <@datemois";
                            commandText += ")  as deb_cli " +
                 " from ecriture_comptable as a where ec_poste in (select cc_poste from client_credit) " +
                 " and ec_exo_cpt is null  ";
                          
                           commandText += " and ec_date_ecr <@datemois";
                            commandText += " group by ec_poste " +
                 " order by ec_poste ";

                            appBD.Cmd.CommandText = commandText;
                            table = new DataTable();
                            appBD.DataAdapter.SelectCommand = appBD.Cmd;
                            appBD.DataAdapter.Fill(table);


                            // Uses the same comparison as the monthly pass. Failures share the
                            // same ok flag and parent row, and each message is prefixed with the
                            // fiscal year end date.
                            foreach (DataRow ligne in table.Rows)
                            {

                                decimal deb_cli = 0;
                                decimal deb_centr = 0;
                                decimal deb_vente = 0;

                                if (ligne["deb_gene"].ToString().Trim() != "")
                                {
                                    deb_centr = Convert.ToDecimal(ligne["deb_gene"]);
                                }
                                if (ligne["deb_cli"].ToString().Trim() != "")
                                {
                                    deb_cli = Convert.ToDecimal(ligne["deb_cli"]);
                                }
                                if (ligne["deb_vente"].ToString().Trim() != "")
                                {
                                    deb_vente = Convert.ToDecimal(ligne["deb_vente"]);
                                }
                                decimal deb = deb_cli + deb_vente;
                                decimal deb_par_cli = deb_centr;

                                if (deb != deb_par_cli)
                                {
                                    ok = false;
                                    this.ultraGrid1.DisplayLayout.Bands[1].AddNew();
                                    this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].ChildBands[0].Rows[this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].ChildBands[0].Rows.Count - 1].Cells["Erreur"].Value = "Solde fin exercice "+datef.AddDays(-1).ToShortDateString()+" "+ligne["ec_poste"].ToString() + " :   Diff solde géné  (" + deb_par_cli.ToString() + ") - clients ( " + deb.ToString() + ") =" + (deb_centr - deb_vente - deb_cli).ToString();
                                }
                            }
                        }
                    }


                    if (ok)
                    {
                        this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].Cells["Résultat"].Appearance.ForeColor = System.Drawing.Color.Green;
                        this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].Cells["Résultat"].Value = "OK";
                    }
                    else
                    {
                        this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].Cells["Résultat"].Appearance.ForeColor = System.Drawing.Color.DarkRed;
                        this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].Cells["Résultat"].Value = "KO";
                    }

                }

                catch (Exception ex)
                {
                    // Catches failures from the main and year-end queries. The outer catch below
                    // covers the parametrage read and building ClassBD.
                    BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                }
            }

            catch (Exception ex)
            {
                // Reached when ClassBD creation or the parametrage query fails. In that case no
                // parent row is added for this check.
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }

        }

        /// <summary>
        /// Compares the fixed asset register with the ledger. It works per imputation, then checks
        /// that each non-zero asset account from 20000000 to 21999999 matches a register total.
        /// </summary>
        private void Diff_compta_immo()
        {
            try
            {
                // For each imputation with no cession and no immo_exo_cpt, amort_immo is
                // immo_amorti + immo_dern_dot and immo_immo is the value to be depreciated.
                // immo_compta is the debit-positive balance of the imputation account.
                // amort_compta is the credit-positive balance of the derived account 28000000 +
                // (imputation/10 - 2000000). For example, 21540000/10 = 2154000, minus 2000000 =
                // 154000, plus 28000000 = 28154000.
                string commandText = "select immo_imputation,sum(immo_amorti+immo_dern_dot) as amort_immo, "+
 " sum(immo_valeur_a_amortir) as immo_immo, "+
 " (select sum(case when ec_deb_cred='D' then ec_montant else -ec_montant end) " +
 " from ecriture_comptable where " +
 " ec_poste=immo_imputation " +
 " and ec_exo_cpt is null) as immo_compta, "+
 " (select sum(case when ec_deb_cred='C' then ec_montant else -ec_montant end) " +
 " from ecriture_comptable where " +
 " ec_poste=28000000+(immo_imputation/10-2000000) " +
 " and ec_exo_cpt is null) as amort_compta "+
 " from immobilisation where immo_exo_cpt is null and immo_date_cession is null "+
 " group by immo_imputation order by immo_imputation ";
                BraleZo.BD.ClassBD appBD = new ClassBD(Class_var.Get_bd_type(),Class_var.Get_catalog(),Class_var.Get_serveur(),Class_var.Get_instance());
                appBD.Cmd.CommandText = commandText;
                DataTable table = new DataTable();
                appBD.DataAdapter.SelectCommand = appBD.Cmd;
                appBD.DataAdapter.Fill(table);
                // The parent row is added after the first query but before the two later ones. A
                // failure in those later queries leaves the row with no Résultat.
                this.ultraGrid1.DisplayLayout.Bands[0].AddNew();

                this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].Cells["Test"].Value = "Différences Tableau des Immos / Compta";
                bool ok = true;
                
                // A DBNull subquery, such as an account with no entries, counts as 0. The ledger
                // side must then also be 0 for the imputation to pass.
                foreach (DataRow ligne in table.Rows)
                {
                    decimal amort_immo = 0; decimal immo_immo = 0;
                    decimal immo_compta = 0; decimal amort_compta = 0;
                    if (ligne["amort_immo"].ToString().Trim() != "")
                    {
                        amort_immo = Convert.ToDecimal(ligne["amort_immo"]);
                    }
                    if (ligne["immo_immo"].ToString().Trim() != "")
                    {
                        immo_immo = Convert.ToDecimal(ligne["immo_immo"]);
                    }
                    if (ligne["immo_compta"].ToString().Trim() != "")
                    {
                        immo_compta = Convert.ToDecimal(ligne["immo_compta"]);
                    }
                    if (ligne["amort_compta"].ToString().Trim() != "")
                    {
                        amort_compta = Convert.ToDecimal(ligne["amort_compta"]);
                    }
                    // Either mismatch is enough, and both comparisons are exact. For example,
                    // register 10000/4000 against ledger 10000/3800 fails on amortization alone.
                    if (amort_compta != amort_immo || immo_compta != immo_immo)
                    {
                        ok = false;
                        // First child line: the imputation with its ledger amounts and the
                        // differences, ledger minus register.
                        this.ultraGrid1.DisplayLayout.Bands[1].AddNew();
                        this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].ChildBands[0].Rows[this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].ChildBands[0].Rows.Count - 1].Cells["Erreur"].Value = ligne["immo_imputation"].ToString() +
 "        : Immo =" +immo_compta.ToString() +" ; Amort=" + amort_compta.ToString()+"    Diff Immo=" + (immo_compta - immo_immo).ToString()+ "  ;  Diff Amort=" + (amort_compta - amort_immo).ToString();
                       // Second child line: the register amounts, so both sides can be read
                       // together under the same parent row.
                       this.ultraGrid1.DisplayLayout.Bands[1].AddNew();
                        this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].ChildBands[0].Rows[this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].ChildBands[0].Rows.Count - 1].Cells["Erreur"].Value = "Tableau Immo  : Immo=" + immo_immo.ToString() + " ; Amort=" + amort_immo.ToString();
                    }
                }

                // Every 20 and 21 account balance not tied to a closed period. Each balance must
                // appear in the register under the same imputation.
                commandText = " select ec_poste,sum(case when ec_deb_cred='D' then ec_montant else -ec_montant end) as ec_montant from ecriture_comptable where ec_exo_cpt is null and ec_poste>=20000000 and ec_poste<22000000 " +
    " group by ec_poste "+
    " order by ec_poste asc ";
                appBD.Cmd.CommandText = commandText;
                DataTable table_immo_compt = new DataTable();
                appBD.DataAdapter.SelectCommand = appBD.Cmd;
                appBD.DataAdapter.Fill(table_immo_compt);

                // Register totals grouped by imputation. Sold assets and those with an
                // immo_exo_cpt are excluded, as in the first query.
                commandText = " select immo_imputation, sum(immo_valeur_a_amortir) as immo from immobilisation where immo_exo_cpt is null and immo_date_cession is null group by immo_imputation";

                appBD.Cmd.CommandText = commandText;
                DataTable table_immo_tab = new DataTable();
                appBD.DataAdapter.SelectCommand = appBD.Cmd;
                appBD.DataAdapter.Fill(table_immo_tab);

                // Zero-balance accounts are skipped, so fully written-off or empty accounts do not
                // need a register entry.
                foreach (DataRow lig_immo_compta in table_immo_compt.Rows)
                {
                    // Convert.ToDecimal would throw on a DBNull sum; in that case the outer catch
                    // logs the error and ends the check.
                    if (Convert.ToDecimal(lig_immo_compta["ec_montant"]) != 0)
                    {
                        // DataTable.Select needs a dot as the decimal separator, so the comma
                        // produced under a French culture is replaced. For example, 1234,5 becomes
                        // 1234.5. The match must be exact on both imputation and amount.
                        string fil = "immo_imputation=" + lig_immo_compta["ec_poste"] + " and immo=" + lig_immo_compta["ec_montant"].ToString().Replace(",", ".");
                        // No matching row means either the imputation is missing from the register
                        // or its total differs from the ledger balance.
                        if(table_immo_tab.Select(fil).Length==0)
                        {
                            ok = false;
                            this.ultraGrid1.DisplayLayout.Bands[1].AddNew();
                            this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].ChildBands[0].Rows[this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].ChildBands[0].Rows.Count - 1].Cells["Erreur"].Value = "Immobilisation compta :" + lig_immo_compta["ec_poste"].ToString() + " : Montant :" + lig_immo_compta["ec_montant"].ToString() + " pas dans le tableau des Immos ou différent";
                        }
                    }
                }


                // ok combines the results of both passes, so any mismatch in either one shows KO.
                if (ok)
                {
                    this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].Cells["Résultat"].Appearance.ForeColor = System.Drawing.Color.Green;
                    this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].Cells["Résultat"].Value = "OK";
                }
                else
                {
                    this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].Cells["Résultat"].Appearance.ForeColor = System.Drawing.Color.DarkRed;
                    this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].Cells["Résultat"].Value = "KO";
                }

            }

            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }


        /// <summary>
        /// Any account strictly between 58000000 and 59000000 with a non-zero open balance is
        /// reported. Account 58000000 itself falls outside the range.
        /// </summary>
        private void Solde_58()
        {

            try
            {
                // Signed sum per account, with debits positive. Only rows with no ec_exo_cpt are
                // counted.
                string commandText = "select ec_poste,sum(case when ec_deb_cred='D' then ec_montant else -ec_montant end) as sold_deb "+
 " from ecriture_comptable where ec_exo_cpt is null and ec_poste>58000000 and ec_poste<59000000 "+
 " group by ec_poste order by ec_poste asc ";
                BraleZo.BD.ClassBD appBD = new ClassBD(Class_var.Get_bd_type(),Class_var.Get_catalog(),Class_var.Get_serveur(),Class_var.Get_instance());
                appBD.Cmd.CommandText = commandText;
                DataTable table = new DataTable();
                appBD.DataAdapter.SelectCommand = appBD.Cmd;
                appBD.DataAdapter.Fill(table);
                this.ultraGrid1.DisplayLayout.Bands[0].AddNew();

                this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].Cells["Test"].Value = "Solde 58 ";
                bool ok = true;
                 
                foreach (DataRow ligne in table.Rows)
                {
                    decimal sol_deb = 0; 
                   
                    if (ligne["sold_deb"].ToString().Trim() != "")
                    {
                        sol_deb = Convert.ToDecimal(ligne["sold_deb"]);
                    }
                    // A negative balance is also flagged, but its message still ends in "Db".
                    if (sol_deb != 0)
                    {
                        ok = false;
                        this.ultraGrid1.DisplayLayout.Bands[1].AddNew();
                        this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].ChildBands[0].Rows[this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].ChildBands[0].Rows.Count - 1].Cells["Erreur"].Value = "Compte " + ligne["ec_poste"].ToString() +" non soldé : "+ sol_deb.ToString()+"Db";
                    }
                }
                if (ok)
                {
                    this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].Cells["Résultat"].Appearance.ForeColor = System.Drawing.Color.Green;
                    this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].Cells["Résultat"].Value = "OK";
                }
                else
                {
                    this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].Cells["Résultat"].Appearance.ForeColor = System.Drawing.Color.DarkRed;
                    this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].Cells["Résultat"].Value = "KO";
                }

            }

            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }


        /// <summary>
        /// Compares the ledger balance of the cash accounts with the 'Z' cash movements of the last
        /// closed cash session. A single OK/KO parent row is produced, with one child row when they
        /// differ.
        /// </summary>
        private void Solde_53()
        {
            try
            {
                // The statement is left open after "and (" so the account conditions built from
                // mode_reglement can be appended. Rows marked 'J' or 'X' are excluded.
                string commandText = "select sum(case when ec_deb_cred='D' then ec_montant else -ec_montant end) as sold_deb "+
 " from ecriture_comptable where ec_exo_cpt is null " +
 " and (ec_lt is null or (ec_lt<>'J' and ec_lt<>'X')) " +
 " and (";

                BraleZo.BD.ClassBD appBD = new ClassBD(Class_var.Get_bd_type(),Class_var.Get_catalog(),Class_var.Get_serveur(),Class_var.Get_instance());
                // Payment modes with mr_id below 3 supply the accounts treated as cash. Their
                // mr_poste values become the account filter.
                appBD.Cmd.CommandText = "select * from mode_reglement where mr_id<3";
                DataTable t_m = new DataTable();
                appBD.DataAdapter.SelectCommand = appBD.Cmd;
                appBD.DataAdapter.Fill(t_m);
                string m_rgl = "";
                // Collects the distinct account numbers for the test label. Adding the same
                // account twice would throw, hence the ContainsKey guard.
                Hashtable comptes = new Hashtable();
                int num_param = 0;
                // With at least one payment mode, the filter becomes one OR of parameters.
                // Otherwise the else branch rebuilds the whole statement against account 53.
                if(t_m.Rows.Count>0)
                {
                    foreach(DataRow l in t_m.Rows)
                    {
                        if (m_rgl.ToString().Trim() != "")
                        {
                            m_rgl += " or ";
                        }
                        // Each account gets its own numbered parameter. For example, two modes
                        // give "ec_poste=@mr_poste0 or ec_poste=@mr_poste1", and the values are
                        // never concatenated into the SQL.
                        m_rgl += "ec_poste=@mr_poste" + num_param;
                        appBD.AjouterParam("@mr_poste" + num_param, l["mr_poste"]);
                        num_param++;
                        // A duplicate mr_poste still gets its own parameter in the SQL; it is only
                        // kept out of the label.
                        if (!comptes.ContainsKey(l["mr_poste"].ToString()))
                        {
                            comptes.Add(l["mr_poste"].ToString(), l["mr_poste"].ToString());
                        }
                    }
                    // Closes the parenthesis opened in the base text, giving one condition for the
                    // whole OR list.
                    commandText += m_rgl + ")";
                }

                else
                {

                    // Without payment modes, the comptes table stays empty, so the test label
                    // shows empty parentheses.
                    commandText = "select sum(case when ec_deb_cred='D' then ec_montant else -ec_montant end) as sold_deb "+
 " from ecriture_comptable where ec_exo_cpt is null " +
 " and (ec_lt is null or (ec_lt<>'J' and ec_lt<>'X')) " +
 " and (ec_poste=53) ";

                }
                
                appBD.Cmd.CommandText = commandText;
                DataTable table = new DataTable();
                appBD.DataAdapter.SelectCommand = appBD.Cmd;
                appBD.DataAdapter.Fill(table);
                decimal sold_deb = 0;
                // The aggregate returns one row. A NULL sum, when no entries match, leaves
                // sold_deb at 0.
                if (table.Rows.Count == 1 && table.Rows[0]["sold_deb"].ToString().Trim() !="")
                {
                    sold_deb = Convert.ToDecimal(table.Rows[0]["sold_deb"]);
                }




                // Sums the 'Z' movements of the highest cais_id among closed sessions. The CASE
                // returns 0 instead of NULL when there are none.
                appBD.Cmd.CommandText = "select case when sum(mc_montant)is null then 0 else sum(mc_montant) end as mt from mvt_caisse where mc_code='Z' " +
 " and mc_caisse in (select max(cais_id) from caisse where cais_date_cloture is not null) ";
                // Clear removes the row but keeps the sold_deb column. The next Fill adds an "mt"
                // column, and the count check below sees only the new row.
                table.Clear();
                decimal fond = 0;
                appBD.DataAdapter.SelectCommand = appBD.Cmd;
                appBD.DataAdapter.Fill(table);
                // The aggregate always yields one row, so fond is read from it. The CASE
                // guarantees it is not DBNull.
                if (table.Rows.Count==1)
                {
                    fond = Convert.ToDecimal(table.Rows[0]["mt"]);
                }

                string comp = "";

                // Hashtable keys come in no set order, so the accounts in the label may appear in
                // any sequence.
                foreach(string cp in comptes.Keys)
                {
                    if(comp.Trim()!="")
                    {
                        comp += "; ";
                    }
                    comp += cp;
                }

                
                // Unlike the other checks, the parent row is added only after both queries
                // succeed. A query failure therefore leaves no row for this test.
                this.ultraGrid1.DisplayLayout.Bands[0].AddNew();
                this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].Cells["Test"].Value = "Solde caisse compta ("+comp+") / Report de caisse ";
                // An exact comparison: a ledger cash balance of 1520.00 against a carried-forward
                // amount of 1520.00 is OK, while a difference of 0.01 is KO.
                if (fond == sold_deb)
                {
                    this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].Cells["Résultat"].Appearance.ForeColor = System.Drawing.Color.Green;
                    this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].Cells["Résultat"].Value = "OK";
                }
                else
                {
                    this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].Cells["Résultat"].Appearance.ForeColor = System.Drawing.Color.DarkRed;
                    this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].Cells["Résultat"].Value = "KO";
                    this.ultraGrid1.DisplayLayout.Bands[1].AddNew();
                    this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].ChildBands[0].Rows[this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].ChildBands[0].Rows.Count - 1].Cells["Erreur"].Value = "Solde caisse="+sold_deb.ToString()+" ; Reports dernière caisse cloturée="+fond.ToString();
                }


            }

            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }




        /// <summary>
        /// Reports purchase invoices that share a date, supplier, HT total and VAT total with the
        /// invoice listed just before them. Before querying, it sets dat_deb_cont to the open
        /// fiscal year start.
        /// </summary>
        private void Factures_achats_double()
        {

            try
            {
                // The query is sorted by date, supplier and HT so that identical invoices end up
                // next to each other. It covers only registered invoices from @dat onwards whose
                // fa_doc is not 'R'. The CASE turns missing element sums into 0.
                string commandText = "select fa_id,fa_fournisseur,fa_date_facture,fa_ref_fac,fa_enregistrement,fa_doc, "+
 " (select case when sum(ea_ht) is null then 0 else sum(ea_ht) end from elem_achat where ea_fac=fa_id) as mt_achats, "+
 " (select case when sum(ea_tva) is null then 0 else sum(ea_tva)end from elem_achat where ea_fac=fa_id) as mt_tva "+
 " from facture_achat where fa_enregistrement is not null and fa_date_facture>=@dat and fa_doc<>'R' "+
 " group by fa_id,fa_date_facture,fa_ref_fac,fa_enregistrement,fa_fournisseur,fa_doc "+
 " order by fa_date_facture,fa_fournisseur,mt_achats ";


                BraleZo.BD.ClassBD appBD = new ClassBD(Class_var.Get_bd_type(),Class_var.Get_catalog(),Class_var.Get_serveur(),Class_var.Get_instance());
                // Reads the start of an open fiscal year, one whose ec_cloture is NULL. With
                // several open years, the first row returned is used.
                appBD.Cmd.CommandText = " select ec_debut from exercice_comptable where ec_cloture is null";
                DataTable tabx = new DataTable();
                appBD.DataAdapter.SelectCommand = appBD.Cmd;
                appBD.DataAdapter.Fill(tabx);

                // With no open year, dat_deb_cont keeps its current value: the default, or
                // whatever an earlier run set.
                if (tabx.Rows.Count > 0)
                {
                    dat_deb_cont = Convert.ToDateTime(tabx.Rows[0]["ec_debut"]);
                }
                // Bound to @dat in the invoice query. The field is also read later by
                // Controle_montants_factures_achats_compta.
                appBD.AjouterParam("@dat", dat_deb_cont);


                appBD.Cmd.CommandText = commandText;
                DataTable table = new DataTable();
                appBD.DataAdapter.SelectCommand = appBD.Cmd;
                appBD.DataAdapter.Fill(table);
                this.ultraGrid1.DisplayLayout.Bands[0].AddNew();

                this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].Cells["Test"].Value = "Factures d'achats en double ";
                bool ok = true;
                // Starting values for the previous row. The 1900 date keeps the first invoice from
                // matching before any row has been read.
                DateTime date = Convert.ToDateTime("01/01/1900");
                decimal ht = 0; decimal tva = 0;
                string enr = "";
                string ref_fac = "";
                string type = "";
                int t_axe = 0;
               
                // Compares each row only with the one just before it. Three identical invoices
                // therefore produce two messages: 1 with 2, and 2 with 3.
                foreach (DataRow ligne in table.Rows)
                {
                    // All four values must be equal. HT and VAT are compared exactly, and
                    // fa_fournisseur is read as an Int32.
                    if (date == Convert.ToDateTime(ligne["fa_date_facture"]) && ht == Convert.ToDecimal(ligne["mt_achats"])
                        && tva == Convert.ToDecimal(ligne["mt_tva"]) &&t_axe == Convert.ToInt32(ligne["fa_fournisseur"]))
                    {
                        ok = false;
                        this.ultraGrid1.DisplayLayout.Bands[1].AddNew();
                        this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].ChildBands[0].Rows[this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].ChildBands[0].Rows.Count - 1].Cells["Erreur"].Value = "Facture du "+date.ToShortDateString()+"  :  Ht = "+ht.ToString()+" ; Tva="+tva.ToString()+" N° compta  "+enr+" et "+ligne["fa_enregistrement"].ToString()+" ; ref fac = "+ref_fac+" (type="+type+") et "+ligne["fa_ref_fac"].ToString() +" (type="+ligne["fa_doc"].ToString()+") "  ;
                       
                    }
                    // The previous-row values are updated after the comparison, whether or not a
                    // duplicate was found.
                    type = ligne["fa_doc"].ToString();
                    date = Convert.ToDateTime(ligne["fa_date_facture"]);
                    if (ligne["mt_achats"].ToString().Trim() != "")
                    {
                        ht = Convert.ToDecimal(ligne["mt_achats"]);
                    }
                    else
                    {
                        ht = 0;
                    }
                    if (ligne["mt_tva"].ToString().Trim() != "")
                    {
                        tva = Convert.ToDecimal(ligne["mt_tva"]);
                    }
                    else
                    {
                        tva = 0;
                    }
                    ref_fac = ligne["fa_ref_fac"].ToString();
                    enr = ligne["fa_enregistrement"].ToString();
                    t_axe = Convert.ToInt32(ligne["fa_fournisseur"]);

                }
                if (ok)
                {
                    this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].Cells["Résultat"].Appearance.ForeColor = System.Drawing.Color.Green;
                    this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].Cells["Résultat"].Value = "OK";
                }
                else
                {
                    this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].Cells["Résultat"].Appearance.ForeColor = System.Drawing.Color.DarkRed;
                    this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].Cells["Résultat"].Value = "KO";
                }

            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        
           
        }

        /// <summary>
        /// For each registered invoice dated from dat_deb_cont onwards, except those with fa_doc
        /// 'I', compares the invoice total with the supplier entries posted in journal AC. It also
        /// tries the linked delivery note total as an alternative match.
        /// </summary>
        private void Controle_montants_factures_achats_compta()
        {

            try
            {
                // mt_achats depends on fa_doc. For 'A', lines with negative HT are added as they
                // are and other lines are negated. For 'R', the total comes from the delivery note
                // lines linked by bl_fac. Otherwise it is the sum of elem_achat lines. Each case
                // includes ecotaxe, with NULL counted as 0. mt_compta is the debit-positive
                // balance of AC entries whose ec_ref is the enregistrement number as text, on
                // accounts above 40200000 with empty ec_lt.
                string commandText = "select fa_id,fa_fournisseur,fa_date_facture,fa_total_ht,fa_ref_fac,fa_enregistrement, "+
 " case when fa_doc='A'  "+
 " then (select sum(case when ea_ht<0 then ea_ht+ea_tva+(case when ea_ecotaxe is null then 0 else ea_ecotaxe end) "+
 " else -ea_ht-ea_tva-(case when ea_ecotaxe is null then 0 else ea_ecotaxe end) end) from elem_achat where ea_fac=fa_id) "+
  " when fa_doc='R' "+
 " then (select sum(eb_ht+eb_tva+(case when eb_ecotaxe is null then 0 else eb_ecotaxe end)) from elem_bon join bon_livraison "+
 " on eb_bon=bl_id and bl_fac=fa_id) "+
 " else (select sum(ea_ht+ea_tva+(case when ea_ecotaxe is null then 0 else ea_ecotaxe end)) from elem_achat where ea_fac=fa_id) "+
 " end  as mt_achats,"+
 " (select sum(eb_ht+eb_tva+(case when eb_ecotaxe is null then 0 else eb_ecotaxe end)) from elem_bon join bon_livraison "+
 " on eb_bon=bl_id and bl_fac=fa_id) as mt_bons,"+
 " (select sum(case when ec_deb_cred='D' then ec_montant else -ec_montant end) "+
 " from ecriture_comptable where " +
 " ec_ref=convert(char,fa_enregistrement) and ec_journal='AC' and ec_date_ecr>=@date "+
 " and ec_poste>40200000 and (ec_lt is null or ec_lt='')) as mt_compta "+
 " from facture_achat where fa_enregistrement is not null and fa_date_facture>=@date AND fa_doc<>'I' "+
 " group by fa_id,fa_date_facture,fa_total_ht,fa_ref_fac,fa_enregistrement,fa_fournisseur,fa_doc "+
 " order by fa_enregistrement,fa_date_facture,fa_total_ht,fa_ref_fac ";



                BraleZo.BD.ClassBD appBD = new ClassBD(Class_var.Get_bd_type(),Class_var.Get_catalog(),Class_var.Get_serveur(),Class_var.Get_instance());
                // Set from the field before the query runs, so this check depends on
                // Factures_achats_double having updated it in Lancer_test.
                appBD.AjouterParam("@date", dat_deb_cont);


                appBD.Cmd.CommandText = commandText;
                DataTable table = new DataTable();
                appBD.DataAdapter.SelectCommand = appBD.Cmd;
                appBD.DataAdapter.Fill(table);
                this.ultraGrid1.DisplayLayout.Bands[0].AddNew();

                this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].Cells["Test"].Value = "Montants Factures d'achats et Compta ";
                bool ok = true;




                // Each of the three totals defaults to 0 when its subquery returns NULL, for
                // example an invoice with no delivery notes or no AC entries.
                foreach (DataRow ligne in table.Rows)
                {
                    decimal mt_achats=0;
                    decimal mt_compta = 0;
                    decimal mt_bons = 0;
                    if (ligne["mt_achats"].ToString().Trim() !="")
                    {
                        mt_achats = Convert.ToDecimal(ligne["mt_achats"]);
                    }
                    if (ligne["mt_compta"].ToString().Trim() != "")
                    {
                        mt_compta = Convert.ToDecimal(ligne["mt_compta"]);
                    }
                    if (ligne["mt_bons"].ToString().Trim() != "")
                    {
                        mt_bons = Convert.ToDecimal(ligne["mt_bons"]);
                    }
                    // An invoice is flagged only when neither total is within 0.01 of the ledger.
                    // For example, achats 120.00, bons 0 and compta 119.50 give 0.50 and 119.50,
                    // both above 0.01, so it is listed. With compta at 120.005 the first gap is
                    // 0.005 and it passes.
                    if (Math.Abs(mt_achats-mt_compta) > 0.01m && Math.Abs(mt_bons - mt_compta) > 0.01m)
                    {
                        ok = false;
                        this.ultraGrid1.DisplayLayout.Bands[1].AddNew();
                        // The message shows the difference achats - compta even when the delivery
                        // note total was the closer one.
                        this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].ChildBands[0].Rows[this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].ChildBands[0].Rows.Count - 1].Cells["Erreur"].Value = "Facture n° " + ligne["fa_enregistrement"].ToString() + " (" + ligne["fa_ref_fac"].ToString() + ") du " + Convert.ToDateTime(ligne["fa_date_facture"]).ToShortDateString() + " ACHATS : "+mt_achats.ToString()+" ; COMPTA : "+mt_compta.ToString()+" ; Diff : "+(mt_achats-mt_compta).ToString();
                        
                    }

                   
                }
                if (ok)
                {
                    this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].Cells["Résultat"].Appearance.ForeColor = System.Drawing.Color.Green;
                    this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].Cells["Résultat"].Value = "OK";
                }
                else
                {
                    this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].Cells["Résultat"].Appearance.ForeColor = System.Drawing.Color.DarkRed;
                    this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].Cells["Résultat"].Value = "KO";
                }

            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }


        }

        /// <summary>
        /// Opens FormDiff53Reports as a separate window. The grid here is not changed.
        /// </summary>
        private void Diff_53()
        {
            try
            {
                // Show is not modal, so this form stays usable while the other window is open.
                BraleZo.ComptaPaye.DIVERS.diagnostique.FormDiff53Reports f = new BraleZo.ComptaPaye.DIVERS.diagnostique.FormDiff53Reports();
                f.Show();

            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Opens Form_controle_apports_reports as a separate window, with any error passed to
        /// ClassErreur.
        /// </summary>
        private void Diff_reports()
        {

            try
            {
                BraleZo.ComptaPaye.DIVERS.Form_controle_apports_reports f = new ComptaPaye.DIVERS.Form_controle_apports_reports();
                f.Show();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }



		/// <summary>
		/// Prints the grid through ultraGridPrintDocument1 after the print dialog. Nothing happens
		/// when the grid has no rows.
		/// </summary>
		private void Imprimer()
		{
			try
			{
                // Only parent rows are counted. The checks always add one, so the grid is empty
                // only if every check failed before adding its row.
                if (this.ultraGrid1.Rows.Count != 0)
                {
                    // Page margins are in hundredths of an inch, so 40 gives 0.4 inch on each
                    // side.
                    int marge = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
                    // The form title is used as both the document name and the centred header. The
                    // leading line breaks in the side headers push them below it.
                    ultraGridPrintDocument1.DocumentName = this.Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                    printDialog1.Document = ultraGridPrintDocument1;
                    // Printing starts only after the user confirms the dialog. The designer set
                    // FitWidthToPages to 1, so the grid is scaled to one page wide.
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();
                    }


                }
			}
			catch(Exception ex)
			{
				BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(),Class_societe._nom_courant +" v."+ Program.maj);
			}
		}

		/// <summary>
		/// Exports the grid, with its child error rows, to an .xlsx file chosen through the save
		/// dialog.
		/// </summary>
		private void Excel()
		{
			try
			{
                
                // The default file name comes from the form title, with "/" replaced by "_"
                // because a slash is not allowed in file names.
                saveFileDialog1.FileName = this.Text.Replace("/", "_")+".xlsx";
				if (saveFileDialog1.ShowDialog() == DialogResult.OK)
				{
					// Cell values are exported instead of formulas, so the file holds plain
					// results.
					ultraGridExcelExporter1.ExportFormulas=false;
					ultraGridExcelExporter1.Export(ultraGrid1,saveFileDialog1.FileName);
				}
			}
			catch(Exception ex)
			{
				BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(),Class_societe._nom_courant +" v."+ Program.maj);
			}
		}

        /// <summary>
        /// Opens the client/centralising comparison form and brings it to the front. The button is
        /// hidden above level 1.
        /// </summary>
        private void Diff_centr_cli_toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                BraleZo.ComptaPaye.DIVERS.Form_diff_cli_centr2 f = new BraleZo.ComptaPaye.DIVERS.Form_diff_cli_centr2();
                // Show is skipped when the new form is already disposed right after construction.
                if (!f.IsDisposed)
                {
                    f.Show();
                    f.BringToFront();
                    f.Activate();
                }
              
            }
            catch(Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(),Class_societe._nom_courant +" "+Program.maj);
            }
        }

        /// <summary>
        /// Delegates to Diff_53, which opens the comparison window.
        /// </summary>
        private void Diff_53_toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Diff_53();
        }

        private void Diff_reports_toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Diff_reports();
        }

        private void Excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Excel();
        }

        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Imprimer();
        }

        /// <summary>
        /// Runs the journal balancing correction. It posts entries to account 47100001 and also
        /// appends another "Equilibre journaux" parent row to the grid.
        /// </summary>
        private void CorrEquilibreJOtoolStripButton1_Click(object sender, EventArgs e)
        {
            
            // The other checks are not rerun, so their rows still show the state from before the
            // correction.
            Equilibre_journaux(true);
        }

        /// <summary>
        /// Opens the invoice/client entry comparison form.
        /// </summary>
        private void fac_non_compta_toolStripButton1_Click(object sender, EventArgs e)
        {
            var f = new BraleZo.ComptaPaye.DIVERS.diagnostique.FormCompareFacEcrCli();
            // ShowDialog blocks this form until the comparison form is closed.
            f.ShowDialog();
        }

        /// <summary>
        /// The "Maj Diag" button. It does not refresh this form's grid.
        /// </summary>
        private void ToolStripButton1_Click(object sender, EventArgs e)
        {
            // Only calls Class_parametres.DiagAuto with true; the checks shown here are not rerun.
            Class_parametres.DiagAuto(true);
        }
    }
}

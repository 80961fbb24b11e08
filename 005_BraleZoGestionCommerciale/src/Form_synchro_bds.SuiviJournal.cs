/*
 * Tracks how each branch answers a data transfer. Each branch gets its own timer that polls the
 * branch's VPN share for a flag file, backing off until it either finds the flag or gives up. Each
 * outcome becomes one row in JOURNAL_TRANSFERT_DONNEES with a running attempt count, and the
 * branch's line in dataGridView1 is updated to match. Grid lines are matched to branches through
 * the hidden ag_id column. Branch addresses and company numbers come from gest_comm_j.agence, so
 * that table and the grid lines must be filled before any timer ticks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Data;
using System.Management;
using BraleZo.GestionCommerciale.datasets;
using System.Windows.Forms;   
using Microsoft.Win32;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win.UltraWinEditors;
using BraleZo.BD;
using BraleZo.Data.Modele;
namespace BraleZo.GestionCommerciale
{
    public partial class Form_synchro_bds : Form
    {
        public static int intervalle_timer_reponse = 2000;
        
        /// <summary>
        /// Appends a final "TOUTES" row, green with MAJ checked, after the per-branch rows.
        /// </summary>
        private void succes_total()
        {
            try
            {
                // Rows.Add appends at the end, so RowCount - 1 is the row just added.
                dataGridView1.Rows.Add();
                // ag_id 0 marks the summary row. enregistrer_journal's bottom-up search also stops
                // on row 0, whatever its id.
                dataGridView1[ag_id_Column1.Index, dataGridView1.RowCount - 1].Value = 0;
                dataGridView1[ag_Column1.Index, dataGridView1.RowCount - 1].Value = "TOUTES";
                dataGridView1[maj_Column1.Index, dataGridView1.RowCount - 1].Value = true;
                dataGridView1.Rows[dataGridView1.RowCount - 1].DefaultCellStyle.BackColor = System.Drawing.Color.LightGreen;
            }
            catch (Exception ex)
            {
                // Failures are logged with the current company name and Program.maj, and are not
                // rethrown, so the form stays open.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Gives verif_maj the firing timer, so it can disable it or double its interval.
        /// </summary>
        private void time_ag_Tick(object sender, EventArgs e)
        {
            try
            {
                // The timer's Tag carries the branch ag_id.
                verif_maj(Convert.ToInt16(((System.Windows.Forms.Timer)sender).Tag), (System.Windows.Forms.Timer)sender);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }

        /// <summary>
        /// Called on every tick of a branch timer. Each miss doubles the interval, so the wait
        /// backs off until it passes 500000 ms. For example, starting at 20000 ms the checks come
        /// at 20, 40, 80, 160 and 320 s, and the check after a 640 s wait logs "N". That is about
        /// 21 minutes in all.
        /// </summary>
        private void verif_maj(int ag_id, System.Windows.Forms.Timer timer)
        {
            try
            {
                // Throws if no branch row has this ag_id. The catch below logs it, and the timer
                // keeps running with its interval unchanged.
                DataRow r = gest_comm_j.agence.Select("ag_id=" + ag_id.ToString())[0];
                // The give-up test comes before the flag test, so the last tick logs "N" without
                // looking for the flag.
                if (timer.Interval > 500000)
                {
                    // Stopped before logging, so a slow journal write cannot overlap with another
                    // tick for the same branch.
                    timer.Enabled = false;
                    // A timeout is journaled with an empty reason, so the grid's Raison cell is
                    // blanked.
                    enregistrer_journal("N", "", ag_id, Convert.ToInt16(r["ag_soc"]), deb);
                }
                else if (System.IO.File.Exists("\\\\" + r["ag_ip_vpn"].ToString() + "\\partage\\majko"))
                {
                    // The flag path is the UNC path \\<ag_ip_vpn>\partage\majko on the branch
                    // host.
                    timer.Enabled = false;
                    // The flag is removed once it has been seen, so the next run does not count a
                    // leftover flag as an early success.
                    System.IO.File.Delete("\\\\" + r["ag_ip_vpn"].ToString() + "\\partage\\majko");
                    enregistrer_journal("O", "", ag_id, Convert.ToInt16(r["ag_soc"]), deb);
                }
                else
                {
                    // Interval is in milliseconds; 20000 becomes 40000, then 80000, and so on.
                    timer.Interval = timer.Interval * 2;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }


        #region enregistrer_journal
        /// <summary>
        /// Writes one journal row for a branch attempt, then updates that branch's grid row. succes
        /// is "O" for success and anything else for failure.
        /// </summary>
        private void enregistrer_journal(string succes, string raison, int agence, int soc, DateTime deb)
        {
            // Each call builds its own ClassBD. The parameters added below therefore start from an
            // empty command every time.
            ClassBD BD = new ClassBD(Class_var.Get_bd_type(),
                Class_var.Get_catalog(), ".", Class_var.Get_instance(), 30);
            // connection à la base
            BD.Cmd.Connection.Open();
            // Stays 1 if the MAX query fails for any reason, not only on an empty table.
            int journaux_id = 1;
            try
            {
                try
                {
                    BD.Cmd.CommandText = "select max(jtd_id) from JOURNAL_TRANSFERT_DONNEES";
                    // On an empty table MAX returns DBNull, the conversion throws, and the catch
                    // starts ids at 1.
                    journaux_id = Convert.ToInt32(BD.Cmd.ExecuteScalar()) + 1;
                }
                catch (Exception)
                {
                    journaux_id = 1;
                }
                int tentative = 1;
                // These two parameters serve both the attempt query and the insert, so they are
                // added only once.
                BD.AjouterParam("@jtd_agence_dest", agence);
                BD.AjouterParam("@jtd_soc", soc);
                try
                {
                    // Returns the highest attempt number among non-successful rows for this branch
                    // and company after its last success. With no success yet, the CASE yields 0,
                    // so every row counts. For example, after the "O" at id 40 and failures at ids
                    // 41 and 42 with attempts 1 and 2, the next attempt is 3.
                    BD.Cmd.CommandText = "select max(jtd_tentative) from JOURNAL_TRANSFERT_DONNEES where (jtd_succes is null or jtd_succes<>'O') and jtd_agence_dest=@jtd_agence_dest " +
                          " and jtd_soc=@jtd_soc and  jtd_id >" +
                          " case " +
                          " when (select max(jtd_id) from JOURNAL_TRANSFERT_DONNEES " +
                          " where jtd_succes='O' " +
                          " and jtd_agence_dest=@jtd_agence_dest " +
                          " and jtd_soc=@jtd_soc)is null then " +
                          " 0 " +
                          " else " +
                          " (select max(jtd_id) from JOURNAL_TRANSFERT_DONNEES " +
                          " where jtd_succes='O' " +
                          " and jtd_agence_dest=@jtd_agence_dest and " +
                          " jtd_soc=@jtd_soc) " +
                          " end ";
                    tentative = Convert.ToInt16(BD.Cmd.ExecuteScalar()) + 1;
                }
                catch (Exception)
                {
                    // No failure since the last success gives NULL, so this attempt is the first.
                    tentative = 1;
                }
                BD.Cmd.CommandText =
                  " insert into JOURNAL_TRANSFERT_DONNEES " +
                  " (jtd_id,jtd_date,jtd_soc,jtd_agence_origine,jtd_agence_dest, " +
                  " jtd_util,jtd_succes,jtd_tentative,jtd_raison) " +
                  " values (@jtd_id,@jtd_date,@jtd_soc,@jtd_agence_origine,@jtd_agence_dest, " +
                  " @jtd_util,@jtd_succes,@jtd_tentative,@raison) ";

                // Added after the query parameters, which stay on the command and are reused by
                // the insert.
                BD.AjouterParam("@jtd_id", journaux_id);
                // Stores the deb passed in by the caller, not the time of the insert.
                BD.AjouterParam("@jtd_date", deb);
                // The origin branch is always written as 0 here.
                BD.AjouterParam("@jtd_agence_origine", 0);
                // Records the logged-in user from Class_user._id.
                BD.AjouterParam("@jtd_util", Class_user._id);
                BD.AjouterParam("@jtd_succes", succes);
                BD.AjouterParam("@jtd_tentative", tentative);
                BD.AjouterParam("@raison", raison);
                BD.Cmd.ExecuteNonQuery();
                // Searches upward from the last row. If the branch is not found, the loop stops at
                // row 0 and that row is updated.
                int i = dataGridView1.RowCount - 1;
                // Row i's ag_id is read before i > 0 is tested, so the loop ends on row 0 without
                // reading further.
                while (System.Convert.ToInt16(dataGridView1[ag_id_Column1.Index, i].Value) != agence && i > 0)
                    i--;
                dataGridView1[tent_Column1.Index, i].Value = tentative;
                // Any code other than "O", including "N", shows as a failed connection. MAJ is
                // only ever set here, never cleared.
                if (succes != "O")
                {
                    dataGridView1[statut_connection_Column1.Index, i].Value = "Connexion échouée";
                }
                else
                {
                    dataGridView1[statut_connection_Column1.Index, i].Value = "Terminée";
                    dataGridView1[maj_Column1.Index, i].Value = true;
                }
                dataGridView1[raison_Column1.Index, i].Value = raison;
                // The Durée cell takes ras.Duration as it is when the row is written.
                dataGridView1[duree_Column1.Index, i].Value = ras.Duration;

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                // The connection is closed whether or not the insert or the grid update failed.
                BD.Cmd.Connection.Close();
            }
        }
        #endregion

        /// <summary>
        /// Starts a synchronisation run by calling maj_agences with 1. The per-branch timers that
        /// verif_maj services are then expected to be running.
        /// </summary>
        private void sync_button_Click(object sender, EventArgs e)
        {
            maj_agences(1);
        }

        /// <summary>
        /// Wired to Load in InitializeComponent, but does nothing.
        /// </summary>
        private void Form_synchro_bds_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Opens a WMI connection to root\cimv2 on a remote host with fixed credentials. It only
        /// connects and queries nothing, so an error at Connect is the only visible result.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {

            try
            {
                ConnectionOptions conn = new
                ConnectionOptions();
                conn.Username = "Utilisateur Exemple";
                conn.Password = "<password>";
                ManagementScope scope = new
                ManagementScope(@"\\poste-distant.example\root\cimv2", conn);
                // Connect is where bad credentials or an unreachable host throw, and the catch
                // logs it.
                scope.Connect();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Same dispatch as time_ag_Tick, but without its own try block. Errors inside verif_maj
        /// are still caught there.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            verif_maj(Convert.ToInt16(((System.Windows.Forms.Timer)sender).Tag), (System.Windows.Forms.Timer)sender);
        }

        /// <summary>
        /// timer1 is created with this.components, so disposing the container also stops and
        /// disposes that timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the form: the branch grid with its hidden ag_id key column, a one-column
        /// connection grid, the dataset with its table adapters, and timer1. timer1 is set to 20000
        /// ms but not enabled here. thread_label1 is 10000 px tall inside an AutoScroll panel, so
        /// its text scrolls within the panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.ag_id_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.connexion_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ag_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.heure_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statut_connection_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ventes_Column1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.maj_Column1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.duree_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tent_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.raison_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sync_button = new System.Windows.Forms.Button();
            this.gest_comm_j = new BraleZo.GestionCommerciale.datasets.gest_comm_j();
            this.journaL_TRANSFERT_DONNEESTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gest_comm_jTableAdapters.JOURNAL_TRANSFERT_DONNEESTableAdapter();
            this.agenceTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gest_comm_jTableAdapters.agenceTableAdapter();
            this.j_agenceTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gest_comm_jTableAdapters.j_agenceTableAdapter();
            this.j_articleTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gest_comm_jTableAdapters.j_articleTableAdapter();
            this.j_Bon_livraisonTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gest_comm_jTableAdapters.j_Bon_livraisonTableAdapter();
            this.j_client_creditTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gest_comm_jTableAdapters.j_client_creditTableAdapter();
            this.j_conditionnementTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gest_comm_jTableAdapters.j_conditionnementTableAdapter();
            this.j_couleurTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gest_comm_jTableAdapters.j_couleurTableAdapter();
            this.j_ecriture_comptableTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gest_comm_jTableAdapters.j_ecriture_comptableTableAdapter();
            this.j_facture_achatTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gest_comm_jTableAdapters.j_facture_achatTableAdapter();
            this.j_familleTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gest_comm_jTableAdapters.j_familleTableAdapter();
            this.j_fournisseurTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gest_comm_jTableAdapters.j_fournisseurTableAdapter();
            this.j_groupeTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gest_comm_jTableAdapters.j_groupeTableAdapter();
            this.j_inventaireTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gest_comm_jTableAdapters.j_inventaireTableAdapter();
            this.j_journal_comptableTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gest_comm_jTableAdapters.j_journal_comptableTableAdapter();
            this.j_mode_reglementTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gest_comm_jTableAdapters.j_mode_reglementTableAdapter();
            this.j_personneTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gest_comm_jTableAdapters.j_personneTableAdapter();
            this.j_plan_analytiqueTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gest_comm_jTableAdapters.j_plan_analytiqueTableAdapter();
            this.j_plan_comptableTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gest_comm_jTableAdapters.j_plan_comptableTableAdapter();
            this.j_prop_vetementTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gest_comm_jTableAdapters.j_prop_vetementTableAdapter();
            this.j_ref_articleTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gest_comm_jTableAdapters.j_ref_articleTableAdapter();
            this.j_societeTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gest_comm_jTableAdapters.j_societeTableAdapter();
            this.j_stock_articleTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gest_comm_jTableAdapters.j_stock_articleTableAdapter();
            this.j_stockTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gest_comm_jTableAdapters.j_stockTableAdapter();
            this.j_tailleTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gest_comm_jTableAdapters.j_tailleTableAdapter();
            this.j_TVATableAdapter1 = new BraleZo.GestionCommerciale.datasets.gest_comm_jTableAdapters.j_TVATableAdapter();
            this.j_uniteTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gest_comm_jTableAdapters.j_uniteTableAdapter();
            this.j_utilisateurTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gest_comm_jTableAdapters.j_utilisateurTableAdapter();
            this.caisseTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gest_comm_jTableAdapters.caisseTableAdapter();
            this.sous_caisseTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gest_comm_jTableAdapters.sous_caisseTableAdapter();
            this.parametrageTableAdapter2 = new BraleZo.GestionCommerciale.datasets.gest_comm_jTableAdapters.PARAMETRAGETableAdapter();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.conn_dataGridView2 = new System.Windows.Forms.DataGridView();
            this.win_conn_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.thread_label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gest_comm_j)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.conn_dataGridView2)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ag_id_Column1,
            this.connexion_Column1,
            this.ag_Column1,
            this.heure_Column1,
            this.statut_connection_Column1,
            this.ventes_Column1,
            this.maj_Column1,
            this.duree_Column1,
            this.tent_Column1,
            this.raison_Column1});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.Location = new System.Drawing.Point(12, 122);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersWidth = 20;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(883, 325);
            this.dataGridView1.TabIndex = 0;
            // 
            // ag_id_Column1
            // 
            this.ag_id_Column1.HeaderText = "ag_id";
            this.ag_id_Column1.Name = "ag_id_Column1";
            this.ag_id_Column1.ReadOnly = true;
            this.ag_id_Column1.Visible = false;
            // 
            // connexion_Column1
            // 
            this.connexion_Column1.HeaderText = "Connexion";
            this.connexion_Column1.Name = "connexion_Column1";
            this.connexion_Column1.ReadOnly = true;
            this.connexion_Column1.Width = 120;
            // 
            // ag_Column1
            // 
            this.ag_Column1.HeaderText = "Agence";
            this.ag_Column1.Name = "ag_Column1";
            this.ag_Column1.ReadOnly = true;
            this.ag_Column1.Width = 150;
            // 
            // heure_Column1
            // 
            this.heure_Column1.HeaderText = "Heure";
            this.heure_Column1.Name = "heure_Column1";
            this.heure_Column1.ReadOnly = true;
            this.heure_Column1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.heure_Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.heure_Column1.Width = 50;
            // 
            // statut_connection_Column1
            // 
            this.statut_connection_Column1.HeaderText = "Status";
            this.statut_connection_Column1.Name = "statut_connection_Column1";
            this.statut_connection_Column1.ReadOnly = true;
            // 
            // ventes_Column1
            // 
            this.ventes_Column1.HeaderText = "Ventes";
            this.ventes_Column1.Name = "ventes_Column1";
            this.ventes_Column1.ReadOnly = true;
            this.ventes_Column1.Width = 45;
            // 
            // maj_Column1
            // 
            this.maj_Column1.HeaderText = "MAJ";
            this.maj_Column1.Name = "maj_Column1";
            this.maj_Column1.ReadOnly = true;
            this.maj_Column1.Width = 30;
            // 
            // duree_Column1
            // 
            this.duree_Column1.HeaderText = "Durée";
            this.duree_Column1.Name = "duree_Column1";
            this.duree_Column1.ReadOnly = true;
            this.duree_Column1.Width = 60;
            // 
            // tent_Column1
            // 
            this.tent_Column1.HeaderText = "Essai(s)";
            this.tent_Column1.Name = "tent_Column1";
            this.tent_Column1.ReadOnly = true;
            this.tent_Column1.Width = 50;
            // 
            // raison_Column1
            // 
            this.raison_Column1.HeaderText = "Raison";
            this.raison_Column1.Name = "raison_Column1";
            this.raison_Column1.ReadOnly = true;
            this.raison_Column1.Width = 230;
            // 
            // sync_button
            // 
            this.sync_button.Location = new System.Drawing.Point(12, 47);
            this.sync_button.Name = "sync_button";
            this.sync_button.Size = new System.Drawing.Size(163, 25);
            this.sync_button.TabIndex = 1;
            this.sync_button.Text = "Synchroniser";
            this.sync_button.UseVisualStyleBackColor = true;
            this.sync_button.Click += new System.EventHandler(this.sync_button_Click);
            // 
            // gest_comm_j
            // 
            this.gest_comm_j.DataSetName = "gest_comm_j";
            this.gest_comm_j.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // table adapters
            // 
            this.journaL_TRANSFERT_DONNEESTableAdapter1.ClearBeforeFill = true;
            this.agenceTableAdapter1.ClearBeforeFill = true;
            this.j_agenceTableAdapter1.ClearBeforeFill = true;
            this.j_articleTableAdapter1.ClearBeforeFill = true;
            this.j_Bon_livraisonTableAdapter1.ClearBeforeFill = true;
            this.j_client_creditTableAdapter1.ClearBeforeFill = true;
            this.j_conditionnementTableAdapter1.ClearBeforeFill = true;
            this.j_couleurTableAdapter1.ClearBeforeFill = true;
            this.j_ecriture_comptableTableAdapter1.ClearBeforeFill = true;
            this.j_facture_achatTableAdapter1.ClearBeforeFill = true;
            this.j_familleTableAdapter1.ClearBeforeFill = true;
            this.j_fournisseurTableAdapter1.ClearBeforeFill = true;
            this.j_groupeTableAdapter1.ClearBeforeFill = true;
            this.j_inventaireTableAdapter1.ClearBeforeFill = true;
            this.j_journal_comptableTableAdapter1.ClearBeforeFill = true;
            this.j_mode_reglementTableAdapter1.ClearBeforeFill = true;
            this.j_personneTableAdapter1.ClearBeforeFill = true;
            this.j_plan_analytiqueTableAdapter1.ClearBeforeFill = true;
            this.j_plan_comptableTableAdapter1.ClearBeforeFill = true;
            this.j_prop_vetementTableAdapter1.ClearBeforeFill = true;
            this.j_ref_articleTableAdapter1.ClearBeforeFill = true;
            this.j_societeTableAdapter1.ClearBeforeFill = true;
            this.j_stock_articleTableAdapter1.ClearBeforeFill = true;
            this.j_stockTableAdapter1.ClearBeforeFill = true;
            this.j_tailleTableAdapter1.ClearBeforeFill = true;
            this.j_TVATableAdapter1.ClearBeforeFill = true;
            this.j_uniteTableAdapter1.ClearBeforeFill = true;
            this.j_utilisateurTableAdapter1.ClearBeforeFill = true;
            this.caisseTableAdapter1.ClearBeforeFill = true;
            this.sous_caisseTableAdapter1.ClearBeforeFill = true;
            this.parametrageTableAdapter2.ClearBeforeFill = true;
            // 
            // timer1
            // 
            this.timer1.Interval = 20000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // conn_dataGridView2
            // 
            this.conn_dataGridView2.AllowUserToAddRows = false;
            this.conn_dataGridView2.AllowUserToDeleteRows = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.conn_dataGridView2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.conn_dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.conn_dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.win_conn_Column1});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.conn_dataGridView2.DefaultCellStyle = dataGridViewCellStyle4;
            this.conn_dataGridView2.Location = new System.Drawing.Point(527, 13);
            this.conn_dataGridView2.Name = "conn_dataGridView2";
            this.conn_dataGridView2.ReadOnly = true;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.conn_dataGridView2.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.conn_dataGridView2.Size = new System.Drawing.Size(368, 103);
            this.conn_dataGridView2.TabIndex = 2;
            // 
            // win_conn_Column1
            // 
            this.win_conn_Column1.HeaderText = "Connexion";
            this.win_conn_Column1.Name = "win_conn_Column1";
            this.win_conn_Column1.ReadOnly = true;
            this.win_conn_Column1.Width = 200;
            // 
            // thread_label1
            // 
            this.thread_label1.Location = new System.Drawing.Point(13, 6);
            this.thread_label1.Name = "thread_label1";
            this.thread_label1.Size = new System.Drawing.Size(265, 10000);
            this.thread_label1.TabIndex = 3;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.thread_label1);
            this.panel1.Location = new System.Drawing.Point(201, 13);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(297, 100);
            this.panel1.TabIndex = 4;
            // 
            // Form_synchro_bds
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(907, 459);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.conn_dataGridView2);
            this.Controls.Add(this.sync_button);
            this.Controls.Add(this.dataGridView1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "Form_synchro_bds";
            this.Text = "SYNCHRONISATION DES BDS";
            this.Load += new System.EventHandler(this.Form_synchro_bds_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gest_comm_j)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.conn_dataGridView2)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}

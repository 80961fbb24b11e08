/*
 * Shows portfolio cheques loaded through the typed table adapter into the cheque_encaiss table and
 * lets the user mark selected rows for bank deposit (O), unpaid status (I), exchange against other
 * payments, or a new due date. Raz loads and colors the rows. The action methods only change grid
 * cells, row colors and the in-memory tab_regl, and they set modif. Valider confirms and calls
 * Enregistrer_mvt, which turns the ch_encaiss markers and nvoech dates into cash movements and
 * cheque updates in one transaction, plus accounting entries when Class_params.caisse is false.
 * Nothing reaches the database before Valider; Escape and closing both offer to save when modif is
 * set.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.caisse
{
    public partial class Form_reports_cheque_portefeuilles_echus : Form
    {
        /// <summary>
        /// Cash session id that the movements are written to. It is compared with
        /// Class_params.caisse_jour to tell a past session from today's. The single-argument
        /// constructor leaves it at 0, which sends Raz to the date-based load.
        /// </summary>
        int caisse;
        /// <summary>
        /// Sub-register id. When it is greater than 0 it is written as mc_sous_caisse on the
        /// replacement movements of an exchange; otherwise they get NULL.
        /// </summary>
        int _sous_caisse;
        /// <summary>
        /// When true, Raz loads unencashed cheques up to a cutoff date and closes the form if there
        /// are none. When false, it loads every unencashed cheque and changes the title.
        /// </summary>
        bool controle;
        /// <summary>
        /// Set by every action that marks a row. While it is false, Enregistrer_mvt writes nothing
        /// and still returns true. Escape and FormClosing only offer to save when it is true.
        /// </summary>
        bool modif = false;
        /// <summary>
        /// When true, a successful save reloads the list through Raz instead of closing the form.
        /// </summary>
        bool _suivi_regl;
        bool _visu_tous; // si vrai : visualiser tous les chèques du portefeuille
        /// <summary>
        /// Passed by reference to Form_grille_mode_reglement in the single-payment exchange path.
        /// </summary>
        Infragistics.Win.UltraWinGrid.UltraGrid grid;

        /// <summary>
        /// Keyed by cheque id (ch_id), it holds the replacement payments and cheques entered for an
        /// exchange until they are saved.
        /// </summary>
        Hashtable tab_regl = new Hashtable();

        /// <summary>
        /// Used when the caller works in a given cash session. The bottom box takes the
        /// closed-session color when that session is not today's.
        /// </summary>
        public Form_reports_cheque_portefeuilles_echus(int caisse, bool controle)
        {
            // This must run first, because Appliquer_couleur and Raz both use controls it creates.
            InitializeComponent();
            
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);

            // The session id has to be stored before Raz runs, since Raz uses it to choose the
            // cutoff date.
            this.caisse = caisse;
            this.controle = controle;
            if (Class_params.caisse_jour != caisse)
                ultraGroupBox3.Appearance.BackColor2 = Form_vente.coul_caisse_arrete;
            
            Raz();
        }

        /// <summary>
        /// Leaves caisse and _sous_caisse at 0. In control mode, Raz then computes the cutoff from
        /// today's date.
        /// </summary>
        public Form_reports_cheque_portefeuilles_echus(bool controle)
        {
            InitializeComponent();

            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);

            this.controle = controle;
            Raz();
        }
        /// <summary>
        /// Same as the first constructor, adding the sub-register used for exchange movements and
        /// the reload-after-save behavior.
        /// </summary>
        public Form_reports_cheque_portefeuilles_echus(int caisse, bool controle, int sous_caisse, bool suivi_reglement)
        {
            InitializeComponent();

            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);

            this.caisse = caisse;
            _sous_caisse = sous_caisse;
            // Stored before Raz so that the first load and every later reload behave the same way.
            _suivi_regl = suivi_reglement;
            this.controle = controle;
            if (Class_params.caisse_jour != caisse)
                ultraGroupBox3.Appearance.BackColor2 = Form_vente.coul_caisse_arrete;

            Raz();
        }
        
        /// <summary>
        /// Resets the form. It fills the agency list, clears pending exchanges, loads cheques
        /// according to controle, then colors rows, sets up the action button and computes the
        /// total. Valider calls it again after a successful save when _suivi_regl is true.
        /// </summary>
        private void Raz()
        {
            try
            {
                
                // Users whose level number is above the configured limit do not see the portfolio
                // total. Total still writes the sum into the hidden label.
                if (BraleZo.Utilisateur.Class_user._niveau > GestionCommerciale.societe_parametres.FormParamsDivers.vente_niveau_max_visu_tot_portefeuille)
                {
                    ultraLabel6.Visible = false;
                    total_ultraLabel7.Visible = false;
                }

                // A separate database object is used for the agency list. The cheque rows come
                // from the typed adapter.
                BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // The union adds one synthetic 'TOUTES' row with id -1. UNION removes duplicates,
                // so it appears once however many agencies exist, and sorting by ag_id puts it
                // first. With an empty agence table, both selects return nothing.
                bd.Cmd.CommandText = "select ag_nom_courant,ag_id from agence union select 'TOUTES' as ag_nom_courant,-1 as ag_id from agence order by ag_id asc";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt = new DataTable();
                // The table is bound before it is filled, so the combo receives rows as Fill adds
                // them. The member names are applied again once the columns exist.
                this.ag_comboBox1.DataSource = dt;
                bd.DataAdapter.Fill(dt);
                this.ag_comboBox1.ValueMember = "ag_id";
                this.ag_comboBox1.DisplayMember = "ag_nom_courant";
                // More than one row means at least one real agency besides 'TOUTES'; with fewer,
                // the agency filter is hidden. Setting SelectedValue raises SelectedIndexChanged,
                // which calls Filtrer. That filter stays on the binding source and applies to the
                // cheques loaded below.
                if (dt.Rows.Count > 1)
                {
                    // The configured agency is preselected. With no agency set, the selection is
                    // cleared, and Ag_comboBox1_SelectedIndexChanged then skips filtering.
                    if (Class_params.agence_id > 0)
                        this.ag_comboBox1.SelectedValue = Class_params.agence_id;
                    else
                        this.ag_comboBox1.SelectedItem = null;
                }
                else ag_panel1.Visible = false;

                // Pending exchanges belong to the rows shown before. Clearing them keeps a reload
                // from carrying old replacement payments into the next save.
                tab_regl.Clear();
                // The two branches differ in which cheques are loaded and in the title. Both
                // switch the grid to extended selection.
                if (controle)
                {
                    // Without the cash module, or without a session id, the cutoff is today plus
                    // Class_params.JourPortefeuille days: for example, 3 days on the 10th gives
                    // the 13th. Otherwise the cutoff is that session's cais_fin plus the same
                    // number of days.
                    if (!Class_params.caisse || caisse == 0)
                    {

                        // A positive agency id limits the load to that agency. The id is cast to
                        // short for the adapter's parameter.
                        if (BraleZo.ComptaPaye.Class_agence.ag_id > 0)

                            this.cheque_encaissTableAdapter.FillBynonEncaissDateAgence(this.gestion_comm.cheque_encaiss,
                                                        DateTime.Today.AddDays(Class_params.JourPortefeuille),
                                                        (short)( BraleZo.ComptaPaye.Class_agence.ag_id));
                        else
                            this.cheque_encaissTableAdapter.Fillnon_encaiss_date(this.gestion_comm.cheque_encaiss,
                                                        DateTime.Today.AddDays(Class_params.JourPortefeuille));
                    }
                    else
                        cheque_encaissTableAdapter.Fillnon_encaiss_date(gestion_comm.cheque_encaiss,
                            Convert.ToDateTime(Class_params.data.gestion_comm1.caisse.Select("cais_id=" + caisse.ToString())[0]["cais_fin"]).AddDays(Class_params.JourPortefeuille));

                    // Rows are sorted by ascending due date, so the oldest due cheque comes first.
                    this.chequeencaissBindingSource.Sort = "ch_date_echeance asc";

                    // If nothing is due, the form sets Cancel and disposes itself. The return
                    // stops any grid work after that.
                    if (this.gestion_comm.cheque_encaiss.Rows.Count == 0)
                    {
                        this.Annuler();
                        return;
                    }
                    else
                    {
                        // Extended selection lets the user mark several rows at once for
                        // Verser_banque and Impayes.
                        ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
                    }
                }
                else
                {
                    // Outside control mode, every unencashed cheque is loaded, with no date
                    // cutoff.
                    cheque_encaissTableAdapter.FillBynon_encaiss(gestion_comm.cheque_encaiss);
                    this.chequeencaissBindingSource.Sort = "ch_date_echeance asc";
                    // The deposit button is hidden and disabled for users above level 4 unless the
                    // company type is "meuble". Verser_banque checks this button's state, so the
                    // Delete key is blocked too.
                    if (BraleZo.ComptaPaye.Class_societe._type_societe != "meuble"&& BraleZo.Utilisateur.Class_user._niveau > 4)
                    {
                        report_toolStripButton1.Visible = false;
                        report_toolStripButton1.Enabled = false;
                    }
                    titre_ultraLabel1.Text = "Chèques à verser plus tard en portefeuille";
                    ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
                }

                // Guards the grid work in case the form has already been disposed.
                if (!this.IsDisposed)
                {
                    // The grid takes focus so that its own shortcut keys (M and Delete) work at
                    // once.
                    this.ultraGrid1.Focus();
                    // Activating the first row also selects it through
                    // UltraGrid1_AfterRowActivate, so an action key works right after loading.
                    if (ultraGrid1.Rows.Count > 0)
                        ultraGrid1.Rows[0].Activate();
                    // Cell and column selection stay off, so selection is always by whole rows,
                    // which is what the marking loops read.
                    ultraGrid1.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
                    ultraGrid1.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
                    // Orange marks cheques whose due date has already been moved at least once.
                    // Enregistrer_mvt increments ch_nb_reports on each due-date change.
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in ultraGrid1.Rows)
                    {
                        if (r.Cells["ch_nb_reports"].Value != null && r.Cells["ch_nb_reports"].Value!=System.DBNull.Value&&Convert.ToInt32(r.Cells["ch_nb_reports"].Value)>0)
                            r.Appearance.BackColor = System.Drawing.Color.Orange;
                    }
                    // The unpaid action is hidden in the designer and is shown only to users below
                    // level 5.
                    if (BraleZo.Utilisateur.Class_user._niveau < 5)
                        impaye_toolStripButton1.Visible = true;

                    Total();
                }
            }
            catch (Exception ex)
            {
                // Any load error is logged with the company name and Program.maj, and the form
                // stays open with whatever was loaded.
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(),BraleZo.ComptaPaye.Class_societe._nom_courant+" "+Program.maj);
            }
        }

        /// <summary>
        /// Sums ch_montant over the rows the grid shows. Rows removed by the binding source filter
        /// are not in Rows at all, and rows hidden by grid column filters are skipped through
        /// IsFilteredOut. It runs after each load, filter change and grid filter change.
        /// </summary>
        private void Total()
        {
            try
            {
                decimal t = 0;
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in ultraGrid1.Rows)
                {
                    if (!r.IsFilteredOut)
                        t += Convert.ToDecimal(r.Cells["ch_montant"].Value);
                }
                // Two decimals with the current culture's separator: for example, 1250.5 shows as
                // 1250.50 or 1250,50.
                total_ultraLabel7.Text = t.ToString("0.00");
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Cancel is set before Dispose, so a caller reading DialogResult sees that nothing was
        /// saved.
        /// </summary>
        private void Annuler()
        {
            try
            {
                this.DialogResult = DialogResult.Cancel;
                this.Dispose();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Confirms and saves. Rows marked for deposit, exchange or unpaid status are summed and
        /// must pass the control dialog. Pending grid edits are then pushed to the data source, and
        /// Enregistrer_mvt writes everything in one transaction.
        /// </summary>
        private void Valider()
        {
            try
            {                
                string cpte_rendu = "";
                // Sum of the marked rows only, passed to the control dialog. The row loop below
                // reads the amount from the displayed cell text.
                decimal tot_montant = 0;

                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in ultraGrid1.Rows)
                {
                    if (r.Cells["ch_encaiss"].Text.Trim() == "O")
                    {
                        cpte_rendu += r.Cells["ch_nom"].Text.Trim() + " " +
                         r.Cells["ch_banque"].Text.Trim() + " " +
                         r.Cells["ch_num_cheq"].Text.Trim() + " du " +
                         r.Cells["ch_date"].Text.Trim() + " éch:" +
                         r.Cells["ch_date_echeance"].Text.Trim() + " mt:" +
                         r.Cells["ch_montant"].Text.Trim() + "\n";
                        tot_montant += Convert.ToDecimal(r.Cells["ch_montant"].Text.Trim());
                    }
                    else if (r.Cells["ch_encaiss"].Text.Trim() == "1")
                    {
                        cpte_rendu += r.Cells["ch_nom"].Text.Trim() + " " +
                            r.Cells["ch_banque"].Text.Trim() + " " +
                            r.Cells["ch_num_cheq"].Text.Trim() + " du " +
                            r.Cells["ch_date"].Text.Trim() + " éch:" +
                            r.Cells["ch_date_echeance"].Text.Trim() + " mt:" +
                            r.Cells["ch_montant"].Text.Trim() + "\n";
                        tot_montant += Convert.ToDecimal(r.Cells["ch_montant"].Text.Trim());
                    }
                    else if (r.Cells["ch_encaiss"].Text.Trim() == "I")
                    {
                        cpte_rendu += r.Cells["ch_nom"].Text.Trim() + " " +
                             r.Cells["ch_banque"].Text.Trim() + " " +
                             r.Cells["ch_num_cheq"].Text.Trim() + " du " +
                             r.Cells["ch_date"].Text.Trim() + " éch:" +
                             r.Cells["ch_date_echeance"].Text.Trim() + " mt:" +
                             r.Cells["ch_montant"].Text.Trim() + "\n";
                        tot_montant += Convert.ToDecimal(r.Cells["ch_montant"].Text.Trim());
                    }
                }
                // With no such marker, for example when only due dates were changed, the dialog is
                // skipped and the save continues directly.
                if (cpte_rendu.Trim() != "")
                {                    
                      // The dialog receives the grid itself by reference, plus the summed amount.
                      // Any result other than OK aborts the save before anything is written.
                      if (new BraleZo.GestionCommerciale.caisse.mvts.Form_controle_mvts_cheq_portefeuille(ref ultraGrid1, tot_montant).ShowDialog() != DialogResult.OK)
                      {
                          MessageBox.Show("Opération annulée !");
                          return;
                      }                
                }
                BraleZo.BD.ClassBD.ChargerUtilCour(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), BraleZo.Utilisateur.Class_user._id, Class_var.Get_instance());

                // Commits a cell still being edited, such as a new due date, so Enregistrer_mvt
                // reads the value the user typed.
                this.ultraGrid1.UpdateData();
                // If the save fails, the form stays open with its marks, so the user can retry or
                // cancel.
                if (Enregistrer_mvt())
                {
                    // With _suivi_regl, Raz reloads the list from the database and the form stays
                    // open.
                    if (_suivi_regl)
                        Raz();
                    else
                    {
                        // OK tells the caller the save went through; the form is then disposed.
                        this.DialogResult = DialogResult.OK;
                        this.Dispose();
                    }                    
                }
            }
            catch (Exception ex)
            {
                // A failure outside Enregistrer_mvt, including the control dialog, is logged as a
                // cancelled save.
                BraleZo.RecupErreur.ClassErreur.Erreur("ERREUR, enregistrement annulé\n"+ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private bool Enregistrer_mvt()
        {
            BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                if (modif)
                {
                    // The connection is opened here, and every command below shares bd.Cmd and its
                    // transaction. A single rollback therefore undoes all rows.
                    bd.Cmd.Connection.Open();
                    bd.Trans = bd.Cmd.Connection.BeginTransaction();
                    bd.Cmd.Transaction = bd.Trans;

                    // One insert statement serves every cash movement. Each use only changes
                    // parameter values.
                    string cmd_ins = "insert into mvt_caisse " +
                    " (mc_caisse,mc_sous_caisse,mc_date_mvt,mc_util,mc_libelle,mc_client, " +
                    " mc_montant,mc_mode_p,mc_ref,mc_code,mc_imput_cpt,mc_transf,mc_poste,mc_agence) values " +
                    " (@mc_caisse,@mc_sous_caisse,@mc_date_mvt,@mc_util,@mc_libelle,@mc_client, " +
                    " @mc_montant,@mc_mode_p,@mc_ref,@mc_code,@mc_imput_cpt,@mc_transf,@mc_poste,@mc_agence)";

                    // Marks the cheque with its action and records the session, time and user that
                    // took it out.
                    string cmd_upd = "update cheque_encaiss set ch_encaiss=@ch_encaiss " +
                    " ,ch_caisse_sortie=@mc_caisse,ch_date_sortie=@mc_date_mvt,ch_agent_sortie=@mc_util " +
                    " where  ch_id=@ch_id";

                    // Moves the due date and counts the move: a NULL ch_nb_reports becomes 1,
                    // otherwise it increases by 1.
                    string cmd_upd_dechq = "update cheque_encaiss set ch_date_echeance=@nvoech, " +
                    " ch_nb_reports=case when ch_nb_reports is null then 1 else ch_nb_reports+1 end , " +
                    "ch_traite=@ch_traite " +
                    " where  ch_id=@ch_id";

                    // cmde_ecr and cmde_ecr_cli use the same parameter names. @num_cpt therefore
                    // carries a posting account for a general entry and a client id for a client
                    // entry.
                    string cmde_ecr = " insert into ecriture_comptable " +
                        " (ec_date_ecr,ec_journal,ec_code_ana,ec_poste,ec_libelle,ec_ref,ec_montant, " +
                        " ec_deb_cred,ec_util,ec_date_util,ec_ag) values" +
                        "(@date_ecr,@journal,@code_ana, @num_cpt,@libelle,@ref,@montant,@deb_cred," +
                        "@agent,@date_agent,@ec_ag) ";

                    string cmde_ecr_cli = " insert into ecriture_client " +
                        " (ec_date_ecr,ec_journal,ec_code_ana,ec_client,ec_libelle,ec_ref,ec_montant, " +
                        " ec_deb_cred,ec_util,ec_date_util,ec_ag) values" +
                        "(@date_ecr,@journal,@code_ana, @num_cpt,@libelle,@ref,@montant,@deb_cred," +
                        "@agent,@date_agent,@ec_ag) ";
                    

                    // Movements are dated now, or at the end of the given session when it is older
                    // than today's, so a past session keeps its own date.
                    DateTime temps = DateTime.Now;
                    if (caisse < Class_params.caisse_jour)
                        temps=Convert.ToDateTime(Class_params.data.gestion_comm1.caisse.Select("cais_id=" + caisse.ToString())[0]["cais_fin"]);

                    // The parameters for the movement and cheque statements are created once here,
                    // with NULL values. The loop only reassigns their values.
                    bd.AjouterParam("@mc_agence", BraleZo.ComptaPaye.Class_agence.ag_id);
                    bd.AjouterParam("@mc_caisse", caisse);
                    bd.AjouterParam("@mc_sous_caisse", DBNull.Value);
                    bd.AjouterParam("@mc_date_mvt", temps);
                    bd.AjouterParam("@mc_util", BraleZo.Utilisateur.Class_user._id);
                    bd.AjouterParam("@mc_libelle", DBNull.Value);
                    bd.AjouterParam("@mc_client", DBNull.Value);
                    bd.AjouterParam("@mc_montant", DBNull.Value);
                    bd.AjouterParam("@mc_mode_p", DBNull.Value);
                    bd.AjouterParam("@mc_ref", DBNull.Value);
                    bd.AjouterParam("@mc_code", DBNull.Value);
                    bd.AjouterParam("@mc_imput_cpt", DBNull.Value);
                    bd.AjouterParam("@mc_transf", DBNull.Value);
                    // The workstation number goes on every movement written in this save.
                    bd.AjouterParam("@mc_poste", Class_params.num_poste);
                    bd.AjouterParam("@ch_date", DBNull.Value);
                    bd.AjouterParam("@ch_date_echeance", DBNull.Value);
                    bd.AjouterParam("@ch_encaiss", DBNull.Value);
                    bd.AjouterParam("@ch_num_cheq", DBNull.Value);
                    bd.AjouterParam("@nvoech", DBNull.Value);
                    bd.AjouterParam("@ch_banque", DBNull.Value);
                    bd.AjouterParam("@ch_traite", DBNull.Value);
                    bd.AjouterParam("@ch_nom", DBNull.Value);
                    bd.AjouterParam("@ch_id", DBNull.Value);
                    bd.AjouterParam("@cc_id", DBNull.Value);


                    // Numbers the unpaid cheques that have no cheque number, so their labels stay
                    // distinct within one save.
                    int nb_chq_impaye = 0;
                    // Counts new cheques created in this save; it supplies the last digit of their
                    // ids.
                    int ordre = 0;
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in ultraGrid1.Rows)
                    {
                        // Per-row values. @mc_client is reset because only some branches set it.
                        bd.Cmd.Parameters["@ch_id"].Value = r.Cells["ch_id"].Value;
                        bd.Cmd.Parameters["@ch_num_cheq"].Value = r.Cells["ch_num_cheq"].Value;
                        bd.Cmd.Parameters["@ch_banque"].Value = r.Cells["ch_banque"].Value;
                        bd.Cmd.Parameters["@ch_nom"].Value = r.Cells["ch_nom"].Value.ToString();
                        bd.Cmd.Parameters["@mc_client"].Value = DBNull.Value;

                        // The marker is read again from the database, not from the grid, so a
                        // cheque processed elsewhere since loading is not processed twice.
                        bd.Cmd.CommandText = "select ch_encaiss from cheque_encaiss where ch_id=@ch_id";
                        DataTable dt_ = new DataTable();
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(dt_);
                        // If the cheque row no longer exists, Rows[0] throws and the whole save
                        // rolls back.
                        string action=dt_.Rows[0]["ch_encaiss"].ToString().Trim();
                        // A non-empty stored marker skips the row entirely, including any new due
                        // date, after telling the user which action it already had.
                        if (action.Trim().Length > 0)
                        {
                            string ch_act = "";
                            if (action == "O")
                                ch_act = "Versement en banque";
                            else if (action == "I")
                                ch_act = "Mise en impayé";
                            else
                                ch_act = "Echange contre autre mode de règlement ";


                            MessageBox.Show("Le chèque de " + r.Cells["ch_nom"].Value.ToString() + " banque : " +
                                r.Cells["ch_banque"].Value.ToString() + " n° : " + r.Cells["ch_num_cheq"].Value.ToString() +
                                " montant : " + r.Cells["ch_montant"].Text + " échéance : " + r.Cells["ch_date_echeance"].Text +
                                " à déjà subi une action : " + ch_act + " il  ne sera donc pas traité à nouveau. ");
                            continue;
                        }

                        string chq_nom = r.Cells["ch_nom"].Value.ToString();
                        // Movement labels are cut to 25 characters.
                        if (chq_nom.Length > 25)
                            chq_nom = chq_nom.Substring(0, 25);

                        // Deposit: one movement with code and mode Z for the cheque amount, then
                        // the cheque row is marked O with its exit data.
                        if (r.Cells["ch_encaiss"].Value.ToString() == "O")
                        {
                            bd.Cmd.CommandText = cmd_ins;

                            bd.Cmd.Parameters["@mc_montant"].Value = Convert.ToDecimal(r.Cells["ch_montant"].Value);
                            bd.Cmd.Parameters["@mc_caisse"].Value = caisse;
                            bd.Cmd.Parameters["@mc_sous_caisse"].Value = DBNull.Value;
                            bd.Cmd.Parameters["@mc_code"].Value = "Z";
                            bd.Cmd.Parameters["@mc_libelle"].Value = chq_nom;
                            bd.Cmd.Parameters["@mc_mode_p"].Value = "Z";
                            bd.Cmd.Parameters["@mc_ref"].Value = DBNull.Value;
                            bd.Cmd.ExecuteNonQuery();

                            bd.Cmd.Parameters["@ch_encaiss"].Value = r.Cells["ch_encaiss"].Value.ToString();
                            bd.Cmd.Parameters["@ch_date"].Value = Convert.ToDateTime(r.Cells["ch_date"].Value);
                            bd.Cmd.Parameters["@ch_date_echeance"].Value = Convert.ToDateTime(r.Cells["ch_date_echeance"].Value);
                            
                            // cmd_upd runs after the movement, so both happen in the same
                            // transaction.
                            bd.Cmd.CommandText = cmd_upd;
                            bd.Cmd.ExecuteNonQuery();
                        }
                        else if (r.Cells["ch_encaiss"].Value.ToString() == "I")
                        {
                            bd.Cmd.CommandText = cmd_ins;

                            // The label has at most 22 characters plus a suffix. The suffix is two
                            // characters of the cheque number starting at the third-last position,
                            // or the whole number when it has one or two characters, or a running
                            // counter when there is no number. For example, name ABC with number
                            // 1234567 gives ABC 56.
                            string chq_nom2 = r.Cells["ch_nom"].Value.ToString();
                            if (chq_nom2.Length > 22)
                                chq_nom2 = chq_nom2.Substring(0, 22);
                            if (r.Cells["ch_num_cheq"].Text.Trim() != "")
                                if (r.Cells["ch_num_cheq"].Text.Trim().Length > 2)
                                    chq_nom2 += " " + r.Cells["ch_num_cheq"].Text.Trim().Substring(r.Cells["ch_num_cheq"].Text.Trim().Length - 3, 2);
                                else chq_nom2 += " " + r.Cells["ch_num_cheq"].Text.Trim();
                            else
                            {
                                nb_chq_impaye++;
                                chq_nom2 += " " + nb_chq_impaye;
                            }

                            bd.Cmd.Parameters["@mc_montant"].Value = Convert.ToDecimal(r.Cells["ch_montant"].Value);
                            bd.Cmd.Parameters["@mc_caisse"].Value = caisse;
                            bd.Cmd.Parameters["@mc_sous_caisse"].Value = DBNull.Value;
                            bd.Cmd.Parameters["@mc_code"].Value = "I";
                            bd.Cmd.Parameters["@mc_libelle"].Value = chq_nom2;
                            bd.Cmd.Parameters["@mc_mode_p"].Value = "2";
                            bd.Cmd.Parameters["@mc_ref"].Value = DBNull.Value;
                            // Only the unpaid movement carries the client. Deposits keep the NULL
                            // set at the top of the row.
                            if (r.Cells["ch_client"].Value != null && r.Cells["ch_client"].Value != DBNull.Value)
                                bd.Cmd.Parameters["@mc_client"].Value = r.Cells["ch_client"].Value;
                            bd.Cmd.ExecuteNonQuery();


                            bd.Cmd.Parameters["@ch_encaiss"].Value = r.Cells["ch_encaiss"].Value.ToString();
                            bd.Cmd.Parameters["@ch_date"].Value = Convert.ToDateTime(r.Cells["ch_date"].Value);
                            bd.Cmd.Parameters["@ch_date_echeance"].Value = Convert.ToDateTime(r.Cells["ch_date_echeance"].Value);
                            bd.Cmd.CommandText = cmd_upd;
                            bd.Cmd.ExecuteNonQuery();

                            // Three writes follow. First a credit on the cheques payment mode's
                            // account. Then a debit on the client's own account when client_gene
                            // is set, otherwise on the central client account plus a debit in the
                            // client ledger. A negative amount swaps every side and is written as
                            // positive: -80 becomes an 80 debit on the cheques account.
                            if (!Class_params.caisse)// CHEQUE IMPAYE
                            {
                                decimal montant_ch = Convert.ToDecimal(r.Cells["ch_montant"].Value);
                                bd.AjouterParam("@intitule", DBNull.Value);
                                bd.AjouterParam("@date_ecr", temps.Date);
                                bd.AjouterParam("@journal", "CA");
                                // The agency's cash journal replaces CA when an agency is set and
                                // it has a journal name.
                                if (Class_params.agence_id > 0 && BraleZo.ComptaPaye.Class_agence.journal_caisse.Trim().Length > 0)
                                    bd.AjouterParam("@journal", 
                                        (BraleZo.ComptaPaye.Class_agence.journal_caisse.Trim() == "")?"CA": BraleZo.ComptaPaye.Class_agence.journal_caisse.Trim());

                                bd.AjouterParam("@code_ana", DBNull.Value);
                                // The prefix is added after the suffix, and the whole label is
                                // then cut to 30 characters.
                                chq_nom2 = "CHEQ IMPAYE " + chq_nom2;
                                if (chq_nom2.Length > 30)
                                    chq_nom2 = chq_nom2.Substring(0, 30);
                                bd.AjouterParam("@libelle", chq_nom2);
                                // The invoice number is used as the entry reference.
                                bd.AjouterParam("@ref",r.Cells["ch_facture"].Text.Trim());
                                bd.AjouterParam("@montant", montant_ch);
                                bd.AjouterParam("@agent", BraleZo.Utilisateur.Class_user._id);
                                bd.AjouterParam("@date_agent", DateTime.Now);
                                // ec_ag is written as 0 on every entry in this method.
                                bd.AjouterParam("@ec_ag", 0);
                                bd.AjouterParam("@ec_date_valid", DBNull.Value);

                                bd.Cmd.CommandText = cmde_ecr; 
                                
                                bd.AjouterParam("@num_cpt", Class_params.data.gestion_comm1.mode_reglement.Select("mr_id=2")[0]["mr_poste"]);// CHEQUES
                                // The sign decides the side: positive credits the cheques account.
                                if (montant_ch > 0)
                                {
                                    bd.AjouterParam("@montant", montant_ch);
                                    bd.AjouterParam("@deb_cred", "C");
                                }
                                else
                                {
                                    bd.AjouterParam("@montant", -montant_ch);
                                    bd.AjouterParam("@deb_cred", "D");
                                }
                                bd.Cmd.ExecuteNonQuery();

                                // The central client account is the default for the debit side.
                                bd.AjouterParam("@num_cpt", BraleZo.ComptaPaye.Class_parametres.poste_client_centralisateur);

                                // With client_gene, the client's own posting account, read through
                                // Class_client_credit, replaces the central one.
                                if (Class_params.client_gene) // CLIENT
                                    // on récupère le poste du client                                
                                {
                                    Class_client_credit cli_ch = new Class_client_credit(Convert.ToInt32(r.Cells["ch_client"].Value), bd, false);
                                   
                                        bd.Cmd.Parameters["@num_cpt"].Value = cli_ch.cli_poste;
                                }
                                if (montant_ch > 0)
                                {
                                    bd.AjouterParam("@montant", montant_ch);
                                    bd.AjouterParam("@deb_cred", "D");
                                }
                                else
                                {
                                    bd.AjouterParam("@montant", -montant_ch);
                                    bd.AjouterParam("@deb_cred", "C");
                                }
                                bd.Cmd.ExecuteNonQuery();

                                // The client ledger line only exists when clients are not kept as
                                // general-ledger accounts.
                                if (!Class_params.client_gene)// ECRITURE CLIENT
                                {
                                    bd.Cmd.CommandText = cmde_ecr_cli;
                                    bd.AjouterParam("@num_cpt", r.Cells["ch_client"].Value);
                                    if (montant_ch > 0)
                                    {
                                        bd.AjouterParam("@montant", montant_ch);
                                        bd.AjouterParam("@deb_cred", "D");
                                    }
                                    else
                                    {
                                        bd.AjouterParam("@montant", -montant_ch);
                                        bd.AjouterParam("@deb_cred", "C");
                                    }
                                    bd.Cmd.ExecuteNonQuery();
                                }
                                

                            }
                        }
                        else if (r.Cells["ch_encaiss"].Value != null && r.Cells["ch_encaiss"].Value != DBNull.Value && r.Cells["ch_encaiss"].Value.ToString().Trim() != "")
                        {
                            bd.Cmd.CommandText = cmd_ins;
                            bd.Cmd.Parameters["@mc_montant"].Value = -Convert.ToDecimal(r.Cells["ch_montant"].Value);
                            bd.Cmd.Parameters["@mc_sous_caisse"].Value = DBNull.Value;
                            bd.Cmd.Parameters["@mc_caisse"].Value = caisse;
                            bd.Cmd.Parameters["@mc_code"].Value = "T";
                            bd.Cmd.Parameters["@mc_libelle"].Value = chq_nom;
                            bd.Cmd.Parameters["@mc_mode_p"].Value = "X";
                            // The outgoing movement and the replacement movements carry the same
                            // fixed reference.
                            bd.Cmd.Parameters["@mc_ref"].Value = "99999";
                            bd.Cmd.ExecuteNonQuery();

                            // Restores the positive amount for the replacement movements; the
                            // multi-payment loop overwrites it for each payment.
                            bd.Cmd.Parameters["@mc_montant"].Value = Convert.ToDecimal(r.Cells["ch_montant"].Value);
                            bd.Cmd.Parameters["@ch_encaiss"].Value = r.Cells["ch_encaiss"].Value.ToString();

                            DateTime ch_date = Convert.ToDateTime(r.Cells["ch_date"].Value);
                            bd.Cmd.Parameters["@ch_date"].Value = ch_date;
                            bd.Cmd.Parameters["@ch_date_echeance"].Value = Convert.ToDateTime(r.Cells["ch_date_echeance"].Value);

                            bd.Cmd.CommandText = cmd_upd;
                            bd.Cmd.ExecuteNonQuery();
                            // ECHANGER CHEQUE CONTRE UN AUTRE MODE
                            bd.Cmd.CommandText = cmd_ins;
                            // Only the replacement movements take the sub-register; the outgoing
                            // one above was written with NULL.
                            if (_sous_caisse > 0)
                                bd.Cmd.Parameters["@mc_sous_caisse"].Value = _sous_caisse;
                        else
                            bd.Cmd.Parameters["@mc_sous_caisse"].Value = DBNull.Value;

                        // In this mode the replacement can be several payments plus new cheques,
                        // which Echanger stored in tab_regl under the cheque id. In the other
                        // mode, ch_encaiss itself holds the single payment mode id.
                        if (Class_params._reglement && !Class_params.multi_regl_classique)
                        {
                            bd.Cmd.Parameters["@mc_caisse"].Value = caisse;
                            bd.Cmd.Parameters["@mc_code"].Value = "W";
                            bd.Cmd.Parameters["@mc_libelle"].Value = chq_nom;
                            bd.Cmd.Parameters["@mc_ref"].Value = "99999";

                            // Without a tab_regl entry for this cheque id, both loops are skipped.
                            if (tab_regl[r.Cells["ch_id"].Value] != null)
                            {
                                foreach (BraleZo.Norme.Reglement c in ((Regl_ech)tab_regl[r.Cells["ch_id"].Value])._regl)
                                {
                                    decimal mt;
                                    mt = 0;
                                    // Change given back is deducted from the payment: a 520 cash
                                    // payment with 20 to give back, for a 500 cheque, writes 500.
                                    if (c.a_rendre > 0)
                                    {
                                        mt = c.montant - c.a_rendre;
                                        bd.Cmd.Parameters["@mc_montant"].Value = c.montant - c.a_rendre;
                                    }
                                    else
                                    {
                                        mt = c.montant;
                                        bd.Cmd.Parameters["@mc_montant"].Value = c.montant;
                                    }
                                    
                                    // Each payment keeps its own mode id, which also selects its
                                    // account and label below.
                                    bd.Cmd.Parameters["@mc_mode_p"].Value = c.mode;
                                    bd.Cmd.Parameters["@mc_code"].Value = "W";

                               
                                    bd.Cmd.CommandText = cmd_ins; bd.Cmd.ExecuteNonQuery();
                                    // A payment mode flagged portefeuille gets a second movement
                                    // with code Z, no sub-register and the same amount.
                                    if (c.portefeuille)
                                    {
                                        bd.Cmd.Parameters["@mc_sous_caisse"].Value = DBNull.Value;
                                        bd.Cmd.Parameters["@mc_code"].Value = "Z";
                                        bd.Cmd.ExecuteNonQuery();
                                    }

                                    // Restores the sub-register for the next payment after the Z
                                    // movement cleared it.
                                    if (_sous_caisse > 0)
                                        bd.Cmd.Parameters["@mc_sous_caisse"].Value = _sous_caisse;
                                    else
                                        bd.Cmd.Parameters["@mc_sous_caisse"].Value = DBNull.Value;
                                    // Entries follow the same pattern as the single-payment path:
                                    // credit the cheques account and debit the replacement mode's
                                    // account. When clients are not in the general ledger, a debit
                                    // and then an equal credit go on the client, which nets to
                                    // zero. Sides swap for negative amounts.
                                    if (!Class_params.caisse)
                                    {
                                        bd.AjouterParam("@intitule", DBNull.Value);
                                        bd.AjouterParam("@date_ecr", temps.Date);
                                        bd.AjouterParam("@journal", "CA");
                                        if (Class_params.agence_id > 0 && BraleZo.ComptaPaye.Class_agence.journal_caisse.Trim().Length > 0)
                                            bd.AjouterParam("@journal",
                                                (BraleZo.ComptaPaye.Class_agence.journal_caisse.Trim() == "") ? "CA" : BraleZo.ComptaPaye.Class_agence.journal_caisse.Trim());

                                        bd.AjouterParam("@code_ana", DBNull.Value);
                                        // The label is the replacement mode's mr_libelle, looked
                                        // up by id. An unknown id makes Select return no row, so
                                        // [0] throws and the save rolls back.
                                        string lib = "ECH.CHEQ.PORTF/" + Class_params.data.gestion_comm1.mode_reglement.Select("mr_id=" + c.mode)[0]["mr_libelle"].ToString();
                                        if (lib.Length > 30)
                                            lib = lib.Substring(0, 30);
                                        bd.AjouterParam("@libelle", lib);
                                        bd.AjouterParam("@ref", r.Cells["ch_facture"].Text.Trim());
                                        bd.AjouterParam("@montant", mt);
                                        bd.AjouterParam("@agent", BraleZo.Utilisateur.Class_user._id);
                                        bd.AjouterParam("@date_agent", DateTime.Now);
                                        bd.AjouterParam("@ec_ag", 0);
                                        bd.AjouterParam("@ec_date_valid", DBNull.Value);
    
                                        bd.Cmd.CommandText = cmde_ecr;

                                        // The cheques account is the one on payment mode 2.
                                        bd.AjouterParam("@num_cpt", Class_params.data.gestion_comm1.mode_reglement.Select("mr_id=2")[0]["mr_poste"]);// CHEQUES
                                        if (mt > 0)
                                        {
                                            bd.AjouterParam("@montant", mt);
                                            bd.AjouterParam("@deb_cred", "C");
                                        }
                                        else
                                        {
                                            bd.AjouterParam("@montant", -mt);
                                            bd.AjouterParam("@deb_cred", "D");
                                        }
                                        bd.Cmd.ExecuteNonQuery();

                                        // The debit goes to the account of the payment that
                                        // replaces the cheque.
                                        bd.AjouterParam("@num_cpt", Class_params.data.gestion_comm1.mode_reglement.Select("mr_id=" + c.mode)[0]["mr_poste"]);
                                        if (mt > 0)
                                        {
                                            bd.AjouterParam("@montant", mt);
                                            bd.AjouterParam("@deb_cred", "D");
                                        }
                                        else
                                        {
                                            bd.AjouterParam("@montant", -mt);
                                            bd.AjouterParam("@deb_cred", "C");
                                        }
                                        bd.Cmd.ExecuteNonQuery();

                                        if (!Class_params.client_gene)// ECRITURE CLIENT
                                        {
                                            bd.Cmd.CommandText = cmde_ecr_cli;
                                            bd.AjouterParam("@num_cpt", r.Cells["ch_client"].Value);
                                            if (mt > 0)
                                            {
                                                bd.AjouterParam("@montant", mt);
                                                bd.AjouterParam("@deb_cred", "D");
                                            }
                                            else
                                            {
                                                bd.AjouterParam("@montant", -mt);
                                                bd.AjouterParam("@deb_cred", "C");
                                            }
                                            bd.Cmd.ExecuteNonQuery();
                                            // The second client line reverses the first, so the
                                            // client balance is unchanged by the exchange.
                                            if (mt > 0)
                                            {
                                                bd.AjouterParam("@montant", mt);
                                                bd.AjouterParam("@deb_cred", "C");
                                            }
                                            else
                                            {
                                                bd.AjouterParam("@montant", -mt);
                                                bd.AjouterParam("@deb_cred", "D");
                                            }
                                            bd.Cmd.ExecuteNonQuery();
                                        }
                                    }
                                }

                                // Each new cheque accepted as a replacement is inserted with
                                // ch_encaiss NULL. It is dated like the movements and tied to the
                                // old cheque's client when there is one.
                                foreach (BraleZo.Norme.Class_cheq_encaiss ch in ((Regl_ech)tab_regl[r.Cells["ch_id"].Value])._cheq_infos)
                                {

                                    if (r.Cells["ch_client"].Value != null && r.Cells["ch_client"].Value != DBNull.Value)
                                        bd.Cmd.Parameters["@mc_client"].Value = r.Cells["ch_client"].Value;
                                    // These values overwrite the old cheque's bank and number in
                                    // the shared parameters; the next row sets them again at the
                                    // top of the loop.
                                    bd.Cmd.Parameters["@mc_montant"].Value = ch.montant;
                                    bd.Cmd.Parameters["@ch_date_echeance"].Value = ch.echeance;
                                    bd.Cmd.Parameters["@mc_libelle"].Value = ch.nom;
                                    bd.Cmd.Parameters["@ch_banque"].Value = ch.banq;
                                    bd.Cmd.Parameters["@ch_num_cheq"].Value = ch.num_cheq;

                                    ordre++;
                                    // The new cheque id packs three parts into one long. The post
                                    // number sits above 10^14, the yyMMddHHmmss stamp is shifted
                                    // one digit left, and ordre fills the last digit. For example,
                                    // post 2, a stamp of 123456789012 and ordre 1 give
                                    // 200000000000000 + 1234567890120 + 1 = 201234567890121. Ids
                                    // stay distinct only while ordre stays at 9 or below within
                                    // the same second on the same post.
                                    long nvo_chId = Class_params.num_poste * 100000000000000 + Convert.ToInt64(DateTime.Now.ToString("yyMMddHHmmss")) * 10 + ordre;
                                    bd.AjouterParam("@chnvoId", nvo_chId);

                                    // The command text is replaced by the cheque insert, which
                                    // reuses the movement parameters for date, amount, client,
                                    // label, session and sub-register.
                                    bd.Cmd.CommandText = "insert into cheque_encaiss (ch_date,ch_montant, ch_date_echeance," +
                                        "ch_client,ch_nom,ch_banque,ch_num_cheq,ch_encaiss,ch_traite,ch_caisse,ch_sous_caisse,ch_id ) " +
                                        " values(@mc_date_mvt,@mc_montant,@ch_date_echeance,@mc_client,@mc_libelle,@ch_banque, @ch_num_cheq,null," +
                                        "@ch_traite,@mc_caisse,@mc_sous_caisse,@chnvoId)";

                                    bd.Cmd.ExecuteNonQuery();
                                }


                            }

                        }
                        else
                        {
                            // Single-payment exchange: ch_encaiss holds the payment-mode id chosen
                            // in Echanger. It is used as mc_mode_p and to look up the mode's label
                            // and account.
                            bd.Cmd.Parameters["@mc_montant"].Value = Convert.ToDecimal(r.Cells["ch_montant"].Value);

                            bd.Cmd.Parameters["@mc_caisse"].Value = caisse;
                            bd.Cmd.Parameters["@mc_code"].Value = "W";
                            bd.Cmd.Parameters["@mc_libelle"].Value = chq_nom;
                            bd.Cmd.Parameters["@mc_mode_p"].Value = r.Cells["ch_encaiss"].Value.ToString();
                            bd.Cmd.Parameters["@mc_ref"].Value = "99999";
                            bd.Cmd.ExecuteNonQuery();

                            if (!Class_params.caisse)
                            {
                                decimal montant_ch = Convert.ToDecimal(r.Cells["ch_montant"].Value);
                                bd.AjouterParam("@intitule", DBNull.Value);
                                bd.AjouterParam("@date_ecr", temps.Date);
                                bd.AjouterParam("@journal", "CA");
                                if (Class_params.agence_id > 0 && BraleZo.ComptaPaye.Class_agence.journal_caisse.Trim().Length > 0)
                                    bd.AjouterParam("@journal",
                                        (BraleZo.ComptaPaye.Class_agence.journal_caisse.Trim() == "") ? "CA" : BraleZo.ComptaPaye.Class_agence.journal_caisse.Trim());

                                bd.AjouterParam("@code_ana", DBNull.Value);
                                // The same lookup as the multi-payment path, keyed by the marker
                                // instead of a payment's mode.
                                string lib = "ECH.CHEQ.PORTF/" + Class_params.data.gestion_comm1.mode_reglement.Select("mr_id=" + r.Cells["ch_encaiss"].Value.ToString())[0]["mr_libelle"].ToString();
                                if (lib.Length > 30)
                                    lib = lib.Substring(0, 30);
                                bd.AjouterParam("@libelle", lib);
                                bd.AjouterParam("@ref", r.Cells["ch_facture"].Text.Trim());
                                bd.AjouterParam("@montant", montant_ch);
                                bd.AjouterParam("@agent", BraleZo.Utilisateur.Class_user._id);
                                bd.AjouterParam("@date_agent", DateTime.Now);
                                bd.AjouterParam("@ec_ag", 0);
                                    bd.AjouterParam("@ec_date_valid", DBNull.Value);

    
                                bd.Cmd.CommandText = cmde_ecr;

                                // Credit on the cheques account, debit on the chosen mode's
                                // account, with sides swapped for a negative amount.
                                bd.AjouterParam("@num_cpt", Class_params.data.gestion_comm1.mode_reglement.Select("mr_id=2")[0]["mr_poste"]);// CHEQUES
                                if (montant_ch > 0)
                                {
                                    bd.AjouterParam("@montant", montant_ch);
                                    bd.AjouterParam("@deb_cred", "C");
                                }
                                else
                                {
                                    bd.AjouterParam("@montant", -montant_ch);
                                    bd.AjouterParam("@deb_cred", "D");
                                }
                                bd.Cmd.ExecuteNonQuery();

                                bd.AjouterParam("@num_cpt", Class_params.data.gestion_comm1.mode_reglement.Select("mr_id=" + r.Cells["ch_encaiss"].Value.ToString())[0]["mr_poste"]);
                                if (montant_ch > 0)
                                {
                                    bd.AjouterParam("@montant", montant_ch);
                                    bd.AjouterParam("@deb_cred", "D");
                                }
                                else
                                {
                                    bd.AjouterParam("@montant", -montant_ch);
                                    bd.AjouterParam("@deb_cred", "C");
                                }
                                bd.Cmd.ExecuteNonQuery();

                                // The pair of client lines nets to zero, as in the multi-payment
                                // path.
                                if (!Class_params.client_gene)// ECRITURE CLIENT
                                {
                                    bd.Cmd.CommandText = cmde_ecr_cli;
                                    bd.AjouterParam("@num_cpt", r.Cells["ch_client"].Value);
                                    if (montant_ch > 0)
                                    {
                                        bd.AjouterParam("@montant", montant_ch);
                                        bd.AjouterParam("@deb_cred", "D");
                                    }
                                    else
                                    {
                                        bd.AjouterParam("@montant", -montant_ch);
                                        bd.AjouterParam("@deb_cred", "C");
                                    }
                                    bd.Cmd.ExecuteNonQuery();
                                    if (montant_ch > 0)
                                    {
                                        bd.AjouterParam("@montant", montant_ch);
                                        bd.AjouterParam("@deb_cred", "C");
                                    }
                                    else
                                    {
                                        bd.AjouterParam("@montant", -montant_ch);
                                        bd.AjouterParam("@deb_cred", "D");
                                    }
                                    bd.Cmd.ExecuteNonQuery();
                                }
                            }
                        }
                    }

                    // Runs for every row not skipped as already processed, whether or not it also
                    // had a marker.
                    if (r.Cells["nvoech"].Value != null && r.Cells["nvoech"].Value != DBNull.Value)
                    {
                      
                            // ch_traite is incremented when it starts with a digit, otherwise set
                            // to 1: 2 becomes 3.
                            int traite=1;
                                if (r.Cells["ch_traite"].Value != null && r.Cells["ch_traite"].Value != DBNull.Value&&char.IsNumber(r.Cells["ch_traite"].Text,0))
                                    traite = Convert.ToInt16(r.Cells["ch_traite"].Value) + 1;

                                // A due-date change also writes a Z movement for the full amount.
                                bd.Cmd.CommandText = cmd_ins;
                                // Only the date part of the new due date is stored.
                                bd.Cmd.Parameters["@nvoech"].Value = Convert.ToDateTime(r.Cells["nvoech"].Value).Date;

                                bd.Cmd.Parameters["@mc_montant"].Value = Convert.ToDecimal(r.Cells["ch_montant"].Value);
                                bd.Cmd.Parameters["@mc_caisse"].Value = caisse;
                                bd.Cmd.Parameters["@mc_sous_caisse"].Value = DBNull.Value;
                                bd.Cmd.Parameters["@mc_code"].Value = "Z";
                                bd.Cmd.Parameters["@mc_libelle"].Value = r.Cells["ch_nom"].Value.ToString();
                                bd.Cmd.Parameters["@mc_mode_p"].Value = "Z";
                                bd.Cmd.Parameters["@mc_ref"].Value = DBNull.Value;
                                bd.Cmd.ExecuteNonQuery();

                                bd.Cmd.Parameters["@ch_encaiss"].Value = r.Cells["ch_encaiss"].Value.ToString();
                                bd.Cmd.Parameters["@ch_date"].Value = Convert.ToDateTime(r.Cells["ch_date"].Value);
                                bd.Cmd.Parameters["@ch_date_echeance"].Value = Convert.ToDateTime(r.Cells["ch_date_echeance"].Value);
                                bd.Cmd.Parameters["@ch_traite"].Value = traite;
                                // cmd_upd_dechq leaves ch_encaiss alone, so the cheque stays in
                                // the portfolio with its new date.
                                bd.Cmd.CommandText = cmd_upd_dechq;


                                bd.Cmd.ExecuteNonQuery();

                                // The client's counter of postponed cheques increases by one;
                                // cc_id is matched against ch_client.
                                if (r.Cells["ch_client"].Value != null && r.Cells["ch_client"].Value != DBNull.Value)
                                {
                                    bd.Cmd.CommandText = " update client_credit set cc_nb_cheq_decal=cc_nb_cheq_decal+1 where cc_id=@cc_id";
                                    bd.Cmd.Parameters["@cc_id"].Value = r.Cells["ch_client"].Value;
                                    bd.Cmd.ExecuteNonQuery();
                                }
                            }                       
                    }


                    // The statement has no other condition, so it deletes every zero-amount row in
                    // mvt_caisse. That includes rows from this save, such as an exchange payment
                    // whose change equals its amount.
                    bd.Cmd.CommandText = "delete from mvt_caisse where mc_montant=0";
                    bd.Cmd.ExecuteNonQuery();

                    // Commit happens only after all rows are processed.
                    bd.Trans.Commit();
                    bd.Cmd.Connection.Close();
                }
                // Also reached when modif is false, with nothing written.
                return true;
            }
            catch (Exception ex)
            {
                // Rolling back undoes every row of the save, not only the failing one.
                bd.Trans.Rollback();
                bd.Cmd.Connection.Close();

                BraleZo.RecupErreur.ClassErreur.Erreur("ERREUR, enregistrement annulé\n" + ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            {
                // Runs after both commit and rollback.
                bd.Cmd.Connection.Close();
            }

        }

        /// <summary>
        /// Prints the rows the grid currently shows, filters included. Internal columns are hidden
        /// for the print and shown again afterwards. An empty grid prints nothing.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                if (ultraGrid1.Rows.Count == 0)
                    return;
                // These six columns are hidden only for the print; the same six are shown again
                // below.
                ultraGrid1.DisplayLayout.Bands[0].Columns["ch_caisse_sortie"].Hidden = true;
                ultraGrid1.DisplayLayout.Bands[0].Columns["ch_date_sortie"].Hidden = true;
                ultraGrid1.DisplayLayout.Bands[0].Columns["ch_agent_sortie"].Hidden = true;
                ultraGrid1.DisplayLayout.Bands[0].Columns["ch_client"].Hidden = true;
                ultraGrid1.DisplayLayout.Bands[0].Columns["ch_encaiss"].Hidden = true;
                ultraGrid1.DisplayLayout.Bands[0].Columns["nvoech"].Hidden = true;


                // PrintDocument margins are in hundredths of an inch, so 40 means 0.4 inch on each
                // side.
                int marges = 40;


                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marges;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marges;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marges;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marges;
                ultraGridPrintDocument1.DocumentName = this.Text;
                // The page header repeats the window title, the print date and the company names.
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + BraleZo.ComptaPaye.Class_societe._nom_courant + " ( " + BraleZo.ComptaPaye.Class_societe._raison_sociale + " )";

                this.printDialog1.Document = ultraGridPrintDocument1;

                // Printing happens only when the user confirms the printer dialog; the columns are
                // restored either way.
                if (this.printDialog1.ShowDialog() == DialogResult.OK)
                    ultraGridPrintDocument1.Print();
                ultraGrid1.DisplayLayout.Bands[0].Columns["ch_caisse_sortie"].Hidden = false;
                ultraGrid1.DisplayLayout.Bands[0].Columns["ch_date_sortie"].Hidden = false;
                ultraGrid1.DisplayLayout.Bands[0].Columns["ch_agent_sortie"].Hidden = false;
                ultraGrid1.DisplayLayout.Bands[0].Columns["ch_client"].Hidden = false;
                ultraGrid1.DisplayLayout.Bands[0].Columns["ch_encaiss"].Hidden = false;
                ultraGrid1.DisplayLayout.Bands[0].Columns["nvoech"].Hidden = false;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Opens the new due date cell of the active row for editing. Enregistrer_mvt saves the
        /// value through nvoech.
        /// </summary>
        private void Modifier_echeance()
        {
            try
            {
                // In the all-cheques view, every action method returns at once.
                if (_visu_tous == true)
                    return;
                if (this.ultraGrid1.ActiveRow != null)
                {
                    // Passing false skips the session check. A cheque added in the current session
                    // can still get a new due date, but one already marked cannot.
                    if (!Verif_deja_mvt(false))  return;
                    // The grid uses row selection on click. Switching to the default click action
                    // lets the cell accept edits.
                    ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Default;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["nvoech"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                    ultraGrid1.ActiveRow.Cells["nvoech"].Activate();
                    ultraGrid1.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
                    // modif is set as soon as editing starts, even if the user leaves the cell
                    // empty.
                    modif = true;
                }
                else
                    MessageBox.Show("Veuillez sélectionner une ligne pour modifier l'échéance"); 
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Marks every selected row with O for deposit and grays it out. Nothing is written until
        /// Valider.
        /// </summary>
        private void Verser_banque()
        {
            try
            {
                if (_visu_tous == true)
                    return;
                // Raz hides and disables this button for some users; when both are false, the
                // Delete key is blocked too.
                if (report_toolStripButton1.Visible || report_toolStripButton1.Enabled)
                {
                    if (this.ultraGrid1.ActiveRow != null)
                    {
                        // The check looks at the active row only; the loop then marks every
                        // selected row.
                        if (!Verif_deja_mvt(true)) return;

                        modif = true;
                        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in ultraGrid1.Rows)
                        {
                            if (r.Selected)
                            {
                                r.Cells["ch_encaiss"].Value = "O";
                                r.Appearance.BackColor = Color.Gray;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Returns false, and tells the user why, when the active row cannot take an action. With
        /// verifCaisse and the cash module on, a cheque whose ch_caisse is the current session or
        /// later is refused: with caisse 120, a cheque from 120 is refused and one from 119 passes.
        /// A row whose ch_encaiss is not DBNull is refused. Any exception, such as a null active
        /// row, also returns false.
        /// </summary>
        private bool Verif_deja_mvt(bool verifCaisse)
        {
            try
            {
                if (Class_params.caisse)
                    if (verifCaisse && ultraGrid1.ActiveRow.Cells["ch_caisse"].Text.Trim().Length>0 && Convert.ToInt32(ultraGrid1.ActiveRow.Cells["ch_caisse"].Text) >= caisse)
                    {
                        MessageBox.Show("Vous ne pouvez pas echanger ou sortir un cheque du portefeuille dans cette caisse vu qu'il vient d'y être ajouté !");
                        return false;
                    }
                if (ultraGrid1.ActiveRow.Cells["ch_encaiss"].Value != DBNull.Value)
                {
                    MessageBox.Show("Vous ne pouvez pas appliquer d'action sur ce chèque car il y en a une qui a déjà été passée !\nVous pouvez fermer la fenetre ( annuler) et recommencer.");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }

        /// <summary>
        /// Replaces the active cheque with other payments. The route depends on the same settings
        /// as in Enregistrer_mvt: either a multi-payment dialog whose result is stored in tab_regl
        /// with marker 1, or a single payment-mode grid whose chosen mode id becomes the marker.
        /// </summary>
        private void Echanger()
        {
            try
            {
                if (_visu_tous == true)
                    return;
                if (echange_toolStripButton1.Visible || echange_toolStripButton1.Enabled)
                {
                    if (this.ultraGrid1.ActiveRow != null)
                    {
                        if (!Verif_deja_mvt(true)) return;
                        // GESTION PAR DEFAUT DU CLASSIQUE
                        if (Class_params._reglement && !Class_params.multi_regl_classique)
                        {
                            // A cheque without a client is passed as client 0.
                            int cli=0;
                            if (ultraGrid1.ActiveRow.Cells["ch_client"].Value != DBNull.Value)
                                cli=Convert.ToInt32(ultraGrid1.ActiveRow.Cells["ch_client"].Value);
                            // The dialog title combines name, bank and due date; the amount to
                            // replace is the cheque amount.
                            BraleZo.GestionCommerciale.caisse.ventes.Form_reglements frm = new BraleZo.GestionCommerciale.caisse.ventes.Form_reglements(ultraGrid1.ActiveRow.Cells["ch_nom"].Value.ToString() + " " + ultraGrid1.ActiveRow.Cells["ch_banque"].Value.ToString() + " " +
                               Convert.ToDateTime(ultraGrid1.ActiveRow.Cells["ch_date_echeance"].Value).ToShortDateString(),cli, 
                               Convert.ToDecimal(ultraGrid1.ActiveRow.Cells["ch_montant"].Value), 0, ref ultraGrid1, true);
                            try
                            {
                                if (frm.ShowDialog() == DialogResult.OK)
                                {
                                    // Hashtable.Add throws on a duplicate key. A second exchange
                                    // of the same cheque is stopped earlier, because
                                    // Verif_deja_mvt refuses rows whose ch_encaiss is already set.
                                    tab_regl.Add(ultraGrid1.ActiveRow.Cells["ch_id"].Value, new Regl_ech(frm.tab_regl, frm.tab_cheq));
                                    modif = true;
                                    ultraGrid1.ActiveRow.Cells["ch_encaiss"].Value = 1;
                                    ultraGrid1.ActiveRow.Appearance.BackColor = Color.Gold;
                                }
                                else
                                    MessageBox.Show("Opération annulée");
                            }
                            finally
                            {
                                // The dialog is disposed whether or not it was accepted.
                                if (frm != null)
                                    frm.Dispose();
                            }
                            
                        }
                        else
                        {
                            using (Form_grille_mode_reglement frm = new Form_grille_mode_reglement(true, 1, ref grid))
                            {
                                // The amount to settle is the cheque amount.
                                frm.a_regler = Convert.ToDecimal(ultraGrid1.ActiveRow.Cells["ch_montant"].Value);
                                if (frm.ShowDialog() == DialogResult.OK)
                                {
                                    // Only the first chosen payment is used; its mode id becomes
                                    // the marker read by Enregistrer_mvt.
                                    string ch_modereg = frm.tab_regl[0].mode.ToString();
                                    string nom_regl = frm.tab_regl[0].libelle;
                                    // The row is changed only after this confirmation; No leaves
                                    // it unmarked.
                                    if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer ce chèque : \n" + ultraGrid1.ActiveRow.Cells["ch_nom"].Value.ToString() + " " +
                                        ultraGrid1.ActiveRow.Cells["ch_montant"].Value.ToString() + " " + Convert.ToDateTime(ultraGrid1.ActiveRow.Cells["ch_date_echeance"].Value).ToShortDateString() +
                                        " du portefeuille et le remplacer \npar le mode de règlement : " + nom_regl + " ?", "ECHANGE CHEQUE : " + ultraGrid1.ActiveRow.Cells["ch_banque"].Value.ToString() +
                                        " n° " + ultraGrid1.ActiveRow.Cells["ch_num_cheq"].Value.ToString(), MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    {
                                        modif = true;
                                        ultraGrid1.ActiveRow.Cells["ch_encaiss"].Value = ch_modereg;
                                        ultraGrid1.ActiveRow.Appearance.BackColor = Color.Gold;
                                    }
                                    else

                                        MessageBox.Show("Opération annulée");
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Rebuilds the binding source filter from the name, bank and agency inputs, then
        /// recomputes the total. Single quotes are doubled, as the DataColumn expression syntax
        /// requires.
        /// </summary>
        private void Filtrer()
        {
            try
            {
                string filtre = "ch_nom like '%" + this.nom_ultraTextEditor1.Text.Trim().Replace("'", "''") + "%'" +
                    " and ch_banque like '%" + this.banq_ultraTextEditor1.Text.Trim().Replace("'", "''") + "%'";
                // The 'TOUTES' entry has id -1, so it adds no agency condition.
                if (this.ag_comboBox1.SelectedItem != null && Convert.ToInt32(ag_comboBox1.SelectedValue) >= 0)
                {
                    // Agency ids map to ranges: client ids start at agency times 1,000,000 and
                    // invoice numbers at agency times 100,000,000. For agency 3, clients 3000000
                    // to 3999999 and invoices 300000000 to 399999999 match. A row passes when
                    // either its client or its invoice is NULL or in range.
                    int bcle1 = Convert.ToInt32(ag_comboBox1.SelectedValue) * 1000000;
                    int bcle2 = (Convert.ToInt32(ag_comboBox1.SelectedValue) + 1) * 1000000;
                    int facbcle1 = Convert.ToInt32(ag_comboBox1.SelectedValue) * 100000000;
                    int facbcle2 = (Convert.ToInt32(ag_comboBox1.SelectedValue) + 1) * 100000000;
                    filtre = "ch_nom like '%" + this.nom_ultraTextEditor1.Text.Trim().Replace("'", "''") + "%'" +
                       " and ch_banque like '%" + this.banq_ultraTextEditor1.Text.Trim().Replace("'", "''") + "%'" +
                       " and ( (ch_client is null or  (ch_client>=" + bcle1 + " and ch_client<" + bcle2 + ")) or (ch_facture is null or ( ch_facture>=" + facbcle1 + " and ch_facture<" + facbcle2 + ")))";
                }

                // For company type habitat, the ranges are replaced by a direct match on
                // ch_agence.
                if (BraleZo.ComptaPaye.Class_societe._type_societe=="habitat" && this.ag_comboBox1.SelectedItem != null && Convert.ToInt32(ag_comboBox1.SelectedValue) >= 0)
                    filtre = "ch_nom like '%" + this.nom_ultraTextEditor1.Text.Trim().Replace("'", "''") + "%'" +
                       " and ch_banque like '%" + this.banq_ultraTextEditor1.Text.Trim().Replace("'", "''") + "%'" +
                       " and ch_agence= "+Convert.ToInt32(ag_comboBox1.SelectedValue).ToString();


                // Setting Filter replaces any due-date filter set by Filtrer_echeance.
                this.chequeencaissBindingSource.Filter = filtre;
                Total();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Keeps rows whose due date falls from the start date through the whole end date; the
        /// upper bound is the day after the end date, exclusive. Dates are written in the current
        /// culture's short format. This filter replaces any name, bank or agency filter.
        /// </summary>
        private void Filtrer_echeance()
        {
            try
            {
                string filtre = "ch_date_echeance>='"+Convert.ToDateTime(deb_ultraDateTimeEditor2.DateTime.Date).ToShortDateString()+
                    "' and ch_date_echeance<'"+Convert.ToDateTime(fin_ultraDateTimeEditor1.DateTime.AddDays(1)).ToShortDateString()+"'";
                

                this.chequeencaissBindingSource.Filter = filtre;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }


        /// <summary>
        /// Switches to a read-only view. The save buttons and both toolbars are hidden, _visu_tous
        /// blocks every action method, pending exchanges are dropped, and the table is reloaded
        /// through the adapter's default Fill.
        /// </summary>
        private void Visu_tous()
        {
            try
            {
                valid_ultraButton1.Visible = false;
                annul_ultraButton2.Visible = false;
                toolStrip1.Visible = false;
                toolStrip2.Visible = false;
                _visu_tous = true;
                tab_regl.Clear();
                cheque_encaissTableAdapter.Fill(gestion_comm.cheque_encaiss);
                this.chequeencaissBindingSource.Sort = "ch_date_echeance asc";

            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void Impayes()
        {
            try
            {
                if (_visu_tous == true)
                    return;
                // This button is shown only to users below level 5, so the action stays
                // unavailable to others.
                if (impaye_toolStripButton1.Visible || impaye_toolStripButton1.Enabled)
                {
                    if (this.ultraGrid1.ActiveRow != null)
                    {
                        if (!Verif_deja_mvt(true)) return;

                        modif = true;
                        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in ultraGrid1.Rows)
                        {
                            if (r.Selected)
                            {
                                r.Cells["ch_encaiss"].Value = "I";
                                r.Appearance.BackColor = Color.Red;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Exports the grid as displayed to an .xlsx file. The default name is the window title
        /// with slashes replaced, because a file name cannot contain a slash.
        /// </summary>
        private void Excel()
        {
            try
            {
                
                saveFileDialog1.FileName = Text.Replace("/","_")+".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                        // Cell values are exported as plain values, without formulas.
                        ultraGridExcelExporter1.ExportFormulas = false;
                        ultraGridExcelExporter1.Export(ultraGrid1,saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(),
                  BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void Form_reports_cheque_portefeuilles_echus_Load(object sender, EventArgs e)
        {

        }
        #region events
        private void Modif_toolStripButton2_Click(object sender, EventArgs e)
        {
            Modifier_echeance();
        }
        /// <summary>
        /// KeyPreview is on, so these keys reach the form before the focused control.
        /// </summary>
        private void Form_reports_cheque_portefeuilles_echus_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape)
                {
                    // Escape with pending marks asks whether to save: Yes runs Valider, No
                    // disposes the form and drops the marks. Without marks, setting DialogResult
                    // closes a modal form with OK.
                    if (modif)
                    {
                        if (MessageBox.Show("Voulez vous enregistrer les modifications apportées au portefeuille de chèques ?", "ENREGISTRER",
                        MessageBoxButtons.YesNo) == DialogResult.Yes) Valider(); else this.Dispose();
                    }
                    else
                        this.DialogResult = DialogResult.OK;
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // Return ends the cell edit and is swallowed, so it triggers nothing else.
                    if (ultraGrid1.ActiveCell != null && ultraGrid1.ActiveCell.IsInEditMode)
                    {
                        e.SuppressKeyPress = true;
                        ultraGrid1.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode);
                    }
                }
                else if (e.KeyCode == Keys.F1)
                    Imprimer();
                else if (e.KeyCode == Keys.S && e.Control)
                    Valider();
                else if (e.KeyCode == Keys.X && e.Control)
                    Excel();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Keeps the selection on the active row, so keyboard navigation selects the row that
        /// Delete or the unpaid action will mark.
        /// </summary>
        private void UltraGrid1_AfterRowActivate(object sender, EventArgs e)
        {
            if (ultraGrid1.ActiveRow != null)
                this.ultraGrid1.ActiveRow.Selected = true;
        }

        /// <summary>
        /// After a cell edit, ch_date_echeance is locked again, the active cell is cleared and the
        /// row is selected again.
        /// </summary>
        private void UltraGrid1_AfterExitEditMode(object sender, EventArgs e)
        {
            try
            {
                ultraGrid1.DisplayLayout.Bands[0].Columns["ch_date_echeance"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                ultraGrid1.ActiveCell = null;

                this.ultraGrid1.ActiveRow.Selected = true;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Valid_ultraButton1_Click(object sender, EventArgs e)
        {
            Valider();
        }

        private void Annul_ultraButton2_Click(object sender, EventArgs e)
        {
            Annuler();
        }

        private void Report_toolStripButton1_Click(object sender, EventArgs e)
        {
            Verser_banque();
        }

        /// <summary>
        /// Cancels every row deletion without a prompt, so the Delete key never removes a cheque.
        /// UltraGrid1_KeyDown uses that key for Verser_banque instead.
        /// </summary>
        private void UltraGrid1_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
            e.DisplayPromptMsg = false;
            e.Cancel = true;
        }

        private void Echange_toolStripButton1_Click(object sender, EventArgs e)
        {
            Echanger();
        }

        private void Nom_ultraTextEditor1_TextChanged(object sender, EventArgs e)
        {
            Filtrer();
        }

        /// <summary>
        /// Grid shortcuts: M opens the new due date, Delete marks the selected rows for deposit.
        /// </summary>
        private void UltraGrid1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.M)
                    Modifier_echeance();
                else if (e.KeyCode == Keys.Delete)
                    Verser_banque();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

       

        private void Visu_tous_toolStripButton1_Click(object sender, EventArgs e)
        {
            Visu_tous();
        }

        private void Banq_ultraTextEditor1_TextChanged(object sender, EventArgs e)
        {
            Filtrer();
        }

        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void Ag_comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Ignores a cleared selection, so setting SelectedItem to null in Raz does not
                // trigger filtering.
                if (this.ag_comboBox1.SelectedItem != null)
                    Filtrer();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Impaye_toolStripButton1_Click(object sender, EventArgs e)
        {
            Impayes();
        }

        /// <summary>
        /// Applies only when the user closes the window and no result has been set yet. Yes cancels
        /// the close and runs Valider, which closes the form itself only when the save succeeds and
        /// _suivi_regl is false. No closes without saving.
        /// </summary>
        private void Form_reports_cheque_portefeuilles_echus_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (e.CloseReason == CloseReason.UserClosing && this.DialogResult == DialogResult.None)
                {
                    if (modif && MessageBox.Show("Vous avez fait des modifications sans les valider !\nSouhaitez vous les enregistrer avant la fermeture de cette fenêtre ?",
                        "MODIFICATIONS NON VALIDEES", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        e.Cancel = true;
                        Valider();
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        #endregion events

        /// <summary>
        /// Shows the period box, which the designer hides; the filter applies only when OK is
        /// clicked.
        /// </summary>
        private void ToolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                periode_ultraGroupBox5.Show();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Ok_periode_ultraButton1_Click(object sender, EventArgs e)
        {
            Filtrer_echeance();
        }

        private void Excel_toolStripButton1_Click(object sender, EventArgs e)
        {
           
           Excel();
            
        }

        /// <summary>
        /// Grid column filters change which rows count in Total.
        /// </summary>
        private void UltraGrid1_AfterRowFilterChanged(object sender, Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventArgs e)
        {
            Total();
        }

        /// <summary>
        /// Holds the payments and new cheques entered in the multi-payment exchange dialog. They
        /// stay in tab_regl until Enregistrer_mvt writes them as movements and cheque rows.
        /// </summary>
        public class Regl_ech
        {
            public List<BraleZo.Norme.Reglement> _regl;
            public List<BraleZo.Norme.Class_cheq_encaiss> _cheq_infos;

            /// <summary>
            /// Stores the two lists as passed.
            /// </summary>
            public Regl_ech(List<BraleZo.Norme.Reglement> regl, List<BraleZo.Norme.Class_cheq_encaiss> cheq_info)
            {
                _regl = regl;
                _cheq_infos = cheq_info;
            }
        }
    }
}

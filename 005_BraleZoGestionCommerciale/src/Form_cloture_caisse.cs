/*
 * Closes one cash register session and shows its summary beforehand. Charger_infos runs the
 * prerequisite checks and loads banks, then Remplir_infos and Infos_nb_moy fill three grids:
 * totals by payment mode, sales by family and VAT rate, and per-agency sale counts with average
 * basket. Sauver re-checks the register, chooses a backup drive and calls Lancer_thread_cloture,
 * which runs Lancer_cloture on a worker thread. Lancer_cloture optionally backs up the database,
 * then runs Cloturer or Cloturer_multi, which update stock, post accounting entries and mark the
 * register closed in one transaction. Every step shares the single bd helper, so its @caisse
 * parameter, first added in Remplir_infos, is reused by the later queries.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BraleZo.ComptaPaye;

namespace BraleZo.GestionCommerciale
{
    public partial class Form_cloture_caisse : Form
    {
        /// <summary>
        /// Register number from the constructor, used in every query and in the backup file name.
        /// </summary>
        int caisse;
        /// <summary>
        /// End of the register period (cais_fin); Sauver uses it to decide between the daily and
        /// monthly backup medium.
        /// </summary>
        DateTime date_fin;
        decimal total_caisse_47;

        /// <summary>
        /// Waiting window shown while the closing thread runs.
        /// </summary>
        Form_message_attente mess = new Form_message_attente();
        /// <summary>
        /// Single database helper shared by every method, including the worker thread; its command,
        /// parameters, adapter and transaction persist between calls, so parameters added earlier
        /// stay available to later queries.
        /// </summary>
        BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
        System.Threading.Thread clot_thread;
        /// <summary>
        /// Assigned in Lancer_thread_cloture before the thread starts, and invoked on the UI thread
        /// when closing ends, fails or is cancelled.
        /// </summary>
        ThreadHasFinishedDelegateHandler ThreadHasFinishedDelegate;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.Panel fond_panel;
        private System.Windows.Forms.ToolStripButton clotur_toolStripButton1;
        private System.Windows.Forms.Label titre_label;
        private System.Windows.Forms.Panel divers_panel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridView nb_dataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn nb_ag_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn nb_nb_ventes_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn nb_panier_moyen_Column1;
        private System.Windows.Forms.Panel modp_panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView recap_dataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn mode_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn montant_Column1;
        private System.Windows.Forms.Panel ventes_panel;
        private System.Windows.Forms.Label ventes_label;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label edit_label;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.DataGridViewTextBoxColumn fam_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ctva_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ht_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn tva_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ttc_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn credit_Column1;
        private System.Windows.Forms.Label credit_label3;
        private System.Windows.Forms.CheckBox fermer_checkBox1;

        /// <summary>
        /// Relative backup path built from the company id, the normalized company name and
        /// "cloture_"; the constructor appends the register number and ".bak". With company id 3
        /// and register 12, the result is "GEST\\BACKUP\\3" + name + "cloture_12.bak".
        /// </summary>
        string fich_sauv = "GEST\\BACKUP\\" + Class_societe._id.ToString() + ComptaPaye.Class_var.NormaliserNomFichier(Class_societe._nom_courant)
            + "cloture_";

        /// <summary>
        /// Cleared by Lancer_cloture on each failure or cancellation path before the finish
        /// delegate is invoked.
        /// </summary>
        bool OKClot = true;

        /// <summary>
        /// Parameterized insert of one general-ledger entry; st_gene_let below is the same
        /// statement plus a lettrage (matching) column.
        /// </summary>
        const string st_gene = "insert into ecriture_comptable " +
            " (ec_date_ecr,ec_journal,ec_code_ana,ec_poste,ec_libelle,ec_ref,ec_montant, " +
            "ec_deb_cred,ec_util,ec_date_util,ec_ag,ec_date_valid) values" +
            "(@date_ecr,@journal,@code_ana, @num_cpt,@libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@ec_ag,@ec_date_valid) ";

        const string st_gene_let = "insert into ecriture_comptable " +
           " (ec_date_ecr,ec_journal,ec_code_ana,ec_poste,ec_libelle,ec_ref,ec_montant, " +
           "ec_deb_cred,ec_util,ec_date_util,ec_ag,ec_date_valid,ec_lettrage) values" +
           "(@date_ecr,@journal,@code_ana, @num_cpt,@libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@ec_ag,@ec_date_valid,@ec_lettrage) ";

        const string st_aux = "insert into ecriture_client " +
            "(ec_date_ecr,ec_journal, ec_code_ana,ec_libelle,ec_ref," +
       "ec_montant,ec_deb_cred,ec_util, " +
            "ec_date_util,ec_client,ec_ag,ec_date_valid) values" +
      "(@date_ecr,@journal,@code_ana,  @libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@client,@ec_ag,@ec_date_valid)";
        /// <summary>
        /// Adds the account to the chart of accounts only when it is missing, so posting repeatedly
        /// to the same account never duplicates it.
        /// </summary>
        const string st_plan = "if not exists( select pc_poste from plan_comptable " +
              " where pc_poste=@num_cpt) begin " +
      "insert into plan_comptable (pc_poste, pc_intitule) " +
      "values(@num_cpt,@libelle) end";

        const string st_journal = "if not exists( select jc_code from journal_comptable " +
     " where jc_code=@journal) begin " +
     "insert into journal_comptable (jc_code, " +
     " jc_intitule) values(@journal,@libelle) end";

        /// <summary>
        /// When true, Cloturer shows a message box before each major step.
        /// </summary>
        bool _debug = false;

        /// <summary>
        /// Filled in Charger_infos with every row of banque_societe; it is cleared first so a
        /// reload doesn't append duplicates.
        /// </summary>
        System.Data.DataTable dt_banques = new DataTable();

        bool carbTraite;

        /// <summary>
        /// Drive picker used when zero or several USB keys are detected; its id_lecteur becomes
        /// lec_id.
        /// </summary>
        Form_selection_lecteur sel = new Form_selection_lecteur();
        /// <summary>
        /// Drive identifier passed to BackupBD; it stays empty when the user skips the backup.
        /// </summary>
        string lec_id = "";
        /// <summary>
        /// Handed after commit to the electronic label update so those articles are refreshed.
        /// </summary>
        List<int> liste_id_article = new List<int>();

        /// <summary>
        /// Needs the register to be present in the cached caisse table: Select(...)[0] throws
        /// IndexOutOfRangeException otherwise.
        /// </summary>
        public Form_cloture_caisse(int num_caisse, decimal tot_caisse)
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
            caisse = num_caisse;
            total_caisse_47 = tot_caisse;
            date_fin = System.Convert.ToDateTime(Class_params.data.gestion_comm1.caisse.Select("cais_id=" +
            caisse.ToString())[0]["cais_fin"]);
            this.Text = "CLOTURE DE LA CAISSE N° " + caisse.ToString();
            titre_label.Text = this.Text;
            // Completes fich_sauv with the register number and extension, e.g.
            // "...cloture_12.bak".
            fich_sauv = fich_sauv + caisse.ToString() + ".bak";
        }

        /// <summary>
        /// Fixed extra height in pixels added to each panel above its grid rows: with 5 rows of 22
        /// px, the panel is 100 + 110 = 210.
        /// </summary>
        int pan_hauteur = 100;
        /// <summary>
        /// Runs the prerequisite checks and disposes the form to abort when Form_controle_caisse
        /// reports problems or when sales remain in the station miscellaneous family; otherwise
        /// loads banks and fills the grids.
        /// </summary>
        private void Charger_infos()
        {
            try
            {

                if (!Form_controle_caisse.Controler_problemes(caisse))
                {
                    Dispose();
                    return;
                }

                MessageBox.Show("Assurez vous que personne ne travaille dans cette caisse sinon elle sera faussée !"
               + "\nSi tel est le cas , quittez , puis relancez .");
                // Uses its own parameter name, @caisso, so it doesn't clash with @caisse, which
                // Remplir_infos adds next on the same command.
                bd.AjouterParam("@caisso", caisse);

                // Counts this register's sales in family 999 only when that family's label matches
                // "divers station"; any such sale blocks the closing.
                bd.Cmd.CommandText = "select count(1) as nb from vente join famille on v_famille=fam_id and fam_id=999"
                    + " and fam_libelle like '%divers station%' and v_caisse=@caisso";
                System.Data.DataTable dt_test = new System.Data.DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt_test);
                if (dt_test.Rows.Count > 0 && System.Convert.ToInt32(dt_test.Rows[0]["nb"]) > 0)
                {

                    MessageBox.Show("Vous avez des ventes dans la famille divers stations à reclasser avant de pouvoir cloturer cette caisse !");
                    Dispose();
                    return;
                }
                bd.Cmd.CommandText = "select * from banque_societe";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                dt_banques.Clear();
                bd.DataAdapter.Fill(dt_banques);

                // Order matters: Infos_nb_moy places divers_panel under ventes_panel, whose height
                // Remplir_infos sets, and its query uses the @caisse parameter that Remplir_infos
                // adds.
                Remplir_infos(); Infos_nb_moy();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }

        /// <summary>
        /// Rebuilds the payment-mode and family/VAT grids from the database and resizes and stacks
        /// their panels; it refuses already-closed registers and end dates in the future.
        /// </summary>
        private void Remplir_infos()
        {
            try
            {
                fond_panel.Visible = true;
                dataGridView1.Rows.Clear();
                recap_dataGridView.Rows.Clear();
                System.Data.DataTable dt = new System.Data.DataTable();
                bd.AjouterParam("@caisse", caisse);

                bd.Cmd.CommandText = "select * from caisse where cais_id=@caisse";
                System.Data.DataTable dt_caisse = new System.Data.DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt_caisse);

                if (dt_caisse.Rows.Count > 0)
                {
                    DataRow dc = dt_caisse.Rows[0];
                    // A non-empty closing date means the register was already closed; in that case
                    // the whole application exits, not just this form.
                    if (dc["cais_date_cloture"].ToString().Trim() != "")
                    {
                        MessageBox.Show("Cette caisse a déjà été cloturée !!! Vous ne pouvez pas la cloturer 2 fois !!!");
                        Application.Exit();
                        return;
                    }
                    DateTime dt_cais = Convert.ToDateTime(dc["cais_fin"]);
                    // Compares dates only, so an end later today is still accepted; a later day
                    // closes the form.
                    if (dt_cais.Date > DateTime.Today)
                    {
                        MessageBox.Show("La date de fin de caisse est supérieure à la date du jour !!! ce n'est pas normal !\n" +
                            "Vous ne pouvez pas cloturer la caisse !\nVous devez modifier la date de la caisse pour la date de fin réelle !");
                        Close(); return;
                    }

                }

                // Chooses the source of payment totals: the reglement table when payments are
                // recorded separately, otherwise the sales' own mode with amount HT + TVA.
                if (Class_params._reglement)
                {
                    bd.Cmd.CommandText = "select mr_libelle,regl_mode as v_modp,sum(regl_montant) as MT " +
          " from reglement join mode_reglement on regl_mode=mr_id " +
          " where regl_caisse=@caisse " +
          " group by mr_libelle,regl_mode order by regl_mode";
                }
                else
                {
                    bd.Cmd.CommandText = "select mr_libelle,v_modp,sum(v_ht+v_tva) as MT " +
                   " from vente join mode_reglement on v_modp=mr_id " +
                   " where v_caisse=@caisse " +
                   " group by mr_libelle,v_modp order by v_modp";


                }


                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);

                decimal tot = 0, mz_tot;
                decimal m_es = 0, es_rendu = 0;

                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow d in dt.Rows)
                    {
                        mz_tot = Convert.ToDecimal(d["MT"]);
                        // es_rendu stays 0 in this method, so tot is the plain sum of MT across
                        // modes.
                        tot += mz_tot - es_rendu;
                        recap_dataGridView.Rows.Add();
                        recap_dataGridView[mode_Column1.Index, recap_dataGridView.RowCount - 1].Value = d["mr_libelle"].ToString();
                        recap_dataGridView[montant_Column1.Index, recap_dataGridView.RowCount - 1].Value =
                            mz_tot.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                    }
                    // Rows are ordered by mode id, so row 0 is the lowest mode id; only that row
                    // is re-formatted when its label is ESPECES. The block needs at least one row,
                    // which the enclosing Count check guarantees.
                    if (recap_dataGridView[mode_Column1.Index, 0].Value.ToString().ToUpper() == "ESPECES")
                    {

                        recap_dataGridView[montant_Column1.Index, 0].Value =
                            (Convert.ToDecimal(recap_dataGridView[montant_Column1.Index, 0].Value) - es_rendu).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                    }
                    // Blank separator row before the TOTAL row; with no payment rows, the TOTAL
                    // row becomes row 0.
                    recap_dataGridView.Rows.Add();
                }


                recap_dataGridView.Rows.Add();

                recap_dataGridView[mode_Column1.Index, recap_dataGridView.RowCount - 1].Value = " TOTAL ";
                recap_dataGridView[montant_Column1.Index, recap_dataGridView.RowCount - 1].Value = tot.ToString("N", System.Globalization.CultureInfo.CurrentCulture);



                // Grows the panel to fit every grid row, then places the sales panel 20 px below
                // it.
                modp_panel1.Height = pan_hauteur + recap_dataGridView.RowCount * recap_dataGridView.RowTemplate.Height;
                ventes_panel.Top = modp_panel1.Bottom + 20;

                dt.Clear();
                // Groups sales by family, VAT rate and payment mode; ordering by family label
                // keeps one family's rows adjacent, which the family-change test below relies on.
                bd.Cmd.CommandText = " select fam_id,fam_libelle,v_modp,tva_libelle,tva_taux, sum(v_ht) as HT , sum(v_tva) as TVA" +
                  ",sum(v_ht+v_tva) as TTC from vente join famille on fam_id=v_famille join tva on tva_id=v_ctva " +
                  " where v_caisse=@caisse " +
                  " group by fam_id,fam_libelle,tva_libelle,tva_taux,v_modp " +
                  " order by fam_libelle,tva_taux";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                decimal tot_ht = 0, tot_tva = 0, mz_ht = 0, mz_tva = 0, ht_conv = 0, tot_cv = 0, mz_cv = 0;
                int fam_no = 0;
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow d in dt.Rows)
                    {
                        // A new fam_id opens a new grid row; the amounts accumulated for the
                        // previous family are written to the row just before it (RowCount - 2).
                        if (fam_no != Convert.ToInt32(d["fam_id"]))
                        {
                            fam_no = Convert.ToInt32(d["fam_id"]);
                            dataGridView1.Rows.Add();

                            dataGridView1[fam_Column1.Index, dataGridView1.RowCount - 1].Value =
                                d["fam_libelle"].ToString();
                            // Only the VAT label of the family's first row is shown, even when the
                            // family has several rates.
                            dataGridView1[ctva_Column1.Index, dataGridView1.RowCount - 1].Value =
                            d["tva_libelle"].ToString();
                            if (dataGridView1.RowCount > 1)
                            {
                                dataGridView1[ht_Column1.Index, dataGridView1.RowCount - 2].Value =
                                    mz_ht.ToString("N");
                                dataGridView1[tva_Column1.Index, dataGridView1.RowCount - 2].Value =
                                    mz_tva.ToString("N");
                                dataGridView1[ttc_Column1.Index, dataGridView1.RowCount - 2].Value =
                                    (mz_ht + mz_tva).ToString("N");
                            }
                            mz_ht = Convert.ToDecimal(d["HT"]);
                            mz_tva = Convert.ToDecimal(d["TVA"]);
                            mz_cv = 0;
                        }
                        else
                        {
                            mz_ht += Convert.ToDecimal(d["HT"]);
                            mz_tva += Convert.ToDecimal(d["TVA"]);
                        }
                        // An empty payment mode (NULL reads as "") counts as a credit sale. For
                        // example, a family with a cash row of HT 100, TVA 20 and a NULL-mode row
                        // of HT 50, TVA 10 shows HT 150, TVA 30, TTC 180 and credit 60.
                        if (d["v_modp"].ToString().Trim() == "")
                        {
                            ht_conv = Convert.ToDecimal(d["HT"]) + Convert.ToDecimal(d["TVA"]);
                            tot_cv += ht_conv;
                            mz_cv += ht_conv;
                            dataGridView1[credit_Column1.Index, dataGridView1.RowCount - 1].Value = mz_cv.ToString("N");
                        }
                        tot_ht += Convert.ToDecimal(d["HT"]);
                        tot_tva += Convert.ToDecimal(d["TVA"]);
                    }
                    // This added row is the blank separator; RowCount - 2 then points to the last
                    // family's row, which still needs its totals.
                    dataGridView1.Rows.Add();
                    dataGridView1[ht_Column1.Index, dataGridView1.RowCount - 2].Value = mz_ht.ToString("N");
                    dataGridView1[tva_Column1.Index, dataGridView1.RowCount - 2].Value = mz_tva.ToString("N");
                    dataGridView1[ttc_Column1.Index, dataGridView1.RowCount - 2].Value = (mz_ht + mz_tva).ToString("N");
                }

                // The TOTAL row holds the grand totals and the total credit; with no sales, every
                // value is 0.
                dataGridView1.Rows.Add();
                dataGridView1[fam_Column1.Index, dataGridView1.RowCount - 1].Value = "     TOTAL     ";
                dataGridView1[ht_Column1.Index, dataGridView1.RowCount - 1].Value = tot_ht.ToString("N");
                dataGridView1[tva_Column1.Index, dataGridView1.RowCount - 1].Value = tot_tva.ToString("N");
                dataGridView1[ttc_Column1.Index, dataGridView1.RowCount - 1].Value = (tot_ht + tot_tva).ToString("N");
                dataGridView1[credit_Column1.Index, dataGridView1.RowCount - 1].Value = tot_cv.ToString("N");
                ventes_panel.Height = pan_hauteur + dataGridView1.RowCount * dataGridView1.RowTemplate.Height;
                // Share of credit in total TTC, rounded to 2 decimals, e.g. 60 on 180 gives 33.33
                // %; a zero TTC shows 0.00 instead of dividing.
                credit_label3.Text = "C.A. crédit = " + ((tot_ht + tot_tva) != 0 ? Math.Round(tot_cv * 100 / (tot_ht + tot_tva), 2) : 0m).ToString("0.00") + " % des ventes";
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }



        /// <summary>
        /// Lists, per agency, the number of payments and the average amount paid net of change. The
        /// agency id is the sub-register id divided by 100, so sub-register 305 belongs to agency
        /// 3.
        /// </summary>
        private void Infos_nb_moy()
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            // Placed before the query so the panel is positioned even when the query throws.
            divers_panel.Top = ventes_panel.Bottom + 20;
            try
            {
                bd.Cmd.CommandText = "select ag_nom_courant,count(1) as nb , avg(regl_montant-regl_rendu) as moy " +
                       " from reglement join sous_caisse on regl_sous_caisse=sc_id and " +
                       " regl_caisse=sc_caisse join agence on ag_id=round(sc_id/100,0) " +
                       " where regl_caisse=@caisse " +
                       " group by ag_nom_courant ";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                nb_dataGridView.Rows.Clear();

                foreach (DataRow d in dt.Rows)
                {
                    nb_dataGridView.Rows.Add();

                    nb_dataGridView[nb_ag_Column1.Index, nb_dataGridView.RowCount - 1].Value = d["ag_nom_courant"].ToString();
                    nb_dataGridView[nb_nb_ventes_Column1.Index, nb_dataGridView.RowCount - 1].Value = d["nb"].ToString();

                    nb_dataGridView[nb_panier_moyen_Column1.Index, nb_dataGridView.RowCount - 1].Value =
                        Convert.ToDecimal(d["moy"]).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                }

                divers_panel.Height = pan_hauteur + nb_dataGridView.RowCount * nb_dataGridView.RowTemplate.Height;
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Entry point of the closing. It re-reads the register and stops if it is missing or
        /// already closed. Users of level 1 or below may skip the backup; the others are always led
        /// to it. It then resolves lec_id from the configured drive, a single detected key or the
        /// picker, and starts the closing thread.
        /// </summary>
        private void Sauver()
        {
            try
            {
                bd.Cmd.CommandText = "select * from caisse where cais_id=" +
                        caisse.ToString();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt_sauv = new DataTable();
                bd.DataAdapter.Fill(dt_sauv);
                if (dt_sauv.Rows.Count > 0)
                {
                    if (dt_sauv.Rows[0]["cais_date_cloture"].ToString().Trim() != "")
                    {
                        MessageBox.Show("Cette caisse a déjà été cloturée ! Vous n'avez pas du fermer votre programme ! Veuillez le faire et relancer !\nCloture annulée !");
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("Caisse n°" + caisse.ToString() + " non trouvée ! Cloture annulée !  ");
                    return;
                }

                // Declining the backup sets _sauv to false and starts the closing at once, with
                // lec_id left unchanged.
                if (Utilisateur.Class_user._niveau <= 1 && MessageBox.Show("Voulez vous effectuer sauvegarde?",
             "SAUVEGARDE", MessageBoxButtons.YesNo) == DialogResult.No)
                { _sauv = false; Lancer_thread_cloture(); return; }
                // The register number's parity names the daily medium: register 7 asks for IMPAIR,
                // register 12 for PAIR.
                string autorech = "IMPAIR";
                if (caisse % 2 == 0) { autorech = "PAIR"; }
                string mz = "VEUILLEZ INSERER LE SUPPORT DE SAUVEGARDE JOURNALIER " + autorech;
                // When the next day is the 1st, date_fin is the last day of a month (31 Jan + 1 =
                // 1 Feb), so the monthly medium is requested instead.
                if (date_fin.AddDays(1).Day == 1)
                {

                    mz = "VEUILLEZ INSERER LE SUPPORT DE SAUVEGARDE MENSUEL. ";
                }
                mz += "\n(Ne laissez pas le support de sauvegarde connecté à l'ordinateur une fois l'opération terminée" +
                            "\net conservez vos supports dans des lieux distincts à l'abri de la chaleur, des radiations...)";
                MessageBox.Show(mz);

                // A configured drive letter such as "E" becomes "E:" and is looked up in the drive
                // list that ChercherInfosLecteur(false) fills in BD.ClassBD.id.
                if (Class_params.lecteur_sauvegarde.Trim() != "")
                {

                    string local_id = Class_params.lecteur_sauvegarde.Trim() + ":";
                    BD.ClassBD.ChercherInfosLecteur(false);
                    bool rechOK = false;
                    foreach (string id in BD.ClassBD.id)
                    {
                        if (id == local_id)
                        {
                            rechOK = true;
                        }
                    }
                    if (rechOK == true)
                    {
                        lec_id = local_id;
                        Lancer_thread_cloture();
                        return;
                    }
                    else
                    {
                        // No aborts without closing; Yes falls through to USB detection below.
                        if (MessageBox.Show("Le Lecteur de sauvegarde par défaut n'a pas été trouvé !\n"
                            + "Voulez vous faire la sauvegarde sur un autre support ?\n"
                            + "(Sinon cliquez sur Non, insérez les support et recommencez.)", "SUPPORT PAR DEFAUT NON TROUVE",
                            MessageBoxButtons.YesNo) == DialogResult.No) { return; }
                    }
                }

                // The return value is the number of USB keys detected: 0 offers the picker, 1
                // takes that key, more than 1 forces the picker. Cancelling the picker leaves the
                // register open.
                int rech = BD.ClassBD.ChercherInfosLecteur(true);
                if (rech == 0)
                {
                    if (MessageBox.Show("Attention, pas de clé usb détectée ! Choisir un autre support ?",
                        "AUCUNE CLE USB DETECTEE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {

                        if (sel.ShowDialog() == DialogResult.OK)
                        {
                            lec_id = sel.id_lecteur;

                            Lancer_thread_cloture();
                        }
                    }
                }
                else if (rech == 1)
                {
                    lec_id = BD.ClassBD.id[0];
                    Lancer_thread_cloture();
                }
                else
                {
                    MessageBox.Show("Attention, plusieurs clés détectées ! Veuillez sélectionner celle sur laquelle vous voulez effectuer la sauvegarde.");
                    if (sel.ShowDialog() == DialogResult.OK)
                    {
                        lec_id = sel.id_lecteur;

                        Lancer_thread_cloture();
                    }
                }
            }
            catch (Exception ex)
            {
                // Re-enables the form, in case the exception happened after Lancer_thread_cloture
                // had disabled it.
                Enabled = true;
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Locks the form and shows the wait window before the worker starts. The finish delegate
        /// must exist first because the worker invokes it, and it is the form's way back to the UI
        /// thread. The label records the local time and login of the closing.
        /// </summary>
        private void Lancer_thread_cloture()
        {
            try
            {
                Enabled = false;
                mess.Show();
                this.Cursor = Cursors.WaitCursor;
                ThreadHasFinishedDelegate = new ThreadHasFinishedDelegateHandler(Threadhasfinish);
                edit_label.Text = "Clôturé le " + DateTime.Now.ToShortDateString() +
                    " à " + DateTime.Now.ToShortTimeString() + " par " + Utilisateur.Class_user._login;
                clot_thread = new System.Threading.Thread(Lancer_cloture) { Priority = System.Threading.ThreadPriority.Normal };
                clot_thread.Start();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Whether the database is backed up; it becomes false when the user declines, either in
        /// Sauver or in Lancer_cloture.
        /// </summary>
        bool _sauv = true;
        /// <summary>
        /// Runs on the worker thread. It checks the closing date a final time and needs
        /// RecalculPump to succeed. If a backup already happened today it asks again. It backs up
        /// only when _sauv holds, and then closes with the multi-stock or single-stock routine.
        /// Rows[0] assumes the register row exists.
        /// </summary>
        private void Lancer_cloture()
        {
            try
            {
                bd.Cmd.CommandText = "select cais_date_cloture from caisse where cais_id=@caisse ";
                DataTable dt_clot = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt_clot);
                if (dt_clot.Rows[0]["cais_date_cloture"].ToString().Trim().Length > 0)
                {
                    MessageBox.Show("Cette caisse à déjà été cloturée ! Opération annulée ");
                    return;
                }


                if (ClassArticle.RecalculPump(true,DateTime.Today))
                {
                    // A last-backup time later than today's midnight means a backup was already
                    // made today.
                    if (Class_params.date_derniere_sauvegarde > DateTime.Today)
                    {
                        if (MessageBox.Show("Une sauvegarde a déjà été faite aujourd'hui à " + Class_params.date_derniere_sauvegarde.ToShortTimeString() + "\nVoulez vous faire une sauvegarde de la base de données ?", "SAUVEGARDE BD",
            MessageBoxButtons.YesNo) == DialogResult.No) { _sauv = false; }

                    }


                    // Short-circuit: when _sauv is false, BackupBD is never called; a failed
                    // backup cancels the closing.
                    if (!_sauv || BD.ClassBD.BackupBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance(), lec_id, fich_sauv))
                    {

                        if (Class_params._multi_stock_vente) { Cloturer_multi(); }
                        else { Cloturer(); }
                        // Only an actual backup updates the stored last-backup time.
                        if (_sauv) { Class_params.date_derniere_sauvegarde = DateTime.Now; }
                    }
                    else
                    {
                        OKClot = false;
                        // Invoke runs the finish handler on the UI thread and waits for it before
                        // the cancellation message is shown.
                        this.Invoke(ThreadHasFinishedDelegate);
                        MessageBox.Show("Cloture annulée !");
                    }
                }
                else
                {
                    OKClot = false;
                    this.Invoke(ThreadHasFinishedDelegate);
                    MessageBox.Show("Cloture annulée !");
                }
            }
            catch (Exception ex)
            {
                OKClot = false;
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                this.Invoke(ThreadHasFinishedDelegate);
            }

        }


        /// <summary>
        /// Single-stock closing in one transaction: stock update, accounting entries, the register
        /// marked closed with user and time, removal of billetage rows, and insertion into
        /// caisse_cloturee. Commit happens only when GrandTotalEtArchives succeeds; every failure
        /// rolls back. The finally block runs on every path, early returns included, so the finish
        /// delegate always fires.
        /// </summary>
        void Cloturer()
        {
           
            System.Data.DataTable dt = new System.Data.DataTable();
            try
            {

                // Stops the owner's register timer while the closing runs; the cast assumes the
                // owner is Form1.
                if (Owner != null)
                {
                    ((Form1)Owner).timer_caisse.Stop();
                    ((Form1)Owner).timer_caisse.Enabled = false;
                }

                if (_debug) { MessageBox.Show("debut cloture"); }

                // Allows 120 seconds per statement for the heavy aggregate and update queries.
                bd.Cmd.CommandTimeout = 120;

                bd.Cmd.Connection.Open();

                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                // Attaching the transaction to the shared command makes every later statement,
                // including those inside Maj_stock and Comptabiliser through bd, part of it.
                bd.Cmd.Transaction = bd.Trans;
                if (!Existence_position_stock())
                {
                    bd.Trans.Rollback(); bd.Cmd.Connection.Close();
                    return;
                }

                // Sums quantities sold per agency sales stock, sub-register, article and
                // reference, with the article's cost price. It keeps articles whose
                // art_code_gestion isn't 'N' or is null, type 'R', and any type other than P, M or
                // m. sa_ref is null when stock 1 has no matching reference.
                bd.Cmd.CommandText = " select ag_stock_vente,v_art,v_ref,sum(v_qte) as qte, " +
                    " (select art_pruht from article where art_id=v_art) as pruht,sa_ref,art_type,art_code_gestion  from vente join article on v_art=art_id " +
                    " and (art_code_gestion<>'N' or art_code_gestion is null or art_type='R' "+
                    " or (art_type<>'P' "+
                    " and art_type<>'M' "+
                    " and art_type<>'m')) "+
                     "  left join agence on ag_id=round(v_sous_caisse/100,0) " +
                    " left join stock_article on " +
                    " sa_art=v_art and sa_ref=v_ref and sa_stock=1" +
                    " where v_caisse=@caisse " +
              " group by " +
              " ag_stock_vente,v_sous_caisse,v_art,v_ref,sa_ref,art_type,art_code_gestion ";

                bd.DataAdapter.SelectCommand = bd.Cmd;

                bd.DataAdapter.Fill(dt);

                if (_debug) { MessageBox.Show("debut maj stock"); }
                if (!Maj_stock(dt))
                {
                    bd.Trans.Rollback(); bd.Cmd.Connection.Close();
                    return;
                }
                if (_debug) { MessageBox.Show("debut comptabiliser"); }

                if (!Comptabiliser())
                {
                    bd.Trans.Rollback(); bd.Cmd.Connection.Close();
                    return;
                }

                bd.Cmd.CommandText = "update caisse set cais_arrete='O', " +
                " cais_date_cloture=@date, " +
                " cais_util_clot=@util where cais_id=@caisse";

                // AjouterParam on the shared command; @caisse is still present from Remplir_infos.
                bd.AjouterParam("@date", DateTime.Now);
                bd.AjouterParam("@util", Utilisateur.Class_user._id);

                bd.Cmd.ExecuteNonQuery();


                // Deletes billetage rows for this register and every register with a lower id.
                bd.Cmd.CommandText = "delete from j_billetage where jbil_caisse<=@caisse";
                bd.Cmd.ExecuteNonQuery();

                // A second closing of the same register violates this table's key; the DbException
                // handler below detects it by the name CAISSE_CLOTUREE_KEY.
                bd.Cmd.CommandText = "insert into caisse_cloturee (caisc_id) values(@caisse)";
                bd.Cmd.ExecuteNonQuery();

                if (!GrandTotalEtArchives(bd))
                {
                    bd.Trans.Rollback(); bd.Cmd.Connection.Close();
                    return;
                }
                else
                {
                    bd.Trans.Commit();
                    bd.Cmd.Connection.Close();
                    // Runs only after the commit, so the label update sees the closed data.
                    stocks.stock.Form_etiket_electronique.MajListeArticles(liste_id_article);
                }

                if (Owner != null)
                {
                    // The owner's controls belong to the UI thread, so the register list refresh
                    // is marshalled through Invoke.
                    this.Invoke((MethodInvoker)delegate
                    {
                        ((Form1)Owner).Charger_caisses_non_clot();
                        ((Form1)Owner).Activate();
                    });
                }

                return;

            }

            catch (System.Data.Common.DbException db_ex)
            {
                bd.Trans.Rollback(); bd.Cmd.Connection.Close();
                // The key name in the exception text separates a duplicate closing from other
                // database errors, which are logged.
                if (db_ex.ToString().ToUpper().Contains("CAISSE_CLOTUREE_KEY"))
                { MessageBox.Show("Cette caisse à déjà été cloturée !!!"); }
                else
                {
                    RecupErreur.ClassErreur.Erreur(db_ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                }

                return;

            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return;
            }
            finally
            {

                // Closing an already closed ADO.NET connection does nothing, so this is harmless
                // after the rollbacks above.
                bd.Cmd.Connection.Close();
                // Signals the end of the closing to the UI thread on every outcome.
                this.Invoke(ThreadHasFinishedDelegate);
            }
        }
    }
}

/*
 * Posts a cash outflow in one database transaction, or edits the stored list of télécollecte
 * amounts for one payment mode. The two-flag constructor serves the transfer window: for a bank
 * deposit it loads the company banks and the cheques not yet taken out, and for a carry-over it
 * hides them. The four-argument constructor sets mr_id and loads the télécollecte rows instead.
 * Valider branches on mr_id: the detail path deletes and rewrites the mode's rows and leaves their
 * sum in total, while the transfer path inserts one or two mvt_caisse rows and marks the ticked
 * cheques as taken out. Radio buttons, bank choice and ticked cheques keep the label and amount in
 * step through Nature_changee and Total_cheques.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.caisse.mvts
{
    /// <summary>
    /// Sorties de caisse vers la banque ou la caisse suivante, et détail des télécollectes.
    /// Versement (report faux) : espèces ou chèques remis à une banque de la société, mouvement
    /// 'V' (compte de la banque en mc_imput_cpt) ; les chèques cochés sont sortis du portefeuille
    /// (ch_caisse_sortie). Report (report vrai) : espèces ou chèques laissés à la caisse suivante,
    /// mouvement 'Z' sur la caisse et apport 'T' du même montant sur la suivante. Détail (mode de
    /// règlement donné) : les montants télécollectés du mode, enregistrés dans telecollecte ;
    /// total rend leur somme.
    /// </summary>
    public class Form_versement_banque : Form
    {
        /// <summary>somme des montants du détail des télécollectes, après OK</summary>
        public decimal total = 0;

        private int caisse;
        private int sous_caisse;
        private bool report;
        /// <summary>
        /// The value -1 marks the transfer windows; only the detail constructor sets it, and
        /// Valider uses it to pick its path.
        /// </summary>
        private int mr_id = -1;
        /// <summary>
        /// These tables start empty so the loops over them find no rows when the matching grid is
        /// never loaded, as in a carry-over.
        /// </summary>
        private DataTable dt_cheques = new DataTable();
        private DataTable dt_detail = new DataTable();

        private Label titre_label;
        private Panel saisie_panel;
        private RadioButton especes_radioButton;
        private RadioButton cheques_radioButton;
        private Label banque_label;
        private ComboBox banque_comboBox;
        private Label montant_label;
        private TextBox montant_textBox;
        private Label lib_label;
        private TextBox lib_textBox;
        private DataGridView cheques_dataGridView;
        private DataGridView detail_dataGridView;
        private Label total_label;
        private Panel boutons_panel;
        private Button valider_button;
        private Button annuler_button;

        /// <param name="report">vrai : report à la caisse suivante ; faux : versement en banque</param>
        public Form_versement_banque(int caisse, bool report)
            : this(caisse, report, 0)
        {
        }

        public Form_versement_banque(int caisse, bool report, int sous_caisse)
        {
            this.caisse = caisse;
            this.report = report;
            this.sous_caisse = sous_caisse;
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            // The detail grid and its total are shown only in detail mode, so the transfer
            // constructor hides them.
            detail_dataGridView.Visible = false;
            total_label.Visible = false;
            if (report)
            {
                this.Text = "REPORT CAISSE SUIVANTE";
                titre_label.Text = "Report à la caisse suivante (caisse " + caisse + ")";
                banque_label.Visible = false;
                banque_comboBox.Visible = false;
                cheques_dataGridView.Visible = false;
                lib_textBox.Text = "REPORT CAISSE SUIV.";
            }
            else
            {
                this.Text = "VERSEMENT EN BANQUE";
                titre_label.Text = "Versement en banque (caisse " + caisse + (sous_caisse > 0 ? " sous-caisse " + sous_caisse : "") + ")";
                // Without a bank there is nowhere to post the deposit, so the window disposes
                // itself and skips the cheque load.
                if (!Charger_banques())
                {
                    this.Dispose();
                    return;
                }
                Charger_cheques();
            }
            // This sets the first label and grid state; on a carry-over it does nothing, so the
            // label set above stays.
            Nature_changee();
        }

        /// <summary>
        /// Détail des montants télécollectés d'un mode de règlement sur la caisse (ou la sous-caisse).
        /// </summary>
        public Form_versement_banque(int caisse, int mr_id, string mr_libelle, int sous_caisse)
        {
            this.caisse = caisse;
            this.mr_id = mr_id;
            this.sous_caisse = sous_caisse;
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            this.Text = "DETAIL DES TELECOLLECTES";
            titre_label.Text = "Télécollectes " + mr_libelle.Trim() + " caisse " + caisse + (sous_caisse > 0 ? " sous-caisse " + sous_caisse : "");
            saisie_panel.Visible = false;
            cheques_dataGridView.Visible = false;
            Charger_detail();
        }

        private ClassBD Bd()
        {
            return new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
        }

        private bool Charger_banques()
        {
            try
            {
                ClassBD bd = Bd();
                bd.Cmd.CommandText = "select bs_poste, bs_nom, bs_journal from banque_societe where bs_poste is not null order by bs_nom";
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("Aucune banque de la société n'est définie (compte de banque) : versement impossible.");
                    return false;
                }
                // The extra column shows the name and the account together: a bs_nom of ' NORD '
                // with bs_poste 5121 is listed as 'NORD (5121)'.
                dt.Columns.Add("affiche", typeof(string));
                foreach (DataRow r in dt.Rows)
                    r["affiche"] = r["bs_nom"].ToString().Trim() + " (" + r["bs_poste"].ToString() + ")";
                banque_comboBox.DisplayMember = "affiche";
                banque_comboBox.ValueMember = "bs_poste";
                banque_comboBox.DataSource = dt;
                return true;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }

        /// <summary>
        /// Chèques des caisses jusqu'à celle-ci, échus et pas encore sortis vers la banque.
        /// </summary>
        private void Charger_cheques()
        {
            try
            {
                ClassBD bd = Bd();
                bd.Cmd.CommandText = "select ch_id, ch_caisse, ch_date, ch_nom, ch_banque, ch_num_cheq, ch_montant from cheque_encaiss "
                    + " where ch_caisse_sortie is null and ch_caisse<=@caisse "
                    + " and (ch_date_echeance is null or ch_date_echeance<=@jour) order by ch_caisse, ch_date";
                // The test ch_caisse<=@caisse also picks up cheques still held from earlier
                // registers, not just this one.
                bd.AjouterParam("@caisse", caisse);
                // The bound is tomorrow at midnight, so a cheque due today passes whatever time
                // its due date carries.
                bd.AjouterParam("@jour", DateTime.Today.AddDays(1));
                dt_cheques = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt_cheques);
                // The tick column is added to the loaded table and set to false on every row, so
                // loaded cheques start unticked; all other columns are made read-only, and the
                // tick column is shown first.
                dt_cheques.Columns.Add("verser", typeof(bool));
                foreach (DataRow r in dt_cheques.Rows) r["verser"] = false;
                cheques_dataGridView.DataSource = dt_cheques;
                foreach (DataGridViewColumn c in cheques_dataGridView.Columns)
                    c.ReadOnly = c.Name != "verser";
                cheques_dataGridView.Columns["verser"].DisplayIndex = 0;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Charger_detail()
        {
            try
            {
                ClassBD bd = Bd();
                bd.Cmd.CommandText = "select tel_montant from telecollecte where tel_caisse=@caisse and tel_mode_reglement=@mode "
                    + (sous_caisse > 0 ? " and tel_sous_caisse=@sc " : " and tel_sous_caisse is null ");
                bd.AjouterParam("@caisse", caisse);
                // The mode id is passed as text, the same way Valider_detail passes it; @sc is
                // read only when the query includes the sous-caisse test.
                bd.AjouterParam("@mode", mr_id.ToString());
                bd.AjouterParam("@sc", sous_caisse);
                dt_detail = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt_detail);
                // The grid is left open for input, so the user can add, edit and delete amounts
                // here.
                detail_dataGridView.DataSource = dt_detail;
                detail_dataGridView.Columns["tel_montant"].HeaderText = "Montant";
                Total_detail();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private decimal Total_detail()
        {
            decimal tot = 0;
            foreach (DataRow r in dt_detail.Rows)
            {
                // Rows the user deleted are skipped because reading their values would throw, and
                // empty cells count as zero: 10.5, an empty cell and 4 give 14.5, shown as 'Total
                // : 14.50' in the current culture's number format.
                if (r.RowState != DataRowState.Deleted && r["tel_montant"] != DBNull.Value)
                    tot += Convert.ToDecimal(r["tel_montant"]);
            }
            total_label.Text = "Total : " + tot.ToString("N2");
            return tot;
        }

        private string Mode()
        {
            // The cash mode is stored as '1' and the cheque mode as '2' in mc_mode_p.
            return especes_radioButton.Checked ? "1" : "2";
        }

        private void Nature_changee()
        {
            // A carry-over has no bank or cheque list, so nothing is recomputed.
            if (!report)
            {
                cheques_dataGridView.Enabled = cheques_radioButton.Checked;
                DataRowView banque = banque_comboBox.SelectedItem as DataRowView;
                // 'VERST CHQ. ' takes 11 characters, so a bank name longer than 14 is cut when the
                // label is kept to 25.
                lib_textBox.Text = (especes_radioButton.Checked ? "VERST ESP. " : "VERST CHQ. ") + (banque == null ? "" : banque["bs_nom"].ToString().Trim());
                if (lib_textBox.Text.Length > 25) lib_textBox.Text = lib_textBox.Text.Substring(0, 25);
                Total_cheques();
            }
        }

        /// <summary>
        /// Le montant d'un versement de chèques est la somme des chèques cochés, quand il y en a.
        /// </summary>
        private void Total_cheques()
        {
            // The amount is recomputed only while cheques are the chosen nature of a deposit.
            if (report || !cheques_radioButton.Checked) return;
            decimal tot = 0;
            bool coche = false;
            foreach (DataRow r in dt_cheques.Rows)
            {
                if (r["verser"] != DBNull.Value && (bool)r["verser"])
                {
                    coche = true;
                    tot += Convert.ToDecimal(r["ch_montant"]);
                }
            }
            // With nothing ticked, the amount the user typed is left alone; with cheques of 100
            // and 50.25 ticked, it becomes 150.25.
            if (coche) montant_textBox.Text = tot.ToString("0.00");
        }

        private void Valider()
        {
            // Detail windows never reach the movement code below.
            if (mr_id >= 0)
            {
                Valider_detail();
                return;
            }
            ClassBD bd = Bd();
            try
            {
                decimal montant;
                if (!Mvts_caisse.Montant_libelle(montant_textBox, lib_textBox, out montant)) return;
                // A closed register stops the posting after the amount and label have passed their
                // check.
                if (Mvts_caisse.Caisse_cloturee(caisse)) return;
                string lib = lib_textBox.Text.Trim();
                if (lib.Length > 25) lib = lib.Substring(0, 25);
                DateTime date = Mvts_caisse.Date_mvt(caisse);

                // Every write below shares this connection and transaction, so the movement, the
                // carry-over credit and the cheque marks are committed together or not at all.
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                bd.Cmd.CommandText = "insert into mvt_caisse (mc_caisse,mc_sous_caisse,mc_date_mvt,mc_util,mc_libelle,mc_client,mc_montant,mc_mode_p,mc_ref,mc_code,mc_imput_cpt,mc_transf,mc_poste) "
                    + " values (@mc_caisse,@mc_sous_caisse,@mc_date_mvt,@mc_util,@mc_libelle,null,@mc_montant,@mc_mode_p,null,@mc_code,@mc_imput_cpt,null,@mc_poste)";
                bd.AjouterParam("@mc_caisse", caisse);
                // A carry-over is posted with no sous-caisse, and a deposit with the value
                // Mvts_caisse.Sous_caisse gives for this window's sous-caisse.
                bd.AjouterParam("@mc_sous_caisse", report ? DBNull.Value : Mvts_caisse.Sous_caisse(sous_caisse));
                bd.AjouterParam("@mc_date_mvt", date);
                bd.AjouterParam("@mc_util", Class_user._id);
                bd.AjouterParam("@mc_libelle", lib);
                bd.AjouterParam("@mc_montant", montant);
                bd.AjouterParam("@mc_mode_p", Mode());
                bd.AjouterParam("@mc_code", report ? "Z" : "V");
                // For a deposit, the chosen bank's bs_poste is stored as the imputed account.
                bd.AjouterParam("@mc_imput_cpt", report ? (object)DBNull.Value : banque_comboBox.SelectedValue.ToString());
                bd.AjouterParam("@mc_poste", Class_params.num_poste);
                bd.Cmd.ExecuteNonQuery();
                if (report)
                {
                    // l'apport du même montant sur la caisse suivante (la prochaine ouverte, sinon
                    // celle qui s'ouvrira : numéro suivant)
                    bd.Cmd.CommandText = "select min(cais_id) from caisse where cais_id>@mc_caisse";
                    // The next register is the smallest id above this one, or this one plus one
                    // when none exists yet: from register 7 it is 8 when 8 and 10 exist, and also
                    // 8 when none is above.
                    object suiv = bd.Cmd.ExecuteScalar();
                    int caisse_suiv = (suiv == null || suiv == DBNull.Value) ? caisse + 1 : Convert.ToInt32(suiv);
                    // The parameters added for the first insert stay on the command, so the 'T'
                    // credit reuses the same date, user, amount, mode and poste.
                    bd.Cmd.CommandText = "insert into mvt_caisse (mc_caisse,mc_sous_caisse,mc_date_mvt,mc_util,mc_libelle,mc_client,mc_montant,mc_mode_p,mc_ref,mc_code,mc_imput_cpt,mc_transf,mc_poste) "
                        + " values (@caisse_suiv,null,@mc_date_mvt,@mc_util,@lib_apport,null,@mc_montant,@mc_mode_p,null,'T',null,null,@mc_poste)";
                    bd.AjouterParam("@caisse_suiv", caisse_suiv);
                    bd.AjouterParam("@lib_apport", "APPORT CAISSE " + caisse);
                    bd.Cmd.ExecuteNonQuery();
                }
                else if (cheques_radioButton.Checked)
                {
                    // The test ch_caisse_sortie is null makes the update skip a cheque already
                    // taken out, leaving it unchanged.
                    bd.Cmd.CommandText = "update cheque_encaiss set ch_caisse_sortie=@mc_caisse, ch_date_sortie=@mc_date_mvt, ch_agent_sortie=@mc_util "
                        + " where ch_id=@ch_id and ch_caisse=@ch_caisse and ch_caisse_sortie is null";
                    // Both parameters are added once, and only their values change for each ticked
                    // row.
                    bd.AjouterParam("@ch_id", DBNull.Value);
                    bd.AjouterParam("@ch_caisse", DBNull.Value);
                    foreach (DataRow r in dt_cheques.Rows)
                    {
                        if (r["verser"] != DBNull.Value && (bool)r["verser"])
                        {
                            bd.Cmd.Parameters["@ch_id"].Value = r["ch_id"];
                            bd.Cmd.Parameters["@ch_caisse"].Value = r["ch_caisse"];
                            bd.Cmd.ExecuteNonQuery();
                        }
                    }
                }
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                this.DialogResult = DialogResult.OK;
                this.Dispose();
            }
            catch (Exception ex)
            {
                // Any failure rolls back all writes. An error during the rollback itself is
                // ignored, so the connection is still closed and the first error logged, and the
                // window stays open.
                try { if (bd.Trans != null) bd.Trans.Rollback(); } catch (Exception) { }
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Valider_detail()
        {
            ClassBD bd = Bd();
            try
            {
                // This ends any cell edit in progress so the value being typed reaches dt_detail
                // before it is saved.
                detail_dataGridView.EndEdit();
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                // The stored rows for the mode are deleted and rewritten from the grid inside one
                // transaction, so the table ends up matching the grid.
                bd.Cmd.CommandText = "delete from telecollecte where tel_caisse=@caisse and tel_mode_reglement=@mode "
                    + (sous_caisse > 0 ? " and tel_sous_caisse=@sc " : " and tel_sous_caisse is null ");
                bd.AjouterParam("@caisse", caisse);
                bd.AjouterParam("@mode", mr_id.ToString());
                // The value is null when there is no sous-caisse, so the inserted rows match the
                // 'is null' test that the load and delete queries use.
                bd.AjouterParam("@sc", sous_caisse > 0 ? (object)sous_caisse : DBNull.Value);
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "insert into telecollecte (tel_caisse,tel_mode_reglement,tel_montant,tel_sous_caisse) values (@caisse,@mode,@montant,@sc)";
                bd.AjouterParam("@montant", DBNull.Value);
                foreach (DataRow r in dt_detail.Rows)
                {
                    // Deleted, empty and zero amounts are not written back, so they disappear from
                    // the stored list.
                    if (r.RowState == DataRowState.Deleted || r["tel_montant"] == DBNull.Value || Convert.ToDecimal(r["tel_montant"]) == 0) continue;
                    bd.Cmd.Parameters["@montant"].Value = Convert.ToDecimal(r["tel_montant"]);
                    bd.Cmd.ExecuteNonQuery();
                }
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                // total is set only after a successful commit; on failure it keeps its previous
                // value.
                total = Total_detail();
                // Unlike the transfer path, this path does not call Dispose.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                try { if (bd.Trans != null) bd.Trans.Rollback(); } catch (Exception) { }
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Annuler()
        {
            this.DialogResult = DialogResult.Cancel;
            this.Dispose();
        }

        /// <summary>
        /// The fill grids are added first so they take only the space left by the title, input
        /// panel, total and buttons docked around them. Only the Espèces radio button is wired,
        /// since ticking either button changes its state. Committing a dirty cell at once makes a
        /// tick reach dt_cheques and raise CellValueChanged, which refreshes the amount.
        /// </summary>
        private void InitializeComponent()
        {
            this.titre_label = new Label();
            this.saisie_panel = new Panel();
            this.especes_radioButton = new RadioButton();
            this.cheques_radioButton = new RadioButton();
            this.banque_label = new Label();
            this.banque_comboBox = new ComboBox();
            this.montant_label = new Label();
            this.montant_textBox = new TextBox();
            this.lib_label = new Label();
            this.lib_textBox = new TextBox();
            this.cheques_dataGridView = new DataGridView();
            this.detail_dataGridView = new DataGridView();
            this.total_label = new Label();
            this.boutons_panel = new Panel();
            this.valider_button = new Button();
            this.annuler_button = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.cheques_dataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detail_dataGridView)).BeginInit();
            this.SuspendLayout();
            this.titre_label.Dock = DockStyle.Top;
            this.titre_label.Height = 40;
            this.titre_label.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Bold);
            this.titre_label.TextAlign = ContentAlignment.MiddleLeft;
            this.especes_radioButton.Text = "Espèces";
            this.especes_radioButton.Checked = true;
            this.especes_radioButton.Location = new Point(12, 8);
            this.especes_radioButton.Size = new Size(110, 24);
            this.especes_radioButton.CheckedChanged += (s, e) => Nature_changee();
            this.cheques_radioButton.Text = "Chèques";
            this.cheques_radioButton.Location = new Point(130, 8);
            this.cheques_radioButton.Size = new Size(110, 24);
            this.banque_label.Text = "Banque :";
            this.banque_label.Location = new Point(12, 42);
            this.banque_label.Size = new Size(100, 22);
            this.banque_comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.banque_comboBox.Location = new Point(130, 40);
            this.banque_comboBox.Size = new Size(330, 24);
            this.banque_comboBox.SelectedIndexChanged += (s, e) => Nature_changee();
            this.montant_label.Text = "Montant :";
            this.montant_label.Location = new Point(12, 74);
            this.montant_label.Size = new Size(100, 22);
            this.montant_textBox.Location = new Point(130, 72);
            this.montant_textBox.Size = new Size(120, 24);
            this.montant_textBox.TextAlign = HorizontalAlignment.Right;
            this.lib_label.Text = "Libellé :";
            this.lib_label.Location = new Point(12, 106);
            this.lib_label.Size = new Size(100, 22);
            this.lib_textBox.Location = new Point(130, 104);
            this.lib_textBox.Size = new Size(330, 24);
            this.lib_textBox.MaxLength = 25;
            this.saisie_panel.Dock = DockStyle.Top;
            this.saisie_panel.Height = 140;
            this.saisie_panel.Controls.AddRange(new Control[] { this.especes_radioButton, this.cheques_radioButton, this.banque_label, this.banque_comboBox, this.montant_label, this.montant_textBox, this.lib_label, this.lib_textBox });
            this.cheques_dataGridView.Dock = DockStyle.Fill;
            this.cheques_dataGridView.AllowUserToAddRows = false;
            this.cheques_dataGridView.AllowUserToDeleteRows = false;
            this.cheques_dataGridView.CurrentCellDirtyStateChanged += (s, e) =>
            {
                if (cheques_dataGridView.IsCurrentCellDirty) cheques_dataGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
            };
            // Mono coche la case en édition sans la marquer modifiée : le clic la valide aussitôt.
            this.cheques_dataGridView.CellContentClick += (s, e) => cheques_dataGridView.EndEdit();
            this.cheques_dataGridView.CellValueChanged += (s, e) => Total_cheques();
            this.detail_dataGridView.Dock = DockStyle.Fill;
            this.detail_dataGridView.CellEndEdit += (s, e) => Total_detail();
            this.detail_dataGridView.UserDeletedRow += (s, e) => Total_detail();
            this.total_label.Dock = DockStyle.Bottom;
            this.total_label.Height = 28;
            this.total_label.TextAlign = ContentAlignment.MiddleRight;
            this.valider_button.Text = "Valider";
            this.valider_button.Location = new Point(130, 10);
            this.valider_button.Size = new Size(116, 30);
            this.valider_button.Click += (s, e) => Valider();
            this.annuler_button.Text = "Annuler";
            this.annuler_button.Location = new Point(280, 10);
            this.annuler_button.Size = new Size(116, 30);
            this.annuler_button.Click += (s, e) => Annuler();
            this.boutons_panel.Dock = DockStyle.Bottom;
            this.boutons_panel.Height = 50;
            this.boutons_panel.Controls.AddRange(new Control[] { this.valider_button, this.annuler_button });
            this.ClientSize = new Size(640, 480);
            this.Controls.Add(this.cheques_dataGridView);
            this.Controls.Add(this.detail_dataGridView);
            this.Controls.Add(this.total_label);
            this.Controls.Add(this.saisie_panel);
            this.Controls.Add(this.titre_label);
            this.Controls.Add(this.boutons_panel);
            this.KeyPreview = true;
            this.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) Annuler(); };
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "Form_versement_banque";
            ((System.ComponentModel.ISupportInitialize)(this.cheques_dataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detail_dataGridView)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

/*
 * Moves data between the central database and a shop till through XML files on a removable drive
 * or a remote desktop client share. The form loads the agencies, the user picks a destination and
 * a drive letter, and one of two buttons calls Transferer to import till data or to export
 * changes. Both paths use one ClassBD command, connection and transaction, and share the transfer
 * start date read from JOURNAL_TRANSFERT_DONNEES. The import writes each caisse_*.xml file into
 * its table and moves the files to a backup folder. The export writes journal rows dated on or
 * after that start date and records a new journal row.
 */
namespace BraleZo.GestionCommerciale.divers.transfert_usb
{
    using BraleZo.BD;
    using BraleZo.ComptaPaye;
    using BraleZo.RecupErreur;
    using BraleZo.Utilisateur;
    using Class_var = BraleZo.GestionCommerciale.Class_var;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;

    /// <summary>
    /// Windows form that drives the USB transfer. Its only working state is the controls: the
    /// agency combo, the drive letter box and two check boxes. Transferer reads them at the moment
    /// a button is clicked, so changing a control after the click has no effect on a transfer
    /// already running.
    /// </summary>
    public class Form_transfert_serveur_caisse : Form
    {
        /// <summary>
        /// Designer container for components that have no window of their own, such as
        /// agenceBindingSource. Dispose releases it, and with it those components.
        /// </summary>
        private IContainer components = null;
        private BindingSource agenceBindingSource;
        /// <summary>
        /// Fills gestion_comm.agence in Raz. ClearBeforeFill is set to true in InitializeComponent,
        /// so a second Fill replaces the agency rows instead of adding copies of them.
        /// </summary>
        private datasets.gestion_commTableAdapters.agenceTableAdapter agenceTableAdapter;
        private ComboBox ag_comboBox1;
        private Button envoi_button1;
        /// <summary>
        /// Typed dataset that serves as the data source of agenceBindingSource. Only its agence
        /// table is filled in this form, and nothing is written back to the database from it.
        /// </summary>
        private datasets.gestion_comm gestion_comm;
        private Label label1;
        private Label label2;
        /// <summary>
        /// Drive letter of the USB key. MaxLength is 1 and the default is "E". Transferer appends
        /// ":" to it, or uses it as the share name under \\tsclient when the TSE box is checked.
        /// </summary>
        private TextBox lec_textBox1;
        /// <summary>
        /// Starts the import of till data from the drive by calling Transferer(true, false).
        /// </summary>
        private Button recupVente_button2;
        /// <summary>
        /// When checked, the export also writes the full active article, ref_article and
        /// stock_article tables, on top of the journal rows that cover only changes since the last
        /// transfer.
        /// </summary>
        private CheckBox tout_art_checkBox1;
        /// <summary>
        /// Marks a remote desktop session. The drive is then reached through the client's
        /// redirected share \\tsclient\&lt;letter&gt; instead of the local path &lt;letter&gt;:.
        /// </summary>
        private CheckBox tse_checkBox1;

        /// <summary>
        /// Builds the controls and the bindings. The agency list is filled later, by the Load
        /// handler through Raz.
        /// </summary>
        public Form_transfert_serveur_caisse()
        {
            this.InitializeComponent();
        }

        private void Button1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Handler for the send button. It asks for confirmation and then runs an export-only
        /// transfer.
        /// </summary>
        private void envoi_button1_Click(object sender, EventArgs e)
        {
            // Only a Yes answer goes ahead. The flags (false, true) mean no import and an export
            // to the drive.
            if (MessageBox.Show("Envoi des informations sur disque ?", "ENVOI", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                this.Transferer(false, true);
            }
        }

        /// <summary>
        /// Standard WinForms disposal. Managed components are released only when called with
        /// disposing set to true, and then the base Form cleans up its window.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Fills the agency combo when the form opens, before the user can press either button.
        /// Transferer reads SelectedValue from this list.
        /// </summary>
        private void Form_transfert_serveur_caisse_Load(object sender, EventArgs e)
        {
            this.Raz();
        }

        /// <summary>
        /// Designer-generated layout. The agency combo shows ag_nom_courant and returns ag_id
        /// through agenceBindingSource, which is sorted by ag_id in descending order after EndInit,
        /// so the highest agency id is listed first. The drive box starts at "E". Each button's
        /// Click and the form's Load event are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.lec_textBox1 = new System.Windows.Forms.TextBox();
            this.ag_comboBox1 = new System.Windows.Forms.ComboBox();
            this.agenceBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gestion_comm = new BraleZo.GestionCommerciale.datasets.gestion_comm();
            this.label2 = new System.Windows.Forms.Label();
            this.agenceTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.agenceTableAdapter();
            this.tse_checkBox1 = new System.Windows.Forms.CheckBox();
            this.recupVente_button2 = new System.Windows.Forms.Button();
            this.envoi_button1 = new System.Windows.Forms.Button();
            this.tout_art_checkBox1 = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.agenceBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(13, 112);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(455, 78);
            this.label1.TabIndex = 4;
            this.label1.Text = "Insérez la clé USB , attendez que windows la détecte ,modifiez  la lettre du lecte" +
    "ur donnée par windows si besoin et cliquez sur l\'action à faire";
            // 
            // lec_textBox1
            // 
            this.lec_textBox1.Location = new System.Drawing.Point(17, 195);
            this.lec_textBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lec_textBox1.MaxLength = 1;
            this.lec_textBox1.Name = "lec_textBox1";
            this.lec_textBox1.Size = new System.Drawing.Size(121, 26);
            this.lec_textBox1.TabIndex = 3;
            this.lec_textBox1.Text = "E";
            // 
            // ag_comboBox1
            // 
            this.ag_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ag_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ag_comboBox1.DataSource = this.agenceBindingSource;
            this.ag_comboBox1.DisplayMember = "ag_nom_courant";
            this.ag_comboBox1.FormattingEnabled = true;
            this.ag_comboBox1.Location = new System.Drawing.Point(17, 53);
            this.ag_comboBox1.Name = "ag_comboBox1";
            this.ag_comboBox1.Size = new System.Drawing.Size(421, 28);
            this.ag_comboBox1.TabIndex = 5;
            this.ag_comboBox1.ValueMember = "ag_id";
            // 
            // agenceBindingSource
            // 
            this.agenceBindingSource.DataMember = "agence";
            this.agenceBindingSource.DataSource = this.gestion_comm;
            // 
            // gestion_comm
            // 
            this.gestion_comm.DataSetName = "gestion_comm";
            this.gestion_comm.EnforceConstraints = false;
            this.gestion_comm.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(256, 20);
            this.label2.TabIndex = 6;
            this.label2.Text = "Sélectionner le magasin concerné :";
            // 
            // agenceTableAdapter
            // 
            this.agenceTableAdapter.ClearBeforeFill = true;
            // 
            // tse_checkBox1
            // 
            this.tse_checkBox1.AutoSize = true;
            this.tse_checkBox1.Location = new System.Drawing.Point(17, 243);
            this.tse_checkBox1.Name = "tse_checkBox1";
            this.tse_checkBox1.Size = new System.Drawing.Size(59, 24);
            this.tse_checkBox1.TabIndex = 7;
            this.tse_checkBox1.Text = "TSE";
            this.tse_checkBox1.UseVisualStyleBackColor = true;
            // 
            // recupVente_button2
            // 
            this.recupVente_button2.Location = new System.Drawing.Point(171, 195);
            this.recupVente_button2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.recupVente_button2.Name = "recupVente_button2";
            this.recupVente_button2.Size = new System.Drawing.Size(128, 75);
            this.recupVente_button2.TabIndex = 8;
            this.recupVente_button2.Text = "Récupération des ventes de la caisse";
            this.recupVente_button2.UseVisualStyleBackColor = true;
            this.recupVente_button2.Click += new System.EventHandler(this.recupVente_button2_Click);
            // 
            // envoi_button1
            // 
            this.envoi_button1.Location = new System.Drawing.Point(351, 195);
            this.envoi_button1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.envoi_button1.Name = "envoi_button1";
            this.envoi_button1.Size = new System.Drawing.Size(128, 75);
            this.envoi_button1.TabIndex = 9;
            this.envoi_button1.Text = "Envoi des données vers la caisse";
            this.envoi_button1.UseVisualStyleBackColor = true;
            this.envoi_button1.Click += new System.EventHandler(this.envoi_button1_Click);
            // 
            // tout_art_checkBox1
            // 
            this.tout_art_checkBox1.AutoSize = true;
            this.tout_art_checkBox1.Location = new System.Drawing.Point(17, 286);
            this.tout_art_checkBox1.Name = "tout_art_checkBox1";
            this.tout_art_checkBox1.Size = new System.Drawing.Size(229, 24);
            this.tout_art_checkBox1.TabIndex = 10;
            this.tout_art_checkBox1.Text = "Récupérer TOUS les articles";
            this.tout_art_checkBox1.UseVisualStyleBackColor = true;
            // 
            // Form_transfert_serveur_caisse
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(501, 387);
            this.Controls.Add(this.tout_art_checkBox1);
            this.Controls.Add(this.envoi_button1);
            this.Controls.Add(this.recupVente_button2);
            this.Controls.Add(this.tse_checkBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ag_comboBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lec_textBox1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "Form_transfert_serveur_caisse";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TRANSFERT SERVEUR -> MAGASIN";
            this.Load += new System.EventHandler(this.Form_transfert_serveur_caisse_Load);
            ((System.ComponentModel.ISupportInitialize)(this.agenceBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).EndInit();
            this.agenceBindingSource.Sort = "ag_id desc";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Reloads the agency list from the database into gestion_comm.agence. The bound combo box
        /// updates through agenceBindingSource.
        /// </summary>
        private void Raz()
        {
            try
            {
                // The table adapter opens and closes its own connection. Any database error is
                // caught below, so the form still opens, but the combo stays empty.
                this.agenceTableAdapter.Fill(this.gestion_comm.agence);
            }
            catch (Exception exception)
            {
                // Reports the full exception text through ClassErreur.Erreur together with the
                // company name string. The method then returns normally.
                ClassErreur.Erreur(exception.ToString(), Class_societe._nom_courant + " v." + 603);
            }
        }

        /// <summary>
        /// Handler for the import button. It asks for confirmation and then runs an import-only
        /// transfer.
        /// </summary>
        private void recupVente_button2_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Récupération des ventes du disque ?", "RECUPERATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The flags (true, false) mean read the till files from the drive and write
                // nothing back to it. The export block and the journal insert are skipped.
                this.Transferer(true, false);
            }
        }

        /// <summary>
        /// Runs one transfer. recup imports the caisse_*.xml files from the drive into the
        /// database, and envoi exports journal tables to the drive. The database work runs in one
        /// transaction that is committed at the end or rolled back in the catch. File moves and XML
        /// writes on the drive are not part of that transaction.
        /// </summary>
        private void Transferer(bool recup, bool envoi)
        {
            // One ClassBD object supplies the Cmd, DataAdapter, Trans and connection for every
            // statement below. Parameters are added to that single Cmd and build up over the whole
            // run, so later SQL can use any parameter registered earlier, such as @date_transf.
            ClassBD classbd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // Builds the root of the drive. For example, a text of " E " gives "E:", and file
                // paths then become "E:\caisse_ticket.xml" and so on.
                string directoryName = this.lec_textBox1.Text.Trim() + ":";
                if (this.tse_checkBox1.Checked)
                {
                    // In a remote desktop session the letter is used untrimmed as a share name.
                    // For example, "E" gives \\tsclient\E, the client drive as the server sees it.
                    directoryName = @"\\tsclient\" + this.lec_textBox1.Text;
                }
                classbd.AjouterParam("@agence", Convert.ToInt32(this.ag_comboBox1.SelectedValue));
                // Reads the whole transfer journal, newest first. The connection is still closed
                // here, and DataAdapter.Fill opens and closes it on its own, so this read is
                // outside the transaction started below.
                classbd.Cmd.CommandText = "select * from JOURNAL_TRANSFERT_DONNEES  order by jtd_date desc";
                classbd.DataAdapter.SelectCommand = classbd.Cmd;
                DataTable journal = new DataTable();
                classbd.DataAdapter.Fill(journal);
                // Fallback start date used when the chosen agency has no journal row yet. Being
                // fixed and early, it makes the first export cover all journal rows.
                DateTime dateTransfert = Convert.ToDateTime("01/12/2000");
                // Id of the journal row written at the end of an export. It is 1 when the journal
                // is empty.
                int idTransfert = 1;
                if (journal.Rows.Count > 0)
                {
                    // The DataTable expression picks the row that holds the largest jtd_id. For
                    // example, ids 3, 7 and 5 return the row with 7, so idTransfert becomes 8.
                    idTransfert = Convert.ToInt32(journal.Select("jtd_id>=max(jtd_id)")[0]["jtd_id"]) + 1;
                }
                // Filter on the destination agency. SelectedValue.ToString() throws when no agency
                // is selected, and that exception goes to the catch before any transaction exists,
                // so it is only logged.
                string filterExpression = "jtd_agence_dest=" + this.ag_comboBox1.SelectedValue.ToString();
                if (journal.Select(filterExpression).Length != 0)
                {
                    // Because the journal is sorted by jtd_date descending, index 0 is the latest
                    // transfer to this agency, and its date becomes the lower bound of every
                    // export query.
                    dateTransfert = Convert.ToDateTime(journal.Select(filterExpression)[0]["jtd_date"]);
                }
                // From here on every statement runs on the open connection and inside Trans.
                // Cmd.Transaction must be set, or commands on a connection with a pending
                // transaction would not run in it.
                classbd.Cmd.Connection.Open();
                bool reprise = false;
                classbd.Trans = classbd.Cmd.Connection.BeginTransaction();
                classbd.Cmd.Transaction = classbd.Trans;
                // Called on the transactional connection with the current user id before any
                // write, so that call also takes part in this transaction.
                ClassBD.ChargerUtilCour(classbd, Class_user._id);
                // Applies only to exports. It runs when j_societe.xml is still on the drive,
                // meaning a previous export has not yet been consumed at the shop.
                if (envoi && System.IO.File.Exists(directoryName + @"\j_societe.xml"))
                {
                    // An export has already been made to this agency today and is still on the
                    // key. The run stops, closes the form and returns without commit. The finally
                    // block closes the connection.
                    if (dateTransfert.Date == DateTime.Today)
                    {
                        MessageBox.Show("Le transfert a deja ete fait sur cette clé ! Il faut l'envoyer au BraleZo.Magasin maintenant !");
                        base.Dispose();
                        return;
                    }
                    // With at least two journal rows for this agency, the user can widen the
                    // export back to the transfer before the last one, so that changes a closed
                    // shop never received are sent again.
                    if (journal.Select(filterExpression).Length > 1)
                    {
                        // Index 1 is the second newest transfer to the agency. For example, with
                        // rows dated the 10th and the 3rd, the export restarts from the 3rd
                        // instead of the 10th.
                        DateTime datePrecedente = Convert.ToDateTime(journal.Select(filterExpression)[1]["jtd_date"]);
                        if (MessageBox.Show("Le dernier transfert a été fait le : " + dateTransfert.ToShortDateString() + "\nSouhaitez vous reprendre les modifications depuis le transfert d'avant du " + datePrecedente.ToShortDateString() + " ? Cela devrait se produire seulement si le Magasin a été fermé quelques jours....", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            dateTransfert = datePrecedente;
                            // reprise later copies j_societe.xml to prec.xml. It also makes the
                            // import block below be skipped.
                            reprise = true;
                        }
                        else
                        {
                            // Declining cancels the whole run. The form closes, and the return
                            // skips the commit.
                            MessageBox.Show("Opération annulée");
                            base.Dispose();
                            return;
                        }
                    }
                }
                // Bound once here. Every j_* export query, the reservation subqueries and the
                // points journal read below filter on j_date >= @date_transf.
                classbd.AjouterParam("@date_transf", dateTransfert);
                // An import runs only when reprise is false. reprise is set only inside the envoi
                // branch above, so an import call with flags (true, false) always reaches this
                // test with reprise false.
                if (recup && !reprise)
                {
                    // The presence of this file decides whether there is anything to import. The
                    // other caisse_*.xml files are then read without an existence check, apart
                    // from the gift cheque file.
                    string fichierCaisse = directoryName + @"\caisse_j_caisse.xml";
                    if (System.IO.File.Exists(fichierCaisse))
                    {
                        // Declared here and assigned only at the gift cheque import further down.
                        DataSet donneesCadeau;
                        DataTable pointsJournal;
                        long premierTicket;
                        long dernierTicket;
                        DataSet donnees = new DataSet();
                        // ReadXml loads the file into a DataSet, and Tables[0] holds its rows. A
                        // missing or malformed file throws, and the catch rolls back all the work
                        // done so far.
                        donnees.ReadXml(fichierCaisse);
                        // Each parameter is registered once with DBNull, and the loop then only
                        // replaces its Value. This way the one Cmd can run the same statement for
                        // every row.
                        classbd.AjouterParam("@cais_id", DBNull.Value);
                        classbd.AjouterParam("@cais_fin", DBNull.Value);
                        classbd.AjouterParam("@cais_arrete", DBNull.Value);
                        classbd.AjouterParam("@cais_date_cloture", DBNull.Value);
                        classbd.AjouterParam("@cais_util_clot", DBNull.Value);
                        classbd.AjouterParam("@cais_soc", DBNull.Value);
                        classbd.AjouterParam("@cais_fond", DBNull.Value);
                        // The update trigger on caisse is switched off for the whole import of
                        // this table and switched back on after the loop, inside the same
                        // transaction as the writes.
                        classbd.Cmd.CommandText = "disable trigger trig_caisse_updated on caisse";
                        classbd.Cmd.ExecuteNonQuery();
                        // Select() with no arguments returns every row in table order.
                        foreach (DataRow row in donnees.Tables[0].Select())
                        {
                            classbd.Cmd.Parameters["@cais_id"].Value = row["jcais_id"];
                            classbd.Cmd.Parameters["@cais_fin"].Value = row["jcais_fin"];
                            // A missing XML value is DBNull, and DBNull.ToString() is an empty
                            // string, so both a missing value and an empty value become SQL NULL.
                            if (row["jcais_arrete"].ToString().Trim() == "")
                            {
                                classbd.Cmd.Parameters["@cais_arrete"].Value = DBNull.Value;
                            }
                            else
                            {
                                classbd.Cmd.Parameters["@cais_arrete"].Value = row["jcais_arrete"];
                            }
                            // The closing date and the closing user are set together. A blank date
                            // clears both, whatever jcais_util_clot holds.
                            if (row["jcais_date_cloture"].ToString().Trim() == "")
                            {
                                classbd.Cmd.Parameters["@cais_date_cloture"].Value = DBNull.Value;
                                classbd.Cmd.Parameters["@cais_util_clot"].Value = DBNull.Value;
                            }
                            else
                            {
                                classbd.Cmd.Parameters["@cais_date_cloture"].Value = row["jcais_date_cloture"];
                                classbd.Cmd.Parameters["@cais_util_clot"].Value = row["jcais_util_clot"];
                            }
                            if (row["jcais_soc"].ToString().Trim() == "")
                            {
                                classbd.Cmd.Parameters["@cais_soc"].Value = DBNull.Value;
                            }
                            else
                            {
                                classbd.Cmd.Parameters["@cais_soc"].Value = row["jcais_soc"];
                            }
                            classbd.Cmd.Parameters["@cais_fond"].Value = row["jcais_fond"];
                            // Inserts a new till, or updates an existing one only when it is not
                            // already marked closed (cais_arrete 'O'). For example, an existing
                            // row with cais_arrete 'O' keeps its stored values. cais_soc is
                            // written on insert but is not in the update list.
                            classbd.Cmd.CommandText = " if not exists (select cais_id from caisse where cais_id=@cais_id)  insert into caisse  (cais_id,cais_fin,cais_arrete,cais_date_cloture,cais_util_clot,cais_soc,cais_fond)  values (@cais_id,@cais_fin,@cais_arrete,@cais_date_cloture,@cais_util_clot,@cais_soc,@cais_fond)  else  if not exists (select cais_id from caisse where cais_id=@cais_id and cais_arrete='O')  update caisse  set cais_fin=@cais_fin,cais_arrete=@cais_arrete,cais_date_cloture=@cais_date_cloture, cais_util_clot=@cais_util_clot,cais_fond=@cais_fond where cais_id=@cais_id";
                            classbd.Cmd.ExecuteNonQuery();
                        }
                        // Switches the caisse trigger back on once every till row has been
                        // written.
                        classbd.Cmd.CommandText = "enable trigger trig_caisse_updated  on caisse";
                        classbd.Cmd.ExecuteNonQuery();
                        donnees = new DataSet();
                        // Sub-tills follow the tills. The reading, the parameter setup and the
                        // upsert pattern match the block above.
                        string fileName = directoryName + @"\caisse_j_sous_caisse.xml";
                        donnees.ReadXml(fileName);
                        classbd.AjouterParam("@sc_caisse", DBNull.Value);
                        classbd.AjouterParam("@sc_id", DBNull.Value);
                        classbd.AjouterParam("@sc_util", DBNull.Value);
                        classbd.AjouterParam("@sc_hdeb", DBNull.Value);
                        classbd.AjouterParam("@sc_libelle", DBNull.Value);
                        classbd.AjouterParam("@sc_num_impression", DBNull.Value);
                        classbd.AjouterParam("@sc_controle", DBNull.Value);
                        classbd.AjouterParam("@sc_fond", DBNull.Value);
                        // The sous_caisse update trigger is off for this loop and switched back on
                        // right after it.
                        classbd.Cmd.CommandText = "disable trigger trig_sous_caisse_updated on sous_caisse";
                        classbd.Cmd.ExecuteNonQuery();
                        // The key is the pair (sc_caisse, sc_id): a missing pair is inserted, and
                        // an existing pair has every other column overwritten.
                        classbd.Cmd.CommandText = " if not exists (select sc_caisse from sous_caisse where  sc_caisse=@sc_caisse and sc_id=@sc_id) insert into sous_caisse  (sc_caisse,sc_id,sc_util,sc_hdeb,sc_libelle,sc_num_impression,sc_controle,sc_fond)  values (@sc_caisse,@sc_id,@sc_util,@sc_hdeb,@sc_libelle,@sc_num_impression,@sc_controle,@sc_fond)  else  update sous_caisse set  sc_util=@sc_util,sc_hdeb=@sc_hdeb,sc_libelle=@sc_libelle,  sc_num_impression=@sc_num_impression,sc_controle=@sc_controle,sc_fond=@sc_fond  where sc_caisse=@sc_caisse and sc_id=@sc_id";
                        foreach (DataRow row in donnees.Tables[0].Select())
                        {
                            // Unlike the other tables, these values are converted explicitly. A
                            // blank or non-numeric value throws, and the catch rolls back the
                            // whole import.
                            classbd.Cmd.Parameters["@sc_caisse"].Value = Convert.ToInt32(row["jsc_caisse"]);
                            classbd.Cmd.Parameters["@sc_id"].Value = Convert.ToInt32(row["jsc_id"]);
                            classbd.Cmd.Parameters["@sc_util"].Value = Convert.ToInt32(row["jsc_util"]);
                            classbd.Cmd.Parameters["@sc_hdeb"].Value = Convert.ToDateTime(row["jsc_hdeb"]);
                            classbd.Cmd.Parameters["@sc_libelle"].Value = row["jsc_libelle"];
                            classbd.Cmd.Parameters["@sc_num_impression"].Value = row["jsc_num_impression"];
                            classbd.Cmd.Parameters["@sc_controle"].Value = row["jsc_controle"];
                            classbd.Cmd.Parameters["@sc_fond"].Value = row["jsc_fond"];
                            classbd.Cmd.ExecuteNonQuery();
                        }
                        classbd.Cmd.CommandText = "enable trigger trig_sous_caisse_updated on sous_caisse";
                        classbd.Cmd.ExecuteNonQuery();
                        donnees = new DataSet();
                        // Cash count rows, one set of note and coin counts per till and sub-till.
                        donnees.ReadXml(directoryName + @"\caisse_j_billetage.xml");
                        classbd.AjouterParam("@bil_caisse", DBNull.Value);
                        classbd.AjouterParam("@bil_sous_caisse", DBNull.Value);
                        classbd.AjouterParam("@bil_util", DBNull.Value);
                        classbd.AjouterParam("@bil_num", DBNull.Value);
                        classbd.AjouterParam("@bil_type", DBNull.Value);
                        classbd.AjouterParam("@bil_b500", DBNull.Value);
                        classbd.AjouterParam("@bil_b200", DBNull.Value);
                        classbd.AjouterParam("@bil_b100", DBNull.Value);
                        classbd.AjouterParam("@bil_b50", DBNull.Value);
                        classbd.AjouterParam("@bil_b20", DBNull.Value);
                        classbd.AjouterParam("@bil_b10", DBNull.Value);
                        classbd.AjouterParam("@bil_b5", DBNull.Value);
                        classbd.AjouterParam("@bil_p5", DBNull.Value);
                        classbd.AjouterParam("@bil_p2", DBNull.Value);
                        classbd.AjouterParam("@bil_p1", DBNull.Value);
                        classbd.AjouterParam("@bil_p05", DBNull.Value);
                        classbd.AjouterParam("@bil_p02", DBNull.Value);
                        classbd.AjouterParam("@bil_p01", DBNull.Value);
                        classbd.AjouterParam("@bil_p005", DBNull.Value);
                        classbd.AjouterParam("@bil_p002", DBNull.Value);
                        classbd.AjouterParam("@bil_p001", DBNull.Value);
                        classbd.AjouterParam("@bil_cheques", DBNull.Value);
                        classbd.AjouterParam("@bil_tickets_resto", DBNull.Value);
                        // Upsert keyed on (bil_caisse, bil_sous_caisse). A recount read from the
                        // key overwrites every count column of the existing row.
                        classbd.Cmd.CommandText = "if not exists (select bil_caisse from billetage  where bil_caisse=@bil_caisse and bil_sous_caisse=@bil_sous_caisse ) insert into billetage  (bil_caisse,bil_sous_caisse,bil_util,bil_num,bil_type,bil_b500,bil_b200,  bil_b100,bil_b50,bil_b20,bil_b10,bil_b5,bil_p5,bil_p2,bil_p1,bil_p05,bil_p02,  bil_p01,bil_p005,bil_p002,bil_p001,bil_cheques,bil_tickets_resto )  values  (@bil_caisse,@bil_sous_caisse,@bil_util,@bil_num,@bil_type,@bil_b500,@bil_b200,  @bil_b100,@bil_b50,@bil_b20,@bil_b10,@bil_b5,@bil_p5,@bil_p2,@bil_p1,@bil_p05,@bil_p02,  @bil_p01,@bil_p005,@bil_p002,@bil_p001,@bil_cheques,@bil_tickets_resto )  else update billetage set  bil_util=@bil_util,bil_num=@bil_num,bil_type=@bil_type,bil_b500=@bil_b500,bil_b200=@bil_b200,  bil_b100=@bil_b100,bil_b50=@bil_b50,bil_b20=@bil_b20,bil_b10=@bil_b10,  bil_b5=@bil_b5,bil_p5=@bil_p5,bil_p2=@bil_p2,bil_p1=@bil_p1,bil_p05=@bil_p05,bil_p02=@bil_p02,  bil_p01=@bil_p01,bil_p005=@bil_p005,bil_p002=@bil_p002,bil_p001=@bil_p001,bil_cheques=@bil_cheques,bil_tickets_resto=@bil_tickets_resto  where bil_caisse=@bil_caisse and bil_sous_caisse=@bil_sous_caisse ";
                        foreach (DataRow row in donnees.Tables[0].Select())
                        {
                            classbd.Cmd.Parameters["@bil_caisse"].Value = row["jbil_caisse"];
                            classbd.Cmd.Parameters["@bil_sous_caisse"].Value = row["jbil_sous_caisse"];
                            classbd.Cmd.Parameters["@bil_util"].Value = row["jbil_util"];
                            classbd.Cmd.Parameters["@bil_num"].Value = row["jbil_num"];
                            classbd.Cmd.Parameters["@bil_type"].Value = row["jbil_type"];
                            classbd.Cmd.Parameters["@bil_b500"].Value = row["jbil_b500"];
                            classbd.Cmd.Parameters["@bil_b200"].Value = row["jbil_b200"];
                            classbd.Cmd.Parameters["@bil_b100"].Value = row["jbil_b100"];
                            classbd.Cmd.Parameters["@bil_b50"].Value = row["jbil_b50"];
                            classbd.Cmd.Parameters["@bil_b20"].Value = row["jbil_b20"];
                            classbd.Cmd.Parameters["@bil_b10"].Value = row["jbil_b10"];
                            classbd.Cmd.Parameters["@bil_b5"].Value = row["jbil_b5"];
                            classbd.Cmd.Parameters["@bil_p5"].Value = row["jbil_p5"];
                            classbd.Cmd.Parameters["@bil_p2"].Value = row["jbil_p2"];
                            classbd.Cmd.Parameters["@bil_p1"].Value = row["jbil_p1"];
                            classbd.Cmd.Parameters["@bil_p05"].Value = row["jbil_p05"];
                            classbd.Cmd.Parameters["@bil_p02"].Value = row["jbil_p02"];
                            classbd.Cmd.Parameters["@bil_p01"].Value = row["jbil_p01"];
                            classbd.Cmd.Parameters["@bil_p005"].Value = row["jbil_p005"];
                            classbd.Cmd.Parameters["@bil_p002"].Value = row["jbil_p002"];
                            classbd.Cmd.Parameters["@bil_p001"].Value = row["jbil_p001"];
                            classbd.Cmd.Parameters["@bil_cheques"].Value = row["jbil_cheques"];
                            classbd.Cmd.Parameters["@bil_tickets_resto"].Value = row["jbil_tickets_resto"];
                            classbd.Cmd.ExecuteNonQuery();
                        }
                        donnees = new DataSet();
                        donnees.ReadXml(directoryName + @"\caisse_j_compl_billetage.xml");
                        donnees = new DataSet();
                        // Delivery notes, an upsert keyed on blv_id that overwrites every other
                        // column when the id already exists.
                        donnees.ReadXml(directoryName + @"\caisse_j_bon_liv_vente.xml");
                        classbd.AjouterParam("@blv_id", DBNull.Value);
                        classbd.AjouterParam("@blv_date", DBNull.Value);
                        classbd.AjouterParam("@blv_cli", DBNull.Value);
                        classbd.AjouterParam("@blv_fac", DBNull.Value);
                        classbd.AjouterParam("@blv_util", DBNull.Value);
                        classbd.AjouterParam("@blv_date_valid", DBNull.Value);
                        classbd.AjouterParam("@blv_type", DBNull.Value);
                        classbd.AjouterParam("@blv_poste", DBNull.Value);
                        classbd.AjouterParam("@blv_stock", DBNull.Value);
                        classbd.Cmd.CommandText = " if not exists (select blv_id from bon_liv_vente where blv_id=@blv_id) insert into bon_liv_vente  (blv_id,blv_date,blv_cli,blv_fac,blv_util,blv_date_valid,blv_type,blv_poste,blv_stock ) values (@blv_id,@blv_date,@blv_cli,@blv_fac,@blv_util,@blv_date_valid,@blv_type,@blv_poste,@blv_stock ) else update bon_liv_vente set  blv_date=@blv_date,blv_cli=@blv_cli,blv_fac=@blv_fac,blv_util=@blv_util,  blv_date_valid=@blv_date_valid,blv_type=@blv_type,blv_poste=@blv_poste,blv_stock=@blv_stock  where blv_id=@blv_id ";
                        foreach (DataRow row in donnees.Tables[0].Select())
                        {
                            classbd.Cmd.Parameters["@blv_id"].Value = row["jblv_id"];
                            classbd.Cmd.Parameters["@blv_date"].Value = row["jblv_date"];
                            classbd.Cmd.Parameters["@blv_cli"].Value = row["jblv_cli"];
                            classbd.Cmd.Parameters["@blv_fac"].Value = row["jblv_fac"];
                            classbd.Cmd.Parameters["@blv_util"].Value = row["jblv_util"];
                            classbd.Cmd.Parameters["@blv_date_valid"].Value = row["jblv_date_valid"];
                            classbd.Cmd.Parameters["@blv_type"].Value = row["jblv_type"];
                            classbd.Cmd.Parameters["@blv_poste"].Value = row["jblv_poste"];
                            classbd.Cmd.Parameters["@blv_stock"].Value = row["jblv_stock"];
                            classbd.Cmd.ExecuteNonQuery();
                        }
                        donnees = new DataSet();
                        // Sales invoices.
                        donnees.ReadXml(directoryName + @"\caisse_j_facture_vente.xml");
                        classbd.AjouterParam("@fv_id", DBNull.Value);
                        classbd.AjouterParam("@fv_date", DBNull.Value);
                        classbd.AjouterParam("@fv_cli", DBNull.Value);
                        classbd.AjouterParam("@fv_fac_num", DBNull.Value);
                        classbd.AjouterParam("@fv_util", DBNull.Value);
                        classbd.AjouterParam("@fv_date_valid", DBNull.Value);
                        classbd.AjouterParam("@fv_type", DBNull.Value);
                        classbd.AjouterParam("@fv_poste", DBNull.Value);
                        classbd.AjouterParam("@fv_stock", DBNull.Value);
                        classbd.AjouterParam("@fv_vendeur", DBNull.Value);
                        // The insert branch writes eighteen columns, and the update branch only
                        // the first nine. The printing, signature, agency and transfer columns of
                        // an existing invoice are not changed.
                        classbd.Cmd.CommandText = "if not exists (select fv_id from facture_vente where fv_id=@fv_id)  insert into facture_vente  (fv_id,fv_date,fv_cli,fv_fac_num,fv_util,fv_date_valid,fv_type,fv_poste,fv_stock,fv_vendeur  ,fv_num_imp_recu,fv_transf,fv_ref_bl,fv_escompte,fv_num_imp,fv_signature,fv_agence,fv_1ere_sign  ) values (@fv_id,@fv_date,@fv_cli,@fv_fac_num,@fv_util,@fv_date_valid,@fv_type,@fv_poste,@fv_stock,@fv_vendeur,  @fv_num_imp_recu,@fv_transf,@fv_ref_bl,@fv_escompte,@fv_num_imp,@fv_signature,@fv_agence,@fv_1ere_sign  ) else update facture_vente set  fv_date=@fv_date,fv_cli=@fv_cli,fv_fac_num=@fv_fac_num,fv_util=@fv_util,  fv_date_valid=@fv_date_valid,fv_type=@fv_type,fv_poste=@fv_poste,fv_stock=@fv_stock,fv_vendeur=@fv_vendeur  where fv_id=@fv_id ";
                        foreach (DataRow row in donnees.Tables[0].Select())
                        {
                            classbd.Cmd.Parameters["@fv_id"].Value = row["jfv_id"];
                            classbd.Cmd.Parameters["@fv_date"].Value = row["jfv_date"];
                            classbd.Cmd.Parameters["@fv_cli"].Value = row["jfv_cli"];
                            classbd.Cmd.Parameters["@fv_fac_num"].Value = row["jfv_fac_num"];
                            classbd.Cmd.Parameters["@fv_util"].Value = row["jfv_util"];
                            classbd.Cmd.Parameters["@fv_date_valid"].Value = row["jfv_date_valid"];
                            classbd.Cmd.Parameters["@fv_type"].Value = row["jfv_type"];
                            classbd.Cmd.Parameters["@fv_poste"].Value = row["jfv_poste"];
                            classbd.Cmd.Parameters["@fv_stock"].Value = row["jfv_stock"];
                            // A blank seller code is stored as NULL instead of an empty value.
                            if (row["jfv_vendeur"].ToString().Trim() != "")
                            {
                                classbd.Cmd.Parameters["@fv_vendeur"].Value = row["jfv_vendeur"];
                            }
                            else
                            {
                                classbd.Cmd.Parameters["@fv_vendeur"].Value = DBNull.Value;
                            }
                            // These eight parameters are given per row through AjouterParam rather
                            // than registered in advance. Only the insert branch of the statement
                            // uses them.
                            classbd.AjouterParam("@fv_num_imp_recu", row["jfv_num_imp_recu"]);
                            classbd.AjouterParam("@fv_transf", row["jfv_transf"]);
                            classbd.AjouterParam("@fv_ref_bl", row["jfv_ref_bl"]);
                            classbd.AjouterParam("@fv_escompte", row["jfv_escompte"]);
                            classbd.AjouterParam("@fv_num_imp", row["jfv_num_imp"]);
                            classbd.AjouterParam("@fv_signature", row["jfv_signature"]);
                            classbd.AjouterParam("@fv_agence", row["jfv_agence"]);
                            classbd.AjouterParam("@fv_1ere_sign", row["jfv_1ere_sign"]);
                            classbd.Cmd.ExecuteNonQuery();
                        }
                        // Start values for the ticket range written to suivi_remontees_donnees.
                        // premierTicket begins very large and dernierTicket at 0, so the first
                        // ticket read replaces both. With no ticket rows, both start values are
                        // written unchanged.
                        premierTicket = 0xde0b6b3a763ffff;
                        dernierTicket = 0L;
                        donnees = new DataSet();
                        donnees.ReadXml(directoryName + @"\caisse_ticket.xml");
                        // Each ticket is a plain insert with no existence check. A ticket already
                        // on the server goes to the database again, and what happens then depends
                        // on the table's own keys.
                        if (donnees.Tables[0].Rows.Count > 0)
                        {
                            classbd.Cmd.CommandText = " insert into ticket (t_numero,t_nb_imp,t_code_vendeur,t_code_operateur,t_code_caisse,t_agence,t_nb_client,t_horodatage,t_type_operation,t_type_doc,t_nb_lignes,t_signature,t_1ere_sign,t_caisse,t_sous_caisse,t_transf) values (@t_numero,@t_nb_imp,@t_code_vendeur,@t_code_operateur,@t_code_caisse,@t_agence,@t_nb_client,@t_horodatage,@t_type_operation,@t_type_doc,@t_nb_lignes,@t_signature,@t_1ere_sign,@t_caisse,@t_sous_caisse,@t_transf) ";
                            // Select("1=1", "t_numero asc") returns every row sorted by ticket
                            // number, so the tickets are inserted in number order.
                            foreach (DataRow row in donnees.Tables[0].Select("1=1", "t_numero asc"))
                            {
                                long numero = Convert.ToInt64(row["t_numero"]);
                                // Running minimum and maximum. For example, tickets 105, 101 and
                                // 110 leave premierTicket at 101 and dernierTicket at 110.
                                if (numero > dernierTicket)
                                {
                                    dernierTicket = numero;
                                }
                                if (numero < premierTicket)
                                {
                                    premierTicket = numero;
                                }
                                // Every ticket column is passed through AjouterParam on each row.
                                // @t_numero receives the already converted long.
                                classbd.AjouterParam("@t_numero", numero);
                                classbd.AjouterParam("@t_nb_imp", row["t_nb_imp"]);
                                classbd.AjouterParam("@t_code_vendeur", row["t_code_vendeur"]);
                                classbd.AjouterParam("@t_code_operateur", row["t_code_operateur"]);
                                classbd.AjouterParam("@t_code_caisse", row["t_code_caisse"]);
                                classbd.AjouterParam("@t_agence", row["t_agence"]);
                                classbd.AjouterParam("@t_nb_client", row["t_nb_client"]);
                                classbd.AjouterParam("@t_horodatage", row["t_horodatage"]);
                                classbd.AjouterParam("@t_type_operation", row["t_type_operation"]);
                                classbd.AjouterParam("@t_type_doc", row["t_type_doc"]);
                                classbd.AjouterParam("@t_nb_lignes", row["t_nb_lignes"]);
                                classbd.AjouterParam("@t_signature", row["t_signature"]);
                                classbd.AjouterParam("@t_1ere_sign", row["t_1ere_sign"]);
                                classbd.AjouterParam("@t_caisse", row["t_caisse"]);
                                classbd.AjouterParam("@t_sous_caisse", row["t_sous_caisse"]);
                                classbd.AjouterParam("@t_transf", row["t_transf"]);
                                classbd.Cmd.ExecuteNonQuery();
                            }
                        }
                        donnees = new DataSet();
                        // Ticket comments, inserted in ct_numero order with no duplicate check.
                        // The Rows.Count test skips a file with no rows.
                        donnees.ReadXml(directoryName + @"\caisse_commentaire_ticket.xml");
                        if (donnees.Tables[0].Rows.Count > 0)
                        {
                            classbd.Cmd.CommandText = " insert into commentaire_ticket  (ct_numero,ct_numero_annul,ct_commentaire) values (@ct_numero,@ct_numero_annul,@ct_commentaire)";
                            foreach (DataRow row in donnees.Tables[0].Select("1=1", "ct_numero asc"))
                            {
                                classbd.AjouterParam("@ct_numero", row["ct_numero"]);
                                classbd.AjouterParam("@ct_numero_annul", row["ct_numero_annul"]);
                                classbd.AjouterParam("@ct_commentaire", row["ct_commentaire"]);
                                classbd.Cmd.ExecuteNonQuery();
                            }
                        }
                        donnees = new DataSet();
                        // VAT breakdown lines per ticket, inserted sorted by ticket number and
                        // then line number.
                        donnees.ReadXml(directoryName + @"\caisse_TOTAL_ENCAISSEMENT.xml");
                        if (donnees.Tables[0].Rows.Count > 0)
                        {
                            classbd.Cmd.CommandText = " insert into TOTAL_ENCAISSEMENT  (te_numero,te_num_ligne,te_total_ht,te_code_tva,te_taux_tva,te_montant_tva,te_total_ttc) values (@te_numero,@te_num_ligne,@te_total_ht,@te_code_tva,@te_taux_tva,@te_montant_tva,@te_total_ttc)";
                            foreach (DataRow row in donnees.Tables[0].Select("1=1", "te_numero asc,te_num_ligne asc"))
                            {
                                classbd.AjouterParam("@te_numero", row["te_numero"]);
                                classbd.AjouterParam("@te_num_ligne", row["te_num_ligne"]);
                                classbd.AjouterParam("@te_total_ht", row["te_total_ht"]);
                                classbd.AjouterParam("@te_code_tva", row["te_code_tva"]);
                                classbd.AjouterParam("@te_taux_tva", row["te_taux_tva"]);
                                classbd.AjouterParam("@te_montant_tva", row["te_montant_tva"]);
                                classbd.AjouterParam("@te_total_ttc", row["te_total_ttc"]);
                                classbd.Cmd.ExecuteNonQuery();
                            }
                        }
                        donnees = new DataSet();
                        // Total amount excluding and including VAT per ticket, inserted in
                        // mte_numero order.
                        donnees.ReadXml(directoryName + @"\caisse_MONTANT_TOTAL_ENCAISSEMENT.xml");
                        if (donnees.Tables[0].Rows.Count > 0)
                        {
                            classbd.Cmd.CommandText = " insert into MONTANT_TOTAL_ENCAISSEMENT  (mte_numero,mte_total_ht,mte_total_ttc) values (@mte_numero,@mte_total_ht,@mte_total_ttc)";
                            foreach (DataRow row in donnees.Tables[0].Select("1=1", "mte_numero asc"))
                            {
                                classbd.AjouterParam("@mte_numero", row["mte_numero"]);
                                classbd.AjouterParam("@mte_total_ht", row["mte_total_ht"]);
                                classbd.AjouterParam("@mte_total_ttc", row["mte_total_ttc"]);
                                classbd.Cmd.ExecuteNonQuery();
                            }
                        }
                        donnees = new DataSet();
                        // Reprint records for tickets. The rows are ordered by the file's dt_id,
                        // but dt_id itself is not inserted, so the server table gives its own ids.
                        donnees.ReadXml(directoryName + @"\caisse_duplicata_ticket.xml");
                        if (donnees.Tables[0].Rows.Count > 0)
                        {
                            classbd.Cmd.CommandText = " insert into duplicata_ticket  (dt_date,dt_num_impression,dt_nb_lignes,dt_no_ticket,dt_utilisateur,dt_1ere_sign,dt_signature,dt_num_poste,dt_num_agence) values (@dt_date,@dt_num_impression,@dt_nb_lignes,@dt_no_ticket,@dt_utilisateur,@dt_1ere_sign,@dt_signature,@dt_num_poste,@dt_num_agence)";
                            foreach (DataRow row in donnees.Tables[0].Select("1=1", "dt_id asc"))
                            {
                                classbd.AjouterParam("@dt_date", row["dt_date"]);
                                classbd.AjouterParam("@dt_num_impression", row["dt_num_impression"]);
                                classbd.AjouterParam("@dt_nb_lignes", row["dt_nb_lignes"]);
                                classbd.AjouterParam("@dt_no_ticket", row["dt_no_ticket"]);
                                classbd.AjouterParam("@dt_utilisateur", row["dt_utilisateur"]);
                                classbd.AjouterParam("@dt_1ere_sign", row["dt_1ere_sign"]);
                                classbd.AjouterParam("@dt_signature", row["dt_signature"]);
                                classbd.AjouterParam("@dt_num_poste", row["dt_num_poste"]);
                                classbd.AjouterParam("@dt_num_agence", row["dt_num_agence"]);
                                classbd.Cmd.ExecuteNonQuery();
                            }
                        }
                        donnees = new DataSet();
                        // Reprint records for delivery notes, handled like the ticket reprints.
                        // db_id sets the order but is not inserted.
                        donnees.ReadXml(directoryName + @"\caisse_duplicata_bl.xml");
                        if (donnees.Tables[0].Rows.Count > 0)
                        {
                            classbd.Cmd.CommandText = " insert into duplicata_bl  (db_date,db_num_impression,db_nb_lignes,db_no_ticket,db_utilisateur,db_1ere_sign,db_signature,db_num_poste,db_num_agence) values (@db_date,@db_num_impression,@db_nb_lignes,@db_no_ticket,@db_utilisateur,@db_1ere_sign,@db_signature,@db_num_poste,@db_num_agence)";
                            foreach (DataRow row in donnees.Tables[0].Select("1=1", "db_id asc"))
                            {
                                classbd.AjouterParam("@db_date", row["db_date"]);
                                classbd.AjouterParam("@db_num_impression", row["db_num_impression"]);
                                classbd.AjouterParam("@db_nb_lignes", row["db_nb_lignes"]);
                                classbd.AjouterParam("@db_no_ticket", row["db_no_ticket"]);
                                classbd.AjouterParam("@db_utilisateur", row["db_utilisateur"]);
                                classbd.AjouterParam("@db_1ere_sign", row["db_1ere_sign"]);
                                classbd.AjouterParam("@db_signature", row["db_signature"]);
                                classbd.AjouterParam("@db_num_poste", row["db_num_poste"]);
                                classbd.AjouterParam("@db_num_agence", row["db_num_agence"]);
                                classbd.Cmd.ExecuteNonQuery();
                            }
                        }
                        donnees = new DataSet();
                        // Reprint records for invoices, handled like the two blocks above. df_id
                        // sets the order and is not stored.
                        donnees.ReadXml(directoryName + @"\caisse_duplicata_facture.xml");
                        if (donnees.Tables[0].Rows.Count > 0)
                        {
                            classbd.Cmd.CommandText = " insert into duplicata_facture  (df_date,df_num_impression,df_nb_lignes,df_no_ticket,df_utilisateur,df_1ere_sign,df_signature,df_num_poste,df_num_agence) values (@df_date,@df_num_impression,@df_nb_lignes,@df_no_ticket,@df_utilisateur,@df_1ere_sign,@df_signature,@df_num_poste,@df_num_agence)";
                            foreach (DataRow row in donnees.Tables[0].Select("1=1", "df_id asc"))
                            {
                                classbd.AjouterParam("@df_date", row["df_date"]);
                                classbd.AjouterParam("@df_num_impression", row["df_num_impression"]);
                                classbd.AjouterParam("@df_nb_lignes", row["df_nb_lignes"]);
                                classbd.AjouterParam("@df_no_ticket", row["df_no_ticket"]);
                                classbd.AjouterParam("@df_utilisateur", row["df_utilisateur"]);
                                classbd.AjouterParam("@df_1ere_sign", row["df_1ere_sign"]);
                                classbd.AjouterParam("@df_signature", row["df_signature"]);
                                classbd.AjouterParam("@df_num_poste", row["df_num_poste"]);
                                classbd.AjouterParam("@df_num_agence", row["df_num_agence"]);
                                classbd.Cmd.ExecuteNonQuery();
                            }
                        }
                        donnees = new DataSet();
                        // Sale lines. They are inserted only when the file has rows, in v_id_seq
                        // order.
                        donnees.ReadXml(directoryName + @"\caisse_vente.xml");
                        if (donnees.Tables[0].Rows.Count > 0)
                        {
                            // @v_transf is registered here with DBNull and never given another
                            // value in the loop, so every imported line gets a NULL v_transf.
                            classbd.AjouterParam("@v_caisse", DBNull.Value);
                            classbd.AjouterParam("@v_sous_caisse", DBNull.Value);
                            classbd.AjouterParam("@v_date", DBNull.Value);
                            classbd.AjouterParam("@v_art", DBNull.Value);
                            classbd.AjouterParam("@v_ref", DBNull.Value);
                            classbd.AjouterParam("@v_libelle", DBNull.Value);
                            classbd.AjouterParam("@v_divers", DBNull.Value);
                            classbd.AjouterParam("@v_famille", DBNull.Value);
                            classbd.AjouterParam("@v_qte", DBNull.Value);
                            classbd.AjouterParam("@v_pruht", DBNull.Value);
                            classbd.AjouterParam("@v_ht", DBNull.Value);
                            classbd.AjouterParam("@v_tva", DBNull.Value);
                            classbd.AjouterParam("@v_remise", DBNull.Value);
                            classbd.AjouterParam("@v_ctva", DBNull.Value);
                            classbd.AjouterParam("@v_modp", DBNull.Value);
                            classbd.AjouterParam("@v_bl", DBNull.Value);
                            classbd.AjouterParam("@v_fac", DBNull.Value);
                            classbd.AjouterParam("@v_util", DBNull.Value);
                            classbd.AjouterParam("@v_transf", DBNull.Value);
                            classbd.AjouterParam("@v_post", DBNull.Value);
                            classbd.AjouterParam("@v_imput", DBNull.Value);
                            foreach (DataRow row in donnees.Tables[0].Select("1=1", "v_id_seq asc"))
                            {
                                classbd.Cmd.Parameters["@v_caisse"].Value = row["v_caisse"];
                                classbd.Cmd.Parameters["@v_sous_caisse"].Value = row["v_sous_caisse"];
                                classbd.Cmd.Parameters["@v_date"].Value = row["v_date"];
                                classbd.Cmd.Parameters["@v_art"].Value = row["v_art"];
                                classbd.Cmd.Parameters["@v_ref"].Value = row["v_ref"];
                                classbd.Cmd.Parameters["@v_libelle"].Value = row["v_libelle"];
                                classbd.Cmd.Parameters["@v_divers"].Value = row["v_divers"];
                                classbd.Cmd.Parameters["@v_famille"].Value = row["v_famille"];
                                classbd.Cmd.Parameters["@v_qte"].Value = row["v_qte"];
                                classbd.Cmd.Parameters["@v_pruht"].Value = row["v_pruht"];
                                classbd.Cmd.Parameters["@v_ht"].Value = row["v_ht"];
                                classbd.Cmd.Parameters["@v_remise"].Value = row["v_remise"];
                                classbd.Cmd.Parameters["@v_ctva"].Value = row["v_ctva"];
                                classbd.Cmd.Parameters["@v_tva"].Value = row["v_tva"];
                                classbd.Cmd.Parameters["@v_modp"].Value = row["v_modp"];
                                classbd.Cmd.Parameters["@v_bl"].Value = row["v_bl"];
                                classbd.Cmd.Parameters["@v_fac"].Value = row["v_fac"];
                                classbd.Cmd.Parameters["@v_util"].Value = row["v_util"];
                                // The parameter is named @v_post but takes the file's v_poste
                                // column, and the SQL below writes it into v_poste.
                                classbd.Cmd.Parameters["@v_post"].Value = row["v_poste"];
                                classbd.Cmd.Parameters["@v_imput"].Value = row["v_imput"];
                                // The insert text is reassigned on every row. It lists five more
                                // columns whose parameters are added just after it, before
                                // ExecuteNonQuery runs.
                                classbd.Cmd.CommandText = " insert into vente  (v_caisse,v_sous_caisse,v_date,v_art,v_ref,v_libelle,v_divers,  v_famille,v_qte,v_pruht,v_ht,v_tva,v_remise,v_ctva,v_modp,v_bl,v_fac,v_util,  v_transf,v_poste,v_imput ,v_id_seq,v_signature,v_origine_donnees,v_ticket,v_agence  )  values  (@v_caisse,@v_sous_caisse,@v_date,@v_art,@v_ref,@v_libelle,@v_divers,  @v_famille,@v_qte,@v_pruht,@v_ht,@v_tva,@v_remise,@v_ctva,@v_modp,@v_bl,@v_fac,@v_util,  @v_transf,@v_post,@v_imput  ,@v_id_seq,@v_signature,@v_origine_donnees,@v_ticket,@v_agence  ) ";
                                classbd.AjouterParam("@v_id_seq", row["v_id_seq"]);
                                classbd.AjouterParam("@v_signature", row["v_signature"]);
                                classbd.AjouterParam("@v_origine_donnees", row["v_origine_donnees"]);
                                classbd.AjouterParam("@v_ticket", row["v_ticket"]);
                                classbd.AjouterParam("@v_agence", row["v_agence"]);
                                classbd.Cmd.ExecuteNonQuery();
                            }
                        }
                        donnees = new DataSet();
                        // Rows of the ardp sales table.
                        donnees.ReadXml(directoryName + @"\caisse_vente_ardp.xml");
                        if (donnees.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow row in donnees.Tables[0].Rows)
                            {
                                classbd.AjouterParam("@va_caisse", row["va_caisse"]);
                                classbd.AjouterParam("@va_date", row["va_date"]);
                                classbd.AjouterParam("@va_poste", row["va_poste"]);
                                classbd.AjouterParam("@va_num", row["va_num"]);
                                classbd.AjouterParam("@va_qte", row["va_qte"]);
                                classbd.AjouterParam("@va_art", row["va_art"]);
                                // Inserted only when no row matches all six values. The same line
                                // read twice, or read again in a later import, is therefore stored
                                // once.
                                classbd.Cmd.CommandText = " if not exists (select va_art from vente_ardp where  va_art=@va_art and va_date=@va_date and va_caisse=@va_caisse and va_poste=@va_poste and va_num=@va_num and va_qte=@va_qte)  insert into vente_ardp  (va_art,va_date,va_caisse,va_poste,va_num,va_qte) values (@va_art,@va_date,@va_caisse,@va_poste,@va_num,@va_qte)";
                                classbd.Cmd.ExecuteNonQuery();
                            }
                        }
                        donnees = new DataSet();
                        // Payments, plain inserts in regl_id_seq order with no duplicate check.
                        donnees.ReadXml(directoryName + @"\caisse_reglement.xml");
                        classbd.AjouterParam("@regl_caisse", DBNull.Value);
                        classbd.AjouterParam("@regl_sous_caisse", DBNull.Value);
                        classbd.AjouterParam("@regl_mode", DBNull.Value);
                        classbd.AjouterParam("@regl_date", DBNull.Value);
                        classbd.AjouterParam("@regl_montant", DBNull.Value);
                        classbd.AjouterParam("@regl_rendu", DBNull.Value);
                        classbd.AjouterParam("@regl_cli", DBNull.Value);
                        classbd.AjouterParam("@regl_fac", DBNull.Value);
                        // @regl_transf is registered with DBNull and never assigned in the loop,
                        // so imported payments have a NULL regl_transf.
                        classbd.AjouterParam("@regl_transf", DBNull.Value);
                        classbd.AjouterParam("@regl_poste", DBNull.Value);
                        classbd.AjouterParam("@regl_immediat", DBNull.Value);
                        classbd.AjouterParam("@regl_util", DBNull.Value);
                        classbd.AjouterParam("@regl_ordre", DBNull.Value);
                        classbd.Cmd.CommandText = " insert into reglement  ( regl_caisse,regl_sous_caisse,regl_mode,regl_date,regl_montant,regl_rendu, regl_cli,regl_fac,regl_transf,regl_poste,regl_immediat,regl_util,regl_ordre  ,regl_ticket,regl_type,regl_qte,regl_agence,regl_id_seq,regl_signature  )  values ( @regl_caisse,@regl_sous_caisse,@regl_mode,@regl_date,@regl_montant,@regl_rendu, @regl_cli,@regl_fac,@regl_transf,@regl_poste,@regl_immediat,@regl_util,@regl_ordre ,@regl_ticket,@regl_type,@regl_qte,@regl_agence,@regl_id_seq,@regl_signature  ) ";
                        foreach (DataRow row in donnees.Tables[0].Select("1=1", "regl_id_seq asc"))
                        {
                            classbd.Cmd.Parameters["@regl_caisse"].Value = row["regl_caisse"];
                            classbd.Cmd.Parameters["@regl_sous_caisse"].Value = row["regl_sous_caisse"];
                            classbd.Cmd.Parameters["@regl_mode"].Value = row["regl_mode"];
                            classbd.Cmd.Parameters["@regl_date"].Value = row["regl_date"];
                            classbd.Cmd.Parameters["@regl_montant"].Value = row["regl_montant"];
                            classbd.Cmd.Parameters["@regl_rendu"].Value = row["regl_rendu"];
                            classbd.Cmd.Parameters["@regl_cli"].Value = row["regl_cli"];
                            classbd.Cmd.Parameters["@regl_fac"].Value = row["regl_fac"];
                            classbd.Cmd.Parameters["@regl_poste"].Value = row["regl_poste"];
                            classbd.Cmd.Parameters["@regl_immediat"].Value = row["regl_immediat"];
                            classbd.Cmd.Parameters["@regl_util"].Value = row["regl_util"];
                            classbd.Cmd.Parameters["@regl_ordre"].Value = row["regl_ordre"];
                            classbd.AjouterParam("@regl_ticket", row["regl_ticket"]);
                            classbd.AjouterParam("@regl_type", row["regl_type"]);
                            classbd.AjouterParam("@regl_qte", row["regl_qte"]);
                            classbd.AjouterParam("@regl_agence", row["regl_agence"]);
                            classbd.AjouterParam("@regl_id_seq", row["regl_id_seq"]);
                            classbd.AjouterParam("@regl_signature", row["regl_signature"]);
                            classbd.Cmd.ExecuteNonQuery();
                        }
                        donnees = new DataSet();
                        // Till cash movements, inserted in the order of the file's mc_id. mc_id
                        // itself is not a column of the insert.
                        donnees.ReadXml(directoryName + @"\caisse_mvt_caisse.xml");
                        classbd.AjouterParam("@mc_caisse", DBNull.Value);
                        classbd.AjouterParam("@mc_sous_caisse", DBNull.Value);
                        classbd.AjouterParam("@mc_date_mvt", DBNull.Value);
                        classbd.AjouterParam("@mc_util", DBNull.Value);
                        classbd.AjouterParam("@mc_libelle", DBNull.Value);
                        classbd.AjouterParam("@mc_client", DBNull.Value);
                        classbd.AjouterParam("@mc_montant", DBNull.Value);
                        classbd.AjouterParam("@mc_mode_p", DBNull.Value);
                        classbd.AjouterParam("@mc_ref", DBNull.Value);
                        classbd.AjouterParam("@mc_code", DBNull.Value);
                        classbd.AjouterParam("@mc_imput_cpt", DBNull.Value);
                        classbd.AjouterParam("@mc_transf", DBNull.Value);
                        classbd.AjouterParam("@mc_poste", DBNull.Value);
                        classbd.Cmd.CommandText = " insert into mvt_caisse  (mc_caisse,mc_sous_caisse,mc_date_mvt,mc_util,mc_libelle,mc_client,  mc_montant,mc_mode_p,mc_ref,mc_code,mc_imput_cpt,mc_transf,mc_poste  ,mc_agence,mc_id_seq,mc_signature  )  values (@mc_caisse,@mc_sous_caisse,@mc_date_mvt,@mc_util,@mc_libelle,@mc_client,  @mc_montant,@mc_mode_p,@mc_ref,@mc_code,@mc_imput_cpt,@mc_transf,@mc_poste  ,@mc_agence,@mc_id_seq,@mc_signature  ) ";
                        foreach (DataRow row in donnees.Tables[0].Select("1=1", "mc_id asc"))
                        {
                            classbd.Cmd.Parameters["@mc_caisse"].Value = row["mc_caisse"];
                            classbd.Cmd.Parameters["@mc_sous_caisse"].Value = row["mc_sous_caisse"];
                            classbd.Cmd.Parameters["@mc_date_mvt"].Value = row["mc_date_mvt"];
                            classbd.Cmd.Parameters["@mc_util"].Value = row["mc_util"];
                            classbd.Cmd.Parameters["@mc_libelle"].Value = row["mc_libelle"];
                            classbd.Cmd.Parameters["@mc_client"].Value = row["mc_client"];
                            classbd.Cmd.Parameters["@mc_montant"].Value = row["mc_montant"];
                            classbd.Cmd.Parameters["@mc_mode_p"].Value = row["mc_mode_p"];
                            classbd.Cmd.Parameters["@mc_ref"].Value = row["mc_ref"];
                            classbd.Cmd.Parameters["@mc_code"].Value = row["mc_code"];
                            classbd.Cmd.Parameters["@mc_imput_cpt"].Value = row["mc_imput_cpt"];
                            // The transfer flag is cleared on every row instead of being copied
                            // from the file.
                            classbd.Cmd.Parameters["@mc_transf"].Value = DBNull.Value;
                            classbd.Cmd.Parameters["@mc_poste"].Value = row["mc_poste"];
                            classbd.AjouterParam("@mc_agence", row["mc_agence"]);
                            classbd.AjouterParam("@mc_id_seq", row["mc_id_seq"]);
                            classbd.AjouterParam("@mc_signature", row["mc_signature"]);
                            classbd.Cmd.ExecuteNonQuery();
                        }
                        donnees = new DataSet();
                        // Cheques received. This block runs only when the file has rows.
                        donnees.ReadXml(directoryName + @"\caisse_j_cheque_encaiss.xml");
                        if (donnees.Tables[0].Rows.Count > 0)
                        {
                            classbd.AjouterParam("@ch_date", DBNull.Value);
                            classbd.AjouterParam("@ch_montant", DBNull.Value);
                            classbd.AjouterParam("@ch_date_echeance", DBNull.Value);
                            classbd.AjouterParam("@ch_client", DBNull.Value);
                            classbd.AjouterParam("@ch_nom", DBNull.Value);
                            classbd.AjouterParam("@ch_banque", DBNull.Value);
                            classbd.AjouterParam("@ch_num_cheq", DBNull.Value);
                            classbd.AjouterParam("@ch_transf", DBNull.Value);
                            classbd.AjouterParam("@ch_encaiss", DBNull.Value);
                            classbd.AjouterParam("@ch_caisse", DBNull.Value);
                            classbd.AjouterParam("@ch_sous_caisse", DBNull.Value);
                            classbd.AjouterParam("@ch_facture", DBNull.Value);
                            classbd.AjouterParam("@ch_ordre", DBNull.Value);
                            classbd.AjouterParam("@ch_caisse_sortie", DBNull.Value);
                            classbd.AjouterParam("@ch_date_sortie", DBNull.Value);
                            classbd.AjouterParam("@ch_agent_sortie", DBNull.Value);
                            // All three cheque triggers, for insert, update and delete, are
                            // switched off while the journal is replayed, and switched back on
                            // after the loop.
                            classbd.Cmd.CommandText = "disable trigger trig_cheque_encaiss_inserted on cheque_encaiss";
                            classbd.Cmd.ExecuteNonQuery();
                            classbd.Cmd.CommandText = "disable trigger trig_cheque_encaiss_updated on cheque_encaiss";
                            classbd.Cmd.ExecuteNonQuery();
                            classbd.Cmd.CommandText = "disable trigger trig_cheque_encaiss_deleted on cheque_encaiss";
                            classbd.Cmd.ExecuteNonQuery();
                            foreach (DataRow row in donnees.Tables[0].Rows)
                            {
                                // @ch_id is passed before the other values and again further down,
                                // so the statement for this row uses the row's jch_id.
                                classbd.AjouterParam("@ch_id", row["jch_id"]);
                                classbd.Cmd.Parameters["@ch_date"].Value = row["jch_date"];
                                classbd.Cmd.Parameters["@ch_montant"].Value = row["jch_montant"];
                                classbd.Cmd.Parameters["@ch_date_echeance"].Value = row["jch_date_echeance"];
                                classbd.Cmd.Parameters["@ch_client"].Value = row["jch_client"];
                                classbd.Cmd.Parameters["@ch_nom"].Value = row["jch_nom"];
                                classbd.Cmd.Parameters["@ch_banque"].Value = row["jch_banque"];
                                classbd.Cmd.Parameters["@ch_num_cheq"].Value = row["jch_num_cheq"];
                                classbd.Cmd.Parameters["@ch_transf"].Value = row["jch_transf"];
                                classbd.Cmd.Parameters["@ch_encaiss"].Value = row["jch_encaiss"];
                                classbd.Cmd.Parameters["@ch_caisse"].Value = row["jch_caisse"];
                                classbd.Cmd.Parameters["@ch_sous_caisse"].Value = row["jch_sous_caisse"];
                                classbd.Cmd.Parameters["@ch_facture"].Value = row["jch_facture"];
                                classbd.Cmd.Parameters["@ch_ordre"].Value = row["jch_ordre"];
                                classbd.Cmd.Parameters["@ch_caisse_sortie"].Value = row["jch_caisse_sortie"];
                                classbd.Cmd.Parameters["@ch_date_sortie"].Value = row["jch_date_sortie"];
                                classbd.Cmd.Parameters["@ch_agent_sortie"].Value = row["jch_agent_sortie"];
                                classbd.AjouterParam("@ch_id", row["jch_id"]);
                                classbd.AjouterParam("@ch_a_echanger", row["jch_a_echanger"]);
                                classbd.AjouterParam("@ch_nb_reports", row["jch_nb_reports"]);
                                // A journal row of type "D", in any letter case, is a deletion.
                                if (row["j_type"].ToString().ToUpper() == "D")
                                {
                                    // The deletion matches on date, amount, name, cheque number
                                    // and client, not on ch_id. Every cheque row matching those
                                    // five values is removed.
                                    classbd.Cmd.CommandText = " delete from cheque_encaiss where ch_date=@ch_date and ch_montant=@ch_montant and ch_nom=@ch_nom  and ch_num_cheq=@ch_num_cheq and ch_client=@ch_client ";
                                }
                                else
                                {
                                    // Other journal rows insert a cheque by ch_id, or update an
                                    // existing one. The update changes only the cashing, due date,
                                    // till, invoice, order, exit, exchange and carry-over columns.
                                    // The amount, the drawer and the bank stay as stored.
                                    classbd.Cmd.CommandText = " if not exists (select ch_date from cheque_encaiss  where ch_id=@ch_id) insert into cheque_encaiss  (ch_id,ch_date,ch_montant,ch_date_echeance,ch_client,ch_nom,ch_banque,  ch_num_cheq,ch_transf,ch_encaiss,ch_caisse,ch_sous_caisse,ch_facture,ch_ordre ,ch_caisse_sortie,ch_date_sortie,ch_agent_sortie ,ch_a_echanger,ch_nb_reports  )  values (@ch_id,@ch_date,@ch_montant,@ch_date_echeance,@ch_client,@ch_nom,@ch_banque,  @ch_num_cheq,@ch_transf,@ch_encaiss,@ch_caisse,@ch_sous_caisse,@ch_facture,@ch_ordre ,@ch_caisse_sortie,@ch_date_sortie,@ch_agent_sortie ,@ch_a_echanger,@ch_nb_reports  )  else update cheque_encaiss set  ch_encaiss=@ch_encaiss,ch_date_echeance=@ch_date_echeance  ,ch_caisse=@ch_caisse,ch_sous_caisse=@ch_sous_caisse  ,ch_facture=@ch_facture,ch_ordre=@ch_ordre  ,ch_caisse_sortie=@ch_caisse_sortie,ch_date_sortie=@ch_date_sortie,ch_agent_sortie=@ch_agent_sortie  ,ch_a_echanger=@ch_a_echanger,ch_nb_reports=@ch_nb_reports  where ch_id=@ch_id ";
                                }
                                classbd.Cmd.ExecuteNonQuery();
                            }
                            // The three cheque triggers are switched back on in the order update,
                            // insert, delete.
                            classbd.Cmd.CommandText = "enable trigger trig_cheque_encaiss_updated on cheque_encaiss";
                            classbd.Cmd.ExecuteNonQuery();
                            classbd.Cmd.CommandText = "enable trigger trig_cheque_encaiss_inserted on cheque_encaiss";
                            classbd.Cmd.ExecuteNonQuery();
                            classbd.Cmd.CommandText = "enable trigger trig_cheque_encaiss_deleted on cheque_encaiss";
                            classbd.Cmd.ExecuteNonQuery();
                        }
                        donnees = new DataSet();
                        // Customer records from the till.
                        donnees.ReadXml(directoryName + @"\caisse_j_personne.xml");
                        classbd.AjouterParam("@pers_id", DBNull.Value);
                        classbd.AjouterParam("@pers_nom", DBNull.Value);
                        classbd.AjouterParam("@pers_prenom", DBNull.Value);
                        classbd.AjouterParam("@pers_civ", DBNull.Value);
                        classbd.AjouterParam("@pers_tel", DBNull.Value);
                        classbd.AjouterParam("@pers_gsm", DBNull.Value);
                        classbd.AjouterParam("@pers_fax", DBNull.Value);
                        classbd.AjouterParam("@pers_email", DBNull.Value);
                        classbd.AjouterParam("@pers_adr1", DBNull.Value);
                        classbd.AjouterParam("@pers_adr2", DBNull.Value);
                        classbd.AjouterParam("@pers_cpost", DBNull.Value);
                        classbd.AjouterParam("@pers_BDIS", DBNull.Value);
                        classbd.AjouterParam("@pers_pays", DBNull.Value);
                        classbd.AjouterParam("@pers_date_naiss", DBNull.Value);
                        classbd.AjouterParam("@pers_lieu_naiss", DBNull.Value);
                        // Inserts a new pers_id. For an existing one, it updates only when no row
                        // has this id with the same values in the compared columns. Because '='
                        // with NULL is never true in SQL, a NULL in any compared column causes an
                        // update every time.
                        classbd.Cmd.CommandText = "if not exists( select pers_id from personne where pers_id=@pers_id )  insert into personne  (pers_id,pers_nom,pers_prenom,pers_civ,pers_tel,pers_gsm,pers_fax,  pers_email,pers_adr1,pers_adr2,pers_cpost,pers_BDIS,pers_pays,  pers_date_naiss,pers_lieu_naiss)  values (@pers_id,@pers_nom,@pers_prenom,@pers_civ,@pers_tel,@pers_gsm,@pers_fax,  @pers_email,@pers_adr1,@pers_adr2,@pers_cpost,@pers_BDIS,@pers_pays,  @pers_date_naiss,@pers_lieu_naiss)  else  if not exists (select pers_id from  personne  where pers_id=@pers_id and  pers_nom=@pers_nom and pers_prenom=@pers_prenom and pers_civ=@pers_civ and pers_tel=@pers_tel and pers_gsm=@pers_gsm and pers_fax=@pers_fax and   pers_email=@pers_email and pers_adr1=@pers_adr1 and pers_adr2=@pers_adr2 and pers_cpost=@pers_cpost and pers_BDIS=@pers_BDIS )  update personne set  pers_nom=@pers_nom,pers_prenom=@pers_prenom,pers_civ=@pers_civ,pers_tel=@pers_tel,pers_gsm=@pers_gsm,pers_fax=@pers_fax,  pers_email=@pers_email,pers_adr1=@pers_adr1,pers_adr2=@pers_adr2,pers_cpost=@pers_cpost,pers_BDIS=@pers_BDIS,pers_pays=@pers_pays,  pers_date_naiss=@pers_date_naiss,pers_lieu_naiss=@pers_lieu_naiss  where pers_id=@pers_id ";
                        foreach (DataRow row in donnees.Tables[0].Rows)
                        {
                            // Each person row has its own try. A unique constraint error on one
                            // row can then be retried without stopping the others.
                            try
                            {
                                classbd.Cmd.Parameters["@pers_id"].Value = row["jpers_id"];
                                classbd.Cmd.Parameters["@pers_nom"].Value = row["jpers_nom"];
                                classbd.Cmd.Parameters["@pers_prenom"].Value = row["jpers_prenom"];
                                classbd.Cmd.Parameters["@pers_civ"].Value = row["jpers_civ"];
                                classbd.Cmd.Parameters["@pers_tel"].Value = row["jpers_tel"];
                                classbd.Cmd.Parameters["@pers_gsm"].Value = row["jpers_gsm"];
                                classbd.Cmd.Parameters["@pers_fax"].Value = row["jpers_fax"];
                                classbd.Cmd.Parameters["@pers_email"].Value = row["jpers_email"];
                                classbd.Cmd.Parameters["@pers_adr1"].Value = row["jpers_adr1"];
                                classbd.Cmd.Parameters["@pers_adr2"].Value = row["jpers_adr2"];
                                classbd.Cmd.Parameters["@pers_cpost"].Value = row["jpers_cpost"];
                                classbd.Cmd.Parameters["@pers_BDIS"].Value = row["jpers_BDIS"];
                                classbd.Cmd.Parameters["@pers_pays"].Value = row["jpers_pays"];
                                if (row["jpers_date_naiss"].ToString().Trim() == "")
                                {
                                    classbd.Cmd.Parameters["@pers_date_naiss"].Value = DBNull.Value;
                                }
                                else
                                {
                                    classbd.Cmd.Parameters["@pers_date_naiss"].Value = row["jpers_date_naiss"];
                                }
                                classbd.Cmd.Parameters["@pers_lieu_naiss"].Value = row["jpers_lieu_naiss"];
                                classbd.Cmd.ExecuteNonQuery();
                            }
                            catch (Exception exception)
                            {
                                // Only an error whose text contains "UNIQ" is handled. Any other
                                // error is rethrown with its stack trace, reaches the outer catch
                                // and rolls back the transaction.
                                if (!exception.ToString().ToUpper().Contains("UNIQ"))
                                {
                                    throw;
                                }
                                // The first name gets the person id added after a space, and the
                                // statement runs once more. For example, a first name "ABC" with
                                // id 42 becomes "ABC 42". If this retry also fails, its exception
                                // goes to the outer catch.
                                classbd.Cmd.Parameters["@pers_prenom"].Value = row["jpers_prenom"].ToString() + " " + row["jpers_id"].ToString();
                                classbd.Cmd.ExecuteNonQuery();
                            }
                        }
                        donnees = new DataSet();
                        // Loyalty accounts. An upsert keyed on cf_pers overwrites the points, the
                        // cumulative points and the code.
                        donnees.ReadXml(directoryName + @"\caisse_j_client_fidele.xml");
                        classbd.AjouterParam("@cf_pers", DBNull.Value);
                        classbd.AjouterParam("@cf_cumul_points", DBNull.Value);
                        classbd.AjouterParam("@cf_points", DBNull.Value);
                        classbd.AjouterParam("@cf_code", DBNull.Value);
                        classbd.Cmd.CommandText = " if not exists (select cf_pers from client_fidele where cf_pers=@cf_pers)  insert into client_fidele(cf_pers,cf_cumul_points,cf_points,cf_code)  values (@cf_pers,@cf_cumul_points,@cf_points,@cf_code)  else update client_fidele set cf_cumul_points=@cf_cumul_points,cf_points=@cf_points,cf_code=@cf_code  where cf_pers=@cf_pers ";
                        foreach (DataRow row in donnees.Tables[0].Select())
                        {
                            classbd.Cmd.Parameters["@cf_pers"].Value = row["jcf_pers"];
                            classbd.Cmd.Parameters["@cf_points"].Value = row["jcf_points"];
                            classbd.Cmd.Parameters["@cf_cumul_points"].Value = row["jcf_cumul_points"];
                            // A blank loyalty code is stored as NULL.
                            if (row["jcf_code"].ToString().Trim() == "")
                            {
                                classbd.Cmd.Parameters["@cf_code"].Value = DBNull.Value;
                            }
                            else
                            {
                                classbd.Cmd.Parameters["@cf_code"].Value = row["jcf_code"];
                            }
                            classbd.Cmd.ExecuteNonQuery();
                        }
                        donnees = new DataSet();
                        // Social network links of customers.
                        donnees.ReadXml(directoryName + @"\caisse_j_personne_reseau.xml");
                        classbd.AjouterParam("@pr_pers", DBNull.Value);
                        classbd.AjouterParam("@pr_twitter", DBNull.Value);
                        classbd.AjouterParam("@pr_facebook", DBNull.Value);
                        // The personne_reseau update trigger is off while this loop runs, and
                        // switched back on after it.
                        classbd.Cmd.CommandText = "disable trigger trig_personne_reseau_updated on personne_reseau";
                        classbd.Cmd.ExecuteNonQuery();
                        // Insert only. A person who already has a row keeps the stored links, even
                        // when the till sends different ones.
                        classbd.Cmd.CommandText = " if not exists (select pr_pers from personne_reseau where pr_pers=@pr_pers)  insert into personne_reseau(pr_pers,pr_facebook,pr_twitter)  values (@pr_pers,@pr_facebook,@pr_twitter) ";
                        foreach (DataRow row in donnees.Tables[0].Select())
                        {
                            classbd.Cmd.Parameters["@pr_pers"].Value = row["jpr_pers"];
                            classbd.Cmd.Parameters["@pr_facebook"].Value = row["jpr_facebook"];
                            classbd.Cmd.Parameters["@pr_twitter"].Value = row["jpr_twitter"];
                            classbd.Cmd.ExecuteNonQuery();
                        }
                        classbd.Cmd.CommandText = "enable trigger trig_personne_reseau_updated on personne_reseau";
                        classbd.Cmd.ExecuteNonQuery();
                        donnees = new DataSet();
                        // Loyalty point movements from the till.
                        donnees.ReadXml(directoryName + @"\caisse_j_points_fidelite.xml");
                        classbd.Cmd.CommandText = " select * from j_points_fidelite where j_date>=@date_transf order by j_date asc,j_type asc ";
                        classbd.DataAdapter.SelectCommand = classbd.Cmd;
                        pointsJournal = new DataTable();
                        classbd.DataAdapter.Fill(pointsJournal);
                        // A points row is added only when no row has the same client, date and
                        // point count. Re-importing the same movement is therefore skipped.
                        classbd.Cmd.CommandText = " if not exists (select pf_client from points_fidelite where  pf_client=@pf_client and pf_date=@pf_date and pf_points=@pf_points)  insert into points_fidelite (pf_client,pf_date,pf_points,pf_agent,pf_caisse,pf_sous_caisse,pf_raison)  values (@pf_client,@pf_date,@pf_points,@pf_agent,@pf_caisse,@pf_sous_caisse,@pf_raison) ";
                        classbd.AjouterParam("@pf_client", DBNull.Value);
                        classbd.AjouterParam("@pf_date", DBNull.Value);
                        classbd.AjouterParam("@pf_points", DBNull.Value);
                        classbd.AjouterParam("@pf_agent", DBNull.Value);
                        classbd.AjouterParam("@pf_caisse", DBNull.Value);
                        classbd.AjouterParam("@pf_sous_caisse", DBNull.Value);
                        classbd.AjouterParam("@pf_raison", DBNull.Value);
                        foreach (DataRow row in donnees.Tables[0].Rows)
                        {
                            classbd.Cmd.Parameters["@pf_client"].Value = row["jpf_client"];
                            classbd.Cmd.Parameters["@pf_date"].Value = row["jpf_date"];
                            classbd.Cmd.Parameters["@pf_points"].Value = row["jpf_points"];
                            classbd.Cmd.Parameters["@pf_agent"].Value = row["jpf_agent"];
                            classbd.Cmd.Parameters["@pf_caisse"].Value = row["jpf_caisse"];
                            classbd.Cmd.Parameters["@pf_sous_caisse"].Value = row["jpf_sous_caisse"];
                            classbd.Cmd.Parameters["@pf_raison"].Value = row["jpf_raison"];
                            classbd.Cmd.ExecuteNonQuery();
                        }
                        donnees = new DataSet();
                        // Station cards, an upsert keyed on cs_code.
                        donnees.ReadXml(directoryName + @"\caisse_j_carte_station.xml");
                        classbd.AjouterParam("@cs_code", DBNull.Value);
                        classbd.AjouterParam("@cs_valeur", DBNull.Value);
                        classbd.AjouterParam("@cs_personne", DBNull.Value);
                        classbd.AjouterParam("@cs_caisse_sortie", DBNull.Value);
                        classbd.AjouterParam("@cs_agent_sortie", DBNull.Value);
                        classbd.AjouterParam("@cs_sous_caisse_sortie", DBNull.Value);
                        // The update branch rewrites the value, the owner and the exit till, agent
                        // and sub-till of an existing card code.
                        classbd.Cmd.CommandText = " if not exists ( select cs_code from carte_station where cs_code=@cs_code ) insert into carte_station (cs_code,cs_valeur,cs_personne,cs_caisse_sortie,cs_agent_sortie,cs_sous_caisse_sortie)  values (@cs_code,@cs_valeur,@cs_personne,@cs_caisse_sortie,@cs_agent_sortie,@cs_sous_caisse_sortie)  else update carte_station set cs_valeur=@cs_valeur,cs_personne=@cs_personne,cs_caisse_sortie=@cs_caisse_sortie,cs_agent_sortie=@cs_agent_sortie  ,cs_sous_caisse_sortie=@cs_sous_caisse_sortie  where cs_code=@cs_code ";
                        foreach (DataRow row in donnees.Tables[0].Select())
                        {
                            classbd.Cmd.Parameters["@cs_code"].Value = row["jcs_code"];
                            classbd.Cmd.Parameters["@cs_valeur"].Value = row["jcs_valeur"];
                            classbd.Cmd.Parameters["@cs_personne"].Value = row["jcs_personne"];
                            classbd.Cmd.Parameters["@cs_caisse_sortie"].Value = row["jcs_caisse_sortie"];
                            classbd.Cmd.Parameters["@cs_agent_sortie"].Value = row["jcs_agent_sortie"];
                            classbd.Cmd.Parameters["@cs_sous_caisse_sortie"].Value = row["jcs_sous_caisse_sortie"];
                            classbd.Cmd.ExecuteNonQuery();
                        }
                        donnees = new DataSet();
                        // Card orders, an upsert keyed on cc_id.
                        donnees.ReadXml(directoryName + @"\caisse_j_commande_carte.xml");
                        // The statement text is set before its parameters are registered. This
                        // works because the values are bound only when ExecuteNonQuery runs.
                        classbd.Cmd.CommandText = " if not exists (select cc_id from commande_carte where cc_id=@cc_id)  insert into commande_carte (cc_id,cc_personne,cc_date_commande,cc_date_prevue,cc_agent_commande, cc_montant,cc_nombre,cc_reglement,cc_date_regl,cc_caisse_regl,cc_agent_regl,cc_sous_caisse_regl)  values (@cc_id,@cc_personne,@cc_date_commande,@cc_date_prevue,@cc_agent_commande, @cc_montant,@cc_nombre,@cc_reglement,@cc_date_regl,@cc_caisse_regl,@cc_agent_regl,@cc_sous_caisse_regl)  else update commande_carte set  cc_personne=@cc_personne,cc_date_commande=@cc_date_commande,cc_date_prevue=@cc_date_prevue,cc_agent_commande=@cc_agent_commande, cc_montant=@cc_montant,cc_nombre=@cc_nombre,cc_reglement=@cc_reglement,cc_date_regl=@cc_date_regl,cc_caisse_regl=@cc_caisse_regl,cc_agent_regl=@cc_agent_regl ,cc_sous_caisse_regl=@cc_sous_caisse_regl  where cc_id=@cc_id ";
                        classbd.AjouterParam("@cc_id", DBNull.Value);
                        classbd.AjouterParam("@cc_personne", DBNull.Value);
                        classbd.AjouterParam("@cc_date_commande", DBNull.Value);
                        classbd.AjouterParam("@cc_date_prevue", DBNull.Value);
                        classbd.AjouterParam("@cc_agent_commande", DBNull.Value);
                        classbd.AjouterParam("@cc_montant", DBNull.Value);
                        classbd.AjouterParam("@cc_nombre", DBNull.Value);
                        classbd.AjouterParam("@cc_reglement", DBNull.Value);
                        classbd.AjouterParam("@cc_date_regl", DBNull.Value);
                        classbd.AjouterParam("@cc_caisse_regl", DBNull.Value);
                        classbd.AjouterParam("@cc_agent_regl", DBNull.Value);
                        classbd.AjouterParam("@cc_sous_caisse_regl", DBNull.Value);
                        foreach (DataRow row in donnees.Tables[0].Rows)
                        {
                            classbd.Cmd.Parameters["@cc_id"].Value = row["jcc_id"];
                            classbd.Cmd.Parameters["@cc_personne"].Value = row["jcc_personne"];
                            classbd.Cmd.Parameters["@cc_date_commande"].Value = row["jcc_date_commande"];
                            classbd.Cmd.Parameters["@cc_date_prevue"].Value = row["jcc_date_prevue"];
                            classbd.Cmd.Parameters["@cc_agent_commande"].Value = row["jcc_agent_commande"];
                            classbd.Cmd.Parameters["@cc_montant"].Value = row["jcc_montant"];
                            classbd.Cmd.Parameters["@cc_nombre"].Value = row["jcc_nombre"];
                            classbd.Cmd.Parameters["@cc_reglement"].Value = row["jcc_reglement"];
                            classbd.Cmd.Parameters["@cc_date_regl"].Value = row["jcc_date_regl"];
                            classbd.Cmd.Parameters["@cc_caisse_regl"].Value = row["jcc_caisse_regl"];
                            classbd.Cmd.Parameters["@cc_agent_regl"].Value = row["jcc_agent_regl"];
                            classbd.Cmd.Parameters["@cc_sous_caisse_regl"].Value = row["jcc_sous_caisse_regl"];
                            classbd.Cmd.ExecuteNonQuery();
                        }
                        donnees = new DataSet();
                        // Card payments.
                        donnees.ReadXml(directoryName + @"\caisse_j_reglement_carte.xml");
                        // Inserted only when no row has the same date and card code. Any other
                        // duplicate columns are not compared.
                        classbd.Cmd.CommandText = " if not exists (select rc_date from reglement_carte where rc_date=@rc_date and rc_code=@rc_code )  insert into reglement_carte (rc_caisse,rc_sous_caisse,rc_date,rc_code,rc_commande,rc_agent,rc_montant_vente,rc_mode_compl)  values (@rc_caisse,@rc_sous_caisse,@rc_date,@rc_code,@rc_commande,@rc_agent,@rc_montant_vente,@rc_mode_compl) ";
                        classbd.AjouterParam("@rc_caisse", DBNull.Value);
                        classbd.AjouterParam("@rc_sous_caisse", DBNull.Value);
                        classbd.AjouterParam("@rc_date", DBNull.Value);
                        classbd.AjouterParam("@rc_code", DBNull.Value);
                        classbd.AjouterParam("@rc_commande", DBNull.Value);
                        classbd.AjouterParam("@rc_agent", DBNull.Value);
                        classbd.AjouterParam("@rc_montant_vente", DBNull.Value);
                        classbd.AjouterParam("@rc_mode_compl", DBNull.Value);
                        foreach (DataRow row in donnees.Tables[0].Rows)
                        {
                            classbd.Cmd.Parameters["@rc_caisse"].Value = row["jrc_caisse"];
                            classbd.Cmd.Parameters["@rc_sous_caisse"].Value = row["jrc_sous_caisse"];
                            classbd.Cmd.Parameters["@rc_date"].Value = row["jrc_date"];
                            classbd.Cmd.Parameters["@rc_code"].Value = row["jrc_code"];
                            classbd.Cmd.Parameters["@rc_commande"].Value = row["jrc_commande"];
                            classbd.Cmd.Parameters["@rc_agent"].Value = row["jrc_agent"];
                            classbd.Cmd.Parameters["@rc_montant_vente"].Value = row["jrc_montant_vente"];
                            classbd.Cmd.Parameters["@rc_mode_compl"].Value = row["jrc_mode_compl"];
                            classbd.Cmd.ExecuteNonQuery();
                        }
                        // Unlike the other files, this one is optional. A key without gift cheques
                        // imports normally.
                        if (System.IO.File.Exists(directoryName + @"\caisse_j_cheque_cadeau.xml"))
                        {
                            donneesCadeau = new DataSet();
                            donneesCadeau.ReadXml(directoryName + @"\caisse_j_cheque_cadeau.xml");
                            if (donneesCadeau.Tables[0].Rows.Count > 0)
                            {
                                classbd.AjouterParam("@kdo_id", DBNull.Value);
                                classbd.AjouterParam("@kdo_soc", DBNull.Value);
                                classbd.AjouterParam("@kdo_util", DBNull.Value);
                                classbd.AjouterParam("@kdo_personne", DBNull.Value);
                                classbd.AjouterParam("@kdo_date_emission", DBNull.Value);
                                classbd.AjouterParam("@kdo_caisse_emission", DBNull.Value);
                                classbd.AjouterParam("@kdo_sous_caisse_emission", DBNull.Value);
                                classbd.AjouterParam("@kdo_montant", DBNull.Value);
                                classbd.AjouterParam("@kdo_num_libre", DBNull.Value);
                                classbd.AjouterParam("@kdo_mode_reglement", DBNull.Value);
                                classbd.AjouterParam("@kdo_caisse_retour", DBNull.Value);
                                classbd.AjouterParam("@kdo_sous_caisse_retour", DBNull.Value);
                                classbd.AjouterParam("@kdo_soc_retour", DBNull.Value);
                                classbd.AjouterParam("@kdo_validite", DBNull.Value);
                                // Gift cheques, an upsert keyed on kdo_id that rewrites every
                                // other column of an existing cheque.
                                classbd.Cmd.CommandText = " if not exists ( select kdo_id from cheque_cadeau where kdo_id=@kdo_id )  insert into cheque_cadeau (kdo_id,kdo_soc,kdo_util,kdo_personne,kdo_date_emission,kdo_caisse_emission, kdo_sous_caisse_emission,kdo_montant,kdo_num_libre,kdo_mode_reglement,kdo_caisse_retour,kdo_sous_caisse_retour,kdo_soc_retour,kdo_validite)  values (@kdo_id,@kdo_soc,@kdo_util,@kdo_personne,@kdo_date_emission,@kdo_caisse_emission, @kdo_sous_caisse_emission,@kdo_montant,@kdo_num_libre,@kdo_mode_reglement,@kdo_caisse_retour,@kdo_sous_caisse_retour,@kdo_soc_retour,@kdo_validite)  else update cheque_cadeau set  kdo_soc=@kdo_soc,kdo_util=@kdo_util,kdo_personne=@kdo_personne,kdo_date_emission=@kdo_date_emission, kdo_caisse_emission=@kdo_caisse_emission, kdo_sous_caisse_emission=@kdo_sous_caisse_emission,kdo_montant=@kdo_montant,kdo_num_libre=@kdo_num_libre, kdo_mode_reglement=@kdo_mode_reglement,kdo_caisse_retour=@kdo_caisse_retour,kdo_sous_caisse_retour=@kdo_sous_caisse_retour, kdo_soc_retour=@kdo_soc_retour ,kdo_validite=@kdo_validite  where kdo_id=@kdo_id ";
                                foreach (DataRow row in donneesCadeau.Tables[0].Rows)
                                {
                                    classbd.Cmd.Parameters["@kdo_id"].Value = row["jkdo_id"];
                                    classbd.Cmd.Parameters["@kdo_soc"].Value = row["jkdo_soc"];
                                    classbd.Cmd.Parameters["@kdo_util"].Value = row["jkdo_util"];
                                    classbd.Cmd.Parameters["@kdo_personne"].Value = row["jkdo_personne"];
                                    classbd.Cmd.Parameters["@kdo_date_emission"].Value = row["jkdo_date_emission"];
                                    classbd.Cmd.Parameters["@kdo_caisse_emission"].Value = row["jkdo_caisse_emission"];
                                    classbd.Cmd.Parameters["@kdo_sous_caisse_emission"].Value = row["jkdo_sous_caisse_emission"];
                                    classbd.Cmd.Parameters["@kdo_montant"].Value = row["jkdo_montant"];
                                    classbd.Cmd.Parameters["@kdo_num_libre"].Value = row["jkdo_num_libre"];
                                    classbd.Cmd.Parameters["@kdo_mode_reglement"].Value = row["jkdo_mode_reglement"];
                                    classbd.Cmd.Parameters["@kdo_caisse_retour"].Value = row["jkdo_caisse_retour"];
                                    classbd.Cmd.Parameters["@kdo_sous_caisse_retour"].Value = row["jkdo_sous_caisse_retour"];
                                    classbd.Cmd.Parameters["@kdo_soc_retour"].Value = row["jkdo_soc_retour"];
                                    classbd.Cmd.Parameters["@kdo_validite"].Value = row["jkdo_validite"];
                                    classbd.Cmd.ExecuteNonQuery();
                                }
                            }
                        }
                        // Records this import with the current time, the post number 0 and the
                        // first and last ticket numbers seen above.
                        classbd.Cmd.CommandText = " insert into suivi_remontees_donnees  (srd_date,srd_poste,srd_seq_t_debut,srd_seq_t_fin)  values (@srd_date,@srd_poste,@srd_seq_t_debut,@srd_seq_t_fin) ";
                        classbd.AjouterParam("@srd_date", DateTime.Now);
                        classbd.AjouterParam("@srd_poste", 0);
                        classbd.AjouterParam("@srd_seq_t_debut", premierTicket);
                        classbd.AjouterParam("@srd_seq_t_fin", dernierTicket);
                        classbd.Cmd.ExecuteNonQuery();
                    }
                    else if (recup)
                    {
                        // The import button was used but the key has no till file. The method
                        // returns before commit, and the finally block closes the connection.
                        MessageBox.Show("Pas de données à importer sur le support USB.");
                        return;
                    }
                    // After a successful import, every .xml file at the drive root is moved into a
                    // backup folder, so the same files are not imported twice. The match on ".xml"
                    // is case-sensitive.
                    string[] fichiers = System.IO.Directory.GetFiles(directoryName + @"\");
                    for (int i = 0; i < fichiers.Length; i++)
                    {
                        if (fichiers[i].EndsWith(".xml"))
                        {
                            System.IO.FileInfo fichier = new System.IO.FileInfo(fichiers[i]);
                            // The folder name comes from the current time. For example, at 14:05
                            // it ends in "-14-05", giving <drive>\sauv_mag\yyyy-MM-dd-14-05\.
                            // CreateDirectory does nothing when the folder already exists.
                            string dossierSauvegarde = directoryName + @"\sauv_mag\" + DateTime.Now.ToString("yyyy-MM-dd-HH-mm") + @"\";
                            System.IO.Directory.CreateDirectory(dossierSauvegarde);
                            // File.Move throws if a file of the same name is already in that
                            // folder, which sends the run to the catch and rolls back the database
                            // import. Files already moved stay moved.
                            System.IO.File.Move(fichiers[i], dossierSauvegarde + fichier.Name);
                            System.IO.File.Delete(fichiers[i]);
                        }
                    }
                }
                // Export: each journal table is written to <drive>\<table>.xml with its schema, so
                // the receiving side can read the column types back.
                if (envoi)
                {
                    // One DataTable is used for every export. Clear() empties its rows before each
                    // Fill, and TableName is set to the table exported, which becomes the element
                    // name in the XML.
                    DataTable export = new DataTable();
                    // Journal rows from the start date on, in date order and then by j_type, so
                    // the shop can replay the changes in sequence.
                    classbd.Cmd.CommandText = "select * from j_societe where j_date>=@date_transf  order by j_date asc,j_type asc ";
                    classbd.DataAdapter.SelectCommand = classbd.Cmd;
                    export.Clear();
                    classbd.DataAdapter.Fill(export);
                    export.TableName = "j_societe";
                    export.WriteXml(directoryName + @"\j_societe.xml", XmlWriteMode.WriteSchema, false);
                    // On a resumed transfer, the company journal file is also copied to prec.xml.
                    // File.Copy without overwrite throws if prec.xml is already on the drive.
                    if (reprise)
                    {
                        System.IO.File.Copy(directoryName + @"\j_societe.xml", directoryName + @"\prec.xml");
                    }
                    classbd.Cmd.CommandText = "select * from j_personne where j_date>=@date_transf  order by j_date asc,j_type asc ";
                    classbd.DataAdapter.SelectCommand = classbd.Cmd;
                    export.Clear();
                    classbd.DataAdapter.Fill(export);
                    export.TableName = "j_personne";
                    export.WriteXml(directoryName + @"\j_personne.xml", XmlWriteMode.WriteSchema, false);
                    string nomTable = "j_client_credit";
                    // nomTable is only ever one of the fixed names in this method. It is joined
                    // into the SQL because a table name cannot be passed as a parameter.
                    classbd.Cmd.CommandText = "select * from " + nomTable + " where j_date>=@date_transf  order by j_date asc,j_type asc ";
                    classbd.DataAdapter.SelectCommand = classbd.Cmd;
                    export.Clear();
                    classbd.DataAdapter.Fill(export);
                    export.TableName = nomTable;
                    export.WriteXml(directoryName + @"\" + nomTable + ".xml", XmlWriteMode.WriteSchema, false);
                    // The marker is a relative path, so it is looked up in the process working
                    // directory, not on the drive. Its absence means the customer ledger journal
                    // has never been exported from this machine.
                    string marqueurEcritures = "ecriture_clients.txt";
                    if (!System.IO.File.Exists(marqueurEcritures))
                    {
                        nomTable = "j_ecriture_client";
                        // The first export of the customer ledger starts from a fixed date instead
                        // of @date_transf, to send its full history once.
                        classbd.Cmd.CommandText = "select * from " + nomTable + " where j_date>='20/02/2018'  order by j_date asc,j_type asc ";
                        classbd.DataAdapter.SelectCommand = classbd.Cmd;
                        export.Clear();
                        classbd.DataAdapter.Fill(export);
                        export.TableName = nomTable;
                        export.WriteXml(directoryName + @"\" + nomTable + ".xml", XmlWriteMode.WriteSchema, false);
                        // Creates the marker, so later exports take the else branch and use
                        // @date_transf.
                        System.IO.File.Create(marqueurEcritures);
                    }
                    else
                    {
                        nomTable = "j_ecriture_client";
                        classbd.Cmd.CommandText = "select * from " + nomTable + " where j_date>=@date_transf  order by j_date asc,j_type asc ";
                        classbd.DataAdapter.SelectCommand = classbd.Cmd;
                        export.Clear();
                        classbd.DataAdapter.Fill(export);
                        export.TableName = nomTable;
                        export.WriteXml(directoryName + @"\" + nomTable + ".xml", XmlWriteMode.WriteSchema, false);
                    }
                    // Same pattern for invoices: a second marker file in the working directory
                    // decides between a full first export and an export of changes only.
                    string marqueurFactures = "factures_ventes.txt";
                    if (!System.IO.File.Exists(marqueurFactures))
                    {
                        nomTable = "j_facture_vente";
                        classbd.Cmd.CommandText = "select * from " + nomTable + " where j_date>='20/02/2018'  order by j_date asc,j_type asc ";
                        classbd.DataAdapter.SelectCommand = classbd.Cmd;
                        export.Clear();
                        classbd.DataAdapter.Fill(export);
                        export.TableName = nomTable;
                        export.WriteXml(directoryName + @"\" + nomTable + ".xml", XmlWriteMode.WriteSchema, false);
                        System.IO.File.Create(marqueurFactures);
                        nomTable = "vente_fac";
                        // vente_fac links each invoice number to its ticket, delivery note and
                        // sale sequence. The first time, it covers invoices validated from a fixed
                        // date on.
                        classbd.Cmd.CommandText = "select v_fac,v_ticket,v_bl,v_id_seq from vente where v_fac in (select fv_fac_num from facture_vente where fv_date_valid>='01/01/2018' ) ";
                        classbd.DataAdapter.SelectCommand = classbd.Cmd;
                        export.Clear();
                        classbd.DataAdapter.Fill(export);
                        export.TableName = nomTable;
                        export.WriteXml(directoryName + @"\" + nomTable + ".xml", XmlWriteMode.WriteSchema, false);
                    }
                    else
                    {
                        nomTable = "j_facture_vente";
                        classbd.Cmd.CommandText = "select * from " + nomTable + " where j_date>=@date_transf  order by j_date asc,j_type asc ";
                        classbd.DataAdapter.SelectCommand = classbd.Cmd;
                        export.Clear();
                        classbd.DataAdapter.Fill(export);
                        export.TableName = nomTable;
                        export.WriteXml(directoryName + @"\" + nomTable + ".xml", XmlWriteMode.WriteSchema, false);
                        nomTable = "vente_fac";
                        // Later exports send only the links of invoices validated on or after
                        // @date_transf.
                        classbd.Cmd.CommandText = "select v_fac,v_ticket,v_bl,v_id_seq from vente where v_fac in (select fv_fac_num from facture_vente where fv_date_valid>=@date_transf) ";
                        classbd.DataAdapter.SelectCommand = classbd.Cmd;
                        export.Clear();
                        classbd.DataAdapter.Fill(export);
                        export.TableName = nomTable;
                        export.WriteXml(directoryName + @"\" + nomTable + ".xml", XmlWriteMode.WriteSchema, false);
                    }
                    nomTable = "j_utilisateur";
                    classbd.Cmd.CommandText = "select * from " + nomTable + " where j_date>=@date_transf  order by j_date asc,j_type asc ";
                    classbd.DataAdapter.SelectCommand = classbd.Cmd;
                    export.Clear();
                    classbd.DataAdapter.Fill(export);
                    export.TableName = nomTable;
                    export.WriteXml(directoryName + @"\" + nomTable + ".xml", XmlWriteMode.WriteSchema, false);
                    nomTable = "j_plan_comptable";
                    classbd.Cmd.CommandText = "select * from " + nomTable + " where j_date>=@date_transf  order by j_date asc,j_type asc ";
                    classbd.DataAdapter.SelectCommand = classbd.Cmd;
                    export.Clear();
                    classbd.DataAdapter.Fill(export);
                    export.TableName = nomTable;
                    export.WriteXml(directoryName + @"\" + nomTable + ".xml", XmlWriteMode.WriteSchema, false);
                    nomTable = "j_fournisseur";
                    classbd.Cmd.CommandText = "select * from " + nomTable + " where j_date>=@date_transf  order by j_date asc,j_type asc ";
                    classbd.DataAdapter.SelectCommand = classbd.Cmd;
                    export.Clear();
                    classbd.DataAdapter.Fill(export);
                    export.TableName = nomTable;
                    export.WriteXml(directoryName + @"\" + nomTable + ".xml", XmlWriteMode.WriteSchema, false);
                    nomTable = "j_famille";
                    classbd.Cmd.CommandText = "select * from " + nomTable + " where j_date>=@date_transf  order by j_date asc,j_type asc ";
                    classbd.DataAdapter.SelectCommand = classbd.Cmd;
                    export.Clear();
                    classbd.DataAdapter.Fill(export);
                    export.TableName = nomTable;
                    export.WriteXml(directoryName + @"\" + nomTable + ".xml", XmlWriteMode.WriteSchema, false);
                    nomTable = "j_conditionnement";
                    classbd.Cmd.CommandText = "select * from " + nomTable + " where j_date>=@date_transf  order by j_date asc,j_type asc ";
                    classbd.DataAdapter.SelectCommand = classbd.Cmd;
                    export.Clear();
                    classbd.DataAdapter.Fill(export);
                    export.TableName = nomTable;
                    export.WriteXml(directoryName + @"\" + nomTable + ".xml", XmlWriteMode.WriteSchema, false);
                    nomTable = "j_unite";
                    classbd.Cmd.CommandText = "select * from " + nomTable + " where j_date>=@date_transf  order by j_date asc,j_type asc ";
                    classbd.DataAdapter.SelectCommand = classbd.Cmd;
                    export.Clear();
                    classbd.DataAdapter.Fill(export);
                    export.TableName = nomTable;
                    export.WriteXml(directoryName + @"\" + nomTable + ".xml", XmlWriteMode.WriteSchema, false);
                    nomTable = "j_tva";
                    classbd.Cmd.CommandText = "select * from " + nomTable + " where j_date>=@date_transf  order by j_date asc,j_type asc ";
                    classbd.DataAdapter.SelectCommand = classbd.Cmd;
                    export.Clear();
                    classbd.DataAdapter.Fill(export);
                    export.TableName = nomTable;
                    export.WriteXml(directoryName + @"\" + nomTable + ".xml", XmlWriteMode.WriteSchema, false);
                    nomTable = "j_article";
                    classbd.Cmd.CommandText = "select * from " + nomTable + " where j_date>=@date_transf  order by j_date asc,j_type asc ";
                    classbd.DataAdapter.SelectCommand = classbd.Cmd;
                    export.Clear();
                    classbd.DataAdapter.Fill(export);
                    export.TableName = nomTable;
                    export.WriteXml(directoryName + @"\" + nomTable + ".xml", XmlWriteMode.WriteSchema, false);
                    // With the box checked, the whole article table is written too, limited to
                    // articles not marked inactive.
                    if (tout_art_checkBox1.Checked)
                    {
                        nomTable = "article";
                        // art_actif NULL counts as active. Only the value 'N' excludes an article.
                        classbd.Cmd.CommandText = "select * from " + nomTable + "  where (art_actif is null or art_actif<>'N') ";
                        classbd.DataAdapter.SelectCommand = classbd.Cmd;
                        export.Clear();
                        classbd.DataAdapter.Fill(export);
                        export.TableName = nomTable;
                        export.WriteXml(directoryName + @"\" + nomTable + ".xml", XmlWriteMode.WriteSchema, false);
                    }
                    nomTable = "j_ref_article";
                    classbd.Cmd.CommandText = "select * from " + nomTable + " where j_date>=@date_transf  order by j_date asc,j_type asc ";
                    classbd.DataAdapter.SelectCommand = classbd.Cmd;
                    export.Clear();
                    classbd.DataAdapter.Fill(export);
                    export.TableName = nomTable;
                    export.WriteXml(directoryName + @"\" + nomTable + ".xml", XmlWriteMode.WriteSchema, false);
                    if (tout_art_checkBox1.Checked)
                    {
                        nomTable = "ref_article";
                        // Barcodes and references of the same active articles, with the same
                        // activity test in the subquery.
                        classbd.Cmd.CommandText = "select * from " + nomTable + " where ra_art in (select art_id from article where art_actif is null or art_actif<>'N') ";
                        classbd.DataAdapter.SelectCommand = classbd.Cmd;
                        export.Clear();
                        classbd.DataAdapter.Fill(export);
                        export.TableName = nomTable;
                        export.WriteXml(directoryName + @"\" + nomTable + ".xml", XmlWriteMode.WriteSchema, false);
                    }
                    nomTable = "j_stock";
                    classbd.Cmd.CommandText = "select * from " + nomTable + " where j_date>=@date_transf  order by j_date asc,j_type asc ";
                    classbd.DataAdapter.SelectCommand = classbd.Cmd;
                    export.Clear();
                    classbd.DataAdapter.Fill(export);
                    export.TableName = nomTable;
                    export.WriteXml(directoryName + @"\" + nomTable + ".xml", XmlWriteMode.WriteSchema, false);
                    nomTable = "j_stock_article";
                    classbd.Cmd.CommandText = "select * from " + nomTable + " where j_date>=@date_transf  order by j_date asc,j_type asc ";
                    classbd.DataAdapter.SelectCommand = classbd.Cmd;
                    export.Clear();
                    classbd.DataAdapter.Fill(export);
                    export.TableName = nomTable;
                    export.WriteXml(directoryName + @"\" + nomTable + ".xml", XmlWriteMode.WriteSchema, false);
                    if (tout_art_checkBox1.Checked)
                    {
                        nomTable = "stock_article";
                        // Stock rows of active articles, written only when all articles are
                        // requested.
                        classbd.Cmd.CommandText = "select * from " + nomTable + " where sa_art in (select art_id from article where art_actif is null or art_actif<>'N') ";
                        classbd.DataAdapter.SelectCommand = classbd.Cmd;
                        export.Clear();
                        classbd.DataAdapter.Fill(export);
                        export.TableName = nomTable;
                        export.WriteXml(directoryName + @"\" + nomTable + ".xml", XmlWriteMode.WriteSchema, false);
                    }
                    nomTable = "j_elem_lot";
                    classbd.Cmd.CommandText = "select * from " + nomTable + " where j_date>=@date_transf  order by j_date asc,j_type asc ";
                    classbd.DataAdapter.SelectCommand = classbd.Cmd;
                    export.Clear();
                    classbd.DataAdapter.Fill(export);
                    export.TableName = nomTable;
                    export.WriteXml(directoryName + @"\" + nomTable + ".xml", XmlWriteMode.WriteSchema, false);
                    nomTable = "j_agence";
                    classbd.Cmd.CommandText = "select * from " + nomTable + " where j_date>=@date_transf  order by j_date asc,j_type asc ";
                    classbd.DataAdapter.SelectCommand = classbd.Cmd;
                    export.Clear();
                    classbd.DataAdapter.Fill(export);
                    export.TableName = nomTable;
                    export.WriteXml(directoryName + @"\" + nomTable + ".xml", XmlWriteMode.WriteSchema, false);
                    nomTable = "j_caisse";
                    classbd.Cmd.CommandText = "select * from " + nomTable + " where j_date>=@date_transf  order by j_date asc,j_type asc ";
                    classbd.DataAdapter.SelectCommand = classbd.Cmd;
                    export.Clear();
                    classbd.DataAdapter.Fill(export);
                    export.TableName = nomTable;
                    export.WriteXml(directoryName + @"\" + nomTable + ".xml", XmlWriteMode.WriteSchema, false);
                    nomTable = "j_mode_reglement";
                    classbd.Cmd.CommandText = "select * from " + nomTable + " where j_date>=@date_transf  order by j_date asc,j_type asc ";
                    classbd.DataAdapter.SelectCommand = classbd.Cmd;
                    export.Clear();
                    classbd.DataAdapter.Fill(export);
                    export.TableName = nomTable;
                    export.WriteXml(directoryName + @"\" + nomTable + ".xml", XmlWriteMode.WriteSchema, false);
                    nomTable = "j_promotion";
                    classbd.Cmd.CommandText = "select * from " + nomTable + " where j_date>=@date_transf  order by j_date asc,j_type asc ";
                    classbd.DataAdapter.SelectCommand = classbd.Cmd;
                    export.Clear();
                    classbd.DataAdapter.Fill(export);
                    export.TableName = nomTable;
                    export.WriteXml(directoryName + @"\" + nomTable + ".xml", XmlWriteMode.WriteSchema, false);
                    nomTable = "j_elem_promo";
                    classbd.Cmd.CommandText = "select * from " + nomTable + " where j_date>=@date_transf  order by j_date asc,j_type asc ";
                    classbd.DataAdapter.SelectCommand = classbd.Cmd;
                    export.Clear();
                    classbd.DataAdapter.Fill(export);
                    export.TableName = nomTable;
                    export.WriteXml(directoryName + @"\" + nomTable + ".xml", XmlWriteMode.WriteSchema, false);
                    nomTable = "j_client_fidele";
                    classbd.Cmd.CommandText = "select * from " + nomTable + " where j_date>=@date_transf  order by j_date asc,j_type asc ";
                    classbd.DataAdapter.SelectCommand = classbd.Cmd;
                    export.Clear();
                    classbd.DataAdapter.Fill(export);
                    export.TableName = nomTable;
                    export.WriteXml(directoryName + @"\" + nomTable + ".xml", XmlWriteMode.WriteSchema, false);
                    nomTable = "j_personne_reseau";
                    classbd.Cmd.CommandText = "select * from " + nomTable + " where j_date>=@date_transf  order by j_date asc,j_type asc ";
                    classbd.DataAdapter.SelectCommand = classbd.Cmd;
                    export.Clear();
                    classbd.DataAdapter.Fill(export);
                    export.TableName = nomTable;
                    export.WriteXml(directoryName + @"\" + nomTable + ".xml", XmlWriteMode.WriteSchema, false);
                    nomTable = "j_commentaire_remise";
                    classbd.Cmd.CommandText = "select * from " + nomTable + " where j_date>=@date_transf  order by j_date asc,j_type asc ";
                    classbd.DataAdapter.SelectCommand = classbd.Cmd;
                    export.Clear();
                    classbd.DataAdapter.Fill(export);
                    export.TableName = nomTable;
                    export.WriteXml(directoryName + @"\" + nomTable + ".xml", XmlWriteMode.WriteSchema, false);
                    nomTable = "j_prix_article_fidele";
                    classbd.Cmd.CommandText = "select * from " + nomTable + " where j_date>=@date_transf  order by j_date asc,j_type asc ";
                    classbd.DataAdapter.SelectCommand = classbd.Cmd;
                    export.Clear();
                    classbd.DataAdapter.Fill(export);
                    export.TableName = nomTable;
                    export.WriteXml(directoryName + @"\" + nomTable + ".xml", XmlWriteMode.WriteSchema, false);
                    nomTable = "j_cheque_encaiss";
                    classbd.Cmd.CommandText = "select * from " + nomTable + " where j_date>=@date_transf  order by j_date asc,j_type asc ";
                    classbd.DataAdapter.SelectCommand = classbd.Cmd;
                    export.Clear();
                    classbd.DataAdapter.Fill(export);
                    export.TableName = nomTable;
                    export.WriteXml(directoryName + @"\" + nomTable + ".xml", XmlWriteMode.WriteSchema, false);
                    nomTable = "j_points_fidelite";
                    // Point movements with the reason 'pts perime' or with agent 0 are not sent to
                    // the shop.
                    classbd.Cmd.CommandText = "select * from " + nomTable + " where j_date>=@date_transf and jpf_raison<>'pts perime' and jpf_agent<>0   order by j_date asc,j_type asc ";
                    classbd.DataAdapter.SelectCommand = classbd.Cmd;
                    export.Clear();
                    classbd.DataAdapter.Fill(export);
                    export.TableName = nomTable;
                    export.WriteXml(directoryName + @"\" + nomTable + ".xml", XmlWriteMode.WriteSchema, false);
                    // Small reference tables like this one are sent whole on every export, with no
                    // date filter.
                    nomTable = "mode_reglement_labo";
                    classbd.Cmd.CommandText = "select * from " + nomTable;
                    classbd.DataAdapter.SelectCommand = classbd.Cmd;
                    export.Clear();
                    classbd.DataAdapter.Fill(export);
                    export.TableName = nomTable;
                    export.WriteXml(directoryName + @"\" + nomTable + ".xml", XmlWriteMode.WriteSchema, false);
                    // Reservations changed since the last transfer. The next two queries pick
                    // their item lines and their payments.
                    nomTable = "j_reservation_client_labo";
                    classbd.Cmd.CommandText = "select * from " + nomTable + " where j_date>=@date_transf  order by j_date asc,j_type asc ";
                    classbd.DataAdapter.SelectCommand = classbd.Cmd;
                    export.Clear();
                    classbd.DataAdapter.Fill(export);
                    export.TableName = nomTable;
                    export.WriteXml(directoryName + @"\" + nomTable + ".xml", XmlWriteMode.WriteSchema, false);
                    nomTable = "elem_reservation_client_labo";
                    // Sends every item line of any reservation that has at least one journal row
                    // since the start date, not only the lines that changed.
                    classbd.Cmd.CommandText = "select * from " + nomTable + " where erc_res in (select distinct jres_id from  j_reservation_client_labo where j_date>=@date_transf)";
                    classbd.DataAdapter.SelectCommand = classbd.Cmd;
                    export.Clear();
                    classbd.DataAdapter.Fill(export);
                    export.TableName = nomTable;
                    export.WriteXml(directoryName + @"\" + nomTable + ".xml", XmlWriteMode.WriteSchema, false);
                    nomTable = "reglement_reservation_client_labo";
                    // Payments of the same reservations, selected the same way through their
                    // jres_id.
                    classbd.Cmd.CommandText = "select * from " + nomTable + " where rrc_res in (select distinct jres_id from  j_reservation_client_labo where j_date>=@date_transf)";
                    classbd.DataAdapter.SelectCommand = classbd.Cmd;
                    export.Clear();
                    classbd.DataAdapter.Fill(export);
                    export.TableName = nomTable;
                    export.WriteXml(directoryName + @"\" + nomTable + ".xml", XmlWriteMode.WriteSchema, false);
                    nomTable = "j_param_carte_station";
                    classbd.Cmd.CommandText = "select * from " + nomTable + " where j_date>=@date_transf  order by j_date asc,j_type asc ";
                    classbd.DataAdapter.SelectCommand = classbd.Cmd;
                    export.Clear();
                    classbd.DataAdapter.Fill(export);
                    export.TableName = nomTable;
                    export.WriteXml(directoryName + @"\" + nomTable + ".xml", XmlWriteMode.WriteSchema, false);
                    nomTable = "j_carte_station";
                    classbd.Cmd.CommandText = "select * from " + nomTable + " where j_date>=@date_transf  order by j_date asc,j_type asc ";
                    classbd.DataAdapter.SelectCommand = classbd.Cmd;
                    export.Clear();
                    classbd.DataAdapter.Fill(export);
                    export.TableName = nomTable;
                    export.WriteXml(directoryName + @"\" + nomTable + ".xml", XmlWriteMode.WriteSchema, false);
                    nomTable = "j_commande_carte";
                    classbd.Cmd.CommandText = "select * from " + nomTable + " where j_date>=@date_transf  order by j_date asc,j_type asc ";
                    classbd.DataAdapter.SelectCommand = classbd.Cmd;
                    export.Clear();
                    classbd.DataAdapter.Fill(export);
                    export.TableName = nomTable;
                    export.WriteXml(directoryName + @"\" + nomTable + ".xml", XmlWriteMode.WriteSchema, false);
                    nomTable = "j_param_cheque_cadeau_accompte";
                    classbd.Cmd.CommandText = "select * from " + nomTable + " where j_date>=@date_transf  order by j_date asc,j_type asc ";
                    classbd.DataAdapter.SelectCommand = classbd.Cmd;
                    export.Clear();
                    classbd.DataAdapter.Fill(export);
                    export.TableName = nomTable;
                    export.WriteXml(directoryName + @"\" + nomTable + ".xml", XmlWriteMode.WriteSchema, false);
                    nomTable = "j_cheque_cadeau";
                    classbd.Cmd.CommandText = "select * from " + nomTable + " where j_date>=@date_transf  order by j_date asc,j_type asc ";
                    classbd.DataAdapter.SelectCommand = classbd.Cmd;
                    export.Clear();
                    classbd.DataAdapter.Fill(export);
                    export.TableName = nomTable;
                    export.WriteXml(directoryName + @"\" + nomTable + ".xml", XmlWriteMode.WriteSchema, false);
                    // The sales grouping and panel layout tables (groupe_vente, produit_groupe,
                    // famille_groupe, config_panel_vente) are copied in full on every export.
                    nomTable = "groupe_vente";
                    classbd.Cmd.CommandText = "select * from " + nomTable;
                    classbd.DataAdapter.SelectCommand = classbd.Cmd;
                    export.Clear();
                    classbd.DataAdapter.Fill(export);
                    export.TableName = nomTable;
                    export.WriteXml(directoryName + @"\" + nomTable + ".xml", XmlWriteMode.WriteSchema, false);
                    nomTable = "produit_groupe";
                    classbd.Cmd.CommandText = "select * from " + nomTable;
                    classbd.DataAdapter.SelectCommand = classbd.Cmd;
                    export.Clear();
                    classbd.DataAdapter.Fill(export);
                    export.TableName = nomTable;
                    export.WriteXml(directoryName + @"\" + nomTable + ".xml", XmlWriteMode.WriteSchema, false);
                    nomTable = "famille_groupe";
                    classbd.Cmd.CommandText = "select * from " + nomTable;
                    classbd.DataAdapter.SelectCommand = classbd.Cmd;
                    export.Clear();
                    classbd.DataAdapter.Fill(export);
                    export.TableName = nomTable;
                    export.WriteXml(directoryName + @"\" + nomTable + ".xml", XmlWriteMode.WriteSchema, false);
                    nomTable = "config_panel_vente";
                    classbd.Cmd.CommandText = "select * from " + nomTable;
                    classbd.DataAdapter.SelectCommand = classbd.Cmd;
                    export.Clear();
                    classbd.DataAdapter.Fill(export);
                    export.TableName = nomTable;
                    export.WriteXml(directoryName + @"\" + nomTable + ".xml", XmlWriteMode.WriteSchema, false);
                    nomTable = "j_auteur";
                    classbd.Cmd.CommandText = "select * from " + nomTable + " where j_date>=@date_transf  order by j_date asc,j_type asc ";
                    classbd.DataAdapter.SelectCommand = classbd.Cmd;
                    export.Clear();
                    classbd.DataAdapter.Fill(export);
                    export.TableName = nomTable;
                    export.WriteXml(directoryName + @"\" + nomTable + ".xml", XmlWriteMode.WriteSchema, false);
                    nomTable = "j_editeur";
                    classbd.Cmd.CommandText = "select * from " + nomTable + " where j_date>=@date_transf  order by j_date asc,j_type asc ";
                    classbd.DataAdapter.SelectCommand = classbd.Cmd;
                    export.Clear();
                    classbd.DataAdapter.Fill(export);
                    export.TableName = nomTable;
                    export.WriteXml(directoryName + @"\" + nomTable + ".xml", XmlWriteMode.WriteSchema, false);
                    nomTable = "j_prop_livre";
                    classbd.Cmd.CommandText = "select * from " + nomTable + " where j_date>=@date_transf  order by j_date asc,j_type asc ";
                    classbd.DataAdapter.SelectCommand = classbd.Cmd;
                    export.Clear();
                    classbd.DataAdapter.Fill(export);
                    export.TableName = nomTable;
                    export.WriteXml(directoryName + @"\" + nomTable + ".xml", XmlWriteMode.WriteSchema, false);
                    // The counter table is sent whole, so the shop receives the server's current
                    // values.
                    nomTable = "compteur";
                    classbd.Cmd.CommandText = "select * from " + nomTable;
                    classbd.DataAdapter.SelectCommand = classbd.Cmd;
                    export.Clear();
                    classbd.DataAdapter.Fill(export);
                    export.TableName = nomTable;
                    export.WriteXml(directoryName + @"\" + nomTable + ".xml", XmlWriteMode.WriteSchema, false);
                    // Records this export. jtd_id is the max + 1 computed at the start, jtd_date
                    // is now, and the origin agency is 0. The next export to the same agency reads
                    // this row as its start date.
                    int agenceDestination = Convert.ToInt32(this.ag_comboBox1.SelectedValue);
                    classbd.AjouterParam("@jtd_id", idTransfert);
                    classbd.AjouterParam("@jtd_soc", 1);
                    classbd.AjouterParam("@jtd_agence_origine", 0);
                    classbd.AjouterParam("@jtd_agence_dest", agenceDestination);
                    classbd.AjouterParam("@date_now", DateTime.Now);
                    // Inserts the new journal row with jtd_util 0, jtd_succes 'O' and
                    // jtd_tentative 1. This row is written only here, in the export path.
                    classbd.Cmd.CommandText = "insert into JOURNAL_TRANSFERT_DONNEES  (jtd_id,jtd_date,jtd_soc,jtd_agence_origine,jtd_agence_dest,  jtd_util,jtd_succes,jtd_tentative)  values (@jtd_id,@date_now,@jtd_soc,@jtd_agence_origine,@jtd_agence_dest,  0,'O',1) ";
                    classbd.Cmd.ExecuteNonQuery();
                }
                // Makes every database write of this run permanent at once. Before this line, a
                // failure would undo the imported rows and the journal row together.
                classbd.Trans.Commit();
                classbd.Cmd.Connection.Close();
                // The message depends on the flags. With the two buttons of this form, only the
                // import message or the export message can appear.
                if (recup & envoi)
                {
                    MessageBox.Show("Transferts ok ! Vous pouvez retirer la clé usb.\nVous devez maintenant aller faire le transfert sur le poste du magasin");
                }
                else if (recup)
                {
                    MessageBox.Show("Récupération des ventes ok ! Vous pouvez retirer la clé usb ");
                }
                else if (envoi)
                {
                    MessageBox.Show("ENVOI DES INFORMATIONS SUR USB OK ! Vous pouvez retirer la clé usb ");
                }
                // Closes the form once the transfer has succeeded.
                base.Dispose();
            }
            catch (Exception exception)
            {
                // The transaction exists only once the connection is open. A failure while reading
                // the journal or the agency happens earlier and is only logged.
                if (classbd.Trans != null)
                {
                    // Rolls back every insert, update, delete and trigger change made in this run.
                    // Files already written, copied or moved on the drive are not restored.
                    classbd.Trans.Rollback();
                    classbd.Cmd.Connection.Close();
                }
                // Reports the exception text with the company name through ClassErreur.Erreur. The
                // form stays open, so the user can try again.
                ClassErreur.Erreur(exception.ToString(), Class_societe._nom_courant + " v." + 603);
            }
            finally
            {
                // Runs on every way out of the try, including the early returns that skip commit,
                // so the connection is closed after the cancelled paths as well.
                classbd.Cmd.Connection.Close();
            }
        }
    }
}

/*
 * Windows Forms tool that copies data from DBF tables, read through the data_gestatio ODBC DSN,
 * into the application database that BD.ClassBD opens with the settings from
 * Utilisateur.Class_var. The scumvent button runs RecupScumvent, which turns monthly stock rows
 * into position_stock entries dated on the last day of each month in the chosen date range. The OK
 * button in the VENTES group runs RecupVentes, which reads the sales table named in the file box
 * and keeps rows whose chrono lies between the two caisse boxes. For those rows it writes vente or
 * remise_en_cuve rows, plus invoice, delivery note, payment mode and consumption rows. Both
 * methods load their lookup tables first, then open one connection and do every write in a single
 * transaction that is committed at the end, logging failures through RecupErreur.ClassErreur
 * together with the strdebug breadcrumb.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Collections;


namespace BraleZo.GestionCommerciale.divers
{
	/// <summary>
	/// Description résumée de FormAjoutTablesV1
	/// </summary>
	public class FormAjoutTablesV1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Variable nécessaire au concepteur.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Only builds the controls; nothing is read or written until one of the two buttons is
		/// clicked.
		/// </summary>
		public FormAjoutTablesV1()
		{
			//
			// Requis pour la prise en charge du Concepteur Windows Forms
			//
			InitializeComponent();
		}

		/// <summary>
		/// Nettoyage des ressources utilisées.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// InitializeComponent never assigns components in this class, so it stays null and
			// only base.Dispose releases the controls.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Code généré par le Concepteur Windows Form
		/// <summary>
		/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
		/// le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
		private void InitializeComponent()
		{
            this.label2 = new System.Windows.Forms.Label();
            this.ultraLabel1 = new System.Windows.Forms.Label();
            this.path_ultraTextEditor1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.deb_dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.fin_dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.scumvent_button = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.debCaissetextBox1 = new System.Windows.Forms.TextBox();
            this.finCaissetextBox2 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.fichier_vente_textBox3 = new System.Windows.Forms.TextBox();
            this.vente_button1 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.suppr_vente_checkBox1 = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(368, 28);
            this.label2.TabIndex = 10;
            this.label2.Text = "Utiliser un odbc driver foxpro odbc driver data_gestatio  ";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(431, 9);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(100, 15);
            this.ultraLabel1.TabIndex = 12;
            this.ultraLabel1.Text = "Chemin d\'accès :";
            // 
            // path_ultraTextEditor1
            // 
            this.path_ultraTextEditor1.Location = new System.Drawing.Point(430, 29);
            this.path_ultraTextEditor1.Name = "path_ultraTextEditor1";
            this.path_ultraTextEditor1.ReadOnly = true;
            this.path_ultraTextEditor1.Size = new System.Drawing.Size(206, 22);
            this.path_ultraTextEditor1.TabIndex = 11;
            this.path_ultraTextEditor1.Text = "c:\\gestatio";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(14, 73);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 15);
            this.label1.TabIndex = 13;
            this.label1.Text = "du :";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(187, 73);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 15);
            this.label3.TabIndex = 14;
            this.label3.Text = "au :";
            // 
            // deb_dateTimePicker1
            // 
            this.deb_dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.deb_dateTimePicker1.Location = new System.Drawing.Point(52, 68);
            this.deb_dateTimePicker1.Name = "deb_dateTimePicker1";
            this.deb_dateTimePicker1.Size = new System.Drawing.Size(110, 22);
            this.deb_dateTimePicker1.TabIndex = 15;
            // 
            // fin_dateTimePicker2
            // 
            this.fin_dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.fin_dateTimePicker2.Location = new System.Drawing.Point(225, 68);
            this.fin_dateTimePicker2.Name = "fin_dateTimePicker2";
            this.fin_dateTimePicker2.Size = new System.Drawing.Size(110, 22);
            this.fin_dateTimePicker2.TabIndex = 16;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(341, 73);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 15);
            this.label4.TabIndex = 17;
            this.label4.Text = "inclu";
            // 
            // scumvent_button
            // 
            this.scumvent_button.Location = new System.Drawing.Point(410, 70);
            this.scumvent_button.Name = "scumvent_button";
            this.scumvent_button.Size = new System.Drawing.Size(90, 23);
            this.scumvent_button.TabIndex = 18;
            this.scumvent_button.Text = "scumvent";
            this.scumvent_button.UseVisualStyleBackColor = true;
            this.scumvent_button.Click += new System.EventHandler(this.scumvent_button_Click);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(72, 28);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(148, 15);
            this.label5.TabIndex = 19;
            this.label5.Text = "Ventes des caisses :";
            // 
            // debCaissetextBox1
            // 
            this.debCaissetextBox1.Location = new System.Drawing.Point(235, 25);
            this.debCaissetextBox1.Name = "debCaissetextBox1";
            this.debCaissetextBox1.Size = new System.Drawing.Size(100, 22);
            this.debCaissetextBox1.TabIndex = 20;
            // 
            // finCaissetextBox2
            // 
            this.finCaissetextBox2.Location = new System.Drawing.Point(388, 25);
            this.finCaissetextBox2.Name = "finCaissetextBox2";
            this.finCaissetextBox2.Size = new System.Drawing.Size(100, 22);
            this.finCaissetextBox2.TabIndex = 21;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(350, 28);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(32, 15);
            this.label6.TabIndex = 22;
            this.label6.Text = "a";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(495, 28);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 15);
            this.label7.TabIndex = 23;
            this.label7.Text = "inclu    fichier :";
            // 
            // fichier_vente_textBox3
            // 
            this.fichier_vente_textBox3.Location = new System.Drawing.Point(616, 25);
            this.fichier_vente_textBox3.Name = "fichier_vente_textBox3";
            this.fichier_vente_textBox3.Size = new System.Drawing.Size(118, 22);
            this.fichier_vente_textBox3.TabIndex = 24;
            // 
            // vente_button1
            // 
            this.vente_button1.Location = new System.Drawing.Point(644, 53);
            this.vente_button1.Name = "vente_button1";
            this.vente_button1.Size = new System.Drawing.Size(90, 23);
            this.vente_button1.TabIndex = 25;
            this.vente_button1.Text = "OK";
            this.vente_button1.UseVisualStyleBackColor = true;
            this.vente_button1.Click += new System.EventHandler(this.vente_button1_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.suppr_vente_checkBox1);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.vente_button1);
            this.groupBox1.Controls.Add(this.debCaissetextBox1);
            this.groupBox1.Controls.Add(this.fichier_vente_textBox3);
            this.groupBox1.Controls.Add(this.finCaissetextBox2);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Location = new System.Drawing.Point(12, 160);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(766, 86);
            this.groupBox1.TabIndex = 26;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "VENTES";
            // 
            // suppr_vente_checkBox1
            // 
            this.suppr_vente_checkBox1.AutoSize = true;
            this.suppr_vente_checkBox1.Checked = true;
            this.suppr_vente_checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.suppr_vente_checkBox1.Location = new System.Drawing.Point(9, 56);
            this.suppr_vente_checkBox1.Name = "suppr_vente_checkBox1";
            this.suppr_vente_checkBox1.Size = new System.Drawing.Size(363, 20);
            this.suppr_vente_checkBox1.TabIndex = 26;
            this.suppr_vente_checkBox1.Text = "Supprimer et recréer les ventes des caisses concernées";
            this.suppr_vente_checkBox1.UseVisualStyleBackColor = true;
            // 
            // FormAjoutTablesV1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.scumvent_button);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.fin_dateTimePicker2);
            this.Controls.Add(this.deb_dateTimePicker1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.path_ultraTextEditor1);
            this.Controls.Add(this.label2);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FormAjoutTablesV1";
            this.Text = "FormAjoutTablesV1";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
        /// <summary>
        /// Designer fields. path_ultraTextEditor1 is read-only and is not read by either method,
        /// because both connection strings carry their own sourcedb. The date pickers feed
        /// RecupScumvent; the two caisse boxes, the file box and the delete checkbox feed
        /// RecupVentes.
        /// </summary>
        private Label label2;
        private Label ultraLabel1;
        private TextBox path_ultraTextEditor1;
        private Label label1;
        private Label label3;
        private DateTimePicker deb_dateTimePicker1;
        private DateTimePicker fin_dateTimePicker2;
        private Label label4;
        private Button scumvent_button;
        private Label label5;
        private TextBox debCaissetextBox1;
        private TextBox finCaissetextBox2;
        private Label label6;
        private Label label7;
        private TextBox fichier_vente_textBox3;
        private Button vente_button1;
        private GroupBox groupBox1;
        private CheckBox suppr_vente_checkBox1;

        #endregion




        /// <summary>
        /// Imports the DBF scumvent table as month-end stock positions. The user confirms the date
        /// range, scumvent and ref_article are loaded, and then each non-SUPER row is mapped to an
        /// article and inserted into position_stock inside one transaction.
        /// </summary>
        private void RecupScumvent()
        {
            // Holds the reference of the row being processed so that the error log shows where the
            // import stopped.
            string strdebug = "";

            // This is the target database. Its command, adapter, connection and transaction are
            // all reused for the lookup query and for every insert.
            BD.ClassBD baseMySql = new BD.ClassBD(Utilisateur.Class_var.Get_bd_type(), Utilisateur.Class_var.Get_catalog(), Utilisateur.Class_var.Get_serveur(), Utilisateur.Class_var.Get_instance());
            try
            {

                // The window is half-open: it starts at the start date at midnight and ends just
                // before midnight after the end date, so the end day is included, as the "inclu"
                // label says. With an end date of 31/05, date_au is 01/06 00:00, and a month-end
                // of 31/05 passes the test at the comparison below.
                DateTime date_du = deb_dateTimePicker1.Value.Date;
                DateTime date_au = fin_dateTimePicker2.Value.Date.AddDays(1);

                // Answering No shows ABANDON and returns before any connection is opened; the
                // finally block still runs Close on the unopened connection.
                if (MessageBox.Show("Récupération SCUMVENT du " + deb_dateTimePicker1.Value.ToShortDateString() +
                        " au " + fin_dateTimePicker2.Value.ToShortDateString() + " ?", "CONFIRMATION", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                {
                    MessageBox.Show("ABANDON");
                    return;
                }


                // The "fox" type is passed to ClassBD, but the connection is then replaced by an
                // explicit ODBC connection that reads DBF files from the gestatio folder.
                BD.ClassBD baseGestatio = new BD.ClassBD("fox", "", "", "");
                baseGestatio.Cmd.Connection = new System.Data.Odbc.OdbcConnection(@"Dsn=data_gestatio;sourcedb=c:\gestatio;sourcetype=DBF;collate=Machine");


                // DataAdapter.Fill opens a closed connection itself and closes it again
                // afterwards, which is why both lookups run before the explicit Open below.
                DataTable Dt_scumvent = new DataTable();
                baseGestatio.Cmd.CommandText = "select * from scumvent ";
                baseGestatio.DataAdapter.SelectCommand = baseGestatio.Cmd;
                baseGestatio.DataAdapter.Fill(Dt_scumvent);

                DataTable Dt_article = new DataTable();
                // The whole ref_article table is kept in memory; each scumvent reference is
                // resolved against it with DataTable.Select instead of a query per row.
                baseMySql.Cmd.CommandText = "select * from ref_article";
                baseMySql.DataAdapter.SelectCommand = baseMySql.Cmd;
                baseMySql.DataAdapter.Fill(Dt_article);

                // The statement is set once and reused for every row, and only the parameters
                // change. A row is inserted only when no position_stock row already has the same
                // article, date and stock, so the import can be run again over the same range
                // without creating duplicates.
                baseMySql.Cmd.CommandText =
                    " if not exists (select ps_art from position_stock  where ps_art=@ps_art and ps_date=@ps_date and ps_stock=@ps_stock ) "+
                    " insert into position_stock "+
                    " (ps_art,ps_ref,ps_stock,ps_qte,ps_valeur,ps_date) "+
                    " values (@ps_art,null,@ps_stock,@ps_qte,@ps_valeur,@ps_date) ";

                // From here on every insert goes through one transaction. It is committed only
                // after the whole loop; any exception that reaches the outer catch rolls it back.
                baseMySql.Cmd.Connection.Open();
                baseMySql.Trans = baseMySql.Cmd.Connection.BeginTransaction();
                baseMySql.Cmd.Transaction = baseMySql.Trans;


                // Each scumvent row describes one article for one month; mm, ss and aa hold the
                // month, a century digit and the two-digit year.
                foreach (DataRow dr in Dt_scumvent.Rows)
                {
                    // The parameters are cleared for each row because AjouterParam adds them again
                    // further down.
                    baseMySql.Cmd.Parameters.Clear();
                    strdebug = "art=" + dr["ref"].ToString().Trim();
                    try
                    {


                        // References equal to SUPER, ignoring case and spaces, are skipped
                        // entirely.
                        if (dr["ref"].ToString().Trim().ToUpper().Trim() != "SUPER")
                        {

                            string strdate = "";
                            // The century digit picks the year prefix: ss = "1" gives 19aa, and
                            // any other value gives ss followed by 0 and aa. For mm = 5, ss = 2
                            // and aa = 23 the string is "01/5/2023".
                            if (dr["ss"].ToString().Trim() == "1")
                                strdate = "01/" + dr["mm"].ToString().Trim() + "/" + dr["ss"].ToString().Trim() + "9" + dr["aa"].ToString().Trim();
                            else
                                strdate = "01/" + dr["mm"].ToString().Trim() + "/" + dr["ss"].ToString().Trim() + "0" + dr["aa"].ToString().Trim();

                            // Convert.ToDateTime parses with the current culture, so this depends
                            // on a day-first format. A string that cannot be parsed throws outside
                            // the per-row catch, which ends the whole import with a rollback.
                            DateTime date_ps = Convert.ToDateTime(strdate);

                            // The first of the month plus one month, minus one day, gives the last
                            // day of that month: 01/05/2023 becomes 01/06/2023 and then
                            // 31/05/2023. The position is dated on that day.
                            date_ps = date_ps.AddMonths(1);
                            DateTime date_ps2 = date_ps.AddDays(-1);

                            // Rows whose month-end falls outside the chosen range are skipped
                            // without error.
                            if (date_ps2 >= date_du && date_ps2 < date_au)
                            {

                                // Fuel references map to fixed article codes: GAZOLE goes to CUVG,
                                // FUEL and GNR both go to CUVF, and SANS PLOMB goes to CUVS if
                                // that code exists, otherwise to CUVP. Any other reference must
                                // match ra_ref exactly.
                                if (dr["ref"].ToString().Trim().ToUpper().Trim() == "GAZOLE")
                                    baseMySql.AjouterParam("@ps_art", Convert.ToInt32(Dt_article.Select("ra_ref='CUVG'")[0]["ra_art"]));
                                else if (dr["ref"].ToString().Trim().ToUpper().Trim() == "FUEL")
                                    baseMySql.AjouterParam("@ps_art", Convert.ToInt32(Dt_article.Select("ra_ref='CUVF'")[0]["ra_art"]));
                                else if (dr["ref"].ToString().Trim().ToUpper().Trim() == "GNR")
                                    baseMySql.AjouterParam("@ps_art", Convert.ToInt32(Dt_article.Select("ra_ref='CUVF'")[0]["ra_art"]));
                                else if (dr["ref"].ToString().Trim().ToUpper().Trim() == "SANS PLOMB")
                                {
                                    // When CUVS is absent the fallback indexes CUVP's result with
                                    // [0]; if neither code exists, the IndexOutOfRangeException is
                                    // swallowed by the per-row catch and the row is skipped.
                                    if (Dt_article.Select("ra_ref='CUVS'").Length != 0)
                                        baseMySql.AjouterParam("@ps_art", Convert.ToInt32(Dt_article.Select("ra_ref='CUVS'")[0]["ra_art"]));
                                    else
                                        baseMySql.AjouterParam("@ps_art", Convert.ToInt32(Dt_article.Select("ra_ref='CUVP'")[0]["ra_art"]));

                                }
                                else
                                    baseMySql.AjouterParam("@ps_art", Convert.ToInt32(Dt_article.Select("ra_ref='" + dr["ref"].ToString().Trim().Replace("'", "''") + "'")[0]["ra_art"]));


                                // Every position written by this import is recorded against stock
                                // 1.
                                baseMySql.AjouterParam("@ps_stock", 1);

                                // qstk becomes the quantity and stke the value. A non-numeric
                                // value throws outside the per-row catch and rolls back the whole
                                // import.
                                baseMySql.AjouterParam("@ps_qte", Convert.ToDecimal(dr["qstk"]));
                                baseMySql.AjouterParam("@ps_valeur", Convert.ToDecimal(dr["stke"]));
                                baseMySql.AjouterParam("@ps_date", date_ps2);


                                // Adds the date text to the breadcrumb so that a failing
                                // ExecuteNonQuery can be traced to its month.
                                strdebug = strdebug
                                    + "ps_date=" + dr["mm"].ToString().Trim() + "/" + dr["ss"].ToString().Trim() + "0" + dr["aa"].ToString().Trim() + " ; "
                                    + (Convert.ToDateTime("01/" + dr["mm"].ToString().Trim() + "/" + dr["ss"].ToString().Trim() + "0" + dr["aa"].ToString().Trim()).AddMonths(1)).ToString().Trim();

                                // The insert runs inside the open transaction. The empty catch
                                // after it turns an unknown article, where Select returns no row
                                // and [0] fails, into a silently skipped row.
                                baseMySql.Cmd.ExecuteNonQuery();
                            }
                        }
                    }
                    catch (IndexOutOfRangeException) { }

                }


                // Reached only if no row raised anything other than IndexOutOfRangeException, so
                // all positions are committed together.
                baseMySql.Trans.Commit();

                baseMySql.Cmd.Connection.Close();

                MessageBox.Show("Récupération SCUMVENT OK !");
                return;

            }
            catch (Exception ex)
            {
                // The log gets the last breadcrumb and the full exception text. Trans is checked
                // for null because the exception may come from the loads, before BeginTransaction
                // has run.
                RecupErreur.ClassErreur.Erreur(strdebug + "\n" + ex.ToString().Trim(), "RECUP");
                if (baseMySql.Trans != null)
                    baseMySql.Trans.Rollback();
                baseMySql.Cmd.Connection.Close();
                return;

            }
            finally
            {
                // Runs on every path, including after the explicit Close calls above and after the
                // ABANDON return.
                baseMySql.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Imports sales from the DBF table named in fichier_vente_textBox3. When the checkbox is
        /// ticked, existing sales and payments for the caisse range are deleted first. Each
        /// selected row is then resolved to an article, timed from its caisse, classified by
        /// payment code and written as a vente or remise_en_cuve row, all inside one transaction.
        /// </summary>
        private void RecupVentes()
        {

            // One search form is created and fully loaded once, then reused for every unknown
            // reference in the loop.
            Form_rech_art_vente form_rech_art = new Form_rech_art_vente(false);
            form_rech_art.Charger_tout_art();

            
            // The gestatio object only reads the sales file; every write goes through baseMySql.
            BD.ClassBD baseGestatio = new BD.ClassBD("fox", "", "", "");
            BD.ClassBD baseMySql = new BD.ClassBD(Utilisateur.Class_var.Get_bd_type(), Utilisateur.Class_var.Get_catalog(), Utilisateur.Class_var.Get_serveur(), Utilisateur.Class_var.Get_instance());

            string strdebug = "";
            try
            {

                // Like the other lookups, these Fill calls run while the connection is still
                // closed, so the adapter opens and closes it on its own.
                baseMySql.Cmd.CommandText = "select * from mode_reglement";
                baseMySql.DataAdapter.SelectCommand = baseMySql.Cmd;
                DataTable Dt_mode_reglement = new DataTable();
                baseMySql.DataAdapter.Fill(Dt_mode_reglement);



                // This connection is separate from the target database's, so the DBF read at the
                // next step does not use the transaction.
                baseGestatio.Cmd.Connection = new System.Data.Odbc.OdbcConnection(@"Dsn=data_gestatio;sourcedb=c:\gestatio;sourcetype=DBF;collate=Machine");


                // Caisse rows give the closing date (cais_fin) that each sale's time of day is
                // added to.
                DataTable Dt_caisse = new DataTable();

                baseMySql.Cmd.CommandText = " select * from caisse ";
                baseMySql.DataAdapter.SelectCommand = baseMySql.Cmd;
                Dt_caisse.Clear();
                baseMySql.DataAdapter.Fill(Dt_caisse);



                DataTable Dt_ref_article = new DataTable();
                Dt_ref_article.Clear();
                baseMySql.Cmd.CommandText = "select * from ref_article";
                baseMySql.DataAdapter.SelectCommand = baseMySql.Cmd;
                baseMySql.DataAdapter.Fill(Dt_ref_article);

                DataTable Dt_article = new DataTable();
                baseMySql.Cmd.CommandText = "select * from article";
                Dt_article.Clear();
                baseMySql.DataAdapter.SelectCommand = baseMySql.Cmd;
                baseMySql.DataAdapter.Fill(Dt_article);

                DataTable Dt_famille = new DataTable();
                Dt_famille.Clear();
                baseMySql.Cmd.CommandText = "select * from famille";
                baseMySql.DataAdapter.SelectCommand = baseMySql.Cmd;
                baseMySql.DataAdapter.Fill(Dt_famille);

                
                // Opened once, here; the following Fill calls, deletes and inserts all run on this
                // open connection inside the transaction below.
                baseMySql.Cmd.Connection.Open();

                baseMySql.Trans = baseMySql.Cmd.Connection.BeginTransaction();
                baseMySql.Cmd.Transaction = baseMySql.Trans;




                DataTable Dt_caisse_gestatio = new DataTable();

                // The table name is taken straight from the text box, so it must name a table that
                // the data_gestatio DSN can read.
                baseGestatio.Cmd.CommandText = "select * from  " + fichier_vente_textBox3.Text.Trim(); 
                baseGestatio.DataAdapter.SelectCommand = baseGestatio.Cmd;
                Dt_caisse_gestatio.Clear();
                baseGestatio.DataAdapter.Fill(Dt_caisse_gestatio);





                // Every parameter is declared once, as DBNull, before the loop. Each row then only
                // sets values by name, and the same collection is shared by every statement
                // assigned to Cmd.CommandText; values left from one row stay in place until
                // overwritten.
                baseMySql.Cmd.Parameters.Clear();

                baseMySql.AjouterParam("@v_caisse", DBNull.Value);
                baseMySql.AjouterParam("@v_sous_caisse", DBNull.Value);

                baseMySql.AjouterParam("@v_date", DBNull.Value);
                baseMySql.AjouterParam("@v_art", DBNull.Value);
                baseMySql.AjouterParam("@v_ref", DBNull.Value);

                baseMySql.AjouterParam("@v_libelle", DBNull.Value);
                baseMySql.AjouterParam("@v_famille", DBNull.Value);
                baseMySql.AjouterParam("@v_qte", DBNull.Value);
                baseMySql.AjouterParam("@v_pruht", DBNull.Value);
                baseMySql.AjouterParam("@v_ht", DBNull.Value);

                baseMySql.AjouterParam("@v_tva", DBNull.Value);
                baseMySql.AjouterParam("@v_remise", DBNull.Value);
                baseMySql.AjouterParam("@v_ctva", DBNull.Value);


                baseMySql.AjouterParam("@v_modp", DBNull.Value);
                baseMySql.AjouterParam("@v_bl", DBNull.Value);
                baseMySql.AjouterParam("@v_fac", DBNull.Value);
                baseMySql.AjouterParam("@v_util", DBNull.Value);
                baseMySql.AjouterParam("@v_transf", DBNull.Value);
                baseMySql.AjouterParam("@v_poste", DBNull.Value);

                baseMySql.AjouterParam("@fv_id", DBNull.Value);
                baseMySql.AjouterParam("@fv_date", DBNull.Value);
                baseMySql.AjouterParam("@fv_cli", DBNull.Value);

                baseMySql.AjouterParam("@immat", DBNull.Value);
                baseMySql.AjouterParam("@ic_km", DBNull.Value);
                baseMySql.AjouterParam("@ic_litrage", DBNull.Value);

                baseMySql.AjouterParam("@num", DBNull.Value);

                // References the user chose to ignore in the search dialog, mapped to their label.
                Hashtable hash_art_non_trouve = new Hashtable();
                // References the user resolved in the search dialog, mapped to the chosen art_id,
                // so the dialog is shown only once per reference.
                Hashtable hash_art_new_id = new Hashtable();

                // CommandTimeout is in seconds; it gives the range deletes and the long run of
                // inserts room before they time out.
                baseMySql.Cmd.CommandTimeout = 1000;
                // Ticked by default. Deleting vente and reglement rows for caisses deb to fin
                // inclusive, inside the transaction, makes a re-import replace data instead of
                // adding to it; a rollback in the DbException path restores the deleted rows.
                // Empty or non-numeric boxes throw FormatException before anything is deleted.
                if (suppr_vente_checkBox1.Checked)
                {
                    baseMySql.AjouterParam("@deb", Convert.ToInt32(debCaissetextBox1.Text));
                    baseMySql.AjouterParam("@fin", Convert.ToInt32(finCaissetextBox2.Text));
                    baseMySql.Cmd.CommandText = "delete from vente where v_caisse>=@deb and v_caisse<=@fin";
                    baseMySql.Cmd.ExecuteNonQuery();

                    baseMySql.Cmd.CommandText = "delete from reglement where regl_caisse>=@deb and regl_caisse<=@fin";
                    baseMySql.Cmd.ExecuteNonQuery();


                }

                // New rows receive v_id_seq values below the current minimum so they never collide
                // with existing ones.
                baseMySql.Cmd.CommandText = "select min(v_id_seq) as min from vente ";
                baseMySql.DataAdapter.SelectCommand = baseMySql.Cmd;
                DataTable Dt_minv_id_seq = new DataTable();
                baseMySql.DataAdapter.Fill(Dt_minv_id_seq);
                long minv_id_seq = 0;
                // An empty table, or one with only nulls, leaves the start at 0, so the first
                // inserted row gets -1. With an existing minimum of -5, the rows get -6, -7 and so
                // on.
                if (Dt_minv_id_seq.Rows.Count > 0 && Dt_minv_id_seq.Rows[0]["min"] != DBNull.Value)
                    minv_id_seq = Convert.ToInt64(Dt_minv_id_seq.Rows[0]["min"]);


                // Each row is one sale line: chrono is its caisse number, and art, lib, qte, mttc,
                // tva, marg, mrem, modp, nfact, fl, vehic and km carry the line's data.
                foreach (DataRow dr in Dt_caisse_gestatio.Rows)
                {

                    // Both bounds are inclusive. A chrono that cannot be parsed throws
                    // FormatException, which escapes to the general catch at the end.
                    if (Convert.ToInt32(dr["chrono"].ToString().Trim()) >= Convert.ToInt32(debCaissetextBox1.Text) && Convert.ToInt32(dr["chrono"].ToString().Trim()) <= Convert.ToInt32(finCaissetextBox2.Text))
                    {

                        // v_sous_caisse is always null for this import.
                        baseMySql.Cmd.Parameters["@v_caisse"].Value = Convert.ToInt32(dr["chrono"].ToString().Trim());
                        baseMySql.Cmd.Parameters["@v_sous_caisse"].Value = DBNull.Value;

                        strdebug = "chrono ventes=" + dr["chrono"].ToString().Trim();
                        DateTime date_min;
                        try
                        {
                            // If no caisse row has this chrono, [0] fails. The error is logged,
                            // the article is shown in a message box, and the row is skipped
                            // without stopping the import.
                            date_min = Convert.ToDateTime(Dt_caisse.Select("cais_id=" + dr["chrono"].ToString().Trim())[0]["cais_fin"]).Date;
                        }
                        catch (IndexOutOfRangeException ex)
                        {
                            RecupErreur.ClassErreur.Erreur(strdebug + "\n" + ex.ToString(), "RECUP");
                            MessageBox.Show(";" + dr["art"].ToString().Trim() + ";");
                            continue;
                        }

                        // heure is read as HH, HH:MM or HH:MM:SS. "14:05:30" adds 14 hours, 5
                        // minutes and 30 seconds to the caisse's closing date at midnight.
                        if (dr["heure"].ToString().Trim().Trim() != "")
                        {
                            date_min = date_min.AddHours(Convert.ToInt16(dr["heure"].ToString().Trim().Substring(0, 2)));
                            try
                            {
                                // A value too short to hold minutes makes Substring throw; the
                                // empty catch keeps the hour alone.
                                date_min = date_min.AddMinutes(Convert.ToInt16(dr["heure"].ToString().Trim().Substring(3, 2)));
                            }
                            catch (Exception) { }

                            // Seconds are only read when the value is exactly 8 characters long,
                            // which is the HH:MM:SS form.
                            if (dr["heure"].ToString().Trim().Trim().Length == 8)
                                date_min = date_min.AddSeconds(Convert.ToInt16(dr["heure"].ToString().Trim().Substring(6, 2)));

                        }

                        // strdebug now switches from the chrono to the article reference for the
                        // lookup steps.
                        baseMySql.Cmd.Parameters["@v_date"].Value = date_min;

                        strdebug = "ref_art=" + dr["art"].ToString().Trim();

                        try
                        {


                            // For a reference with no single quote, a row whose reference the user
                            // chose to ignore earlier is skipped here with no insert at all.
                            if (!hash_art_non_trouve.ContainsKey(dr["art"].ToString().Trim()))
                            {

                                // Single quotes are doubled so the reference can be placed inside
                                // a DataTable.Select filter string.
                                string ref_art = dr["art"].ToString().Trim().Replace("'", "''");

                                int art_id = 0;
                                if (hash_art_new_id.ContainsKey(ref_art))
                                    art_id = Convert.ToInt32(hash_art_new_id[ref_art]);

                                else
                                {
                                    // An unknown reference opens the search dialog, prefilled with
                                    // "*" and the sale's label, so the user can pick the article
                                    // to use.
                                    if (Dt_ref_article.Select("ra_ref='" + ref_art + "'").Length == 0)
                                    {

                                        form_rech_art.Set_recherche("*" + dr["lib"].ToString().Replace("'"," ").Trim());
                                        
                                        // OK records the chosen article and caches it for this
                                        // reference. Otherwise the user is asked whether to ignore
                                        // the reference; Yes stores it and skips the row.
                                        if (form_rech_art.ShowDialog() == DialogResult.OK)
                                        {
                                            art_id = form_rech_art.art_id;
                                            hash_art_new_id.Add(ref_art, form_rech_art.art_id);
                                        }
                                        else if (MessageBox.Show("ignorer cette ref ?", "", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes
                                            && !hash_art_non_trouve.ContainsKey(ref_art))
                                        {
                                            // The continue moves on to the next sale row, so
                                            // nothing is written for this line.
                                            hash_art_non_trouve.Add(ref_art, dr["lib"].ToString().Replace("'", " ").Trim());
                                            continue;
                                        }


                                    }
                                    else
                                        art_id = Convert.ToInt32(Dt_ref_article.Select("ra_ref='" + ref_art + "'")[0]["ra_art"]);
                                }

                                // v_ref stays null. The label has its quotes replaced by spaces,
                                // and the family starts from the row's typ code.
                                baseMySql.Cmd.Parameters["@v_art"].Value = art_id;

                                baseMySql.Cmd.Parameters["@v_ref"].Value = DBNull.Value;
                                baseMySql.Cmd.Parameters["@v_libelle"].Value = dr["lib"].ToString().Replace("'", " ").Trim();

                                //article v_famille est non null
                                baseMySql.Cmd.Parameters["@v_famille"].Value = Convert.ToInt16(dr["typ"].ToString().Trim());

                                // qte is also the quantity written to remise_en_cuve, and the
                                // litrage in info_conso for articles of type C.
                                baseMySql.Cmd.Parameters["@v_qte"].Value = Convert.ToDecimal(dr["qte"].ToString().Trim());

                                // v_bl is reset for each row so that only lines going through the
                                // delivery-note branch carry a bon_liv_vente id.
                                baseMySql.Cmd.Parameters["@v_util"].Value = 0;
                                baseMySql.Cmd.Parameters["@v_bl"].Value = DBNull.Value;



                                // A line with a positive nfact is an invoiced sale; otherwise fl =
                                // "A" makes it a delivery-note sale; otherwise it has neither.
                                if (dr["nfact"].ToString().Trim().Trim() != "" && Convert.ToInt32(dr["nfact"].ToString().Trim()) > 0)
                                {
                                    strdebug = "facture vente : " + dr["nfact"].ToString().Trim();
                                    baseMySql.Cmd.Parameters["@v_fac"].Value = Convert.ToInt32(dr["nfact"].ToString().Trim());

                                    // Next invoice id = max(fv_id) + 1. On an empty table, max
                                    // returns null, Convert.ToInt32 throws, and the catch falls
                                    // back to 1.
                                    int fv_id = 1;
                                    baseMySql.Cmd.CommandText = "select max(fv_id) from facture_vente";
                                    try
                                    {
                                        fv_id = Convert.ToInt32(baseMySql.Cmd.ExecuteScalar()) + 1;
                                    }
                                    catch (Exception) { fv_id = 1; }


                                    // The invoice header is created only once per fv_fac_num, so
                                    // several lines of the same invoice share it. It takes the
                                    // invoice date dfact and the client cli.
                                    baseMySql.Cmd.CommandText = "if not exists ( select fv_id from facture_vente where fv_fac_num=@v_fac) " +
                                        " insert into facture_vente " +
                                         " (fv_id,fv_date,fv_cli,fv_fac_num,fv_util,fv_date_valid,fv_stock)" +
                                         " Values " +
                                         " (@fv_id,@fv_date,@fv_cli,@v_fac,0,@fv_date,1)";
                                    baseMySql.Cmd.Parameters["@fv_id"].Value = fv_id;
                                    baseMySql.Cmd.Parameters["@fv_date"].Value = Convert.ToDateTime(dr["dfact"]);
                                    baseMySql.Cmd.Parameters["@fv_cli"].Value = Convert.ToInt16(dr["cli"]);
                                    baseMySql.Cmd.ExecuteNonQuery();
                                }
                                else if (dr["fl"].ToString().Trim().Trim().ToUpper() == "A")
                                {
                                    // A new bon_liv_vente is created for every line taking this
                                    // branch, with id max(blv_id) + 1 (or 1 on an empty table). It
                                    // is dated at the sale's time.
                                    baseMySql.Cmd.Parameters["@v_fac"].Value = DBNull.Value;
                                    int blv_id = 1;
                                    baseMySql.Cmd.CommandText = "select max(blv_id) from bon_liv_vente";
                                    try
                                    {
                                        blv_id = Convert.ToInt32(baseMySql.Cmd.ExecuteScalar()) + 1;
                                    }
                                    catch (Exception) { blv_id = 1; }


                                    // The @fv_id and @fv_cli parameters are reused to carry the
                                    // delivery-note id and the client.
                                    baseMySql.Cmd.CommandText = " insert into bon_liv_vente " +
                                         " (blv_id,blv_date,blv_cli,blv_util,blv_date_valid,blv_stock)" +
                                         " Values " +
                                         " (@fv_id,@v_date,@fv_cli,0,@v_date,1)";
                                    baseMySql.Cmd.Parameters["@fv_id"].Value = blv_id;
                                    baseMySql.Cmd.Parameters["@fv_cli"].Value = Convert.ToInt16(dr["cli"]);
                                    baseMySql.Cmd.ExecuteNonQuery();
                                    // The new delivery-note id is stored on the sale line through
                                    // v_bl.
                                    baseMySql.Cmd.Parameters["@v_bl"].Value = blv_id;
                                }
                                else
                                {
                                    baseMySql.Cmd.Parameters["@v_fac"].Value = DBNull.Value;
                                }

                                baseMySql.Cmd.Parameters["@v_transf"].Value = "N";
                                // An empty nuca gives post 0.
                                baseMySql.Cmd.Parameters["@v_poste"].Value = dr["nuca"].ToString().Trim().Trim() != "" ? Convert.ToInt16(dr["nuca"].ToString().Trim()) : (short)0;

                                strdebug = " vente : fac_id=" + baseMySql.Cmd.Parameters["@v_fac"].Value.ToString().Trim() + ";heure=" + dr["heure"].ToString().Trim();

                                // Payment code S moves the family to the one whose
                                // fam_poste_charge equals vehic. It puts the full mttc in v_pruht,
                                // sets HT and TVA to 0, and leaves v_modp null; the later price
                                // block skips this code.
                                if (dr["modp"].ToString().Trim().Trim().ToUpper() == "S")
                                {
                                    strdebug = strdebug + " compte soc : vehic=" + dr["vehic"].ToString().Trim();

                                    try
                                    {
                                        // With an empty vehic the filter cannot be evaluated, and
                                        // the fallback takes the first family whose
                                        // fam_poste_produit is null.
                                        baseMySql.Cmd.Parameters["@v_famille"].Value = Convert.ToInt16(Dt_famille.Select("fam_poste_charge=" + dr["vehic"].ToString().Trim())[0]["fam_id"]);
                                    }
                                    catch (Exception)
                                    {
                                        if (dr["vehic"].ToString().Trim() != "")

                                            baseMySql.Cmd.Parameters["@v_famille"].Value = Convert.ToInt16(Dt_famille.Select("fam_poste_charge=" + dr["vehic"].ToString().Trim())[0]["fam_id"]);
                                        else
                                            baseMySql.Cmd.Parameters["@v_famille"].Value = Convert.ToInt16(Dt_famille.Select("fam_poste_produit is null")[0]["fam_id"]);
                                    }

                                    baseMySql.Cmd.Parameters["@v_pruht"].Value = Convert.ToDecimal(dr["mttc"].ToString().Trim());
                                    baseMySql.Cmd.Parameters["@v_tva"].Value = 0;
                                    baseMySql.Cmd.Parameters["@v_ht"].Value = 0;

                                    baseMySql.Cmd.Parameters["@v_modp"].Value = DBNull.Value;
                                }

                                // Each payment code maps to a fixed mode_reglement id: L→12, 1→13,
                                // A→3, B→4, D→5, F→6, G→7, P→8, Z→9, M→10, Y→11. C maps to 1
                                // without inserts, and any other code to null. Most branches first
                                // create the matching plan_comptable and mode_reglement rows if
                                // they are missing.
                                switch (dr["modp"].ToString().Trim().Trim().ToUpper())
                                {
                                    case "L":
                                        baseMySql.Cmd.CommandText =
                                            " if not exists ( select pc_poste from plan_comptable where   pc_poste=51127000 ) " +
                                            " insert into plan_comptable (pc_poste,pc_intitule) " +
                                            " values (51127000,'CE A L ENCAISSEMENT')";
                                        baseMySql.Cmd.ExecuteNonQuery();

                                        baseMySql.Cmd.CommandText =
                                         " if not exists (select mr_id from mode_reglement where mr_id=12) " +
                                         " insert into mode_reglement (mr_id,mr_libelle,mr_poste) " +
                                         " values (12,'CB / TPE CE',51127000)";

                                        // The parameter value is set before the insert runs; the
                                        // order does not matter because the mode_reglement insert
                                        // uses literals only.
                                        baseMySql.Cmd.Parameters["@v_modp"].Value = 12;

                                        baseMySql.Cmd.ExecuteNonQuery();
                                        break;

                                    case "1":
                                        baseMySql.Cmd.CommandText =
                                            " if not exists ( select pc_poste from plan_comptable where   pc_poste=51124000 ) " +
                                            " insert into plan_comptable (pc_poste,pc_intitule) " +
                                            " values (51124000,'1 CARD A L ENCAISSEMENT')";
                                        baseMySql.Cmd.ExecuteNonQuery();

                                        baseMySql.Cmd.CommandText =
                                         " if not exists (select mr_id from mode_reglement where mr_id=13) " +
                                         " insert into mode_reglement (mr_id,mr_libelle,mr_poste) " +
                                         " values (13,'ONE CARD',51124000)";

                                        baseMySql.Cmd.Parameters["@v_modp"].Value = 13;

                                        baseMySql.Cmd.ExecuteNonQuery();
                                        break;

                                    case "C":
                                        baseMySql.Cmd.Parameters["@v_modp"].Value = 1;

                                        break;

                                    case "A":
                                        baseMySql.Cmd.CommandText =
                                            " if not exists ( select pc_poste from plan_comptable where   pc_poste=51122500 ) " +
                                            " insert into plan_comptable (pc_poste,pc_intitule) " +
                                            " values (51122500,'CA A L ENCAISSEMENT')";
                                        baseMySql.Cmd.ExecuteNonQuery();

                                        baseMySql.Cmd.CommandText =
                                         " if not exists (select mr_id from mode_reglement where mr_id=3) " +
                                         " insert into mode_reglement (mr_id,mr_libelle,mr_poste) " +
                                         " values (3,'CB / TPE CA',51122500)";

                                        baseMySql.Cmd.Parameters["@v_modp"].Value = 3;

                                        baseMySql.Cmd.ExecuteNonQuery();
                                        break;
                                    case "B":
                                        baseMySql.Cmd.CommandText =
                                            " if not exists ( select pc_poste from plan_comptable where   pc_poste=51122400 ) " +
                                            " insert into plan_comptable (pc_poste,pc_intitule) " +
                                            " values (51122400,'BR A L ENCAISSEMENT')";
                                        baseMySql.Cmd.ExecuteNonQuery();

                                        baseMySql.Cmd.CommandText =
                                         " if not exists (select mr_id from mode_reglement where mr_id=4) " +
                                         " insert into mode_reglement (mr_id,mr_libelle,mr_poste) " +
                                         " values (4,'CB / TPE BR',51122400)";

                                        baseMySql.Cmd.Parameters["@v_modp"].Value = 4;

                                        baseMySql.Cmd.ExecuteNonQuery();
                                        break;
                                    case "D":
                                        baseMySql.Cmd.CommandText =
                                            " if not exists ( select pc_poste from plan_comptable where   pc_poste=51122200 ) " +
                                            " insert into plan_comptable (pc_poste,pc_intitule) " +
                                            " values (51122200,'BNP A L ENCAISSEMENT')";
                                        baseMySql.Cmd.ExecuteNonQuery();

                                        baseMySql.Cmd.CommandText =
                                         " if not exists (select mr_id from mode_reglement where mr_id=5) " +
                                         " insert into mode_reglement (mr_id,mr_libelle,mr_poste) " +
                                         " values (5,'CB / TPE BNP',51122200)";

                                        baseMySql.Cmd.Parameters["@v_modp"].Value = 5;

                                        baseMySql.Cmd.ExecuteNonQuery();
                                        break;
                                    case "F":
                                        baseMySql.Cmd.CommandText =
                                            " if not exists ( select pc_poste from plan_comptable where   pc_poste=51122100 ) " +
                                            " insert into plan_comptable (pc_poste,pc_intitule) " +
                                            " values (51122100,'BFC A L ENCAISSEMENT')";
                                        baseMySql.Cmd.ExecuteNonQuery();

                                        baseMySql.Cmd.CommandText =
                                         " if not exists (select mr_id from mode_reglement where mr_id=6) " +
                                         " insert into mode_reglement (mr_id,mr_libelle,mr_poste) " +
                                         " values (6,'CB / TPE BFC',51122100)";

                                        baseMySql.Cmd.Parameters["@v_modp"].Value = 6;

                                        baseMySql.Cmd.ExecuteNonQuery();
                                        break;
                                    case "G":
                                        baseMySql.Cmd.CommandText =
                                            " if not exists ( select pc_poste from plan_comptable where   pc_poste=51122300 ) " +
                                            " insert into plan_comptable (pc_poste,pc_intitule) " +
                                            " values (51122300,'BRED A L ENCAISSEMENT')";
                                        baseMySql.Cmd.ExecuteNonQuery();

                                        baseMySql.Cmd.CommandText =
                                         " if not exists (select mr_id from mode_reglement where mr_id=7) " +
                                         " insert into mode_reglement (mr_id,mr_libelle,mr_poste) " +
                                         " values (7,'CB / TPE BRED',51122300)";

                                        baseMySql.Cmd.Parameters["@v_modp"].Value = 7;

                                        baseMySql.Cmd.ExecuteNonQuery();
                                        break;

                                    // Unlike the other card codes, P only ensures the
                                    // mode_reglement row and does not insert a plan_comptable row
                                    // for its account.
                                    case "P":

                                        baseMySql.Cmd.CommandText =
                                         " if not exists (select mr_id from mode_reglement where mr_id=8) " +
                                         " insert into mode_reglement (mr_id,mr_libelle,mr_poste) " +
                                         " values (8,'CARTE PETROLIER',51122900)";

                                        baseMySql.Cmd.Parameters["@v_modp"].Value = 8;

                                        baseMySql.Cmd.ExecuteNonQuery();
                                        break;

                                    case "Z":
                                        baseMySql.Cmd.CommandText =
                                            " if not exists ( select pc_poste from plan_comptable where   pc_poste=51122800 ) " +
                                            " insert into plan_comptable (pc_poste,pc_intitule) " +
                                            " values (51122800,'MULTISERVICE A L ENCAISSEMENT')";
                                        baseMySql.Cmd.ExecuteNonQuery();

                                        baseMySql.Cmd.CommandText =
                                         " if not exists (select mr_id from mode_reglement where mr_id=9) " +
                                         " insert into mode_reglement (mr_id,mr_libelle,mr_poste) " +
                                         " values (9,'CARTE MULTISERVICE',51122800)";

                                        baseMySql.Cmd.Parameters["@v_modp"].Value = 9;

                                        baseMySql.Cmd.ExecuteNonQuery();
                                        break;

                                    case "M":
                                        baseMySql.Cmd.CommandText =
                                            " if not exists ( select pc_poste from plan_comptable where   pc_poste=51123000 ) " +
                                            " insert into plan_comptable (pc_poste,pc_intitule) " +
                                            " values (51123000,'AMEX A L ENCAISSEMENT')";
                                        baseMySql.Cmd.ExecuteNonQuery();



                                        baseMySql.Cmd.CommandText =
                                         " if not exists (select mr_id from mode_reglement where mr_id=10) " +
                                         " insert into mode_reglement (mr_id,mr_libelle,mr_poste) " +
                                         " values (10,'CARTE AMEX',51123000)";

                                        baseMySql.Cmd.Parameters["@v_modp"].Value = 10;

                                        baseMySql.Cmd.ExecuteNonQuery();
                                        break;

                                    case "Y":
                                        baseMySql.Cmd.CommandText =
                                            " if not exists ( select pc_poste from plan_comptable where   pc_poste=51122600 ) " +
                                            " insert into plan_comptable (pc_poste,pc_intitule) " +
                                            " values (51122600,'C.AURORE A L ENCAISSEMENT')";
                                        baseMySql.Cmd.ExecuteNonQuery();



                                        baseMySql.Cmd.CommandText =
                                         " if not exists (select mr_id from mode_reglement where mr_id=11) " +
                                         " insert into mode_reglement (mr_id,mr_libelle,mr_poste) " +
                                         " values (11,'CARTE AURORE',51122600)";

                                        baseMySql.Cmd.Parameters["@v_modp"].Value = 11;

                                        baseMySql.Cmd.ExecuteNonQuery();
                                        break;

                                    default:
                                        baseMySql.Cmd.Parameters["@v_modp"].Value = DBNull.Value;
                                        break;

                                }

                                // X lines go into remise_en_cuve instead of vente. Other lines are
                                // written to vente only when |mttc| is at most 100000; larger
                                // amounts are dropped without a message.
                                if (dr["modp"].ToString().Trim().Trim().ToUpper() != "X")
                                {


                                    if (!(Math.Abs(Convert.ToDecimal(dr["mttc"])) > 100000))
                                    {

                                        strdebug = dr["chrono"].ToString() + ";article=" + dr["art"].ToString().Trim() + " " + dr["lib"] + ";marge:" + dr["marg"].ToString().Trim().Trim() + ";tva=" + dr["tva"].ToString().Trim().Trim() + ";mttc=" + dr["mttc"].ToString().Trim().Trim() + ";remise=" + dr["mrem"].ToString().Trim() + ";famille=" + dr["typ"].ToString().Trim() + ";modp=" + dr["modp"].ToString() + ";" + baseMySql.Cmd.Parameters["@v_modp"].Value.ToString();
                                        if (dr["modp"].ToString().Trim().Trim().ToUpper() != "S")
                                        {
                                        // Purchase price excluding tax = mttc - tva - marg, and HT
                                        // = mttc - tva; an empty tva gives HT = mttc and TVA = 0.
                                        // For mttc = 120, tva = 20 and marg = 30: HT = 100 and
                                        // pruht = 70. When any of the three is empty, pruht = 0.
                                        baseMySql.Cmd.Parameters["@v_pruht"].Value = dr["marg"].ToString().Trim().Trim() != "" && dr["tva"].ToString().Trim().Trim() != "" && dr["mttc"].ToString().Trim().Trim() != "" ? Convert.ToDecimal(dr["mttc"].ToString().Trim()) - Convert.ToDecimal(dr["tva"].ToString().Trim()) - Convert.ToDecimal(dr["marg"].ToString().Trim()) : 0;
                                        baseMySql.Cmd.Parameters["@v_ht"].Value = dr["tva"].ToString().Trim().Trim() != "" ? Convert.ToDecimal(dr["mttc"].ToString().Trim()) - Convert.ToDecimal(dr["tva"].ToString().Trim()) : Convert.ToDecimal(dr["mttc"].ToString().Trim());
                                        baseMySql.Cmd.Parameters["@v_tva"].Value = dr["tva"].ToString().Trim().Trim() != "" ? Convert.ToDecimal(dr["tva"].ToString().Trim()) : 0;
                                        }
                                        // An empty discount becomes 0; ctva must be numeric,
                                        // otherwise the row fails with FormatException.
                                        baseMySql.Cmd.Parameters["@v_remise"].Value = dr["mrem"].ToString().Trim().Trim() != "" ? Convert.ToDecimal(dr["mrem"].ToString().Trim()) : 0;
                                        baseMySql.Cmd.Parameters["@v_ctva"].Value = Convert.ToInt16(dr["ctva"].ToString().Trim());

                                        // Every imported line is tagged with the literal 'EX' as
                                        // its data origin.
                                        baseMySql.Cmd.CommandText =
                                        " insert into vente " +
                                        " ( v_caisse,v_sous_caisse,v_date,v_art,v_ref,v_libelle,v_famille,v_qte,v_pruht, " +
                                        " v_ht,v_tva,v_remise,v_ctva,v_modp,v_bl,v_fac,v_util,v_transf,v_poste," +

                                        " v_origine_donnees,v_id_seq " +

                                        " ) " +
                                        " Values " +
                                        " (@v_caisse,@v_sous_caisse,@v_date,@v_art,@v_ref,@v_libelle,@v_famille,@v_qte,@v_pruht," +
                                        "  @v_ht,@v_tva,@v_remise,@v_ctva,@v_modp,@v_bl,@v_fac,@v_util,@v_transf,@v_poste,'EX',@v_id_seq " +
                                        " ) ";

                                        // The decrement comes before binding, so each line gets
                                        // the next value below the running minimum.
                                        minv_id_seq -= 1;

                                        baseMySql.AjouterParam("@v_id_seq", minv_id_seq);


                                        baseMySql.Cmd.ExecuteNonQuery();

                                    }
                                }
                                else
                                {
                                    // remise en cuve

                                    baseMySql.Cmd.CommandText = "insert into remise_en_cuve " +
                                        " (rec_caisse,rec_sous_caisse,rec_carb,rec_qte " +
                                        " )  values " +
                                        " (@v_caisse,@v_sous_caisse,@v_art,@v_qte " +
                                        " ) ";
                                    // Tank returns only record the caisse, the article and the
                                    // quantity; no prices or payment mode are kept.
                                    baseMySql.Cmd.ExecuteNonQuery();
                                }


                                // Vehicle consumption is recorded for lines with a vehic that are
                                // not S lines. The insert only happens when vehicule_cli has that
                                // registration.
                                if (dr["vehic"].ToString().Trim().Trim() != "" && dr["modp"].ToString().Trim().Trim().ToUpper() != "S")
                                {
                                    baseMySql.Cmd.CommandText = "if exists ( select vc_id from vehicule_cli where vc_immat=@immat) insert into info_conso (ic_num_veh,ic_date,ic_km,ic_litrage,ic_art) select vc_id,@v_date,@ic_km,@ic_litrage,@v_art from vehicule_cli where vc_immat=@immat";
                                    baseMySql.Cmd.Parameters["@immat"].Value = dr["vehic"].ToString().Trim();

                                    // km and litrage are filled only when the article's art_type
                                    // is C; otherwise they are null. An art_id missing from
                                    // article makes [0] fail, which the catch below logs.
                                    if (Dt_article.Select("art_id=" + baseMySql.Cmd.Parameters["@v_art"].Value.ToString().Trim())[0]["art_type"].ToString().Trim().ToUpper() == "C")
                                    {
                                        baseMySql.Cmd.Parameters["@ic_km"].Value = (Convert.ToInt32(dr["km"]));
                                        baseMySql.Cmd.Parameters["@ic_litrage"].Value = Convert.ToDecimal(dr["qte"]);
                                    }
                                    else
                                    {
                                        baseMySql.Cmd.Parameters["@ic_km"].Value = DBNull.Value;
                                        baseMySql.Cmd.Parameters["@ic_litrage"].Value = DBNull.Value;
                                    }
                                    baseMySql.Cmd.ExecuteNonQuery();

                                }


                            }
                        }
                        catch (IndexOutOfRangeException ex)
                        {
                            // Any lookup that found no row, in ref_article, famille or article,
                            // ends up here. The row is logged and shown, and the loop carries on
                            // with the next one.
                            RecupErreur.ClassErreur.Erreur(strdebug + "\n" + ex.ToString(), "RECUP");
                            MessageBox.Show(";" + dr["art"].ToString().Trim() + ";");
                        }

                    }
                }

                // Everything, including the deletes, is committed at once after the last row.
                baseMySql.Trans.Commit();
                baseMySql.Cmd.Connection.Close();

                MessageBox.Show("Transfert des ventes terminé avec succés !");
                return;
            }
            catch (System.Data.Common.DbException ex)
            {
                // Database errors roll back the whole run, including the deletes of the selected
                // range.
                RecupErreur.ClassErreur.Erreur(strdebug + "\n" + ex.ToString().Trim(), "RECUP");
                if (baseMySql.Trans != null)
                    baseMySql.Trans.Rollback();
                baseMySql.Cmd.Connection.Close();

                return;
            }
            catch (Exception ex)
            {
                // Any other exception, such as a FormatException from the caisse boxes or a date
                // conversion, is logged here; the finally block then closes the connection.
                RecupErreur.ClassErreur.Erreur(strdebug + "\n" + ex.ToString().Trim(), "RECUP");
                return;
            }
            finally
            {
                baseMySql.Cmd.Connection.Close();
            }
        }


        /// <summary>
        /// Runs the stock position import using the two date pickers.
        /// </summary>
        private void scumvent_button_Click(object sender, EventArgs e)
        {
            RecupScumvent();
        }



        /// <summary>
        /// Runs the sales import using the caisse range, the file name and the delete checkbox of
        /// the VENTES group.
        /// </summary>
        private void vente_button1_Click(object sender, EventArgs e)
        {
            RecupVentes();
        }
	}
}

/*
 * Shows cheque lines in a grid bound to the cheque_encaiss table of a typed dataset and lets the
 * operator pick a client from a combo filled from client_credit. Enregistrer saves everything in
 * one database transaction. It inserts each grid row as a cheque and sums the amounts, then writes
 * pairs of mvt_caisse rows for that total, splitting it into chunks when it exceeds a ceiling. Raz
 * resets the total, reloads the client list and empties the grid. It runs on load, from the RAZ
 * button and after a successful save. The two save buttons differ only in the ch_traite flag they
 * pass.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using BraleZo.ComptaPaye;
using BraleZo.BD;

namespace BraleZo.GestionCommerciale.caisse
{
    public class Form_recup_cheque_excel : System.Windows.Forms.Form
    {

        string file_excel = "";
        object oMissing = System.Reflection.Missing.Value;
        /// <summary>
        /// Running sum of ch_montant over the grid. Enregistrer rebuilds it from zero on each save,
        /// and Raz resets it.
        /// </summary>
        decimal total = 0;


        /// <summary>
        /// Appliquer_couleur runs after InitializeComponent, so the form it receives already holds
        /// its controls.
        /// </summary>
        public Form_recup_cheque_excel()
        {

            //This call is required by the Windows Form Designer.
            InitializeComponent();
            //Add any constructor code after InitializeComponent call

            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);

        }

        /// <summary>
        /// Clears the total and its label, refills client_credit through its adapter, then removes
        /// every grid row.
        /// </summary>
        private void Raz()
        {
            try
            {
                total = 0;
                tot_label3.Text = "0";

                client_creditTableAdapter.Fill(dataSet2.client_credit);
                // Always deletes row 0, because each deletion shifts the remaining rows up. The
                // false argument deletes without a confirmation prompt.
                while (ultraGrid1.Rows.Count>0)
                {
                    ultraGrid1.Rows[0].Delete(false);
                }

                // This message appears on every call, including form load and after each
                // successful save.
                MessageBox.Show("Menu a revoir pour import excel");


            }
            catch (Exception ex)
            {

                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }


        }

        private void Test()
        {
        }

        private void Charger_traite()
        {
        }

        /// <summary>
        /// Returns true only after every insert has run and the transaction has committed, and
        /// false after any logged exception. traite sets ch_traite to O or N on every cheque of the
        /// batch.
        /// </summary>
        private bool Enregistrer(Boolean traite)
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                Class_var.Get_serveur(), Class_var.Get_instance());


            try
            {

                bd.Cmd.Connection.Open();

                // Every insert goes through bd.Cmd on this transaction. Either all cheques and
                // cash movements commit, or a database error rolls them all back.
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;


                // mise a jour cpt courant
                ClassBD.ChargerUtilCour(bd, BraleZo.Utilisateur.Class_user._id);


                // enregistrer les ch
                total = 0;
                // One command is reused for every row, so its parameters are cleared and added
                // again on each pass. A cell that Convert cannot handle throws and ends the save
                // through the general catch.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in ultraGrid1.Rows)
                {

                    bd.Cmd.Parameters.Clear();

                    bd.AjouterParam("@ch_caisse", Convert.ToInt32(r.Cells["ch_caisse"].Value));
                    bd.AjouterParam("@ch_sous_caisse", Convert.ToInt32(r.Cells["ch_sous_caisse"].Value));
                    bd.AjouterParam("@ch_date", Convert.ToDateTime(r.Cells["ch_date"].Value));
                    // The mc_ parameters are not used by the cheque insert. They stay in the
                    // collection after the last pass and feed the mvt_caisse inserts below.
                    bd.AjouterParam("@mc_util", BraleZo.Utilisateur.Class_user._id);
                    bd.AjouterParam("@ch_nom", r.Cells["ch_nom"].Value.ToString());
                    bd.AjouterParam("@ch_date_echeance", Convert.ToDateTime(r.Cells["ch_date_echeance"].Value));
                    bd.AjouterParam("@ch_client", Convert.ToInt32(r.Cells["ch_client"].Value));

                    bd.AjouterParam("@ch_montant", System.Convert.ToDecimal(r.Cells["ch_montant"].Value));
                    // Each cheque adds to the batch total that the cash movements use later.
                    total += System.Convert.ToDecimal(r.Cells["ch_montant"].Value);
                    bd.AjouterParam("@mc_mode_p", 2);


                    bd.AjouterParam("@mc_ref", DBNull.Value);

                    bd.AjouterParam("@mc_code", "E");
                    bd.AjouterParam("@mc_imput_cpt", DBNull.Value);
                    bd.AjouterParam("@mc_transf", DBNull.Value);
                    bd.AjouterParam("@mc_poste", Class_params.num_poste);


                    bd.AjouterParam("@ch_banque", ((object)r.Cells["ch_banque"].Value).ToString());

                    if (traite)
                    {
                        bd.AjouterParam("@ch_traite", "O");


                    }
                    else
                    {
                        bd.AjouterParam("@ch_traite", "N");
                    }


                    // This statement uses only the ch_ parameters.
                    bd.Cmd.CommandText = "insert into cheque_encaiss " +
                            " (ch_date,ch_montant,ch_date_echeance,ch_client,ch_nom, " +
                            " ch_banque,ch_caisse,ch_sous_caisse,ch_traite) " +
                            " values (@ch_date,@ch_montant,@ch_date_echeance,@ch_client,@ch_nom, " +
                            " @ch_banque,@ch_caisse,@ch_sous_caisse,@ch_traite) ";



                    bd.Cmd.ExecuteNonQuery();




                }

                // Mouvement de caisse
                string st_libelle;
                // Largest amount a single cash movement may carry. Larger totals are split in the
                // else branch.
                decimal montant_max = 99999;

                // The client text becomes the movement label, cut to 25 characters.
                st_libelle = cli_comboBox1.Text;

                if (st_libelle.Length > 25)
                {
                    st_libelle = st_libelle.Substring(0,25);
                }

                // Added after the loop, so it joins the parameters left over from the last grid
                // row. The movements therefore take their caisse, sous-caisse, date and client
                // from that row.
                bd.AjouterParam("@mc_libelle", st_libelle);


                if (total <= montant_max)
                {
                    // Overwrites @ch_montant with the batch total instead of the last cheque's
                    // amount.
                    bd.Cmd.Parameters["@ch_montant"].Value = total;
                    // Each amount is written twice: once with the row's sous-caisse, mode 2 and
                    // code E, and once with no sous-caisse, mode X, reference 99999 and code Z. A
                    // zero or negative total also takes this branch and writes one pair.
                    bd.Cmd.CommandText = "insert into mvt_caisse " +
                        " (mc_caisse,mc_sous_caisse,mc_date_mvt,mc_util,mc_libelle,mc_client," +
                            " mc_montant,mc_mode_p,mc_ref,mc_code,mc_imput_cpt,mc_transf,mc_poste) " +
                            " values (@ch_caisse,@ch_sous_caisse,@ch_date,@mc_util,@mc_libelle,@ch_client," +
                            " @ch_montant,2,@mc_ref,'E',@mc_imput_cpt,@mc_transf,@mc_poste)";

                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "insert into mvt_caisse " +
                        " (mc_caisse,mc_sous_caisse,mc_date_mvt,mc_util,mc_libelle,mc_client," +
                            " mc_montant,mc_mode_p,mc_ref,mc_code,mc_imput_cpt,mc_transf,mc_poste) " +
                            " values (@ch_caisse,null,@ch_date,@mc_util,@mc_libelle,@ch_client," +
                            " @ch_montant,'X',99999,'Z',null,null,@mc_poste)";

                    bd.Cmd.ExecuteNonQuery();

                }
                else
                {
                    // Splits the total into chunks of at most 99999. For example, 250000 gives
                    // 99999, 99999 and 50002, labelled with the client name plus the suffixes 1, 2
                    // and 3.
                    decimal reste = total;
                    int i = 0;

                    while (reste > 0)
                    {
                        i++;
                        decimal montant = Math.Min(reste, montant_max);
                        reste -= montant;
                        string libelle = cli_comboBox1.Text;
                        // Cuts the name to 20 characters so that a space and a suffix of up to
                        // four digits still fit within 25.
                        if (libelle.Length > 20)
                            libelle = libelle.Substring(0, 20);

                        bd.Cmd.Parameters["@mc_libelle"].Value = libelle + " " + i.ToString();
                        bd.Cmd.Parameters["@ch_montant"].Value = montant;

                        bd.Cmd.CommandText = "insert into mvt_caisse " +
                        " (mc_caisse,mc_sous_caisse,mc_date_mvt,mc_util,mc_libelle,mc_client," +
                            " mc_montant,mc_mode_p,mc_ref,mc_code,mc_imput_cpt,mc_transf,mc_poste) " +
                            " values (@ch_caisse,@ch_sous_caisse,@ch_date,@mc_util,@mc_libelle,@ch_client," +
                            " @ch_montant,2,@mc_ref,'E',@mc_imput_cpt,@mc_transf,@mc_poste)";

                            bd.Cmd.ExecuteNonQuery();

                            bd.Cmd.CommandText = "insert into mvt_caisse " +
                            " (mc_caisse,mc_sous_caisse,mc_date_mvt,mc_util,mc_libelle,mc_client," +
                                " mc_montant,mc_mode_p,mc_ref,mc_code,mc_imput_cpt,mc_transf,mc_poste) " +
                                " values (@ch_caisse,null,@ch_date,@mc_util,@mc_libelle,@ch_client," +
                                " @ch_montant,'X',99999,'Z',null,null,@mc_poste)";

                            bd.Cmd.ExecuteNonQuery();
                    }

                }


                // The connection closes here and again in finally.
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();


                MessageBox.Show("Enregistrement de la grille effectué avec succès");

                // Raz clears the saved lines from the grid and reloads the client list.
                Raz();

                return true;

            }
            catch (DbException ex)
            {
                // Only database errors roll back here. Other exceptions go to the next catch, and
                // finally closes the connection in both cases.
                bd.Trans.Rollback();

                bd.Cmd.Connection.Close();

                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            catch (Exception ex)
            {

                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }


        }

        private void Test_ultraButton1_Click(object sender, System.EventArgs e)
        {
            Test();
        }

        private void Form_recup_cheque_excel_Load(object sender, System.EventArgs e)
        {
            Raz();
        }

        private void Raz_ultraButton1_Click(object sender, System.EventArgs e)
        {
            Raz();
        }

        private void Enr_ultraButton1_Click(object sender, System.EventArgs e)
        {
            // Saves the batch with ch_traite set to N.
            Enregistrer(false);
        }

        private void Charge_traite_ultraButton1_Click(object sender, System.EventArgs e)
        {
            Charger_traite();
        }

        private void Enr_traite_ultraButton2_Click(object sender, System.EventArgs e)
        {
            // Saves the batch with ch_traite set to O.
            Enregistrer(true);
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        /// <summary>
        /// Enregistrer reads these rows by column key, so the keys set up in InitializeComponent
        /// must match the names it uses.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private Infragistics.Win.Misc.UltraButton test_ultraButton1;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Shows the client column of client_credit with cc_id as its value. Saving reads only its
        /// Text.
        /// </summary>
        private System.Windows.Forms.ComboBox cli_comboBox1;
        private BraleZo.GestionCommerciale.datasets.DataSet2 dataSet2;
        private System.Windows.Forms.BindingSource chequeencaissBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet2TableAdapters.cheque_encaissTableAdapter cheque_encaissTableAdapter;
        private System.Windows.Forms.BindingSource clientcreditBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet2TableAdapters.client_creditTableAdapter client_creditTableAdapter;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label tot_label3;
        private Infragistics.Win.Misc.UltraButton raz_ultraButton1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox caisse_textBox1;
        private System.Windows.Forms.TextBox sc_textBox2;
        private Infragistics.Win.Misc.UltraButton enr_ultraButton1;
        private Infragistics.Win.Misc.UltraButton charge_traite_ultraButton1;
        private Infragistics.Win.Misc.UltraButton enr_traite_ultraButton2;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Binds the grid to cheque_encaiss with eight columns in fixed order, and the combo to
        /// client_credit. Both go through binding sources on the same dataSet2 that Raz refills.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("cheque_encaiss", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ch_date");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ch_montant");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ch_date_echeance");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ch_client");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ch_nom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ch_banque");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ch_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ch_sous_caisse");
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.chequeencaissBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet2 = new BraleZo.GestionCommerciale.datasets.DataSet2();
            this.test_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.label1 = new System.Windows.Forms.Label();
            this.cli_comboBox1 = new System.Windows.Forms.ComboBox();
            this.clientcreditBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.tot_label3 = new System.Windows.Forms.Label();
            this.raz_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.caisse_textBox1 = new System.Windows.Forms.TextBox();
            this.sc_textBox2 = new System.Windows.Forms.TextBox();
            this.enr_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.cheque_encaissTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet2TableAdapters.cheque_encaissTableAdapter();
            this.client_creditTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet2TableAdapters.client_creditTableAdapter();
            this.charge_traite_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.enr_traite_ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chequeencaissBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientcreditBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid1.DataSource = this.chequeencaissBindingSource;
            appearance1.TextHAlignAsString = "Right";
            ultraGridColumn1.CellAppearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8});
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.Location = new System.Drawing.Point(4, 158);
            this.ultraGrid1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(908, 203);
            this.ultraGrid1.TabIndex = 0;
            this.ultraGrid1.Text = "ultraGrid1";
            // 
            // chequeencaissBindingSource
            // 
            this.chequeencaissBindingSource.DataMember = "cheque_encaiss";
            this.chequeencaissBindingSource.DataSource = this.dataSet2;
            // 
            // dataSet2
            // 
            this.dataSet2.DataSetName = "DataSet2";
            this.dataSet2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // test_ultraButton1
            // 
            this.test_ultraButton1.Location = new System.Drawing.Point(4, 9);
            this.test_ultraButton1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.test_ultraButton1.Name = "test_ultraButton1";
            this.test_ultraButton1.Size = new System.Drawing.Size(119, 35);
            this.test_ultraButton1.TabIndex = 1;
            this.test_ultraButton1.Text = "Récup fichier";
            this.test_ultraButton1.Click += new System.EventHandler(this.Test_ultraButton1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(160, 19);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 20);
            this.label1.TabIndex = 2;
            this.label1.Text = "Client :";
            // 
            // cli_comboBox1
            // 
            this.cli_comboBox1.DataSource = this.clientcreditBindingSource;
            this.cli_comboBox1.DisplayMember = "client";
            this.cli_comboBox1.FormattingEnabled = true;
            this.cli_comboBox1.Location = new System.Drawing.Point(224, 16);
            this.cli_comboBox1.Name = "cli_comboBox1";
            this.cli_comboBox1.Size = new System.Drawing.Size(280, 28);
            this.cli_comboBox1.TabIndex = 3;
            this.cli_comboBox1.ValueMember = "cc_id";
            // 
            // clientcreditBindingSource
            // 
            this.clientcreditBindingSource.DataMember = "client_credit";
            this.clientcreditBindingSource.DataSource = this.dataSet2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(592, 93);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 20);
            this.label2.TabIndex = 4;
            this.label2.Text = "total :";
            // 
            // tot_label3
            // 
            this.tot_label3.AutoSize = true;
            this.tot_label3.Location = new System.Drawing.Point(648, 93);
            this.tot_label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.tot_label3.Name = "tot_label3";
            this.tot_label3.Size = new System.Drawing.Size(40, 20);
            this.tot_label3.TabIndex = 5;
            this.tot_label3.Text = "0,00";
            // 
            // raz_ultraButton1
            // 
            this.raz_ultraButton1.Location = new System.Drawing.Point(818, 12);
            this.raz_ultraButton1.Name = "raz_ultraButton1";
            this.raz_ultraButton1.Size = new System.Drawing.Size(86, 32);
            this.raz_ultraButton1.TabIndex = 6;
            this.raz_ultraButton1.Text = "RAZ";
            this.raz_ultraButton1.Click += new System.EventHandler(this.Raz_ultraButton1_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(152, 64);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 20);
            this.label3.TabIndex = 7;
            this.label3.Text = "Caisse :";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(111, 103);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(106, 20);
            this.label4.TabIndex = 8;
            this.label4.Text = "Sous Caisse :";
            // 
            // caisse_textBox1
            // 
            this.caisse_textBox1.Location = new System.Drawing.Point(224, 58);
            this.caisse_textBox1.Name = "caisse_textBox1";
            this.caisse_textBox1.Size = new System.Drawing.Size(175, 26);
            this.caisse_textBox1.TabIndex = 9;
            // 
            // sc_textBox2
            // 
            this.sc_textBox2.Location = new System.Drawing.Point(224, 97);
            this.sc_textBox2.Name = "sc_textBox2";
            this.sc_textBox2.Size = new System.Drawing.Size(175, 26);
            this.sc_textBox2.TabIndex = 10;
            // 
            // enr_ultraButton1
            // 
            this.enr_ultraButton1.Location = new System.Drawing.Point(4, 56);
            this.enr_ultraButton1.Name = "enr_ultraButton1";
            this.enr_ultraButton1.Size = new System.Drawing.Size(119, 32);
            this.enr_ultraButton1.TabIndex = 11;
            this.enr_ultraButton1.Text = "Enregistrer";
            this.enr_ultraButton1.Click += new System.EventHandler(this.Enr_ultraButton1_Click);
            // 
            // cheque_encaissTableAdapter
            // 
            this.cheque_encaissTableAdapter.ClearBeforeFill = true;
            // 
            // client_creditTableAdapter
            // 
            this.client_creditTableAdapter.ClearBeforeFill = true;
            // 
            // charge_traite_ultraButton1
            // 
            this.charge_traite_ultraButton1.Location = new System.Drawing.Point(785, 58);
            this.charge_traite_ultraButton1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.charge_traite_ultraButton1.Name = "charge_traite_ultraButton1";
            this.charge_traite_ultraButton1.Size = new System.Drawing.Size(119, 35);
            this.charge_traite_ultraButton1.TabIndex = 12;
            this.charge_traite_ultraButton1.Text = "Récup traite";
            this.charge_traite_ultraButton1.Click += new System.EventHandler(this.Charge_traite_ultraButton1_Click);
            // 
            // enr_traite_ultraButton2
            // 
            this.enr_traite_ultraButton2.Location = new System.Drawing.Point(749, 103);
            this.enr_traite_ultraButton2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.enr_traite_ultraButton2.Name = "enr_traite_ultraButton2";
            this.enr_traite_ultraButton2.Size = new System.Drawing.Size(154, 35);
            this.enr_traite_ultraButton2.TabIndex = 13;
            this.enr_traite_ultraButton2.Text = "enregistrer traite";
            this.enr_traite_ultraButton2.Click += new System.EventHandler(this.Enr_traite_ultraButton2_Click);
            // 
            // Form_recup_cheque_excel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(916, 366);
            this.Controls.Add(this.enr_traite_ultraButton2);
            this.Controls.Add(this.charge_traite_ultraButton1);
            this.Controls.Add(this.enr_ultraButton1);
            this.Controls.Add(this.sc_textBox2);
            this.Controls.Add(this.caisse_textBox1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.raz_ultraButton1);
            this.Controls.Add(this.tot_label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cli_comboBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.test_ultraButton1);
            this.Controls.Add(this.ultraGrid1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "Form_recup_cheque_excel";
            this.Text = "Form_recup_cheque_excel";
            this.Load += new System.EventHandler(this.Form_recup_cheque_excel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chequeencaissBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientcreditBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

/*
 * Lists sales invoices that have no matching customer ledger entry and lets the user post those
 * entries. On load, Raz reads invoices dated from the start of the earliest open fiscal year. It
 * keeps those whose number appears in no ecriture_client ec_ref and whose vente lines sum to a
 * nonzero total, and puts them in ultraDataSource1, which the grid shows. The Corriger button
 * calls Enregistrer, which inserts one VE journal entry per grid row inside a single transaction
 * and then clears the enre flag so the same rows are not posted twice. Ctrl+P prints the grid and
 * Ctrl+X exports it to an Excel file.
 */
using BraleZo.BD;
using BraleZo.RecupErreur;
using BraleZo.Variables;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;

namespace BraleZo.ComptaPaye.DIVERS.diagnostique
{
    /// <summary>
    /// The grid rows live only in ultraDataSource1 and are not reloaded after a save.
    /// </summary>
    public class FormCompareFacEcrCli : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private ToolStrip toolStrip1;
        protected internal ToolStripButton enr_toolStripButton;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private Infragistics.Win.Misc.UltraButton ok_date_ultraButton1;
        private Panel periode_panel;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor fin_ultraDateTimeEditor1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor deb_ultraDateTimeEditor2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        /// <summary>
        /// Holds the rows found by Raz (DATE, NUMFAC, CLIENT, MONTANT, NOM); it is bound to
        /// ultraGrid and read back by Enregistrer.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.UltraWinCalcManager.UltraCalcManager ultraCalcManager1;
        private PrintDialog printDialog1;
        private SaveFileDialog saveFileDialog1;
        private UltraGridExcelExporter ultraGridExcelExporter1;
        private UltraGridPrintDocument ultraGridPrintDocument1;

        public FormCompareFacEcrCli()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the grid with invoices lacking a ledger entry. Each invoice costs up to two extra
        /// queries on the same command: one looks for ecriture_client rows whose ec_ref equals the
        /// trimmed invoice number, and only when none exist, one totals its vente lines. Any
        /// failure is logged through ClassErreur and keeps whatever rows were already added.
        /// </summary>
        private void Raz()
        {
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                // The cut-off date is the earliest start among fiscal years with no closing date.
                // If there is none, MIN returns NULL, the conversion below throws, the catch
                // reports it and the grid stays empty.
                bd.Cmd.CommandText = "select min(ec_debut) as min from exercice_comptable where ec_cloture is null ";
                DataTable deb = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(deb);
                DateTime min = Convert.ToDateTime(deb.Rows[0]["min"]);

                bd.AjouterParam("@date", min);
                // Only invoices with a number are taken. The inner joins through client_credit and
                // personne supply the customer name, so an invoice whose customer has no such rows
                // is left out.
                bd.Cmd.CommandText = "select fv_date,fv_fac_num,fv_cli,pers_nom  from facture_vente join client_credit on cc_id=fv_cli join personne on pers_id=cc_pers where fv_date>=@date and fv_fac_num is not null";
                DataTable fac = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(fac);

                foreach (DataRow r in fac.Rows)
                {
                    string fv = r["fv_fac_num"].ToString().Trim();

                    bd.Cmd.CommandText = "select ec_client from ecriture_client where ec_ref=@fv ";
                    bd.AjouterParam("@fv", fv);
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    DataTable tmp = new DataTable();
                    bd.DataAdapter.Fill(tmp);

                    // An invoice counts as missing from the ledger only when no ecriture_client
                    // row at all carries its number, whatever the customer or amount of that row.
                    if (tmp.Rows.Count == 0)
                    {
                        bd.Cmd.CommandText = "select sum(v_ht+v_tva) as ttc from vente where v_fac=@fac";
                        bd.AjouterParam("@fac", r["fv_fac_num"]);
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        DataTable dt_vente = new DataTable();
                        bd.DataAdapter.Fill(dt_vente);
                        // An invoice with no vente lines sums to DBNull, which is taken as zero.
                        decimal ttc = dt_vente.Rows[0]["ttc"] == DBNull.Value ? 0 : Convert.ToDecimal(dt_vente.Rows[0]["ttc"]);
                        // Zero totals are skipped, so an invoice whose lines cancel out, for
                        // example 100 and -100, gets no row; negative totals are kept and are
                        // later posted on the credit side.
                        if (ttc != 0)
                        {
                            // Rows are added straight to the data source the grid is bound to, so
                            // they appear without any rebinding.
                            UltraDataRow ur = ultraDataSource1.Rows.Add();
                            ur["DATE"] = r["fv_date"];
                            ur["NUMFAC"] = r["fv_fac_num"];
                            ur["CLIENT"] = r["fv_cli"];
                            ur["MONTANT"] = ttc;
                            ur["NOM"] = r["pers_nom"];
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                ClassErreur.Erreur(exc.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private bool message = true;

        /// <summary>
        /// Posts one ecriture_client row per grid row in one transaction and returns true only
        /// after a commit. Once a save has succeeded, enre is false, so later calls do nothing and
        /// return false; after a failure enre stays true and the user can try again.
        /// </summary>
        public bool Enregistrer()
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            if (enre == true)
            {
                try
                {
                    // The connection is opened explicitly here, unlike in Raz where the data
                    // adapter opens it, because the transaction needs an open connection and every
                    // insert runs on it.
                    bd.Cmd.Connection.Open();
                    bd.Trans = bd.Cmd.Connection.BeginTransaction();
                    bd.Cmd.Transaction = bd.Trans;

                    // ChargerUtilCour runs on the same command and transaction, with the current
                    // user's id, before any insert.
                    ClassBD.ChargerUtilCour(bd, BraleZo.Utilisateur.Class_user._id);

                    // Every entry goes to journal VE with no analytic code, no lettering and no
                    // fiscal-year link; ec_date_util reuses the invoice date and ec_ag is fixed at
                    // 1. The same SQL text is run for each row, with only the parameter values
                    // changing.
                    bd.Cmd.CommandText = " insert into ecriture_client " +
                                              "(ec_client," +
                                              "ec_date_ecr," +
                                              "ec_journal," +
                                              "ec_code_ana," +
                                              "ec_libelle," +
                                              "ec_ref," +
                                              "ec_montant," +
                                              "ec_deb_cred," +
                                              "ec_lettrage," +
                                              "ec_date_let," +
                                              "ec_util," +
                                              "ec_date_util," +
                                              "ec_exo_cpt," +
                                              "ec_lt," +
                                              "ec_ag) " +
                                              " values" +
                                              "(@cli, " +     //ec_client
                                              "@date, " +     //ec_date_ecr
                                              "'VE', " +      //ec_journal
                                              "null, " +      //ec_code_ana
                                              "@lib, " +      //ec_libelle
                                              "@ref, " +      //ec_ref,
                                              "@mt, " +       //ec_montant,
                                              "@debcred, " +  //ec_deb_cred,
                                              "null, " +      //ec_lettrage,
                                              "null, " +      //ec_date_let,
                                              "0," +          //ec_util,
                                              "@date, " +     //ec_date_util
                                              "null," +       //ec_exo_cpt,
                                              "''," +         //ec_lt
                                              "1)";           //ec_ag

                    // For each row the parameters come from its client, date and invoice number,
                    // and the label is "Fac " followed by the customer name.
                    foreach (UltraDataRow r in ultraDataSource1.Rows)
                    {
                        bd.AjouterParam("@cli", r["CLIENT"]);
                        bd.AjouterParam("@cli", r["CLIENT"]);
                        bd.AjouterParam("@date", r["DATE"]);
                        bd.AjouterParam("@ref", r["NUMFAC"]);
                        bd.AjouterParam("@lib", "Fac " + r["NOM"]);
                        decimal mt = Convert.ToDecimal(r["MONTANT"]);
                        // The amount is stored as a positive value with its side in ec_deb_cred: a
                        // total of 250.00 is posted as 250.00 D, while -80.00 becomes 80.00 C.
                        // Rows with a zero amount are never inserted.
                        if (mt != 0)
                        {
                            if (mt > 0)
                            {
                                bd.AjouterParam("@mt", mt);
                                bd.AjouterParam("@debcred", "D");
                            }
                            else
                            {
                                bd.AjouterParam("@mt", -1 * mt);
                                bd.AjouterParam("@debcred", "C");
                            }
                            bd.Cmd.ExecuteNonQuery();
                        }
                    }

                    // Commit runs only after every row has been inserted; if a database error hits
                    // any row, the rollback below undoes the rows inserted before it.
                    bd.Trans.Commit();
                    bd.Cmd.Connection.Close();

                    // Clearing enre blocks a second post of the same rows, which stay on screen
                    // after the save.
                    enre = false;
                    MessageBox.Show("Enregistrement effectué avec succès!");
                    return (true);
                }
                catch (DbException exc)
                {
                    if (bd.Trans != null)
                    {
                        bd.Trans.Rollback();
                    }
                    bd.Cmd.Connection.Close();
                    ClassErreur.Erreur(exc.ToString(), Class_societe._nom_courant + " "
                        + Program.maj);
                    return (false);
                }
                catch (Exception exc)
                {
                    ClassErreur.Erreur(exc.ToString(), Class_societe._nom_courant + " "
                                + Program.maj);
                    return (false);
                }
                finally
                {
                    // Closes the connection on every path, including the success path that has
                    // already closed it.
                    bd.Cmd.Connection.Close();
                }
            }
            return (false);
        }

        /// <summary>
        /// Prints the grid through ultraGridPrintDocument1 with margins of 40 on every side, in
        /// hundredths of an inch as in standard page settings. The window title is the centred
        /// header, today's date sits on the right, and Class_societe's _nom_courant and
        /// _raison_sociale sit on the left. Nothing prints unless the user confirms the print
        /// dialog.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                ultraGridPrintDocument1.Grid = ultraGrid;
                int marge = 40;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;

                ultraGridPrintDocument1.DocumentName = this.Text;
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                // The two leading line breaks start the side texts two lines lower than the
                // centred title.
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + System.DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + BraleZo.ComptaPaye.Class_societe._nom_courant + " ( " + BraleZo.ComptaPaye.Class_societe._raison_sociale + " )";

                printDialog1.Document = ultraGridPrintDocument1;
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridPrintDocument1.Print();
                }
            }
            catch (Exception exc)
            {
                ClassErreur.Erreur(exc.ToString(),BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Exports the grid to an .xlsx file chosen by the user, suggesting the window title passed
        /// through Class_var.NormaliserNomFichier as the name. A new dialog and exporter are made
        /// on each call. ExportFormulas is off, so cells hold the grid's values rather than
        /// formulas.
        /// </summary>
        private void Excel()
        {
            try
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.FileName = Class_var.NormaliserNomFichier(this.Text + ".xlsx");
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    UltraGridExcelExporter ultraGridExcelExporter1;
                    ultraGridExcelExporter1 = new UltraGridExcelExporter();
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog.FileName);
                }
            }
            catch (Exception exc)
            {
                ClassErreur.Erreur(exc.ToString(),BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void UltraGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
            {
                e.KeyChar = ',';
            }
        }

        /// <summary>
        /// Ctrl+P prints and Ctrl+X exports. The form sets KeyPreview, so these keys work even
        /// while the grid or another control has focus.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control == true)
                {
                    if (e.KeyCode == Keys.P)
                    {
                        Imprimer();
                    }
                    else if (e.KeyCode == Keys.X)
                    {
                        Excel();
                    }
                }
            }
            catch (Exception exc)
            {
                ClassErreur.Erreur(exc.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void Excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        private void Deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception exc)
            {
                ClassErreur.Erreur(exc.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            try
            {
                ((UltraDateTimeEditor)sender).SelectAll();
            }
            catch (Exception)
            {
            }
        }

        private void Nvo_toolStripButton_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// True until Enregistrer commits; in this form it is the only guard against posting the
        /// same rows twice.
        /// </summary>
        private bool enre = true;

        private void Enr_toolStripButton_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        /// <summary>
        /// Loading the form runs the search at once, so the grid is filled before it is first
        /// shown.
        /// </summary>
        private void FormCompareFacEcrCli_Load(object sender, EventArgs e)
        {
            Raz();
        }

        /// <summary>
        /// The toolbar's Corriger button posts the listed entries; its return value is ignored
        /// because Enregistrer shows success or logs the failure itself.
        /// </summary>
        private void enr_toolStripButton_Click_1(object sender, EventArgs e)
        {
            Enregistrer();
        }

        /// <summary>
        /// Disposing the components container also releases the data source, exporter, print
        /// document and calc manager, which were created with it.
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
        /// The period box with its date editors is created hidden, and Raz never reads those
        /// editors, so the search always starts at the open fiscal year. The data source types DATE
        /// as DateTime, CLIENT as int and MONTANT as decimal; these are the types under which Raz's
        /// values are stored. The print document fits the grid to one page wide.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCompareFacEcrCli));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DATE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NUMFAC");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CLIENT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MONTANT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NOM");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DATE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("NUMFAC");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CLIENT");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("MONTANT");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("NOM");
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.enr_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ok_date_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.periode_panel = new System.Windows.Forms.Panel();
            this.fin_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.deb_ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.ultraCalcManager1 = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            this.periode_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.enr_toolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1026, 25);
            this.toolStrip1.TabIndex = 61;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // enr_toolStripButton
            // 
            this.enr_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton.Image")));
            this.enr_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton.Name = "enr_toolStripButton";
            this.enr_toolStripButton.Size = new System.Drawing.Size(133, 22);
            this.enr_toolStripButton.Text = "Corriger (ctrl+S)";
            this.enr_toolStripButton.Click += new System.EventHandler(this.enr_toolStripButton_Click_1);
            // 
            // ultraGroupBox5
            // 
            this.ultraGroupBox5.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolidRounded;
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            appearance1.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox5.ContentAreaAppearance = appearance1;
            this.ultraGroupBox5.Controls.Add(this.ok_date_ultraButton1);
            this.ultraGroupBox5.Controls.Add(this.periode_panel);
            this.ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.BorderColor2 = System.Drawing.Color.White;
            appearance2.FontData.BoldAsString = "True";
            this.ultraGroupBox5.HeaderAppearance = appearance2;
            this.ultraGroupBox5.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.ultraGroupBox5.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.ultraGroupBox5.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(1026, 88);
            this.ultraGroupBox5.TabIndex = 62;
            this.ultraGroupBox5.Text = " CHOIX DE LA PERIODE";
            this.ultraGroupBox5.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            this.ultraGroupBox5.Visible = false;
            // 
            // ok_date_ultraButton1
            // 
            this.ok_date_ultraButton1.Location = new System.Drawing.Point(483, 42);
            this.ok_date_ultraButton1.Name = "ok_date_ultraButton1";
            this.ok_date_ultraButton1.Size = new System.Drawing.Size(96, 29);
            this.ok_date_ultraButton1.TabIndex = 5;
            this.ok_date_ultraButton1.Text = "OK";
            // 
            // periode_panel
            // 
            this.periode_panel.BackColor = System.Drawing.Color.Transparent;
            this.periode_panel.Controls.Add(this.fin_ultraDateTimeEditor1);
            this.periode_panel.Controls.Add(this.deb_ultraDateTimeEditor2);
            this.periode_panel.Controls.Add(this.ultraLabel2);
            this.periode_panel.Controls.Add(this.ultraLabel3);
            this.periode_panel.Location = new System.Drawing.Point(21, 42);
            this.periode_panel.Name = "periode_panel";
            this.periode_panel.Size = new System.Drawing.Size(427, 36);
            this.periode_panel.TabIndex = 0;
            // 
            // fin_ultraDateTimeEditor1
            // 
            this.fin_ultraDateTimeEditor1.DateTime = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.fin_ultraDateTimeEditor1.Location = new System.Drawing.Point(275, 0);
            this.fin_ultraDateTimeEditor1.Name = "fin_ultraDateTimeEditor1";
            this.fin_ultraDateTimeEditor1.Size = new System.Drawing.Size(124, 29);
            this.fin_ultraDateTimeEditor1.TabIndex = 4;
            this.fin_ultraDateTimeEditor1.Value = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            // 
            // deb_ultraDateTimeEditor2
            // 
            this.deb_ultraDateTimeEditor2.DateTime = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.deb_ultraDateTimeEditor2.Location = new System.Drawing.Point(103, 0);
            this.deb_ultraDateTimeEditor2.Name = "deb_ultraDateTimeEditor2";
            this.deb_ultraDateTimeEditor2.Size = new System.Drawing.Size(124, 29);
            this.deb_ultraDateTimeEditor2.TabIndex = 3;
            this.deb_ultraDateTimeEditor2.Value = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(233, 5);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(36, 23);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "au";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(3, 5);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(95, 23);
            this.ultraLabel3.TabIndex = 0;
            this.ultraLabel3.Text = "Période du :";
            // 
            // ultraGroupBox2
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance3.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance3;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 113);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(1026, 337);
            this.ultraGroupBox2.TabIndex = 63;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.CalcManager = this.ultraCalcManager1;
            this.ultraGrid.DataSource = this.ultraDataSource1;
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.BackColor2 = System.Drawing.Color.Transparent;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance4.BorderColor = System.Drawing.Color.White;
            appearance4.BorderColor2 = System.Drawing.Color.White;
            appearance4.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance4;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 111;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 159;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 132;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 113;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 363;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance5;
            appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.ForeColor = System.Drawing.Color.White;
            appearance6.TextHAlignAsString = "Left";
            appearance6.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance6;
            appearance7.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance7;
            appearance8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance8.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance8;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance9.BackColor = System.Drawing.Color.Orange;
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20;
            appearance9.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance9;
            this.ultraGrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(1014, 321);
            this.ultraGrid.TabIndex = 49;
            // 
            // ultraDataSource1
            // 
            ultraDataColumn1.DataType = typeof(System.DateTime);
            ultraDataColumn3.DataType = typeof(int);
            ultraDataColumn4.DataType = typeof(decimal);
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5});
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            this.ultraGridPrintDocument1.Grid = this.ultraGrid;
            // 
            // ultraCalcManager1
            // 
            this.ultraCalcManager1.ContainingControl = this;
            // 
            // FormCompareFacEcrCli
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1026, 450);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox5);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "FormCompareFacEcrCli";
            this.Text = "FormCompareFacEcrCli";
            this.Load += new System.EventHandler(this.FormCompareFacEcrCli_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            this.periode_panel.ResumeLayout(false);
            this.periode_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

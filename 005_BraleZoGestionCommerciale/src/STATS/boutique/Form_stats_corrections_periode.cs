/*
 * Builds a per-agent report of corrected and cancelled sales over a chosen date range. Charger
 * reads the period's sales lines sorted by agent, then timestamp, and treats lines that share one
 * timestamp as a single transaction. Each agent gets a parent row of counts and amounts, plus a
 * child row for every negative line. A transaction with both positive and negative lines counts as
 * a correction, and one with only negative lines as a cancellation. The grid shows these rows,
 * computes percentage columns through its calc manager, and can be printed, exported to Excel, or
 * expanded and collapsed.
 */
using System;
using System.Windows.Forms;
using BraleZo.ComptaPaye;
using BraleZo.Outils;
using Infragistics.Win.UltraWinGrid;
using System.Data;
using BraleZo.Utilisateur;
using System.Drawing;
using System.Drawing.Drawing2D;
using Infragistics.Win;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinDataSource;
using BraleZo.Variables;
using Class_societe = BraleZo.ComptaPaye.Class_societe;
using BraleZo.BD;
using Infragistics.Win.Misc;

namespace BraleZo.GestionCommerciale.STATS.boutique
{
	public partial class Form_stats_corrections_periode : Form
	{
		/// <summary>
		/// Tracks whether the grid is currently expanded, so the detail button alternates between
		/// ExpandAll and CollapseAll; it starts false, so the first click expands.
		/// </summary>
		bool detail;
        
        #region CONSTRUCTEURS

        public Form_stats_corrections_periode()
        {
            InitializeComponent();
            // couleur
            Class_var.Appliquer_couleur(this);
        }

        #endregion CONSTRUCTEURS

        #region MÉTHODES

        /// <summary>
        /// Puts focus on the start date and selects its text so the user can type a date straight
        /// away; called from the Load handler.
        /// </summary>
        private void Raz()
		{
			try
			{
				this.ActiveControl = deb_ultraDateTimeEditor2;
				deb_ultraDateTimeEditor2.SelectAll();
			}
			catch (Exception ex)
			{
				RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
			}
		}

		/// <summary>
		/// Rebuilds the report from scratch each time OK is pressed. Per-agent running values live
		/// in locals and are written to the agent's parent row only when the next agent starts or
		/// after the loop.
		/// </summary>
		private void Charger()
		{
			ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance(), 5000);
            try
            {
                // The data source is emptied and any rows left in the grid are removed, so a
                // second run does not append to the previous report.
                ultraDataSource1.Rows.Clear();
                while (ultraGrid.Rows.Count > 0)
                {
                    this.ultraGrid.Rows[0].Delete(false);
                }
                // titre
                this.Text = "STATISTIQUES CORRECTIONS/ANNULATION PAR AGENT SUR PERIODE du " + deb_ultraDateTimeEditor2.DateTime.ToShortDateString() + " au " + fin_ultraDateTimeEditor1.DateTime.ToShortDateString();
                bd.AjouterParam("@deb", deb_ultraDateTimeEditor2.DateTime.Date);
                // The end bound is the day after the chosen end date, used with a strict < in the
                // query, so the whole end day is included: an end of 31/03 keeps sales up to 31/03
                // 23:59:59 but not 01/04 00:00.
                bd.AjouterParam("@fin", fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1));
                // The ordering by agent then date is required, because the loop below detects a
                // new agent or a new transaction only by comparing each row with the previous one.
                bd.Cmd.CommandText = "select  util_id,util_login,v_ht+v_tva as ttc,v_qte,v_date,v_libelle,v_caisse  from  vente  join utilisateur on util_id=v_util and util_id<>0 where v_date>=@deb and v_date<@fin order by util_id asc, v_date asc ";


                DataTable t_ventes = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(t_ventes);
                // -1 means no agent has been seen yet, so the first row does not try to close a
                // parent that does not exist.
                int util_prec = -1;
                string nom = "";
                int qte_corr = 0; decimal ttc_corr = 0;
                int qte_annul = 0; decimal ttc_annul = 0;
                int qte_tots = 0; decimal ttc_tots = 0;
                // Sentinel earlier than any sale, so the first row always opens a new transaction;
                // it is not reset when the agent changes.
                DateTime date_courant = Convert.ToDateTime("01/01/1900");
                // Sum of the absolute values of the negative lines in the current transaction;
                // positif and negatif record whether that transaction has had a line above or
                // below zero.
                decimal cumul_courant = 0;
                bool positif = false,negatif=false;
                UltraDataRow parent=null, enfant = null;
                
                foreach (DataRow r in t_ventes.Rows)
                {
                    // Agent change: close the previous agent's last transaction and write its
                    // totals, then start a new parent row and reset every counter and flag.
                    if (util_prec != Convert.ToInt32(r["util_id"]))
                    {
                        // on met ajour le parent précdent s'il existe
                        if (util_prec != -1)
                        {
                            Cloturer_transaction(parent, enfant, positif, negatif, cumul_courant, ref qte_corr, ref ttc_corr, ref qte_annul, ref ttc_annul);
                            parent["ag"] = util_prec;
                            parent["nom"] = nom;
                            parent["qte_corr"] = qte_corr;
                            parent["mt_corr"] = ttc_corr;
                            parent["qte_annul"] = qte_annul;
                            parent["mt_annul"] = ttc_annul;
                            parent["qte_tot"] = qte_tots;
                            parent["mt_tot"] = ttc_tots;

                        }
                        parent = ultraDataSource1.Rows.Add();
                        util_prec = Convert.ToInt32(r["util_id"]);
                        nom = r["util_login"].ToString().Trim();
                        qte_annul = 0;
                        qte_corr = 0;
                        ttc_annul = 0;
                        ttc_corr = 0; 
                        qte_tots = 0;
                        ttc_tots = 0;
                        negatif = false; positif = false;
                        cumul_courant = 0; 
                    }
                    // A new timestamp starts a new transaction, counted in qte_tots, and the flags
                    // of the one just ended decide its type. Example: lines +20 and -5 at 10:00,
                    // then -8 at 11:00. On reaching 11:00 the first becomes a correction (qte_corr
                    // 1, mt_corr 5); the second, closed later, is a cancellation of 8.
                    if (Convert.ToDateTime(r["v_date"]) != date_courant)
                    {
                        qte_tots++;
                        // fin sous total precedent 
                        date_courant = Convert.ToDateTime(r["v_date"]);
                        // enfant is the last negative line added. The loop then types every child
                        // still blank, which are only the negative lines of the transaction just
                        // ended, since earlier ones already got a type. The check compares object
                        // references and matches the interned "" literal set when each child was
                        // created.
                        if (positif & negatif)
                        {
                            qte_corr++;
                            ttc_corr = ttc_corr + cumul_courant; 
                            enfant["type"] = "Correction";
                            foreach (UltraDataRow row in (UltraDataRowsCollection)parent.GetChildRows(0))
                                if ((object)row["type"] == (object)"")
                                    row["type"] = "Correction";
                        }
                        else if (negatif)
                        {
                            qte_annul++;
                            ttc_annul = ttc_annul + cumul_courant;
                            enfant["type"] = "Annulation"; 
                            foreach (UltraDataRow row in (UltraDataRowsCollection)parent.GetChildRows(0))
                                if ((object)row["type"] == (object)"")
                                    row["type"] = "Annulation";
                        }
                        // début sous total suivant
                        cumul_courant = 0;
                        // Reset for the transaction that starts at this row.
                        negatif = false ; positif = false;

                    }
                    // ligne en cours
                    if (r["ttc"].ToString().Trim()!="")
                    {
                        // Rows with an empty amount are skipped and set no flag. Every non-empty
                        // amount, negative or not, goes into ttc_tots, so mt_tot is a net total.
                        decimal mt = Convert.ToDecimal(r["ttc"]);
                        ttc_tots  += mt  ;
                        if (mt < 0)
                        {
                            // Only negative lines become child rows. Their absolute value feeds
                            // cumul_courant, so correction and cancellation amounts are positive,
                            // and the type stays blank until the transaction is closed.
                            enfant = parent.GetChildRows(0).Add();
                            enfant["Caisse"] = r["v_caisse"];
                            enfant["Date"] = r["v_date"];
                            enfant["Article"] = r["v_libelle"];
                            enfant["Qté"] = r["v_qte"];
                            enfant["Ttc"] = mt;
                            enfant["type"] = "";
                            negatif = true;
                            cumul_courant +=  (-mt);
                        }
                        else if (mt >0)
                            positif = true ;                        
                    }
                }
                    // on met ajour le dernier client  s'il existe
                if (parent != null)
                {
                    // After the loop, the last agent's final transaction has not been closed by a
                    // timestamp change, so it is closed here. parent is null only when the query
                    // returned no rows, which leaves the grid empty.
                    Cloturer_transaction(parent, enfant, positif, negatif, cumul_courant, ref qte_corr, ref ttc_corr, ref qte_annul, ref ttc_annul);
                    parent["ag"] = util_prec;
                    parent["nom"] = nom;
                    parent["qte_corr"] = qte_corr;
                    parent["mt_corr"] = ttc_corr;
                    parent["qte_annul"] = qte_annul;
                    parent["mt_annul"] = ttc_annul;
                    parent["qte_tot"] = qte_tots;
                    parent["mt_tot"] = ttc_tots;
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        /// <summary>
        /// Classifies the transaction that ends an agent's rows using the loop's rule: both signs
        /// make a correction, only negative lines make a cancellation, and anything else returns
        /// without change. Counters come in by ref so the caller's totals are updated before it
        /// writes them to the parent row.
        /// </summary>
        private void Cloturer_transaction(UltraDataRow parent, UltraDataRow enfant, bool positif, bool negatif, decimal cumul_courant, ref int qte_corr, ref decimal ttc_corr, ref int qte_annul, ref decimal ttc_annul)
        {
            string type;
            if (positif & negatif)
            {
                qte_corr++;
                ttc_corr = ttc_corr + cumul_courant;
                type = "Correction";
            }
            else if (negatif)
            {
                qte_annul++;
                ttc_annul = ttc_annul + cumul_courant;
                type = "Annulation";
            }
            else
                return;
            enfant["type"] = type;
            foreach (UltraDataRow row in (UltraDataRowsCollection)parent.GetChildRows(0))
                if ((object)row["type"] == (object)"")
                    row["type"] = type;
        }

        /// <summary>
        /// Prints only when the grid has rows. The document name and centre header reuse the form
        /// title, which Charger sets to the chosen period; PageSettings margins are in hundredths
        /// of an inch.
        /// </summary>
        private void Imprimer()
		{
			try
			{				
				if (ultraGrid.Rows.Count != 0)
				{
					int marge = 40;
					ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
					ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
					ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
					ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
					ultraGridPrintDocument1.DocumentName = this.Text ;
					ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName   ;
					ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
					ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
					printDialog1.Document = ultraGridPrintDocument1;
					// Printing happens only if the user confirms the print dialog.
					if (printDialog1.ShowDialog() == DialogResult.OK)
					{						
                        ultraGridPrintDocument1.Print();
					}
				}
			}
			catch (Exception ex)
			{
				RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
			}
		}

		private void Excel()
		{
			try
			{
				// The form title contains slashes from the dates and from CORRECTIONS/ANNULATION;
				// they are replaced because / is not allowed in a Windows file name.
				saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
				if (saveFileDialog1.ShowDialog() == DialogResult.OK)
				{
                    // Cells are exported as values, so the calculated percentage columns appear as
                    // numbers rather than formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
				}
			}
			catch (Exception ex)
			{

				RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
			}
		}
        #endregion

        #region ÉVÉNEMENTS

    
        /// <summary>
        /// KeyPreview is set on the form, so these shortcuts work whichever control has focus:
        /// Ctrl+P prints and Ctrl+X exports to Excel.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.Control)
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
			catch (Exception ex)
			{
				RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
			}
		}

        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void Excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

      

        /// <summary>
        /// The OK button is the only place in this form that runs Charger.
        /// </summary>
        private void UltraButton1_Click(object sender, EventArgs e)
        {
            Charger();
        }

        private void Form_stats_corrections_periode_Load(object sender, EventArgs e)
        {
            this.Raz();
        }

       
        /// <summary>
        /// Shared by both date editors: Enter is turned into Tab, so pressing Enter moves from the
        /// start date to the end date and on to the next control in tab order.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }

        }
        
       

        /// <summary>
        /// Expands or collapses every row together with its child rows, so the negative-line detail
        /// can be shown or hidden in one click.
        /// </summary>
        private void Detail_toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                if (!this.detail)
                {
                    this.detail = true;
                    ultraGrid.Rows.ExpandAll(true);
                }
                else
                {
                    this.detail = false;
                    ultraGrid.Rows.CollapseAll(true);
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }
        #endregion

        #region P/R REMPLI PAR LE CONCEPTEUR

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.ToolStripButton excel_toolStripButton1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private System.Windows.Forms.Panel periode_panel;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor fin_ultraDateTimeEditor1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor deb_ultraDateTimeEditor2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.UltraWinCalcManager.UltraCalcManager ultraCalcManager1;
        private System.Windows.Forms.ToolStripButton detail_toolStripButton1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Defines the two-level grid. The parent band has one row per agent, with hidden
        /// transaction totals and four percentage columns that the calc manager computes from
        /// qte_tot and mt_tot. The child band, Band 1, holds the negative lines.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_stats_corrections_periode));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("qte_corr");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mt_corr");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("qte_annul");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mt_annul");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("qte_tot");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mt_tot");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Band 1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pourc_qte_corr", 0);
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pourc_mt_corr", 1);
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pourc_qte_ann", 2);
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pourc_mt_ann", 3);
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 1", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Caisse");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Qté");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Type");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ttc");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataBand ultraDataBand1 = new Infragistics.Win.UltraWinDataSource.UltraDataBand("Band 1");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Date");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Caisse");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Article");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Qté");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Ttc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Type");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ag");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nom");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("qte_corr");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("mt_corr");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("qte_annul");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("mt_annul");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("qte_tot");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("mt_tot");
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.periode_panel = new System.Windows.Forms.Panel();
            this.fin_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.deb_ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraCalcManager1 = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.detail_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            this.periode_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.excel_toolStripButton1,
            this.detail_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(984, 25);
            this.toolStrip1.TabIndex = 61;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // impr_toolStripButton1
            // 
            this.impr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("impr_toolStripButton1.Image")));
            this.impr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Size = new System.Drawing.Size(143, 22);
            this.impr_toolStripButton1.Text = "Imprimer (ctrl+P)";
            this.impr_toolStripButton1.Click += new System.EventHandler(this.impr_toolStripButton1_Click);
            // 
            // excel_toolStripButton1
            // 
            this.excel_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("excel_toolStripButton1.Image")));
            this.excel_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.excel_toolStripButton1.Name = "excel_toolStripButton1";
            this.excel_toolStripButton1.Size = new System.Drawing.Size(210, 22);
            this.excel_toolStripButton1.Text = "Exporter vers Excel (ctrl+X)";
            this.excel_toolStripButton1.Click += new System.EventHandler(this.Excel_toolStripButton1_Click);
            // 
            // ultraGroupBox5
            // 
            this.ultraGroupBox5.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularDoubleSolid;
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            appearance1.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox5.ContentAreaAppearance = appearance1;
            this.ultraGroupBox5.Controls.Add(this.ultraButton1);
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
            this.ultraGroupBox5.Size = new System.Drawing.Size(984, 88);
            this.ultraGroupBox5.TabIndex = 62;
            this.ultraGroupBox5.Text = " CHOIX DE LA PERIODE";
            this.ultraGroupBox5.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // ultraButton1
            // 
            this.ultraButton1.Location = new System.Drawing.Point(483, 42);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(96, 29);
            this.ultraButton1.TabIndex = 5;
            this.ultraButton1.Text = "OK";
            this.ultraButton1.Click += new System.EventHandler(this.UltraButton1_Click);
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
            this.fin_ultraDateTimeEditor1.Location = new System.Drawing.Point(275, 0);
            this.fin_ultraDateTimeEditor1.Name = "fin_ultraDateTimeEditor1";
            this.fin_ultraDateTimeEditor1.Size = new System.Drawing.Size(124, 29);
            this.fin_ultraDateTimeEditor1.TabIndex = 4;
            this.fin_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Deb_ultraDateTimeEditor2_KeyDown);
            // 
            // deb_ultraDateTimeEditor2
            // 
            this.deb_ultraDateTimeEditor2.Location = new System.Drawing.Point(103, 0);
            this.deb_ultraDateTimeEditor2.Name = "deb_ultraDateTimeEditor2";
            this.deb_ultraDateTimeEditor2.Size = new System.Drawing.Size(124, 29);
            this.deb_ultraDateTimeEditor2.TabIndex = 3;
            this.deb_ultraDateTimeEditor2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Deb_ultraDateTimeEditor2_KeyDown);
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
            this.ultraGroupBox2.Size = new System.Drawing.Size(984, 449);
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
            ultraGridColumn1.Header.Caption = "N° Ag";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 55;
            ultraGridColumn2.Header.Caption = "NOM";
            ultraGridColumn2.Header.VisiblePosition = 1;
            appearance5.TextHAlignAsString = "Right";
            ultraGridColumn3.CellAppearance = appearance5;
            ultraGridColumn3.Header.Caption = "Corrections";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 100;
            appearance6.TextHAlignAsString = "Right";
            ultraGridColumn4.CellAppearance = appearance6;
            ultraGridColumn4.Header.Caption = "Montant";
            ultraGridColumn4.Header.VisiblePosition = 4;
            ultraGridColumn4.Width = 130;
            appearance7.TextHAlignAsString = "Right";
            ultraGridColumn5.CellAppearance = appearance7;
            ultraGridColumn5.Header.Caption = "Annulations";
            ultraGridColumn5.Header.VisiblePosition = 6;
            ultraGridColumn5.Width = 100;
            appearance8.TextHAlignAsString = "Right";
            ultraGridColumn6.CellAppearance = appearance8;
            ultraGridColumn6.Header.Caption = "Montant";
            ultraGridColumn6.Header.VisiblePosition = 8;
            ultraGridColumn6.Width = 130;
            appearance9.TextHAlignAsString = "Right";
            ultraGridColumn7.CellAppearance = appearance9;
            ultraGridColumn7.Header.Caption = "Qté transactions";
            ultraGridColumn7.Header.VisiblePosition = 10;
            ultraGridColumn7.Hidden = true;
            appearance10.TextHAlignAsString = "Right";
            ultraGridColumn8.CellAppearance = appearance10;
            ultraGridColumn8.Header.Caption = "Montant transactions";
            ultraGridColumn8.Header.VisiblePosition = 11;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 12;
            appearance11.TextHAlignAsString = "Right";
            ultraGridColumn10.CellAppearance = appearance11;
            ultraGridColumn10.DataType = typeof(decimal);
            ultraGridColumn10.Formula = "round( [qte_corr] *100/ [qte_tot] ,2)";
            ultraGridColumn10.Header.Caption = "% Nbre";
            ultraGridColumn10.Header.VisiblePosition = 3;
            ultraGridColumn10.Width = 70;
            appearance12.TextHAlignAsString = "Right";
            ultraGridColumn11.CellAppearance = appearance12;
            ultraGridColumn11.DataType = typeof(decimal);
            ultraGridColumn11.Formula = "round( [mt_corr] *100/ [mt_tot] ,2)";
            ultraGridColumn11.Header.Caption = "% Mt";
            ultraGridColumn11.Header.VisiblePosition = 5;
            ultraGridColumn11.Width = 70;
            appearance13.TextHAlignAsString = "Right";
            ultraGridColumn12.CellAppearance = appearance13;
            ultraGridColumn12.DataType = typeof(decimal);
            ultraGridColumn12.Formula = "round( [qte_annul] *100/ [qte_tot] ,2)";
            ultraGridColumn12.Header.Caption = "% Nbre";
            ultraGridColumn12.Header.VisiblePosition = 7;
            ultraGridColumn12.Width = 70;
            appearance14.TextHAlignAsString = "Right";
            ultraGridColumn13.CellAppearance = appearance14;
            ultraGridColumn13.DataType = typeof(decimal);
            ultraGridColumn13.Formula = "round( [mt_annul] *100/ [mt_tot] ,2)";
            ultraGridColumn13.Header.Caption = "% Mt.";
            ultraGridColumn13.Header.VisiblePosition = 9;
            ultraGridColumn13.Width = 70;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13});
            appearance15.TextHAlignAsString = "Center";
            ultraGridColumn14.CellAppearance = appearance15;
            ultraGridColumn14.Format = "dd/MM/yyyy HH:mm";
            ultraGridColumn14.Header.VisiblePosition = 0;
            ultraGridColumn14.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn14.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn14.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(159, 0);
            ultraGridColumn14.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn14.RowLayoutColumnInfo.SpanY = 2;
            appearance16.TextHAlignAsString = "Center";
            ultraGridColumn15.CellAppearance = appearance16;
            ultraGridColumn15.Header.VisiblePosition = 1;
            ultraGridColumn15.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn15.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn15.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(108, 0);
            ultraGridColumn15.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn15.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn16.Header.VisiblePosition = 2;
            ultraGridColumn16.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn16.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn16.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(305, 0);
            ultraGridColumn16.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn16.RowLayoutColumnInfo.SpanY = 2;
            appearance17.TextHAlignAsString = "Right";
            ultraGridColumn17.CellAppearance = appearance17;
            ultraGridColumn17.Header.VisiblePosition = 3;
            ultraGridColumn17.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn17.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn17.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(85, 0);
            ultraGridColumn17.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn17.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn18.Header.VisiblePosition = 4;
            ultraGridColumn18.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn18.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn18.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(170, 0);
            ultraGridColumn18.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn18.RowLayoutColumnInfo.SpanY = 2;
            appearance18.TextHAlignAsString = "Right";
            ultraGridColumn19.CellAppearance = appearance18;
            ultraGridColumn19.Header.Caption = "TTC";
            ultraGridColumn19.Header.VisiblePosition = 5;
            ultraGridColumn19.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn19.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn19.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(94, 0);
            ultraGridColumn19.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn19.RowLayoutColumnInfo.SpanY = 2;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19});
            ultraGridBand2.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            this.ultraGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            appearance19.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance19;
            this.ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance20.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance20.ForeColor = System.Drawing.Color.White;
            appearance20.TextHAlignAsString = "Left";
            appearance20.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance20;
            this.ultraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance21.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance21;
            appearance22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance22.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance22;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance23.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance23.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance23;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(972, 433);
            this.ultraGrid.TabIndex = 49;
            // 
            // ultraCalcManager1
            // 
            this.ultraCalcManager1.ContainingControl = this;
            // 
            // ultraDataSource1
            // 
            ultraDataColumn1.DataType = typeof(System.DateTime);
            ultraDataColumn2.DataType = typeof(int);
            ultraDataColumn4.DataType = typeof(decimal);
            ultraDataColumn5.DataType = typeof(decimal);
            ultraDataBand1.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6});
            this.ultraDataSource1.Band.ChildBands.AddRange(new object[] {
            ultraDataBand1});
            ultraDataColumn7.DataType = typeof(int);
            ultraDataColumn9.DataType = typeof(uint);
            ultraDataColumn10.DataType = typeof(decimal);
            ultraDataColumn11.DataType = typeof(int);
            ultraDataColumn12.DataType = typeof(decimal);
            ultraDataColumn13.DataType = typeof(int);
            ultraDataColumn14.DataType = typeof(decimal);
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9,
            ultraDataColumn10,
            ultraDataColumn11,
            ultraDataColumn12,
            ultraDataColumn13,
            ultraDataColumn14});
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
            // detail_toolStripButton1
            // 
            this.detail_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.detail_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("detail_toolStripButton1.Image")));
            this.detail_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.detail_toolStripButton1.Name = "detail_toolStripButton1";
            this.detail_toolStripButton1.Size = new System.Drawing.Size(86, 22);
            this.detail_toolStripButton1.Text = "Détail (+/-)";
            this.detail_toolStripButton1.Click += new System.EventHandler(this.Detail_toolStripButton1_Click);
            // 
            // Form_stats_corrections_periode
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(984, 562);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox5);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "Form_stats_corrections_periode";
            this.Text = "STATISTIQUES CORRECTIONS/ANNUMATION PAR AGENT SUR PERIODE";
            this.Load += new System.EventHandler(this.Form_stats_corrections_periode_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion  
    }
}

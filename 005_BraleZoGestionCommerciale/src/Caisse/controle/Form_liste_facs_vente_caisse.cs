/*
 * Lists the invoices of one cash register and sub-register, with each invoice's amount split by
 * how it was paid, then adds a totals row and a counts row. On Load, raz adds one grid column per
 * payment mode read from mode_reglement, plus the fixed columns porte, traite and reste. It then
 * calls charger_facs, which writes cells by those column keys, so the columns must exist first.
 * tab_nb_regl gathers a running count and amount per column across all invoices and feeds the
 * TOTAUX and NOMBRE rows. The finished grid can be printed or exported to Excel from the toolbar
 * or with Ctrl+P and Ctrl+X.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win.Printing;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
namespace BraleZo.GestionCommerciale.caisse.controle
{
	public class Form_liste_facs_vente_caisse : Form
	{
		/// <summary>
		/// Running count and amount for one grid column, stored in tab_nb_regl and summed over
		/// every invoice.
		/// </summary>
		private class regl
		{
			public int nb;

			public decimal montant;

			public regl(int _nb, decimal _mt)
			{
				nb = _nb;
				montant = _mt;
			}
		}

		private int _caisse;

		private int _sous_caisse;

		/// <summary>
		/// Width given to each column that raz adds at run time.
		/// </summary>
		private int col_width = 80;

		/// <summary>
		/// Keys are grid column keys: a payment mode id as text, or "porte", "traite" or "reste".
		/// Values are regl, read back to fill the TOTAUX and NOMBRE rows.
		/// </summary>
		private Hashtable tab_nb_regl = new Hashtable();

		private IContainer components;

		private ToolStrip toolStrip1;

		private ToolStripButton impr_toolStripButton1;

		private ToolStripButton excel_toolStripButton1;

		public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;

		private UltraGrid ultraGrid;

		private UltraDataSource ultraDataSource1;

		private UltraGridExcelExporter ultraGridExcelExporter1;

		private UltraGridPrintDocument ultraGridPrintDocument1;

		private SaveFileDialog saveFileDialog1;

		private PrintDialog printDialog1;

		/// <summary>
		/// With this constructor _caisse and _sous_caisse stay 0, so the queries filter on register
		/// 0 and sub-register 0.
		/// </summary>
		public Form_liste_facs_vente_caisse()
		{
			InitializeComponent();
			Class_var.Appliquer_couleur(this);
		}

		public Form_liste_facs_vente_caisse(int caisse, int sous_caisse)
		{
			InitializeComponent();
			Class_var.Appliquer_couleur(this);
			_caisse = caisse;
			_sous_caisse = sous_caisse;
			base.Text = "LISTE DES FACTURES ET REGLEMENTS DE LA CAISSE " + _caisse + " SOUS-CAISSE : " + _sous_caisse;
		}

		/// <summary>
		/// Builds the dynamic columns after the designer columns Facture, Client, Vendeur and
		/// Montant, then loads the data.
		/// </summary>
		private void raz()
		{
			try
			{
				ClassBD classBD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
				classBD.Cmd.CommandText = " select * from mode_reglement ";
				DataTable dataTable = new DataTable();
				classBD.DataAdapter.SelectCommand = classBD.Cmd;
				classBD.DataAdapter.Fill(dataTable);
				foreach (DataRow row in dataTable.Rows)
				{
					string entete = row["mr_libelle"].ToString();
					// Header labels are upper-cased and shortened, e.g. "Virement bancaire"
					// becomes "V. BANCAIRE".
					entete = entete.ToUpper().Replace("VIREMENT", "V.");
					entete = entete.ToUpper().Replace("TICKET", "T.");
					entete = entete.ToUpper().Replace("TIKET", "T.");
					// The column key is the mr_id text, which charger_facs matches with
					// regl_mode.ToString(). A payment whose mode has no column makes the cell
					// lookup throw, and the error is reported by the catch.
					UltraGridColumn colonne_mode = ultraGrid.DisplayLayout.Bands[0].Columns.Add(row["mr_id"].ToString(), entete);
					colonne_mode.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
					colonne_mode.Width = col_width;
				}
				UltraGridColumn colonne_fixe = ultraGrid.DisplayLayout.Bands[0].Columns.Add("porte", "Ch.Portefeuille");
				colonne_fixe.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
				colonne_fixe.Width = col_width;
				colonne_fixe = ultraGrid.DisplayLayout.Bands[0].Columns.Add("traite", "Traite");
				colonne_fixe.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
				colonne_fixe.Width = col_width;
				colonne_fixe = ultraGrid.DisplayLayout.Bands[0].Columns.Add("reste", "Reste");
				colonne_fixe.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
				colonne_fixe.Width = col_width;
				// Must run after the columns are added, because rows are filled by column key.
				charger_facs();
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		}

		/// <summary>
		/// Reads invoices, payments and cheques for the register and fills one grid row per
		/// invoice. Then it appends TOTAUX and NOMBRE rows built from tab_nb_regl.
		/// </summary>
		private void charger_facs()
		{
			try
			{
				ClassBD classBD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
				// Invoice amount is HT plus TVA summed over the invoice's sale lines, one result
				// row per v_fac in ascending order.
				classBD.Cmd.CommandText = " select sum(v_ht+v_tva) as montant,v_fac from vente join facture_vente on fv_fac_num=v_fac  where v_caisse=@caisse and v_sous_caisse=@sous_caisse  group by v_fac  order by v_fac asc";
				classBD.AjouterParam("@caisse", _caisse);
				classBD.AjouterParam("@sous_caisse", _sous_caisse);
				DataTable dt_factures = new DataTable();
				classBD.DataAdapter.SelectCommand = classBD.Cmd;
				classBD.DataAdapter.Fill(dt_factures);
				// Only the command text changes, so the @caisse and @sous_caisse parameters stay
				// attached for this query and the next one.
				classBD.Cmd.CommandText = " select * from reglement where regl_caisse=@caisse and regl_sous_caisse=@sous_caisse ";
				DataTable dt_reglements = new DataTable();
				classBD.DataAdapter.SelectCommand = classBD.Cmd;
				classBD.DataAdapter.Fill(dt_reglements);
				classBD.Cmd.CommandText = " select * from cheque_encaiss where ch_caisse=@caisse and ch_sous_caisse=@sous_caisse ";
				DataTable dt_cheques = new DataTable();
				classBD.DataAdapter.SelectCommand = classBD.Cmd;
				classBD.DataAdapter.Fill(dt_cheques);
				decimal total_factures = 0m;
				decimal nb_factures = 0m;
				foreach (DataRow row in dt_factures.Rows)
				{
					UltraGridRow ligne_fac = ultraGrid.DisplayLayout.Bands[0].AddNew();
					ligne_fac.Cells["Facture"].Value = row["v_fac"];
					decimal montant_fac = Convert.ToDecimal(row["montant"]);
					total_factures += montant_fac;
					nb_factures += 1m;
					ligne_fac.Cells["Montant"].Value = montant_fac;
					decimal total_regle = 0m;
					// Mode 2 is left out here because those payments are handled below, where they
					// are split into plain cheques, deferred cheques and drafts.
					DataRow[] reglements_fac = dt_reglements.Select("regl_fac=" + row["v_fac"].ToString() + " and regl_mode<>2");
					foreach (DataRow dr_regl in reglements_fac)
					{
						decimal montant_regl = Convert.ToDecimal(dr_regl["regl_montant"]);
						int mode_regl = Convert.ToInt32(dr_regl["regl_mode"]);
						total_regle += montant_regl;
						if (mode_regl != 2)
						{
							if (tab_nb_regl.ContainsKey(mode_regl.ToString()))
							{
								((regl)tab_nb_regl[mode_regl.ToString()]).nb++;
								((regl)tab_nb_regl[mode_regl.ToString()]).montant += montant_regl;
							}
							else
							{
								tab_nb_regl.Add(mode_regl.ToString(), new regl(1, montant_regl));
							}
							// An invoice paid twice in the same mode adds to its cell, e.g. 50
							// then 30 in cash shows 80.
							if (ligne_fac.Cells[mode_regl.ToString()].Value != null && ligne_fac.Cells[mode_regl.ToString()].Value != DBNull.Value)
							{
								ligne_fac.Cells[mode_regl.ToString()].Value = Convert.ToDecimal(ligne_fac.Cells[mode_regl.ToString()].Value) + montant_regl;
							}
							else
							{
								ligne_fac.Cells[mode_regl.ToString()].Value = montant_regl;
							}
						}
					}
					decimal mt_portefeuille = default(decimal);
					decimal mt_cheques = 0m;
					decimal mt_traites = 0m;
					int nb_cheques = 0;
					int nb_portefeuille = 0;
					int nb_traites = 0;
					// Every mode 2 payment counts toward the invoice total and the cheque sum
					// before any of it is reclassified.
					reglements_fac = dt_reglements.Select("regl_fac=" + row["v_fac"].ToString() + " and regl_mode=2");
					foreach (DataRow dr_regl in reglements_fac)
					{
						decimal montant_cheque = Convert.ToDecimal(dr_regl["regl_montant"]);
						Convert.ToInt32(dr_regl["regl_mode"]);
						total_regle += montant_cheque;
						mt_cheques += montant_cheque;
						nb_cheques++;
						Convert.ToDateTime(dr_regl["regl_date"]);
						Convert.ToInt32(dr_regl["regl_cli"]);
					}
					// A cheque with a due date more than one day after its cheque date is treated
					// as deferred. If its bank text starts with "TR" it goes to traite, otherwise
					// to porte. A cheque dated the 10th and due the 11th stays a plain cheque,
					// while one due the 12th is deferred. A blank due date skips the cheque.
					string filterExpression = "ch_facture=" + row["v_fac"].ToString();
					foreach (DataRow dr_cheque in dt_cheques.Select(filterExpression))
					{
						if (!(dr_cheque["ch_date_echeance"].ToString().Trim() == ""))
						{
							DateTime date_echeance = Convert.ToDateTime(dr_cheque["ch_date_echeance"]);
							DateTime date_cheque = Convert.ToDateTime(dr_cheque["ch_date"]);
							if (date_echeance > date_cheque.AddDays(1.0))
							{
								if (dr_cheque["ch_banque"].ToString().ToUpper().StartsWith("TR"))
								{
									mt_traites += Convert.ToDecimal(dr_cheque["ch_montant"]);
									nb_traites++;
								}
								else
								{
									mt_portefeuille += Convert.ToDecimal(dr_cheque["ch_montant"]);
									nb_portefeuille++;
								}
							}
						}
					}
					// Deferred amounts move out of column "2". For example, 3 cheques totalling
					// 300, one of them a 100 draft, leave 200 and a count of 2 under "2" and put
					// 100 under traite. The amounts come from reglement and the split from
					// cheque_encaiss, so both tables must agree.
					mt_cheques = mt_cheques - mt_portefeuille - mt_traites;
					nb_cheques = nb_cheques - nb_portefeuille - nb_traites;
					// A zero amount leaves the cell empty and adds nothing to the totals.
					if (mt_cheques != 0m)
					{
						ligne_fac.Cells["2"].Value = mt_cheques;
						if (tab_nb_regl.ContainsKey("2"))
						{
							((regl)tab_nb_regl["2"]).nb += nb_cheques;
							((regl)tab_nb_regl["2"]).montant += mt_cheques;
						}
						else
						{
							tab_nb_regl.Add("2", new regl(nb_cheques, mt_cheques));
						}
					}
					if (mt_portefeuille != 0m)
					{
						ligne_fac.Cells["porte"].Value = mt_portefeuille;
						if (tab_nb_regl.ContainsKey("porte"))
						{
							((regl)tab_nb_regl["porte"]).nb += nb_portefeuille;
							((regl)tab_nb_regl["porte"]).montant += mt_portefeuille;
						}
						else
						{
							tab_nb_regl.Add("porte", new regl(nb_portefeuille, mt_portefeuille));
						}
					}
					if (mt_traites != 0m)
					{
						ligne_fac.Cells["traite"].Value = mt_traites;
						if (tab_nb_regl.ContainsKey("traite"))
						{
							((regl)tab_nb_regl["traite"]).nb += nb_traites;
							((regl)tab_nb_regl["traite"]).montant += mt_traites;
						}
						else
						{
							tab_nb_regl.Add("traite", new regl(nb_traites, mt_traites));
						}
					}
					// The remainder is the invoice amount minus everything paid, e.g. 500 - 350 =
					// 150. An overpayment gives a negative value. Each invoice with a remainder
					// adds 1 to the reste count.
					if (total_regle != montant_fac)
					{
						ligne_fac.Cells["reste"].Value = montant_fac - total_regle;
						string key = "reste";
						if (tab_nb_regl.ContainsKey(key))
						{
							((regl)tab_nb_regl[key]).nb++;
							((regl)tab_nb_regl[key]).montant += montant_fac - total_regle;
						}
						else
						{
							tab_nb_regl.Add(key, new regl(1, montant_fac - total_regle));
						}
					}
				}
				UltraGridRow ligne_totaux = ultraGrid.DisplayLayout.Bands[0].AddNew();
				ligne_totaux.Cells["Facture"].Value = "TOTAUX";
				ligne_totaux.Cells["Montant"].Value = total_factures;
				// Only columns that received a value get a total. Columns that were never used
				// stay empty.
				foreach (string colonne in tab_nb_regl.Keys)
				{
					ligne_totaux.Cells[colonne].Value = ((regl)tab_nb_regl[colonne]).montant;
				}
				UltraGridRow ligne_nombre = ultraGrid.DisplayLayout.Bands[0].AddNew();
				ligne_nombre.Cells["Facture"].Value = "NOMBRE";
				ligne_nombre.Cells["Montant"].Value = nb_factures;
				// Counts are payments per column, except reste, which counts invoices. The Montant
				// cell holds the number of invoices.
				foreach (string colonne in tab_nb_regl.Keys)
				{
					ligne_nombre.Cells[colonne].Value = ((regl)tab_nb_regl[colonne]).nb;
				}
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		}

		/// <summary>
		/// Does nothing on an empty grid. After a complete load the grid always has at least the
		/// two summary rows.
		/// </summary>
		public void Imprimer()
		{
			try
			{
				if (ultraGrid.Rows.Count != 0)
				{
					// PageSettings margins are in hundredths of an inch, so 40 gives 0.4 inch on
					// each side.
					int marge = 40;
					ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
					ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
					ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
					ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
					ultraGridPrintDocument1.DocumentName = base.Text;
					ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
					// The leading line breaks put the side texts below the centred title.
					ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
					ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
					printDialog1.Document = ultraGridPrintDocument1;
					if (printDialog1.ShowDialog() == DialogResult.OK)
					{
						ultraGridPrintDocument1.Print();
					}
				}
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		}

		private void Excel()
		{
			try
			{
				// Each character that is invalid in a file name becomes "_", e.g. "SOUS-CAISSE :
				// 1" becomes "SOUS-CAISSE _ 1".
				saveFileDialog1.FileName = string.Join("_", base.Text.Split(System.IO.Path.GetInvalidFileNameChars())) + ".xlsx";
				if (saveFileDialog1.ShowDialog() == DialogResult.OK)
				{
					ultraGridExcelExporter1.ExportFormulas = false;
					ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
				}
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		}

		private void Form_liste_facs_vente_caisse_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				// KeyPreview is set in InitializeComponent, so these shortcuts reach the form even
				// while the grid has focus.
				if (e.KeyCode == Keys.P && e.Control)
				{
					Imprimer();
				}
				else if (e.KeyCode == Keys.X && e.Control)
				{
					Excel();
				}
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		}

		private void impr_toolStripButton1_Click(object sender, EventArgs e)
		{
			Imprimer();
		}

		private void excel_toolStripButton1_Click(object sender, EventArgs e)
		{
			Excel();
		}

		private void Form_liste_facs_vente_caisse_Load(object sender, EventArgs e)
		{
			raz();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Declares the fixed band with Facture, hidden Client and Vendeur, and a right-aligned
		/// Montant. The data source types Montant as decimal. Columns added by raz go into this
		/// same band.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_liste_facs_vente_caisse));
			Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Facture");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Client");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Vendeur");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Montant");
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Facture");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Client");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Vendeur");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Montant");
			toolStrip1 = new System.Windows.Forms.ToolStrip();
			impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
			ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
			ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
			ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
			ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
			saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			printDialog1 = new System.Windows.Forms.PrintDialog();
			toolStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)ultraGroupBox2).BeginInit();
			ultraGroupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)ultraGrid).BeginInit();
			((System.ComponentModel.ISupportInitialize)ultraDataSource1).BeginInit();
			base.SuspendLayout();
			toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
			{
				impr_toolStripButton1,
				excel_toolStripButton1
			});
			toolStrip1.Location = new System.Drawing.Point(0, 0);
			toolStrip1.Name = "toolStrip1";
			toolStrip1.Size = new System.Drawing.Size(984, 25);
			toolStrip1.TabIndex = 52;
			toolStrip1.Text = "toolStrip1";
			impr_toolStripButton1.Image = (System.Drawing.Image)resources.GetObject("impr_toolStripButton1.Image");
			impr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			impr_toolStripButton1.Name = "impr_toolStripButton1";
			impr_toolStripButton1.Size = new System.Drawing.Size(143, 22);
			impr_toolStripButton1.Text = "Imprimer (ctrl+P)";
			impr_toolStripButton1.Click += new System.EventHandler(impr_toolStripButton1_Click);
			excel_toolStripButton1.Image = (System.Drawing.Image)resources.GetObject("excel_toolStripButton1.Image");
			excel_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			excel_toolStripButton1.Name = "excel_toolStripButton1";
			excel_toolStripButton1.Size = new System.Drawing.Size(210, 22);
			excel_toolStripButton1.Text = "Exporter vers Excel (ctrl+X)";
			excel_toolStripButton1.Click += new System.EventHandler(excel_toolStripButton1_Click);
			appearance.BackColor = System.Drawing.Color.White;
			appearance.BackColor2 = System.Drawing.Color.DodgerBlue;
			appearance.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
			appearance.BorderColor = System.Drawing.Color.White;
			ultraGroupBox2.ContentAreaAppearance = appearance;
			ultraGroupBox2.Controls.Add(ultraGrid);
			ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			ultraGroupBox2.Location = new System.Drawing.Point(0, 25);
			ultraGroupBox2.Name = "ultraGroupBox2";
			ultraGroupBox2.Size = new System.Drawing.Size(984, 637);
			ultraGroupBox2.TabIndex = 53;
			ultraGrid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			ultraGrid.DataSource = ultraDataSource1;
			appearance2.BackColor = System.Drawing.Color.Transparent;
			appearance2.BackColor2 = System.Drawing.Color.Transparent;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
			appearance2.BorderColor = System.Drawing.Color.White;
			appearance2.BorderColor2 = System.Drawing.Color.White;
			appearance2.BorderColor3DBase = System.Drawing.Color.White;
			ultraGrid.DisplayLayout.Appearance = appearance2;
			ultraGridColumn.Header.VisiblePosition = 0;
			ultraGridColumn.Width = 105;
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn2.Hidden = true;
			ultraGridColumn2.Width = 214;
			ultraGridColumn3.Header.VisiblePosition = 2;
			ultraGridColumn3.Hidden = true;
			appearance3.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn4.CellAppearance = appearance3;
			ultraGridColumn4.Header.VisiblePosition = 3;
			ultraGridColumn4.Width = 80;
			ultraGridBand.Columns.AddRange(new object[]
			{
				ultraGridColumn,
				ultraGridColumn2,
				ultraGridColumn3,
				ultraGridColumn4
			});
			ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand);
			ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			ultraGrid.DisplayLayout.InterBandSpacing = 10;
			appearance4.BackColor = System.Drawing.Color.Transparent;
			ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance4;
			ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			appearance5.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
			appearance5.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
			appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance5.ForeColor = System.Drawing.Color.White;
			appearance5.TextHAlign = Infragistics.Win.HAlign.Left;
			appearance5.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
			ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance5;
			appearance6.BorderColor = System.Drawing.Color.FromArgb(1, 68, 208);
			ultraGrid.DisplayLayout.Override.RowAppearance = appearance6;
			appearance7.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
			appearance7.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
			appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance7;
			ultraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
			ultraGrid.DisplayLayout.Override.RowSpacingBefore = 0;
			appearance8.BackColor = System.Drawing.Color.FromArgb(129, 169, 226);
			appearance8.BackColor2 = System.Drawing.Color.FromArgb(221, 235, 254);
			appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance8.ForeColor = System.Drawing.Color.Black;
			ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance8;
			ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(1, 68, 208);
			ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
			ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			ultraGrid.Location = new System.Drawing.Point(6, 8);
			ultraGrid.Name = "ultraGrid";
			ultraGrid.Size = new System.Drawing.Size(972, 621);
			ultraGrid.TabIndex = 49;
			ultraDataColumn4.DataType = typeof(decimal);
			ultraDataSource1.Band.Columns.AddRange(new object[]
			{
				ultraDataColumn,
				ultraDataColumn2,
				ultraDataColumn3,
				ultraDataColumn4
			});
			ultraGridPrintDocument1.FitWidthToPages = 1;
			ultraGridPrintDocument1.Grid = ultraGrid;
			printDialog1.UseEXDialog = true;
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			base.ClientSize = new System.Drawing.Size(984, 662);
			base.Controls.Add(ultraGroupBox2);
			base.Controls.Add(toolStrip1);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			base.KeyPreview = true;
			base.Name = "Form_liste_facs_vente_caisse";
			this.Text = "LISTE DES FACTURES";
			base.Load += new System.EventHandler(Form_liste_facs_vente_caisse_Load);
			base.KeyDown += new System.Windows.Forms.KeyEventHandler(Form_liste_facs_vente_caisse_KeyDown);
			toolStrip1.ResumeLayout(performLayout: false);
			toolStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)ultraGroupBox2).EndInit();
			ultraGroupBox2.ResumeLayout(performLayout: false);
			((System.ComponentModel.ISupportInitialize)ultraGrid).EndInit();
			((System.ComponentModel.ISupportInitialize)ultraDataSource1).EndInit();
			base.ResumeLayout(performLayout: false);
			base.PerformLayout();
		}
	}
}

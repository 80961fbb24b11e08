/*
 * Compares daily sales totals over a chosen date range with the matching day one year earlier,
 * filtered by a product group, and shows them in an unbound grid that can be printed or exported.
 * On load, Raz fills the group list and preselects a group. The OK button runs Charger, which
 * clears the grid and then, for each day, runs one aggregate query for that day and one for the
 * prior-year day, adding one grid row per day. The grid title set by Charger becomes the print
 * document name and the suggested Excel file name. Exceptions are caught locally and passed to
 * ClassErreur.Erreur rather than rethrown.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.STATS.boutique
{
	public class FormEvoCAGroupeJour : Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
		private System.Windows.Forms.ToolStripButton excel_toolStripButton1;
		public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
		private Infragistics.Win.Misc.UltraButton ok_date_ultraButton1;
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
		private System.Windows.Forms.ComboBox groupeComboBox1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private BraleZo.GestionCommerciale.datasets.DataSet_stats dataSet_stats;
		private System.Windows.Forms.BindingSource groupeBindingSource;
		private BraleZo.GestionCommerciale.datasets.DataSet_statsTableAdapters.groupeTableAdapter groupeTableAdapter;
		/// <summary>
		/// Holds the column schema (DATE as DateTime, amounts as decimal) for the rows that Charger
		/// adds through the grid band.
		/// </summary>
		private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;

		/// <summary>
		/// Builds the controls first so that Appliquer_couleur has a complete control tree to
		/// restyle.
		/// </summary>
		public FormEvoCAGroupeJour()
		{
			InitializeComponent();
			Utilisateur.Class_var.Appliquer_couleur(this);
		}

		/// <summary>
		/// Preselects the first row that Select("groupe_id&gt;0") returns. If no group has a
		/// positive id, indexing [0] throws, and the error is reported instead of selecting a
		/// group.
		/// </summary>
		private void Raz()
		{
			try
			{
				this.groupeTableAdapter.Fill(this.dataSet_stats.groupe);
				ActiveControl = this.deb_ultraDateTimeEditor2;
				this.groupeComboBox1.SelectedValue = this.dataSet_stats.groupe.Select("groupe_id>0")[0]["groupe_id"];
			}
			catch (Exception ex)
			{
				RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " 603");
			}
		}
		private void Charger()
		{
			try
			{
				// The title is set before any query runs, so Imprimer and Excel reuse it even if
				// loading later fails.
				ultraGrid.Text = "COMPARAISON CA N/N-1 DU " + deb_ultraDateTimeEditor2.DateTime.ToShortDateString() + " AU " + fin_ultraDateTimeEditor1.DateTime.ToShortDateString() + " GROUPE " + this.groupeComboBox1.Text;
				// Removes earlier results one row at a time so a reload starts from an empty grid.
				while (ultraGrid.Rows.Count > 0)
				{
					ultraGrid.Rows[0].Delete(false);
				}

				DateTime jour = deb_ultraDateTimeEditor2.DateTime.Date;
				// The end date plus one day is an exclusive bound, so the end day itself is
				// included: a three-day range gives three loop passes. An end date before the
				// start date gives no rows.
				DateTime fin = fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1.0);
				var db = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
				// Created with DBNull so the parameters exist. Their values are set before each
				// Fill in the loop.
				db.AjouterParam("@deb", DBNull.Value);
				db.AjouterParam("@fin", DBNull.Value);
				// A null SelectedValue converts to 0, which selects the all-sales query.
				int groupe = Convert.ToInt32(this.groupeComboBox1.SelectedValue);
				db.AjouterParam("@groupe", groupe);

				// The CASE turns a null sum into 0, so days without sales show 0. Sales are dated
				// by the closing time of their caisse, filtered on the half-open range [@deb,
				// @fin).
				string sql_app = "select case when sum(v_ht) is null then 0 else sum(v_ht) end  as HT , case when sum(v_ht+v_tva) is null then 0 else  sum(v_ht+v_tva) end  as TTC " + " from vente" + " join caisse on cais_id=v_caisse and cais_fin>=@deb and cais_fin<@fin";

				string sql_famgr = "select case when sum(v_ht) is null then 0 else sum(v_ht) end  as HT , case when sum(v_ht+v_tva) is null then 0 else  sum(v_ht+v_tva)  end as TTC " + " from vente " + " join article on v_art=art_id " + " join famille on art_famille=fam_id and fam_groupe=@groupe" + " join caisse on cais_id=v_caisse and cais_fin>=@deb and cais_fin<@fin";

				string sql_sans_groupe = "select case when sum(v_ht) is null then 0 else sum(v_ht) end  as HT , case when sum(v_ht+v_tva) is null then 0 else  sum(v_ht+v_tva) end  as TTC " + " from vente " + " join article on v_art=art_id " + " join famille on art_famille=fam_id and fam_groupe is null" + " join caisse on cais_id=v_caisse and cais_fin>=@deb and cais_fin<@fin";

				// A positive id sums articles whose family belongs to the group, 0 sums every sale
				// with no article join, and a negative id sums articles whose family has no group.
				if (groupe > 0)
				{
					db.Cmd.CommandText = sql_famgr;
				}
				else
				{
					if (groupe == 0)
					{
						db.Cmd.CommandText = sql_app;
					}
					else
					{
						db.Cmd.CommandText = sql_sans_groupe;
					}
				}

				// One command serves both queries of every day; only the parameter values change.
				db.DataAdapter.SelectCommand = db.Cmd;
				var dt = new DataTable();
				DateTime dat;
				while (jour < fin)
				{
					var row = ultraGrid.DisplayLayout.Bands[0].AddNew();
					row.Cells["DATE"].Value = jour;
					row.Cells["JOUR"].Value = DateJour(jour);
					db.Cmd.Parameters["@deb"].Value = jour;
					db.Cmd.Parameters["@fin"].Value = jour.AddDays(1.0);
					// Fill appends to the table, so it is cleared first. An aggregate without
					// GROUP BY returns exactly one row, which Rows[0] reads.
					dt.Clear();
					db.DataAdapter.Fill(dt);
					row.Cells["HT"].Value = dt.Rows[0]["HT"];
					row.Cells["TTC"].Value = dt.Rows[0]["TTC"];
					dat = jour.AddYears(-1);
					// Going back one calendar year lands one weekday earlier, or two if a 29
					// February lies in between. Adding a day, and then one more if the weekday
					// still differs, reaches the same weekday as jour.
					if (Class_params._stat_caisse_meme_jour)
					{
						dat = jour.AddYears(-1).AddDays(1.0);
						if (dat.DayOfWeek != jour.DayOfWeek)
						{
							dat = dat.AddDays(1.0);
						}
					}

					row.Cells["DATE_1"].Value = dat.ToShortDateString();
					row.Cells["JOUR_1"].Value = DateJour(dat);
					db.Cmd.Parameters["@deb"].Value = dat;
					db.Cmd.Parameters["@fin"].Value = dat.AddDays(1.0);
					dt.Clear();
					db.DataAdapter.Fill(dt);
					row.Cells["HT_1"].Value = dt.Rows[0]["HT"];
					row.Cells["TTC_1"].Value = dt.Rows[0]["TTC"];
					jour = jour.AddDays(1.0);
				}
			}
			catch (Exception ex)
			{
				RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " 603");
			}
		}

		/// <summary>
		/// Maps the day of week to its uppercase French name. All seven values are covered;
		/// "erreur" is returned only if an exception occurs.
		/// </summary>
		private string DateJour(DateTime dat)
		{
			try
			{
				string dateJour = "";
				DayOfWeek journee = dat.DayOfWeek;
				if (journee == DayOfWeek.Monday)
				{
					dateJour = "LUNDI";
				}
				else if (journee == DayOfWeek.Tuesday)
				{
					dateJour = "MARDI";
				}
				else if (journee == DayOfWeek.Wednesday)
				{
					dateJour = "MERCREDI";
				}
				else if (journee == DayOfWeek.Thursday)
				{
					dateJour = "JEUDI";
				}
				else if (journee == DayOfWeek.Friday)
				{
					dateJour = "VENDREDI";
				}
				else if (journee == DayOfWeek.Saturday)
				{
					dateJour = "SAMEDI";
				}
				else if (journee == DayOfWeek.Sunday)
				{
					dateJour = "DIMANCHE";
				}

				return dateJour;
			}
			catch (Exception ex)
			{
				RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " 603");
				return "erreur";
			}
		}
		/// <summary>
		/// Does nothing when the grid is empty. Margins are in hundredths of an inch. The header
		/// shows the grid title in the centre, the print date on the right and the company names on
		/// the left. Printing starts only if the dialog returns OK.
		/// </summary>
		private void Imprimer()
		{
			try
			{
				if (ultraGrid.Rows.Count != 0)
				{
					int maMarge = 40;
					ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = maMarge;
					ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = maMarge;
					ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = maMarge;
					ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = maMarge;
					ultraGridPrintDocument1.DocumentName = ultraGrid.Text;
					ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
					ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
					ultraGridPrintDocument1.Header.TextLeft = "\n\n" + ComptaPaye.Class_societe._nom_courant + " ( " + ComptaPaye.Class_societe._raison_sociale + " )";

					printDialog1.Document = ultraGridPrintDocument1;
					if (printDialog1.ShowDialog() == DialogResult.OK)
						ultraGridPrintDocument1.Print();
				}
			}
			catch (Exception ex)
			{
				RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " 603");
			}
		}

		/// <summary>
		/// Slashes from the short dates in the title are replaced because they are not valid in
		/// file names.
		/// </summary>
		private void Excel()
		{
			try
			{
				saveFileDialog1.FileName = ultraGrid.Text.Replace("/", "_") + ".xlsx";
				if (saveFileDialog1.ShowDialog() == DialogResult.OK)
				{
					ultraGridExcelExporter1.ExportFormulas = false;
					ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
				}
			}
			catch (Exception ex)
			{
				RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " 603");
			}
		}

		/// <summary>
		/// KeyPreview is set on the form, so these shortcuts work whichever control has focus.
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
				RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " 603");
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

		/// <summary>
		/// Shared by both date editors: Enter moves focus to the next control, like Tab.
		/// </summary>
		private void deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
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
				RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " 603");
			}
		}

		/// <summary>
		/// Shared by both date editors: selecting all the text on entry lets typing replace the
		/// whole date. Failures are ignored.
		/// </summary>
		private void deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
		{
			try
			{
				((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)sender).SelectAll();
			}
			catch (Exception)
			{
			}
		}

		private void FormEvoCAGroupeJour_Load(object sender, EventArgs e)
		{
			Raz();
		}

		private void ok_date_ultraButton1_Click(object sender, EventArgs e)
		{
			Charger();
		}

		/// <summary>
		/// Disposes the designer container, which owns the binding source, data source, exporter
		/// and print document.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. The grid band mirrors the data source columns plus a hidden date_1
		/// column. The group list binds to dataSet_stats.groupe, sorted by groupe_libelle, and
		/// shows groupe_libelle while using groupe_id as its value.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormEvoCAGroupeJour));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DATE");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JOUR");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HT");
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TTC");
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HT_1");
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TTC_1");
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Jour_1");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("date_1", 0);
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DATE");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("JOUR");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("HT");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("TTC");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("HT_1");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("TTC_1");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Jour_1");
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
			this.groupeComboBox1 = new System.Windows.Forms.ComboBox();
			this.groupeBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.dataSet_stats = new BraleZo.GestionCommerciale.datasets.DataSet_stats();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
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
			this.groupeTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_statsTableAdapters.groupeTableAdapter();
			this.toolStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
			this.ultraGroupBox5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupeBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSet_stats)).BeginInit();
			this.periode_panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
			this.ultraGroupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
			this.SuspendLayout();
			// 
			// toolStrip1
			// 
			this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.impr_toolStripButton1,
			this.excel_toolStripButton1});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(879, 25);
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
			this.excel_toolStripButton1.Click += new System.EventHandler(this.excel_toolStripButton1_Click);
			// 
			// ultraGroupBox5
			// 
			this.ultraGroupBox5.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolidRounded;
			appearance1.BackColor = System.Drawing.Color.White;
			appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
			appearance1.BorderColor = System.Drawing.Color.White;
			appearance1.BorderColor2 = System.Drawing.Color.White;
			this.ultraGroupBox5.ContentAreaAppearance = appearance1;
			this.ultraGroupBox5.Controls.Add(this.groupeComboBox1);
			this.ultraGroupBox5.Controls.Add(this.ultraLabel1);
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
			this.ultraGroupBox5.Size = new System.Drawing.Size(879, 114);
			this.ultraGroupBox5.TabIndex = 62;
			this.ultraGroupBox5.Text = " CHOIX DE LA PERIODE";
			this.ultraGroupBox5.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
			// 
			// groupeComboBox1
			// 
			this.groupeComboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.groupeComboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.groupeComboBox1.DataSource = this.groupeBindingSource;
			this.groupeComboBox1.DisplayMember = "groupe_libelle";
			this.groupeComboBox1.FormattingEnabled = true;
			this.groupeComboBox1.Location = new System.Drawing.Point(124, 77);
			this.groupeComboBox1.Name = "groupeComboBox1";
			this.groupeComboBox1.Size = new System.Drawing.Size(296, 28);
			this.groupeComboBox1.TabIndex = 7;
			this.groupeComboBox1.ValueMember = "groupe_id";
			// 
			// groupeBindingSource
			// 
			this.groupeBindingSource.DataMember = "groupe";
			this.groupeBindingSource.DataSource = this.dataSet_stats;
			// 
			// dataSet_stats
			// 
			this.dataSet_stats.DataSetName = "DataSet_stats";
			this.dataSet_stats.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// ultraLabel1
			// 
			appearance3.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabel1.Appearance = appearance3;
			this.ultraLabel1.Location = new System.Drawing.Point(24, 85);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(79, 23);
			this.ultraLabel1.TabIndex = 6;
			this.ultraLabel1.Text = "Groupe :";
			// 
			// ok_date_ultraButton1
			// 
			this.ok_date_ultraButton1.Location = new System.Drawing.Point(483, 42);
			this.ok_date_ultraButton1.Name = "ok_date_ultraButton1";
			this.ok_date_ultraButton1.Size = new System.Drawing.Size(96, 29);
			this.ok_date_ultraButton1.TabIndex = 5;
			this.ok_date_ultraButton1.Text = "OK";
			this.ok_date_ultraButton1.Click += new System.EventHandler(this.ok_date_ultraButton1_Click);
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
			this.fin_ultraDateTimeEditor1.Enter += new System.EventHandler(this.deb_ultraDateTimeEditor2_Enter);
			this.fin_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.deb_ultraDateTimeEditor2_KeyDown);
			// 
			// deb_ultraDateTimeEditor2
			// 
			this.deb_ultraDateTimeEditor2.Location = new System.Drawing.Point(103, 0);
			this.deb_ultraDateTimeEditor2.Name = "deb_ultraDateTimeEditor2";
			this.deb_ultraDateTimeEditor2.Size = new System.Drawing.Size(124, 29);
			this.deb_ultraDateTimeEditor2.TabIndex = 3;
			this.deb_ultraDateTimeEditor2.Enter += new System.EventHandler(this.deb_ultraDateTimeEditor2_Enter);
			this.deb_ultraDateTimeEditor2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.deb_ultraDateTimeEditor2_KeyDown);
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
			appearance4.BackColor = System.Drawing.Color.White;
			appearance4.BackColor2 = System.Drawing.Color.DodgerBlue;
			appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
			appearance4.BorderColor = System.Drawing.Color.White;
			this.ultraGroupBox2.ContentAreaAppearance = appearance4;
			this.ultraGroupBox2.Controls.Add(this.ultraGrid);
			this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraGroupBox2.Location = new System.Drawing.Point(0, 139);
			this.ultraGroupBox2.Name = "ultraGroupBox2";
			this.ultraGroupBox2.Size = new System.Drawing.Size(879, 368);
			this.ultraGroupBox2.TabIndex = 63;
			// 
			// ultraGrid
			// 
			this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.ultraGrid.DataSource = this.ultraDataSource1;
			appearance5.BackColor = System.Drawing.Color.Transparent;
			appearance5.BackColor2 = System.Drawing.Color.Transparent;
			appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
			appearance5.BorderColor = System.Drawing.Color.White;
			appearance5.BorderColor2 = System.Drawing.Color.White;
			appearance5.BorderColor3DBase = System.Drawing.Color.White;
			this.ultraGrid.DisplayLayout.Appearance = appearance5;
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.Width = 96;
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn2.Width = 117;
			appearance6.TextHAlignAsString = "Right";
			ultraGridColumn3.CellAppearance = appearance6;
			ultraGridColumn3.Header.VisiblePosition = 2;
			appearance7.TextHAlignAsString = "Right";
			ultraGridColumn4.CellAppearance = appearance7;
			ultraGridColumn4.Header.VisiblePosition = 3;
			appearance8.TextHAlignAsString = "Right";
			ultraGridColumn5.CellAppearance = appearance8;
			ultraGridColumn5.Header.Caption = "HT n-1";
			ultraGridColumn5.Header.VisiblePosition = 4;
			appearance9.TextHAlignAsString = "Right";
			ultraGridColumn6.CellAppearance = appearance9;
			ultraGridColumn6.Header.Caption = "TTC n-1";
			ultraGridColumn6.Header.VisiblePosition = 5;
			ultraGridColumn7.Header.Caption = "Jour n-1";
			ultraGridColumn7.Header.VisiblePosition = 6;
			ultraGridColumn8.Header.VisiblePosition = 7;
			ultraGridColumn8.Hidden = true;
			ultraGridBand1.Columns.AddRange(new object[] {
			ultraGridColumn1,
			ultraGridColumn2,
			ultraGridColumn3,
			ultraGridColumn4,
			ultraGridColumn5,
			ultraGridColumn6,
			ultraGridColumn7,
			ultraGridColumn8});
			this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
			appearance10.BackColor = System.Drawing.Color.Transparent;
			this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance10;
			appearance11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
			appearance11.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
			appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance11.ForeColor = System.Drawing.Color.White;
			appearance11.TextHAlignAsString = "Left";
			appearance11.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
			this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance11;
			appearance12.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
			this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance12;
			appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
			appearance13.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
			appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance13;
			this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
			this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
			appearance14.BackColor = System.Drawing.Color.Orange;
			appearance14.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
			appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37Bright;
			appearance14.ForeColor = System.Drawing.Color.Black;
			this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance14;
			this.ultraGrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
			this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
			this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
			this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.ultraGrid.Location = new System.Drawing.Point(6, 6);
			this.ultraGrid.Name = "ultraGrid";
			this.ultraGrid.Size = new System.Drawing.Size(867, 354);
			this.ultraGrid.TabIndex = 49;
			// 
			// ultraDataSource1
			// 
			ultraDataColumn1.DataType = typeof(System.DateTime);
			ultraDataColumn3.DataType = typeof(decimal);
			ultraDataColumn4.DataType = typeof(decimal);
			ultraDataColumn5.DataType = typeof(decimal);
			ultraDataColumn6.DataType = typeof(decimal);
			this.ultraDataSource1.Band.Columns.AddRange(new object[] {
			ultraDataColumn1,
			ultraDataColumn2,
			ultraDataColumn3,
			ultraDataColumn4,
			ultraDataColumn5,
			ultraDataColumn6,
			ultraDataColumn7});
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
			// groupeTableAdapter
			// 
			this.groupeTableAdapter.ClearBeforeFill = true;
			// 
			// FormEvoCAGroupeJour
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(879, 507);
			this.Controls.Add(this.ultraGroupBox2);
			this.Controls.Add(this.ultraGroupBox5);
			this.Controls.Add(this.toolStrip1);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.KeyPreview = true;
			this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.Name = "FormEvoCAGroupeJour";
			this.Text = "COMPARAISON CA N-1 JOUR PAR JOUR ";
			this.Load += new System.EventHandler(this.FormEvoCAGroupeJour_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
			this.ultraGroupBox5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupeBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSet_stats)).EndInit();
			this.groupeBindingSource.Sort = "groupe_libelle";
			this.periode_panel.ResumeLayout(false);
			this.periode_panel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
			this.ultraGroupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}

using System;
using System.ComponentModel;
using System.Windows.Forms;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.GestionCommerciale.datasets.DataSet_vetementTableAdapters;
using BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using LibPrintDialog = System.Windows.Forms.PrintDialog;
using ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds;
using familleTableAdapter = BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.familleTableAdapter;
using articleTableAdapter = BraleZo.GestionCommerciale.datasets.DataSet_vetementTableAdapters.articleTableAdapter;

namespace BraleZo.GestionCommerciale.STATS.vetements
{
public class Form_qte_vente_taille : Form
{
	private IContainer components;

	public ToolStrip toolStrip1;

	private ToolStripButton imp_toolStripButton1;

	private ToolStripButton toolStripButton1;

	private ToolStripSeparator toolStripSeparator1;

	public ToolStripDropDownButton agence_toolStripDropDownButton1;

	private ToolStripComboBox agence_toolStripComboBox1;

	protected UltraGroupBox ultraGroupBox1;

	public UltraDateTimeEditor fin_ultraDateTimeEditor2;

	public UltraDateTimeEditor deb_ultraDateTimeEditor1;

	protected UltraLabel ultraLabel2;

	protected UltraButton valid_period_ultraButton1;

	protected UltraLabel ultraLabel1;

	protected UltraGrid ultraGrid1;

	private ComboBox fam_comboBox1;

	protected UltraLabel ultraLabel3;

	private gestion_comm gestion_comm;

	private BindingSource familleBindingSource;

	private familleTableAdapter familleTableAdapter;

	private DataSet_vetement dataSet_vetement;

	private BindingSource articleBindingSource;

	private articleTableAdapter articleTableAdapter;

	private vente_article_tailleTableAdapter vente_taille_coulTableAdapter = new vente_article_tailleTableAdapter();

	private UltraGridExcelExporter ultraGridExcelExporter1;

	private UltraGridPrintDocument ultraGridPrintDocument1;

	private SaveFileDialog saveFileDialog1;

	private LibPrintDialog printDialog1;

	public UltraGroupBox ultraGroupBox4;

	public Form_qte_vente_taille()
	{
		InitializeComponent();
		Class_var.Appliquer_couleur(this);
	}

	private void raz()
	{
		try
		{
			familleTableAdapter.Fill(gestion_comm.famille);
		}
		catch (Exception ex)
		{
			ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
		}
	}

	private void charger()
	{
		try
		{
			if (fam_comboBox1.SelectedItem == null)
			{
				MessageBox.Show("Vous devez choisir une famille !");
				return;
			}
			articleTableAdapter.FillBy_fam(dataSet_vetement.article, Convert.ToInt16(fam_comboBox1.SelectedValue));
			vente_taille_coulTableAdapter.Fill(dataSet_vetement.vente_article_taille, deb_ultraDateTimeEditor1.DateTime.Date, fin_ultraDateTimeEditor2.DateTime.Date.AddDays(1.0), Convert.ToInt16(fam_comboBox1.SelectedValue));
			ultraGrid1.Rows.ExpandAll(true);
		}
		catch (Exception ex)
		{
			ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
		}
	}

	private void Imprimer()
	{
		try
		{
			if (ultraGrid1.Rows.Count != 0)
			{
				string documentName = "VENTES PAR TAILLE  FAMILLE : " + fam_comboBox1.Text + " Période du " + deb_ultraDateTimeEditor1.DateTime.ToShortDateString() + " au " + fin_ultraDateTimeEditor2.DateTime.ToShortDateString();
				int num = 40;
				ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = num;
				ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = num;
				ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = num;
				ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = num;
				ultraGridPrintDocument1.DocumentName = documentName;
				ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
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
			string text = "VENTES PAR TAILLE FAMILLE : " + fam_comboBox1.Text + " Période du " + deb_ultraDateTimeEditor1.DateTime.ToShortDateString() + " au " + fin_ultraDateTimeEditor2.DateTime.ToShortDateString();
			saveFileDialog1.FileName = text.Replace("/", "_").Replace(":", "_") + ".xlsx";
			if (saveFileDialog1.ShowDialog() == DialogResult.OK)
			{
				ultraGridExcelExporter1.ExportFormulas = false;
				ultraGridExcelExporter1.Export(ultraGrid1, saveFileDialog1.FileName);
			}
		}
		catch (Exception ex)
		{
			ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
		}
	}

	private void Form_qte_vente_taille_couleur_Load(object sender, EventArgs e)
	{
		raz();
	}

	private void valid_period_ultraButton1_Click(object sender, EventArgs e)
	{
		charger();
	}

	private void imp_toolStripButton1_Click(object sender, EventArgs e)
	{
		Imprimer();
	}

	private void toolStripButton1_Click(object sender, EventArgs e)
	{
		Excel();
	}

	private void Form_qte_vente_taille_couleur_KeyDown(object sender, KeyEventArgs e)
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
			ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
		}
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BraleZo.GestionCommerciale.STATS.vetements.Form_qte_vente_taille));
		Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
		Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand = new Infragistics.Win.UltraWinGrid.UltraGridBand("article", -1);
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_id");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_libelle");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_famille");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_article_vente_taille_coul");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_sous_fam_ref_art");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_cat_ref_art");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_collection_ref_art");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("prix_fourn_ref_art");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("article_vente_article_taille");
		Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_article_vente_taille_coul", 0);
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("qte");
		Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_art");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ref");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("coul_id");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("taille_id");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("coul_libelle");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("taille_libelle");
		Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("art_sous_fam_ref_art", 0);
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("asf_art");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("asf_sous_fam");
		Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("art_cat_ref_art", 0);
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("artcat_art");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("artcat_cat");
		Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("art_collection_ref_art", 0);
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("artcol_art");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("artcol_collection");
		Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("prix_fourn_ref_art", 0);
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pof_art");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pof_prix");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pof_ref");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pof_fourn");
		Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("article_vente_article_taille", 0);
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("qte");
		Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_art");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("taille_id");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("taille_libelle");
		Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
		this.toolStrip1 = new System.Windows.Forms.ToolStrip();
		this.imp_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
		this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
		this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
		this.agence_toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
		this.agence_toolStripComboBox1 = new System.Windows.Forms.ToolStripComboBox();
		this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
		this.fam_comboBox1 = new System.Windows.Forms.ComboBox();
		this.familleBindingSource = new System.Windows.Forms.BindingSource(this.components);
		this.gestion_comm = new BraleZo.GestionCommerciale.datasets.gestion_comm();
		this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
		this.fin_ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
		this.deb_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
		this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
		this.valid_period_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
		this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
		this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
		this.articleBindingSource = new System.Windows.Forms.BindingSource(this.components);
		this.dataSet_vetement = new BraleZo.GestionCommerciale.datasets.DataSet_vetement();
		this.familleTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.familleTableAdapter();
		this.articleTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_vetementTableAdapters.articleTableAdapter();
		this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
		this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
		this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
		this.printDialog1 = new System.Windows.Forms.PrintDialog();
		this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
		this.toolStrip1.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.ultraGroupBox1).BeginInit();
		this.ultraGroupBox1.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.familleBindingSource).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.gestion_comm).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.fin_ultraDateTimeEditor2).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.deb_ultraDateTimeEditor1).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.ultraGrid1).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.articleBindingSource).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.dataSet_vetement).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.ultraGroupBox4).BeginInit();
		this.ultraGroupBox4.SuspendLayout();
		base.SuspendLayout();
		this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25f);
		this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[4] { this.imp_toolStripButton1, this.toolStripButton1, this.toolStripSeparator1, this.agence_toolStripDropDownButton1 });
		this.toolStrip1.Location = new System.Drawing.Point(0, 0);
		this.toolStrip1.Name = "toolStrip1";
		this.toolStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 1, 3);
		this.toolStrip1.Size = new System.Drawing.Size(984, 28);
		this.toolStrip1.TabIndex = 1;
		this.toolStrip1.Text = "toolStrip1";
		this.imp_toolStripButton1.Image = (System.Drawing.Image)resources.GetObject("imp_toolStripButton1.Image");
		this.imp_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.imp_toolStripButton1.Name = "imp_toolStripButton1";
		this.imp_toolStripButton1.Size = new System.Drawing.Size(143, 22);
		this.imp_toolStripButton1.Text = "Imprimer (ctrl+P)";
		this.imp_toolStripButton1.Click += new System.EventHandler(imp_toolStripButton1_Click);
		this.toolStripButton1.Image = (System.Drawing.Image)resources.GetObject("toolStripButton1.Image");
		this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.toolStripButton1.Name = "toolStripButton1";
		this.toolStripButton1.Size = new System.Drawing.Size(210, 22);
		this.toolStripButton1.Text = "Exporter vers Excel (ctrl+X)";
		this.toolStripButton1.Click += new System.EventHandler(toolStripButton1_Click);
		this.toolStripSeparator1.Name = "toolStripSeparator1";
		this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
		this.agence_toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
		this.agence_toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[1] { this.agence_toolStripComboBox1 });
		this.agence_toolStripDropDownButton1.Image = (System.Drawing.Image)resources.GetObject("agence_toolStripDropDownButton1.Image");
		this.agence_toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.agence_toolStripDropDownButton1.Name = "agence_toolStripDropDownButton1";
		this.agence_toolStripDropDownButton1.Size = new System.Drawing.Size(69, 22);
		this.agence_toolStripDropDownButton1.Text = "Agence";
		this.agence_toolStripDropDownButton1.Visible = false;
		this.agence_toolStripComboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
		this.agence_toolStripComboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
		this.agence_toolStripComboBox1.Name = "agence_toolStripComboBox1";
		this.agence_toolStripComboBox1.Size = new System.Drawing.Size(121, 23);
		this.agence_toolStripComboBox1.Sorted = true;
		this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularRaised;
		appearance.BackColor = System.Drawing.Color.White;
		appearance.BackColor2 = System.Drawing.Color.DodgerBlue;
		appearance.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
		appearance.BorderColor = System.Drawing.Color.White;
		appearance.BorderColor2 = System.Drawing.Color.White;
		this.ultraGroupBox1.ContentAreaAppearance = appearance;
		this.ultraGroupBox1.Controls.Add(this.fam_comboBox1);
		this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
		this.ultraGroupBox1.Controls.Add(this.fin_ultraDateTimeEditor2);
		this.ultraGroupBox1.Controls.Add(this.deb_ultraDateTimeEditor1);
		this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
		this.ultraGroupBox1.Controls.Add(this.valid_period_ultraButton1);
		this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
		this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
		this.ultraGroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75f);
		appearance2.BackColor = System.Drawing.Color.White;
		appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
		appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20;
		appearance2.BorderColor = System.Drawing.Color.White;
		appearance2.BorderColor2 = System.Drawing.Color.White;
		appearance2.FontData.BoldAsString = "True";
		this.ultraGroupBox1.HeaderAppearance = appearance2;
		this.ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
		this.ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
		this.ultraGroupBox1.Location = new System.Drawing.Point(0, 28);
		this.ultraGroupBox1.Name = "ultraGroupBox1";
		this.ultraGroupBox1.Size = new System.Drawing.Size(984, 78);
		this.ultraGroupBox1.TabIndex = 9;
		this.ultraGroupBox1.Text = "Sélection de la période";
		this.ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
		this.fam_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
		this.fam_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
		this.fam_comboBox1.DataSource = this.familleBindingSource;
		this.fam_comboBox1.DisplayMember = "fam_libelle";
		this.fam_comboBox1.FormattingEnabled = true;
		this.fam_comboBox1.Location = new System.Drawing.Point(562, 42);
		this.fam_comboBox1.Name = "fam_comboBox1";
		this.fam_comboBox1.Size = new System.Drawing.Size(214, 28);
		this.fam_comboBox1.TabIndex = 10;
		this.fam_comboBox1.ValueMember = "fam_id";
		this.familleBindingSource.DataMember = "famille";
		this.familleBindingSource.DataSource = this.gestion_comm;
		this.gestion_comm.DataSetName = "gestion_comm";
		this.gestion_comm.EnforceConstraints = false;
		this.gestion_comm.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
		appearance3.BackColor = System.Drawing.Color.Transparent;
		this.ultraLabel3.Appearance = appearance3;
		this.ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25f);
		this.ultraLabel3.Location = new System.Drawing.Point(480, 42);
		this.ultraLabel3.Name = "ultraLabel3";
		this.ultraLabel3.Size = new System.Drawing.Size(115, 23);
		this.ultraLabel3.TabIndex = 9;
		this.ultraLabel3.Text = "Famille :";
		this.fin_ultraDateTimeEditor2.Location = new System.Drawing.Point(337, 40);
		this.fin_ultraDateTimeEditor2.Name = "fin_ultraDateTimeEditor2";
		this.fin_ultraDateTimeEditor2.Size = new System.Drawing.Size(121, 29);
		this.fin_ultraDateTimeEditor2.TabIndex = 6;
		this.deb_ultraDateTimeEditor1.Location = new System.Drawing.Point(147, 40);
		this.deb_ultraDateTimeEditor1.Name = "deb_ultraDateTimeEditor1";
		this.deb_ultraDateTimeEditor1.Size = new System.Drawing.Size(121, 29);
		this.deb_ultraDateTimeEditor1.TabIndex = 4;
		appearance4.BackColor = System.Drawing.Color.Transparent;
		this.ultraLabel2.Appearance = appearance4;
		this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25f);
		this.ultraLabel2.Location = new System.Drawing.Point(287, 42);
		this.ultraLabel2.Name = "ultraLabel2";
		this.ultraLabel2.Size = new System.Drawing.Size(44, 23);
		this.ultraLabel2.TabIndex = 3;
		this.ultraLabel2.Text = "au :";
		appearance5.Image = resources.GetObject("appearance11.Image");
		appearance5.ImageHAlign = Infragistics.Win.HAlign.Right;
		this.valid_period_ultraButton1.Appearance = appearance5;
		this.valid_period_ultraButton1.Location = new System.Drawing.Point(802, 40);
		this.valid_period_ultraButton1.Name = "valid_period_ultraButton1";
		this.valid_period_ultraButton1.Size = new System.Drawing.Size(96, 29);
		this.valid_period_ultraButton1.TabIndex = 8;
		this.valid_period_ultraButton1.Text = "OK";
		this.valid_period_ultraButton1.Click += new System.EventHandler(valid_period_ultraButton1_Click);
		appearance6.BackColor = System.Drawing.Color.Transparent;
		this.ultraLabel1.Appearance = appearance6;
		this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25f);
		this.ultraLabel1.Location = new System.Drawing.Point(26, 42);
		this.ultraLabel1.Name = "ultraLabel1";
		this.ultraLabel1.Size = new System.Drawing.Size(115, 23);
		this.ultraLabel1.TabIndex = 0;
		this.ultraLabel1.Text = "Période du :";
		this.ultraGrid1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.ultraGrid1.DataSource = this.articleBindingSource;
		appearance7.BackColor = System.Drawing.Color.Transparent;
		appearance7.BackColor2 = System.Drawing.Color.Transparent;
		appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
		appearance7.BorderColor = System.Drawing.Color.Transparent;
		appearance7.BorderColor2 = System.Drawing.Color.Transparent;
		appearance7.BorderColor3DBase = System.Drawing.Color.Transparent;
		this.ultraGrid1.DisplayLayout.Appearance = appearance7;
		ultraGridColumn.Header.Caption = "Id";
		ultraGridColumn.Header.VisiblePosition = 0;
		ultraGridColumn.Width = 83;
		ultraGridColumn2.Header.Caption = "Article";
		ultraGridColumn2.Header.VisiblePosition = 1;
		ultraGridColumn2.Width = 392;
		ultraGridColumn3.Header.VisiblePosition = 2;
		ultraGridColumn3.Hidden = true;
		ultraGridColumn4.Header.VisiblePosition = 3;
		ultraGridColumn5.Header.VisiblePosition = 4;
		ultraGridColumn6.Header.VisiblePosition = 5;
		ultraGridColumn7.Header.VisiblePosition = 6;
		ultraGridColumn8.Header.VisiblePosition = 7;
		ultraGridColumn30.Header.VisiblePosition = 8;
		ultraGridBand.Columns.AddRange(new object[9] { ultraGridColumn, ultraGridColumn2, ultraGridColumn3, ultraGridColumn4, ultraGridColumn5, ultraGridColumn6, ultraGridColumn7, ultraGridColumn8, ultraGridColumn30 });
		appearance8.TextHAlignAsString = "Right";
		ultraGridColumn9.CellAppearance = appearance8;
		ultraGridColumn9.Format = "0";
		ultraGridColumn9.Header.Caption = "Ventes";
		ultraGridColumn9.Header.VisiblePosition = 6;
		ultraGridColumn9.Width = 105;
		ultraGridColumn10.Header.VisiblePosition = 0;
		ultraGridColumn10.Hidden = true;
		ultraGridColumn10.Width = 280;
		ultraGridColumn11.Header.VisiblePosition = 1;
		ultraGridColumn11.Hidden = true;
		ultraGridColumn12.Header.VisiblePosition = 2;
		ultraGridColumn12.Hidden = true;
		ultraGridColumn13.Header.VisiblePosition = 3;
		ultraGridColumn13.Hidden = true;
		ultraGridColumn14.Header.Caption = "Couleur";
		ultraGridColumn14.Header.VisiblePosition = 4;
		ultraGridColumn14.Width = 237;
		ultraGridColumn15.Header.Caption = "Taille";
		ultraGridColumn15.Header.VisiblePosition = 5;
		ultraGridColumn15.Width = 111;
		ultraGridBand2.Columns.AddRange(new object[7] { ultraGridColumn9, ultraGridColumn10, ultraGridColumn11, ultraGridColumn12, ultraGridColumn13, ultraGridColumn14, ultraGridColumn15 });
		ultraGridBand2.Hidden = true;
		ultraGridColumn16.Header.VisiblePosition = 0;
		ultraGridColumn16.Width = 41;
		ultraGridColumn17.Header.VisiblePosition = 1;
		ultraGridColumn17.Width = 280;
		ultraGridBand3.Columns.AddRange(new object[2] { ultraGridColumn16, ultraGridColumn17 });
		ultraGridBand3.Hidden = true;
		ultraGridColumn18.Header.VisiblePosition = 0;
		ultraGridColumn18.Width = 41;
		ultraGridColumn19.Header.VisiblePosition = 1;
		ultraGridColumn19.Width = 280;
		ultraGridBand4.Columns.AddRange(new object[2] { ultraGridColumn18, ultraGridColumn19 });
		ultraGridBand4.Hidden = true;
		ultraGridColumn20.Header.VisiblePosition = 0;
		ultraGridColumn20.Width = 41;
		ultraGridColumn21.Header.VisiblePosition = 1;
		ultraGridColumn21.Width = 280;
		ultraGridBand5.Columns.AddRange(new object[2] { ultraGridColumn20, ultraGridColumn21 });
		ultraGridBand5.Hidden = true;
		ultraGridColumn22.Header.VisiblePosition = 0;
		ultraGridColumn22.Width = 41;
		ultraGridColumn23.Header.VisiblePosition = 1;
		ultraGridColumn23.Width = 280;
		ultraGridColumn24.Header.VisiblePosition = 2;
		ultraGridColumn25.Header.VisiblePosition = 3;
		ultraGridBand6.Columns.AddRange(new object[4] { ultraGridColumn22, ultraGridColumn23, ultraGridColumn24, ultraGridColumn25 });
		ultraGridBand6.Hidden = true;
		appearance9.TextHAlignAsString = "Right";
		ultraGridColumn26.CellAppearance = appearance9;
		ultraGridColumn26.Format = "0";
		ultraGridColumn26.Header.Caption = "Qté";
		ultraGridColumn26.Header.VisiblePosition = 1;
		ultraGridColumn27.Header.VisiblePosition = 2;
		ultraGridColumn27.Hidden = true;
		ultraGridColumn28.Header.VisiblePosition = 3;
		ultraGridColumn28.Hidden = true;
		ultraGridColumn29.Header.Caption = "Taille";
		ultraGridColumn29.Header.VisiblePosition = 0;
		ultraGridColumn29.Width = 214;
		ultraGridBand7.Columns.AddRange(new object[4] { ultraGridColumn26, ultraGridColumn27, ultraGridColumn28, ultraGridColumn29 });
		this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand);
		this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
		this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
		this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
		this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
		this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
		this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
		this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
		this.ultraGrid1.DisplayLayout.InterBandSpacing = 10;
		this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
		this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
		appearance10.BackColor = System.Drawing.Color.Transparent;
		this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance10;
		this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
		appearance11.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
		appearance11.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
		appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
		appearance11.ForeColor = System.Drawing.Color.White;
		appearance11.TextHAlignAsString = "Left";
		appearance11.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
		this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance11;
		this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
		appearance12.BorderColor = System.Drawing.Color.FromArgb(1, 68, 208);
		this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance12;
		appearance13.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
		appearance13.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
		appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
		this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance13;
		this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
		this.ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
		this.ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 0;
		appearance14.BackColor = System.Drawing.Color.FromArgb(129, 169, 226);
		appearance14.BackColor2 = System.Drawing.Color.FromArgb(221, 235, 254);
		appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
		appearance14.ForeColor = System.Drawing.Color.Black;
		this.ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance14;
		this.ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(1, 68, 208);
		this.ultraGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
		this.ultraGrid1.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
		this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
		this.ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
		this.ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f);
		this.ultraGrid1.Location = new System.Drawing.Point(6, 9);
		this.ultraGrid1.Name = "ultraGrid1";
		this.ultraGrid1.Size = new System.Drawing.Size(972, 438);
		this.ultraGrid1.TabIndex = 10;
		this.articleBindingSource.DataMember = "article";
		this.articleBindingSource.DataSource = this.dataSet_vetement;
		this.dataSet_vetement.DataSetName = "DataSet_vetement";
		this.dataSet_vetement.EnforceConstraints = false;
		this.dataSet_vetement.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
		this.familleTableAdapter.ClearBeforeFill = true;
		this.articleTableAdapter.ClearBeforeFill = true;
		this.ultraGridPrintDocument1.FitWidthToPages = 1;
		this.ultraGridPrintDocument1.Grid = this.ultraGrid1;
		this.printDialog1.UseEXDialog = true;
		appearance15.BackColor = System.Drawing.Color.White;
		appearance15.BackColor2 = System.Drawing.Color.DodgerBlue;
		appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
		appearance15.BorderColor = System.Drawing.Color.White;
		this.ultraGroupBox4.ContentAreaAppearance = appearance15;
		this.ultraGroupBox4.Controls.Add(this.ultraGrid1);
		this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
		this.ultraGroupBox4.Location = new System.Drawing.Point(0, 106);
		this.ultraGroupBox4.Name = "ultraGroupBox4";
		this.ultraGroupBox4.Size = new System.Drawing.Size(984, 456);
		this.ultraGroupBox4.TabIndex = 51;
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		base.ClientSize = new System.Drawing.Size(984, 562);
		base.Controls.Add(this.ultraGroupBox4);
		base.Controls.Add(this.ultraGroupBox1);
		base.Controls.Add(this.toolStrip1);
		base.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f);
		base.KeyPreview = true;
		base.Name = "Form_qte_vente_taille";
		this.Text = "QUANTITES VENTES PAR TAILLE ET COULEUR";
		base.Load += new System.EventHandler(Form_qte_vente_taille_couleur_Load);
		base.KeyDown += new System.Windows.Forms.KeyEventHandler(Form_qte_vente_taille_couleur_KeyDown);
		this.toolStrip1.ResumeLayout(false);
		this.toolStrip1.PerformLayout();
		((System.ComponentModel.ISupportInitialize)this.ultraGroupBox1).EndInit();
		this.ultraGroupBox1.ResumeLayout(false);
		this.ultraGroupBox1.PerformLayout();
		((System.ComponentModel.ISupportInitialize)this.familleBindingSource).EndInit();
		((System.ComponentModel.ISupportInitialize)this.gestion_comm).EndInit();
		((System.ComponentModel.ISupportInitialize)this.fin_ultraDateTimeEditor2).EndInit();
		((System.ComponentModel.ISupportInitialize)this.deb_ultraDateTimeEditor1).EndInit();
		((System.ComponentModel.ISupportInitialize)this.ultraGrid1).EndInit();
		((System.ComponentModel.ISupportInitialize)this.articleBindingSource).EndInit();
		((System.ComponentModel.ISupportInitialize)this.dataSet_vetement).EndInit();
		((System.ComponentModel.ISupportInitialize)this.ultraGroupBox4).EndInit();
		this.ultraGroupBox4.ResumeLayout(false);
		base.ResumeLayout(false);
		base.PerformLayout();
	}
}
}

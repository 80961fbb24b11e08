/*
 * Builds raw printer commands for clothing labels and sends them to a printer the user picks, one
 * job per grid row. The grid is filled in one of three ways: from an article chosen in the combo
 * box, from an article id passed to the constructor, or from one parcel of a reception passed as
 * two constructors arguments. Each row's "Impression" cell holds how many labels to print and
 * starts equal to the stock or received quantity. The command text depends on the printer name, on
 * the current company name and on the column radio buttons. Left and top offsets used by one
 * printer layout are read from and saved to a small XML file next to the process.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using System.Drawing;
using BraleZo.Data.Modele;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using BraleZo.BD;
using BraleZo.Printings;
using System.Drawing.Text;
using System.Text;
using System.Resources;
using System.Xml;

namespace BraleZo.GestionCommerciale.stocks.vetement
{
  public class Form_edit_etiquettes_vetements : Form
  {
    /// <summary>
    /// Article whose references fill the grid; 0 means none yet, so Raz shows the article picker
    /// instead of loading rows.
    /// </summary>
    private int _art_id;
    /// <summary>
    /// Divisor that turns a label count into a print count for multi-column stock. It starts at 3
    /// to match the three-column radio button, which is checked by default, and
    /// radioButton1_CheckedChanged resets it.
    /// </summary>
    private int _mult = 3;
    private decimal prix;
    /// <summary>
    /// Article loaded by Charger_infos_art. It stays null in reception mode, so the print methods
    /// fall back to the per-row label and price cells.
    /// </summary>
    private ClassArticle art;
    /// <summary>
    /// Selects the shifted variant of the generic label layout in both print methods. It starts
    /// true and nothing in this class changes it.
    /// </summary>
    private bool offset = true;
    /// <summary>
    /// Relative path, so File.Exists and the XML reader and writer resolve it against the process's
    /// current directory.
    /// </summary>
    public const string file_conf = "conf_offset_etiq.xml";
    /// <summary>
    /// Left offset last read from or written to the config file. It is mirrored into
    /// offset_g_textBox1.
    /// </summary>
    private int val_offset;
    /// <summary>
    /// Top offset last read from or written to the config file. It is mirrored into haut_textBox1.
    /// </summary>
    private int val_offset_haut;
    private IContainer components;
    private ToolStrip toolStrip1;
    private ToolStripButton impr_toolStripButton1;
    public UltraGroupBox art_ultraGroupBox4;
    public UltraGroupBox ultraGroupBox2;
    private UltraGrid ultraGrid;
    private ComboBox art_comboBox1;
    private UltraLabel ultraLabel1;
    private BraleZo.GestionCommerciale.datasets.DataSet_stock dataSet_stock;
    private BindingSource articleBindingSource;
    private BraleZo.GestionCommerciale.datasets.DataSet_stockTableAdapters.articleTableAdapter articleTableAdapter;
    public UltraButton valid_ultraButton1;
    private BindingSource refstockartvetementBindingSource;
    private BraleZo.GestionCommerciale.datasets.DataSet_stockTableAdapters.ref_stock_art_vetementTableAdapter ref_stock_art_vetementTableAdapter;
    private UltraLabel art_ultraLabel1;
    private PrintDialog printDialog1;
    private ToolStripButton impr_sel_toolStripButton1;
    private ToolStripButton raz_toolStripButton1;
    private UltraCheckEditor prix_ultraCheckEditor1;
    private CheckBox debugcheckBox1;
    private Panel dravaza_col_panel1;
    private RadioButton unecol_radioButton1;
    private RadioButton troiscol_radioButton1;
    private Panel offset_panel1;
    private Label label3;
    private TextBox haut_textBox1;
    private Label label2;
    private TextBox offset_g_textBox1;
    private Label label1;
    private ToolStripButton enr_offset_toolStripButton1;

    public Form_edit_etiquettes_vetements()
    {
      this.InitializeComponent();
      Utilisateur.Class_var.Appliquer_couleur((Form) this);
    }

    public Form_edit_etiquettes_vetements(int art)
    {
      this.InitializeComponent();
      Utilisateur.Class_var.Appliquer_couleur((Form) this);
      this._art_id = art;
    }

    /// <summary>
    /// Fills the grid from the reception parcel before Load runs. Raz then sees _art_id at 0 and
    /// only refills the article list behind the hidden picker.
    /// </summary>
    public Form_edit_etiquettes_vetements(int depotage, string colis)
    {
      this.InitializeComponent();
      Utilisateur.Class_var.Appliquer_couleur((Form) this);
      this.Charger_datatable(depotage, colis);
    }

    /// <summary>
    /// Runs on Load. It restores saved offsets, shows the column choice only for one company, then
    /// either loads the preset article or fills the combo box's article table.
    /// </summary>
    private void Raz()
    {
      try
      {
        Charger_infos_config();
        // The match is case-insensitive here. The print methods test the same name with a
        // case-sensitive Contains, so the panel and the print branch can disagree on casing.
        if (Class_societe._nom_courant.ToUpper().Contains("DRAVAZA"))
        {
          this.dravaza_col_panel1.Visible = true;
        }
        else
        {
          this.dravaza_col_panel1.Visible = false;
        }
        if (this._art_id > 0)
        {
          ((Control) this.art_ultraGroupBox4).Visible = false;
          this.Charger_infos_art();
        }
        else
          this.articleTableAdapter.Fill(this.dataSet_stock.article);
      }
      catch (Exception ex)
      {
        ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + (object) 603);
      }
    }
    /// <summary>
    /// Scans every element in the config file and takes the text of any element named "offset" or
    /// "offset_haut", wherever it sits. It returns false when the file is absent. Non-numeric text
    /// makes Convert.ToInt32 throw, which is logged and returns false; any value already read stays
    /// applied.
    /// </summary>
    public bool Charger_infos_config()
    {
      XmlTextReader xmlTextReader = (XmlTextReader) null;
      try
      {
        if (!System.IO.File.Exists(Form_edit_etiquettes_vetements.file_conf))
          return false;
        xmlTextReader = new XmlTextReader(Form_edit_etiquettes_vetements.file_conf);
        while (xmlTextReader.Read())
        {
          if (xmlTextReader.NodeType == XmlNodeType.Element)
          {
            if (xmlTextReader.LocalName.Equals("offset"))
            {
              this.val_offset = Convert.ToInt32(xmlTextReader.ReadString());
              this.offset_g_textBox1.Text = this.val_offset.ToString();
            }
            if (xmlTextReader.LocalName.Equals("offset_haut"))
            {
              this.val_offset_haut = Convert.ToInt32(xmlTextReader.ReadString());
              this.haut_textBox1.Text = this.val_offset_haut.ToString();
            }
          }
        }
        return true;
      }
      catch (Exception ex)
      {
        ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + (object) 603);
        return false;
      }
      finally
      {
        if (xmlTextReader != null)
          xmlTextReader.Close();
      }
    }

    /// <summary>
    /// Rewrites the whole config file under a "configuration" root. Passing a null encoding makes
    /// XmlTextWriter write UTF-8 and omit the encoding declaration. It returns false after logging
    /// if a text box holds non-numeric text.
    /// </summary>
    private bool Enregistrer_decalage()
    {
      XmlTextWriter xmlTextWriter = (XmlTextWriter) null;
      try
      {
        xmlTextWriter = new XmlTextWriter(Form_edit_etiquettes_vetements.file_conf, (Encoding) null)
        {
          Formatting = Formatting.Indented,
          Indentation = 6,
          Namespaces = false
        };
        xmlTextWriter.WriteStartDocument();
        xmlTextWriter.WriteComment("Fichier de configuration de l'offset impression etiquette.");
        xmlTextWriter.WriteStartElement("configuration");
        // The left offset is taken from the text box only when its panel is visible and the box is
        // not blank. Otherwise the previous val_offset is written unchanged, so the element is
        // always present.
        if (this.offset_panel1.Visible && this.offset_g_textBox1.Text.Trim() != "")
          this.val_offset = Convert.ToInt32(this.offset_g_textBox1.Text);
        xmlTextWriter.WriteStartElement("", "offset", "");
        xmlTextWriter.WriteString(this.val_offset.ToString());
        xmlTextWriter.WriteEndElement();
        // A blank top-offset box leaves the "offset_haut" element out entirely. On the next load
        // val_offset_haut then keeps its default of 0.
        if (this.haut_textBox1.Text.Trim() != "")
        {
          this.val_offset_haut = Convert.ToInt32(this.haut_textBox1.Text);
          xmlTextWriter.WriteStartElement("", "offset_haut", "");
          xmlTextWriter.WriteString(this.val_offset_haut.ToString());
          xmlTextWriter.WriteEndElement();
        }
        xmlTextWriter.WriteEndElement();
        xmlTextWriter.Flush();
        xmlTextWriter.Close();
        return true;
      }
      catch (Exception ex)
      {
        ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + (object) 603);
        return false;
      }
      finally
      {
        if (xmlTextWriter != null)
          xmlTextWriter.Close();
      }
    }

    /// <summary>
    /// Loads the article header and one grid row per reference, each with Impression preset to its
    /// quantity. For example, an article with stock 12 and two references gives two rows, each with
    /// Impression 12 when it is not of type "V".
    /// </summary>
    private void Charger_infos_art()
    {
      try
      {
        this.art = new ClassArticle(this._art_id, true, (ClassBD) null);
        this.art_ultraLabel1.Text = this.art.art_libelle + "  : " + this.art.art_puvttc.ToString() + " €";
        this.prix = this.art.art_puvttc;
        // Type "V" articles have per-reference stock rows filled through the typed adapter, which
        // clears the table first because ClearBeforeFill is set.
        if (this.art.art_type == "V")
        {
          this.ref_stock_art_vetementTableAdapter.FillBy_art(this.dataSet_stock.ref_stock_art_vetement, this._art_id);
          foreach (UltraGridRow row in ((UltraGridBase) this.ultraGrid).Rows)
            row.Cells["Impression"].Value = row.Cells["qte"].Value;
        }
        else
        {
          // Other articles have no such rows, so the bound table is emptied and rows are added by
          // hand. There is one per ref_article entry, each carrying the article's total stock and
          // blank size and colour.
          this.dataSet_stock.ref_stock_art_vetement.Clear();
          DataTable dataTable = new DataTable();
          ClassBD classBd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
          classBd.Cmd.CommandText = "select ra_id,ra_ref from ref_article where ra_art=@art";
          classBd.AjouterParam("@art", (object) this._art_id);
          classBd.DataAdapter.SelectCommand = classBd.Cmd;
          classBd.DataAdapter.Fill(dataTable);
          foreach (DataRow row in (InternalDataCollectionBase) dataTable.Rows)
          {
            UltraGridRow ultraGridRow = this.ultraGrid.DisplayLayout.Bands[0].AddNew();
            ultraGridRow.Cells["qte"].Value = (object) this.art._art_stk_tot;
            ultraGridRow.Cells["ra_id"].Value = row["ra_id"];
            ultraGridRow.Cells["taille_libelle"].Value = (object) "";
            ultraGridRow.Cells["coul_libelle"].Value = (object) "";
            ultraGridRow.Cells["ra_ref"].Value = row["ra_ref"];
            ultraGridRow.Cells["Impression"].Value = ultraGridRow.Cells["qte"].Value;
          }
        }
      }
      catch (Exception ex)
      {
        ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + (object) 603);
      }
    }

    /// <summary>
    /// Loads every line of one reception parcel. The first SELECT covers lines with a reference and
    /// joins their colour and size. The second covers lines without a reference and yields one row
    /// per reference of that article. Because taille is inner-joined, a referenced line whose
    /// property row has no size is not returned.
    /// </summary>
    public void Charger_datatable(int depotage, string colis)
    {
      try
      {
        DataTable dataTable = new DataTable();
        ClassBD classBd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
        classBd.Cmd.CommandText = "select art_libelle,art_puvttc,ra_id,ra_ref,taille_libelle,coul_libelle,ed_qte as qte  from elem_depotage join article on art_id=ed_art join ref_article on ra_art=ed_art and (ra_id=ed_ref )  left join prop_vetement on pv_art=ed_art and pv_ref=ed_ref  left join couleur on coul_id=pv_couleur join taille on taille_id=pv_taille  where ed_depotage=@ed_depotage and ed_colis=@ed_colis     union all  select art_libelle,art_puvttc,ra_id,ra_ref,null as taille_libelle,null as coul_libelle,ed_qte as qte  from elem_depotage join article on art_id=ed_art join ref_article on ra_art=ed_art and ed_ref is null  where ed_depotage=@ed_depotage and ed_colis=@ed_colis  ";
        MessageBox.Show(classBd.Cmd.CommandText);
        classBd.AjouterParam("@ed_depotage", (object) depotage);
        classBd.AjouterParam("@ed_colis", (object) colis);
        classBd.DataAdapter.SelectCommand = classBd.Cmd;
        classBd.DataAdapter.Fill(dataTable);
        // Rows here can span several articles, so the article picker and the selection and reset
        // buttons are hidden. The label and price columns, hidden by default, are shown so each
        // row carries its own text.
        this.impr_sel_toolStripButton1.Visible = false;
        this.raz_toolStripButton1.Visible = false;
        ((Control) this.art_ultraGroupBox4).Visible = false;
        this.ultraGrid.DisplayLayout.Bands[0].Columns["art_libelle"].Hidden = false;
        this.ultraGrid.DisplayLayout.Bands[0].Columns["art_puvttc"].Hidden = false;
        foreach (DataRow row in (InternalDataCollectionBase) dataTable.Rows)
        {
          UltraGridRow ultraGridRow = this.ultraGrid.DisplayLayout.Bands[0].AddNew();
          ultraGridRow.Cells["ra_id"].Value = row["ra_id"];
          ultraGridRow.Cells["ra_ref"].Value = row["ra_ref"];
          ultraGridRow.Cells["art_libelle"].Value = row["art_libelle"];
          ultraGridRow.Cells["taille_libelle"].Value = row["taille_libelle"];
          ultraGridRow.Cells["coul_libelle"].Value = row["coul_libelle"];
          ultraGridRow.Cells["qte"].Value = row["qte"];
          ultraGridRow.Cells["art_puvttc"].Value = row["art_puvttc"];
          ultraGridRow.Cells["Impression"].Value = ultraGridRow.Cells["qte"].Value;
        }
      }
      catch (Exception ex)
      {
        ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + (object) 603);
      }
    }

    /// <summary>
    /// Requires a combo selection and then reloads the grid for that article. Without a selection
    /// it warns and returns focus to the combo.
    /// </summary>
    private void Valider()
    {
      try
      {
        if (this.art_comboBox1.SelectedItem != null)
        {
          this._art_id = Convert.ToInt32(this.art_comboBox1.SelectedValue);
          this.Charger_infos_art();
        }
        else
        {
          MessageBox.Show("Vous devez sélectionner un article !");
          this.art_comboBox1.Focus();
        }
      }
      catch (Exception ex)
      {
        ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + (object) 603);
      }
    }

    /// <summary>
    /// Prints every row whose Impression is a positive number, choosing one of three command
    /// layouts per row. Each row is sent as its own raw job to the printer chosen in the dialog.
    /// </summary>
    private void Imprimer()
    {
      string str1;
      try
      {
        if (this.printDialog1.ShowDialog() != DialogResult.OK)
          return;
        str1 = "";
        // Defaults used when no article is loaded. A row's own label or price cell replaces them,
        // and that replacement carries over to later rows whose cells are blank.
        string str2 = "0.00";
        if (this.art != null)
        {
          str1 = this.art.art_libelle;
          str2 = this.art.art_puvttc.ToString("N", (IFormatProvider) System.Globalization.CultureInfo.CurrentCulture);
        }
        string price = "E";
        // Commits the cell being edited so a count typed just before printing is read.
        this.ultraGrid.UpdateData();
        foreach (UltraGridRow row in ((Infragistics.Win.UltraWinGrid.UltraGridBase) this.ultraGrid).Rows)
        {
          if (row.Cells["Impression"].Value != null && row.Cells["Impression"].Value != (object) DBNull.Value && Convert.ToDecimal(row.Cells["Impression"].Value) > Decimal.Zero)
          {
            if (row.Cells["art_puvttc"].Text.Trim() != "")
              str2 = Convert.ToDecimal(row.Cells["art_puvttc"].Text.Trim()).ToString("N", (IFormatProvider) System.Globalization.CultureInfo.CurrentCulture);
            if (row.Cells["art_libelle"].Text.Trim() != "")
              str1 = row.Cells["art_libelle"].Text.Trim();
            string str3 = row.Cells["ra_ref"].Value.ToString();
            string str4 = row.Cells["coul_libelle"].Value.ToString() + "  " + row.Cells["taille_libelle"].Value.ToString();
            // The print count groups labels by columns. With 7 labels and _mult 3, Ceiling(7/3)
            // gives 3 prints of a three-label strip; with _mult 1 it gives 7. The printer-name
            // branch and the final branch overwrite this with the raw count.
            int val1_1 = (int) Math.Ceiling((Decimal) Convert.ToInt32(row.Cells["Impression"].Value) / (Decimal) this._mult);
            string str5 = "";
            string str6;
            // Printer names containing this model text get one label per unit, positioned with the
            // offsets from the text boxes.
            if (this.printDialog1.PrinterSettings.PrinterName.ToLower().Trim().Contains("pc43t"))
            {
              val1_1 = Convert.ToInt32(row.Cells["Impression"].Value);
              string str7 = "Univers";
              int num1 = 20;
              int num2 = 160;
              int num3 = 130;
              int num4 = 80;
              int num5 = 5;
              // Offsets are added to fixed base positions. For example, a left offset of 15 and a
              // top offset of 10 give x 35, and y 170, 140, 90 and 15 for the label, colour and
              // size line, price and barcode.
              if (this.offset_g_textBox1.Text.Trim().Length > 0)
                num1 +=  Convert.ToInt32(this.offset_g_textBox1.Text);
              if (this.haut_textBox1.Text.Trim().Length > 0)
              {
                num2 += Convert.ToInt32(this.haut_textBox1.Text);
                num3 += Convert.ToInt32(this.haut_textBox1.Text);
                num4 += Convert.ToInt32(this.haut_textBox1.Text);
                num5 += Convert.ToInt32(this.haut_textBox1.Text);
              }
              // Prints label text, colour and size, price with a euro sign, and a CODE128 barcode
              // of the reference. It then feeds val1_1 labels and starts the job.
              string str8 = "NEW\nPRPOS " + num1.ToString() + "," + num2.ToString() + "\nFONT \"" + str7 + "\",6\nPRTXT \"" + str1 + "\"\nPRPOS " + num1.ToString() + "," + num3.ToString() + "\nFONT \"" + str7 + "\",6\nPRTXT \"" + str4 + "\"\nPRPOS " + num1.ToString() + "," + num4.ToString() + "\nFONT \"" + str7 + "\",16\nPRTXT \"" + str2 + " €\"\nBARFONT ON\nBARFONT \"" + str7 + "\",6\nPRPOS " + num1.ToString() + "," + num5.ToString() + "\nBARTYPE \"CODE128\"\nBARRATIO 2,1\nBARMAG 2\nBARHEIGHT 50\nPRBAR \"" + str3 + "\"\nPRINTFEED " + val1_1.ToString() + "\nRUN";
              str6 = str8;
            }
            else if (Class_societe._nom_courant.Contains("DRAVAZA"))
            {
              // Single-column stock, 25 by 38 mm, printed with count Ceiling(n/1), which equals n.
              // When the price box is checked the two text lines are rotated 180 with no barcode;
              // when unchecked they are rotated 270 and the reference barcode is added.
              if (this.unecol_radioButton1.Checked)
              {
                string str7 = "SIZE 25 mm,38 mm\nGAP 2 mm,2 mm\nSPEED 10\nDENSITY 8\nCLS\nTEXT 30,330,\"1\",180,2,1,\"" + str1 + "\"\nTEXT 60,330,\"1\",180,2,1,\"" + str4 + "\"\nPRINT " + val1_1.ToString() + ",1\n";
                if (!this.prix_ultraCheckEditor1.Checked)
                  str7 = "SIZE 25 mm,38 mm\nGAP 2 mm,2 mm\nSPEED 10\nDENSITY 8\nCLS\nTEXT 30,330,\"1\",270,2,1,\"" + str1 + "\"\nTEXT 60,330,\"1\",270,2,1,\"" + str4 + "\"\nBARCODE 100,330,\"128\",96,1,270,2,4,\"" + str3 + "\"\nPRINT " + val1_1.ToString() + ",1\n";
                str6 = str7;
              }
              else
              {
                // Three-column stock, 97 by 40 mm, repeating the same label at x 30, 290 and 550.
                // Each copy gets a price line only when the price box is checked.
                string str7 = "SIZE 97 mm,40 mm\nGAP 2 mm,2 mm\nSPEED 10\nDENSITY 8\nCLS\nTEXT 30,330,\"1\",270,2,1,\"" + str1 + "\"\nTEXT 60,330,\"1\",270,2,1,\"" + str4 + "\"\nBARCODE 100,330,\"128\",96,1,270,2,4,\"" + str3 + "\"\nTEXT 100,40,\"2\",0,1,2,\"" + str2 + " " + price + "\"\nTEXT 290,330,\"1\",270,2,1,\"" + str1 + "\"\nTEXT 320,330,\"1\",270,2,1,\"" + str4 + "\"\nBARCODE 360,330,\"128\",96,1,270,2,4,\"" + str3 + "\"\nTEXT 360,40,\"2\",0,1,2,\"" + str2 + " " + price + "\"\nTEXT 550,330,\"1\",270,2,1,\"" + str1 + "\"\nTEXT 580,330,\"1\",270,2,1,\"" + str4 + "\"\nBARCODE 620,330,\"128\",96,1,270,2,4,\"" + str3 + "\"\nTEXT 620,40,\"2\",0,1,2,\"" + str2 + " " + price + "\"\nPRINT " + val1_1.ToString() + ",1\n";
                if (!this.prix_ultraCheckEditor1.Checked)
                  str7 = "SIZE 97 mm,40 mm\nGAP 2 mm,2 mm\nSPEED 10\nDENSITY 8\nCLS\nTEXT 30,330,\"1\",270,2,1,\"" + str1 + "\"\nTEXT 60,330,\"1\",270,2,1,\"" + str4 + "\"\nBARCODE 100,330,\"128\",96,1,270,2,4,\"" + str3 + "\"\nTEXT 290,330,\"1\",270,2,1,\"" + str1 + "\"\nTEXT 320,330,\"1\",270,2,1,\"" + str4 + "\"\nBARCODE 360,330,\"128\",96,1,270,2,4,\"" + str3 + "\"\nTEXT 550,330,\"1\",270,2,1,\"" + str1 + "\"\nTEXT 580,330,\"1\",270,2,1,\"" + str4 + "\"\nBARCODE 620,330,\"128\",96,1,270,2,4,\"" + str3 + "\"\nPRINT " + val1_1.ToString() + ",1\n";
                str6 = str7;
              }
            }
            else
            {
              // Fallback layout with one print per unit. The shifted variant moves the text to x
              // 230 and the barcode to x 400.
              val1_1 = Convert.ToInt32(row.Cells["Impression"].Value);
              string str7 = "oRE,63\nN\nA10,20,0,3,1,2,N,\"" + str1 + "\"\nA10,65,0,3,1,1,N,\"" + str4 + "\"\nA240,100,0,4,1,3,N,\"" + str2 + " ?\"\nB10,95,0,1A,1,4,80,B,\"" + str3 + "\"\nP" + val1_1.ToString() + "\n";
              if (this.offset)
                str7 = "oRE,63\nN\nA230,10,0,3,1,2,N,\"" + str1 + "\"\nA230,55,0,3,1,1,N,\"" + str4 + "\"\nA230,100,0,4,1,3,N,\"" + str2 + " ?\"\nB400,85,0,1A,1,4,80,B,\"" + str3 + "\"\nP" + val1_1.ToString() + "\n";
              str6 = str7;
            }
            // Shows the exact command text before sending, for checking a layout.
            if (this.debugcheckBox1.Checked)
              MessageBox.Show(str6);
            ClassImpressionDonneesBrutes.SendStringToPrinter(this.printDialog1.PrinterSettings.PrinterName, str6);
          }
        }
      }
      catch (Exception ex)
      {
        ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + (object) 603);
      }
    }

    /// <summary>
    /// Same row filter and text fallbacks as Imprimer, but only for rows selected in the grid. It
    /// builds only the fallback layout: there is no printer-name branch, and the fallback is
    /// skipped for the company matched above.
    /// </summary>
    private void impr_sel()
    {
      string str1;
      try
      {
        if (this.printDialog1.ShowDialog() != DialogResult.OK)
          return;
        str1 = "";
        string price = "0.00";
        if (this.art != null)
        {
          str1 = this.art.art_libelle;
          price = this.art.art_puvttc.ToString("N", (IFormatProvider) System.Globalization.CultureInfo.CurrentCulture);
        }
        this.ultraGrid.UpdateData();
        foreach (UltraGridRow row in ((Infragistics.Win.UltraWinGrid.UltraGridBase) this.ultraGrid).Rows)
        {
          if (row.Cells["Impression"].Value != null && row.Cells["Impression"].Value != (object) DBNull.Value && Convert.ToDecimal(row.Cells["Impression"].Value) > Decimal.Zero && ((GridItemBase) row).Selected)
          {
            if (row.Cells["art_puvttc"].Text.Trim() != "")
              price = Convert.ToDecimal(row.Cells["art_puvttc"].Text.Trim()).ToString("N", (IFormatProvider) System.Globalization.CultureInfo.CurrentCulture);
            if (row.Cells["art_libelle"].Text.Trim() != "")
              str1 = row.Cells["art_libelle"].Text.Trim();
            string str2 = row.Cells["ra_ref"].Value.ToString();
            string str3 = row.Cells["coul_libelle"].Value.ToString() + "  " + row.Cells["taille_libelle"].Value.ToString();
            int val1 = (int) Math.Ceiling((Decimal) Convert.ToInt32(row.Cells["Impression"].Value) / (Decimal) this._mult);
            string str4 = "";
            if (!Class_societe._nom_courant.Contains("DRAVAZA"))
            {
              val1 = Convert.ToInt32(row.Cells["Impression"].Value);
              string str5 = "oRE,63\nN\nA10,20,0,3,1,2,N,\"" + str1 + "\"\nA10,65,0,3,1,1,N,\"" + str3 + "\"\nA240,100,0,4,1,3,N,\"" + price + " ?\"\nB10,95,0,1A,1,4,80,B,\"" + str2 + "\"\nP" + val1.ToString() + "\n";
              if (this.offset)
                str5 = "oRE,63\nN\nA230,10,0,3,1,2,N,\"" + str1 + "\"\nA230,55,0,3,1,1,N,\"" + str3 + "\"\nA230,100,0,4,1,3,N,\"" + price + " ?\"\nB400,85,0,1A,1,4,80,B,\"" + str2 + "\"\nP" + val1.ToString() + "\n";
              str4 = str5;
            }
            ClassImpressionDonneesBrutes.SendStringToPrinter(this.printDialog1.PrinterSettings.PrinterName, str4);
          }
        }
      }
      catch (Exception ex)
      {
        ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + (object) 603);
      }
    }

    /// <summary>
    /// Sets every Impression cell to 0, so the print methods skip every row until counts are
    /// entered again.
    /// </summary>
    private void razo()
    {
      try
      {
        foreach (UltraGridRow row in ((UltraGridBase) this.ultraGrid).Rows)
          row.Cells["Impression"].Value = (object) 0;
      }
      catch (Exception ex)
      {
        ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + (object) 603);
      }
    }

    /// <summary>
    /// KeyPreview is enabled, so Ctrl+P reaches the form even while a grid cell or the combo has
    /// focus.
    /// </summary>
    private void Form_edit_etiquettes_vetements_KeyDown(object sender, KeyEventArgs e)
    {
      try
      {
        if (!e.Control || e.KeyCode != Keys.P)
          return;
        this.Imprimer();
      }
      catch (Exception ex)
      {
        ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + (object) 603);
      }
    }

    private void Form_edit_etiquettes_vetements_Load(object sender, EventArgs e)
    {
      this.Raz();
    }

    private void valid_ultraButton1_Click(object sender, EventArgs e)
    {
      this.Valider();
    }

    private void impr_toolStripButton1_Click(object sender, EventArgs e)
    {
      this.Imprimer();
    }

    private void impr_sel_toolStripButton1_Click(object sender, EventArgs e)
    {
      this.impr_sel();
    }

    private void raz_toolStripButton1_Click(object sender, EventArgs e)
    {
      this.razo();
    }

    /// <summary>
    /// Wired only to the one-column button. Because the two radio buttons are exclusive, checking
    /// the other one unchecks this button and still fires the event, which sets _mult back to 3.
    /// </summary>
    private void radioButton1_CheckedChanged(object sender, EventArgs e)
    {
      if (this.unecol_radioButton1.Checked)
        this._mult = 1;
      else
        this._mult = 3;
    }

    private void panel1_Paint(object sender, PaintEventArgs e)
    {
    }

    private void Enr_offset_toolStripButton1_Click(object sender, EventArgs e)
    {
      this.Enregistrer_decalage();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the controls and the grid's single band. Impression is the only editable grid column
    /// besides the hidden label, and it is typed as int. The label and price columns start hidden,
    /// and KeyPreview, Load and KeyDown are wired at the end.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_edit_etiquettes_vetements));
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ref_stock_art_vetement", -1);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_id");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_ref");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("taille_libelle");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("coul_libelle");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("qte");
      Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Impression", 0);
      Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_libelle", 1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_puvttc", 2);
      Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
      this.toolStrip1 = new System.Windows.Forms.ToolStrip();
      this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
      this.impr_sel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
      this.raz_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
      this.art_ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
      this.debugcheckBox1 = new System.Windows.Forms.CheckBox();
      this.valid_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
      this.art_comboBox1 = new System.Windows.Forms.ComboBox();
      this.articleBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.dataSet_stock = new BraleZo.GestionCommerciale.datasets.DataSet_stock();
      this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
      this.dravaza_col_panel1 = new System.Windows.Forms.Panel();
      this.troiscol_radioButton1 = new System.Windows.Forms.RadioButton();
      this.unecol_radioButton1 = new System.Windows.Forms.RadioButton();
      this.prix_ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.art_ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
      this.refstockartvetementBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.articleTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_stockTableAdapters.articleTableAdapter();
      this.ref_stock_art_vetementTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_stockTableAdapters.ref_stock_art_vetementTableAdapter();
      this.printDialog1 = new System.Windows.Forms.PrintDialog();
      this.offset_panel1 = new System.Windows.Forms.Panel();
      this.haut_textBox1 = new System.Windows.Forms.TextBox();
      this.label2 = new System.Windows.Forms.Label();
      this.offset_g_textBox1 = new System.Windows.Forms.TextBox();
      this.label1 = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.enr_offset_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
      this.toolStrip1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize) this.art_ultraGroupBox4).BeginInit();
      this.art_ultraGroupBox4.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize) this.articleBindingSource).BeginInit();
      ((System.ComponentModel.ISupportInitialize) this.dataSet_stock).BeginInit();
      ((System.ComponentModel.ISupportInitialize) this.ultraGroupBox2).BeginInit();
      this.ultraGroupBox2.SuspendLayout();
      this.dravaza_col_panel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize) this.prix_ultraCheckEditor1).BeginInit();
      ((System.ComponentModel.ISupportInitialize) this.ultraGrid).BeginInit();
      ((System.ComponentModel.ISupportInitialize) this.refstockartvetementBindingSource).BeginInit();
      this.offset_panel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // toolStrip1
      // 
      this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.impr_toolStripButton1,
        this.impr_sel_toolStripButton1,
        this.raz_toolStripButton1,
        this.enr_offset_toolStripButton1});
      this.toolStrip1.Location = new System.Drawing.Point(0, 0);
      this.toolStrip1.Name = "toolStrip1";
      this.toolStrip1.Size = new System.Drawing.Size(984, 25);
      this.toolStrip1.TabIndex = 52;
      this.toolStrip1.Text = "toolStrip1";
      // 
      // impr_toolStripButton1
      // 
      this.impr_toolStripButton1.Image = (System.Drawing.Image) resources.GetObject("impr_toolStripButton1.Image");
      this.impr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.impr_toolStripButton1.Name = "impr_toolStripButton1";
      this.impr_toolStripButton1.Size = new System.Drawing.Size(143, 22);
      this.impr_toolStripButton1.Text = "Imprimer (ctrl+P)";
      this.impr_toolStripButton1.Click += new System.EventHandler(this.impr_toolStripButton1_Click);
      // 
      // impr_sel_toolStripButton1
      // 
      this.impr_sel_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.impr_sel_toolStripButton1.Image = (System.Drawing.Image) resources.GetObject("impr_sel_toolStripButton1.Image");
      this.impr_sel_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.impr_sel_toolStripButton1.Name = "impr_sel_toolStripButton1";
      this.impr_sel_toolStripButton1.Size = new System.Drawing.Size(147, 22);
      this.impr_sel_toolStripButton1.Text = "Imprimer la sélection";
      this.impr_sel_toolStripButton1.Click += new System.EventHandler(this.impr_sel_toolStripButton1_Click);
      // 
      // raz_toolStripButton1
      // 
      this.raz_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.raz_toolStripButton1.Image = (System.Drawing.Image) resources.GetObject("raz_toolStripButton1.Image");
      this.raz_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.raz_toolStripButton1.Name = "raz_toolStripButton1";
      this.raz_toolStripButton1.Size = new System.Drawing.Size(263, 22);
      this.raz_toolStripButton1.Text = "Mettre a zéro les qtés pour impression";
      this.raz_toolStripButton1.Click += new System.EventHandler(this.raz_toolStripButton1_Click);
      // 
      // art_ultraGroupBox4
      // 
      appearance1.BackColor = System.Drawing.Color.White;
      appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
      appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
      appearance1.BorderColor = System.Drawing.Color.White;
      this.art_ultraGroupBox4.ContentAreaAppearance = appearance1;
      this.art_ultraGroupBox4.Controls.Add(this.debugcheckBox1);
      this.art_ultraGroupBox4.Controls.Add(this.valid_ultraButton1);
      this.art_ultraGroupBox4.Controls.Add(this.art_comboBox1);
      this.art_ultraGroupBox4.Controls.Add(this.ultraLabel1);
      this.art_ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
      this.art_ultraGroupBox4.Location = new System.Drawing.Point(0, 25);
      this.art_ultraGroupBox4.Name = "art_ultraGroupBox4";
      this.art_ultraGroupBox4.Size = new System.Drawing.Size(984, 57);
      this.art_ultraGroupBox4.TabIndex = 53;
      // 
      // debugcheckBox1
      // 
      this.debugcheckBox1.AutoSize = true;
      this.debugcheckBox1.BackColor = System.Drawing.Color.Transparent;
      this.debugcheckBox1.Location = new System.Drawing.Point(680, 16);
      this.debugcheckBox1.Name = "debugcheckBox1";
      this.debugcheckBox1.Size = new System.Drawing.Size(73, 24);
      this.debugcheckBox1.TabIndex = 52;
      this.debugcheckBox1.Text = "debug";
      this.debugcheckBox1.UseVisualStyleBackColor = false;
      // 
      // valid_ultraButton1
      // 
      appearance2.Image = resources.GetObject("appearance11.Image");
      appearance2.ImageHAlign = Infragistics.Win.HAlign.Right;
      this.valid_ultraButton1.Appearance = appearance2;
      this.valid_ultraButton1.Location = new System.Drawing.Point(453, 13);
      this.valid_ultraButton1.Name = "valid_ultraButton1";
      this.valid_ultraButton1.Size = new System.Drawing.Size(116, 28);
      this.valid_ultraButton1.TabIndex = 51;
      this.valid_ultraButton1.Text = "Valider";
      this.valid_ultraButton1.Click += new System.EventHandler(this.valid_ultraButton1_Click);
      // 
      // art_comboBox1
      // 
      this.art_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.art_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.art_comboBox1.DataSource = this.articleBindingSource;
      this.art_comboBox1.DisplayMember = "art_libelle";
      this.art_comboBox1.FormattingEnabled = true;
      this.art_comboBox1.Location = new System.Drawing.Point(100, 13);
      this.art_comboBox1.Name = "art_comboBox1";
      this.art_comboBox1.Size = new System.Drawing.Size(299, 28);
      this.art_comboBox1.TabIndex = 50;
      this.art_comboBox1.ValueMember = "art_id";
      // 
      // articleBindingSource
      // 
      this.articleBindingSource.DataMember = "article";
      this.articleBindingSource.DataSource = this.dataSet_stock;
      // 
      // dataSet_stock
      // 
      this.dataSet_stock.DataSetName = "DataSet_stock";
      this.dataSet_stock.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
      // 
      // ultraLabel1
      // 
      appearance3.BackColor = System.Drawing.Color.Transparent;
      this.ultraLabel1.Appearance = appearance3;
      this.ultraLabel1.Location = new System.Drawing.Point(27, 16);
      this.ultraLabel1.Name = "ultraLabel1";
      this.ultraLabel1.Size = new System.Drawing.Size(67, 23);
      this.ultraLabel1.TabIndex = 49;
      this.ultraLabel1.Text = "Article :";
      // 
      // ultraGroupBox2
      // 
      appearance4.BackColor = System.Drawing.Color.White;
      appearance4.BackColor2 = System.Drawing.Color.DodgerBlue;
      appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
      appearance4.BorderColor = System.Drawing.Color.White;
      this.ultraGroupBox2.ContentAreaAppearance = appearance4;
      this.ultraGroupBox2.Controls.Add(this.offset_panel1);
      this.ultraGroupBox2.Controls.Add(this.dravaza_col_panel1);
      this.ultraGroupBox2.Controls.Add(this.prix_ultraCheckEditor1);
      this.ultraGroupBox2.Controls.Add(this.art_ultraLabel1);
      this.ultraGroupBox2.Controls.Add(this.ultraGrid);
      this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ultraGroupBox2.Location = new System.Drawing.Point(0, 82);
      this.ultraGroupBox2.Name = "ultraGroupBox2";
      this.ultraGroupBox2.Size = new System.Drawing.Size(984, 580);
      this.ultraGroupBox2.TabIndex = 54;
      // 
      // dravaza_col_panel1
      // 
      this.dravaza_col_panel1.Controls.Add(this.troiscol_radioButton1);
      this.dravaza_col_panel1.Controls.Add(this.unecol_radioButton1);
      this.dravaza_col_panel1.Location = new System.Drawing.Point(730, 88);
      this.dravaza_col_panel1.Name = "dravaza_col_panel1";
      this.dravaza_col_panel1.Size = new System.Drawing.Size(221, 81);
      this.dravaza_col_panel1.TabIndex = 53;
      this.dravaza_col_panel1.Visible = false;
      this.dravaza_col_panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
      // 
      // troiscol_radioButton1
      // 
      this.troiscol_radioButton1.AutoSize = true;
      this.troiscol_radioButton1.Checked = true;
      this.troiscol_radioButton1.Location = new System.Drawing.Point(24, 46);
      this.troiscol_radioButton1.Name = "troiscol_radioButton1";
      this.troiscol_radioButton1.Size = new System.Drawing.Size(104, 24);
      this.troiscol_radioButton1.TabIndex = 1;
      this.troiscol_radioButton1.TabStop = true;
      this.troiscol_radioButton1.Text = "3 colonnes";
      this.troiscol_radioButton1.UseVisualStyleBackColor = true;
      // 
      // unecol_radioButton1
      // 
      this.unecol_radioButton1.AutoSize = true;
      this.unecol_radioButton1.Location = new System.Drawing.Point(24, 11);
      this.unecol_radioButton1.Name = "unecol_radioButton1";
      this.unecol_radioButton1.Size = new System.Drawing.Size(96, 24);
      this.unecol_radioButton1.TabIndex = 0;
      this.unecol_radioButton1.Text = "1 colonne";
      this.unecol_radioButton1.UseVisualStyleBackColor = true;
      this.unecol_radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
      // 
      // prix_ultraCheckEditor1
      // 
      this.prix_ultraCheckEditor1.BackColor = System.Drawing.Color.Transparent;
      this.prix_ultraCheckEditor1.BackColorInternal = System.Drawing.Color.Transparent;
      this.prix_ultraCheckEditor1.Checked = true;
      this.prix_ultraCheckEditor1.CheckState = System.Windows.Forms.CheckState.Checked;
      this.prix_ultraCheckEditor1.Location = new System.Drawing.Point(789, 50);
      this.prix_ultraCheckEditor1.Name = "prix_ultraCheckEditor1";
      this.prix_ultraCheckEditor1.Size = new System.Drawing.Size(162, 20);
      this.prix_ultraCheckEditor1.TabIndex = 52;
      this.prix_ultraCheckEditor1.Text = "Afficher le prix ?";
      // 
      // art_ultraLabel1
      // 
      appearance5.BackColor = System.Drawing.Color.Navy;
      appearance5.BackColor2 = System.Drawing.Color.DodgerBlue;
      appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.GlassBottom20;
      appearance5.ForeColor = System.Drawing.Color.White;
      appearance5.TextVAlignAsString = "Middle";
      this.art_ultraLabel1.Appearance = appearance5;
      this.art_ultraLabel1.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
      this.art_ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
      this.art_ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
      this.art_ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.art_ultraLabel1.Location = new System.Drawing.Point(3, 0);
      this.art_ultraLabel1.Name = "art_ultraLabel1";
      this.art_ultraLabel1.Size = new System.Drawing.Size(978, 44);
      this.art_ultraLabel1.TabIndex = 50;
      this.art_ultraLabel1.Text = "Article";
      // 
      // ultraGrid
      // 
      this.ultraGrid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.ultraGrid.DataSource = this.refstockartvetementBindingSource;
      appearance6.BackColor = System.Drawing.Color.Transparent;
      appearance6.BackColor2 = System.Drawing.Color.Transparent;
      appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
      appearance6.BorderColor = System.Drawing.Color.White;
      appearance6.BorderColor2 = System.Drawing.Color.White;
      appearance6.BorderColor3DBase = System.Drawing.Color.White;
      this.ultraGrid.DisplayLayout.Appearance = appearance6;
      ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
      ultraGridColumn1.Header.VisiblePosition = 0;
      ultraGridColumn1.Hidden = true;
      ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
      ultraGridColumn2.Header.Caption = "Référence";
      ultraGridColumn2.Header.VisiblePosition = 1;
      ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
      ultraGridColumn3.Header.Caption = "Taille";
      ultraGridColumn3.Header.VisiblePosition = 3;
      ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
      ultraGridColumn4.Header.Caption = "Couleur";
      ultraGridColumn4.Header.VisiblePosition = 4;
      ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
      appearance7.TextHAlignAsString = "Right";
      ultraGridColumn5.CellAppearance = appearance7;
      ultraGridColumn5.Header.Caption = "Qté Stock";
      ultraGridColumn5.Header.VisiblePosition = 5;
      appearance8.TextHAlignAsString = "Right";
      ultraGridColumn6.CellAppearance = appearance8;
      ultraGridColumn6.DataType = typeof(int);
      ultraGridColumn6.Header.VisiblePosition = 7;
      ultraGridColumn7.Header.Caption = "Libellé";
      ultraGridColumn7.Header.VisiblePosition = 2;
      ultraGridColumn7.Hidden = true;
      ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
      appearance9.TextHAlignAsString = "Right";
      ultraGridColumn8.CellAppearance = appearance9;
      ultraGridColumn8.Header.Caption = "PUVTTC";
      ultraGridColumn8.Header.VisiblePosition = 6;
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
      appearance11.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
      appearance11.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
      appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance11.ForeColor = System.Drawing.Color.White;
      appearance11.TextHAlignAsString = "Left";
      appearance11.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
      this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance11;
      this.ultraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      appearance12.BorderColor = System.Drawing.Color.FromArgb(1, 68, 208);
      this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance12;
      appearance13.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
      appearance13.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
      appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance13;
      this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
      this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
      appearance14.BackColor = System.Drawing.Color.FromArgb(129, 169, 226);
      appearance14.BackColor2 = System.Drawing.Color.FromArgb(221, 235, 254);
      appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance14.ForeColor = System.Drawing.Color.Black;
      this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance14;
      this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(1, 68, 208);
      this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
      this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
      this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.ultraGrid.Location = new System.Drawing.Point(6, 65);
      this.ultraGrid.Name = "ultraGrid";
      this.ultraGrid.Size = new System.Drawing.Size(972, 507);
      this.ultraGrid.TabIndex = 49;
      // 
      // refstockartvetementBindingSource
      // 
      this.refstockartvetementBindingSource.DataMember = "ref_stock_art_vetement";
      this.refstockartvetementBindingSource.DataSource = this.dataSet_stock;
      // 
      // articleTableAdapter
      // 
      this.articleTableAdapter.ClearBeforeFill = true;
      // 
      // ref_stock_art_vetementTableAdapter
      // 
      this.ref_stock_art_vetementTableAdapter.ClearBeforeFill = true;
      // 
      // printDialog1
      // 
      this.printDialog1.UseEXDialog = true;
      // 
      // offset_panel1
      // 
      this.offset_panel1.BackColor = System.Drawing.Color.Transparent;
      this.offset_panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.offset_panel1.Controls.Add(this.label3);
      this.offset_panel1.Controls.Add(this.haut_textBox1);
      this.offset_panel1.Controls.Add(this.label2);
      this.offset_panel1.Controls.Add(this.offset_g_textBox1);
      this.offset_panel1.Controls.Add(this.label1);
      this.offset_panel1.Location = new System.Drawing.Point(730, 189);
      this.offset_panel1.Name = "offset_panel1";
      this.offset_panel1.Size = new System.Drawing.Size(228, 88);
      this.offset_panel1.TabIndex = 54;
      // 
      // haut_textBox1
      // 
      this.haut_textBox1.Location = new System.Drawing.Point(151, 58);
      this.haut_textBox1.MaxLength = 4;
      this.haut_textBox1.Name = "haut_textBox1";
      this.haut_textBox1.Size = new System.Drawing.Size(66, 26);
      this.haut_textBox1.TabIndex = 3;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(3, 61);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(121, 20);
      this.label2.TabIndex = 2;
      this.label2.Text = "Decalage haut :";
      // 
      // offset_g_textBox1
      // 
      this.offset_g_textBox1.Location = new System.Drawing.Point(151, 27);
      this.offset_g_textBox1.MaxLength = 4;
      this.offset_g_textBox1.Name = "offset_g_textBox1";
      this.offset_g_textBox1.Size = new System.Drawing.Size(66, 26);
      this.offset_g_textBox1.TabIndex = 1;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(3, 30);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(142, 20);
      this.label1.TabIndex = 0;
      this.label1.Text = "Decalage gauche :";
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(3, 6);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(93, 20);
      this.label3.TabIndex = 4;
      this.label3.Text = "pour PC43T";
      // 
      // enr_offset_toolStripButton1
      // 
      this.enr_offset_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.enr_offset_toolStripButton1.Image = (System.Drawing.Image) resources.GetObject("enr_offset_toolStripButton1.Image");
      this.enr_offset_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.enr_offset_toolStripButton1.Name = "enr_offset_toolStripButton1";
      this.enr_offset_toolStripButton1.Size = new System.Drawing.Size(143, 22);
      this.enr_offset_toolStripButton1.Text = "Enregistrer décalage";
      this.enr_offset_toolStripButton1.Click += new System.EventHandler(this.Enr_offset_toolStripButton1_Click);
      // 
      // Form_edit_etiquettes_vetements
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.ClientSize = new System.Drawing.Size(984, 662);
      this.Controls.Add(this.ultraGroupBox2);
      this.Controls.Add(this.art_ultraGroupBox4);
      this.Controls.Add(this.toolStrip1);
      this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.KeyPreview = true;
      this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
      this.Name = "Form_edit_etiquettes_vetements";
      this.Text = "EDTION D'ETIQUETTES";
      this.Load += new System.EventHandler(this.Form_edit_etiquettes_vetements_Load);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_edit_etiquettes_vetements_KeyDown);
      this.toolStrip1.ResumeLayout(false);
      this.toolStrip1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize) this.art_ultraGroupBox4).EndInit();
      this.art_ultraGroupBox4.ResumeLayout(false);
      this.art_ultraGroupBox4.PerformLayout();
      ((System.ComponentModel.ISupportInitialize) this.articleBindingSource).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.dataSet_stock).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.ultraGroupBox2).EndInit();
      this.ultraGroupBox2.ResumeLayout(false);
      this.dravaza_col_panel1.ResumeLayout(false);
      this.dravaza_col_panel1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize) this.prix_ultraCheckEditor1).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.ultraGrid).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.refstockartvetementBindingSource).EndInit();
      this.offset_panel1.ResumeLayout(false);
      this.offset_panel1.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}

/*
 * Builds raw label-printer jobs for articles. Rows enter the grid from a preset article id, the
 * article combobox or the search dialog, and each row carries a print quantity. Impr_sel turns
 * each qualifying row into a command string, picked by the printer's name and the current company
 * name, and sends it unchanged to the printer chosen in the print dialog. Left and top offsets are
 * shared state: Raz loads them from an XML file at form load, the toolbar can save them back, and
 * some printer layouts add them to positions. Flags set by toolbar actions, checkboxes and the
 * company name change how later rows are filled and how the strings are built.
 */
using System;
using System.Windows.Forms;
using BraleZo.Printings;

namespace BraleZo.GestionCommerciale.stocks
{
    public partial class Form_edit_etiquettes_impr : Form
    {
        /// <summary>
        /// Article to load; a value above zero (from the second constructor) makes Raz hide the
        /// article picker and load that article directly, while zero means the user picks articles
        /// through the combobox or the search box.
        /// </summary>
        private int _art_id;
        int _mult=3;
        private decimal prix;
        private ClassArticle art;
        /// <summary>
        /// Relative file name, so the offsets file is read and written in the process's current
        /// working directory.
        /// </summary>
        public const string file_conf = "conf_offset_etiq.xml";
        /// <summary>
        /// Left offset added to label positions; set from the config file, from offset_g_textBox1
        /// when printing, or when saving offsets.
        /// </summary>
        int val_offset = 0;
        private int val_offset_haut = 0;
        bool offset = true;
        /// <summary>
        /// Set once Impr_1 has run; from then on every article loaded by Charger_infos_art gets a
        /// quantity of 1 instead of its stock.
        /// </summary>
        bool _impr_1;
        /// <summary>
        /// True when the company name contains "LED"; it hides the offset and ecotax controls and,
        /// in the fallback printer branch, replaces the whole command string with a different
        /// layout.
        /// </summary>
        bool ledsrun;
        /// <summary>
        /// Mirrors ecotaxe_checkBox1 and is read only when building the LANLEVAN layout.
        /// </summary>
        bool _ecotax = true;
        /// <summary>
        /// Search dialog created once with the form and reused by each Rechercher call, so its
        /// state carries over between searches.
        /// </summary>
        private Form_rech_art_vente rech= new Form_rech_art_vente(false,false);
        public Form_edit_etiquettes_impr()
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
        }
        /// <summary>
        /// Opens the form for a single known article; Raz then skips the article list and loads
        /// only this one.
        /// </summary>
        public Form_edit_etiquettes_impr(int art)
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
            _art_id = art;
        }
        private void Raz()
        {
            try
            {
                // Preset-article mode hides the combobox and search group, because the grid
                // already holds the one article to print.
                if (_art_id > 0)
                {
                    this.art_ultraGroupBox4.Visible = false;

                    Charger_infos_art();
                }
                else
                {
                    // Without a preset article the combobox needs the article table, which it is
                    // bound to through articleBindingSource.
                    this.articleTableAdapter.Fill(this.dataSet_stock.article);
                }

                // Company-specific setup: a name containing "LANLEVAN" (compared upper-case) shows
                // the offset panel used by that company's layout in Impr_sel.
                if (ComptaPaye.Class_societe._nom_courant.ToUpper().Contains("LANLEVAN"))
                {
                    offset_panel1.Visible = true;
                }

                // A name containing "LED" sets ledsrun and hides the offset, ecotax and price
                // controls, since its layout in Impr_sel uses none of them.
                if (ComptaPaye.Class_societe._nom_courant.ToUpper().Contains("LED"))
                {
                    ledsrun = true;
                    offset_panel1.Visible = false;
                    panel1.Visible = false;
                    this.prix_checkBox1.Visible = this. ecotaxe_checkBox1.Visible = false;
                }
                // Runs last, so the saved offsets fill the offset text boxes in both modes and
                // whatever the company checks did.
                Charger_infos_config();
                
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Reads the saved offsets into val_offset and val_offset_haut and shows them in the two
        /// offset text boxes. Returns false when the file is missing or reading fails; a
        /// non-numeric value makes Convert.ToInt32 throw, which is logged, and any element read
        /// before it keeps its value.
        /// </summary>
        public bool Charger_infos_config()
        {
            System.Xml.XmlTextReader reader = null;
            try
            {
                // A missing file is normal on first use, so it returns false without logging and
                // the offsets stay at 0.
                if (!System.IO.File.Exists(file_conf)) return false;
                reader = new System.Xml.XmlTextReader(file_conf);
                // A null resolver keeps the reader from fetching any external resource the file
                // might reference.
                reader.XmlResolver = null;

                while (reader.Read())
                {
                    if (reader.NodeType == System.Xml.XmlNodeType.Element)
                    {
                        if (reader.LocalName.Equals("offset"))
                        {
                            // ReadString takes the element's text content; an element that appears
                            // twice is applied twice and the last value wins.
                            val_offset = Convert.ToInt32(reader.ReadString());
                            offset_g_textBox1.Text = val_offset.ToString();
                        }
                        if (reader.LocalName.Equals("offset_haut"))
                        {
                            val_offset_haut = Convert.ToInt32(reader.ReadString());
                            haut_textBox1.Text = val_offset_haut.ToString();
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            {
                if (reader != null) reader.Close();
            }
        }
        /// <summary>
        /// Writes the offsets file from scratch, overwriting the previous one. The root
        /// configuration element always holds an offset element and, when the top box is not blank,
        /// an offset_haut element. A non-numeric entry throws in Convert.ToInt32, which is logged
        /// and returns false.
        /// </summary>
        private bool Enregistrer_decalage()
        {
            System.Xml.XmlTextWriter writer = null;
            try
            {
                writer = new System.Xml.XmlTextWriter(file_conf, null);
                writer.Formatting = System.Xml.Formatting.Indented;
                writer.Indentation = 6;
                writer.Namespaces = false;
                writer.WriteStartDocument();
                writer.WriteComment("Fichier de configuration de l'offset impression etiquette.");
                writer.WriteStartElement("configuration");

                // The left offset is taken from its box only while the offset panel is visible, so
                // with the panel hidden the value last loaded or used is saved again.
                if (offset_panel1.Visible && offset_g_textBox1.Text.Trim() != "")
                    val_offset = System.Convert.ToInt32(offset_g_textBox1.Text);

                writer.WriteStartElement("", "offset", "");
                writer.WriteString(val_offset.ToString());
                writer.WriteEndElement();

                // A blank top box leaves offset_haut out of the file, so the next load keeps
                // val_offset_haut at its default of 0.
                if (haut_textBox1.Text.Trim() != "")
                {
                    val_offset_haut = System.Convert.ToInt32(haut_textBox1.Text);

                    writer.WriteStartElement("", "offset_haut", "");
                    writer.WriteString(val_offset_haut.ToString());
                    writer.WriteEndElement();
                }

                // Closes the root configuration element before flushing so the file is a complete
                // document.
                writer.WriteEndElement();
                writer.Flush();
                writer.Close();
                return true;
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            {
                if (writer != null) writer.Close();
            }
        }
        /// <summary>
        /// Adds one grid row for the article in _art_id, so repeated calls append rows and the same
        /// article can appear more than once. The heading label shows the name and the price
        /// including tax.
        /// </summary>
        private void Charger_infos_art()
        {
            try
            {
                this.art = new ClassArticle(_art_id,true,null);
                this.art_ultraLabel1.Text = this.art.art_libelle + "  : " + this.art.art_puvttc + " €";

                prix = this.art.art_puvttc;
                // The default print quantity is the total stock rounded with Math.Round's default
                // banker's rounding, so 2.5 gives 2, 3.5 gives 4, and negative stock gives a
                // negative quantity that Impr_sel then skips.
                int qte_art = (int)System.Math.Round(this.art._art_stk_tot);
                string code_ref = this.art.ref0;
                // With more than one reference the user is asked about each in list order and the
                // first Yes wins; answering No to all of them keeps ref0.
                if (this.art.liste_ref != null && this.art.liste_ref.Count > 1)
                {
                    foreach (string s in this.art.liste_ref)
                    {
                        if (MessageBox.Show("L'article " + this.art.libelle_complet + " possède plusieurs références...\nVoulez vous imprimer celle-ci : " + s + " ?", "CHOIX CODE", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                        {
                            code_ref = s;
                            break;
                        }
                    }

                }
                // The grid is bound to ultraDataSource1, and AddNew on its only band creates the
                // row whose cells are filled below.
                Infragistics.Win.UltraWinGrid.UltraGridRow rw = ultraGrid.DisplayLayout.Bands[0].AddNew();
                rw.Cells["art_id"].Value = this._art_id;
                rw.Cells["art_libelle"].Value = this.art.art_libelle;
                rw.Cells["ref"].Value = code_ref;
                rw.Cells["Impression"].Value = qte_art;
                rw.Cells["art_puvttc"].Value = this.art.art_puvttc;
                rw.Cells["Ecotaxe"].Value = this.art.art_ecotaxe;
                // After Impr_1 has run, the stock-based quantity written just above is replaced by
                // 1.
                if (_impr_1) rw.Cells["Impression"].Value = 1;
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Loads the article chosen in the combobox using its bound art_id value; with nothing
        /// selected it warns and puts focus back on the combobox.
        /// </summary>
        private void Valider()
        {
            try
            {
                if (art_comboBox1.SelectedItem != null)
                {
                    _art_id =Convert.ToInt32(this.art_comboBox1.SelectedValue);
                    Charger_infos_art();
                    
                }
                else
                {
                    MessageBox.Show("Vous devez sélectionner un article !");
                    this.art_comboBox1.Focus();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Sets every existing row's quantity to 1 and raises _impr_1 so rows added later also
        /// start at 1; nothing in this file lowers the flag again.
        /// </summary>
        private void Impr_1()
        {
            try
            {
                _impr_1 = true;
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ultraGrid.Rows)
                {
                    row.Cells["Impression"].Value = 1;
                }

            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Sends the hidden multi-line text box's content unchanged to the chosen printer;
        /// okbutton1, which calls this, is hidden at design time.
        /// </summary>
        private void Imprtexte()
        {
            try
            {
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    String st = this.textBox1.Text;
                    ClassImpressionDonneesBrutes.SendStringToPrinter(this.printDialog1.PrinterSettings.PrinterName, st);
                }
                

            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Prints labels: with tous true every row whose quantity is above zero is printed,
        /// otherwise only selected rows with a quantity above zero. Each row is sent as its own
        /// job. The layout branch is chosen in order: printer names containing "pc43t", then "zpl",
        /// then "blp", otherwise the company-dependent fallback.
        /// </summary>
        private void Impr_sel(bool tous)
        {
            try
            {
                // Refreshes val_offset from the box before printing, so the LANLEVAN layout uses
                // the box's current value even when it has not been saved.
                if (offset_g_textBox1.Visible && offset_g_textBox1.Text.Trim() != "")
                {
                    val_offset=Convert.ToInt32(offset_g_textBox1.Text.Trim());
                }
                // Cancelling the print dialog prints nothing.
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Commits a cell still being edited, so a quantity the user just typed is what
                    // the loop reads.
                    this.ultraGrid.UpdateData();
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ultraGrid.Rows)
                    {
                        // Empty, null or zero quantities are skipped, so Razo followed by entering
                        // quantities on a few rows prints only those rows.
                        if (row.Cells["Impression"].Value != null
                            && row.Cells["Impression"].Value != DBNull.Value
                            && Convert.ToDecimal(row.Cells["Impression"].Value) > 0
                            && (row.Selected||tous))
                        {
                            string libelle = row.Cells["art_libelle"].Value.ToString();
                            // The price is formatted with the current culture's "N" format, two
                            // decimals by default; for example 12.5 becomes "12,50" under a French
                            // culture.
                            string prix = Convert.ToDecimal(row.Cells["art_puvttc"].Value).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                            string ref0 = row.Cells["ref"].Value.ToString();
                            int qte = Convert.ToInt32(row.Cells["Impression"].Value);
                            string print = "";
                            // Printer name matches are lower-case substring checks, so a name
                            // containing "PC43T" in any case selects this layout.
                            if (printDialog1.PrinterSettings.PrinterName.ToLower().Contains("pc43t"))
                            {
                                qte = Convert.ToInt32(row.Cells["Impression"].Value);
                                string font = "Univers";

                                // Base positions for this layout; the left offset moves every
                                // element horizontally and the top offset moves every element
                                // vertically, so a left entry of 15 gives pos_gauche 35 and a top
                                // entry of 10 moves pos_prix from 160 to 170.
                                int pos_gauche = 20;
                                int pos_prix = 160;
                                int pos_libe1 = 130;
                                int pos_lib0 = 80;
                                int pos_ref = 5;
                                // These boxes are read directly, separately from val_offset, so a
                                // non-numeric entry throws and aborts the whole print run into the
                                // error log.
                                if (offset_g_textBox1.Text.Trim().Length > 0)
                                { pos_gauche += Convert.ToInt32(offset_g_textBox1.Text); }
                                if (haut_textBox1.Text.Trim().Length > 0)
                                {
                                    pos_prix += Convert.ToInt32(haut_textBox1.Text);
                                    pos_libe1 += Convert.ToInt32(haut_textBox1.Text);
                                    pos_lib0 += Convert.ToInt32(haut_textBox1.Text);
                                    pos_ref += Convert.ToInt32(haut_textBox1.Text);
                                }

                                string lib = libelle;
                                string lib2 = "";

                                // Names over 27 characters are split over two lines: at the last
                                // space when it lies at index 27 or lower, otherwise by a hard cut
                                // after 27 characters. A 35-character name whose last space is at
                                // index 20 gives 20 characters plus the 14 after the space; if
                                // that space were at index 30 it gives the first 27 and the
                                // remaining 8.
                                if (libelle.Length > 27)
                                {
                                    int etape = libelle.LastIndexOf(" ");
                                    if (etape >= 0 && etape <= 27)
                                    {
                                        lib = libelle.Substring(0, etape);
                                        lib2 = libelle.Substring(etape + 1, (libelle.Length - etape) - 1);
                                    }
                                    else
                                    {
                                        lib = libelle.Substring(0, 27);
                                        lib2 = libelle.Substring(27, libelle.Length - 27);

                                    }
                                }
                                // Only the string's fields vary: the positions computed above,
                                // both name lines, the price, the reference for the barcode, and
                                // qte in the last print command.
                                print = "NEW\n" +
"PRPOS "+pos_gauche+","+pos_prix.ToString()+"\n" +
"FONT \""+font+"\",6\n" +
"PRTXT \""+lib+"\"\n" +
"PRPOS "+pos_gauche+","+pos_libe1.ToString()+"\n" +
"FONT \"" + font + "\",6\n" +
"PRTXT \"" + lib2 + "\"\n" +
"PRPOS " + pos_gauche + "," + pos_lib0.ToString() + "\n" +
"FONT \"" + font + "\",16\n" +
"PRTXT \"" + prix + " €\"\n" +
"BARFONT ON\n" +
"BARFONT \"" + font + "\",6\n" +
"PRPOS "+pos_gauche+","+pos_ref.ToString()+"\n" +
"BARTYPE \"CODE128\"\n" +
"BARRATIO 2,1\n" +
"BARMAG 2\n" +
"BARHEIGHT 50\n" +
"PRBAR \"" + ref0+ "\"\n" +
"PRINTFEED " + qte + "\n" +
"RUN";

                            }
                            else if (printDialog1.PrinterSettings.PrinterName.ToLower().Contains("zpl"))
                            {
                                // Single-line layout for these printers; when the name is over 54
                                // characters it is replaced below by a two-line version.
                                print = "oRE,63\n" +
                   "N\n" +
                   "A10,20,0,3,1,2,N,\"" + libelle + "\"\n" +
                   "A500,150,0,4,1,3,N,\"" + prix + " ?\"\n" +
                  "B15,105,0,1A,1,4,80,B,\"" + ref0 + "\"\n" +
                  "P" + qte + "\n";
                                // A hard cut at 54 characters, so a 60-character name prints as 54
                                // characters then 6, possibly splitting a word.
                                int taille=54;
                                if (libelle.Length > taille)
                                {
                                    string lib1 = libelle.Substring(0, taille);
                                    string lib2 = libelle.Substring(taille, libelle.Length - taille);
                                    print = "oRE,63\n" +
                        "N\n" +
                        "A10,20,0,3,1,2,N,\"" + lib1 + "\"\n" +
                        "A10,60,0,3,1,2,N,\"" + lib2 + "\"\n" +
                        "A500,150,0,4,1,3,N,\"" + prix + " ?\"\n" +
                       "B15,105,0,1A,1,4,80,B,\"" + ref0 + "\"\n" +
                       "P" + qte + "\n";
                                }
                            }
                            else if (printDialog1.PrinterSettings.PrinterName.ToLower().Contains("blp"))
                            {
                                // Hard cut at 18 characters for these printers; the two-line form
                                // shifts the price and barcode lines down to make room for the
                                // second name line.
                                int taille = 18;
                                if (libelle.Length > taille)
                                {
                                    string lib1 = libelle.Substring(0, taille);
                                    string lib2 = libelle.Substring(taille, libelle.Length - taille);
                                    print = " SIZE 35 mm, 25 mm\n" +
                        "GAP 3 mm, 3 mm\n" +
                        "CLS\n" +
                        "TEXT 20,30,\"2\",0,1,1,\"" + lib1 + "\"\n" +
                        "TEXT 20,60,\"2\",0,1,1,\"" + lib2 + "\"\n" +
                        "TEXT 80,90,\"2\",0,1,1,\"" + prix + " Eur\"\n" +
                        "BARCODE 20,120,\"93\",50,1,0,1,3,\"" + ref0+ "\"\n" + "PRINT "+qte+"\n";
                                }
                                else
                                {

                                    print = " SIZE 35 mm, 25 mm\n" +
"GAP 3 mm, 3 mm\n" +
"CLS\n" +
"TEXT 20,30,\"2\",0,1,1,\"" + libelle + "\"\n" +
"TEXT 80,80,\"2\",0,1,1,\"" + prix + " Eur\"\n" +
"BARCODE 20,110,\"93\",50,1,0,1,3,\""+ ref0+"\"\n"+ "PRINT "+qte+"\n";
                                }
                            }
                            else if (!ComptaPaye.Class_societe._nom_courant.Contains("DRAVAZA"))
                            {
                                // This fallback is skipped only when the company name contains
                                // "DRAVAZA". Printers whose names match none of the keys then get
                                // an empty string.
                                qte = Convert.ToInt32(row.Cells["Impression"].Value);
                                // Fallback layout, overwritten in turn by the checks below in this
                                // order: price hidden, the LED offset layout, the LANLEVAN layout
                                // and finally the LED layout, so the last matching check decides
                                // what is sent.
                                print = "oRE,63\n" +
                                        "N\n" +
                                        "A10,20,0,3,1,2,N,\"" + libelle + "\"\n" +
                                        "A240,100,0,4,1,3,N,\"" + prix + " ?\"\n" +
                                       "B10,95,0,1A,1,4,80,B,\"" + ref0 + "\"\n"+
                                       "P"+qte+"\n";
                                // Unticking the price box drops the price line but keeps the name
                                // and barcode.
                                if (!prix_checkBox1.Checked)
                                {
                                    print = "oRE,63\n" +
                                      "N\n" +
                                      "A10,20,0,3,1,2,N,\"" + libelle + "\"\n" +
                                      "B10,95,0,1A,1,4,80,B,\"" + ref0 + "\"\n" +
                                      "P" + qte + "\n";
                                }
                                // offset starts true and is not changed in this file, so this
                                // layout depends on ledsrun alone; it is still overwritten by the
                                // ledsrun block further down.
                                if (offset && ledsrun)
                                {
                                    print = "oRE,63\n" +
                                        "N\n" +
                                        "A230,10,0,3,1,2,N,\"" + libelle + "\"\n" +
                                        "A450,100,0,4,1,3,N,\"" + prix + " ?\"\n" +
                                       "B220,95,0,1A,1,4,80,B,\"" + ref0 + "\"\n" +
                                       "P" + qte + "\n";
                                    if (!prix_checkBox1.Checked)
                                    {
                                        print = "oRE,63\n" +
                                          "N\n" +
                                          "A230,10,0,3,1,2,N,\"" + libelle + "\"\n" +
                                          "B220,95,0,1A,1,4,80,B,\"" + ref0 + "\"\n" +
                                          "P" + qte + "\n";
                                    }
                                }
                                // Layout whose positions all shift by the offsets: with val_offset
                                // 10 and val_offset_haut 5, the name and barcode start at x 250,
                                // the price at x 480 and y 105, and the barcode at y 95.
                                if (ComptaPaye.Class_societe._nom_courant.ToUpper().Contains("LANLEVAN"))
                                {
                                    int pos_gauche_ref= 240 + val_offset;
                                    int pos_gauche_lib = 470 + val_offset;
                                    int pos_gauche_prix_haut= 10 + val_offset_haut;
                                    int pos_gauche_pr = 100 + val_offset_haut;
                                    int pos_gauche_indu = 90 + val_offset_haut;

                                    int pos_g_eco = 470 + val_offset;
                                    int pos_h_eco = 190 + val_offset_haut;
                                    // The ecotax boxes default to 470 and 190 at design time and,
                                    // when not blank, replace those base values, to which the
                                    // offsets are still added.
                                    if (ecot_gauche_textBox2.Text.Trim() != "")
                                        pos_g_eco = Convert.ToInt32(ecot_gauche_textBox2.Text) + val_offset;
                                    if (ecot_haut_textBox1.Text.Trim() != "")
                                        pos_h_eco = Convert.ToInt32(ecot_haut_textBox1.Text) + val_offset_haut;

                                    string ecotax = "";
                                    
                                    // The ecotax text is printed only when the cell holds a
                                    // positive number and the Afficher Ecotaxe box was ticked; a
                                    // non-numeric value throws and ends the print run.
                                    if(row.Cells["Ecotaxe"].Value!=null
                                        && row.Cells["Ecotaxe"].Value != DBNull.Value
                                        &&row.Cells["Ecotaxe"].Value.ToString().Trim()!=""
                                        && Convert.ToDecimal(row.Cells["Ecotaxe"].Value.ToString().Trim())>0
                                        && _ecotax)
                                    { ecotax = "ecotaxe:" + row.Cells["Ecotaxe"].Value.ToString(); }
                                    if (libelle.Length <= 27)
                                    {
                                        print = "oRE,63\n" +
                            "N\n" +
                            "A" + pos_gauche_ref + "," + pos_gauche_prix_haut + ",0,3,1,2,N,\"" + libelle + "\"\n" +
                            "A" + pos_gauche_lib + "," + pos_gauche_pr + ",0,4,1,3,N,\"" + prix + " ?\"\n";
                                        if (ecotax.Trim() != "")
                                        {
                                            print += "A" + pos_g_eco + "," + pos_h_eco + ",0,3,1,1,N,\"" + ecotax + " ?\"\n";
                                        }
                                        print+="B" + pos_gauche_ref + "," + pos_gauche_indu + ",0,1A,1,4,80,B,\"" + ref0 + "\"\n" +
                        "P" + qte + "\n";
                                        if (!prix_checkBox1.Checked)
                                        {
                                            print = "oRE,63\n" +
                                                "N\n" +
                                                "A" + pos_gauche_ref + "," + pos_gauche_prix_haut + ",0,3,1,2,N,\"" + libelle + "\"\n" +
                                                  "B" + pos_gauche_ref + "," + pos_gauche_indu + ",0,1A,1,4,80,B,\"" + ref0 + "\"\n" +
                                                  "P" + qte + "\n";
                                        }
                                    
                                    }
                                    else
                                    {
                                        string lib = libelle;
                                        string lib2 = "";
                                        int etape = libelle.LastIndexOf(" ");
                                        if (etape >= 0 && etape <= 27)
                                        {
                                            lib = libelle.Substring(0, etape);
                                            lib2 = libelle.Substring(etape + 1, (libelle.Length - etape) - 1);
                                        }
                                        else
                                        {
                                            lib = libelle.Substring(0, 27);
                                            lib2 = libelle.Substring(27, libelle.Length - 27);

                                        }

                                        print = "oRE,63\n" +
            "N\n" +
            "A" + pos_gauche_ref+ "," + pos_gauche_prix_haut + ",0,3,1,2,N,\"" + lib+ "\"\n" +
            "A" + pos_gauche_ref + "," + (pos_gauche_prix_haut + 45) + ",0,3,1,2,N,\"" + lib2 + "\"\n" +
            "A" + pos_gauche_lib + "," + pos_gauche_pr + ",0,4,1,3,N,\"" + prix + " ?\"\n";
                                        if (ecotax.Trim() != "")
                                        {
                                            print += "A" + pos_g_eco + "," + pos_h_eco + ",0,3,1,1,N,\"" + ecotax + " ?\"\n";
                                        }
                                       print +="B" + pos_gauche_ref + "," + pos_gauche_indu + ",0,1A,1,4,80,B,\"" + ref0 + "\"\n" +
            "P" + qte + "\n";
                                        if (!prix_checkBox1.Checked)
                                        {
                                            print = "oRE,63\n" +
                                                "N\n" +
                                                "A" + pos_gauche_ref + "," + pos_gauche_prix_haut + ",0,3,1,2,N,\"" + lib + "\"\n" +
                                                "A" + pos_gauche_ref + "," + (pos_gauche_prix_haut + 45) + ",0,3,1,2,N,\"" + lib2 + "\"\n" +
                                                  "B" + pos_gauche_ref + "," + pos_gauche_indu + ",0,1A,1,4,80,B,\"" + ref0 + "\"\n" +
                                                  "P" + qte + "\n";

                                        }
                                    }
                                }
                                // For LED companies this replaces every layout built above in this
                                // branch and reloads the article to get its reference list and id,
                                // so it costs one article load for each printed row.
                                if (ledsrun)
                                {
                                    ClassArticle a = new ClassArticle(Convert.ToInt32(row.Cells["art_id"].Value),false,null);

                                    print = "^XA\n" +
        "^MD63\n" +
        "^PW607\n" +
        "^LL415\n" +
        "^FO15,50\n" +
        "^A0N,40,30\n" +
        "^FB603,2,0,C,0\n" +
        "^FD" + libelle + "^FS\n" +
        "^FO20,150\n" +
        "^BY1.5,1.5,100\n" +
        "^BCN,,Y,N,N\n" +
        "^FD" + ref0 + "^FS\n" +
        "^FO15,320\n" +
        "^A0N,30,25\n" +
        "^FB286,1,0,L,0\n" +
        "^FDID:^FS\n" ;
                                    // When the article has several references, the one printed
                                    // beside "ID:" is the second reference unless it equals the
                                    // barcode's, in which case the first is used; with one
                                    // reference or none this text is left out.
                                    if (a.liste_ref != null
                                        && a.liste_ref.Count > 1)
                                    {
                                      
                                        if (a.liste_ref[1].Trim() != ref0.Trim())
                                        {
                                            print += "^FO306,320\n" +
                                        "^A0N,30,25\n" +
                                        "^FB286,1,0,R,0\n" +
                                        "^FD" + a.liste_ref[1] + "^FS\n";
                                        }
                                        else
                                        {
                                            print += "^FO306,320\n" +
                                        "^A0N,30,25\n" +
                                        "^FB286,1,0,R,0\n" +
                                        "^FD" + a.liste_ref[0] + "^FS\n";
                                        }
                                    }
                                    // Ends with a second barcode carrying the article id and the
                                    // row quantity.
                                    print += "^FO60,300\n" +
                "^BY2,2.5,50\n" +
                "^BCN,,Y,N,N\n" +
        "^FD" + a.art_id.ToString() + "^FS\n" +
        "^PQ" + qte + "\n" +
        "^XZ";


                                }
                            }
                            // An empty string is still sent, for example when the company name
                            // contains DRAVAZA and no printer key matched; a false return shows a
                            // message for that row and the loop goes on to the next row.
                            if (!ClassImpressionDonneesBrutes.SendStringToPrinter(this.printDialog1.PrinterSettings.PrinterName, print))
                            {
                                MessageBox.Show("Probleme impression  ");
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Sets every row's quantity to 0 so only rows edited afterwards are printed; _impr_1 is
        /// left as it is.
        /// </summary>
        private void Razo()
        {
            try
            {
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ultraGrid.Rows)
                {
                    row.Cells["Impression"].Value = 0;
                }
               
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Opens the shared search dialog, set to search by id and preloaded with the trimmed
        /// search text, and adds the chosen article to the grid only when the dialog returns OK.
        /// </summary>
        private void Rechercher()
        {
            try
            {
                rech.rech_par_id = true;
                rech.Set_recherche(recherche_textBox2.Text.Trim());
                if (rech.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    _art_id = rech.art_id;
                    Charger_infos_art();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return;
            }
        }

        /// <summary>
        /// KeyPreview is on for this form, so Ctrl+P reaches this handler even when a child control
        /// has focus and prints every row whose quantity is above zero.
        /// </summary>
        private void Form_edit_etiquettes_vetements_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control &&
                       e.KeyCode == Keys.P)
                {
                    Impr_sel(true);
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Raz fills the article list and reads the saved offsets, so neither is ready before the
        /// form has loaded.
        /// </summary>
        private void Form_edit_etiquettes_vetements_Load(object sender, EventArgs e)
        {
            Raz();
        }

        private void valid_ultraButton1_Click(object sender, EventArgs e)
        {
            Valider();
        }

        /// <summary>
        /// Prints every row with a positive quantity, whatever the selection.
        /// </summary>
        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Impr_sel(true);
        }
        /// <summary>
        /// Prints only the selected rows that also have a positive quantity; the grid allows
        /// extended row selection.
        /// </summary>
        private void impr_sel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Impr_sel(false);
        }

        private void raz_toolStripButton1_Click(object sender, EventArgs e)
        {
            Razo();
        }

        private void enr_offset_toolStripButton1_Click(object sender, EventArgs e)
        {
            Enregistrer_decalage();
        }

        /// <summary>
        /// The "Impression=1" button.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            Impr_1();
        }

        /// <summary>
        /// The flag only affects the LANLEVAN layout, so ticking or unticking the box has no effect
        /// on other layouts.
        /// </summary>
        private void ecotaxe_checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (ecotaxe_checkBox1.Checked)
                {
                    this._ecotax = true;
                }
                else
                {
                    this._ecotax = false;
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Okbutton1_Click(object sender, EventArgs e)
        {
            Imprtexte();
        }

        /// <summary>
        /// Enter in the search box starts the search dialog with the box's text.
        /// </summary>
        private void Recherche_textBox2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    Rechercher();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return;
            }
        }

        
    }
}

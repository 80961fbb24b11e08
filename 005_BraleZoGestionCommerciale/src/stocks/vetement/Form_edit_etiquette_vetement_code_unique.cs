/*
 * Prints clothing barcode labels for the articles listed in a grid, sending raw command text
 * straight to the chosen label printer. An article reaches the grid either through the
 * constructor's id, loaded when the form opens, or through the combo box and Valider button, and
 * each load appends one row whose Impression count starts at the stock quantity; Impression is the
 * only grid cell the designer leaves editable. Imprimer walks every row with a positive Impression
 * count and builds one command string per row, picking the layout from the printer name. Left and
 * top offsets are read from an XML file at load and rewritten by the save button, and the print
 * code reads them from the text boxes only in the pc43t layout.
 */
using System;
using System.Data;
using System.Linq;
using System.IO;
using System.Windows;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.stocks.vetement
{
    public partial class Form_edit_etiquette_vetement_code_unique : Form
    {
        /// <summary>
        /// Stays 0 with the parameterless constructor, so Raz adds no row; valider later overwrites
        /// it with the combo box selection.
        /// </summary>
        int _art_id;

        /// <summary>
        /// Holds the recherche_vet_ref_model rows from which Charger_infos_art takes the clothing
        /// reference printed as the barcode; it is refilled on every article load.
        /// </summary>
        datasets.DataSet_vetement dataset_vetement = new datasets.DataSet_vetement();
        datasets.DataSet_vetementTableAdapters.recherche_vet_ref_modelTableAdapter recherche_vet_ref_modelTableAdapter = new datasets.DataSet_vetementTableAdapters.recherche_vet_ref_modelTableAdapter();

        // 3 etiquettes par 3 si le mult est == 3
        private int _mult = 3;

        /// <summary>
        /// Last loaded article; Imprimer takes its label and price as starting values, which the
        /// row loop then replaces with the cell values.
        /// </summary>
        private ClassArticle art;
        private decimal prix;

        /// <summary>
        /// A bare file name, so File.Exists and the XML reader and writer resolve it against the
        /// process's current directory.
        /// </summary>
        public const string file_conf = "conf_offset_etiq.xml";
        /// <summary>
        /// Loaded from the file and written back by Enregistrer_decalage; Imprimer does not read
        /// these fields but parses the text boxes again.
        /// </summary>
        private int val_offset;
        private int val_offset_haut;

        public Form_edit_etiquette_vetement_code_unique()
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
        }

        public Form_edit_etiquette_vetement_code_unique(int art_id)
        {
            InitializeComponent();

            Utilisateur.Class_var.Appliquer_couleur(this);

            // Only stored here; the Load event runs Raz, so the article row appears when the form
            // is shown, not at construction.
            _art_id = art_id;
        }

        /// <summary>
        /// Order matters: the config fills the offset boxes first, then the preset article row is
        /// added, then the article table is filled for the combo box. An exception is logged and
        /// skips the steps after it.
        /// </summary>
        void Raz()
        {
            try
            {
                Charger_infos_config();

                if (_art_id > 0)
                {
                    Charger_infos_art();
                }

                // ClearBeforeFill is set in the designer, so a second fill replaces the article
                // rows instead of duplicating them.
                articleTableAdapter.Fill(dataSet_stock.article);
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Returns false when the file is missing, leaving both boxes empty and both offsets at 0,
        /// or when reading fails. Every element named offset or offset_haut is read, whatever its
        /// depth, so a repeated element overwrites the earlier one.
        /// </summary>
        public bool Charger_infos_config()
        {
            System.Xml.XmlTextReader reader_xml = null;
            try
            {
                if (!File.Exists(file_conf)) return false;

                reader_xml = new System.Xml.XmlTextReader(file_conf);
                // Stops the reader from resolving external resources, such as a DTD, referenced by
                // the file.
                reader_xml.XmlResolver = null;
                while (reader_xml.Read())
                {
                    if (reader_xml.NodeType == System.Xml.XmlNodeType.Element)
                    {
                        if (reader_xml.LocalName.Equals("offset"))
                        {
                            // Text that is not an integer throws a FormatException, caught below;
                            // values applied before it stay in place.
                            val_offset = Convert.ToInt32(reader_xml.ReadString());
                            offset_g_textBox1.Text = val_offset.ToString();
                        }
                        if (reader_xml.LocalName.Equals("offset_haut"))
                        {
                            val_offset_haut = Convert.ToInt32(reader_xml.ReadString());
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
                // Closing in finally also releases the file when the read fails or the method
                // returns early.
                if (reader_xml != null)
                    reader_xml.Close();
            }
        }

        /// <summary>
        /// Writes a configuration root holding an offset element and, when the top box is filled,
        /// an offset_haut element, in the form Charger_infos_config reads back. Returns false after
        /// logging if writing or number parsing fails.
        /// </summary>
        bool Enregistrer_decalage()
        {
            System.Xml.XmlTextWriter writer = null;
            try
            {
                // met en tabulé
                writer = new System.Xml.XmlTextWriter(file_conf, null);
                writer.Formatting = System.Xml.Formatting.Indented;
                writer.Indentation = 6;
                writer.Namespaces = false;

                // Ecrit le debut
                writer.WriteStartDocument();

                // Commentaire sur les écritures de ces bases
                writer.WriteComment("Fichier de configuration de l'offset impression etiquette.");
                writer.WriteStartElement("configuration");

                // When the panel is hidden or the box is blank, the value loaded earlier is
                // written back, so an offset element is always written.
                if (((Control)this.offset_panel1).Visible && this.offset_g_textBox1.Text.Trim() != "")
                {
                    val_offset = Convert.ToInt32(offset_g_textBox1.Text);
                }

                //ecriture des infos...
                writer.WriteStartElement("", "offset", "");
                writer.WriteString(val_offset.ToString());
                writer.WriteEndElement();

                // A blank top box drops offset_haut from the file. Example: left 15, top blank
                // writes only offset 15, and on the next load haut_textBox1 stays empty and
                // val_offset_haut stays 0.
                if (haut_textBox1.Text.Trim() != "")
                {
                    val_offset_haut = Convert.ToInt32(haut_textBox1.Text);
                    writer.WriteStartElement("", "offset_haut", "");
                    writer.WriteString(val_offset_haut.ToString());
                    writer.WriteEndElement();
                }

                //ferme les elements ouverts
                writer.WriteEndElement();

                //ecrie dans le fichier
                writer.Flush();
                // ferme le fichier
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
                // Covers the exception path, where the Close in the try block is never reached.
                if (writer != null)
                {
                    writer.Close();
                }
            }
        }

        /// <summary>
        /// Appends a row and never clears the grid, so each call adds one more row, even for an
        /// article already listed.
        /// </summary>
        private void Charger_infos_art()
        {
            try
            {
                recherche_vet_ref_modelTableAdapter.Fill(dataset_vetement.recherche_vet_ref_model);
                art = new ClassArticle(this._art_id, true, null);
                ((Control)this.art_ultraLabel1).Text = art.art_libelle + "  : " + art.art_puvttc.ToString() + " €";
                prix = art.art_puvttc;
                decimal qte = art._art_stk_tot;

                string ref_vet = "";

                // DataTable.Select filters on art_id, and only the first match is used; with no
                // match the reference stays empty and the barcode is printed from an empty string.
                if (dataset_vetement.recherche_vet_ref_model.Select("art_id=" + _art_id).Length > 0)
                {
                    ref_vet = dataset_vetement.recherche_vet_ref_model.Select("art_id=" + _art_id)[0]["rv_ref"].ToString().Trim();
                }

                // AddNew appends to the first band of the grid, which is bound to ultraDataSource2
                // with the five columns filled below.
                Infragistics.Win.UltraWinGrid.UltraGridRow ligne = this.ultraGrid.DisplayLayout.Bands[0].AddNew();
                ligne.Cells["Référence"].Value = ref_vet;
                ligne.Cells["Libellé"].Value = art.art_libelle;
                ligne.Cells["PUVTTC"].Value = prix;
                ligne.Cells["Qté Stock"].Value = qte;
                // Starts the number of labels at the stock quantity: a stock of 7 proposes 7
                // labels, which the user can edit before printing.
                ligne.Cells["Impression"].Value = qte;
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void valider()
        {
            try
            {
                // si art !="" on valide...
                if (this.art_comboBox1.SelectedItem != null)
                {
                    // SelectedValue holds the art_id because the designer sets ValueMember to
                    // art_id on the article table.
                    this._art_id = Convert.ToInt32(art_comboBox1.SelectedValue);
                    Charger_infos_art();
                }
                else
                {
                    MessageBox.Show("Vous devez sélectionner un article !");
                    art_comboBox1.Focus();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Nothing is sent unless the print dialog returns OK; each row is handled on its own, and
        /// any exception ends the loop and is logged.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                // Commits a cell still being edited, so a just-typed Impression count is the one
                // read below.
                ultraGrid.UpdateData();

                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    string lib_etiq = art.art_libelle;
                    string prix_tt_etiq = art.art_puvttc.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                    string devise = "E";

                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ligne in ultraGrid.Rows)
                    {
                        // Rows whose Impression is null, DBNull, zero or negative print nothing.
                        if (ligne.Cells["Impression"].Value != null && ligne.Cells["Impression"].Value != DBNull.Value && Convert.ToDecimal(ligne.Cells["Impression"].Value) > 0)
                        {
                            lib_etiq = ligne.Cells["Libellé"].Value.ToString();
                            prix_tt_etiq = ligne.Cells["PUVTTC"].Value.ToString();
                            string code_barre_e = ligne.Cells["Référence"].Value.ToString();
                            // Each sheet carries _mult labels side by side, so the count is
                            // rounded up: 7 labels with _mult 3 gives ceil(2.33) = 3 sheets, that
                            // is 9 labels.
                            int nbr = (int)Math.Ceiling((decimal)Convert.ToInt32(ligne.Cells["Impression"].Value) / (decimal)_mult);

                            string msg = "";

                            // cas DPL
                            if (printDialog1.PrinterSettings.PrinterName.ToLower().Trim().Contains("pc43t"))
                            {
                                // This layout prints a single label per feed, so the requested
                                // count is used as is, with no rounding to sheets.
                                nbr = Convert.ToInt32(ligne.Cells["Impression"].Value);

                                string type_font = "Univers";

                                int pos_gauche = 20;
                                int pos_haut = 160;

                                int pos_haut_code_bare = 80;
                                int pos_haut_fin_bare = 5;

                                // The offsets shift the base positions: left 10 and top 5 give x
                                // 30 and y values 165 for the name, 85 for the price and 10 for
                                // the barcode. A non-numeric box throws and stops the printing.
                                if (offset_g_textBox1.Text.Trim().Length > 0)
                                {
                                    pos_gauche += Convert.ToInt32(offset_g_textBox1.Text);
                                }
                                if (haut_textBox1.Text.Trim().Length > 0)
                                {
                                    pos_haut += Convert.ToInt32(haut_textBox1.Text);
                                    pos_haut_code_bare += Convert.ToInt32(haut_textBox1.Text);
                                    pos_haut_fin_bare += Convert.ToInt32(haut_textBox1.Text);
                                }

                                // Name in small type, price in large type with a euro sign, then a
                                // CODE128 barcode of the reference, with PRINTFEED repeating the
                                // label nbr times.
                                msg = "NEW\n";
                                msg += "PRPOS " + pos_gauche.ToString() + "," + pos_haut.ToString() + "\n";
                                msg += "FONT \"" + type_font + "\",6\n";
                                msg += "PRTXT \"" + lib_etiq + "\"\n";
                                msg += "PRPOS " + pos_gauche.ToString() + "," + pos_haut_code_bare.ToString() + "\n";
                                msg += "FONT \"" + type_font + "\",16\n";
                                msg += "PRTXT \"" + prix_tt_etiq + " €\"\n";
                                msg += "BARFONT ON\n";
                                msg += "BARFONT \"" + type_font + "\",6\n";
                                msg += "PRPOS " + pos_gauche.ToString() + "," + pos_haut_fin_bare.ToString() + "\n";
                                msg += "BARTYPE \"CODE128\"\n";
                                msg += "BARRATIO 2,1\n";
                                msg += "BARMAG 2\n";
                                msg += "BARHEIGHT 50\n";
                                msg += "PRBAR \"" + code_barre_e + "\"\n";
                                msg += "PRINTFEED " + nbr.ToString() + "\n";
                                msg += "RUN";
                            }
                            else
                            {

                                // Three identical columns at x 40/100, 300/360 and 560/620 hold
                                // the name, barcode and price, matching _mult = 3; these positions
                                // ignore both offset boxes.
                                msg = "SIZE 97 mm,40 mm\n";
                                msg += "GAP 2 mm,2 mm\n";
                                msg += "SPEED 10\n";
                                msg += "DENSITY 8\n";
                                msg += "CLS\n";

                                msg += "TEXT 40,330,\"1\",270,2,1,\"" + lib_etiq + "\"\n";
                                msg += "BARCODE 100,330,\"128\",96,1,270,2,4,\"" + code_barre_e + "\"\n";
                                msg += "TEXT 100,40,\"2\",0,1,2,\"" + prix_tt_etiq + " " + devise + "\"\n";

                                msg += "TEXT 300,330,\"1\",270,2,1,\"" + lib_etiq + "\"\n";
                                msg += "BARCODE 360,330,\"128\",96,1,270,2,4,\"" + code_barre_e + "\"\n";
                                msg += "TEXT 360,40,\"2\",0,1,2,\"" + prix_tt_etiq + " " + devise + "\"\n";

                                msg += "TEXT 560,330,\"1\",270,2,1,\"" + lib_etiq + "\"\n";
                                msg += "BARCODE 620,330,\"128\",96,1,270,2,4,\"" + code_barre_e + "\"\n";
                                msg += "TEXT 620,40,\"2\",0,1,2,\"" + prix_tt_etiq + " " + devise + "\"\n";


                                // Prints nbr sheets, each giving three copies of the label.
                                msg += "PRINT " + nbr.ToString() + ",1\n";

                                // si pas de prix
                                if (!prix_ultraCheckEditor1.Checked)
                                {
                                    // With the price box unchecked the whole string is rebuilt
                                    // without the price lines; the box has no effect on the pc43t
                                    // branch, which always prints the price.
                                    msg = "SIZE 97 mm,40 mm\n";
                                    msg += "GAP 2 mm,2 mm\n";
                                    msg += "SPEED 10\n";
                                    msg += "DENSITY 8\n";
                                    msg += "CLS\n";

                                    msg += "TEXT 40,330,\"1\",270,2,1,\"" + lib_etiq + "\"\n";
                                    msg += "BARCODE 100,330,\"128\",96,1,270,2,4,\"" + code_barre_e + "\"\n";

                                    msg += "TEXT 300,330,\"1\",270,2,1,\"" + lib_etiq + "\"\n";
                                    msg += "BARCODE 360,330,\"128\",96,1,270,2,4,\"" + code_barre_e + "\"\n";

                                    msg += "TEXT 560,330,\"1\",270,2,1,\"" + lib_etiq + "\"\n";
                                    msg += "BARCODE 620,330,\"128\",96,1,270,2,4,\"" + code_barre_e + "\"\n";


                                    msg += "PRINT " + nbr.ToString() + ",1\n";
                                }
                            }
                            // Sent separately for each row, so several rows give several separate
                            // sends to the printer.
                            Printings.ClassImpressionDonneesBrutes.SendStringToPrinter(printDialog1.PrinterSettings.PrinterName, msg);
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
        /// The designer sets KeyPreview, so Ctrl+P reaches this handler even when the grid or a
        /// text box has focus.
        /// </summary>
        private void Form_edit_etiquettes_vetements_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control && e.KeyCode == Keys.P)
                {
                    Imprimer();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Form_edit_etiquettes_vetements_Load(object sender, EventArgs e)
        {
            Raz();
        }

        private void valid_ultraButton1_Click(object sender, EventArgs e)
        {
            valider();
        }

        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void ultraGrid_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
            try
            {
                // Turns off the grid's own delete prompt so that only the yes/no box below is
                // shown; No cancels the deletion.
                e.DisplayPromptMsg = false;

                if (MessageBox.Show("ëtes vous sûr(e) de vouloir supprimer cette ligne ?", "SUPPRESSION LIGNE", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Enr_offset_toolStripButton1_Click(object sender, EventArgs e)
        {
            // The result is ignored; a failed save is only logged, and the offsets still in the
            // boxes are used for printing anyway.
            Enregistrer_decalage();
        }
    }
}

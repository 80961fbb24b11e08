/*
 * Loads the label print settings (left offset, top offset, text size) from an XML file into the
 * text boxes when the form opens, writes them back on request, and on print builds a label printer
 * command string and sends it raw to the printer the user picks. Control flows Load → raz →
 * charger_infos_config, the save button → enregistrer_decalage, and the print button or Ctrl+P →
 * Imprimer. The settings text boxes are the only state these methods share: loading fills them,
 * and saving and printing parse them with Convert.ToInt32. The print command is only built when
 * the current company name contains "DRAVAZA".
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using System.Xml;
using System.IO;

namespace BraleZo.GestionCommerciale.stocks.article.etiquettes
{
    public partial class Form_edit_prix_impretiq : Form
    {

        /// <summary>
        /// A relative path, so it is resolved against the process's current directory, not the
        /// executable's folder.
        /// </summary>
        public const string file_conf = "conf_offset_etiq_dravaza.xml";
        
        public Form_edit_prix_impretiq()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }

        private void raz()
        {
            try
            {
                charger_infos_config();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Assembly.GetExecutingAssembly().GetName().Version.Build);
            }
        }


        /// <summary>
        /// Returns false when the file is absent, in which case the boxes keep their designer
        /// defaults (0, 0, 10). It also returns false after reporting any read or number-format
        /// error.
        /// </summary>
        public bool charger_infos_config()
        {
            XmlTextReader reader = null;
            try
            {
                if (System.IO.File.Exists(file_conf) == false)
                {
                    return false;
                }

                reader = new XmlTextReader(file_conf);
                // Elements are matched by local name anywhere in the document, so a repeated
                // element overwrites the value read before it. Boxes filled before an exception
                // keep their new values.
                while (reader.Read())
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        if (reader.LocalName.Equals("offset_gauche"))
                        {
                            // Parsing and re-formatting means text that is not an integer throws
                            // and lands in the catch instead of reaching the box.
                            int o_gauche = System.Convert.ToInt32(reader.ReadString());
                            gauche_textBox1.Text =o_gauche.ToString();
                        }
                        if (reader.LocalName.Equals("offset_haut"))
                        {
                            int o_haut = System.Convert.ToInt32(reader.ReadString());
                            haut_textBox1.Text = o_haut.ToString();
                        }
                        if (reader.LocalName.Equals("taille"))
                        {
                            int o_taille = System.Convert.ToInt32(reader.ReadString());
                            taille_textBox1.Text = o_taille.ToString();
                        }
                    }

                }
                return true;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Assembly.GetExecutingAssembly().GetName().Version.Build);
                return false;
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
            }
        }

        /// <summary>
        /// Rewrites the whole file each time. Any non-integer box text throws inside ToInt32, and
        /// the error is reported with a false return.
        /// </summary>
        private bool enregistrer_decalage()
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

                //OFFSET GAUCHE
                int o_gauche = 0;
                // The left offset element is always written; it holds 0 when the box is empty or
                // its panel is hidden.
                if (offset_panel1.Visible && gauche_textBox1.Text.Trim() != "")
                {
                    o_gauche = System.Convert.ToInt32(gauche_textBox1.Text);
                }

                writer.WriteStartElement("", "offset_gauche", "");
                writer.WriteString(o_gauche.ToString());
                writer.WriteEndElement();

                //OFFSET HAUT
                int o_haut = 0;
                // The top offset and size elements are omitted when their box is empty, so the
                // next load leaves those boxes at their defaults.
                if (haut_textBox1.Text.Trim() != "")
                {
                    o_haut = System.Convert.ToInt32(haut_textBox1.Text);

                    writer.WriteStartElement("", "offset_haut", "");
                    writer.WriteString(o_haut.ToString());
                    writer.WriteEndElement();
                }

                //TAILLE POLICE
                int o_taille = 10;
                if (taille_textBox1.Text.Trim() != "")
                {
                    o_taille = System.Convert.ToInt32(taille_textBox1.Text);

                    writer.WriteStartElement("", "taille", "");
                    writer.WriteString(o_taille.ToString());
                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
                writer.Flush();
                writer.Close();

                MessageBox.Show("Enregistrement effectué avec succès !");
                return true;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Assembly.GetExecutingAssembly().GetName().Version.Build);
                return false;
            }
            finally
            {
                if (writer != null)
                {
                    writer.Close();
                }
            }
        }

        private void Imprimer()
        {

            try
            {
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    //Description de la feuille
                    int nombre_par_feuille = 3;

                    int qte = System.Convert.ToInt32(qte_textBox2.Text);
                    // Decimal division keeps the fraction before rounding up. For example, a
                    // quantity of 7 gives 7/3 = 2.33, which becomes 3 sheets, or 9 labels. A
                    // quantity of 0 gives 0 sheets.
                    int nbr_feuille = (int)Math.Ceiling((decimal)qte / (decimal)nombre_par_feuille);

                    string prix = texte_textBox1.Text.Trim();

                    string comd = "";

                    if (BraleZo.ComptaPaye.Class_societe._nom_courant.Contains("DRAVAZA"))
                    {
                        // The three positions are 30, 290 and 550 shifted by the top offset. With
                        // an offset of 10 they become 40, 300 and 560. The left coordinate is 330
                        // plus the left offset for all three.
                        string haut = (30 + Convert.ToInt32(haut_textBox1.Text.Trim())).ToString();
                        string haut_1 = (290 + Convert.ToInt32(haut_textBox1.Text.Trim())).ToString();
                        string haut_2 = (550 + Convert.ToInt32(haut_textBox1.Text.Trim())).ToString();

                        string gauche = (330 + Convert.ToInt32(gauche_textBox1.Text.Trim())).ToString();

                        // Both the horizontal and vertical multipliers are twice the size box, so
                        // a size of 10 gives 20.
                        string fzx = (2 * Convert.ToInt32(taille_textBox1.Text.Trim())).ToString(); //1 taille
                        string fzy = (2 * Convert.ToInt32(taille_textBox1.Text.Trim())).ToString(); //1 taille

                        // The header sets a 97 × 40 mm label with a 2 mm gap, speed, density, and
                        // clears the buffer. The command then places the text three times, rotated
                        // 270, and prints nbr_feuille sets with 1 copy each.
                        comd = "" +//'entete
                            "SIZE 97 mm,40 mm" + "\n" +
                            "GAP 2 mm,2 mm" + "\n" +
                            "SPEED 10" + "\n" +
                            "DENSITY 8" + "\n" +
                            "CLS" + "\n" +

                            //ligne TOP <GAUCHE:BAS> <GAUCHE:HAUT> | <CENTRE:BAS> <CENTRE:HAUT> | <DROITE:BAS> <DROITE:HAUT>

                            "TEXT " + haut + "," + gauche + ",\"1\",270," + fzx + "," + fzy + ",\"" + prix + "\"\n" +
                            "TEXT " + haut_1 + "," + gauche + ",\"1\",270," + fzx + "," + fzy + ",\"" + prix + "\"\n" +
                            "TEXT " + haut_2 + "," + gauche + ",\"1\",270," + fzx + "," + fzy + ",\"" + prix + "\"\n" +

                            "PRINT " + nbr_feuille.ToString() + ",1\n";
                    }

                    // Sends the command string unchanged to the printer chosen in the dialog.
                    BraleZo.Printings.ClassImpressionDonneesBrutes.SendStringToPrinter(printDialog1.PrinterSettings.PrinterName, comd);
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Assembly.GetExecutingAssembly().GetName().Version.Build);
            }
        }

        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void Form_edit_prix_impretiq_Load(object sender, EventArgs e)
        {
            raz();
        }

        private void Form_edit_prix_impretiq_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyPreview is set in the designer, so the form sees Ctrl+P before whichever
                // control has focus.
                if (e.Control == true && e.KeyCode == Keys.P)
                {
                    Imprimer();
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Assembly.GetExecutingAssembly().GetName().Version.Build);
            }
        }

        private void enr_offset_toolStripButton1_Click(object sender, EventArgs e)
        {
            // The boolean result is ignored; success is shown by the message box and failure
            // through the error report.
            enregistrer_decalage();
        }

    }
}

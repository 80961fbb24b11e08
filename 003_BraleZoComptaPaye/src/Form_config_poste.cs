/*
 * Reads and writes the workstation's XML settings file (server, catalog, instance, workstation
 * number, auto-update flag and accounting column-width lock) and provides the form for editing it.
 * The static charger_infos_config copies the file's values into shared static fields of Class_var
 * and Class_parametres, opening this form in first-configuration mode when the file is absent or
 * has no catalog element. On Load, the form calls the same loader with nvo set to true to fill its
 * controls from that shared state. Saving validates the controls, rewrites the whole file and
 * closes with DialogResult.OK, which is the only result that lets the static loader go on reading.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using BraleZo.RecupErreur;

namespace BraleZo.ComptaPaye
{
    public partial class Form_config_poste : Form
    {
        /// <summary>
        /// Relative file name, so reading and writing both resolve it against the process's current
        /// directory.
        /// </summary>
        public const string file_conf = "conf_compta.xml";
        private bool premiere_config;
        /// <summary>
        /// Element name used by both the reader and the writer; the stored text is "N" when the
        /// column width is locked and "O" otherwise.
        /// </summary>
        private const string st_modif_col = "modif_col_compte";

        // constructeur
        public Form_config_poste(bool prem)
        {
            // Controls must exist before prem_label2 is touched below.
            InitializeComponent();
            premiere_config = prem;
            // When prem is true, the maroon warning explains that this setup step is mandatory.
            if (prem)
            {
                prem_label2.Visible = true;
            }
            else
            {
                prem_label2.Visible = false;
            }
        }

        /// <summary>
        /// Returns true once the file has been read, and false if the user cancels the form or any
        /// exception occurs. When nvo is false and the file has no catalog element, it reopens the
        /// form and calls itself once with nvo true, so the second pass cannot prompt again.
        /// </summary>
        public static bool charger_infos_config(bool nvo)
        {
            XmlTextReader xmlTReader1 = null;
            try
            {
                if (!System.IO.File.Exists(file_conf))
                {
                    // Only DialogResult.OK, which Enregistrer sets after the file is written, lets
                    // reading continue; closing the form any other way aborts the load.
                    if (new Form_config_poste(true).ShowDialog() != DialogResult.OK)
                    {
                        return false;
                    }
                }

                xmlTReader1 = new XmlTextReader(Form_config_poste.file_conf);
                // Setting XmlResolver to null stops the reader from fetching external DTDs or
                // entities named in the file.
                xmlTReader1.XmlResolver = null;
                bool catalog_trouve = false;
                // Each element is matched by local name, and ReadString takes its text. An element
                // missing from the file leaves the previous static value unchanged.
                while (xmlTReader1.Read())
                {
                    if (xmlTReader1.NodeType == XmlNodeType.Element) // si c'est un noeud alors execution de la suite
                    {
                        if (xmlTReader1.LocalName.Equals("serveur"))
                        {
                            Class_var.Set_serveur(xmlTReader1.ReadString());
                        }

                        if (xmlTReader1.LocalName.Equals("catalog"))
                        {
                            catalog_trouve = true;
                            Class_var.Set_catalog(xmlTReader1.ReadString());
                        }

                        if (xmlTReader1.LocalName.Equals("instance"))
                        {
                            Class_var.Set_instance(xmlTReader1.ReadString());
                        }

                        if (xmlTReader1.LocalName.Equals("poste"))
                        {
                            // Text that is not numeric, including an empty string, throws
                            // FormatException; the catch below turns that into a false return.
                            Class_parametres._num_poste = Convert.ToInt32(xmlTReader1.ReadString());
                        }

                        if (xmlTReader1.LocalName.Equals("AutoUpdate"))
                        {
                            // Only "O" after trimming and upper-casing gives true, so " o "
                            // enables auto-update while "N", an empty string or anything else
                            // disables it.
                            Class_parametres.AutoUpdate =
                                xmlTReader1.ReadString().Trim().ToUpper() == "O" ? true : false;
                        }

                        if (xmlTReader1.LocalName.Equals(st_modif_col))
                        {
                            // The opposite default to AutoUpdate: only "N" forbids changing the
                            // column width, and any other text, including empty, allows it.
                            if (xmlTReader1.ReadString().Trim().ToUpper() == "N")
                            {
                                Class_var._modif_largeur_col_compta = false;
                            }
                            else
                            {
                                Class_var._modif_largeur_col_compta = true;
                            }
                        }
                    }
                }
                // The reader is closed before the form opens because the form rewrites this same
                // file.
                if (!nvo && !catalog_trouve)
                {
                    xmlTReader1.Close();
                    if (new Form_config_poste(true).ShowDialog() != DialogResult.OK)
                    {
                        return false;
                    }
                    return charger_infos_config(true);
                }

                return true;
            }
            catch (System.Exception ex)
            {
                // Every failure is logged through ClassErreur with the current company name and
                // Program.maj appended, then reported to the caller as false.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            {
                if (xmlTReader1 != null)
                {
                    xmlTReader1.Close();
                }
            }
        }

        /// <summary>
        /// A Yes answer reloads the controls from the saved file. If no file exists yet,
        /// remplir_infos does nothing and the edited values stay.
        /// </summary>
        private void annuler()
        {
            if (MessageBox.Show("Êtes vous sûr(e) de vouloir annuler les modifications et revenir à l'état initial ?", "ANNULATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                remplir_infos();
            }
        }

        /// <summary>
        /// Calls the loader with nvo true so that no nested configuration form opens. The controls
        /// are then filled from the shared static values the loader has just set.
        /// </summary>
        private void remplir_infos()
        {
            try
            {
                if (System.IO.File.Exists(Form_config_poste.file_conf))
                {
                    Form_config_poste.charger_infos_config(true);
                    serv_adr_textBox1.Text = Class_var.Get_serveur();
                    // Unchecking the box raises CheckedChanged, which shows the address panel. For
                    // ".", the checkbox keeps its current state, which is checked by default in
                    // the designer.
                    if (Class_var.Get_serveur() != ".")
                    {
                        serv_loc_checkBox1.Checked = false;
                    }
                    instance_textBox2.Text = Class_var.Get_instance();
                    catalog_textBox1.Text = Class_var.Get_catalog();
                    if (Class_parametres.AutoUpdate == true)
                    {
                        checkbox_AutoUpdate.Checked = true;
                    }
                    else
                    {
                        checkbox_AutoUpdate.Checked = false;
                    }

                    // Inverted on purpose: a checked lock means the column width may not be
                    // modified.
                    bloque_largeur_col_compta_ultraCheckEditor1.Checked = !Class_var._modif_largeur_col_compta;
                }
            }
            catch (System.Exception ex)
            {
               ClassErreur.Erreur(ex.ToString(),  Class_societe._nom_courant + " " + Program.maj);
            }
        }


        /// <summary>
        /// DialogResult is set to OK only after validation passes and the file has been written.
        /// That result is what charger_infos_config waits for.
        /// </summary>
        private void Enregistrer()
        {
            try
            {
                if (verifier())
                {
                    if (createXml())
                    {
                        MessageBox.Show("Configuration enregistrée ");
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                }
            }
            catch (System.Exception ex)
            {
              ClassErreur.Erreur(ex.ToString(),  Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Fields are checked only for a remote server; with the local box checked, an empty
        /// instance or catalog still passes. When the instance or catalog is empty, a default is
        /// put in the box and false is returned, so the user has to press save again.
        /// </summary>
        private bool verifier()
        {
            try
            {
                if (!serv_loc_checkBox1.Checked)
                {
                    if (serv_adr_textBox1.Text.Trim() == "")
                    {
                        MessageBox.Show("Vous devez absolument entrer l'adresse du serveur !");
                        serv_adr_textBox1.Focus();
                        return false;
                    }

                    if (instance_textBox2.Text.Trim() == "")
                    {
                        MessageBox.Show("Vous devez entrer le nom d'une instance sql");
                        instance_textBox2.Text = "SQLEXPRESS2008";
                        instance_textBox2.Focus();
                        return false;
                    }

                    if (catalog_textBox1.Text.Trim() == "")
                    {
                        MessageBox.Show("Vous devez entrer le nom d'un catalogue sql");
                        catalog_textBox1.Text = "BraleZo.GestionCommerciale";
                        catalog_textBox1.Focus();
                        return false;
                    }
                }

                return true;
            }
            catch (System.Exception ex)
            {
              ClassErreur.Erreur(ex.ToString(),  Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }

        private bool createXml()
        {
            XmlTextWriter xmlTWriter1 = null;
            try
            {
                // ecriture du fichier des infos de config du poste

                xmlTWriter1 = new XmlTextWriter(Form_config_poste.file_conf, null);
                xmlTWriter1.Formatting = Formatting.Indented;
                xmlTWriter1.Indentation = 6;
                xmlTWriter1.Namespaces = false;
                xmlTWriter1.WriteStartDocument();
                xmlTWriter1.WriteComment("Fichier de configuration de l'application gestion commerciale.");

                xmlTWriter1.WriteStartElement("configuration");

                // "." is written when the address panel is hidden or the address is blank.
                // Class_var's server is updated here only for a non-local address.
                string st_serv = ".";
                if (serv_adr_panel1.Visible && serv_adr_textBox1.Text.Trim() != "")
                {
                    st_serv = serv_adr_textBox1.Text.Trim();
                    Class_var.Set_serveur(st_serv);
                }

                xmlTWriter1.WriteStartElement("", "serveur", "");
                xmlTWriter1.WriteString(st_serv);
                xmlTWriter1.WriteEndElement();

                xmlTWriter1.WriteStartElement("", "catalog", "");
                xmlTWriter1.WriteString(catalog_textBox1.Text.Trim());
                xmlTWriter1.WriteEndElement();

                xmlTWriter1.WriteStartElement("", "instance", "");
                xmlTWriter1.WriteString(instance_textBox2.Text.Trim());
                xmlTWriter1.WriteEndElement();

                xmlTWriter1.WriteStartElement("", "AutoUpdate", "");
                string st_upd;
                if (checkbox_AutoUpdate.Checked == true)
                {
                    st_upd = "O";
                }
                else
                {
                    st_upd = "N";
                }

                xmlTWriter1.WriteString(st_upd);
                xmlTWriter1.WriteEndElement();

                xmlTWriter1.WriteStartElement("", st_modif_col, "");

                // Mirrors the reader's rule: a locked width is stored as "N", and the reader turns
                // that into _modif_largeur_col_compta false.
                xmlTWriter1.WriteString(bloque_largeur_col_compta_ultraCheckEditor1.Checked ? "N" : "O");
                xmlTWriter1.WriteEndElement();

                xmlTWriter1.WriteEndElement();
                xmlTWriter1.Flush();
                xmlTWriter1.Close();
                return true;
            }
            catch (System.Exception ex)
            {
              ClassErreur.Erreur(ex.ToString(),  Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            {
                if (xmlTWriter1 != null)
                {
                    xmlTWriter1.Close();
                }
            }
        }

        /// <summary>
        /// Returns the text of the last serveur element in the given file, or "" if there is none.
        /// There is no catch, so read errors reach the caller.
        /// </summary>
        private string lectureServeur(string leFichier)
        {
            XmlTextReader xmlTReader1 = null;

            string serveur = "";
            xmlTReader1 = new XmlTextReader(leFichier);
            xmlTReader1.XmlResolver = null;
            while (xmlTReader1.Read())
            {
                if (xmlTReader1.NodeType == XmlNodeType.Element) // si c'est un noeud alors execution de la suite
                {
                    if (xmlTReader1.LocalName.Equals("serveur"))
                    {
                        serveur = xmlTReader1.ReadString();
                    }
                }
            }

            return serveur;
        }

        private void Form_config_poste_Load(object sender, EventArgs e)
        {
            remplir_infos();
        }

        /// <summary>
        /// Panel visibility is what createXml tests to decide between "." and the typed address.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (!serv_loc_checkBox1.Checked)
            {
                serv_adr_panel1.Show();
                serv_adr_textBox1.Focus();
            }
            else
            {
                serv_adr_panel1.Hide();
                // Resets the address to "." so that a later uncheck does not show a stale remote
                // address.
                serv_adr_textBox1.Text = ".";
            }
        }

        private void enr_button1_Click(object sender, EventArgs e)
        {
            this.Enregistrer();
        }

        private void annnul_button1_Click(object sender, EventArgs e)
        {
            this.annuler();
        }
    }
}

/*
 * Edits and saves this workstation's settings file and loads it into the program's shared static
 * settings. Charger_infos_config is the static entry point: when the file is absent it opens this
 * form in first-setup mode, then walks every element of the file and copies each value into
 * Class_var, Class_params and the ComptaPaye settings classes. When the form loads, it calls that
 * loader to refresh the statics and then copies them into its controls. On save it validates,
 * rewrites the whole file from the controls with CreateXml, and calls the loader again so the
 * statics match the file. Yes/no options are stored as the text O or N, and device ports as plain
 * port-name text.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using BraleZo.GestionCommerciale;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using BraleZo.ComptaPaye;
using WindowsFormsApplicationWebServiceJson;
using System.Drawing.Printing;
using System.IO.Ports;
using BraleZo.BD;


namespace BraleZo.GestionCommerciale
{
    public partial class Form_config_poste : Form
    {
        /// <summary>
        /// Relative file name, so it is resolved against the process's current directory; the
        /// loader, Remplir_infos and CreateXml all use this same file.
        /// </summary>
        public const string file_conf = "confgestcomm.xml";

        /// <summary>
        /// Holds the constructor's prem argument.
        /// </summary>
        private bool premiere_config;

        /// <summary>
        /// One constant gives the column-width option's element name to both the writer and the
        /// loader, so the two sides cannot use different tags.
        /// </summary>
        private const string st_modif_col = "modif_col_compte";

        /// <summary>
        /// prem is true when no usable settings exist yet: it shows the maroon banner saying this
        /// setup step is mandatory. Otherwise the banner stays hidden.
        /// </summary>
        public Form_config_poste(bool prem)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);// j'applique la couleur en parametre a la fenetre

            premiere_config = prem;

            if (prem == true)
            {
                prem_label2.Visible = true;
                return;
            }

            prem_label2.Visible = false;
        }

        //lecture du fichier
        // si pas de fichier en creer un

        /// <summary>
        /// charge les elements de configuration
        /// vrai si tt ok
        /// </summary>
        /// <returns></returns>
        public static bool Charger_infos_config(bool nvo)
        {
            // Returns true once the file has been read, and false when setup is cancelled or
            // anything throws. nvo is true only for the call from Remplir_infos: it skips the
            // final missing-catalog check, so a form that is already open does not pop up a second
            // copy of itself.
            XmlTextReader reader = null;
            try
            {
                // A missing file starts first-setup mode. Saving in that dialog writes the file
                // and already loads it, and any dialog result other than OK makes the load return
                // false without reading.
                if (File.Exists(file_conf) == false)
                {
                    Form_config_poste frm_config = new Form_config_poste(true);
                    if (frm_config.ShowDialog() != DialogResult.OK) return false;
                }

                reader = new XmlTextReader(file_conf);
                // With no resolver, the reader does not fetch external DTDs or entities that the
                // file refers to.
                reader.XmlResolver = null;

                // Records whether a catalog element was seen. It is checked after the loop to spot
                // an incomplete file.
                bool cat = false;

                while (reader.Read())
                {
                    // ReadString moves the reader to the element's end tag, whose name is the
                    // same. The later name checks in this pass therefore compare against that
                    // name, and no second branch takes the value. The root element matches none of
                    // the names.
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        // The server, catalog and instance strings are stored untrimmed.
                        // Remplir_infos later compares the server with "." to decide whether to
                        // clear the local-server box.
                        if (reader.LocalName.Equals("serveur")) Class_var.Set_serveur(reader.ReadString());
                        if (reader.LocalName.Equals("catalog"))
                        {
                            cat = true;
                            Class_var.Set_catalog(reader.ReadString());
                        }
                        if (reader.LocalName.Equals("instance")) Class_var.Set_instance(reader.ReadString());
                        if (reader.LocalName.Equals("catalog_degrade")) Class_var.SetCatalogDegrade(reader.ReadString());
                        if (reader.LocalName.Equals("instance_degrade")) Class_var.SetInstanceDegrade(reader.ReadString());
                        if (reader.LocalName.Equals("poste"))
                        {
                            // Convert.ToInt16 throws on empty or non-numeric text, and the catch
                            // then makes the whole load return false. The form's two-digit mask
                            // keeps saved values in range. The number is copied into the
                            // ComptaPaye settings so both modules see the same post.
                            Class_params.num_poste = Convert.ToInt16(reader.ReadString());
                            BraleZo.ComptaPaye.Class_parametres._num_poste = Class_params.num_poste;
                        }
                        // This is the only name check that ignores case, so a Caisse element also
                        // matches. Any text other than O, after trimming and upper-casing, sets
                        // est_poste_caisse to false.
                        if (reader.LocalName.ToLower().Equals("caisse"))
                        {
                            if (reader.ReadString().Trim().ToUpper().Trim() == "O")
                            {
                                Class_params.est_poste_caisse = true;
                            }
                            else
                            {
                                Class_params.est_poste_caisse = false;
                            }

                        }
                        // Worked cases: "COM3" gives a SerialPort named COM3 and clears _usb_tik.
                        // "usb2" gives a null port_tik and _usb_tik "2". Anything else, including
                        // empty text, clears both. The COM test runs first, so a value containing
                        // both words is treated as serial.
                        if (reader.LocalName.Equals("port_tiket"))
                        {
                            string val = reader.ReadString().Trim();
                            if (val.ToUpper().Contains("COM"))
                            {
                                // Constructing a SerialPort only records the port name; nothing is
                                // opened here.
                                Class_params.port_tik = new SerialPort(val);
                                Class_params._usb_tik = "";
                            }
                            else if (val.ToUpper().Contains("USB"))
                            {
                                Class_params.port_tik = null;
                                Class_params._usb_tik = val.Replace("USB", "").Replace("usb", "");
                            }
                            else
                            {
                                Class_params.port_tik = null;
                                Class_params._usb_tik = "";
                            }
                        }
                        // Only a USB value is kept for the second ticket port, with its prefix
                        // stripped. COM text and anything else leave _usb_tik2 empty, and no
                        // SerialPort is created for it.
                        if (reader.LocalName.Equals("tiket2"))
                        {
                            string val = reader.ReadString().Trim();
                            if (val.ToUpper().Contains("COM"))
                            {
                                Class_params._usb_tik2 = "";
                            }
                            else if (val.ToUpper().Contains("USB"))
                            {
                                Class_params._usb_tik2 = val.Replace("USB", "").Replace("usb", "");
                            }
                            else
                            {
                                Class_params._usb_tik2 = "";
                            }
                        }
                        // USB text is reduced to its suffix, and OK in any case is stored as "OK".
                        // Any other value, including empty text, leaves _usb_wacom as it was.
                        if (reader.LocalName.Equals("port_wacom"))
                        {
                            string val = reader.ReadString().Trim();
                            if (val.ToUpper().Contains("USB"))
                            {
                                Class_params._usb_wacom = val.Replace("USB", "").Replace("usb", "");
                            }
                            else if (val.ToUpper() == "OK")
                            {
                                Class_params._usb_wacom = "OK";
                            }
                        }
                        // Empty text leaves any port set earlier unchanged. Two separate
                        // SerialPort objects with the same name are created, one for each module's
                        // settings.
                        if (reader.LocalName.Equals("port_cheq"))
                        {
                            string val = reader.ReadString().Trim();
                            if (val != "")
                            {
                                Class_params.port_cheq = new SerialPort(val);
                                BraleZo.ComptaPaye.Class_parametres.port_cheq = new SerialPort(val);
                            }
                        }
                        // Only O, after trimming and upper-casing, turns the drawer option on;
                        // everything else turns it off.
                        if (reader.LocalName.Equals("tiroir_caisse"))
                        {
                            if (reader.ReadString().Trim().ToUpper() == "O")
                            {
                                Class_params._tiroir_caisse = true;
                            }
                            else
                            {
                                Class_params._tiroir_caisse = false;
                            }

                        }
                        // Takes the trimmed text even when it is empty, unlike the port elements
                        // below.
                        if (reader.LocalName.Equals("port_gmvending")) Class_params.lecteur_gm_vending = reader.ReadString().Trim();

                        // Empty text keeps the previously set TPE port.
                        if (reader.LocalName.Equals("port_tpe"))
                        {
                            string val = reader.ReadString().Trim();
                            if (val != "")
                            {
                                Class_params.port_TPE = new SerialPort(val);
                            }
                        }
                        // Empty text keeps the previously set display port.
                        if (reader.LocalName.Equals("port_afficheur"))
                        {
                            string val = reader.ReadString().Trim();
                            if (val != "")
                                Class_params.port_affich = new SerialPort(val);
                        }
                        // Empty text keeps the previous number. When the field is blank, CreateXml
                        // itself writes an empty element and sets -1. Non-numeric text throws and
                        // fails the whole load.
                        if (reader.LocalName.Equals("agence"))
                        {
                            string val = reader.ReadString().Trim();
                            if (val != "")
                            {
                                Class_params._num_agence = Convert.ToInt32(val);
                                BraleZo.ComptaPaye.Class_parametres._num_agence = Class_params._num_agence;
                            }
                        }
                        // Each of the three cashDro values is overwritten only by non-empty text,
                        // so an empty element keeps what was set before.
                        if (reader.LocalName.Equals("cashDroIp"))
                        {
                            string val = reader.ReadString().Trim();
                            if (val != "")
                                Class_params.cashDroIp = val;
                        }
                        if (reader.LocalName.Equals("cashDroName"))
                        {
                            string val = reader.ReadString().Trim();
                            if (val != "")
                                Class_params.cashDroName = val;
                        }
                        if (reader.LocalName.Equals("cashDroPass"))
                        {
                            string val = reader.ReadString().Trim();
                            if (val != "")
                                Class_params.cashDroPassword = val;
                        }

                        // The && calls ReadString only when the name matches, so other elements
                        // are not consumed by this check. N or empty text assigns nothing here.
                        if (reader.LocalName.Equals("carbu_uniquement") && reader.ReadString().Trim().ToUpper() == "O")
                        {
                            Class_params.carbuUniquement = true;
                        }
                        // The file stores the state of the "do not offer" box. O makes
                        // propose_prix_vente_2 false, and any other text, N included, makes it
                        // true.
                        if (reader.LocalName.Equals("prix_vente_2"))
                        {
                            if (reader.ReadString().Trim().ToUpper() == "O")
                            {
                                Class_params.propose_prix_vente_2 = false;
                            }
                            else
                            {
                                Class_params.propose_prix_vente_2 = true;
                            }
                        }
                        // O turns on the automatic second price for credit clients; anything else
                        // turns it off.
                        if (reader.LocalName.Equals("prix_vente_2_credit_auto"))
                        {
                            if (reader.ReadString().Trim().ToUpper() == "O")
                            {
                                Class_params.prix_vente_2_client = true;
                            }
                            else
                            {
                                Class_params.prix_vente_2_client = false;
                            }
                        }
                        // This check sits inside the element loop, so once an IP has been read it
                        // runs again after every later element. It uses whatever name and password
                        // have been read so far, and the last call sees all three values. A given
                        // address is what marks the post as having a CashDro.
                        if (Class_params.cashDroIp.Trim().Length > 0)
                        {
                            ClassCashDro.SetParams(Class_params.cashDroIp.Trim(), Class_params.cashDroName.Trim(), Class_params.cashDroPassword.Trim());
                            Class_params.cashDro = true;
                        }

                        // Only O enables AutoUpdate; N or any other text disables it.
                        if (reader.LocalName.Equals("AutoUpdate"))
                        {
                            if (reader.ReadString().Trim().ToUpper() == "O")
                            {
                                Class_params.AutoUpdate = true;
                            }
                            else
                            {
                                Class_params.AutoUpdate = false;
                            }
                        }
                        // The trimmed text goes to the setter as is, and may be empty.
                        if (reader.LocalName.Equals("id_machine_bis"))
                        {
                            Class_var.SetIdMachineBis(reader.ReadString().Trim());
                        }
                        // Only O sets _imp_ticket_star.
                        if (reader.LocalName.Equals("star"))
                        {
                            if (reader.ReadString().Trim().ToUpper() == "O")
                            {
                                Class_params._imp_ticket_star = true;
                            }
                            else
                            {
                                Class_params._imp_ticket_star = false;
                            }
                        }
                        // Inverted flag: N means the block box was checked, so
                        // _modif_largeur_col_compta becomes false, and any other text makes it
                        // true. Example: box checked → CreateXml writes N → false → Remplir_infos
                        // checks the box again through the negation.
                        if (reader.LocalName.Equals(st_modif_col))
                        {
                            if (reader.ReadString().Trim().ToUpper() == "N")
                            {
                                BraleZo.ComptaPaye.Class_var._modif_largeur_col_compta = false;
                            }
                            else
                            {
                                BraleZo.ComptaPaye.Class_var._modif_largeur_col_compta = true;
                            }
                        }
                        // The folder text is stored trimmed, and may be empty.
                        if (reader.LocalName.Equals("cashlogy_dossier"))
                        {
                            Class_params.cashlogy_dossier = reader.ReadString().Trim();
                        }
                        // Same rule as the other O/N flags: only O sets Salon_de_la_maison true.
                        if (reader.LocalName.Equals("sdm"))
                        {
                            if (reader.ReadString().Trim().ToUpper() == "O")
                            {
                                Class_params.Salon_de_la_maison = true;
                            }
                            else
                            {
                                Class_params.Salon_de_la_maison = false;
                            }
                        }
                        // Only O marks the post as an order-only station.
                        if (reader.LocalName.Equals("poste_commande"))
                        {
                            if (reader.ReadString().Trim().ToUpper() == "O")
                            {
                                Class_params.poste_commande_uniquement = true;
                            }
                            else
                            {
                                Class_params.poste_commande_uniquement = false;
                            }
                        }
                    }
                }

                // Missing-catalog check for callers other than Remplir_infos. A file written by
                // CreateXml always has a catalog element, so this branch is reached only for files
                // that lack one.
                if (nvo == false)
                {
                    if (cat == false)
                    {
                        // Closed here so the file is released before the dialog's save rewrites
                        // it. The finally block closes it again.
                        reader.Close();
                        Form_config_poste frm_config = new Form_config_poste(true);
                        // A confirmed dialog has already reloaded the rewritten file through
                        // Enregistrer, so true is returned without reading it again.
                        if (frm_config.ShowDialog() != DialogResult.OK) return false;

                    }
                }

                return true;
            }
            catch (Exception exp)
            {
                // Every failure, such as malformed XML or a bad number, is logged with the current
                // company name and Program.maj and reported to the caller as false.
                ClassErreur.Erreur(exp.ToString(), Class_societe._nom_courant + " " + Program.maj);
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

        private void Annuler()
        {
            // Only an explicit Yes reloads the controls from the saved file; No leaves the current
            // edits in place.
            if (MessageBox.Show("Êtes vous sûr(e) de vouloir annuler les modifications et revenir à l'état initial ?", "ANNULATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                Remplir_infos();
            }
        }

        //remplir les infos
        private void Remplir_infos()
        {
            try
            {
                // Without a file, nothing is loaded and the controls keep their designer defaults:
                // local server checked, plus the default instance and catalog texts.
                if (File.Exists(file_conf) == true)
                {
                    // nvo true: the form is already open, so the loader must not open another copy
                    // of it for a missing catalog.
                    Charger_infos_config(true);

                    serv_adr_textBox1.Text = Class_var.Get_serveur();
                    // Setting the address text first means it is already in place when clearing
                    // the local box raises CheckBox1_CheckedChanged and shows the address panel.
                    if (Class_var.Get_serveur() != ".")
                        serv_loc_checkBox1.Checked = false;
                    instance_textBox2.Text = Class_var.Get_instance();
                    catalog_textBox1.Text = Class_var.Get_catalog();
                    degrade_catalog_textBox2.Text = Class_var.GetCatalogDegrade();
                    degrade_instance_textBox1.Text = Class_var.GetInstanceDegrade();

                    // The post number goes back into the integer masked editor.
                    poste_ultraMaskedEdit1.Value = Class_params.num_poste;
                    // The serial port name is shown first.
                    if (Class_params.port_tik != null)
                    {
                        tiket_textBox1.Text = Class_params.port_tik.PortName;
                    }
                    // A stored USB name replaces it, and the loader's stripped prefix is added
                    // back: _usb_tik "2" shows as USB2.
                    if (Class_params._usb_tik.Trim() != "")
                    {
                        tiket_textBox1.Text = "USB" + Class_params._usb_tik.Trim();
                    }
                    // The second ticket port is only ever shown as a USB value, since the loader
                    // keeps nothing else for it.
                    if (Class_params._usb_tik2.Trim() != "")
                    {
                        ticket2_textBox1.Text = "USB" + Class_params._usb_tik2.Trim();
                    }
                    // The USB prefix is added back here as well.
                    if (Class_params._usb_wacom.Trim() != "")
                    {
                        wacomtextBox1.Text = "USB" + Class_params._usb_wacom.Trim();
                    }

                    // Only the port name is shown; the SerialPort object itself stays in
                    // Class_params.
                    if (Class_params.port_cheq != null)
                    {
                        cheq_textBox1.Text = Class_params.port_cheq.PortName;
                    }
                    // The trimmed text is shown as is, even when it is empty.
                    gmvend_textBox1.Text = Class_params.lecteur_gm_vending.Trim();

                    // The box mirrors est_poste_caisse.
                    if (Class_params.est_poste_caisse == true)
                        caisse_checkBox1.Checked = true;
                    else
                        caisse_checkBox1.Checked = false;

                    // Shows the stored TPE port name when a port object exists.
                    if (Class_params.port_TPE != null)
                    {
                        tpe_textBox1.Text = Class_params.port_TPE.PortName;
                    }
                    // The drawer box mirrors _tiroir_caisse.
                    if (Class_params._tiroir_caisse == true)
                        tiroir_ultraCheckEditor1.Checked = true;
                    else
                        tiroir_ultraCheckEditor1.Checked = false;

                    // Shows the display port name when one is set.
                    if (Class_params.port_affich != null)
                    {
                        affich_textBox1.Text = Class_params.port_affich.PortName;
                    }
                    // A blank agency is held as -1, so the test leaves the field empty for it.
                    if (Class_params._num_agence >= 0)
                    {
                        ag_textBox1.Text = Class_params._num_agence.ToString();
                    }

                    if (Class_params.carbuUniquement == true)
                        carbuultraCheckEditor1.Checked = true;

                    // The AutoUpdate box mirrors the stored flag directly.
                    if (Class_params.AutoUpdate == true)
                        checkbox_AutoUpdate.Checked = true;
                    else
                        checkbox_AutoUpdate.Checked = false;

                    // The machine id is shown exactly as loaded.
                    id_machine_bis_textBox1.Text = Class_var.idMachineBis;

                    // The three cashDro fields are copied back as stored, including any password
                    // text.
                    cashDroIptextBox7.Text = Class_params.cashDroIp;
                    cashDroNametextBox1.Text = Class_params.cashDroName;
                    cashDroPasswordtextBox2.Text = Class_params.cashDroPassword;
                    // Inverted: propose_prix_vente_2 false means the "do not offer" box was saved
                    // checked.
                    if (Class_params.propose_prix_vente_2 == false)
                        prix_vente_2_ultraCheckEditor1.Checked = true;
                    else
                        prix_vente_2_ultraCheckEditor1.Checked = false;

                    // The credit-client box mirrors prix_vente_2_client directly.
                    if (Class_params.prix_vente_2_client == true)
                        prix_vente_2_client_ultraCheckEditor1.Checked = true;
                    else
                        prix_vente_2_client_ultraCheckEditor1.Checked = false;

                    // The _imp_ticket_star flag sets the printer box directly.
                    if (Class_params._imp_ticket_star == true)
                        imp_star_ultraCheckEditor1.Checked = true;
                    else
                        imp_star_ultraCheckEditor1.Checked = false;

                    // The order-only box mirrors poste_commande_uniquement.
                    if (Class_params.poste_commande_uniquement == true)
                        poste_commande_ultraCheckEditor1.Checked = true;
                    else
                        poste_commande_ultraCheckEditor1.Checked = false;
    
                    // The box means "block", so it shows the negation: _modif_largeur_col_compta
                    // false (file N) shows it checked.
                    bloque_largeur_col_compta_ultraCheckEditor1.Checked = !BraleZo.ComptaPaye.Class_var._modif_largeur_col_compta;

                    // The folder text is shown as loaded.
                    cashlogy_textBox1.Text = Class_params.cashlogy_dossier;

                    // Salon_de_la_maison maps straight onto the checkbox.
                    sdm_checkBox1.Checked = Class_params.Salon_de_la_maison;
                }
            }
            catch (Exception exp)
            {
                ClassErreur.Erreur(exp.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        //enregistrer l'element de config
        private void Enregistrer()
        {
            try
            {
                // Save order: validate, rewrite the file, then reload it. CreateXml itself sets
                // only some statics (post, ports, till, drawer, agency, carbuUniquement). Catalog,
                // instance, degraded base, cashDro and the remaining flags reach the statics only
                // through this reload. The reload also normalises values: CreateXml stores
                // _usb_tik as USB2 and the loader reduces it to 2.
                if (Verifier())
                {
                    if (CreateXml())
                    {
                        // Passing false is harmless: CreateXml always writes a catalog element, so
                        // the missing-catalog branch cannot reopen the dialog.
                        Charger_infos_config(false);

                        MessageBox.Show("Configuration enregistrée ");
                        // The OK result is what lets Charger_infos_config go on after showing this
                        // form; Annuler never closes the form.
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                }
            }
            catch (Exception exp)
            {
                ClassErreur.Erreur(exp.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private bool Verifier()
        {
            try
            {
                // With the local server box checked, nothing is checked and true is returned.
                // Otherwise the first empty field, in the order server address, post number,
                // instance, catalog, gets a message and the focus, and false keeps the form open.
                if (serv_loc_checkBox1.Checked == false)
                {
                    //verifier si toutes les donnees est entrées
                    if (serv_adr_textBox1.Text.Trim() == "")
                    {
                        MessageBox.Show("Vous devez absolument entrer l'adresse du serveur !");
                        serv_adr_textBox1.Focus();
                        return false;
                    }
                    if (poste_ultraMaskedEdit1.Text.Trim() == "")
                    {
                        MessageBox.Show("Vous devez absolument entrer le n° du poste !");
                        poste_ultraMaskedEdit1.Focus();
                        return false;
                    }
                    if (instance_textBox2.Text.Trim() == "")
                    {
                        MessageBox.Show("Vous devez entrer le nom d'une instance sql");
                        // An empty instance or catalog is refilled with a default before returning
                        // false, so pressing save again goes through with that default.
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
            catch (Exception exp)
            {
                ClassErreur.Erreur(exp.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }

        private bool CreateXml()
        {
            // Rewrites the whole file from the controls in a fixed element order and returns true
            // once it is flushed and closed. On any exception it logs and returns false, and
            // Enregistrer then neither reloads nor closes.
            XmlTextWriter writer = null;
            try
            {
                // Non-numeric agency text throws here, before the settings file is opened.
                if (ag_textBox1.Text.Trim() != "") Convert.ToInt32(ag_textBox1.Text);

                // A null encoding makes XmlTextWriter write UTF-8, and the file is created or
                // overwritten from the start.
                writer = new XmlTextWriter(file_conf, null);

                writer.Formatting = Formatting.Indented;
                writer.Indentation = 6;

                // Element names are written as given, with no prefix or namespace handling, which
                // matches the loader's plain LocalName checks.
                writer.Namespaces = false;

                writer.WriteStartDocument();

                writer.WriteComment("Fichier de configuration de l'application gestion commerciale.");
                writer.WriteStartElement("configuration");

                // "." is written unless the address panel is visible with non-empty text. Only in
                // that case is Class_var updated at once; otherwise the reload supplies ".".
                string sauv = ".";
                if (serv_adr_panel1.Visible == true && serv_adr_textBox1.Text.Trim() != "")
                {
                    sauv = serv_adr_textBox1.Text.Trim();
                    Class_var.Set_serveur(sauv);
                }

                writer.WriteStartElement("", "serveur", "");
                writer.WriteString(sauv);
                writer.WriteEndElement();

                writer.WriteStartElement("", "catalog", "");
                writer.WriteString(catalog_textBox1.Text.Trim());
                writer.WriteEndElement();

                writer.WriteStartElement("", "instance", "");
                writer.WriteString(instance_textBox2.Text.Trim());
                writer.WriteEndElement();

                // The poste element is written only when the editor holds a value. With no
                // element, the loader leaves num_poste as it was.
                if (poste_ultraMaskedEdit1.Value != null && poste_ultraMaskedEdit1.Value.ToString().Trim() != "")
                {
                    Class_params.num_poste = Convert.ToInt16(poste_ultraMaskedEdit1.Value);
                    BraleZo.ComptaPaye.Class_parametres._num_poste = Class_params.num_poste;

                    writer.WriteStartElement("", "poste", "");
                    writer.WriteString(poste_ultraMaskedEdit1.Value.ToString());
                    writer.WriteEndElement();
                }

                // Unlike the loader, the USB branch keeps the full text, e.g. USB2, in _usb_tik;
                // the reload strips it. Unrecognised text only triggers a message: it is still
                // written, and on reload the loader clears both settings for it.
                string portTicket = tiket_textBox1.Text.Trim();
                if (portTicket.ToUpper().Contains("COM"))
                {
                    Class_params.port_tik = new SerialPort(portTicket);//port pour imprimer les RT
                    Class_params._usb_tik = "";
                }
                else if (portTicket.ToUpper().Contains("USB"))
                {
                    Class_params.port_tik = null;
                    Class_params._usb_tik = portTicket;
                }
                else if (portTicket.Trim() != "")
                {
                    MessageBox.Show("Vous devez taper COMx ou USB pour définir le port de l'imprimante ticket");
                    Class_params.port_tik = null;
                    Class_params._usb_tik = "";
                }
                else
                {
                    Class_params.port_tik = null;
                    Class_params._usb_tik = "";
                }
                writer.WriteStartElement("", "port_tiket", "");
                writer.WriteString(tiket_textBox1.Text.Trim());
                writer.WriteEndElement();
                //tiket2_textBox1
                string portTicket2 = ticket2_textBox1.Text.Trim();
                if (portTicket2.ToUpper().Contains("COM"))
                {
                    MessageBox.Show("Le 2e port ticket doit etre en USB");
                }
                else if (portTicket2.ToUpper().Contains("USB"))
                {
                    Class_params._usb_tik2 = portTicket2;
                }
                else if (portTicket2.Trim() != "")
                {
                    MessageBox.Show("Vous devez taper COMx ou USB pour définir le port de l'imprimante ticket");
                    Class_params._usb_tik2 = "";
                }
                else
                {
                    Class_params._usb_tik2 = "";
                }
                writer.WriteStartElement("", "tiket2", "");
                writer.WriteString(ticket2_textBox1.Text.Trim());
                writer.WriteEndElement();

                // Written as typed. The loader alone decides whether the text counts as USB, OK or
                // nothing.
                writer.WriteStartElement("", "port_wacom", "");
                writer.WriteString(wacomtextBox1.Text.Trim());
                writer.WriteEndElement();

                //port cheq
                if (cheq_textBox1.Text.Trim() != "")
                {
                    // Non-empty text gives each module its own SerialPort with this name.
                    Class_params.port_cheq = new SerialPort(cheq_textBox1.Text);
                    BraleZo.ComptaPaye.Class_parametres.port_cheq = new SerialPort(cheq_textBox1.Text);
                }
                // The element is written even when empty. The loader ignores empty text, so
                // clearing the field keeps a port already set in this session.
                writer.WriteStartElement("", "port_cheq", "");
                writer.WriteString(cheq_textBox1.Text.Trim());
                writer.WriteEndElement();
                //port tpe
                if (tpe_textBox1.Text.Trim() != "")
                {
                    // A non-empty field replaces the TPE port object; the element below is written
                    // either way.
                    Class_params.port_TPE = new SerialPort(tpe_textBox1.Text);
                }
                writer.WriteStartElement("", "port_tpe", "");
                writer.WriteString(tpe_textBox1.Text.Trim());
                writer.WriteEndElement();
                //port GM vending
                if (gmvend_textBox1.Text.Trim() != "")
                {
                    // Empty text keeps the current value in memory, but an empty element is
                    // written. The loader then reads it as empty.
                    Class_params.lecteur_gm_vending = gmvend_textBox1.Text.Trim();
                }
                writer.WriteStartElement("", "port_gmvending", "");
                writer.WriteString(gmvend_textBox1.Text.Trim());
                writer.WriteEndElement();

                if (caisse_checkBox1.Checked == true)
                {
                    Class_params.est_poste_caisse = true;
                    // Written as O or N; the loader treats only O as true.
                    writer.WriteStartElement("", "caisse", "");
                    writer.WriteString("O");
                    writer.WriteEndElement();

                }
                else
                {
                    Class_params.est_poste_caisse = true;
                    writer.WriteStartElement("", "caisse", "");
                    writer.WriteString("N");
                    writer.WriteEndElement();
                }

                if (tiroir_ultraCheckEditor1.Checked == true)
                {
                    // The drawer flag is set in memory at once and written as O or N.
                    Class_params._tiroir_caisse = true;
                    writer.WriteStartElement("", "tiroir_caisse", "");
                    writer.WriteString("O");
                    writer.WriteEndElement();

                }
                else
                {
                    Class_params._tiroir_caisse = false;
                    writer.WriteStartElement("", "tiroir_caisse", "");
                    writer.WriteString("N");
                    writer.WriteEndElement();
                }

                // Non-numeric text was already rejected before the file was opened.
                if (ag_textBox1.Text.Trim() != "")
                {
                    // Blank text becomes -1 in memory and an empty element in the file. The loader
                    // skips empty text, so -1 survives the reload.
                    Class_params._num_agence = Convert.ToInt32(ag_textBox1.Text);

                    writer.WriteStartElement("", "agence", "");
                    writer.WriteString(ag_textBox1.Text.Trim());
                    writer.WriteEndElement();
                }
                else
                {
                    Class_params._num_agence = -1;

                    writer.WriteStartElement("", "agence", "");
                    writer.WriteString("");
                    writer.WriteEndElement();
                }
                if (affich_textBox1.Text.Trim() != "")
                {
                    // As with the other serial ports, empty text keeps the existing display port
                    // object.
                    Class_params.port_affich = new SerialPort(affich_textBox1.Text);
                }
                writer.WriteStartElement("", "port_afficheur", "");
                writer.WriteString(affich_textBox1.Text.Trim());
                writer.WriteEndElement();

                if (carbuultraCheckEditor1.Checked == true)
                {
                    // Unlike most flags, carbuUniquement is updated here and written.
                    Class_params.carbuUniquement = true;
                    writer.WriteStartElement("", "carbu_uniquement", "");
                    writer.WriteString("O");
                    writer.WriteEndElement();
                }
                else
                {
                    Class_params.carbuUniquement = false;
                    writer.WriteStartElement("", "carbu_uniquement", "");
                    writer.WriteString("N");
                    writer.WriteEndElement();
                }

                // The degraded-base catalog and instance are only written. Class_var gets them
                // from the reload.
                writer.WriteStartElement("", "catalog_degrade", "");
                writer.WriteString(degrade_catalog_textBox2.Text.Trim());
                writer.WriteEndElement();

                writer.WriteStartElement("", "instance_degrade", "");
                writer.WriteString(degrade_instance_textBox1.Text.Trim());
                writer.WriteEndElement();

                // The three cashDro values are written even when empty. The loader keeps earlier
                // values for empty elements.
                writer.WriteStartElement("", "cashDroIp", "");
                writer.WriteString(cashDroIptextBox7.Text.Trim());
                writer.WriteEndElement();

                writer.WriteStartElement("", "cashDroName", "");
                writer.WriteString(cashDroNametextBox1.Text.Trim());
                writer.WriteEndElement();

                writer.WriteStartElement("", "cashDroPass", "");
                writer.WriteString(cashDroPasswordtextBox2.Text.Trim());
                writer.WriteEndElement();

                writer.WriteStartElement("", "AutoUpdate", "");
                // retour is reused for each flag below: it starts at "N" and becomes "O" when the
                // box is checked.
                string retour = "N";
                if (checkbox_AutoUpdate.Checked == true)
                {
                    retour = "O";
                }
                writer.WriteString(retour);
                writer.WriteEndElement();

                // Stores the state of the "do not offer" box; the loader inverts it into
                // propose_prix_vente_2.
                writer.WriteStartElement("", "prix_vente_2", "");
                retour = "N";
                if (prix_vente_2_ultraCheckEditor1.Checked == true)
                {
                    retour = "O";
                }
                writer.WriteString(retour);
                writer.WriteEndElement();

                writer.WriteStartElement("", "prix_vente_2_credit_auto", "");
                retour = "N";
                if (prix_vente_2_client_ultraCheckEditor1.Checked == true)
                {
                    retour = "O";
                }
                writer.WriteString(retour);
                writer.WriteEndElement();

                // The machine id is written as typed, trimmed, and may be empty.
                writer.WriteStartElement("", "id_machine_bis", "");
                writer.WriteString(id_machine_bis_textBox1.Text.Trim());
                writer.WriteEndElement();

                writer.WriteStartElement("", "star", "");
                retour = "N";
                if (imp_star_ultraCheckEditor1.Checked == true)
                {
                    retour = "O";
                }
                writer.WriteString(retour);
                writer.WriteEndElement();

                // Inverted default: "O" unless the block box is checked, which writes "N". The
                // loader maps "N" to _modif_largeur_col_compta false.
                writer.WriteStartElement("", st_modif_col, "");
                retour = "O";
                if (bloque_largeur_col_compta_ultraCheckEditor1.Checked == true)
                {
                    retour = "N";
                }
                writer.WriteString(retour);
                writer.WriteEndElement();

                // The folder text is saved trimmed and read back by the loader in the same form.
                writer.WriteStartElement("", "cashlogy_dossier", "");
                writer.WriteString(cashlogy_textBox1.Text.Trim());
                writer.WriteEndElement();

                writer.WriteStartElement("", "sdm", "");
                retour = "N";
                if (sdm_checkBox1.Checked == true)
                {
                    retour = "O";
                }
                writer.WriteString(retour);
                writer.WriteEndElement();

                // The last flag; the loader expects O for an order-only post.
                writer.WriteStartElement("", "poste_commande", "");
                retour = "N";
                if (poste_commande_ultraCheckEditor1.Checked == true)
                {
                    retour = "O";
                }
                writer.WriteString(retour);
                writer.WriteEndElement();

                // Closes the configuration root element opened at the start.
                writer.WriteEndElement();

                // Flushes and closes before returning true. The finally block calls Close again on
                // every path, including after an exception.
                writer.Flush();
                writer.Close();
                return true;
            }
            catch (Exception exp)
            {
                ClassErreur.Erreur(exp.ToString(), Class_societe._nom_courant + " " + Program.maj);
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

        private string LectureServeur(string leFichier)
        {
            // Returns the untrimmed text of the last serveur element in the given file, or empty
            // text when there is none.
            XmlTextReader reader = null;
            string sauv = "";

            reader = new XmlTextReader(leFichier);
            reader.XmlResolver = null;

            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    if (reader.LocalName.Equals("serveur")) sauv = reader.ReadString();
                }
            }
            return sauv;
        }
        #region evenement----------------

        /// <summary>
        /// Loading the form refreshes the statics from the file and fills the controls.
        /// </summary>
        private void Form_config_poste_Load(object sender, EventArgs e)
        {
            Remplir_infos();
        }

        private void CheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecked shows the address panel and focuses the address box. Checked hides it and
            // sets the address to ".", the same local value CreateXml writes while the panel is
            // hidden.
            if (serv_loc_checkBox1.Checked == false)
            {
                serv_adr_panel1.Show();
                serv_adr_textBox1.Focus();
            }
            else
            {
                serv_adr_panel1.Hide();
                serv_adr_textBox1.Text = ".";
            }
        }

        private void Enr_button1_Click(object sender, EventArgs e)
        {
            // Saving runs the validate, write and reload sequence in Enregistrer.
            Enregistrer();
        }

        private void Annnul_button1_Click(object sender, EventArgs e)
        {
            // Cancelling asks for confirmation before reloading the saved values.
            Annuler();
        }
        #endregion
    }
}

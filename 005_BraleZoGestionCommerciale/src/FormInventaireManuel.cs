/*
 * Lists the manual inventories that have not yet been processed and lets the user create new ones
 * for one family, one shelf (rayon) or one supplier of a chosen stock, or for every family or
 * every shelf at once. Raz reloads the lookup tables and the grid, and it runs after loading,
 * after a deletion, after each creation attempt and after a successful processing. Every creation
 * button first saves the edit options to an XML file, and Charger_options reads that file back
 * during Raz. Creation goes through ClassInventaireManuel constructors that return the new
 * inventory id through an out parameter. A positive id leads to a FormEditionInventaire that
 * prints the sheet and is then disposed.
 */
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Windows.Forms;
using System.Xml;

namespace BraleZo.GestionCommerciale
{
    /// <summary>
    /// FORMULAIRE D'INVENTAIRE MANUEL (L'inventaire est écrit manuellement à l'aide d'un journal d'émargement donc
    /// il est plus rapide de l'effectuer via un logiciel et pouvoir ainsi d'avoir les stocks constamment à jour
    /// </summary>
    public partial class FormInventaireManuel : Form
    {
        /// <summary>
        /// Relative path, so both the writer and the reader resolve it against the process's
        /// current directory. EnregistrerOptions and Charger_options share it, and the element
        /// names one writes must match the names the other reads.
        /// </summary>
        public const string file_conf_options = "options_inventaire.xml";

        /// <summary>
        /// Constructeur appelé pour la creation d'un nouvel inventaire manuel
        /// </summary>
        public FormInventaireManuel()
        {
            // InitializeComponent creates every control and binding source, so anything that
            // touches them has to come after this call.
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
        }

        /// <summary>
        /// Rafraichir la liste des inventaires non traites
        /// </summary>
        private void Raz()
        {
            // The order matters: the grid rows bound to inventaire only get their stock label once
            // the stock table has been filled. Every adapter here has ClearBeforeFill set, so each
            // Fill replaces the table's rows instead of appending to them.
            try
            {
                rayonTableAdapter.Fill(dataSet2.rayon);
                familleTableAdapter.Fill(gestion_comm.famille);
                // Fills inventaire only with unprocessed manual inventories, which is the set the
                // grid shows and the set the duplicate checks in the creation methods search.
                inventaireTableAdapter.FillBy_inv_manuel_non_traite(gestion_comm.inventaire);
                stockTableAdapter1.Fill(gestion_comm.stock);
                // Reloading the options here means any checkbox change the user has not saved is
                // replaced by the file's values after every refresh.
                Charger_options();

                // Builds a DataTable filter such as "stk_id=3" from the row's inv_stock and copies
                // the first match's stk_libelle into the stk_lib column. If no stock row matches,
                // indexing [0] throws, the catch below reports it, and the supplier fill after the
                // loop does not run.
                foreach (UltraGridRow ugr in ultraGrid1.Rows)
                    ugr.Cells["stk_lib"].Value = gestion_comm.stock.Select("stk_id=" + ugr.Cells["inv_stock"].Value)[0]["stk_libelle"];

                // Only active suppliers are loaded; the binding source then sorts them by
                // pers_nom.
                fournisseurTableAdapter.FillByActif(gestion_comm.fournisseur);
            }
            catch (Exception er)
            {
                // Errors are not rethrown: the exception text goes to ClassErreur.Erreur with a
                // label built from the current company name and the version.
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Class_var.VERSION);
            }
        }

        /// <summary>
        /// Supprimer un inventaire non traite
        /// </summary>
        private void Supprimer()
        {
            try
            {
                // Nothing is deleted unless the user answers Yes. The inventory id comes from the
                // grid's active row.
                if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer cet inventaire ?", "CONFIRMATION SUPPRESSION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    ClassInventaireManuel cinv = new ClassInventaireManuel(Convert.ToInt32(ultraGrid1.ActiveRow.Cells["inv_id"].Value));
                    // The grid is refreshed only when SupprimerInv reports success; on false the
                    // list is left as it was.
                    if (cinv.SupprimerInv())
                    {
                        Raz();
                    }
                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Class_var.VERSION);
            }
        }

        /// <summary>
        /// Creer un nouvel inventaire manuel sur la famille et le stock
        /// </summary>
        private bool CreerInventaireFam()
        {
            try
            {
                // Both combos must have an item before anything else happens. On failure the focus
                // moves to the combo that is missing an item, and the method returns false without
                // creating anything.
                if (fam_comboBox.SelectedItem == null)
                {
                    MessageBox.Show("Vous devez sélectionner une famille à traiter !");
                    fam_comboBox.Focus();
                    return false;
                }

                if (stock_comboBox.SelectedItem == null)
                {
                    MessageBox.Show("Vous devez sélectionner un stock à traiter !");
                    stock_comboBox.Focus();
                    return false;
                }

                string imprimante = "";
                bool imprimer = false;

                // Unlike the other creation paths, printing is optional here. If the print dialog
                // is cancelled the user can still create the inventory without a printed sheet,
                // and imprimer stays false.
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    imprimer = true;
                    imprimante = printDialog1.PrinterSettings.PrinterName;
                }
                else
                {
                    if (MessageBox.Show("Voulez vous quand meme créer l'inventaire ?", "CREATION INVENTAIRE", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        MessageBox.Show("Opération annulée par l'utilisateur !");
                        return false;
                    }
                }

                int inv = 0;

                // Convert.ToInt16 accepts only -32768..32767; a family or stock id such as 40000
                // raises an OverflowException, which ends up in the catch block.
                int famille = Convert.ToInt16(fam_comboBox.SelectedValue);
                int stock = Convert.ToInt16(stock_comboBox.SelectedValue);
                string libellefam = fam_comboBox.Text;

                bool identique_existe = false;
                DateTime date_existe = DateTime.Today;

                // Searches the unprocessed inventories for the same stock id whose libellé equals
                // the family's display text. If several rows match, the date kept is that of the
                // last one in grid order.
                foreach (UltraGridRow ugr in ultraGrid1.Rows)
                    if (Convert.ToInt32(ugr.Cells["inv_stock"].Value) == stock && libellefam == ugr.Cells["inv_libelle"].Text)
                    {
                        identique_existe = true;
                        date_existe = Convert.ToDateTime(ugr.Cells["inv_date"].Text);
                    }

                // A match only triggers a warning, and the user can still go ahead. The
                // all-families path refuses outright instead.
                if (identique_existe)
                    if (MessageBox.Show("Un inventaire pour le meme stock et même famille existe déjà ! " +
                        "\nVous devriez le traiter ou le supprimer avant !\nÊtes vous sûr(e) de vouloir créer cet inventaire ? ",
                        "INVENTAIRE IDENTIQUE EXISTANT NON TRAITE DU " +
                        date_existe.ToShortDateString(), MessageBoxButtons.YesNo) == DialogResult.No) return false;

                // The new inventory's id comes back through inv; zero or less means nothing was
                // created. The pas_tous checkbox is passed through unchanged.
                new ClassInventaireManuel(famille, stock, fam_comboBox.Text, out inv, pas_tous_checkBox1.Checked);

                if (inv > 0)
                {
                    if (imprimer)
                    {
                        // The sheet uses the current option checkboxes and font size. It is shown,
                        // printed to the printer chosen above through printer, and disposed at
                        // once, so no window stays open.
                        FormEditionInventaire edition_inventaire;
                        edition_inventaire = new FormEditionInventaire(inv, qte_checkBox1.Checked, false, ref_checkBox1.Checked, puv_checkBox1.Checked, pua_checkBox1.Checked,
                        Convert.ToInt32(police_numericUpDown1.Value), id_checkBox1.Checked)
                        { printer = imprimante };
                        edition_inventaire.Show();
                        edition_inventaire.Imprimer();

                        edition_inventaire.Dispose();
                    }
                }
                else
                {
                    MessageBox.Show("Inventaire non créé!");
                }

                // Runs whether or not the inventory was created, so the grid also reflects a
                // failed attempt.
                Raz();
                return true;
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Class_var.VERSION);
                return false;
            }
        }

        /// <summary>
        /// Creer un nouvel inventaire manuel pour toutes les familles
        /// </summary>
        private bool CreerInventaireToutFam()
        {
            try
            {
                // The confirmation comes before the stock check, so the user confirms even when no
                // stock is selected yet.
                if (MessageBox.Show("Êtes vous sur(e) de vouloir créer  les inventaires pour toutes les familles ?",
                       "INVENTAIRE TOUTES FAMILLES", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    MessageBox.Show("Opération annulée par l'utilisateur !");
                    return false;
                }

                if (stock_comboBox.SelectedItem == null)
                {
                    MessageBox.Show("Vous devez sélectionner un stock à traiter !");
                    stock_comboBox.Focus();
                    return false;
                }

                //vérifier que pas déjà un meme inventaire en cours

                if (ultraGrid1.Rows.Count > 0)
                {
                    bool deja_existant = false;

                    // Any unprocessed inventory on the same stock blocks the whole batch, whatever
                    // its family. The single-family path only compares the stock together with the
                    // family label.
                    foreach (UltraGridRow ugr in ultraGrid1.Rows)
                        if (Convert.ToInt32(ugr.Cells["inv_stock"].Value) == Convert.ToInt16(stock_comboBox.SelectedValue)) deja_existant = true;

                    if (deja_existant)
                    {
                        MessageBox.Show("Il y a déjà des inventaires en cours avec le même stock...\nVous devez les traiter ou le suspprimer d'abord !");
                        return false;
                    }
                }

                string imprimante = "";

                // Printing is mandatory for the batch: cancelling the print dialog aborts before
                // any inventory is created.
                if (printDialog1.ShowDialog() == DialogResult.OK) imprimante = printDialog1.PrinterSettings.PrinterName;
                else
                {
                    MessageBox.Show("Opération annulée par l'utilisateur !");
                    return false;
                }

                int inv = 0;

                // Walks the DataTable itself, so the binding source's fam_actif filter and libellé
                // sort do not apply. Each row gets its own inventory and printed sheet.
                foreach (System.Data.DataRow dr in gestion_comm.famille.Rows)
                {
                    int stock = Convert.ToInt16(stock_comboBox.SelectedValue);

                    // inv is overwritten on each pass. A failure for one family shows a message,
                    // and the loop goes on with the next family.
                    new ClassInventaireManuel(Convert.ToInt16(dr["fam_id"]), Convert.ToInt16(stock_comboBox.SelectedValue), dr["fam_libelle"].ToString(), out inv, pas_tous_checkBox1.Checked);

                    if (inv > 0)
                    {
                        FormEditionInventaire edition_inventaire;
                        edition_inventaire = new FormEditionInventaire(inv, qte_checkBox1.Checked, false, ref_checkBox1.Checked, puv_checkBox1.Checked, pua_checkBox1.Checked,
                        Convert.ToInt32(police_numericUpDown1.Value), id_checkBox1.Checked)
                        { printer = imprimante };
                        edition_inventaire.Show();
                        edition_inventaire.Imprimer();

                        edition_inventaire.Dispose();
                    }
                    else
                    {
                        MessageBox.Show("Inventaire non créé!");
                    }
                }

                // A single refresh after the whole batch, not one per family.
                Raz();
                return true;
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Class_var.VERSION);
                return false;
            }
        }



        /// <summary>
        /// Creer un nouvel inventaire manuel sur le rayon et le stock
        /// </summary>
        private bool CreerInventaireRayon()
        {
            try
            {
                // A shelf and a stock are both required. The print dialog is mandatory too, so
                // cancelling it creates nothing.
                if (ray_comboBox1.SelectedItem == null)
                {
                    MessageBox.Show("Vous devez choisir un rayon !");
                    ray_comboBox1.Focus();
                    return false;
                }

                if (stock_rayon_comboBox1.SelectedItem == null)
                {
                    MessageBox.Show("Vous devez sélectionner un stock à traiter !");
                    stock_rayon_comboBox1.Focus();
                    return false;
                }

                string imprimante = "";

                if (printDialog1.ShowDialog() == DialogResult.OK) imprimante = printDialog1.PrinterSettings.PrinterName;
                else
                {
                    MessageBox.Show("Opération annulée par l'utilisateur !");
                    return false;
                }

                int inv = 0;

                // The leading true selects the shelf variant of the constructor; the supplier path
                // calls it with false. The label stored for the inventory is the shelf text
                // prefixed with "RAYON ".
                new ClassInventaireManuel(true, Convert.ToInt16(ray_comboBox1.SelectedValue), Convert.ToInt16(stock_rayon_comboBox1.SelectedValue), "RAYON " + ray_comboBox1.Text, out inv);

                if (inv > 0)
                {
                    FormEditionInventaire edition_inventaire;
                    edition_inventaire = new FormEditionInventaire(inv, qte_checkBox1.Checked, false, ref_checkBox1.Checked, puv_checkBox1.Checked, pua_checkBox1.Checked,
                        Convert.ToInt32(police_numericUpDown1.Value), id_checkBox1.Checked)
                    { printer = imprimante };
                    edition_inventaire.Show();
                    edition_inventaire.Imprimer();

                    edition_inventaire.Dispose();
                }
                else
                {
                    MessageBox.Show("Inventaire non créé!");
                }

                Raz();
                return true;
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Class_var.VERSION);
                return false;
            }
        }



        /// <summary>
        /// Creer un nouvel inventaire manuel pour tous les rayons
        /// </summary>
        private bool CreerInventaireToutRayon()
        {
            try
            {
                if (MessageBox.Show("Êtes vous sur(e) de vouloir créer  les inventaires pour tous les rayons ?",
                       "INVENTAIRE TOUS RAYONS", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    MessageBox.Show("Opération annulée par l'utilisateur !");
                    return false;
                }

                // Only the stock is checked. There is no duplicate check against existing
                // unprocessed inventories, unlike the all-families batch.
                if (stock_rayon_comboBox1.SelectedItem == null)
                {
                    MessageBox.Show("Vous devez sélectionner un stock à traiter !");
                    stock_rayon_comboBox1.Focus();
                    return false;
                }

                string imprimante = "";

                if (printDialog1.ShowDialog() == DialogResult.OK) imprimante = printDialog1.PrinterSettings.PrinterName;
                else
                {
                    MessageBox.Show("Opération annulée par l'utilisateur !");
                    return false;
                }

                int inv = 0;

                // One inventory and one printed sheet per row of the rayon table, each labelled
                // "RAYON " plus that row's ray_libelle. A failure for one shelf shows a message
                // and does not stop the loop.
                foreach (System.Data.DataRow dr in dataSet2.rayon.Rows)
                {
                    new ClassInventaireManuel(true, Convert.ToInt16(dr["ray_id"]), Convert.ToInt16(stock_rayon_comboBox1.SelectedValue),
                        "RAYON " + dr["ray_libelle"].ToString(), out inv);

                    if (inv > 0)
                    {
                        FormEditionInventaire edition_inventaire;
                        edition_inventaire = new FormEditionInventaire(inv, qte_checkBox1.Checked, false, ref_checkBox1.Checked, puv_checkBox1.Checked, pua_checkBox1.Checked,
                        Convert.ToInt32(police_numericUpDown1.Value), id_checkBox1.Checked)
                        { printer = imprimante };
                        edition_inventaire.Show();
                        edition_inventaire.Imprimer();

                        edition_inventaire.Dispose();
                    }
                    else
                    {
                        MessageBox.Show("Inventaire non créé!");
                    }
                }

                Raz();
                return true;
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Class_var.VERSION);
                return false;
            }
        }

        /// <summary>
        /// Creer un nouvel inventaire manuel sur le fournisseur et le stock
        /// </summary>
        private bool CreerInventaireFournisseur()
        {
            try
            {
                // Both SelectedItem and SelectedValue are checked, so an item whose fourn_id value
                // cannot be read is also turned away.
                if (fourn_comboBox2.SelectedItem == null)
                {
                    MessageBox.Show("Vous devez choisir un fournisseur !");
                    fourn_comboBox2.Focus();
                    return false;
                }

                if (fourn_comboBox2.SelectedValue == null)
                {
                    MessageBox.Show("Vous devez choisir un fournisseur !");
                    fourn_comboBox2.Focus();
                    return false;
                }

                if (stock_fourn_comboBox1.SelectedItem == null)
                {
                    MessageBox.Show("Vous devez sélectionner un stock à traiter !");
                    stock_fourn_comboBox1.Focus();
                    return false;
                }

                string imprimante = "";

                if (printDialog1.ShowDialog() == DialogResult.OK) imprimante = printDialog1.PrinterSettings.PrinterName;
                else
                {
                    MessageBox.Show("Opération annulée par l'utilisateur !");
                    return false;
                }

                int inv = 0;

                // The supplier id is converted as Int32, while the stock id is still narrowed to
                // Int16.
                int id = Convert.ToInt32(fourn_comboBox2.SelectedValue);

                // The false flag selects the supplier variant, and the label is the supplier name
                // prefixed with "FOURNISSEUR ".
                new ClassInventaireManuel(false, id, Convert.ToInt16(stock_fourn_comboBox1.SelectedValue), "FOURNISSEUR " + fourn_comboBox2.Text, out inv);

                if (inv > 0)
                {
                    FormEditionInventaire edition_inventaire;
                    edition_inventaire = new FormEditionInventaire(inv, qte_checkBox1.Checked, false, ref_checkBox1.Checked, puv_checkBox1.Checked, pua_checkBox1.Checked,
                        Convert.ToInt32(police_numericUpDown1.Value), id_checkBox1.Checked)
                    { printer = imprimante };
                    edition_inventaire.Show();
                    edition_inventaire.Imprimer();

                    edition_inventaire.Dispose();
                }
                else
                {
                    MessageBox.Show("Inventaire non créé!");
                }

                Raz();
                return true;
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Class_var.VERSION);
                return false;
            }
        }

        private bool EditerInventaire(int id)
        {
            try
            {
                return true;
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Class_var.VERSION);
                return false;
            }
        }

        /// <summary>
        /// Ouvrir un fenêtre pour traiter l'inventaire 
        /// </summary>
        private void TraiterInventaire()
        {
            try
            {
                // Si habitat il s'agit d'un module a part
                if (Class_societe._type_societe == "habitat" || Class_societe._type_societe == "meuble")
                {
                    // Companies of type habitat or meuble process inventories in a separate form
                    // opened with the active row's id. It is shown as a child of this form's MDI
                    // parent only if it has not already been disposed.
                    habitat.FormInventairehabitat fi = new habitat.FormInventairehabitat(Convert.ToInt32(ultraGrid1.ActiveRow.Cells["inv_id"].Value));

                    if (!fi.IsDisposed)
                    {
                        fi.MdiParent = MdiParent;
                        fi.Show();
                    }
                    
                    return;
                }
                
                // Certains utilisateurs voulaient que les références soient affichées sur le document

                bool affichage_reference = false;

                // The reference column on the processing document depends only on this answer, not
                // on ref_checkBox1.
                if (MessageBox.Show("Voulez vous faire apparaitre les références sur le document ?", "REFERENCES PRODUITS", MessageBoxButtons.YesNo) == DialogResult.Yes) affichage_reference = true;

                // This overload takes fewer arguments than the printing calls. The using block
                // disposes the form after the modal dialog closes.
                using (FormEditionInventaire edition_inventaire = new FormEditionInventaire(Convert.ToInt32(ultraGrid1.ActiveRow.Cells["inv_id"].Value), true, true, affichage_reference, false, id_checkBox1.Checked))
                {
                    // The list is refreshed only when the processing dialog returns OK; any other
                    // result leaves the grid untouched.
                    if (edition_inventaire.ShowDialog() == DialogResult.OK)
                    {
                        Raz();
                    }
                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Class_var.VERSION);
            }
        }

        /// <summary>
        /// Visualiser l'inventaire 
        /// </summary>
        private void Visualiser()
        {
            try
            {
                // A row must be both active and selected. The ContextMenuStrip1_Opening handler
                // applies the same test.
                if (ultraGrid1.ActiveRow != null && ultraGrid1.ActiveRow.Selected)
                {
                    //ouv feuille inventaire
                    FormEditionInventaire edition_inventaire = new FormEditionInventaire(Convert.ToInt32(ultraGrid1.ActiveRow.Cells["inv_id"].Value),
                        qte_checkBox1.Checked, false, ref_checkBox1.Checked, puv_checkBox1.Checked, pua_checkBox1.Checked, Convert.ToInt32(police_numericUpDown1.Value),
                        id_checkBox1.Checked);
                    // Opened without a modal dialog and not disposed here. It uses the current
                    // checkbox values, which Visualiser does not save to the file first.
                    edition_inventaire.Show();
                }
                else
                    MessageBox.Show("Vous devez sélectionner un inventaire !");
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Class_var.VERSION);
            }
        }

        /// <summary>
        /// Enregistrer en xml les options actuellement activees
        /// </summary>
        private void EnregistrerOptions()
        {
            XmlTextWriter textWriter = null;

            try
            {
                // A null encoding makes XmlTextWriter write UTF-8 without an encoding attribute.
                // The file is recreated on each save, so only the values written below survive.
                textWriter = new XmlTextWriter(file_conf_options, null)
                {
                    Formatting = Formatting.Indented,
                    Indentation = 6,
                    Namespaces = false
                };

                textWriter.WriteStartDocument();
                textWriter.WriteComment("Fichier de configuration des options d'edition d'inventaire");
                textWriter.WriteStartElement("configuration");

                //elements
                textWriter.WriteStartElement("", "qte", "");
                // Booleans are stored as "O" or "N". The id and pas_tous checkboxes are never
                // saved, so they keep their designer state after each refresh.
                textWriter.WriteString(qte_checkBox1.Checked ? "O" : "N");
                textWriter.WriteEndElement();

                textWriter.WriteStartElement("", "ref", "");
                textWriter.WriteString(ref_checkBox1.Checked ? "O" : "N");
                textWriter.WriteEndElement();

                textWriter.WriteStartElement("", "puv", "");
                textWriter.WriteString(puv_checkBox1.Checked ? "O" : "N");
                textWriter.WriteEndElement();

                textWriter.WriteStartElement("", "pua", "");
                textWriter.WriteString(pua_checkBox1.Checked ? "O" : "N");
                textWriter.WriteEndElement();

                textWriter.WriteStartElement("", "police", "");
                // The control's decimal value is written as text, for example 12 becomes "12",
                // which Charger_options parses back with Convert.ToInt32.
                textWriter.WriteString(police_numericUpDown1.Value.ToString());
                textWriter.WriteEndElement();

                textWriter.WriteEndElement();

                textWriter.Flush();
                textWriter.Close();
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Class_var.VERSION);
            }
            finally
            {
                // Also covers the case where an exception is thrown before the Close inside the
                // try, so the file handle is still released.
                if (textWriter != null)
                    textWriter.Close();
            }
        }

        private void Charger_options()
        {
            XmlTextReader reader = null;
            try
            {
                // With no file, the designer defaults stay in place: sale price, purchase price
                // and references are checked, theoretical quantities unchecked, font size 9.
                if (!System.IO.File.Exists(file_conf_options)) return;

                // DTD declarations in the file are ignored rather than processed.
                reader = new XmlTextReader(file_conf_options) { DtdProcessing = DtdProcessing.Ignore };

                //se place sur un element
                while (reader.Read())
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        if (reader.LocalName.Equals("qte"))
                        {
                            // Values are trimmed and upper-cased, so " o " counts as checked and
                            // any other text, including an empty element, unchecks the box.
                            if (reader.ReadString().Trim().ToUpper() == "O") qte_checkBox1.Checked = true;
                            else qte_checkBox1.Checked = false;
                        }

                        if (reader.LocalName.Equals("ref"))
                        {
                            if (reader.ReadString().Trim().ToUpper() == "O") ref_checkBox1.Checked = true;
                            else ref_checkBox1.Checked = false;
                        }

                        if (reader.LocalName.Equals("puv"))
                        {
                            if (reader.ReadString().Trim().ToUpper() == "O") puv_checkBox1.Checked = true;
                            else puv_checkBox1.Checked = false;
                        }

                        if (reader.LocalName.Equals("pua"))
                        {
                            if (reader.ReadString().Trim().ToUpper() == "O") pua_checkBox1.Checked = true;
                            else pua_checkBox1.Checked = false;
                        }

                        // NumericUpDown only accepts 9..25. A stored value such as 30 throws, the
                        // catch reports it, and the checkboxes read earlier in the file keep their
                        // new values.
                        if (reader.LocalName.Equals("police"))
                            police_numericUpDown1.Value = Convert.ToInt32(reader.ReadString());
                    }
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Class_var.VERSION);
            }
            finally
            {
                if (reader != null)
                    reader.Close();
            }
        }

        /// <summary>
        /// Permet d'importer un fichier
        /// </summary>
        private void ImporterFichier()
        {
            try
            {
                // The import form is shown only when this form has an MDI parent; otherwise it is
                // created and never displayed.
                stocks.article.FormImportInventaireExcel f = new stocks.article.FormImportInventaireExcel();

                if (MdiParent != null)
                {
                    f.MdiParent = MdiParent;
                    f.Show();
                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Class_var.VERSION);
            }
        }

        private void Form_inventaire_manuel_Load(object sender, EventArgs e)
        {
            // The lists and the saved options are first loaded here, when the form loads.
            Raz();
        }

        private void Ok_fam_ultraButton_Click(object sender, EventArgs e)
        {
            // The options are saved before the creation is attempted, so they persist even if the
            // user then cancels or validation fails. The other creation buttons follow the same
            // order.
            EnregistrerOptions();

            CreerInventaireFam();
        }

        private void ContextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Cancelling the Opening event stops the menu from appearing when no row is both
                // active and selected. Otherwise both captions name the inventory's libellé and
                // date so the user sees which row is affected.
                if (ultraGrid1.ActiveRow == null || !ultraGrid1.ActiveRow.Selected) e.Cancel = true;
                else
                {
                    traiter_toolStripMenuItem1.Text = "Traiter l'inventaire : " + ultraGrid1.ActiveRow.Cells["inv_libelle"].Value.ToString() +
                     " du : " + Convert.ToDateTime(ultraGrid1.ActiveRow.Cells["inv_date"].Value.ToString()).ToShortDateString();
                    suppr_toolStripMenuItem1.Text = "Supprimer l'inventaire : " + ultraGrid1.ActiveRow.Cells["inv_libelle"].Value.ToString() +
                     " du : " + Convert.ToDateTime(ultraGrid1.ActiveRow.Cells["inv_date"].Value.ToString()).ToShortDateString();
                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Class_var.VERSION);
            }
        }

        private void Suppr_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The context-menu item and the toolbar button both delete through Supprimer, so the
            // confirmation and the refresh apply to both.
            Supprimer();
        }

        private void Suppr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Supprimer();
        }

        private void Visu_toolStripButton1_Click(object sender, EventArgs e)
        {
            Visualiser();
        }

        private void Traiter_toolStripButton1_Click(object sender, EventArgs e)
        {
            // The toolbar button and the context-menu item both open processing through
            // TraiterInventaire.
            TraiterInventaire();
        }

        private void Traiter_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            TraiterInventaire();
        }

        private void Rayon_ok_ultraButton1_Click(object sender, EventArgs e)
        {
            EnregistrerOptions();

            CreerInventaireRayon();
        }

        private void Tout_fam_ultraButton1_Click(object sender, EventArgs e)
        {
            // Options are saved even when the habitat branch below replaces the batch creation.
            EnregistrerOptions();

            //si habitat faire un nouveau avec parametres
            if (Class_societe._type_societe == "habitat" || Class_societe._type_societe == "meuble")
            {
                // For habitat or meuble companies, this button opens the separate inventory form
                // with 0 instead of an inventory id. CreerInventaireToutFam is not called in that
                // case.
                habitat.FormInventairehabitat fi = new habitat.FormInventairehabitat(0);

                if (!fi.IsDisposed)
                {
                    fi.MdiParent = MdiParent;
                    fi.Show();
                }
                return;
            }

            CreerInventaireToutFam();
        }

        private void Tout_ray_ultraButton1_Click(object sender, EventArgs e)
        {
            EnregistrerOptions();

            // Every shelf of the rayon table is processed with the stock chosen in the shelf
            // group.
            CreerInventaireToutRayon();
        }



        private void Fourn_ok_ultraButton2_Click(object sender, EventArgs e)
        {
            EnregistrerOptions();

            // The supplier group's own stock combo is used, but it shares stockBindingSource with
            // the other two stock combos, so they move together.
            CreerInventaireFournisseur();
        }

        private void traiter_toolStripButton1_CheckStateChanged(object sender, EventArgs e)
        {

        }

        private void ToolStripButton1_Click(object sender, EventArgs e)
        {
            // Import is delegated entirely to the import form; this form is not refreshed
            // afterwards.
            ImporterFichier();
        }
    }
}

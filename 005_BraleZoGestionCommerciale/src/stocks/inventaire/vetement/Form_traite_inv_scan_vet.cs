/*
 * Turns a scanned clothing inventory file into counted lines in the grid and then saves them
 * against a chosen inventory. The user picks a stock (recherche_inv), then picks an untreated,
 * non-manual inventory of that stock or creates one (selection_inventaire, creation_inventaire),
 * which sets inv_id and shows the zone panel. charger_donnees reads the scan file (_fichier, or
 * one named through the exchange dialog), counts each line as one unit per reference, and adds one
 * grid row per distinct reference, in red when the reference is unknown. Enregistrer then writes
 * one zone header and one line per grid row inside a single transaction, numbering the zone from
 * inv_id.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace BraleZo.GestionCommerciale.stocks.inventaire.vetement
{
    public partial class Form_traite_inv_scan_vet : Form
    {

        /// <summary>
        /// Inventory the saved zone belongs to; stays 0 until an inventory is selected or created.
        /// Enregistrer uses it both to compute the next zone number and as the inventory key of the
        /// header and of every line.
        /// </summary>
        private int inv_id = 0;

        /// <summary>
        /// Path of the scan file; empty unless the second constructor supplies it, in which case
        /// charger_donnees skips the exchange dialog and reads it directly.
        /// </summary>
        private string _fichier = "";

        /// <summary>
        /// Constructeur
        /// </summary>
        public Form_traite_inv_scan_vet()
        {

            // Builds the controls declared in the designer part, so the colour call below receives
            // the form with its controls already created.
            InitializeComponent();

            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);

        }

        /// <summary>
        /// Constructeur avec le fichier transmis
        /// </summary>
        public Form_traite_inv_scan_vet(String fichier)
        {

            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            // Only stored here; whether the file exists is checked in charger_donnees.
            _fichier = fichier;
        }
        /// <summary>
        ///Fonction de raz du formulaire
        /// </summary>
        void raz()
        {
            // Fills the stock table behind stockBindingSource, which feeds stk_comboBox1 with
            // stk_libelle shown and stk_id as value; ClearBeforeFill is set, so a second fill
            // replaces the rows instead of adding to them.
            try
            {
                stockTableAdapter.Fill(dataSet_stock.stock);

                // Starts with no stock selected, so recherche_inv refuses to continue until the
                // user picks one.
                stk_comboBox1.SelectedItem = null;
            }
            catch (Exception exp)
            {
                // Errors are reported through ClassErreur with the company name and version label;
                // the form stays open.
                BraleZo.RecupErreur.ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + BraleZo.GestionCommerciale.Class_var.VERSION);
            }
        }

        /// <summary>
        /// Fonction de recherche inventaire
        /// </summary>
        void recherche_inv()
        {
            try
            {
                // A stock must be chosen; otherwise the else branch asks for one and returns focus
                // to the combo.
                if (stk_comboBox1.SelectedItem != null)
                {
                    // SelectedValue is stk_id because the combo's ValueMember is stk_id.
                    Int32 stk_id = Convert.ToInt32(stk_comboBox1.SelectedValue);
                                        
                    BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(GestionCommerciale.Class_var.Get_bd_type(),
                             GestionCommerciale.Class_var.Get_catalog(),
                            GestionCommerciale.Class_var.Get_serveur(),
                             GestionCommerciale.Class_var.Get_instance());
                    // Lists inventories of this stock that are untreated (inv_date_traitement
                    // null) and not flagged manual (inv_manuel null or different from 'O'); the
                    // inner join also drops inventories with no matching stock row. The displayed
                    // label is the inventory label followed by its date converted to 12
                    // characters.
                    bd.Cmd.CommandText = "select inv_id,inv_libelle+' '+convert(char(12),inv_date) as inv_libelle " +
                        " from inventaire join stock on stk_id=inv_stock  " +
                        "  where inv_stock=@stock and inv_date_traitement is null and (inv_manuel is null or inv_manuel<>'O')";

                    // The stock id is passed as a parameter rather than concatenated into the SQL
                    // text.
                    bd.AjouterParam("@stock", stk_id);
                    System.Data.DataTable dt_inv = new DataTable();


                    // Fill opens and closes the connection itself when it is closed, so no
                    // explicit Open is needed for this read.
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt_inv);

                    // With no candidate inventory, the user goes straight to the creation dialog;
                    // on OK the id it returns becomes inv_id and the zone panel opens, on cancel
                    // nothing changes and the stock combo stays usable for another try.
                    if (dt_inv.Rows.Count == 0)
                    {
                        MessageBox.Show("Pas d'inventaire non traité , il faut en créer un !");
                        Form_creation_inventaire_scan frm_creation_inv = new Form_creation_inventaire_scan(stk_id, stk_comboBox1.Text.Trim());
                        if (frm_creation_inv.ShowDialog() == DialogResult.OK)
                        {

                            inv_id = frm_creation_inv._inv_id;
                            // Hiding the stock OK button and locking the combo keeps the stock
                            // fixed once an inventory of it is in use.
                            valid_stk_ultraButton1.Visible = false;
                            stk_comboBox1.Enabled = false;
                            panel1.Visible = true;

                            zone_ultraTextEditor1.Focus();
                        }

                    }
                    else
                    {

                        // With at least one candidate, the inventory panel offers both choosing
                        // one of them and creating another.
                        inv_panel2.Visible = true;

                        // After these three assignments SelectedValue returns inv_id and the text
                        // shows the label with its date, which selection_inventaire relies on.
                        inv_comboBox1.DataSource = dt_inv;
                        inv_comboBox1.ValueMember = "inv_id";
                        inv_comboBox1.DisplayMember = "inv_libelle";

                        MessageBox.Show("Vous devez sélectionner un inventaire existant ou bien en créer un nouveau !");
                        inv_comboBox1.Focus();
                        // The stock is locked here already, before any inventory is chosen, so
                        // creation_inventaire can still read its id and label from the combo.
                        valid_stk_ultraButton1.Visible = false;
                        stk_comboBox1.Enabled = false;

                    }

                }
                else
                {
                    MessageBox.Show("Vous devez choisir un stock !");
                    stk_comboBox1.Focus();
                }
            }
            catch (Exception exp)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + BraleZo.GestionCommerciale.Class_var.VERSION);
            }
        }

        /// <summary>
        /// Fonction de selection inventaire
        /// </summary>
        void selection_inventaire()
        {
            try
            {
                // Without a selected inventory nothing changes and the panel stays open.
                if (inv_comboBox1.SelectedItem == null)
                {
                    MessageBox.Show("vous devez sélectionner un inventaire !");
                    inv_comboBox1.Focus();
                    return;
                }
                // SelectedValue is inv_id from the DataTable bound in recherche_inv.
                inv_id = Convert.ToInt32(inv_comboBox1.SelectedValue);

                // Shows the zone panel and hides the OK and creation buttons while disabling the
                // combo, so the inventory can no longer change once zone entry begins.
                panel1.Visible = true;
                zone_ultraTextEditor1.Focus();
                ok_inv_ultraButton2.Visible = false;
                creation_ultraButton2.Visible = false;

                inv_comboBox1.Enabled = false;



            }
            catch (Exception exp)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + BraleZo.GestionCommerciale.Class_var.VERSION);
            }
        }

        /// <summary>
        /// Fonction création inventaire
        /// </summary>
        void creation_inventaire()
        {
            try
            {
                // Confirmation is asked because this path is only reached when untreated
                // inventories already exist for the stock.
                if (MessageBox.Show("Êtes vous sûr(e) de vouloir créer un nouvel inventaire alors qu'il y en existent deja ?", "CONFIRMATION CREATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Stock id and label come from the stock combo, which recherche_inv has
                    // already locked.
                    Form_creation_inventaire_scan frm_creation_inv = new Form_creation_inventaire_scan(Convert.ToInt32(stk_comboBox1.SelectedValue), stk_comboBox1.Text.Trim());
                    if (frm_creation_inv.ShowDialog() == DialogResult.OK)
                    {

                        inv_id = frm_creation_inv._inv_id;
                        valid_stk_ultraButton1.Visible = false;
                        stk_comboBox1.Enabled = false;
                        panel1.Visible = true;

                        zone_ultraTextEditor1.Focus();

                        // The inventory panel is hidden since the new inventory replaces any
                        // choice from the list; the list itself is not reloaded.
                        inv_panel2.Visible = false;

                    }
                }
            }
            catch (Exception exp)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + BraleZo.GestionCommerciale.Class_var.VERSION);
            }


        }

        /// <summary>
        /// References absent from the database with their scanned quantities; filled by
        /// charger_donnees and passed to the missing-references form. It is a field, so entries
        /// persist for the life of the form.
        /// </summary>
        Hashtable tab_ref_non_trouv = new Hashtable();

        /// <summary>
        /// Fonction de chargement des données
        /// </summary>
        void charger_donnees()
        {
            try
            {
                /////
                //// Vérifie que les controles sont renseignés
                /////

                if (zone_ultraTextEditor1.Text.Trim() == "")
                {
                    // Zone and counter name are required before reading the file; the start date
                    // is taken as entered.
                    MessageBox.Show("Vous devez rentrer le nom de la zone inventorié !");
                    zone_ultraTextEditor1.Focus();
                    return;
                }

                if (compteur_ultraTextEditor1.Text.Trim() == "")
                {
                    // Same rule for the counter name, checked only after the zone passes.
                    MessageBox.Show("Vous devez rentrer le nom de la personne qui a utilisé le terminal d'inventaire !");
                    compteur_ultraTextEditor1.Focus();
                    return;
                }


                // With no file given, the exchange dialog supplies a file name, placed under the
                // relative "cipher" folder with backslashes replaced by the platform separator; if
                // the dialog is cancelled _fichier stays empty and the existence check below
                // fails.
                if (_fichier.Trim() == "")
                {
                    Form_echange_cipher frmEchange = new Form_echange_cipher();
                    if (frmEchange.ShowDialog() == DialogResult.OK)
                    {
                        _fichier = ("cipher\\" + frmEchange.nom_fichier_retour).Replace('\\', Path.DirectorySeparatorChar);
                    }
                }

                // A missing file cancels the whole load with a message and changes nothing on
                // screen.
                if (File.Exists(_fichier))
                {

                    /////
                    //// Chargement des données dans le contrôle
                    /////

                    StreamReader reader = new StreamReader(_fichier);
                    // Counts per reference: each line of the file is one scanned unit. Example:
                    // lines A, B, A give A = 2 and B = 1. Lines are taken as read, untrimmed, so
                    // "A " and "A" are counted apart.
                    Hashtable tab_ref_qte = new Hashtable();

                    while (!reader.EndOfStream)
                    {
                        string reference = reader.ReadLine();
                        // Quantities are decimal to match the stk_reel column, which the data
                        // source types as decimal.
                        decimal qte = 1;
                        if (!tab_ref_qte.ContainsKey(reference))
                        {
                            tab_ref_qte.Add(reference, qte);
                        }
                        else
                        {
                            tab_ref_qte[reference] = (decimal)tab_ref_qte[reference] + qte;
                        }
                    }
                    // The reader is closed only after the whole file is counted.
                    reader.Close();

                    BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(GestionCommerciale.Class_var.Get_bd_type(),
                             GestionCommerciale.Class_var.Get_catalog(),
                            GestionCommerciale.Class_var.Get_serveur(),
                             GestionCommerciale.Class_var.Get_instance());
                    // Looks up one reference: article joined to its family and to ref_article
                    // filtered on the reference, with left joins so an article without colour or
                    // size properties is still returned. An article without a matching family row
                    // is not returned and so shows as not found.
                    bd.Cmd.CommandText = "select art_id,art_libelle,art_capacite,art_unite,art_code_gestion,art_type  " +
                        " ,art_pruht,fam_libelle,coul_libelle,taille_libelle,coul_id,ra_id  from article join famille on art_famille=fam_id " +
                        " join ref_article on ra_art=art_id and ra_ref=@ref " +
                        " left join prop_vetement on pv_art=art_id and pv_ref=ra_id " +
                        " left join couleur on coul_id=pv_couleur " +
                        " left join taille on taille_id=pv_taille ";


                    // The parameter is created once with DBNull and its value replaced for each
                    // reference, reusing one command.
                    bd.AjouterParam("@ref", DBNull.Value);
                    DataTable dtref = new DataTable();
                    // Hashtable enumeration order is unspecified, so grid rows do not follow the
                    // order of the file.
                    foreach (String key in tab_ref_qte.Keys)
                    {
                        // Fill appends to dtref, so it is cleared first; otherwise Rows[0] could
                        // still hold the previous reference's article.
                        dtref.Clear();
                        bd.Cmd.Parameters["@ref"].Value = key;
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(dtref);
                        // Unknown reference: the row is red, labelled NON TROUVE, keeps its
                        // counted quantity, and has no art_id or ra_id set.
                        if (dtref.Rows.Count == 0)
                        {
                            // Recorded here so the missing-references form can list it after the
                            // loop.
                            tab_ref_non_trouv.Add(key, tab_ref_qte[key]);
                            /////
                            //// Ajout d'une nouvelle ligne
                            /////
                            Infragistics.Win.UltraWinGrid.UltraGridRow newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                            newRow.Appearance.BackColor = Color.Red;
                            newRow.Cells["Référence"].Value = key;
                            newRow.Cells["art_libelle"].Value = "NON TROUVE";
                            newRow.Cells["Famille"].Value = "";
                            newRow.Cells["stk_reel"].Value = tab_ref_qte[key];
                        }
                        else
                        {
                            // Only the first matching row is used when a reference matches
                            // several.
                            DataRow row = dtref.Rows[0];

                            /////
                            //// Ajout d'une nouvelle ligne
                            /////
                            Infragistics.Win.UltraWinGrid.UltraGridRow newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();

                            /////
                            //// Récupération des colonnes de la ligne
                            /////
                            newRow.Cells["Référence"].Value = key;
                            newRow.Cells["art_id"].Value = row["art_id"];
                            newRow.Cells["art_libelle"].Value = row["art_libelle"];
                            newRow.Cells["Famille"].Value = row["fam_libelle"];
                            // Colour and size joined with a space; DBNull.ToString gives an empty
                            // string, so an article without properties shows a single space.
                            newRow.Cells["prop"].Value = row["coul_libelle"].ToString() + " " + row["taille_libelle"].ToString();
                            newRow.Cells["ra_id"].Value = row["ra_id"];
                            // Quantity is the count from the file, not a value from the database.
                            newRow.Cells["stk_reel"].Value = tab_ref_qte[key];
                        }



                    }

                    // After a load the load button is hidden and the whole header group disabled,
                    // so stock, inventory, zone and dates cannot change under the loaded rows.
                    charge_ultraButton1.Visible = false;
                    ultraGroupBox4.Enabled = false;

                    // When references were missing, the user is warned, the list form is shown and
                    // its Imprimer is called right away.
                    if (tab_ref_non_trouv.Count > 0)
                    {
                        MessageBox.Show("Attention il y a des références entrées dans le scanpal qui n'ont pas été trouvées dans le stock !");

                        GestionCommerciale.stocks.scanpal.Form_liste_ref_non_stock frm = new GestionCommerciale.stocks.scanpal.Form_liste_ref_non_stock(tab_ref_non_trouv);
                        frm.Show();
                        frm.Imprimer();
                    }
                }
                else
                {
                    MessageBox.Show("Le fichier n'a pas été trouvé ! Traitement annulé ");
                }
            }
            catch (Exception exp)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + BraleZo.GestionCommerciale.Class_var.VERSION);
            }
        }

        /// <summary>
        /// Fonction d'enregistrement
        /// </summary>
        /// <returns></returns>
        Boolean Enregistrer()
        {

            // One connection object serves the whole save so that every statement shares the same
            // transaction.
            BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(GestionCommerciale.Class_var.Get_bd_type(),
                             GestionCommerciale.Class_var.Get_catalog(),
                            GestionCommerciale.Class_var.Get_serveur(),
                             GestionCommerciale.Class_var.Get_instance());

            try
            {
                // The explicit Open and transaction bind the zone header and all its lines
                // together: they commit together, or a DbException rolls them all back.
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;

                // Runs inside the transaction, before any insert.
                BraleZo.BD.ClassBD.ChargerUtilCour(bd, BraleZo.Utilisateur.Class_user._id);
                
                // Added first because both the max query below and the two inserts read @izv_inv.
                bd.AjouterParam("@izv_inv", inv_id);
                // Next zone number per inventory is the current max plus one, with 0 standing in
                // when there is none. Example: zones 1 and 2 exist, so izv_id becomes 3; with none
                // it becomes 1.
                bd.Cmd.CommandText = " select case when max(izv_id) is null then 0 else max(izv_id) end from inventaire_zone_vetement where izv_inventaire=@izv_inv";

                Int32 izv_id = (Int32) bd.Cmd.ExecuteScalar() + 1;

                // Header row: end date left null, validity set to 'O', agent taken from the
                // logged-in user's login.
                bd.Cmd.CommandText = "insert into inventaire_zone_vetement  " +
                    " (izv_id,izv_inventaire,izv_date_deb,izv_date_fin,izv_compteur,izv_zone,izv_agent,izv_valid) " +
                    " values (@izv_id,@izv_inv,@izv_date_deb,@izv_date_fin,@izv_compteur,@izv_zone,@izv_agent,@izv_valid) ";
                bd.AjouterParam("@izv_id", izv_id);


                bd.AjouterParam("@izv_date_deb", deb_ultraDateTimeEditor1.DateTime);
                bd.AjouterParam("@izv_date_fin", DBNull.Value);


                bd.AjouterParam("@izv_compteur", compteur_ultraTextEditor1.Text.Trim());
                bd.AjouterParam("@izv_zone", zone_ultraTextEditor1.Text.Trim());
                bd.AjouterParam("@izv_agent", BraleZo.Utilisateur.Class_user._login);
                // Passed as a single character.
                bd.AjouterParam("@izv_valid", 'O');
                bd.Cmd.ExecuteNonQuery();


                // Line insert as written: eiz_invd receives the inventory id and eiz_inv the zone
                // number; eiz_date keeps its DBNull placeholder because the loop never sets it.
                bd.Cmd.CommandText = "insert into elem_inventaire_zone_scan " +
                    " (eiz_invd,eiz_inv,eiz_ligne,eiz_ref,eiz_date,eiz_art,eiz_ra_id,eiz_qte) " +
                    " values (@izv_inv,@izv_id,@eiz_ligne,@eiz_ref,@eiz_date,@eiz_art,@eiz_ra_id,@eiz_qte) ";
                bd.AjouterParam("@eiz_ligne", DBNull.Value);
                bd.AjouterParam("@eiz_ref", DBNull.Value);
                bd.AjouterParam("@eiz_date", DBNull.Value);

                bd.AjouterParam("@eiz_art", DBNull.Value);
                bd.AjouterParam("@eiz_ra_id", DBNull.Value);
                bd.AjouterParam("@eiz_qte", DBNull.Value);

                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ultraGrid.Rows)
                {
                    bd.Cmd.Parameters["@eiz_ligne"].Value = row.Index + 1;
                    bd.Cmd.Parameters["@eiz_ref"].Value = row.Cells["Référence"].Value;
                    bd.Cmd.Parameters["@eiz_art"].Value = row.Cells["art_id"].Value;
                    bd.Cmd.Parameters["@eiz_ra_id"].Value = row.Cells["ra_id"].Value;
                    bd.Cmd.Parameters["@eiz_qte"].Value = row.Cells["stk_reel"].Value;

                    bd.Cmd.ExecuteNonQuery();
                }


                // Commit happens before any message or print prompt, so cancelling printing or
                // export does not undo the save.
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();

                /////
                //// Message d'informaton de création 
                /////
                MessageBox.Show("Enregistrement effectué avec succès !");

                /////
                //// Imprimer le document 
                /////
                if (MessageBox.Show("Voulez vous imprimer le document ?", "IMPRESSION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Printing and Excel export reuse the same methods as the toolbar.
                    Imprimer();
                }

                /////
                //// Exporter sous excel
                /////
                if (MessageBox.Show("Voulez vous enregistrer le document sous excel ?", " EXCEL", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    Excel();
                }

                /////
                //// Fermeture du formulaire
                /////
                this.Dispose();

                /////
                /// pour retour de la fonction
                /////
               
                return true;
            }
            catch (DbException exp)
            {

                // Rolls back only when a transaction was started, then closes and reports the
                // error; the form stays open and the method returns false.
                if (bd.Trans != null)
                    bd.Trans.Rollback();
                bd.Cmd.Connection.Close();

                /////
                //// Message d'erreur 
                /////
                BraleZo.RecupErreur.ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + BraleZo.GestionCommerciale.Class_var.VERSION);
                return false;
            }
            catch (Exception exp)
            {
                // Non-database errors are reported without an explicit rollback here; the finally
                // block still closes the connection.
                BraleZo.RecupErreur.ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + BraleZo.GestionCommerciale.Class_var.VERSION);
                return false;
            }
            finally
            {
                // Runs on every path, including after the catch's own Close; calling Close on an
                // already closed connection is allowed.
                bd.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Fonction d'impression
        /// </summary>
        void Imprimer()
        {
            try
            {

                /////
                //// Vérification que la liste soit pas vide 
                /////

                if (ultraGrid.Rows.Count != 0)
                {
                    // Page margins are in hundredths of an inch, so 40 gives 0.4 inch on each
                    // side.
                    int marge = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
                    // The form title becomes both the document name and the centred header.
                    ultraGridPrintDocument1.DocumentName = this.Text; // Titre de la liste.
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    // Right header shows the print date, left header the current company name and
                    // its corporate name; the leading line breaks push both below the centred
                    // title.
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + BraleZo.ComptaPaye.Class_societe._nom_courant + " ( " + BraleZo.ComptaPaye.Class_societe._raison_sociale + " )";
                    // Impression
                    printDialog1.Document = ultraGridPrintDocument1;
                    /////
                    //// Affichage de la boite de dialogue pour choisir une imprimante 
                    /////

                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        /////
                        //// impression 
                        /////
                        
                        ultraGridPrintDocument1.Print();
                    }


                }

            }
            catch (Exception exp)
            {
                /////
                //// Message d'erreur 
                /////
                BraleZo.RecupErreur.ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + BraleZo.GestionCommerciale.Class_var.VERSION);
            }

        }

        /// <summary>
        /// Fonction d'exportation excel
        /// </summary>
        void Excel()
        {
            try
            {

                // Proposes the form title as the file name with "/" replaced by "_"; here the
                // default is "TRAITEMENT INVENTAIRE SCANNE VETEMENTS.xlsx".
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";

                /////
                //// Affichage de la boite de dialogue pour rentrer le nom du fichier 
                /////

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    /////
                    //// Exportation 
                    /////
                    ultraGridExcelExporter1.ExportFormulas = false;
                    // Cell values are exported, not formulas.
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception exp)
            {
                /////
                //// Message d'erreur 
                /////
                BraleZo.RecupErreur.ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + BraleZo.GestionCommerciale.Class_var.VERSION);
            }
        }

        /// <summary>
        /// Imprimer liste
        /// </summary>
        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            // Does nothing when the grid is empty, since Imprimer checks the row count.
            Imprimer();
        }

        /// <summary>
        /// Exporter vers excel
        /// </summary>
        private void excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            // The user may still cancel in the save dialog.
            Excel();
        }

        /// <summary>
        /// Enregitrer
        /// </summary>
        private void enr_toolStripButton1_Click(object sender, EventArgs e)
        {
            // The boolean result is ignored.
            Enregistrer();
        }

        /// <summary>
        /// Raccourco clavier
        /// </summary>
        private void Form_traite_inv_scan_vet_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so these shortcuts are seen before the focused
            // control handles the key.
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
                    else if (e.KeyCode == Keys.S)
                    {
                        Enregistrer();
                    }
                }
            }
            catch (Exception exp)
            {
                /////
                //// Message d'erreur 
                /////
                BraleZo.RecupErreur.ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + BraleZo.GestionCommerciale.Class_var.VERSION);
            }
        }

        /// <summary>
        /// Fonction de raz a chaque chargement de formulaire
        /// </summary>
        private void Form_traite_inv_scan_vet_Load(object sender, EventArgs e)
        {
            // The stock list is filled at each load of the form.
            raz();
        }

        /// <summary>
        /// Raccourci clavier du controle stk_comboBox1
        /// </summary>
        private void stk_comboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Enter only moves focus to the OK button; the user still presses it to
                    // search.
                    valid_stk_ultraButton1.Focus();
                }
            }
            catch (Exception exp)
            {
                /////
                //// Message d'erreur 
                /////
                BraleZo.RecupErreur.ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + BraleZo.GestionCommerciale.Class_var.VERSION);
            }
        }

        /// <summary>
        /// Evenement du controle valid_stk_ultraButton1
        /// </summary>
        private void valid_stk_ultraButton1_Click(object sender, EventArgs e)
        {
            // Starts the stock-to-inventory step.
            recherche_inv();
        }

        /// <summary>
        /// Raccourci clavier du controle inv_comboBox1
        /// </summary>
        private void inv_comboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Enter only moves focus to the inventory OK button.
                    ok_inv_ultraButton2.Focus();
                }
            }
            catch (Exception exp)
            {
                /////
                //// Message d'erreur 
                /////
                BraleZo.RecupErreur.ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + BraleZo.GestionCommerciale.Class_var.VERSION);
            }
        }

        /// <summary>
        /// Evenement du controle ok_inv_ultraButton2
        /// </summary>
        private void ok_inv_ultraButton2_Click(object sender, EventArgs e)
        {
            // Validates the chosen inventory and opens zone entry.
            selection_inventaire();
        }

        /// <summary>
        /// Evenement du controle creation_ultraButton2
        /// </summary>
        private void creation_ultraButton2_Click(object sender, EventArgs e)
        {
            // Asks for confirmation, then opens the creation dialog.
            creation_inventaire();
        }

        /// <summary>
        /// Raccourci clavier du controle zone_ultraTextEditor1
        /// </summary>
        private void zone_ultraTextEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Enter moves on only once a zone name is typed.
                    if (zone_ultraTextEditor1.Text.Trim() == "")
                    {
                        MessageBox.Show("Vous devez rentrer le nom de la zone inventorié !");
                    }
                    else
                    {
                        compteur_ultraTextEditor1.Focus();
                    }
                }
            }
            catch (Exception exp)
            {
                /////
                //// Message d'erreur 
                /////
                BraleZo.RecupErreur.ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + BraleZo.GestionCommerciale.Class_var.VERSION);
            }
        }

        /// <summary>
        /// Raccourci clavier du controle compteur_ultraTextEditor1
        /// </summary>
        private void compteur_ultraTextEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Enter moves to the start date only once a counter name is typed.
                    if (compteur_ultraTextEditor1.Text.Trim() == "")
                    {
                        MessageBox.Show("Vous devez rentrer le nom de la personne qui a utilisé le terminal d'inventaire !");
                    }
                    else
                    {
                        deb_ultraDateTimeEditor1.Focus();
                    }
                }
            }
            catch (Exception exp)
            {
                /////
                //// Message d'erreur 
                /////
                BraleZo.RecupErreur.ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + BraleZo.GestionCommerciale.Class_var.VERSION);
            }
        }

        /// <summary>
        /// Raccourci clavier du controle deb_ultraDateTimeEditor1
        /// </summary>
        private void deb_ultraDateTimeEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter moves focus from the start date to the end date editor.
                fin_ultraDateTimeEditor1.Focus();
            }

        }

        /// <summary>
        /// Raccourci clavier du controle fin_ultraDateTimeEditor1
        /// </summary>
        private void fin_ultraDateTimeEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // The end must be strictly after the start; equal times are rejected. Example:
                    // start and end both at 10:00 show the message.
                    if (fin_ultraDateTimeEditor1.DateTime <= deb_ultraDateTimeEditor1.DateTime)
                    {
                        MessageBox.Show("La fin du comptage doit etre supérieure au début !");
                    }
                    else
                    {
                        // A valid end date sends focus to the load button.
                        charge_ultraButton1.Focus();
                    }
                }
            }
            catch (Exception exp)
            {
                /////
                //// Message d'erreur 
                /////
                BraleZo.RecupErreur.ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + BraleZo.GestionCommerciale.Class_var.VERSION);
            }
        }

        /// <summary>
        /// Evenementd u controle ultraButton1
        /// </summary>
        private void ultraButton1_Click(object sender, EventArgs e)
        {
            // Wired in the designer to the load button charge_ultraButton1.
            charger_donnees();
        }

    }
}

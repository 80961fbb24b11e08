/*
 * Handles the entry of sales invoices (type "F") and delivery notes (type "B") in a grid. The user
 * picks a client, a stock and a date, then types article references, which are resolved to a
 * label, a tax code and a unit price; line amounts and the totals are recomputed as quantities
 * change. The fields type, num_doc, nvo and modif carry the state of the open document. Nvo_fac,
 * Nvo_bon and the unvalidated-document menus set these fields, Enregistrer reads them to choose
 * between insert and update and to pick the tables, and Reset_grille clears them. Enregistrer
 * writes the header and the lines in one database transaction. When validating, it also moves
 * stock, asks for a cash register and passes the lines to ClassVente.CreerVente, rolling back if
 * that call refuses. Raz runs at load and fills the lookup tables that the later Select calls
 * depend on.
 */
using BraleZo.Data.Modele;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale
{
    public class Form_facture_bl_vente : System.Windows.Forms.Form
    {
        #region DECLARATIONS
        /// <summary>
        /// Identifier of the document being edited. It is 0 for a new document until Enregistrer
        /// allocates a number. After that it keys the header update, the deletion and reinsertion
        /// of lines, Supprimer, and the printing of a delivery note.
        /// </summary>
        private int num_doc;
        private BraleZo.Norme.Class_cheq_encaiss cheq_info;
        /// <summary>
        /// Built by Cli_comboBox_SelectedIndexChanged from the selected client. Rechercher reads
        /// its cc_type to look up a client-type price, so a client has to be selected before a
        /// reference is resolved.
        /// </summary>
        private Class_client_credit client;
        /// <summary>
        /// Created once with the form and reused. The handler calls raz on it before each Show, so
        /// the list is refreshed each time it opens.
        /// </summary>
        private Form_liste_fac_bl_vente liste = new Form_liste_fac_bl_vente(false);
        /// <summary>
        /// nvo is true from Nvo_fac or Nvo_bon until the first successful save. modif is true once
        /// a document has been loaded or saved. If either is true, the next new or load action asks
        /// what to do with unsaved data. Enregistrer inserts when nvo is true and updates
        /// otherwise. Supprimer deletes from the database only in the modif case.
        /// </summary>
        private bool nvo, modif;
        /// <summary>
        /// Article search form, built once in the constructor and shown modally by Rechercher.
        /// Charger_doc also reads its ref_article table to turn stored reference ids back into the
        /// reference text shown in the grid.
        /// </summary>
        public Form rech;
        /// <summary>
        /// "F" for an invoice and "B" for a delivery note. It selects the tables used by
        /// Charger_doc, Enregistrer, Supprimer and Imprimer. Charger_doc, Supprimer and Imprimer
        /// refuse any other value with a message.
        /// </summary>
        private string type = "";
        /// <summary>
        /// Recreated on each Raz around the sales grid, which is passed by reference.
        /// </summary>
        private Form_grille_mode_reglement regl;
        /// <summary>
        /// Full copy of prix_cli_ht, reloaded by Raz and Reset_grille. Rechercher uses an article's
        /// pch_prix_ht from here as the second price source: after a client-type price and before
        /// the computed price.
        /// </summary>
        private System.Data.DataTable dt_prix_ht = new System.Data.DataTable();      // prix ht
        /// <summary>
        /// Read only by Reset_grille. While it is false, the Remise column stays hidden.
        /// </summary>
        private bool affiche_remise = false;
        /// <summary>
        /// Background colour that Ajouter_commentaire gives to comment rows.
        /// </summary>
        private System.Drawing.Color coul_comm = System.Drawing.Color.PaleGreen;
        /// <summary>
        /// Passed unchanged as the last argument of ClassVente.CreerVente when a document is
        /// validated.
        /// </summary>
        private string ref_bon_commande_cli = "";
        /// <summary>
        /// Invoice number returned by CreerVente as numFacture. Imprimer prints an invoice by this
        /// value rather than by num_doc. Raz, Reset_grille and the start of Enregistrer set it back
        /// to 0.
        /// </summary>
        private int _num_fac;
        /// <summary>
        /// Fac_onclick and Bon_onclick store the current type here before switching to the chosen
        /// document. Charger_doc can then save the previous document under its own identity (Yes)
        /// or restore it (Cancel).
        /// </summary>
        private string type_prec = "";
        /// <summary>
        /// Companion of type_prec: the document number that was open before a menu item switched to
        /// another document.
        /// </summary>
        private int num_doc_prec;

        /// <summary>
        /// Holds vendeur_client, filled by Raz and used to propose a seller for a client. It also
        /// holds prix_art_type_client, which Rechercher refills for each article and client type.
        /// </summary>
        private BraleZo.GestionCommerciale.datasets.DataSet_clients DataSet_clients = new BraleZo.GestionCommerciale.datasets.DataSet_clients();
        private BraleZo.GestionCommerciale.datasets.DataSet_clientsTableAdapters.vendeur_clientTableAdapter vendeur_clientTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_clientsTableAdapters.vendeur_clientTableAdapter();
        private BraleZo.GestionCommerciale.datasets.DataSet_clientsTableAdapters.prix_art_type_clientTableAdapter prix_art_type_clientTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_clientsTableAdapters.prix_art_type_clientTableAdapter();
        /// <summary>
        /// Earliest end date of a cash register that is not yet closed. It keeps this year-2000
        /// default when Raz finds no such register. With the cash option on, Enregistrer refuses
        /// earlier dates unless they fall in the same month and year.
        /// </summary>
        private DateTime date_min_caisse = Convert.ToDateTime("01/01/2000");
        #endregion

        public Form_facture_bl_vente()
        {

            // The colour scheme is applied after InitializeComponent because Appliquer_couleur
            // needs the controls to exist.
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
            // For companies whose type is not "vetement", the size, colour and colis columns are
            // hidden, and the label and quantity columns are widened to fill the space.
            if (ComptaPaye.Class_societe._type_societe != "vetement")
            {
                vente_ultraGrid.DisplayLayout.Bands[0].Columns["Taille"].Hidden = true;
                vente_ultraGrid.DisplayLayout.Bands[0].Columns["Couleur"].Hidden = true;
                vente_ultraGrid.DisplayLayout.Bands[0].Columns["colis"].Hidden = true;
                vente_ultraGrid.DisplayLayout.Bands[0].Columns["Libelle"].Width = 350;
                vente_ultraGrid.DisplayLayout.Bands[0].Columns["Qté"].Width = 63;
            }
            // Created once and kept for the form's lifetime. Every Rechercher reuses the same
            // instance and its loaded article data instead of building a new search form.
            rech = new Form_rech_art_vente(false);         //création chargement recherche articles
            ((Form_rech_art_vente)rech)._produit = true;        // dans recherche ne montrer que les produits
        }

        #region METHODES
        /// <summary>
        /// Procedure Raz
        /// </summary>
        private void Raz()
        {
            // Any failure during loading is logged through ClassErreur with the company name and
            // version, and the form stays open.
            try
            {
                // A fresh start has no printed invoice number yet.
                _num_fac = 0;
                regl = new Form_grille_mode_reglement(true, 1, ref vente_ultraGrid);
                // recup les donnee de la base les plus recentes
                stockTableAdapter.Fill(gestion_comm.stock);
                // These fills provide the tables that later Select calls rely on. client_credit
                // gives client names for the menus, remise_client drives pricing, TVA gives tax
                // rates, and agence gives the default stock.
                client_creditTableAdapter.Fill(gestion_comm.client_credit);
                remise_clientTableAdapter1.Fill(gestion_comm.remise_client);
                tvaTableAdapter1.Fill(gestion_comm.TVA);
                agenceTableAdapter1.Fill(gestion_comm.agence);
                vendeurTableAdapter.Fill(dataSet1.vendeur);
                // With no sellers the seller panel is hidden. Enregistrer then writes a null
                // seller, because it checks vendpanel1.Visible.
                if (dataSet1.vendeur.Rows.Count == 0) { vendpanel1.Visible = false; }
                // Connection parameters come from Class_var. DataAdapter.Fill opens and closes the
                // connection itself, so no explicit Open is needed for these reads.
                BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.Cmd.CommandText = "select * from prix_cli_ht ";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                // The table is cleared first because Fill adds rows to whatever the table already
                // holds.
                dt_prix_ht.Clear();
                bd.DataAdapter.Fill(dt_prix_ht);

                // date min caisse
                bd.Cmd.CommandText = "select cais_fin from caisse where cais_date_cloture is  null order by cais_fin asc";
                // Ends are sorted ascending, so row 0 is the earliest end among the registers
                // without a closing date.
                bd.DataAdapter.SelectCommand = bd.Cmd;
                System.Data.DataTable dt_caisse = new System.Data.DataTable();
                bd.DataAdapter.Fill(dt_caisse);
                if (dt_caisse.Rows.Count > 0)
                {
                    // .Date drops the time part, so Enregistrer compares the document date with
                    // this limit by day only.
                    date_min_caisse = Convert.ToDateTime(dt_caisse.Rows[0]["cais_fin"]).Date;
                }

                // pré-régler le stock de vente de l'agence connectée
                if (gestion_comm.agence.Select("ag_id=" + ComptaPaye.Class_agence.ag_id).Length > 0)
                {
                    // Uses the stock set as ag_stock_vente for the connected agency, and locks the
                    // combo so the user cannot sell from another stock. If no agency row matches,
                    // the combo stays free.
                    stock_comboBox.SelectedValue = Convert.ToInt32(gestion_comm.agence.Select("ag_id=" + ComptaPaye.Class_agence.ag_id)[0]["ag_stock_vente"]);
                    stock_comboBox.Enabled = false;
                }
                bl_ultraPanel1.Visible = false;
                // With the date-limit option, the panel and the DL column are shown.
                // AfterRowInsert then fills each new row's DL with the panel's date, and
                // Enregistrer updates date_limite from it.
                if (BraleZo.GestionCommerciale.Class_params.dateLimite)
                {
                    DLultraPanel3.Visible = true;
                    vente_ultraGrid.DisplayLayout.Bands[0].Columns["DL"].Hidden = false;
                }
                // Filled here once. Cli_comboBox_SelectedIndexChanged later proposes a seller from
                // it without another database read.
                vendeur_clientTableAdapter.Fill(DataSet_clients.vendeur_client);
                // Reset_grille completes the reset: it empties the grid, reloads the document
                // tables and rebuilds the unvalidated-documents menu.
                Reset_grille();
            }
            catch (Exception ex) { BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj); }
        }

        /// <summary>
        /// Returns the form to the idle state: no document is open, the toolbar offers only "new",
        /// and the grid is empty and disabled. Called at load, after a save from the prompts, after
        /// validation and after deletion.
        /// </summary>
        private void Reset_grille()
        {
            try
            {
                bl_ultraTextEditor1.Text = "";
                _num_fac = 0;
                // Once both flags are cleared, the next Nvo_fac, Nvo_bon or Charger_doc opens
                // without asking about unsaved data.
                nvo = false; modif = false;
                cli_comboBox.SelectedItem = null;
                doc_ultraGroupBox1.Enabled = false;
                doc_ultraGroupBox1.Text = "";
                suppr_toolStripButton1.Visible = false;
                suppr_toolStripButton1.Enabled = false;
                valid_toolStripButton1.Visible = false;
                valid_toolStripButton1.Enabled = false;
                sauv_toolStripButton1.Enabled = false;
                sauv_toolStripButton1.Visible = false;
                impr_toolStripButton1.Visible = false;
                impr_toolStripButton1.Enabled = false;
                nvo_toolStripDropDownButton1.Visible = true;
                // Rows are removed from the last one backwards. Delete(false) suppresses the
                // grid's own confirmation prompt.
                while (vente_ultraGrid.Rows.Count > 0)
                {
                    vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Delete(false);
                }
                // recup les donnee de la base les plus recentes
                facture_venteTableAdapter1.Fill(gestion_comm.facture_vente);
                elem_fac_venteTableAdapter1.Fill(gestion_comm.elem_fac_vente);
                elem_bl_venteTableAdapter1.Fill(gestion_comm.elem_bl_vente);
                bon_liv_venteTableAdapter1.Fill(gestion_comm.bon_liv_vente);
                reglementTableAdapter1.Fill_reg_cli(gestion_comm.reglement);
                cheque_encaissTableAdapter1.Fill_cheq_cli(gestion_comm.cheque_encaiss);

                BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.Cmd.CommandText = "select * from prix_cli_ht ";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                dt_prix_ht.Clear();
                bd.DataAdapter.Fill(dt_prix_ht);

                // controle et affiche les documents non valides
                if (gestion_comm.facture_vente.Select("fv_fac_num is null").Length == 0 && gestion_comm.bon_liv_vente.Select("blv_date_valid is null").Length == 0)
                {
                    entrees_non_valid_toolStripDropDownButton1.Visible = false;
                }
                else
                {
                    entrees_non_valid_toolStripDropDownButton1.Visible = true;
                    if (gestion_comm.facture_vente.Select("fv_fac_num is null").Length > 0)
                    {
                        fac_non_valid_toolStripMenuItem1.Visible = true;
                        fac_non_valid_toolStripMenuItem1.DropDownItems.Clear();
                        // Invoices are sorted by date, then id. Each item's Tag holds fv_id, which
                        // Fac_onclick reads to load the document.
                        foreach (System.Data.DataRow row1 in gestion_comm.facture_vente.Select("fv_fac_num is null", "fv_date,fv_id"))
                        {
                            // The label is the short date, " : ", then the client's pers_nom,
                            // found in client_credit through fv_cli.
                            string str = Convert.ToDateTime(row1["fv_date"]).ToShortDateString() + " : " + gestion_comm.client_credit.Select("cc_id=" + row1["fv_cli"].ToString())[0]["pers_nom"].ToString();
                            fac_non_valid_toolStripMenuItem1.DropDownItems.Add(str, null, new EventHandler(Fac_onclick));
                            fac_non_valid_toolStripMenuItem1.DropDownItems[fac_non_valid_toolStripMenuItem1.DropDownItems.Count - 1].Tag = row1["fv_id"];
                        }
                    }
                    else
                    {
                        fac_non_valid_toolStripMenuItem1.Visible = false;
                    }

                    if (gestion_comm.bon_liv_vente.Select("blv_date_valid is null").Length > 0)
                    {
                        bon_non_valid_toolStripMenuItem1.Visible = true;
                        bon_non_valid_toolStripMenuItem1.DropDownItems.Clear();
                        // Delivery notes are sorted the same way. Their labels also show blv_id
                        // between the date and the client name. Bon_onclick reads the Tag.
                        foreach (System.Data.DataRow row1 in gestion_comm.bon_liv_vente.Select("blv_date_valid is null", "blv_date,blv_id"))
                        {
                            string str = Convert.ToDateTime(row1["blv_date"]).ToShortDateString() + " : " + row1["blv_id"].ToString() + " : " + gestion_comm.client_credit.Select("cc_id=" + row1["blv_cli"].ToString())[0]["pers_nom"].ToString();
                            bon_non_valid_toolStripMenuItem1.DropDownItems.Add(str, null, new EventHandler(Bon_onclick));
                            bon_non_valid_toolStripMenuItem1.DropDownItems[bon_non_valid_toolStripMenuItem1.DropDownItems.Count - 1].Tag = row1["blv_id"];
                        }
                    }
                    else
                    {
                        bon_non_valid_toolStripMenuItem1.Visible = false;
                    }
                }

                // When affiche_remise is true, only a message is shown and the Remise column keeps
                // its designer state.
                if (affiche_remise == true)
                {
                    // mettre pource de remise quel que soit le Type saisie pour aider le saisissant
                    MessageBox.Show("afficher remise a faire");
                }
                else
                {
                    vente_ultraGrid.DisplayLayout.Bands[0].Columns["Remise"].Hidden = true;
                }
                // The grid stays disabled until Saisie or Charger_doc enables it, so no line can
                // be typed before a client, stock and date are chosen.
                vente_ultraGrid.Enabled = false;
            }
            catch (Exception ex) { BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj); }
        }

        private void Nvo_fac()
        {
            try
            {
                // If a document is open, the user chooses among three options. Yes saves it as a
                // draft and resets the form. No only empties the grid. Cancel leaves everything
                // unchanged.
                if (modif || nvo)
                {
                    switch (MessageBox.Show("Un autre document est en cours de saisie, si vous charger un nouveau document les données non enregistrées seront effacées !\nCliquez sur [Oui] pour enregistrer le document précédant avant d'ouvrir le nouveau, [Non] pour ne pas enregistrer les modifications sur l'ancien document, [Annuler] pour annuler le chargement du nouveau document", "CONFIRMATION CHARGEMENT NOUVEAU DOCUMENT", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button3))
                    {
                        case System.Windows.Forms.DialogResult.Yes:
                            // Enregistrer(false, 0) saves without validating, so stock and cash
                            // are not touched.
                            Enregistrer(false, 0);
                            Reset_grille();
                            break;
                        case System.Windows.Forms.DialogResult.No:
                            // Only the grid rows are removed. The header fields are overwritten
                            // just below.
                            while (vente_ultraGrid.Rows.Count > 0)
                            {
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Delete(false);
                            }
                            break;
                        case System.Windows.Forms.DialogResult.Cancel:
                            return;
                    }
                }
                // The manual delivery-note number panel is hidden, because that number is only
                // written for type "B".
                bl_ultraPanel1.Visible = false;
                doc_ultraGroupBox1.Text = "FACTURE";
                nvo = true;
                modif = false;
                // num_doc 0 together with nvo true makes Enregistrer allocate a new number and
                // insert rather than update.
                num_doc = 0;
                type = "F";
                // The toolbar gains save, validate and delete. The grid itself stays disabled
                // until Saisie succeeds.
                doc_ultraGroupBox1.Enabled = true;
                sauv_toolStripButton1.Visible = true;
                sauv_toolStripButton1.Enabled = true;
                valid_toolStripButton1.Visible = true;
                valid_toolStripButton1.Enabled = true;
                suppr_toolStripButton1.Visible = true;
                suppr_toolStripButton1.Enabled = true;
                // Defaults to now. Saisie and Enregistrer compare only the date part with today.
                date_ultraDateTimeEditor1.Value = DateTime.Now;
                cli_comboBox.SelectedItem = null;
                cli_comboBox.Focus();
            }
            catch (Exception ex) { BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj); }
        }

        /// <summary>
        /// Same flow as Nvo_fac, but for a delivery note: type "B" and the manual number panel
        /// shown.
        /// </summary>
        private void Nvo_bon()
        {
            try
            {
                if (modif || nvo)
                {
                    // Same three-way prompt as in Nvo_fac, with the same outcomes.
                    switch (MessageBox.Show("Un autre document est en cours de saisie, si vous charger un nouveau document les données non enregistrées seront effacées !\nCliquez sur [Oui] pour enregistrer le document précédant avant d'ouvrir le nouveau, [Non] pour ne pas enregistrer les modifications sur l'ancien document, [Annuler] pour annuler le chargement du nouveau document", "CONFIRMATION CHARGEMENT NOUVEAU DOCUMENT", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button3))
                    {
                        case System.Windows.Forms.DialogResult.Yes:
                            Enregistrer(false, 0);
                            Reset_grille();
                            break;
                        case System.Windows.Forms.DialogResult.No:
                            while (vente_ultraGrid.Rows.Count > 0)
                            {
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Delete(false);
                            }
                            break;
                        case System.Windows.Forms.DialogResult.Cancel:
                            return;
                    }
                }
                // The title shows no number yet, because the number is only allocated on the first
                // save.
                doc_ultraGroupBox1.Text = "BON DE LIVRAISON";
                nvo = true;
                modif = false;
                num_doc = 0;
                type = "B";
                // Enregistrer stores the trimmed text of this panel's editor as blv_num_bl, or
                // null when it is blank. The editor accepts at most 5 characters.
                bl_ultraPanel1.Visible = true;
                doc_ultraGroupBox1.Enabled = true;
                sauv_toolStripButton1.Visible = true;
                sauv_toolStripButton1.Enabled = true;
                valid_toolStripButton1.Visible = true;
                valid_toolStripButton1.Enabled = true;
                suppr_toolStripButton1.Visible = true;
                suppr_toolStripButton1.Enabled = true;
                // The date is reset to now for each new delivery note.
                date_ultraDateTimeEditor1.Value = DateTime.Now;
                cli_comboBox.SelectedItem = null;
                cli_comboBox.Focus();
            }
            catch (Exception ex) { BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj); }
        }

        /// <summary>
        /// Checks the header before opening the grid for line entry. Each check that fails gives a
        /// message and puts focus on the missing field.
        /// </summary>
        private void Saisie()
        {
            try
            {
                // A client is required because Rechercher and the pricing methods read the
                // selected client.
                if (cli_comboBox.SelectedItem == null)
                {
                    MessageBox.Show("Vous devez sélectionner un client !!");
                    cli_comboBox.Focus();
                    return;
                }
                // The stock becomes @stock in Enregistrer and decides which stock_article rows are
                // decremented on validation.
                if (stock_comboBox.SelectedItem == null)
                {
                    MessageBox.Show("Vous devez sélectionner un stock !!");
                    stock_comboBox.Focus();
                    return;
                }
                if (date_ultraDateTimeEditor1.Value == null)
                {
                    MessageBox.Show("Vous devez entrer une date !");
                    date_ultraDateTimeEditor1.Focus();
                    return;
                }
                // A future date is allowed after confirmation. Enregistrer asks again when saving.
                if (Convert.ToDateTime(date_ultraDateTimeEditor1.Value).Date > DateTime.Today)
                {
                    if (MessageBox.Show("La date entrée est supérieur à la date d'aujourd'hui.\nÊtes vous sûr(e) de vouloir continuer ?", "CONFIRMATION DATE", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        date_ultraDateTimeEditor1.Focus();
                        return;
                    }
                }

                // The grid is enabled before AddNew so that it can take focus and the new row can
                // be activated.
                vente_ultraGrid.Enabled = true;
                // AddNew fires AfterRowInsert, which numbers the row and fills DL. Making
                // Référence the active cell puts the Return-key lookup in KeyDown in reach.
                vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                vente_ultraGrid.Focus();
                vente_ultraGrid.ActiveCell = vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Référence"];
            }
            catch (Exception ex) { BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj); }

        }

        /// <summary>
        /// Opens the client card modally. Only an OK result reloads the client and discount tables
        /// and selects the new client.
        /// </summary>
        private void Nvo_cli()
        {
            try
            {
                BraleZo.GestionCommerciale.Form_fiche_client_credit form_fiche_client_credit = new BraleZo.GestionCommerciale.Form_fiche_client_credit();
                if (form_fiche_client_credit.ShowDialog() == DialogResult.OK)
                {
                    // remise_client is reloaded too, because a discount entered on the new client
                    // card must be visible to the pricing code.
                    client_creditTableAdapter.Fill(gestion_comm.client_credit);
                    remise_clientTableAdapter1.Fill(gestion_comm.remise_client);
                    // The filter "cc_id>=max(cc_id)" returns the row with the largest id after the
                    // refill. Setting SelectedValue triggers Cli_comboBox_SelectedIndexChanged,
                    // which builds client and the discount label.
                    cli_comboBox.SelectedValue = gestion_comm.client_credit.Select("cc_id>=max(cc_id)")[0]["cc_id"];
                }

            }
            catch (Exception ex) { BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj); }
        }

        /// <summary>
        /// Loads the document described by type and num_doc, which Fac_onclick or Bon_onclick have
        /// already set, into the header and the grid.
        /// </summary>
        private void Charger_doc()
        {
            try
            {
                if (modif || nvo)
                {
                    switch (MessageBox.Show("Un autre document est en cours de saisie, si vous charger un nouveau document les données non enregistrées seront effacées !\nCliquez sur [Oui] pour enregistrer le document précédant avant d'ouvrir le nouveau, [Non] pour ne pas enregistrer les modifications sur l'ancien document, [Annuler] pour annuler le chargement du nouveau document", "CONFIRMATION CHARGEMENT NOUVEAU DOCUMENT", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button3))
                    {
                        case System.Windows.Forms.DialogResult.Yes:
                            // Yes: the previous type and number are put back temporarily so that
                            // Enregistrer saves the document being left. Reset_grille then reloads
                            // the tables, and the requested identifiers are restored before
                            // loading.
                            string type_charge = type;
                            int num_charge = num_doc;
                            type = type_prec;
                            num_doc = num_doc_prec;
                            Enregistrer(false, 0);
                            Reset_grille();
                            type = type_charge;
                            num_doc = num_charge;
                            while (vente_ultraGrid.Rows.Count > 0)
                            {
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Delete(false);
                            }
                            break;
                        // No: the grid is emptied and the requested document replaces the current
                        // one without saving it.
                        case System.Windows.Forms.DialogResult.No:
                            while (vente_ultraGrid.Rows.Count > 0)
                            {
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Delete(false);
                            }
                            break;
                        case System.Windows.Forms.DialogResult.Cancel:
                            // Cancel: the previous identity is restored, so the open document
                            // keeps saving to its own record.
                            type = type_prec;
                            num_doc = num_doc_prec;
                            return;
                    }
                }
                if (type == "F")
                {
                    // The lookup uses the cached facture_vente table from the last Reset_grille.
                    // An id missing from that cache is reported as unknown.
                    if (gestion_comm.facture_vente.Select("fv_id=" + num_doc.ToString()).Length == 0)
                    {
                        MessageBox.Show("Facture " + num_doc.ToString() + " inconnue ...");
                        return;
                    }
                    DataRow facture = gestion_comm.facture_vente.Select("fv_id=" + num_doc.ToString())[0];
                    doc_ultraGroupBox1.Text = "FACTURE ";
                    // Setting the client triggers its selection handler, which rebuilds client,
                    // proposes a seller and updates the discount label.
                    cli_comboBox.SelectedValue = Convert.ToInt32(facture["fv_cli"]);
                    date_ultraDateTimeEditor1.Value = Convert.ToDateTime(facture["fv_date"]);
                    // The seller is set only when the column is not empty. Otherwise the combo
                    // keeps its previous selection.
                    if (facture["fv_vendeur"].ToString().Trim().Length > 0)
                    {
                        vendeur_comboBox1.SelectedValue = Convert.ToInt32(facture["fv_vendeur"]);
                    }
                    // Lines are read in efv_ligne order. Each AddNew fires AfterRowInsert, which
                    // sets ligne to the row count, so the lines are renumbered 1 to n in that
                    // order.
                    foreach (DataRow row1 in gestion_comm.elem_fac_vente.Select("efv_fac=" + num_doc.ToString(), "efv_ligne"))
                    {
                        vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["art_id"].Value = row1["efv_art"];
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Libelle"].Value = row1["efv_libelle"];
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["TVA"].Value = row1["efv_ctva"];
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Colis"].Value = row1["efv_colis"];
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["PUHT"].Value = row1["efv_pruht"];
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Qté"].Value = row1["efv_qte"];
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ref_id"].Value = row1["efv_ref"];
                        // The article is loaded for each line, but only its ref0 is used, and only
                        // when no reference id was stored.
                        ClassArticle article = new ClassArticle(Convert.ToInt32(row1["efv_art"]), false);
                        // With a stored reference id, the text comes from the search form's
                        // ref_article, matched on both article and reference id. Without one, it
                        // comes from the article's ref0.
                        if (row1["efv_ref"].ToString().Trim() != "")
                        {
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Référence"].Value = ((Form_rech_art_vente)rech).gestion_commercialeDataSet1.ref_article.Select("ra_art=" + row1["efv_art"].ToString() + " and ra_id=" + row1["efv_ref"].ToString())[0]["ra_ref"].ToString();
                        }
                        else
                        {
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Référence"].Value = article.ref0;
                        }
                    }
                }
                else if (type == "B")
                {
                    // Same loading steps as for an invoice, using bon_liv_vente and elem_bl_vente.
                    if (gestion_comm.bon_liv_vente.Select("blv_id=" + num_doc.ToString()).Length == 0)
                    {
                        MessageBox.Show("Bon de livraison " + num_doc.ToString() + " inconnu ...");
                        return;
                    }
                    DataRow bl = gestion_comm.bon_liv_vente.Select("blv_id=" + num_doc.ToString())[0];
                    // The delivery-note title includes its number. The invoice title above does
                    // not.
                    doc_ultraGroupBox1.Text = "BON DE LIVRAISON N° " + num_doc.ToString();
                    cli_comboBox.SelectedValue = Convert.ToInt32(bl["blv_cli"]);
                    date_ultraDateTimeEditor1.Value = Convert.ToDateTime(bl["blv_date"]);
                    if (bl["blv_vendeur"].ToString().Trim().Length > 0)
                    {
                        vendeur_comboBox1.SelectedValue = Convert.ToInt32(bl["blv_vendeur"]);
                    }
                    foreach (DataRow row1 in gestion_comm.elem_bl_vente.Select("ebv_bl=" + num_doc.ToString(), "ebv_ligne"))
                    {
                        vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["art_id"].Value = row1["ebv_art"];
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Libelle"].Value = row1["ebv_libelle"];
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["TVA"].Value = row1["ebv_ctva"];
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Colis"].Value = row1["ebv_colis"];
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["PUHT"].Value = row1["ebv_pruht"];
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Qté"].Value = row1["ebv_qte"];
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ref_id"].Value = row1["ebv_ref"];
                        // As for invoices, the article supplies ref0 only when ebv_ref is empty.
                        ClassArticle article = new ClassArticle(Convert.ToInt32(row1["ebv_art"]), false);
                        if (row1["ebv_ref"].ToString().Trim() != "")
                        {
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Référence"].Value = ((Form_rech_art_vente)rech).gestion_commercialeDataSet1.ref_article.Select("ra_art=" + row1["ebv_art"].ToString() + " and ra_id=" + row1["ebv_ref"].ToString())[0]["ra_ref"].ToString();
                        }
                        else
                        {
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Référence"].Value = article.ref0;
                        }
                    }
                }
                else
                {
                    MessageBox.Show(" type " + type + " non traité pour l'instant ...");
                    return;
                }
                // modif true and nvo false make the next Enregistrer update the existing row. An
                // empty row is then added and focused so entry can continue.
                modif = true;
                nvo = false;
                vente_ultraGrid.Enabled = true;
                doc_ultraGroupBox1.Enabled = true;
                sauv_toolStripButton1.Visible = true;
                sauv_toolStripButton1.Enabled = true;
                valid_toolStripButton1.Visible = true;
                valid_toolStripButton1.Enabled = true;
                suppr_toolStripButton1.Visible = true;
                suppr_toolStripButton1.Enabled = true;
                vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                vente_ultraGrid.Focus();
                vente_ultraGrid.ActiveCell = vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Référence"];
            }
            catch (Exception ex) { BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj); }
        }

        /// <summary>
        /// Resolves the reference typed in the active row into an article, a tax code and a price.
        /// It is reached by pressing Return in the Référence cell.
        /// </summary>
        private void Rechercher()
        {
            try
            {
                ((Form_rech_art_vente)rech)._produit = true;
                ((Form_rech_art_vente)rech).Charger_art();
                // If exactly one ref_article row has this ra_ref, the row is filled at once
                // without a dialog. With zero or several matches, the search dialog opens with the
                // text prefilled.
                if (((Form_rech_art_vente)rech).gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text + "'").Length == 1)
                {
                    // The article is built from the matching row's ra_art.
                    ClassArticle temp_art = new ClassArticle(Convert.ToInt32(((Form_rech_art_vente)rech).gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text + "'")[0]["ra_art"]), false);
                    vente_ultraGrid.ActiveRow.Cells["art_id"].Value = temp_art.art_id;
                    // For articles of type "V", the specific reference id ra_id is kept. Other
                    // types store 0 and replace the text with the article's ref0.
                    if (temp_art.art_type == "V")
                    {
                        vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = ((Form_rech_art_vente)rech).gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text + "'")[0]["ra_id"];
                    }
                    else
                    {
                        vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = 0;
                        vente_ultraGrid.ActiveRow.Cells["Référence"].Value = temp_art.ref0;
                    }
                    vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = temp_art.art_libelle;
                    vente_ultraGrid.ActiveRow.Cells["TVA"].Value = temp_art.art_tva;
                    // PUVTTC and PRUHT go to hidden columns. Prix_de_vente_unitaire_ht may still
                    // use them as inputs through the article fields.
                    vente_ultraGrid.ActiveRow.Cells["PUVTTC"].Value = temp_art.art_puvttc;
                    vente_ultraGrid.ActiveRow.Cells["PRUHT"].Value = temp_art.art_pruht;
                    // Price order: first a client-type price (patc_ht for client.cc_type and the
                    // article), then a prix_cli_ht row, then the computed price. For example, with
                    // no patc_ht and a pch_prix_ht of 7.50, PUHT becomes 7.50.
                    prix_art_type_clientTableAdapter.FillByTypeArt(DataSet_clients.prix_art_type_client, client.cc_type, temp_art.art_id);
                    if (DataSet_clients.prix_art_type_client.Rows.Count > 0)
                    {
                        vente_ultraGrid.ActiveRow.Cells["PUHT"].Value = Convert.ToDecimal(DataSet_clients.prix_art_type_client.Rows[0]["patc_ht"]);
                    }
                    else if (dt_prix_ht.Select("pch_art=" + temp_art.art_id).Length > 0)
                    {
                        vente_ultraGrid.ActiveRow.Cells["PUHT"].Value = dt_prix_ht.Select("pch_art=" + temp_art.art_id)[0]["pch_prix_ht"];
                    }
                    else
                    {
                        vente_ultraGrid.ActiveRow.Cells["PUHT"].Value = Prix_de_vente_unitaire_ht(temp_art.art_puvttc, temp_art.art_pruht, temp_art.art_tva.ToString());
                    }
                    // A label containing "VARIABLE" in any case marks the row Tag "var" and opens
                    // the label for editing. Otherwise the label is locked and the cursor goes to
                    // PUHT. CellActivation is set on the column, so it affects every row.
                    if (vente_ultraGrid.ActiveRow.Cells["Libelle"].Value.ToString().ToUpper().Contains("VARIABLE"))
                    {
                        vente_ultraGrid.ActiveRow.Tag = "var";
                        vente_ultraGrid.DisplayLayout.Bands[0].Columns["Libelle"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                        vente_ultraGrid.ActiveCell = vente_ultraGrid.Rows[vente_ultraGrid.ActiveRow.Index].Cells["Libelle"];
                    }
                    else
                    {
                        vente_ultraGrid.DisplayLayout.Bands[0].Columns["Libelle"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        vente_ultraGrid.ActiveCell = vente_ultraGrid.Rows[vente_ultraGrid.ActiveRow.Index].Cells["PUHT"];
                    }
                }
                else
                {
                    // For "vetement" companies, a leading "*" is added to the search text before
                    // it goes to the search form.
                    if ("vetement" == BraleZo.ComptaPaye.Class_societe._type_societe)
                    {
                        ((BraleZo.GestionCommerciale.Form_rech_art_vente)rech).rech_ultraTextEditor.Text = "*" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text;
                    }
                    else
                    {
                        ((BraleZo.GestionCommerciale.Form_rech_art_vente)rech).rech_ultraTextEditor.Text = vente_ultraGrid.ActiveRow.Cells["Référence"].Text;
                    }
                    ((BraleZo.GestionCommerciale.Form_rech_art_vente)rech).ActiveControl = ((BraleZo.GestionCommerciale.Form_rech_art_vente)rech).rech_ultraTextEditor;
                    // Only an OK result fills the row. Closing the dialog any other way leaves the
                    // row as it was.
                    if (rech.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // The article id comes from the search form. For type "V", the form's
                        // chosen reference text and ra_id are used rather than ref0.
                        ClassArticle temp_art = new ClassArticle(((BraleZo.GestionCommerciale.Form_rech_art_vente)rech).art_id, false);
                        if (temp_art.art_type == "V")
                        {
                            vente_ultraGrid.ActiveRow.Cells["Référence"].Value = ((BraleZo.GestionCommerciale.Form_rech_art_vente)rech).reference;
                            vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = ((BraleZo.GestionCommerciale.Form_rech_art_vente)rech).ra_id;
                        }
                        else
                        {
                            vente_ultraGrid.ActiveRow.Cells["Référence"].Value = temp_art.ref0;
                            vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = 0;
                        }
                        vente_ultraGrid.ActiveRow.Cells["art_id"].Value = temp_art.art_id;
                        vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = temp_art.art_libelle;
                        vente_ultraGrid.ActiveRow.Cells["TVA"].Value = temp_art.art_tva;
                        vente_ultraGrid.ActiveRow.Cells["PRUHT"].Value = temp_art.art_pruht;
                        // Same three-level price lookup as the direct-match branch.
                        prix_art_type_clientTableAdapter.FillByTypeArt(DataSet_clients.prix_art_type_client, client.cc_type, temp_art.art_id);
                        if (DataSet_clients.prix_art_type_client.Rows.Count > 0)
                        {
                            vente_ultraGrid.ActiveRow.Cells["PUHT"].Value = Convert.ToDecimal(DataSet_clients.prix_art_type_client.Rows[0]["patc_ht"]);
                        }
                        else if (dt_prix_ht.Select("pch_art=" + temp_art.art_id).Length > 0)
                        {
                            vente_ultraGrid.ActiveRow.Cells["PUHT"].Value = dt_prix_ht.Select("pch_art=" + temp_art.art_id)[0]["pch_prix_ht"];
                        }
                        else
                        {
                            vente_ultraGrid.ActiveRow.Cells["PUHT"].Value = Prix_de_vente_unitaire_ht(temp_art.art_puvttc, temp_art.art_pruht, temp_art.art_tva.ToString());
                        }
                        // Same "VARIABLE" handling as the direct-match branch, choosing the next
                        // cell to edit.
                        if (vente_ultraGrid.ActiveRow.Cells["Libelle"].Value.ToString().ToUpper().Contains("VARIABLE"))
                        {
                            vente_ultraGrid.ActiveRow.Tag = "var";
                            vente_ultraGrid.DisplayLayout.Bands[0].Columns["Libelle"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                            vente_ultraGrid.ActiveCell = vente_ultraGrid.Rows[vente_ultraGrid.ActiveRow.Index].Cells["Libelle"];
                        }
                        else
                        {
                            vente_ultraGrid.DisplayLayout.Bands[0].Columns["Libelle"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                            vente_ultraGrid.ActiveCell = vente_ultraGrid.Rows[vente_ultraGrid.ActiveRow.Index].Cells["PUHT"];
                        }
                    }
                }
            }
            catch (Exception ex) { BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj); }
        }

        /// <summary>
        /// Returns sa_qte for one stock, article and reference from the stock_article table of the
        /// search form. Any exception is logged and gives 0.
        /// </summary>
        private decimal Calcul_stock(int stock, int art, int refe)
        {
            try
            {
                return Convert.ToDecimal(((Form_rech_vetement_grille_taille_couleur)rech).gestion_comm.stock_article.Select("sa_stock=" + stock + " and sa_art=" + art + " and sa_ref=" + refe)[0]["sa_qte"]);

            }
            catch (Exception ex) { BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj); return 0M; }
        }

        /// <summary>
        /// Computes a unit price excluding tax when no specific price exists for the article. The
        /// result depends on the selected client's rows in remise_client. Any exception, such as a
        /// missing TVA row, is logged and gives 0.
        /// </summary>
        private decimal Prix_de_vente_unitaire_ht(Decimal puvttc, Decimal pruht, string tva)
        {
            try
            {
                // With no discount row for the client, the price comes from the price including
                // tax.
                if (gestion_comm.remise_client.Select("rc_cli=" + cli_comboBox.SelectedValue.ToString()).Length == 0)
                {
                    // A tax label containing "NP" returns the price including tax unchanged.
                    if (gestion_comm.TVA.Select("tva_id=" + tva)[0]["tva_libelle"].ToString().ToUpper().Contains("NP")) { return puvttc; }
                    // Otherwise the price including tax is divided by (1 + rate/100) and rounded
                    // to 2 decimals, halves away from zero. Example: 12.00 at 20 gives 10.00;
                    // 10.00 at 5.5 gives 9.478..., which becomes 9.48.
                    return Math.Round(puvttc / (1M + Convert.ToDecimal(gestion_comm.TVA.Select("tva_id=" + tva)[0]["tva_taux"]) / 100M), 2, MidpointRounding.AwayFromZero);
                }
                else if (gestion_comm.remise_client.Select("rc_cli=" + cli_comboBox.SelectedValue.ToString()).Length == 1)
                {
                    DataRow row1 = gestion_comm.remise_client.Select("rc_cli=" + cli_comboBox.SelectedValue.ToString())[0];
                    // A single row with no rc_debut and rc_sur_prix "R" prices from cost. rc_pourc
                    // is added as a percentage of pruht. Example: 8.00 with 25 gives 10.00.
                    if (row1["rc_debut"].ToString().Trim() == "")
                    {
                        if (row1["rc_sur_prix"].ToString().ToUpper() == "R")
                        {
                            if (row1["rc_pourc"].ToString().Trim() != "")
                            {
                                // A zero percentage returns the cost price unchanged, without
                                // rounding.
                                if (Convert.ToDecimal(row1["rc_pourc"]) == 0M) { return pruht; }
                                return Math.Round(pruht * (1M + Convert.ToDecimal(row1["rc_pourc"]) / 100M), 2, MidpointRounding.AwayFromZero);
                            }
                            else if (row1["rc_unit"].ToString().Trim() != "")
                            {
                                // A unit amount, a discount on the sale price, a dated discount or
                                // several rows for one client each show a message and return 0.
                                // That 0 becomes the line's PUHT.
                                MessageBox.Show(" faire remise unitaire");
                                return 0M;
                            }
                            else
                            {
                                MessageBox.Show(" probleme ni rmeise unitaire ni pourcentage");
                                return 0M;
                            }
                        }
                        else
                        {
                            MessageBox.Show(" remise sur prix de vente faire ");
                            return 0M;
                        }
                    }
                    else
                    {
                        MessageBox.Show("remise temporelle a faire");
                        return 0M;
                    }
                }
                else
                {
                    MessageBox.Show("plusieurs remises client a faire ");
                    foreach (DataRow row1 in gestion_comm.remise_client.Select("rc_cli=" + cli_comboBox.SelectedValue.ToString()))
                    {
                    }
                    return 0M;
                }
            }
            catch (Exception ex) { BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj); return 0M; }
        }

        /// <summary>
        /// Recomputes the three footer totals from the grid. It is called from AfterCellUpdate
        /// whenever a row's Mt. TTC changes.
        /// </summary>
        private void Calculer_totaux()
        {
            try
            {
                decimal ht = 0;
                decimal ttc = 0;
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in vente_ultraGrid.Rows)
                {
                    // Rows with an empty Mt. HT, such as the blank entry row or comment rows, are
                    // skipped.
                    if (row.Cells["Mt. HT"].Value != null && row.Cells["Mt. HT"].Value.ToString().Trim() != "")
                    {
                        ht += Convert.ToDecimal(row.Cells["Mt. HT"].Value);
                        ttc += Convert.ToDecimal(row.Cells["Mt. TTC"].Value);
                    }
                }
                tot_ht_calc_ultraLabel.Text = ht.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                tot_ttc_calc_ultraLabel.Text = ttc.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                // The tax total is the difference between the two sums. Example: rows of
                // 10.00/12.00 and 5.00/5.28 give HT 15.00, TTC 17.28 and TVA 2.28. Values use "N"
                // formatting in the current culture.
                tot_tva_calc_ultraLabel.Text = (ttc - ht).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
            }
            catch (Exception ex) { BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj); }
        }

        /// <summary>
        /// Turns a grid row into a comment line: Tag "C", the coul_comm background, an editable
        /// Libelle and a locked Référence.
        /// </summary>
        private void Ajouter_commentaire()
        {
            try
            {
                // verification que l'on est bien sur la dernière ligne pour éviter que cela créée un autre commentaire ...
                if (vente_ultraGrid.ActiveRow.Index == vente_ultraGrid.Rows.Count - 1)
                {
                    // si la ligne est déjà remplie, alors on ajoute une nouvelle ligne
                    if (vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["art_id"].Value != null)
                    {
                        // AJOUTER LIGNE VIDE
                        vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                    }
                    // The Tag "C" is what identifies a comment row. The colour only makes it
                    // visible.
                    vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Tag = "C";
                    vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Appearance.BackColor = coul_comm;
                    // Libelle is unlocked at column level so the comment text can be typed.
                    // Rechercher locks it again for the next non-variable article.
                    vente_ultraGrid.DisplayLayout.Bands[0].Columns["Libelle"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                    vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Référence"].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                    vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Libelle"].Activate();
                }
                else
                {
                    // An empty, untagged row in the middle of the grid is reused as the comment
                    // instead of inserting a new one.
                    if ((vente_ultraGrid.Rows[vente_ultraGrid.ActiveRow.Index].Cells["art_id"].Value == null) && (vente_ultraGrid.Rows[vente_ultraGrid.ActiveRow.Index].Tag == null))
                    {
                        vente_ultraGrid.Rows[vente_ultraGrid.ActiveRow.Index].Tag = "C";
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Appearance.BackColor = coul_comm;
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Référence"].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        vente_ultraGrid.DisplayLayout.Bands[0].Columns["Libelle"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                        vente_ultraGrid.Rows[vente_ultraGrid.ActiveRow.Index].Cells["Libelle"].Activate();
                    }
                    else
                    {
                        // inserer une ligne sous la ligne active
                        InsererLigne();
                        // ajouter le commentaire
                        vente_ultraGrid.Rows[vente_ultraGrid.ActiveRow.Index].Tag = "C";
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Appearance.BackColor = coul_comm;
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Référence"].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        vente_ultraGrid.DisplayLayout.Bands[0].Columns["Libelle"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                        vente_ultraGrid.Rows[vente_ultraGrid.ActiveRow.Index].Cells["Libelle"].Activate();
                    }
                }
            }
            catch (Exception ex) { BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj); }
        }

        /// <summary>
        /// Inserts a blank row just below the active row. Nothing happens when the active row is
        /// the last one.
        /// </summary>
        private void InsererLigne()
        {
            try
            {
                if (vente_ultraGrid.ActiveRow.Index < vente_ultraGrid.Rows.Count - 1)
                {
                    // The position is saved first, because AddNew changes the active row.
                    int pos = vente_ultraGrid.ActiveRow.Index;
                    // AddNew appends the new row at the end. The loop then moves rows down one
                    // place each, from the bottom up, until the new row reaches pos+1.
                    vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                    for (int i = vente_ultraGrid.Rows.Count - 2; i > pos; i--)
                    {
                        // Each row that moves gets ligne i+2, its one-based position. Example:
                        // with 4 rows and index 1 active, index 3 moves to 4 (ligne 5), index 2
                        // moves to 3 (ligne 4), and the new row at index 2 gets ligne 3.
                        vente_ultraGrid.Rows.Move(vente_ultraGrid.Rows[i], i + 1);
                        vente_ultraGrid.Rows[i + 1].Cells["ligne"].Value = i + 2;
                    }
                    // The row above is unselected so that only the new row is highlighted.
                    vente_ultraGrid.Rows[pos].Selected = false;
                    vente_ultraGrid.Rows[pos + 1].Cells["ligne"].Value = pos + 2;
                    vente_ultraGrid.Rows[pos + 1].Cells["Référence"].Activate();
                    // The new row opens in edit mode on Référence, ready for a reference to be
                    // typed.
                    vente_ultraGrid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
                }
            }
            catch (Exception ex) { BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj); }
        }

        /// <summary>
        /// Asks whether to validate. Yes validates, prints and resets. No saves as a draft and
        /// resets. Cancel returns to the document. If Enregistrer fails, the document stays on
        /// screen.
        /// </summary>
        private void Valider()
        {
            try
            {
                DialogResult result = MessageBox.Show("Êtes vous sûr(e) de vouloir valider ce document ?\nVous ne pourrez plus le modifier ensuite ...\n[Oui] pour valider,  [Non] pour enregistrer et fermer, [Annuler] pour revenir sur le document", "CONFIRMATION", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                switch (result)
                {
                    case System.Windows.Forms.DialogResult.Yes:
                        // mode_regl 0 keeps the payment-mode branch in Enregistrer from running.
                        int mode_regl = 0;
                        if (!Enregistrer(true, mode_regl)) { return; }
                        // Printing comes after Enregistrer because an invoice is printed by
                        // _num_fac, which is set from CreerVente during validation.
                        Imprimer(true, false);
                        Reset_grille();
                        break;
                    case System.Windows.Forms.DialogResult.No:
                        if (!Enregistrer(false, 0)) { return; }
                        Reset_grille();
                        break;
                    case System.Windows.Forms.DialogResult.Cancel:
                        break;
                }
            }
            catch (Exception ex) { BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj); }
        }

        /// <summary>
        /// Writes the header and lines of the current document and returns true only after the
        /// commit. With valid true, it also stamps the validation date, chooses a cash register,
        /// moves stock and calls ClassVente.CreerVente inside the same transaction.
        /// </summary>
        private bool Enregistrer(bool valid, int mode_regl)
        {
            // With the accounting option on, the date must fall after the lock date and after the
            // start of the fiscal year. A date equal to either one is refused too, because the
            // test uses >=.
            if (BraleZo.GestionCommerciale.Class_params.compta)
            {
                if (ComptaPaye.Class_societe._verrou >= date_ultraDateTimeEditor1.DateTime.Date)
                {
                    MessageBox.Show("La date sélectionnée est inférieure à la date de verrouillage .\nVous ne pouvez pas effectuer cette opération à cette date !", "VERROU AU " + ComptaPaye.Class_societe._verrou.ToShortDateString());
                    date_ultraDateTimeEditor1.Focus();
                    return false;
                }
                if (ComptaPaye.Class_societe._date_deb_exo_courant >= date_ultraDateTimeEditor1.DateTime.Date)
                {
                    MessageBox.Show("La date sélectionnée est inférieure à la date de début d'exercice .\nVous ne pouvez pas effectuer cette opération à cette date !", "Début exercice le " + ComptaPaye.Class_societe._date_deb_exo_courant.ToShortDateString());
                    date_ultraDateTimeEditor1.Focus();
                    return false;
                }
            }
            // For a future date, answering No resets the date to today and aborts. The user has to
            // save again.
            if (date_ultraDateTimeEditor1.DateTime.Date > DateTime.Today)
            {
                if (MessageBox.Show("Êtes vous sur(e) de vouloir saisir une écriture au " + date_ultraDateTimeEditor1.DateTime.ToShortDateString() + " ?", "DATE SAISIE SUPERIEURE A DATE DU JOUR", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                {
                    date_ultraDateTimeEditor1.DateTime = DateTime.Today;
                    date_ultraDateTimeEditor1.Focus();
                    return false;
                }
            }
            // With the cash option on, dates before date_min_caisse are refused unless they fall
            // in the same month and year. Example: if the earliest open register ends on the 15th,
            // the 3rd of that month passes but the last day of the previous month does not.
            if (BraleZo.GestionCommerciale.Class_params.caisse)
            {
                if (date_ultraDateTimeEditor1.DateTime.Date < date_min_caisse)
                {
                    if (!(date_min_caisse.Month == date_ultraDateTimeEditor1.DateTime.Date.Month && date_min_caisse.Year == date_ultraDateTimeEditor1.DateTime.Date.Year))
                    {
                        MessageBox.Show("Vous ne pouvez pas saisir de document a cette date. La date minimum de caisse non cloturée est : " + date_min_caisse.ToShortDateString() + "\nEnregistrement annulé. veuillez corriger la date !");
                        date_ultraDateTimeEditor1.Focus();
                        return false;
                    }
                }
            }
            // A single ClassBD carries every statement. Parameters are added once, and each new
            // CommandText reuses them by name.
            BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                #region VARIABLES
                int num_acc = 0;
                _num_fac = 0;

                // Ecriture / INSERT / ecr_montant
                bd.AjouterParam("@intitule", DBNull.Value);
                bd.AjouterParam("@date_ecr", Convert.ToDateTime(date_ultraDateTimeEditor1.Value).Date);
                bd.AjouterParam("@journal", "CA");
                bd.AjouterParam("@code_ana", DBNull.Value);
                bd.AjouterParam("@num_cpt", DBNull.Value);
                bd.AjouterParam("@libelle", DBNull.Value);
                bd.AjouterParam("@ref", DBNull.Value);
                bd.AjouterParam("@montant", DBNull.Value);
                bd.AjouterParam("@deb_cred", DBNull.Value);
                bd.AjouterParam("@agent", BraleZo.Utilisateur.Class_user._id);
                bd.AjouterParam("@date_agent", DateTime.Now);
                bd.AjouterParam("@ec_ag", ComptaPaye.Class_var.Calculer_num_ecriture(bd));
                bd.AjouterParam("@ec_date_valid", DateTime.Now);

                // Debut TRANS
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;

                // VENTE
                bd.AjouterParam("@fv_id", DBNull.Value);
                bd.AjouterParam("@fv_date", System.DBNull.Value);
                bd.AjouterParam("@fv_cli", System.DBNull.Value);
                bd.AjouterParam("@fv_fac_num", DBNull.Value);
                bd.AjouterParam("@fv_util", BraleZo.Utilisateur.Class_user._id);
                bd.AjouterParam("@fv_date_valid", DBNull.Value);
                bd.AjouterParam("@fv_type", DBNull.Value);
                bd.AjouterParam("@fv_poste", Class_params.num_poste);
                // A seller is written only when the panel is shown and a seller is selected.
                // Otherwise it is null.
                if (vendpanel1.Visible && vendeur_comboBox1.SelectedItem != null)
                {
                    bd.AjouterParam("@vendeur", Convert.ToInt32(vendeur_comboBox1.SelectedValue));
                }
                else
                {
                    bd.AjouterParam("@vendeur", System.DBNull.Value);
                }
                bd.Cmd.Parameters["@fv_date"].Value = Convert.ToDateTime(date_ultraDateTimeEditor1.Value).Date;
                bd.Cmd.Parameters["@fv_cli"].Value = Convert.ToInt32(cli_comboBox.SelectedValue);
                bd.Cmd.Parameters["@fv_util"].Value = BraleZo.Utilisateur.Class_user._id;
                // fv_type is stored as an empty string, not null.
                bd.Cmd.Parameters["@fv_type"].Value = "";

                // ELEMENT
                bd.AjouterParam("@ligne", DBNull.Value);
                bd.AjouterParam("@efv_art", DBNull.Value);
                bd.AjouterParam("@efv_ref", DBNull.Value);
                bd.AjouterParam("@efv_libelle", DBNull.Value);
                bd.AjouterParam("@efv_famille", DBNull.Value);
                bd.AjouterParam("@efv_qte", DBNull.Value);
                bd.AjouterParam("@efv_pruht", DBNull.Value);
                bd.AjouterParam("@efv_ht", DBNull.Value);
                bd.AjouterParam("@efv_tva", DBNull.Value);
                bd.AjouterParam("@efv_remise", DBNull.Value);
                bd.AjouterParam("@efv_ctva", DBNull.Value);
                bd.AjouterParam("@efv_colis", DBNull.Value);

                // STOCK
                bd.AjouterParam("@stock", stock_comboBox.SelectedValue);
                bd.AjouterParam("@sa_valeur_stk", DBNull.Value);
                bd.AjouterParam("@pruht", DBNull.Value);
                bd.AjouterParam("@poste", Class_params.num_poste);
                bd.AjouterParam("@transf", DBNull.Value);
                bd.AjouterParam("@dl", DBNull.Value);

                // With no seller selected, Convert.ToInt32 of a null value gives 0, and that 0 is
                // passed to CreerVente.
                int vendeurId = Convert.ToInt32(vendeur_comboBox1.SelectedValue);
                bool AccesAutoriseVente = false;
                if (type == "F")
                {
                    AccesAutoriseVente = true;
                }
                decimal timbreVenteFacture = 0;
                string tiersVente = cli_comboBox.Text.Trim();
                int typeFactureAnomalie = 0;
                bool factNumerique = false;
                long foCode1 = 0;
                string refInvoiceIVP = "";
                // Filled with one Class_ligne_vente per article row during validation. If it stays
                // empty, CreerVente is not called.
                List<Norme.Class_ligne_vente> ligneVente_t = new List<Norme.Class_ligne_vente>();
                List<Norme.Reglement> reglemenetVenteListe_t = new List<Norme.Reglement>();
                decimal totalFactureTTCRemise = 0;
                int cbMarqAAchat = 0;
                DateTime dateValid = DateTime.Now;
                int caisseId = 0;
                int caisseSousCaisse = 0;
                #endregion
                if (nvo)
                {
                    // Delivery-note numbers are ranged by workstation: num_poste × 10,000,000 + 1
                    // up to 10,000,000 more, exclusive. Example: workstation 3 gives 30,000,001 to
                    // 40,000,000.
                    int mat = System.Convert.ToInt32(Class_params.num_poste) * 10000000 + 1;
                    bd.AjouterParam("@mat", mat);
                    bd.AjouterParam("@mat1", mat + 10000000);

                    if (type == "F")
                    {
                        // Invoice numbers are ranged by agency instead. Example: agency 2 gives
                        // 200,000,001 up to 300,000,001, exclusive.
                        int plage = 100000000;
                        mat = Class_params._num_agence * plage + 1;
                        bd.AjouterParam("@mat", mat);
                        bd.AjouterParam("@mat1", mat + plage);
                        bd.Cmd.CommandText = "select max(fv_id) from facture_vente where fv_id>=@mat and fv_id<@mat1";
                        try
                        {
                            // The next number is the highest in the range plus one. On an empty
                            // range MAX returns NULL, converting it throws, and the catch starts
                            // at the first number of the range.
                            num_doc = Convert.ToInt32(bd.Cmd.ExecuteScalar()) + 1;
                        }
                        catch (Exception)
                        {
                            num_doc = mat;
                        }
                        // For invoices, num_acc holds the document id. It is passed by ref to
                        // CreerVente.
                        num_acc = num_doc;
                        // Only prepared here. It runs later, once the validation parameters and
                        // the cash choice are settled.
                        bd.Cmd.CommandText = "insert into facture_vente (fv_id,fv_date,fv_cli,fv_fac_num,fv_util, fv_date_valid,fv_type,fv_poste,fv_stock,fv_vendeur) " +
                        " values (@fv_id,@fv_date,@fv_cli,@fv_fac_num,@fv_util, @fv_date_valid,@fv_type,@fv_poste,@stock,@vendeur) ";
                    }
                    else if (type == "B")
                    {
                        bd.Cmd.CommandText = "select max(blv_id) from bon_liv_vente where blv_id>=@mat and blv_id<@mat1";
                        try
                        {
                            // Same numbering as for invoices, but within the workstation range of
                            // bon_liv_vente.
                            num_doc = Convert.ToInt32(bd.Cmd.ExecuteScalar()) + 1;
                        }
                        catch (Exception)
                        {
                            num_doc = mat;
                        }
                        // The delivery-note insert also writes the manual number @blv_num_bl,
                        // which is added further down for type "B".
                        bd.Cmd.CommandText = "insert into bon_liv_vente ( blv_id,blv_date,blv_cli,blv_fac,blv_util,blv_date_valid,blv_type,blv_poste,blv_stock,blv_num_bl,blv_vendeur) " +
                        "values (@fv_id,@fv_date,@fv_cli,@fv_fac_num,@fv_util, @fv_date_valid,@fv_type,@fv_poste,@stock,@blv_num_bl,@vendeur) ";
                    }
                }
                else
                {
                    // For an existing document, the header row is updated in place by @fv_id.
                    if (type == "F")
                    {
                        bd.Cmd.CommandText = "update facture_vente set  fv_cli=@fv_cli,fv_date=@fv_date,fv_fac_num=@fv_fac_num,fv_util=@fv_util, fv_date_valid=@fv_date_valid,fv_type=@fv_type,fv_poste=@fv_poste,fv_stock=@stock ,fv_vendeur=@vendeur where fv_id=@fv_id";
                    }
                    else if (type == "B")
                    {
                        bd.Cmd.CommandText = "update bon_liv_vente set  blv_cli=@fv_cli,blv_date=@fv_date,blv_fac=@fv_fac_num,blv_util=@fv_util, blv_date_valid=@fv_date_valid,blv_type=@fv_type,blv_poste=@fv_poste,blv_stock=@stock,blv_num_bl=@blv_num_bl,blv_vendeur=@vendeur  where blv_id=@fv_id";
                    }
                }
                if (type == "F")
                {
                    bd.AjouterParam("@v_fac", num_doc);
                    bd.AjouterParam("@v_bl", DBNull.Value);
                    //pour facture
                    num_acc = num_doc;
                    // An invoice passes cbMarqAAchat 0. For a delivery note, that argument carries
                    // its id instead.
                    cbMarqAAchat = 0;
                }
                else if (type == "B")
                {
                    // For a delivery note, AccesAutoriseVente is false and num_acc is 0.
                    // cbMarqAAchat carries the delivery-note id to CreerVente.
                    AccesAutoriseVente = false;
                    num_acc = 0;
                    cbMarqAAchat = num_doc;
                    bd.AjouterParam("@v_fac", DBNull.Value);
                    bd.AjouterParam("@v_bl", num_doc);
                    // The manual number is stored trimmed, or null when blank. Only the
                    // delivery-note statements use this parameter.
                    if (bl_ultraTextEditor1.Text.Trim() != "")
                    {
                        bd.AjouterParam("@blv_num_bl", bl_ultraTextEditor1.Text.Trim());
                    }
                    else
                    {
                        bd.AjouterParam("@blv_num_bl", DBNull.Value);
                    }
                }
                // @fv_id is set only now, because a new number is known only after the MAX query
                // above.
                bd.Cmd.Parameters["@fv_id"].Value = num_doc;
                if (valid)
                {
                    // Validation stamps the date captured earlier as dateValid. A draft save
                    // leaves it null, which keeps a delivery note in Reset_grille's unvalidated
                    // menu.
                    bd.Cmd.Parameters["@fv_date_valid"].Value = dateValid;

                    if (BraleZo.GestionCommerciale.Class_params.caisse)
                    {
                        // The pending header statement is saved, because the sous_caisse statement
                        // below replaces CommandText. It is restored before the header runs.
                        string commndBdSave = bd.Cmd.CommandText;
                        using (BraleZo.GestionCommerciale.caisse.outils.Form_grille_caisse_2 form_grille_caisse_2 = new BraleZo.GestionCommerciale.caisse.outils.Form_grille_caisse_2())
                        {
                            // The user picks a register and a sub-register. Closing the dialog
                            // without OK rolls back and returns false.
                            if (form_grille_caisse_2.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                caisseId = form_grille_caisse_2._caisse;
                                caisseSousCaisse = form_grille_caisse_2._sous_caisse;
                                string libSousCaisse = form_grille_caisse_2._lib;
                                if (BraleZo.GestionCommerciale.Class_params.caisse)
                                {
                                    // A register whose end date differs from the document date is
                                    // accepted if both fall in the same month and year. Otherwise
                                    // saving is refused.
                                    if (form_grille_caisse_2._date_fin.Date != date_ultraDateTimeEditor1.DateTime.Date)
                                    {
                                        if (form_grille_caisse_2._date_fin.Month == date_ultraDateTimeEditor1.DateTime.Date.Month && form_grille_caisse_2._date_fin.Year == date_ultraDateTimeEditor1.DateTime.Date.Year)
                                        {
                                            // Dif de journee dans le même mois , ca passe
                                        }
                                        else
                                        {
                                            MessageBox.Show("Vous voulez affecter une vente du " + date_ultraDateTimeEditor1.DateTime.ToShortDateString() + " dans la caisse du "
                                                + form_grille_caisse_2._date_fin.ToShortDateString() + ".\nCela risque de poser des problemes de coherance ! Enregistrement annulé !\nVous devez modifier la date du document pour que cela corresponde.");
                                            date_ultraDateTimeEditor1.Focus();
                                            return false;
                                        }
                                    }
                                }
                                string ms = "Êtes vous sûr(e) de vouloir affecter les lignes sélectionnées à la caisse n° " + caisseId.ToString();
                                // Unless option_sous_caisse is "N", the confirmation names the
                                // sub-register, and a sous_caisse row labelled with the user's
                                // login is created if it does not exist yet.
                                if (BraleZo.GestionCommerciale.Class_params.option_sous_caisse != "N")
                                {
                                    ms += " : sous-caisse n° " + caisseSousCaisse.ToString() + " [ " + libSousCaisse + " ] ";
                                }
                                if (System.Windows.Forms.MessageBox.Show(ms, "CONFIRMATION", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                                {
                                    bd.AjouterParam("@caisse", caisseId);
                                    bd.AjouterParam("@sous_caisse", caisseSousCaisse);
                                    if (BraleZo.GestionCommerciale.Class_params.option_sous_caisse != "N")
                                    {
                                        bd.AjouterParam("@sc_login", BraleZo.Utilisateur.Class_user._login);
                                        bd.Cmd.CommandText =
                                            " if not exists (select sc_id from sous_caisse where sc_caisse=@caisse and sc_id=@sous_caisse) " +
                                            " insert into sous_caisse (sc_caisse,sc_id,sc_util,sc_hdeb,sc_libelle) " +
                                            " values (@caisse,@sous_caisse,@fv_util,getdate(),@sc_login)";
                                        bd.Cmd.ExecuteNonQuery();
                                    }
                                }
                                else
                                {
                                    // Declining the confirmation rolls back everything done since
                                    // BeginTransaction and returns false.
                                    bd.Trans.Rollback();
                                    bd.Cmd.Connection.Close();
                                    return false;
                                }
                            }
                            else
                            {
                                MessageBox.Show("Validation annulée car aucune caisse sélectionnée !");
                                bd.Trans.Rollback();
                                bd.Cmd.Connection.Close();
                                return false;
                            }
                        }
                        // The header insert or update statement saved before the cash dialog is
                        // put back.
                        bd.Cmd.CommandText = commndBdSave;
                    }
                    else
                    {
                        // Without the cash option, register 0 and a null sub-register are used.
                        bd.AjouterParam("@caisse", 0);
                        bd.AjouterParam("@sous_caisse", DBNull.Value);
                    }
                    // Only a message. Valider passes 0, so this does not run from there.
                    if (mode_regl > 0)
                    {
                        MessageBox.Show("Reglement a revoir");
                    }
                }
                // The header statement runs first, so that the lines written below refer to an
                // existing row.
                bd.Execute(BraleZo.Utilisateur.Class_user._id);
                // Lines are replaced in full: existing lines (and, for invoices, their comments)
                // are deleted, then the grid rows are inserted. Saving twice therefore does not
                // duplicate lines.
                if (type == "F")
                {
                    bd.Cmd.CommandText = "delete from elem_fac_vente where efv_fac=@fv_id";
                    bd.Execute(BraleZo.Utilisateur.Class_user._id);
                    bd.Cmd.CommandText = "delete from commentaire_fac where com_fac=@fv_id";
                    bd.Execute(BraleZo.Utilisateur.Class_user._id);
                    bd.Cmd.CommandText = "insert into elem_fac_vente ( efv_fac,efv_ligne,efv_art,efv_ref,efv_libelle,efv_famille,efv_qte, " +
                       " efv_pruht,efv_ht,efv_tva,efv_remise,efv_ctva,efv_colis) " +
                       "  values (@fv_id,@ligne,@efv_art,@efv_ref,@efv_libelle,@efv_famille,@efv_qte, @efv_pruht,@efv_ht,@efv_tva,@efv_remise,@efv_ctva,@efv_colis) ";
                }
                else if (type == "B")
                {
                    bd.Cmd.CommandText = "delete from elem_bl_vente where ebv_bl=@fv_id";
                    bd.Execute(BraleZo.Utilisateur.Class_user._id);
                    bd.Cmd.CommandText = "insert into elem_bl_vente ( ebv_bl,ebv_ligne,ebv_art,ebv_ref,ebv_libelle,ebv_famille,ebv_qte, " +
                        " ebv_pruht,ebv_ht,ebv_tva,ebv_remise,ebv_ctva,ebv_colis) " +
                       "  values (@fv_id,@ligne,@efv_art,@efv_ref,@efv_libelle,@efv_famille,@efv_qte, @efv_pruht,@efv_ht,@efv_tva,@efv_remise,@efv_ctva,@efv_colis) ";
                }
                else if (type == "D")
                {
                    bd.Cmd.CommandText = "delete from elem_devis where ed_devis=@fv_id";
                    bd.Execute(BraleZo.Utilisateur.Class_user._id);
                    bd.Cmd.CommandText = "delete from commentaire_devis where comd_devis=@fv_id";
                    bd.Execute(BraleZo.Utilisateur.Class_user._id);
                    bd.Cmd.CommandText = "insert into elem_devis ( ed_devis,ed_ligne,ed_art,ed_ref,ed_libelle,ed_famille,ed_qte, " +
                        " ed_pruht,ed_ht,ed_tva,ed_remise,ed_ctva) " +
                       "  values (@fv_id,@ligne,@efv_art,@efv_ref,@efv_libelle,@efv_famille,@efv_qte, @efv_pruht,@efv_ht,@efv_tva,@efv_remise,@efv_ctva) ";
                }
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in vente_ultraGrid.Rows)
                {
                    // Only rows with an art_id are written. The blank entry row is skipped.
                    if (row.Cells["art_id"].Value != null && row.Cells["art_id"].Value.ToString().Trim() != "")
                    {
                        #region ARTICLES
                        // The article is read through bd, so the read takes part in the open
                        // transaction.
                        ClassArticle article = new ClassArticle(Convert.ToInt32(row.Cells["art_id"].Value), false, bd);
                        // The line number comes from the grid's ligne column, kept as 1 to n by
                        // AfterRowInsert and InsererLigne.
                        bd.Cmd.Parameters["@ligne"].Value = row.Cells["ligne"].Value;
                        bd.Cmd.Parameters["@efv_art"].Value = row.Cells["art_id"].Value;
                        // An empty or zero reference id is stored as null.
                        if (row.Cells["ref_id"].Value != null && row.Cells["ref_id"].Value.ToString().Trim() != "" && Convert.ToInt32(row.Cells["ref_id"].Value) != 0) { bd.Cmd.Parameters["@efv_ref"].Value = row.Cells["ref_id"].Value; }
                        else { bd.Cmd.Parameters["@efv_ref"].Value = DBNull.Value; }
                        bd.Cmd.Parameters["@efv_libelle"].Value = row.Cells["Libelle"].Value;
                        bd.Cmd.Parameters["@efv_famille"].Value = article.art_famille;

                        bd.Cmd.Parameters["@efv_qte"].Value = Convert.ToDecimal(row.Cells["Qté"].Value);
                        bd.Cmd.Parameters["@efv_pruht"].Value = Convert.ToDecimal(row.Cells["PUHT"].Value);
                        // efv_ht is the grid's Mt. HT, and efv_tva is TTC minus HT. Example: 10.00
                        // and 12.00 store 2.00 as tax.
                        bd.Cmd.Parameters["@efv_ht"].Value =Convert.ToDecimal(row.Cells["Mt. HT"].Value);
                        bd.Cmd.Parameters["@efv_tva"].Value = Convert.ToDecimal(row.Cells["Mt. TTC"].Value) - Convert.ToDecimal(row.Cells["Mt. HT"].Value);
                        if (row.Cells["Remise"].Value != null && row.Cells["Remise"].Value.ToString().Trim() != "")
                        {
                            bd.Cmd.Parameters["@efv_remise"].Value = Convert.ToDecimal(row.Cells["Remise"].Value);
                        }
                        else { bd.Cmd.Parameters["@efv_remise"].Value = 0; }
                        bd.Cmd.Parameters["@efv_ctva"].Value = row.Cells["TVA"].Value;

                        // Value is set from the displayed Text so the stored colis matches what is
                        // shown. A blank cell stores null.
                        if (row.Cells["Colis"].Text.Trim() != "")
                        {
                            row.Cells["Colis"].Value = row.Cells["Colis"].Text;
                            bd.Cmd.Parameters["@efv_colis"].Value = row.Cells["Colis"].Value;
                        }
                        else
                        {
                            bd.Cmd.Parameters["@efv_colis"].Value = DBNull.Value;
                        }
                        // The line is inserted here for drafts and validations alike. Stock and
                        // sale records are written only when validating.
                        bd.Execute(BraleZo.Utilisateur.Class_user._id);
                        #endregion
                        if (valid)
                        {
                            if ((type == "F") || (type == "B"))
                            {
                                string save_com = bd.Cmd.CommandText;
                                // Stock is decremented here only when the cash option is off and
                                // the article's art_code_gestion is not "N".
                                if (!BraleZo.GestionCommerciale.Class_params.caisse && article.art_code_gestion.ToUpper() != "N")
                                {
                                    // The stock row matches on stock, article, and either the
                                    // given reference or a null one. Its value drops by quantity ×
                                    // art_pruht. Example: 3 units at 4.50 remove 13.50 from
                                    // stock_article, article and later position_stock rows.
                                    bd.Cmd.CommandText = "update stock_article set sa_qte=sa_qte-@efv_qte,  sa_dernier_mvt=@fv_date where sa_stock=@stock and sa_art=@efv_art and (sa_ref is null or sa_ref=@efv_ref)";
                                    bd.Cmd.Parameters["@sa_valeur_stk"].Value = Convert.ToDecimal(row.Cells["Qté"].Value) * article.art_pruht;
                                    bd.Cmd.ExecuteNonQuery();
                                    bd.Cmd.CommandText = "update article set art_valeur_stk=art_valeur_stk-@sa_valeur_stk where art_id=@efv_art";
                                    bd.Cmd.ExecuteNonQuery();
                                    // Every position_stock row of the article dated on or after
                                    // the document date is reduced, so later positions stay
                                    // consistent.
                                    bd.Cmd.CommandText = " update position_stock set ps_qte=ps_qte-@efv_qte,ps_valeur=ps_valeur-@sa_valeur_stk where ps_art=@efv_art and ps_date>=@date_ecr";
                                    bd.Cmd.ExecuteNonQuery();
                                }
                                int ligne = Convert.ToInt32(row.Cells["ligne"].Value);
                                int articleId = article.art_id;
                                int ra_id = 0;
                                if (row.Cells["ref_id"].Value != null && row.Cells["ref_id"].Value.ToString().Trim() != "" && Convert.ToInt32(row.Cells["ref_id"].Value) != 0)
                                {
                                    ra_id = Convert.ToInt32(row.Cells["ref_id"].Value);
                                }
                                string libelle = row.Cells["Libelle"].Text.Trim();
                                int family = article.art_famille;
                                decimal quantite = Convert.ToDecimal(row.Cells["Qté"].Value);
                                // The line passed to CreerVente carries the article's cost price,
                                // not the grid's PUHT.
                                decimal puht = article.art_pruht;
                                decimal mtllg = Convert.ToDecimal(row.Cells["Mt. HT"].Value);
                                decimal tva = Convert.ToDecimal(row.Cells["Mt. TTC"].Value) - Convert.ToDecimal(row.Cells["Mt. HT"].Value);
                                int eliv_index_art_prix = 0;
                                // eliv_pourcentage_prix is passed as -1, and the other price-index
                                // fields as 0.
                                int eliv_pourcentage_prix = -1;
                                int num_releve = 0;
                                string art_type = article.art_type;
                                decimal art_puvttc = article.art_puvttc;
                                // Accumulates the TTC of the article rows into the total passed to
                                // CreerVente.
                                totalFactureTTCRemise += Convert.ToDecimal(row.Cells["Mt. TTC"].Value);
                                decimal remise;
                                remise = 0;
                                if (row.Cells["Remise"].Value != null && row.Cells["Remise"].Value.ToString().Trim() != "")
                                {
                                    remise = Convert.ToDecimal(row.Cells["Remise"].Value);
                                }
                                int tvaCode = Convert.ToInt32(row.Cells["TVA"].Value);
                                // The label is cut to its first 20 characters after trimming. A
                                // 25-character label keeps 20, and a 12-character one stays whole.
                                Norme.Class_ligne_vente ligvente = new Norme.Class_ligne_vente(articleId, ra_id, libelle.Trim().Substring(0, Math.Min(libelle.Trim().Length, 20)), family, quantite,
                                    puht, mtllg, tva, tvaCode, remise, eliv_index_art_prix, eliv_pourcentage_prix, num_releve, ligne, bd, art_type,
                                    art_puvttc);

                                ligneVente_t.Add(ligvente);
                                if (BraleZo.GestionCommerciale.Class_params.dateLimite)
                                {
                                    // The date_limite row for this article and DL date is lowered
                                    // by the quantity, or created with the negative quantity.
                                    // Example: no row with 3 sold gives -3; an existing 10 becomes
                                    // 7.
                                    bd.Cmd.CommandText = " if not exists (select dl_art from date_limite where dl_art=@efv_art and dl_date=@dl) " +
                                        " insert into date_limite (dl_art,dl_date,dl_qte) values (@efv_art,@dl,-@efv_qte ) " +
                                        " else update date_limite set dl_qte=dl_qte-@efv_qte where dl_art=@efv_art and dl_date=@dl";
                                    bd.Cmd.Parameters["@dl"].Value = Convert.ToDateTime(row.Cells["DL"].Value);
                                    bd.Cmd.ExecuteNonQuery();
                                }
                                // Restores the line insert statement, because the stock and
                                // date-limit statements replaced CommandText.
                                bd.Cmd.CommandText = save_com;
                            }
                        }
                    }
                }
                #region VALIDATION_DOCUMENT_VENTE
                // CreerVente runs only when validating with at least one article row.
                if (valid && ligneVente_t.Count > 0)
                {
                    if (Class_var.GetCatalogDegrade().Trim().Length > 0)
                    {
                        new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.GetCatalogDegrade(), Class_var.Get_serveur(), Class_var.GetInstanceDegrade());
                    }
                    int numFacture = 0;
                    int numVente = 0;
                    long codeVente = 0;
                    DateTime dateVente = date_ultraDateTimeEditor1.DateTime.Date;
                    int venteCode_t = 0;
                    int venteTypeCode1 = 0;
                    int stockId = Convert.ToInt32(stock_comboBox.SelectedValue);
                    List<Norme.Class_cheq_encaiss> lstrattacheChequeEncaisse = null;
                    int _moc = Convert.ToInt32(cli_comboBox.SelectedValue);
                    string[] _listechequediffere = null;
                    int stockBaseRegIdBase = 0;
                    List<Norme.Class_menu> _cmListe = null;
                    Norme.Class_commande_menu _cmDetail = null;
                    string res = "";
                    int stockIdBase = 0;
                    decimal cmMontant;
                    cmMontant = 0;
                    string _rstc = "";
                    int _ditr = 0;
                    int _ditrcreme = 0;
                    int leverage = 0;
                    int type_opc = 0;
                    int source = 0;
                    string raison = "";
                    string refCde = "";
                    List<Norme.Registre_carburant> lstSoR = null;
                    // Static fields of ClassVente are set before the call. Giving it this bd makes
                    // its statements run in the same transaction.
                    BraleZo.Norme.ClassVente.stockVenteId = BraleZo.GestionCommerciale.Class_params.stock_vente_id;
                    BraleZo.Norme.ClassVente.bd = bd;

                    // The many locals above are the fixed arguments of this call. The invoice
                    // number and num_acc come back through out and ref.
                    if (!BraleZo.Norme.ClassVente.CreerVente(false, BraleZo.Utilisateur.Class_user._id, caisseId, caisseSousCaisse, out dateValid, cbMarqAAchat, _moc, tiersVente, vendeurId, dateVente,
                        AccesAutoriseVente, timbreVenteFacture, venteCode_t, venteTypeCode1, stockId, ligneVente_t, reglemenetVenteListe_t, lstrattacheChequeEncaisse, _listechequediffere,
                        stockBaseRegIdBase, _cmListe, _cmDetail, res, stockIdBase, totalFactureTTCRemise, cmMontant, typeFactureAnomalie, _rstc, _ditr, _ditrcreme, leverage,
                        factNumerique, type_opc, source, raison, refCde, foCode1, refInvoiceIVP, out numFacture, out numVente, out codeVente, ref num_acc, lstSoR, ref_bon_commande_cli))
                    {
                        // If CreerVente refuses, the header and lines written above are rolled
                        // back and false is returned.
                        bd.Trans.Rollback();
                        bd.Cmd.Connection.Close();
                        return false;
                    }
                    // This number is what Imprimer uses for an invoice.
                    _num_fac = numFacture;
                }
                #endregion VALIDATION_DOCUMENT_VENTE
                // After the commit, nvo false and modif true make the next save of this document
                // an update.
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                nvo = false;
                modif = true;
                return true;
            }
            catch (Exception ex)
            {
                // Any exception rolls back, is logged and returns false. The finally block closes
                // the connection again.
                bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj); return false;
            }
            finally
            {
                bd.Cmd.Connection.Close();

            }
        }

        /// <summary>
        /// Asks for confirmation. An unsaved new document is only cleared from the screen. A saved
        /// one has its header row deleted, then the form is reset.
        /// </summary>
        private void Supprimer()
        {
            try
            {
                if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer ce document ?", "CONFIRMATION SUPPRESSION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    if (nvo)
                    {
                        Reset_grille();
                    }
                    else if (modif)
                    {
                        BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                        // num_doc identifies the row of facture_vente or bon_liv_vente to delete,
                        // depending on type.
                        bd.AjouterParam("@num_doc", num_doc);
                        if (type == "F")
                        {
                            bd.Cmd.CommandText = "delete from facture_vente where fv_id=@num_doc";
                        }
                        else if (type == "B")
                        {
                            bd.Cmd.CommandText = "delete from bon_liv_vente where blv_id=@num_doc";
                        }
                        else
                        {
                            MessageBox.Show("suppresion type " + type + " non traité");
                            return;
                        }
                        try
                        {
                            // The connection is opened explicitly for Execute. A failure is logged
                            // and the form is still reset.
                            bd.Cmd.Connection.Open();
                            bd.Execute(BraleZo.Utilisateur.Class_user._id);
                        }
                        catch (Exception ex) { BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj); }
                        finally
                        {
                            bd.Cmd.Connection.Close();
                        }
                        Reset_grille();
                    }
                }
            }
            catch (Exception ex) { BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj); }
        }

        /// <summary>
        /// Opens the print form without waiting. A delivery note is printed by num_doc with the
        /// second argument true, and an invoice by _num_fac. With _enregistrer true, the document
        /// is saved as a draft first.
        /// </summary>
        private void Imprimer(bool visu, bool _enregistrer)
        {
            try
            {
                if (_enregistrer) { Enregistrer(false, 0); }
                if (type == "B")
                {
                    Form_edit_fac edition = new Form_edit_fac(num_doc, true);
                    edition.Show();
                }
                else if (type == "F")
                {
                    Form_edit_fac edition = new Form_edit_fac(_num_fac);
                    edition.Show();
                }
                else
                {
                    MessageBox.Show("imprimer : edition type : " + type + " non traité ...");
                }
            }
            catch (Exception ex) { BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj); }
        }


        #endregion

        #region EVENTS

        private void stock_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void ok_ultraButton_Click(object sender, EventArgs e)
        {
            // The OK button runs Saisie to check the header and open the grid.
            Saisie();
        }


        private void Form_facture_bl_vente_Load(object sender, EventArgs e)
        {
            // Raz runs once the form is loaded.
            Raz();
        }

        /// <summary>
        /// Reacts to a new client. It builds client, proposes the seller linked in vendeur_client,
        /// and describes the client's first remise_client row in remise_cli_ultraLabel4.
        /// </summary>
        private void Cli_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cli_comboBox.SelectedItem != null)
                {
                    client = new Class_client_credit(Convert.ToInt32(cli_comboBox.SelectedValue));
                    if (DataSet_clients.vendeur_client.Select("vc_client=" + cli_comboBox.SelectedValue).Length > 0)
                    {
                        // The first vendeur_client row for the client gives the proposed seller.
                        // The user can still change it.
                        vendeur_comboBox1.SelectedValue = Convert.ToInt32(DataSet_clients.vendeur_client.Select("vc_client=" + cli_comboBox.SelectedValue)[0]["vc_vendeur"]);
                    }
                    if (gestion_comm.remise_client.Select("rc_cli=" + cli_comboBox.SelectedValue).Length == 0)
                    {
                        remise_cli_ultraLabel4.Text = "";
                    }
                    else if (gestion_comm.remise_client.Select("rc_cli=" + cli_comboBox.SelectedValue)[0]["rc_sur_prix"].ToString().Trim() == "R")
                    {
                        remise_cli_ultraLabel4.Text = "Vente au prix de revient ";
                        if (gestion_comm.remise_client.Select("rc_cli=" + cli_comboBox.SelectedValue)[0]["rc_pourc"].ToString().Trim() != "" && Convert.ToDecimal(gestion_comm.remise_client.Select("rc_cli=" + cli_comboBox.SelectedValue)[0]["rc_pourc"].ToString()) != 0M)
                        {
                            remise_cli_ultraLabel4.Text += "majoré de " + gestion_comm.remise_client.Select("rc_cli=" + cli_comboBox.SelectedValue)[0]["rc_pourc"].ToString() + "%";
                        }
                    }
                    else
                    {
                        // Any other rc_sur_prix is shown as public price, "minorée de" the
                        // percentage when it is non-zero.
                        remise_cli_ultraLabel4.Text = "Vente au prix public ";
                        if (gestion_comm.remise_client.Select("rc_cli=" + cli_comboBox.SelectedValue)[0]["rc_pourc"].ToString().Trim() != "" && Convert.ToDecimal(gestion_comm.remise_client.Select("rc_cli=" + cli_comboBox.SelectedValue)[0]["rc_pourc"].ToString()) != 0M)
                        {
                            remise_cli_ultraLabel4.Text += "minorée de " + gestion_comm.remise_client.Select("rc_cli=" + cli_comboBox.SelectedValue)[0]["rc_pourc"].ToString() + "%";
                        }
                    }
                }
            }
            catch (Exception ex) { BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj); }
        }

        /// <summary>
        /// Keeps the current type and number in the _prec fields, then loads the invoice whose
        /// fv_id Reset_grille stored in the menu item's Tag.
        /// </summary>
        private void Fac_onclick(object sender, EventArgs e)
        {
            try
            {
                type_prec = type;
                num_doc_prec = num_doc;
                type = "F";
                num_doc = Convert.ToInt32(((ToolStripMenuItem)sender).Tag);
                Charger_doc();
            }
            catch (Exception ex) { BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj); }
        }

        /// <summary>
        /// Same as Fac_onclick, for the delivery note whose blv_id is in the Tag.
        /// </summary>
        private void Bon_onclick(object sender, EventArgs e)
        {
            try
            {
                type_prec = type;
                num_doc_prec = num_doc;
                type = "B";
                num_doc = Convert.ToInt32(((ToolStripMenuItem)sender).Tag);
                Charger_doc();
            }
            catch (Exception ex) { BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj); }
        }

        private void nvo_fac_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Nvo_fac();
        }

        private void nvo_bon_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Nvo_bon();
        }
        
        /// <summary>
        /// Saves as a draft. The document stays open, and with modif true the next save updates it.
        /// </summary>
        private void sauv_toolStripButton1_Click(object sender, EventArgs e)
        {
            Enregistrer(false,0);
        }

        private void valid_toolStripButton1_Click(object sender, EventArgs e)
        {
            Valider();
        }
        
        private void suppr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Supprimer();
        }

        private void nvo_cli_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Nvo_cli();
        }

        private void visualiserToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // raz refreshes the shared list form before it is shown.
            liste.raz();
            liste.Show();
        }

        private void ficheArticleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // "vetement" companies open the clothing article card, others the standard one. Both
            // open without blocking this form.
            if ("vetement" == BraleZo.ComptaPaye.Class_societe._type_societe)
            {
                Form_fiche_article_vet frm_fiche_art_vet = new Form_fiche_article_vet();
                frm_fiche_art_vet.Show();
            }
            else
            {
                FormFicheArticle frm_fiche_art = new FormFicheArticle();
                frm_fiche_art.Show();
            }
        }

        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// An editable cell enters edit mode at once. A read-only cell sends TAB, so the cursor
        /// skips over it.
        /// </summary>
        private void vente_ultraGrid_AfterCellActivate(object sender, EventArgs e)
        {
            try
            {
                if (vente_ultraGrid.ActiveCell.CanEnterEditMode)
                {
                    vente_ultraGrid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
                }
                else
                {
                    System.Windows.Forms.SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex) { BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj); }
        }

        private void vente_ultraGrid_AfterRowInsert(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
        {
            try
            {
                // The DL date is filled only when the option is on and the column is visible. It
                // takes the panel date, day only.
                if (BraleZo.GestionCommerciale.Class_params.dateLimite && vente_ultraGrid.DisplayLayout.Bands[0].Columns["DL"].Hidden == false)
                {
                    e.Row.Cells["DL"].Value = DLultraDateTimeEditor1.DateTime.Date;
                }
                // The last row, which is the new one after AddNew, gets ligne equal to the row
                // count. The third row gets 3.
                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ligne"].Value = vente_ultraGrid.Rows.Count;
            }
            catch (Exception ex) { BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj); }
        }

        /// <summary>
        /// Return and Tab drive keyboard entry. Return in Référence resolves the reference or, on
        /// an empty reference with several rows, validates. Elsewhere Return converts PUHT and
        /// moves on. Tab adds rows and checks quantities.
        /// </summary>
        private void vente_ultraGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                if (vente_ultraGrid.ActiveCell.Column.Key == "Référence")
                {
                    if (vente_ultraGrid.ActiveCell.Text.Trim() != "")
                    {
                        // Rechercher fills the row and moves the cursor to Libelle or PUHT.
                        Rechercher();
                        return;
                    }
                    else if (vente_ultraGrid.Rows.Count > 1)
                    {
                        // An empty reference with more than one row ends entry and opens the
                        // validation prompt.
                        Valider();
                        return;
                    }
                }
                else
                {
                    if (vente_ultraGrid.ActiveCell.Column.Key == "PUHT" && vente_ultraGrid.ActiveCell.Text.Trim() != "")
                    {
                        // "." is replaced by "," before conversion, so "12.5" reads as 12,5 under
                        // a comma-decimal culture. If conversion fails, the cell keeps its text.
                        try { vente_ultraGrid.ActiveCell.Value = Convert.ToDecimal(vente_ultraGrid.ActiveCell.Text.Replace(".", ",")); }
                        catch (Exception) { }
                    }
                    System.Windows.Forms.SendKeys.Send("{TAB}");
                    return;
                }

            }
            else if (e.KeyCode == Keys.Tab)
            {
                // Tab from the last cell of the last row (Colis, or Mt. TTC when Colis is hidden)
                // adds a row and jumps to its Référence.
                if (vente_ultraGrid.ActiveCell.Column.Key == "Colis" || (vente_ultraGrid.ActiveCell.Column.Key == "Mt. TTC" && vente_ultraGrid.DisplayLayout.Bands[0].Columns["Colis"].Hidden == true))
                {
                    if (vente_ultraGrid.ActiveRow.Index == vente_ultraGrid.Rows.Count - 1)
                    {
                        e.SuppressKeyPress = true;
                        vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                        vente_ultraGrid.ActiveCell = vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Référence"];
                        return;
                    }
                }
                else if (vente_ultraGrid.ActiveCell.Column.Key == "Qté")
                {
                    if (vente_ultraGrid.ActiveCell.Text.Trim() != "")
                    {
                        // The same dot-to-comma replacement applies to quantities before the zero
                        // check.
                        vente_ultraGrid.ActiveCell.Value = vente_ultraGrid.ActiveCell.Text.Replace(".", ",");
                    }
                    // An empty or zero quantity blocks the Tab and keeps focus in Qté.
                    if (vente_ultraGrid.ActiveCell.Value.ToString().Trim() == "" || Convert.ToDecimal(vente_ultraGrid.ActiveCell.Value.ToString()) == 0M)
                    {
                        MessageBox.Show("Vous devez entrer une valeur non nulle !");
                        e.SuppressKeyPress = true;
                        return;
                    }
                }
                else if (vente_ultraGrid.ActiveCell.Column.Key == "Référence")
                {
                    // Tab is blocked in Référence, so a reference can only be left by resolving it
                    // with Return.
                    e.SuppressKeyPress = true;
                    return;
                }
            }
        }

        /// <summary>
        /// A quantity change recomputes the line amounts. A change of Mt. TTC then refreshes the
        /// footer totals.
        /// </summary>
        private void vente_ultraGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            try
            {
                if (e.Cell.Column.Key == "Qté")
                {
                    if (e.Cell.Value.ToString().Trim() == "" || Convert.ToDecimal(e.Cell.Value.ToString()) == 0M)
                    {
                        MessageBox.Show("Vous devez entrer une valeur non nulle !");
                        return;
                    }
                    // Mt. HT is Qté × PUHT with no rounding. Example: 3 × 4.15 gives 12.45.
                    vente_ultraGrid.Rows[e.Cell.Row.Index].Cells["Mt. HT"].Value = Convert.ToDecimal(vente_ultraGrid.Rows[e.Cell.Row.Index].Cells["Qté"].Value) * Convert.ToDecimal(vente_ultraGrid.Rows[e.Cell.Row.Index].Cells["PUHT"].Value);
                    // A tax label containing "NP" makes TTC equal to HT.
                    if (gestion_comm.TVA.Select("tva_id=" + vente_ultraGrid.Rows[e.Cell.Row.Index].Cells["TVA"].Value.ToString())[0]["tva_libelle"].ToString().ToUpper().Contains("NP"))
                    {
                        vente_ultraGrid.Rows[e.Cell.Row.Index].Cells["Mt. TTC"].Value = vente_ultraGrid.Rows[e.Cell.Row.Index].Cells["Mt. HT"].Value;
                    }
                    else
                    {
                        // Otherwise TTC is HT × (1 + rate/100), rounded to 2 decimals, halves away
                        // from zero. Example: 12.45 at 20 gives 14.94.
                        vente_ultraGrid.Rows[e.Cell.Row.Index].Cells["Mt. TTC"].Value = Math.Round(Convert.ToDecimal(vente_ultraGrid.Rows[e.Cell.Row.Index].Cells["Mt. HT"].Value) * (1M + Convert.ToDecimal(gestion_comm.TVA.Select("tva_id=" + vente_ultraGrid.Rows[e.Cell.Row.Index].Cells["TVA"].Value.ToString())[0]["tva_taux"]) / 100M), 2, MidpointRounding.AwayFromZero);
                    }
                }
                else if (e.Cell.Column.Key == "Mt. TTC")
                {
                    // Setting Mt. TTC above raises this event again, which is how a quantity
                    // change reaches the totals.
                    Calculer_totaux();
                }

            }
            catch (Exception ex) { BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj); }
        }

        private void Comm_toolStripButton1_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region Codé par le concepteur

        /// <summary>
        /// Holds the binding sources and the data source so that Dispose can release them together.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit dispose, before the base
            // form releases the controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripDropDownButton entrees_non_valid_toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem fac_non_valid_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem bon_non_valid_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripDropDownButton nvo_toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem nvo_fac_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem nvo_bon_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripButton sauv_toolStripButton1;
        private System.Windows.Forms.ToolStripButton suppr_toolStripButton1;
        private System.Windows.Forms.ToolStripDropDownButton outils_toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem nvo_cli_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem nvo_stock_toolStripMenuItem1;
        /// <summary>
        /// Header panel with client, stock, date, seller and manual number. It is enabled only
        /// while a document is being edited.
        /// </summary>
        protected internal Infragistics.Win.Misc.UltraGroupBox doc_ultraGroupBox1;
        private Infragistics.Win.Misc.UltraButton ok_ultraButton;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor date_ultraDateTimeEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.ComboBox stock_comboBox;
        /// <summary>
        /// Bound to client_credit filtered on cc_id&gt;0. Its value is the cc_id used by the
        /// pricing and save code.
        /// </summary>
        private System.Windows.Forms.ComboBox cli_comboBox;
        private Infragistics.Win.Misc.UltraLabel tot_ttc_calc_ultraLabel;
        private Infragistics.Win.Misc.UltraLabel tot_tva_calc_ultraLabel;
        private Infragistics.Win.Misc.UltraLabel tot_ht_calc_ultraLabel;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        /// <summary>
        /// Bound to ultraDataSource1. The code reaches cells by these column keys, so renaming a
        /// column changes how the code finds its cells.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid vente_ultraGrid;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.Misc.UltraLabel remise_cli_ultraLabel4;
        private System.Windows.Forms.BindingSource clientcreditBindingSource;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.client_creditTableAdapter client_creditTableAdapter;
        private System.Windows.Forms.BindingSource stockBindingSource;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.stockTableAdapter stockTableAdapter;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.remise_clientTableAdapter remise_clientTableAdapter1;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.TVATableAdapter tvaTableAdapter1;
        private System.Windows.Forms.ToolStripMenuItem ficheArticleToolStripMenuItem;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.facture_venteTableAdapter facture_venteTableAdapter1;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.bon_liv_venteTableAdapter bon_liv_venteTableAdapter1;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.elem_bl_venteTableAdapter elem_bl_venteTableAdapter1;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.elem_fac_venteTableAdapter elem_fac_venteTableAdapter1;
        private ToolStripButton impr_toolStripButton1;
        private ToolStripSeparator toolStripSeparator2;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.agenceTableAdapter agenceTableAdapter1;
        /// <summary>
        /// Shared dataset filled by Raz and Reset_grille, and queried with Select throughout. Its
        /// constraint checking is turned off in the designer.
        /// </summary>
        public GestionCommerciale.datasets.gestion_comm gestion_comm;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.reglementTableAdapter reglementTableAdapter1;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.cheque_encaissTableAdapter cheque_encaissTableAdapter1;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton comm_toolStripButton1;
        /// <summary>
        /// Shown only for delivery notes. Its editor supplies blv_num_bl.
        /// </summary>
        private Infragistics.Win.Misc.UltraPanel bl_ultraPanel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor bl_ultraTextEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private ToolStripMenuItem visualiserToolStripMenuItem;
        private ToolStripButton valid_toolStripButton1;
        private ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// Its visibility is tested by Enregistrer to decide whether a seller is written.
        /// </summary>
        private Panel vendpanel1;
        private ComboBox vendeur_comboBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private GestionCommerciale.datasets.DataSet1 dataSet1;
        private BindingSource vendeurBindingSource;
        private GestionCommerciale.datasets.DataSet1TableAdapters.vendeurTableAdapter vendeurTableAdapter;
        /// <summary>
        /// Shown by Raz when the date-limit option is on. Its date seeds the DL column of each new
        /// row.
        /// </summary>
        private Infragistics.Win.Misc.UltraPanel DLultraPanel3;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor DLultraDateTimeEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;

        #region INITIALIZECOMPONENT
        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_facture_bl_vente));
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ligne");
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Référence");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Taille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Couleur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Stock");
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PUVTTC");
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PRUHT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PUHT");
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Remise");
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Qté");
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mt. HT");
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TVA");
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mt. TTC");
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ref_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colisColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Colis");
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DL", 0);
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn35 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ligne");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn36 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Référence");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn37 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Libelle");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn38 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Taille");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn39 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Couleur");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn stockColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Stock");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn40 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PUVTTC");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn41 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PRUHT");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn42 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PUHT");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn43 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Remise");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn44 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Qté");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn45 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Mt. HT");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn46 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("TVA");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn47 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Mt. TTC");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn48 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("art_id");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn49 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ref_id");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn colisColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Colis");
            this.tot_ttc_calc_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.tot_tva_calc_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.tot_ht_calc_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.entrees_non_valid_toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.fac_non_valid_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.bon_non_valid_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.nvo_toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.nvo_fac_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.nvo_bon_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.sauv_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.valid_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.comm_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.suppr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.outils_toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.visualiserToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.nvo_cli_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.nvo_stock_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ficheArticleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.doc_ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.DLultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.DLultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.vendpanel1 = new System.Windows.Forms.Panel();
            this.vendeur_comboBox1 = new System.Windows.Forms.ComboBox();
            this.vendeurBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet1 = new BraleZo.GestionCommerciale.datasets.DataSet1();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.bl_ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.bl_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.remise_cli_ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ok_ultraButton = new Infragistics.Win.Misc.UltraButton();
            this.date_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.stock_comboBox = new System.Windows.Forms.ComboBox();
            this.stockBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gestion_comm = new BraleZo.GestionCommerciale.datasets.gestion_comm();
            this.cli_comboBox = new System.Windows.Forms.ComboBox();
            this.clientcreditBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.vente_ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.client_creditTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.client_creditTableAdapter();
            this.stockTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.stockTableAdapter();
            this.remise_clientTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.remise_clientTableAdapter();
            this.tvaTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.TVATableAdapter();
            this.facture_venteTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.facture_venteTableAdapter();
            this.bon_liv_venteTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.bon_liv_venteTableAdapter();
            this.elem_bl_venteTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.elem_bl_venteTableAdapter();
            this.elem_fac_venteTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.elem_fac_venteTableAdapter();
            this.agenceTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.agenceTableAdapter();
            this.reglementTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.reglementTableAdapter();
            this.cheque_encaissTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.cheque_encaissTableAdapter();
            this.vendeurTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet1TableAdapters.vendeurTableAdapter();
            ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            ((System.ComponentModel.ISupportInitialize)(ultraGroupBox1)).BeginInit();
            ultraGroupBox1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.doc_ultraGroupBox1)).BeginInit();
            this.doc_ultraGroupBox1.SuspendLayout();
            this.DLultraPanel3.ClientArea.SuspendLayout();
            this.DLultraPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DLultraDateTimeEditor1)).BeginInit();
            this.vendpanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vendeurBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            this.bl_ultraPanel1.ClientArea.SuspendLayout();
            this.bl_ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bl_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stockBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientcreditBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vente_ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            ultraGroupBox1.Appearance = appearance9;
            ultraGroupBox1.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Near;
            appearance10.BackColor = System.Drawing.Color.White;
            appearance10.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            ultraGroupBox1.ContentAreaAppearance = appearance10;
            ultraGroupBox1.ContentPadding.Bottom = 6;
            ultraGroupBox1.ContentPadding.Left = 6;
            ultraGroupBox1.ContentPadding.Right = 6;
            ultraGroupBox1.ContentPadding.Top = 6;
            ultraGroupBox1.Controls.Add(this.tot_ttc_calc_ultraLabel);
            ultraGroupBox1.Controls.Add(this.tot_tva_calc_ultraLabel);
            ultraGroupBox1.Controls.Add(this.tot_ht_calc_ultraLabel);
            ultraGroupBox1.Controls.Add(this.ultraLabel7);
            ultraGroupBox1.Controls.Add(this.ultraLabel6);
            ultraGroupBox1.Controls.Add(this.ultraLabel5);
            ultraGroupBox1.Controls.Add(this.ultraButton1);
            ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopLeft;
            ultraGroupBox1.Location = new System.Drawing.Point(0, 525);
            ultraGroupBox1.Name = "tot_ultraGroupBox1";
            ultraGroupBox1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            ultraGroupBox1.Size = new System.Drawing.Size(992, 41);
            ultraGroupBox1.StyleSetName = " ";
            ultraGroupBox1.TabIndex = 44;
            ultraGroupBox1.VerticalTextOrientation = Infragistics.Win.Misc.GroupBoxVerticalTextOrientation.Horizontal;
            ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // tot_ttc_calc_ultraLabel
            // 
            this.tot_ttc_calc_ultraLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.tot_ttc_calc_ultraLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.tot_ttc_calc_ultraLabel.Location = new System.Drawing.Point(860, 9);
            this.tot_ttc_calc_ultraLabel.Name = "tot_ttc_calc_ultraLabel";
            this.tot_ttc_calc_ultraLabel.Size = new System.Drawing.Size(120, 23);
            this.tot_ttc_calc_ultraLabel.TabIndex = 13;
            this.tot_ttc_calc_ultraLabel.Text = "0,00";
            // 
            // tot_tva_calc_ultraLabel
            // 
            this.tot_tva_calc_ultraLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.tot_tva_calc_ultraLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.tot_tva_calc_ultraLabel.Location = new System.Drawing.Point(685, 9);
            this.tot_tva_calc_ultraLabel.Name = "tot_tva_calc_ultraLabel";
            this.tot_tva_calc_ultraLabel.Size = new System.Drawing.Size(81, 23);
            this.tot_tva_calc_ultraLabel.TabIndex = 12;
            this.tot_tva_calc_ultraLabel.Text = "0,00";
            // 
            // tot_ht_calc_ultraLabel
            // 
            this.tot_ht_calc_ultraLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.tot_ht_calc_ultraLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.tot_ht_calc_ultraLabel.Location = new System.Drawing.Point(470, 9);
            this.tot_ht_calc_ultraLabel.Name = "tot_ht_calc_ultraLabel";
            this.tot_ht_calc_ultraLabel.Size = new System.Drawing.Size(100, 23);
            this.tot_ht_calc_ultraLabel.TabIndex = 11;
            this.tot_ht_calc_ultraLabel.Text = "0,00";
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            appearance11.TextHAlignAsString = "Right";
            this.ultraLabel7.Appearance = appearance11;
            this.ultraLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.ultraLabel7.Location = new System.Drawing.Point(761, 9);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(93, 23);
            this.ultraLabel7.TabIndex = 10;
            this.ultraLabel7.Text = "Total TTC :";
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            appearance12.TextHAlignAsString = "Right";
            this.ultraLabel6.Appearance = appearance12;
            this.ultraLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.ultraLabel6.Location = new System.Drawing.Point(586, 9);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(93, 23);
            this.ultraLabel6.TabIndex = 9;
            this.ultraLabel6.Text = "Total TVA :";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            appearance13.TextHAlignAsString = "Right";
            this.ultraLabel5.Appearance = appearance13;
            this.ultraLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.ultraLabel5.Location = new System.Drawing.Point(376, 9);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(88, 23);
            this.ultraLabel5.TabIndex = 8;
            this.ultraLabel5.Text = "Total HT :";
            // 
            // ultraButton1
            // 
            this.ultraButton1.Location = new System.Drawing.Point(856, 69);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(63, 32);
            this.ultraButton1.TabIndex = 7;
            this.ultraButton1.Text = "OK";
            this.ultraButton1.Visible = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.entrees_non_valid_toolStripDropDownButton1,
            this.nvo_toolStripDropDownButton1,
            this.sauv_toolStripButton1,
            this.valid_toolStripButton1,
            this.impr_toolStripButton1,
            this.toolStripSeparator2,
            this.comm_toolStripButton1,
            this.suppr_toolStripButton1,
            this.toolStripSeparator1,
            this.outils_toolStripDropDownButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(992, 25);
            this.toolStrip1.TabIndex = 35;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // entrees_non_valid_toolStripDropDownButton1
            // 
            this.entrees_non_valid_toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fac_non_valid_toolStripMenuItem1,
            this.bon_non_valid_toolStripMenuItem1});
            this.entrees_non_valid_toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("entrees_non_valid_toolStripDropDownButton1.Image")));
            this.entrees_non_valid_toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.entrees_non_valid_toolStripDropDownButton1.Name = "entrees_non_valid_toolStripDropDownButton1";
            this.entrees_non_valid_toolStripDropDownButton1.Size = new System.Drawing.Size(162, 22);
            this.entrees_non_valid_toolStripDropDownButton1.Text = "Pièces non validées";
            // 
            // fac_non_valid_toolStripMenuItem1
            // 
            this.fac_non_valid_toolStripMenuItem1.Name = "fac_non_valid_toolStripMenuItem1";
            this.fac_non_valid_toolStripMenuItem1.Size = new System.Drawing.Size(191, 22);
            this.fac_non_valid_toolStripMenuItem1.Text = "Factures";
            // 
            // bon_non_valid_toolStripMenuItem1
            // 
            this.bon_non_valid_toolStripMenuItem1.Name = "bon_non_valid_toolStripMenuItem1";
            this.bon_non_valid_toolStripMenuItem1.Size = new System.Drawing.Size(191, 22);
            this.bon_non_valid_toolStripMenuItem1.Text = "Bons de livraisons";
            // 
            // nvo_toolStripDropDownButton1
            // 
            this.nvo_toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nvo_fac_toolStripMenuItem1,
            this.nvo_bon_toolStripMenuItem1});
            this.nvo_toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("nvo_toolStripDropDownButton1.Image")));
            this.nvo_toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.nvo_toolStripDropDownButton1.Name = "nvo_toolStripDropDownButton1";
            this.nvo_toolStripDropDownButton1.Size = new System.Drawing.Size(129, 22);
            this.nvo_toolStripDropDownButton1.Text = "Nouvelle Pièce";
            // 
            // nvo_fac_toolStripMenuItem1
            // 
            this.nvo_fac_toolStripMenuItem1.Name = "nvo_fac_toolStripMenuItem1";
            this.nvo_fac_toolStripMenuItem1.Size = new System.Drawing.Size(177, 22);
            this.nvo_fac_toolStripMenuItem1.Text = "Facture";
            this.nvo_fac_toolStripMenuItem1.Click += new System.EventHandler(this.nvo_fac_toolStripMenuItem1_Click);
            // 
            // nvo_bon_toolStripMenuItem1
            // 
            this.nvo_bon_toolStripMenuItem1.Name = "nvo_bon_toolStripMenuItem1";
            this.nvo_bon_toolStripMenuItem1.Size = new System.Drawing.Size(177, 22);
            this.nvo_bon_toolStripMenuItem1.Text = "Bon de livraison";
            this.nvo_bon_toolStripMenuItem1.Click += new System.EventHandler(this.nvo_bon_toolStripMenuItem1_Click);
            // 
            // sauv_toolStripButton1
            // 
            this.sauv_toolStripButton1.Enabled = false;
            this.sauv_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("sauv_toolStripButton1.Image")));
            this.sauv_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.sauv_toolStripButton1.Name = "sauv_toolStripButton1";
            this.sauv_toolStripButton1.Size = new System.Drawing.Size(128, 22);
            this.sauv_toolStripButton1.Text = "Sauver (ctrl+S)";
            this.sauv_toolStripButton1.Visible = false;
            this.sauv_toolStripButton1.Click += new System.EventHandler(this.sauv_toolStripButton1_Click);
            // 
            // valid_toolStripButton1
            // 
            this.valid_toolStripButton1.Enabled = false;
            this.valid_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("valid_toolStripButton1.Image")));
            this.valid_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.valid_toolStripButton1.Name = "valid_toolStripButton1";
            this.valid_toolStripButton1.Size = new System.Drawing.Size(70, 22);
            this.valid_toolStripButton1.Text = "Valider";
            this.valid_toolStripButton1.Visible = false;
            this.valid_toolStripButton1.Click += new System.EventHandler(this.valid_toolStripButton1_Click);
            // 
            // impr_toolStripButton1
            // 
            this.impr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("impr_toolStripButton1.Image")));
            this.impr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Size = new System.Drawing.Size(88, 22);
            this.impr_toolStripButton1.Text = "Imprimer";
            this.impr_toolStripButton1.Click += new System.EventHandler(this.impr_toolStripButton1_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // comm_toolStripButton1
            // 
            this.comm_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("comm_toolStripButton1.Image")));
            this.comm_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.comm_toolStripButton1.Name = "comm_toolStripButton1";
            this.comm_toolStripButton1.Size = new System.Drawing.Size(219, 22);
            this.comm_toolStripButton1.Text = "Ajouter un commentaire (F3)";
            this.comm_toolStripButton1.Visible = false;
            this.comm_toolStripButton1.Click += new System.EventHandler(this.Comm_toolStripButton1_Click);
            // 
            // suppr_toolStripButton1
            // 
            this.suppr_toolStripButton1.Enabled = false;
            this.suppr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("suppr_toolStripButton1.Image")));
            this.suppr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.suppr_toolStripButton1.Name = "suppr_toolStripButton1";
            this.suppr_toolStripButton1.Size = new System.Drawing.Size(93, 22);
            this.suppr_toolStripButton1.Text = "Supprimer";
            this.suppr_toolStripButton1.Visible = false;
            this.suppr_toolStripButton1.Click += new System.EventHandler(this.suppr_toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // outils_toolStripDropDownButton1
            // 
            this.outils_toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.visualiserToolStripMenuItem,
            this.toolStripSeparator3,
            this.nvo_cli_toolStripMenuItem1,
            this.nvo_stock_toolStripMenuItem1,
            this.ficheArticleToolStripMenuItem});
            this.outils_toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("outils_toolStripDropDownButton1.Image")));
            this.outils_toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.outils_toolStripDropDownButton1.Name = "outils_toolStripDropDownButton1";
            this.outils_toolStripDropDownButton1.Size = new System.Drawing.Size(72, 22);
            this.outils_toolStripDropDownButton1.Text = "Outils";
            // 
            // visualiserToolStripMenuItem
            // 
            this.visualiserToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("visualiserToolStripMenuItem.Image")));
            this.visualiserToolStripMenuItem.Name = "visualiserToolStripMenuItem";
            this.visualiserToolStripMenuItem.Size = new System.Drawing.Size(247, 22);
            this.visualiserToolStripMenuItem.Text = "Visualiser toutes les pièces";
            this.visualiserToolStripMenuItem.Click += new System.EventHandler(this.visualiserToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(244, 6);
            // 
            // nvo_cli_toolStripMenuItem1
            // 
            this.nvo_cli_toolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("nvo_cli_toolStripMenuItem1.Image")));
            this.nvo_cli_toolStripMenuItem1.Name = "nvo_cli_toolStripMenuItem1";
            this.nvo_cli_toolStripMenuItem1.Size = new System.Drawing.Size(247, 22);
            this.nvo_cli_toolStripMenuItem1.Text = "Créer un client";
            this.nvo_cli_toolStripMenuItem1.Click += new System.EventHandler(this.nvo_cli_toolStripMenuItem1_Click);
            // 
            // nvo_stock_toolStripMenuItem1
            // 
            this.nvo_stock_toolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("nvo_stock_toolStripMenuItem1.Image")));
            this.nvo_stock_toolStripMenuItem1.Name = "nvo_stock_toolStripMenuItem1";
            this.nvo_stock_toolStripMenuItem1.Size = new System.Drawing.Size(247, 22);
            this.nvo_stock_toolStripMenuItem1.Text = "Créer un stock";
            // 
            // ficheArticleToolStripMenuItem
            // 
            this.ficheArticleToolStripMenuItem.Name = "ficheArticleToolStripMenuItem";
            this.ficheArticleToolStripMenuItem.Size = new System.Drawing.Size(247, 22);
            this.ficheArticleToolStripMenuItem.Text = "Fiche article";
            this.ficheArticleToolStripMenuItem.Click += new System.EventHandler(this.ficheArticleToolStripMenuItem_Click);
            // 
            // doc_ultraGroupBox1
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            this.doc_ultraGroupBox1.Appearance = appearance14;
            appearance15.BackColor = System.Drawing.Color.White;
            appearance15.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance15.BorderColor = System.Drawing.Color.White;
            appearance15.BorderColor2 = System.Drawing.Color.White;
            this.doc_ultraGroupBox1.ContentAreaAppearance = appearance15;
            this.doc_ultraGroupBox1.ContentPadding.Bottom = 6;
            this.doc_ultraGroupBox1.ContentPadding.Left = 6;
            this.doc_ultraGroupBox1.ContentPadding.Right = 6;
            this.doc_ultraGroupBox1.ContentPadding.Top = 6;
            this.doc_ultraGroupBox1.Controls.Add(this.DLultraPanel3);
            this.doc_ultraGroupBox1.Controls.Add(this.vendpanel1);
            this.doc_ultraGroupBox1.Controls.Add(this.bl_ultraPanel1);
            this.doc_ultraGroupBox1.Controls.Add(this.remise_cli_ultraLabel4);
            this.doc_ultraGroupBox1.Controls.Add(this.ok_ultraButton);
            this.doc_ultraGroupBox1.Controls.Add(this.date_ultraDateTimeEditor1);
            this.doc_ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.doc_ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.doc_ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.doc_ultraGroupBox1.Controls.Add(this.stock_comboBox);
            this.doc_ultraGroupBox1.Controls.Add(this.cli_comboBox);
            this.doc_ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            appearance16.BackColor = System.Drawing.Color.White;
            appearance16.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20;
            appearance16.BorderColor = System.Drawing.Color.White;
            appearance16.BorderColor2 = System.Drawing.Color.White;
            appearance16.FontData.BoldAsString = "True";
            appearance16.ForeColor = System.Drawing.Color.White;
            this.doc_ultraGroupBox1.HeaderAppearance = appearance16;
            this.doc_ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.WindowsVista;
            this.doc_ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.BottomLeft;
            this.doc_ultraGroupBox1.Location = new System.Drawing.Point(0, 25);
            this.doc_ultraGroupBox1.Name = "doc_ultraGroupBox1";
            this.doc_ultraGroupBox1.Size = new System.Drawing.Size(992, 147);
            this.doc_ultraGroupBox1.StyleSetName = " ";
            this.doc_ultraGroupBox1.TabIndex = 36;
            this.doc_ultraGroupBox1.Text = " ";
            this.doc_ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // DLultraPanel3
            // 
            // 
            // DLultraPanel3.ClientArea
            // 
            this.DLultraPanel3.ClientArea.Controls.Add(this.DLultraDateTimeEditor1);
            this.DLultraPanel3.ClientArea.Controls.Add(this.ultraLabel14);
            this.DLultraPanel3.Location = new System.Drawing.Point(698, 73);
            this.DLultraPanel3.Name = "DLultraPanel3";
            this.DLultraPanel3.Size = new System.Drawing.Size(282, 36);
            this.DLultraPanel3.TabIndex = 55;
            this.DLultraPanel3.Visible = false;
            // 
            // DLultraDateTimeEditor1
            // 
            this.DLultraDateTimeEditor1.Location = new System.Drawing.Point(152, 3);
            this.DLultraDateTimeEditor1.Name = "DLultraDateTimeEditor1";
            this.DLultraDateTimeEditor1.Size = new System.Drawing.Size(118, 28);
            this.DLultraDateTimeEditor1.TabIndex = 16;
            // 
            // ultraLabel14
            // 
            appearance17.TextHAlignAsString = "Right";
            this.ultraLabel14.Appearance = appearance17;
            this.ultraLabel14.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.ultraLabel14.Location = new System.Drawing.Point(9, 8);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(114, 23);
            this.ultraLabel14.TabIndex = 15;
            this.ultraLabel14.Text = "Date limite :";
            // 
            // vendpanel1
            // 
            this.vendpanel1.Controls.Add(this.vendeur_comboBox1);
            this.vendpanel1.Controls.Add(this.ultraLabel8);
            this.vendpanel1.Location = new System.Drawing.Point(0, 103);
            this.vendpanel1.Name = "vendpanel1";
            this.vendpanel1.Size = new System.Drawing.Size(420, 36);
            this.vendpanel1.TabIndex = 12;
            // 
            // vendeur_comboBox1
            // 
            this.vendeur_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.vendeur_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.vendeur_comboBox1.DataSource = this.vendeurBindingSource;
            this.vendeur_comboBox1.DisplayMember = "vend_libelle";
            this.vendeur_comboBox1.FormattingEnabled = true;
            this.vendeur_comboBox1.Location = new System.Drawing.Point(85, 4);
            this.vendeur_comboBox1.Name = "vendeur_comboBox1";
            this.vendeur_comboBox1.Size = new System.Drawing.Size(309, 28);
            this.vendeur_comboBox1.TabIndex = 11;
            this.vendeur_comboBox1.ValueMember = "vend_id";
            // 
            // vendeurBindingSource
            // 
            this.vendeurBindingSource.DataMember = "vendeur";
            this.vendeurBindingSource.DataSource = this.dataSet1;
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "DataSet1";
            this.dataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraLabel8
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            appearance18.TextHAlignAsString = "Right";
            this.ultraLabel8.Appearance = appearance18;
            this.ultraLabel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.ultraLabel8.Location = new System.Drawing.Point(0, 7);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(79, 23);
            this.ultraLabel8.TabIndex = 10;
            this.ultraLabel8.Text = "Vendeur :";
            // 
            // bl_ultraPanel1
            // 
            // 
            // bl_ultraPanel1.ClientArea
            // 
            this.bl_ultraPanel1.ClientArea.Controls.Add(this.bl_ultraTextEditor1);
            this.bl_ultraPanel1.ClientArea.Controls.Add(this.ultraLabel4);
            this.bl_ultraPanel1.Location = new System.Drawing.Point(432, 40);
            this.bl_ultraPanel1.Name = "bl_ultraPanel1";
            this.bl_ultraPanel1.Size = new System.Drawing.Size(255, 36);
            this.bl_ultraPanel1.TabIndex = 11;
            this.bl_ultraPanel1.Visible = false;
            // 
            // bl_ultraTextEditor1
            // 
            this.bl_ultraTextEditor1.Location = new System.Drawing.Point(144, 2);
            this.bl_ultraTextEditor1.MaxLength = 5;
            this.bl_ultraTextEditor1.Name = "bl_ultraTextEditor1";
            this.bl_ultraTextEditor1.Size = new System.Drawing.Size(100, 28);
            this.bl_ultraTextEditor1.TabIndex = 5;
            // 
            // ultraLabel4
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            appearance19.TextHAlignAsString = "Right";
            this.ultraLabel4.Appearance = appearance19;
            this.ultraLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.ultraLabel4.Location = new System.Drawing.Point(3, 6);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(135, 23);
            this.ultraLabel4.TabIndex = 4;
            this.ultraLabel4.Text = "BL (manuel) N° :";
            // 
            // remise_cli_ultraLabel4
            // 
            appearance20.BackColor = System.Drawing.Color.Transparent;
            appearance20.TextHAlignAsString = "Left";
            this.remise_cli_ultraLabel4.Appearance = appearance20;
            this.remise_cli_ultraLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.remise_cli_ultraLabel4.Location = new System.Drawing.Point(424, 78);
            this.remise_cli_ultraLabel4.Name = "remise_cli_ultraLabel4";
            this.remise_cli_ultraLabel4.Size = new System.Drawing.Size(455, 27);
            this.remise_cli_ultraLabel4.TabIndex = 10;
            // 
            // ok_ultraButton
            // 
            this.ok_ultraButton.Location = new System.Drawing.Point(885, 109);
            this.ok_ultraButton.Name = "ok_ultraButton";
            this.ok_ultraButton.Size = new System.Drawing.Size(83, 32);
            this.ok_ultraButton.TabIndex = 7;
            this.ok_ultraButton.Text = "OK";
            this.ok_ultraButton.Click += new System.EventHandler(this.ok_ultraButton_Click);
            // 
            // date_ultraDateTimeEditor1
            // 
            this.date_ultraDateTimeEditor1.DateTime = new System.DateTime(2009, 3, 2, 0, 0, 0, 0);
            this.date_ultraDateTimeEditor1.Location = new System.Drawing.Point(850, 39);
            this.date_ultraDateTimeEditor1.Name = "date_ultraDateTimeEditor1";
            this.date_ultraDateTimeEditor1.Size = new System.Drawing.Size(118, 28);
            this.date_ultraDateTimeEditor1.TabIndex = 3;
            this.date_ultraDateTimeEditor1.Value = new System.DateTime(2009, 3, 2, 0, 0, 0, 0);
            // 
            // ultraLabel3
            // 
            appearance21.BackColor = System.Drawing.Color.Transparent;
            appearance21.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance21;
            this.ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.ultraLabel3.Location = new System.Drawing.Point(17, 75);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(62, 23);
            this.ultraLabel3.TabIndex = 9;
            this.ultraLabel3.Text = "Stock :";
            // 
            // ultraLabel2
            // 
            appearance22.BackColor = System.Drawing.Color.Transparent;
            appearance22.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance22;
            this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.ultraLabel2.Location = new System.Drawing.Point(17, 44);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(62, 23);
            this.ultraLabel2.TabIndex = 8;
            this.ultraLabel2.Text = "Client :";
            // 
            // ultraLabel1
            // 
            appearance23.BackColor = System.Drawing.Color.Transparent;
            appearance23.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance23;
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.ultraLabel1.Location = new System.Drawing.Point(693, 44);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(151, 23);
            this.ultraLabel1.TabIndex = 3;
            this.ultraLabel1.Text = "Date du document :";
            // 
            // stock_comboBox
            // 
            this.stock_comboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.stock_comboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.stock_comboBox.DataSource = this.stockBindingSource;
            this.stock_comboBox.DisplayMember = "stk_libelle";
            this.stock_comboBox.FormattingEnabled = true;
            this.stock_comboBox.Location = new System.Drawing.Point(85, 72);
            this.stock_comboBox.Name = "stock_comboBox";
            this.stock_comboBox.Size = new System.Drawing.Size(309, 28);
            this.stock_comboBox.TabIndex = 2;
            this.stock_comboBox.ValueMember = "stk_id";
            this.stock_comboBox.SelectedIndexChanged += new System.EventHandler(this.stock_comboBox_SelectedIndexChanged);
            // 
            // stockBindingSource
            // 
            this.stockBindingSource.DataMember = "stock";
            this.stockBindingSource.DataSource = this.gestion_comm;
            // 
            // gestion_comm
            // 
            this.gestion_comm.DataSetName = "gestion_comm";
            this.gestion_comm.EnforceConstraints = false;
            this.gestion_comm.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cli_comboBox
            // 
            this.cli_comboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cli_comboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cli_comboBox.DataSource = this.clientcreditBindingSource;
            this.cli_comboBox.DisplayMember = "pers_nom";
            this.cli_comboBox.FormattingEnabled = true;
            this.cli_comboBox.Location = new System.Drawing.Point(85, 40);
            this.cli_comboBox.Name = "cli_comboBox";
            this.cli_comboBox.Size = new System.Drawing.Size(309, 28);
            this.cli_comboBox.TabIndex = 1;
            this.cli_comboBox.ValueMember = "cc_id";
            this.cli_comboBox.SelectedIndexChanged += new System.EventHandler(this.Cli_comboBox_SelectedIndexChanged);
            // 
            // clientcreditBindingSource
            // 
            this.clientcreditBindingSource.DataMember = "client_credit";
            this.clientcreditBindingSource.DataSource = this.gestion_comm;
            this.clientcreditBindingSource.Filter = "cc_id>0";
            // 
            // vente_ultraGrid
            // 
            this.vente_ultraGrid.DataSource = this.ultraDataSource1;
            appearance24.BackColor = System.Drawing.Color.Transparent;
            appearance24.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance24.BorderColor = System.Drawing.Color.White;
            appearance24.BorderColor2 = System.Drawing.Color.White;
            this.vente_ultraGrid.DisplayLayout.Appearance = appearance24;
            ultraGridColumn35.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance25.TextHAlignAsString = "Right";
            ultraGridColumn35.CellAppearance = appearance25;
            ultraGridColumn35.Header.Caption = "";
            ultraGridColumn35.Header.VisiblePosition = 0;
            ultraGridColumn35.Width = 36;
            ultraGridColumn36.Header.VisiblePosition = 1;
            ultraGridColumn36.Width = 136;
            ultraGridColumn37.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn37.Header.Caption = "Libellé";
            ultraGridColumn37.Header.VisiblePosition = 2;
            ultraGridColumn37.MaxLength = 30;
            ultraGridColumn37.Width = 199;
            ultraGridColumn38.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn38.Header.VisiblePosition = 3;
            ultraGridColumn38.Width = 78;
            ultraGridColumn39.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn39.Header.VisiblePosition = 4;
            ultraGridColumn39.Width = 96;
            ultraGridColumn40.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance26.TextHAlignAsString = "Right";
            ultraGridColumn40.CellAppearance = appearance26;
            ultraGridColumn40.Header.VisiblePosition = 5;
            ultraGridColumn40.Width = 58;
            ultraGridColumn41.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance27.TextHAlignAsString = "Right";
            ultraGridColumn41.CellAppearance = appearance27;
            ultraGridColumn41.Header.Caption = "Pu TTC";
            ultraGridColumn41.Header.VisiblePosition = 6;
            ultraGridColumn41.Hidden = true;
            ultraGridColumn41.Width = 63;
            ultraGridColumn42.Header.VisiblePosition = 16;
            ultraGridColumn42.Hidden = true;
            appearance28.TextHAlignAsString = "Right";
            ultraGridColumn43.CellAppearance = appearance28;
            ultraGridColumn43.Header.Caption = "Pu HT";
            ultraGridColumn43.Header.VisiblePosition = 7;
            ultraGridColumn43.Width = 55;
            appearance29.TextHAlignAsString = "Right";
            ultraGridColumn44.CellAppearance = appearance29;
            ultraGridColumn44.Header.VisiblePosition = 9;
            ultraGridColumn44.Hidden = true;
            ultraGridColumn44.Width = 67;
            appearance30.TextHAlignAsString = "Right";
            ultraGridColumn45.CellAppearance = appearance30;
            ultraGridColumn45.Header.VisiblePosition = 8;
            ultraGridColumn45.Width = 43;
            ultraGridColumn46.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance31.TextHAlignAsString = "Right";
            ultraGridColumn46.CellAppearance = appearance31;
            ultraGridColumn46.Format = "0.00";
            ultraGridColumn46.Header.VisiblePosition = 10;
            ultraGridColumn46.Width = 68;
            ultraGridColumn47.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance32.TextHAlignAsString = "Center";
            ultraGridColumn47.CellAppearance = appearance32;
            ultraGridColumn47.Header.Caption = "";
            ultraGridColumn47.Header.VisiblePosition = 11;
            ultraGridColumn47.Width = 20;
            ultraGridColumn48.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance33.TextHAlignAsString = "Right";
            ultraGridColumn48.CellAppearance = appearance33;
            ultraGridColumn48.Header.VisiblePosition = 12;
            ultraGridColumn48.Width = 83;
            ultraGridColumn49.Header.VisiblePosition = 13;
            ultraGridColumn49.Hidden = true;
            ultraGridColumn50.Header.VisiblePosition = 14;
            ultraGridColumn50.Hidden = true;
            appearance34.TextHAlignAsString = "Right";
            colisColumn8.CellAppearance = appearance34;
            colisColumn8.Header.VisiblePosition = 15;
            colisColumn8.Width = 50;
            ultraGridColumn51.DataType = typeof(System.DateTime);
            ultraGridColumn51.Header.Caption = "Date limite";
            ultraGridColumn51.Header.VisiblePosition = 17;
            ultraGridColumn51.Hidden = true;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50,
            colisColumn8,
            ultraGridColumn51});
            this.vente_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.vente_ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.WindowsVista;
            this.vente_ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance35.BackColor = System.Drawing.Color.Transparent;
            this.vente_ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance35;
            appearance36.BackColor = System.Drawing.Color.MidnightBlue;
            appearance36.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance36.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance36.FontData.BoldAsString = "True";
            appearance36.ForeColor = System.Drawing.Color.White;
            appearance36.TextHAlignAsString = "Left";
            appearance36.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.vente_ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance36;
            appearance37.BorderColor = System.Drawing.Color.Black;
            this.vente_ultraGrid.DisplayLayout.Override.RowAppearance = appearance37;
            appearance38.BackColor = System.Drawing.Color.DodgerBlue;
            appearance38.BackColor2 = System.Drawing.Color.MidnightBlue;
            appearance38.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.vente_ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance38;
            this.vente_ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.vente_ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance39.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance39.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance39.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance39.ForeColor = System.Drawing.Color.Black;
            this.vente_ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance39;
            this.vente_ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.vente_ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Dash;
            this.vente_ultraGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vente_ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.vente_ultraGrid.Location = new System.Drawing.Point(0, 172);
            this.vente_ultraGrid.Name = "vente_ultraGrid";
            this.vente_ultraGrid.Size = new System.Drawing.Size(992, 353);
            this.vente_ultraGrid.TabIndex = 45;
            this.vente_ultraGrid.AfterCellActivate += new System.EventHandler(this.vente_ultraGrid_AfterCellActivate);
            this.vente_ultraGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.vente_ultraGrid_AfterCellUpdate);
            this.vente_ultraGrid.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.vente_ultraGrid_AfterRowInsert);
            this.vente_ultraGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.vente_ultraGrid_KeyDown);
            // 
            // ultraDataSource1
            // 
            stockColumn8.DataType = typeof(decimal);
            ultraDataColumn40.DataType = typeof(decimal);
            ultraDataColumn41.DataType = typeof(decimal);
            ultraDataColumn42.DataType = typeof(decimal);
            ultraDataColumn44.DataType = typeof(decimal);
            ultraDataColumn46.DataType = typeof(short);
            ultraDataColumn47.DataType = typeof(decimal);
            ultraDataColumn48.DataType = typeof(int);
            ultraDataColumn49.DataType = typeof(short);
            colisColumn9.DataType = typeof(short);
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn35,
            ultraDataColumn36,
            ultraDataColumn37,
            ultraDataColumn38,
            ultraDataColumn39,
            stockColumn8,
            ultraDataColumn40,
            ultraDataColumn41,
            ultraDataColumn42,
            ultraDataColumn43,
            ultraDataColumn44,
            ultraDataColumn45,
            ultraDataColumn46,
            ultraDataColumn47,
            ultraDataColumn48,
            ultraDataColumn49,
            colisColumn9});
            // 
            // client_creditTableAdapter
            // 
            this.client_creditTableAdapter.ClearBeforeFill = true;
            // 
            // stockTableAdapter
            // 
            this.stockTableAdapter.ClearBeforeFill = true;
            // 
            // remise_clientTableAdapter1
            // 
            this.remise_clientTableAdapter1.ClearBeforeFill = true;
            // 
            // tvaTableAdapter1
            // 
            this.tvaTableAdapter1.ClearBeforeFill = true;
            // 
            // facture_venteTableAdapter1
            // 
            this.facture_venteTableAdapter1.ClearBeforeFill = true;
            // 
            // bon_liv_venteTableAdapter1
            // 
            this.bon_liv_venteTableAdapter1.ClearBeforeFill = true;
            // 
            // elem_bl_venteTableAdapter1
            // 
            this.elem_bl_venteTableAdapter1.ClearBeforeFill = true;
            // 
            // elem_fac_venteTableAdapter1
            // 
            this.elem_fac_venteTableAdapter1.ClearBeforeFill = true;
            // 
            // agenceTableAdapter1
            // 
            this.agenceTableAdapter1.ClearBeforeFill = true;
            // 
            // reglementTableAdapter1
            // 
            this.reglementTableAdapter1.ClearBeforeFill = true;
            // 
            // cheque_encaissTableAdapter1
            // 
            this.cheque_encaissTableAdapter1.ClearBeforeFill = true;
            // 
            // vendeurTableAdapter
            // 
            this.vendeurTableAdapter.ClearBeforeFill = true;
            // 
            // Form_facture_bl_vente
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(992, 566);
            this.Controls.Add(this.vente_ultraGrid);
            this.Controls.Add(ultraGroupBox1);
            this.Controls.Add(this.doc_ultraGroupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.Name = "Form_facture_bl_vente";
            this.Text = "SAISIE DE FACTURES OU DE BONS DE LIVRAISON";
            this.Load += new System.EventHandler(this.Form_facture_bl_vente_Load);
            ((System.ComponentModel.ISupportInitialize)(ultraGroupBox1)).EndInit();
            ultraGroupBox1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.doc_ultraGroupBox1)).EndInit();
            this.doc_ultraGroupBox1.ResumeLayout(false);
            this.doc_ultraGroupBox1.PerformLayout();
            this.DLultraPanel3.ClientArea.ResumeLayout(false);
            this.DLultraPanel3.ClientArea.PerformLayout();
            this.DLultraPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DLultraDateTimeEditor1)).EndInit();
            this.vendpanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vendeurBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            this.vendeurBindingSource.Sort = "vend_libelle asc";
            this.bl_ultraPanel1.ClientArea.ResumeLayout(false);
            this.bl_ultraPanel1.ClientArea.PerformLayout();
            this.bl_ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bl_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stockBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientcreditBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vente_ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.clientcreditBindingSource.Sort = "pers_nom";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #endregion
    }
}

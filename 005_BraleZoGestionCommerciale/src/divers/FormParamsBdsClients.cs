/*
 * Maintains the per-client database settings stored in client_bd and pushes new sales invoices
 * into each client's own database as purchase invoices. The form fills a grid from client_bd on
 * load, adds rows on request and writes grid edits back through the table adapter. EnvoyerFactures
 * reads the client list from the local company database and takes each client's sales lines
 * numbered above its last sent invoice. For each client it opens a transaction on that client's
 * database, checks that every sold article has a matching reference there, then inserts invoice
 * headers and lines. Last, it stores the highest sent invoice number back in client_bd so the next
 * run starts after it.
 */
namespace BraleZo.GestionCommerciale.divers
{
    using BraleZo.BD;
    using BraleZo.ComptaPaye;
    using BraleZo.GestionCommerciale;
    using Class_var = BraleZo.GestionCommerciale.Class_var;
    using BraleZo.GestionCommerciale.datasets;
    using BraleZo.GestionCommerciale.societe_parametres;
    using BraleZo.RecupErreur;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Grid editor for client_bd rows plus the static invoice transfer; keyboard shortcuts reach
    /// the form first because KeyPreview is set in InitializeComponent.
    /// </summary>
    public class FormParamsBdsClients : Form
    {
        /// <summary>
        /// Holds the binding source so Dispose releases it with the form.
        /// </summary>
        private IContainer components;
        private ToolStripButton fac_toolStripButton1;
        private ToolStripButton impr_toolStripButton1;
        private ToolStrip toolStrip1;
        protected internal ToolStripButton nvo_toolStripButton;
        protected internal ToolStripButton enr_toolStripButton;
        private ToolStripButton excel_toolStripButton1;
        public UltraGroupBox ultraGroupBox2;
        private UltraGrid ultraGrid;
        /// <summary>
        /// Data chain used by the grid: client_bdTableAdapter fills dataSet_clients.client_bd, and
        /// clientbdBindingSource exposes that table to ultraGrid.
        /// </summary>
        private DataSet_clients dataSet_clients;
        private BindingSource clientbdBindingSource;
        private datasets.DataSet_clientsTableAdapters.client_bdTableAdapter client_bdTableAdapter;

        public FormParamsBdsClients()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Reloads client_bd from the database; ClearBeforeFill is true, so the fill replaces the
        /// rows in the table instead of appending to them.
        /// </summary>
        private void Raz()
        {
            try
            {
                this.client_bdTableAdapter.Fill(this.dataSet_clients.client_bd);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 603);
            }
        }

        /// <summary>
        /// Appends an empty row to the grid's single band, which adds a new row to client_bd
        /// through the binding source; it is only written to the database when Enregistrer runs.
        /// </summary>
        private void Nvo()
        {
            try
            {
                this.ultraGrid.DisplayLayout.Bands[0].AddNew();
            }
            catch (Exception oException)
            {
                ClassErreur.Erreur(oException.ToString(), Class_societe._nom_courant + " " + 603);
            }
        }

        /// <summary>
        /// Returns true after a successful save and false after any error, which is logged instead
        /// of rethrown.
        /// </summary>
        public bool Enregistrer()
        {
            bool resultat;
            try
            {
                // Commits the cell still being edited into the bound row first; without this the
                // last typed value would be missing from the update.
                this.ultraGrid.UpdateData();
                this.client_bdTableAdapter.Update(this.dataSet_clients.client_bd);
                MessageBox.Show("Enregistrement effectué avec succès!");
                resultat = true;
            }
            catch (Exception oException)
            {
                ClassErreur.Erreur(oException.ToString(), Class_societe._nom_courant + " " + 603);
                resultat = false;
            }
            return resultat;
        }

        /// <summary>
        /// numcli above zero limits the run to that client; zero or a negative value processes
        /// every row of client_bd. Errors are logged, not thrown, so callers get no result.
        /// </summary>
        public static void EnvoyerFactures(int numcli)
        {
            ClassBD baseLocale;
            try
            {
                // Connection to the local company database, built from the current settings in
                // Class_var.
                baseLocale = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // Default query for every client; the join through client_credit and personne only
                // supplies the display name used in messages.
                baseLocale.Cmd.CommandText = "select cbd_client,cbd_catalogue,cbd_serveur,cbd_instance,cbd_dern_fac, cbd_dern_bon,cbd_date_dern_bon\r\n,cbd_option,cbd_num_fourn \r\n,pers_nom+' '+pers_prenom as nom \r\n from client_bd \r\n join client_credit on cbd_client=cc_id \r\n join personne on cc_pers=pers_id \r\n";
                if (numcli > 0)
                {
                    baseLocale.Cmd.CommandText = "select cbd_client,cbd_catalogue,cbd_serveur,cbd_instance,cbd_dern_fac, cbd_dern_bon,cbd_date_dern_bon\r\n,cbd_option,cbd_num_fourn \r\n,pers_nom+' '+pers_prenom as nom \r\n from client_bd \r\n join client_credit on cbd_client=cc_id \r\n join personne on cc_pers=pers_id \r\n where cbd_client=@cli";
                    baseLocale.AjouterParam("@cli", numcli);
                }
                DataTable clients = new DataTable();
                baseLocale.DataAdapter.SelectCommand = baseLocale.Cmd;
                baseLocale.DataAdapter.Fill(clients);
                // Shared by all clients: the local ref_article table is loaded once, for the first
                // client that has sales, and reused for the rest.
                DataTable cont = new DataTable();
                if (clients.Rows.Count > 0)
                {
                    foreach (DataRow current in clients.Rows)
                    {
                        int numClient = Convert.ToInt32(current["cbd_client"]);
                        // cbd_num_fourn is converted without an empty check, so an empty value
                        // throws here, outside the per-client try, and the outer catch stops the
                        // whole run.
                        int numFournisseur = Convert.ToInt32(current["cbd_num_fourn"]);
                        int dernFac = 0;
                        string option = current["cbd_option"].ToString().Trim();
                        // An empty cbd_dern_fac leaves dernFac at 0, so every invoice of the
                        // client is selected.
                        if (current["cbd_dern_fac"].ToString().Trim().Length > 0)
                        {
                            dernFac = Convert.ToInt32(current["cbd_dern_fac"]);
                        }
                        // Only option "F" or an empty option sends invoices; any other value shows
                        // a message and the client is skipped.
                        if (option == "F" || option == "")
                        {
                            // Ordered by invoice number so all lines of one invoice come together
                            // and the last row carries the highest number.
                            baseLocale.Cmd.CommandText = "select fv_date,fv_fac_num,fv_type,v_art,v_ht,v_tva,v_ctva,v_qte,v_libelle \r\n from facture_vente \r\n join vente on v_fac=fv_fac_num \r\n where fv_cli=@cli and fv_fac_num>@numfac\r\n order by fv_fac_num asc \r\n";
                            baseLocale.AjouterParam("@cli", numClient);
                            baseLocale.AjouterParam("@numfac", dernFac);
                            DataTable ventes = new DataTable();
                            baseLocale.DataAdapter.SelectCommand = baseLocale.Cmd;
                            baseLocale.DataAdapter.Fill(ventes);
                            if (ventes.Rows.Count > 0)
                            {
                                // Loads the local article references the first time they are
                                // needed.
                                if ((cont == null) || (cont.Rows.Count == 0))
                                {
                                    baseLocale.Cmd.CommandText = "select * from ref_article";
                                    baseLocale.DataAdapter.SelectCommand = baseLocale.Cmd;
                                    baseLocale.DataAdapter.Fill(cont);
                                }
                                string reqFacture = "insert into facture_achat (fa_id,fa_fournisseur,fa_date_facture,fa_date_saisie,fa_total_ht,fa_total_tva,fa_doc,fa_util,fa_ref_fac,fa_enregistrement,fa_stock) \r\n\r\n  values (@fa_id,@fa_fournisseur,@fa_date_facture,@fa_date_saisie,@fa_total_ht,@fa_total_tva,@fa_doc,@fa_util,@fa_ref_fac,@fa_enregistrement,@fa_stock)";
                                string reqElement = "insert into elem_achat (ea_fac,ea_qte,ea_ht,ea_tva,ea_art,ea_ligne)\r\n  values (@fa_id,@ea_qte,@ea_ht,@ea_tva,@ea_art,@ea_ligne) \r\n";
                                int ligne = 0;
                                int numFac = 0;
                                // Second connection, same database type, but catalog, server and
                                // instance come from the client's row.
                                ClassBD bd2 = new ClassBD(Class_var.Get_bd_type(), current["cbd_catalogue"].ToString(), current["cbd_serveur"].ToString(), current["cbd_instance"].ToString());
                                try
                                {
                                    bd2.Cmd.CommandText = "select * from param_divers";
                                    DataTable paramsDivers = new DataTable();
                                    bd2.DataAdapter.SelectCommand = bd2.Cmd;
                                    bd2.DataAdapter.Fill(paramsDivers);
                                    // Order units are applied unless the client's param_divers has
                                    // a row whose pd_libelle equals
                                    // FormParamsDivers.st_inv_elem_unite.
                                    bool appliquerUnite = true;
                                    if (paramsDivers.Rows.Count > 0)
                                    {
                                        foreach (DataRow rowParam in paramsDivers.Rows)
                                        {
                                            if (rowParam["pd_libelle"].ToString() == FormParamsDivers.st_inv_elem_unite)
                                            {
                                                appliquerUnite = false;
                                            }
                                        }
                                    }
                                    // The transaction starts here, so every later command on bd2
                                    // (lookups, headers, lines) runs inside it and is undone
                                    // together on rollback.
                                    bd2.Cmd.Connection.Open();
                                    bd2.Trans = bd2.Cmd.Connection.BeginTransaction();
                                    bd2.Cmd.Transaction = bd2.Trans;
                                    ClassBD.ChargerUtilCour(bd2, 0);
                                    bd2.Cmd.CommandText = "select * from ref_article ";
                                    bd2.DataAdapter.SelectCommand = bd2.Cmd;
                                    // The client's own article references, used to translate local
                                    // articles into the client's article ids.
                                    DataTable dt = new DataTable();
                                    bd2.DataAdapter.Fill(dt);
                                    string refsManquantes = "";
                                    bool manque = false;
                                    // Pre-check over all sales lines before any insert: local
                                    // article id gives ra_ref through cont, and that ref must
                                    // exist in the client's ref_article. If cont has no row for
                                    // the article, indexing [0] throws and the inner catch rolls
                                    // this client back.
                                    foreach (DataRow vente in ventes.Rows)
                                    {
                                        if (dt.Select("ra_ref='" + cont.Select("ra_art=" + vente["v_art"])[0]["ra_ref"] + "'").Length == 0)
                                        {
                                            manque = true;
                                            refsManquantes = refsManquantes + "\narticle : " + vente["v_libelle"].ToString() + " ref=" + cont.Select("ra_art=" + vente["v_art"])[0]["ra_ref"].ToString();
                                        }
                                    }
                                    // Nothing has been inserted yet, so rolling back only ends the
                                    // open transaction; the finally block still runs and closes
                                    // both connections.
                                    if (manque)
                                    {
                                        if (bd2.Trans != null)
                                        {
                                            bd2.Trans.Rollback();
                                        }
                                        bd2.Cmd.Connection.Close();
                                        MessageBox.Show("Le client " + current["nom"].ToString() + "( catalogue : " + current["cbd_catalogue"] + "; serveur " + current["cbd_serveur"].ToString() + ") n'a pas les produits avec les références suivantes : " + refsManquantes + "\nVous devez créer les produits ou faire que la référence corresponde. (Ajout meme référence dans la fiche de produit de la base cliente.)", "PROBLEME REFACTURATION " + current["nom"].ToString() + "( catalogue : " + current["cbd_catalogue"] + ";serveur " + current["cbd_serveur"].ToString() + ")");
                                        // Only this client is skipped; the clients that follow in
                                        // the list are still processed.
                                        continue;
                                    }
                                    else
                                    {
                                        // Walks lines in invoice order; a header is written each
                                        // time the invoice number changes, then the line itself is
                                        // written. With lines for invoices 12, 12, 15 there are
                                        // two headers and lines numbered 1, 2, then 1.
                                        foreach (DataRow dr in ventes.Rows)
                                        {
                                            if (Convert.ToInt32(dr["fv_fac_num"]) != numFac)
                                            {
                                                // Reset to 0 and incremented before each insert, so
                                                // the first line of each invoice gets number 1.
                                                ligne = 0;
                                                numFac = Convert.ToInt32(dr["fv_fac_num"]);
                                                decimal totalHt = 0M;
                                                decimal totalTva = 0M;
                                                // Totals cover every line of this invoice in ventes,
                                                // not just the current row.
                                                foreach (DataRow ligneVente in ventes.Select("fv_fac_num=" + numFac.ToString()))
                                                {
                                                    totalHt += Convert.ToDecimal(ligneVente["v_ht"]);
                                                    totalTva += Convert.ToDecimal(ligneVente["v_tva"]);
                                                }
                                                // Keeps only the last four digits of the sales
                                                // invoice number as the supplier reference, so
                                                // 20231547 gives "1547". A number with fewer than
                                                // four digits is kept whole.
                                                string refFac = numFac.ToString().Substring(Math.Max(0, numFac.ToString().Length - 4));
                                                // New id is the current maximum plus one: max 41
                                                // gives 42, an empty table gives 1. It is read
                                                // inside the transaction, before each header insert.
                                                bd2.Cmd.CommandText = "select case when max(fa_id) is null then 0 else max(fa_id) end as id from facture_achat";
                                                DataTable dtId = new DataTable();
                                                bd2.DataAdapter.SelectCommand = bd2.Cmd;
                                                bd2.DataAdapter.Fill(dtId);
                                                int faId = Convert.ToInt32(dtId.Rows[0]["id"]) + 1;
                                                // Recording number goes one below the lowest
                                                // non-positive value already used: none gives -1, an
                                                // existing -3 gives -4.
                                                bd2.Cmd.CommandText = "select case when min(fa_enregistrement) is null then 0 else min(fa_enregistrement) end as enr from facture_achat where fa_enregistrement<=0";
                                                DataTable dtEnr = new DataTable();
                                                bd2.DataAdapter.SelectCommand = bd2.Cmd;
                                                bd2.DataAdapter.Fill(dtEnr);
                                                int enregistrement = Convert.ToInt32(dtEnr.Rows[0]["enr"]) - 1;
                                                bd2.Cmd.CommandText = reqFacture;
                                                bd2.AjouterParam("@fa_id", faId);
                                                // Only the date part of the sales date is kept as
                                                // the invoice date; the entry date is today.
                                                bd2.AjouterParam("@fa_date_facture", Convert.ToDateTime(dr["fv_date"]).Date);
                                                bd2.AjouterParam("@fa_total_ht", totalHt);
                                                bd2.AjouterParam("@fa_total_tva", totalTva);
                                                bd2.AjouterParam("@fa_ref_fac", refFac);
                                                bd2.AjouterParam("@fa_enregistrement", enregistrement);
                                                bd2.AjouterParam("@fa_fournisseur", numFournisseur);
                                                bd2.AjouterParam("@fa_date_saisie", DateTime.Today);
                                                // Sales type "A" stays "A"; any other type is
                                                // recorded as "F".
                                                bd2.AjouterParam("@fa_doc", (dr["fv_type"].ToString() == "A") ? "A" : "F");
                                                bd2.AjouterParam("@fa_util", 0);
                                                bd2.AjouterParam("@fa_stock", 1);
                                                bd2.Cmd.ExecuteNonQuery();
                                            }
                                            // Set again because the header branch replaced the
                                            // command text with the insert for facture_achat.
                                            bd2.Cmd.CommandText = reqElement;
                                            ligne++;
                                            // Same reference check as the pre-check; if it fails
                                            // here, the client's transaction is rolled back and
                                            // return ends the whole run, so later clients are not
                                            // processed.
                                            if (dt.Select("ra_ref='" + cont.Select("ra_art=" + dr["v_art"])[0]["ra_ref"] + "'").Length == 0)
                                            {
                                                MessageBox.Show("Problème article ref fournisseur =" + cont.Select("ra_art=" + dr["v_art"])[0]["ra_ref"].ToString() + " non trouvé dans la base client \nEnregistrement annulé");
                                                if (bd2.Trans != null)
                                                {
                                                    bd2.Trans.Rollback();
                                                }
                                                bd2.Cmd.Connection.Close();
                                                return;
                                            }
                                            // The client's ra_art for the matching reference is
                                            // the article id written in elem_achat.
                                            int artId = Convert.ToInt32(dt.Select("ra_ref='" + cont.Select("ra_art=" + dr["v_art"])[0]["ra_ref"] + "'")[0]["ra_art"]);
                                            int unite = 1;
                                            if (!appliquerUnite)
                                            {
                                                unite = 1;
                                            }
                                            else
                                            {
                                                // Reads the client article's order unit; a missing
                                                // row or an empty value keeps unite at 1.
                                                bd2.Cmd.CommandText = "select art_unite_commande from article where art_id=@artid";
                                                bd2.AjouterParam("@artid", artId);
                                                DataTable dtUnite = new DataTable();
                                                bd2.DataAdapter.SelectCommand = bd2.Cmd;
                                                bd2.DataAdapter.Fill(dtUnite);
                                                if (dtUnite.Rows.Count > 0)
                                                {
                                                    DataRow rowUnite = dtUnite.Rows[0];
                                                    if (rowUnite["art_unite_commande"].ToString().Trim().Length > 0)
                                                    {
                                                        unite = Convert.ToInt32(rowUnite["art_unite_commande"]);
                                                    }
                                                }
                                                // Restores the line insert after the unit lookup
                                                // replaced the command text.
                                                bd2.Cmd.CommandText = reqElement;
                                            }
                                            // Quantity is scaled by the order unit: 2 sold with a
                                            // unit of 6 gives 12 received.
                                            bd2.AjouterParam("@ea_qte", unite * Convert.ToDecimal(dr["v_qte"]));
                                            bd2.AjouterParam("@ea_ht", Convert.ToDecimal(dr["v_ht"]));
                                            bd2.AjouterParam("@ea_tva", Convert.ToDecimal(dr["v_tva"]));
                                            bd2.AjouterParam("@ea_art", artId);
                                            bd2.AjouterParam("@ea_ligne", ligne);
                                            bd2.Cmd.ExecuteNonQuery();
                                        }
                                        // Stores the last processed invoice number, which is the
                                        // highest because ventes is in ascending order, so the
                                        // next run's fv_fac_num > @numfac filter starts after it.
                                        baseLocale.Cmd.CommandText = "update client_bd set cbd_dern_fac=@numfac where cbd_client=@cli";
                                        baseLocale.AjouterParam("@numfac", numFac);
                                        baseLocale.AjouterParam("@cli", numClient);
                                        baseLocale.Cmd.Connection.Open();
                                        baseLocale.Cmd.ExecuteNonQuery();
                                        baseLocale.Cmd.Connection.Close();
                                        // The local update runs on its own connection before this
                                        // commit; the client's inserts become permanent only here.
                                        bd2.Trans.Commit();
                                        bd2.Cmd.Connection.Close();
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // Logs the error, rolls back this client's inserts and closes
                                    // connections; because this catch sits inside the loop, the
                                    // next client is still processed.
                                    ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 603);
                                    if (bd2.Trans != null)
                                    {
                                        bd2.Trans.Rollback();
                                    }
                                    bd2.Cmd.Connection.Close();
                                    if (baseLocale.Trans != null)
                                    {
                                        baseLocale.Trans.Rollback();
                                    }
                                    baseLocale.Cmd.Connection.Close();
                                }
                                finally
                                {
                                    // Runs after commit, rollback, continue or return alike, so
                                    // both connections end closed for every client.
                                    bd2.Cmd.Connection.Close();
                                    baseLocale.Cmd.Connection.Close();
                                }
                            }
                        }
                        else
                        {
                            // Shown once for each client whose option is neither "F" nor empty.
                            MessageBox.Show("Options autres que factures non prévues pour le moment");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches failures outside the per-client try, such as the client list query, and
                // ends the run.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 603);
            }
        }

        /// <summary>
        /// Ctrl+N adds a row and Ctrl+S saves; Ctrl+P and Ctrl+X are filtered out before the other
        /// keys are checked.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control && (e.KeyCode != Keys.P) && (e.KeyCode != Keys.X))
                {
                    if (e.KeyCode == Keys.N)
                    {
                        this.Nvo();
                    }
                    else if (e.KeyCode == Keys.S)
                    {
                        this.Enregistrer();
                    }
                }
            }
            catch (Exception oException)
            {
                ClassErreur.Erreur(oException.ToString(), Class_societe._nom_courant + " " + 603);
            }
        }

        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
        }

        private void Excel_toolStripButton1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Turns Enter into Tab so focus moves to the next control.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception oException)
            {
                ClassErreur.Erreur(oException.ToString(), Class_societe._nom_courant + " " + 603);
            }
        }

        /// <summary>
        /// Selects the whole value when the editor gets focus; any exception, such as a sender of
        /// another type, is ignored.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            try
            {
                ((UltraDateTimeEditor)sender).SelectAll();
            }
            catch (Exception)
            {
            }
        }

        private void Nvo_toolStripButton_Click(object sender, EventArgs e)
        {
        }

        private void Enr_toolStripButton_Click(object sender, EventArgs e)
        {
            this.Enregistrer();
        }

        /// <summary>
        /// Loads the grid data as soon as the form opens.
        /// </summary>
        private void FormParamsBdsClients_Load(object sender, EventArgs e)
        {
            this.Raz();
        }

        /// <summary>
        /// Handler wired to the New button; it adds a row the same way as Ctrl+N.
        /// </summary>
        private void nvo_toolStripButton_Click(object sender, EventArgs e)
        {
            this.Nvo();
        }

        /// <summary>
        /// Passes 0, so invoices are sent for every client in client_bd.
        /// </summary>
        private void fac_toolStripButton1_Click(object sender, EventArgs e)
        {
            EnvoyerFactures(0);
        }

        /// <summary>
        /// Releases the components container, and with it the binding source, before the base form
        /// is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar and the grid. The grid is bound to client_bd through the binding
        /// source with nine columns in fixed order, Print and Excel buttons are hidden, and the
        /// Load and KeyDown events are wired to the form's handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormParamsBdsClients));
            Infragistics.Win.Appearance appearanceGroupe = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceGrille = new Infragistics.Win.Appearance();
            UltraGridBand band = new UltraGridBand("client_bd", -1);
            UltraGridColumn colClient = new UltraGridColumn("cbd_client");
            UltraGridColumn colCatalogue = new UltraGridColumn("cbd_catalogue");
            UltraGridColumn colServeur = new UltraGridColumn("cbd_serveur");
            UltraGridColumn colInstance = new UltraGridColumn("cbd_instance");
            UltraGridColumn colDernFac = new UltraGridColumn("cbd_dern_fac");
            UltraGridColumn colDernBon = new UltraGridColumn("cbd_dern_bon");
            UltraGridColumn colDateDernBon = new UltraGridColumn("cbd_date_dern_bon");
            UltraGridColumn colOption = new UltraGridColumn("cbd_option");
            UltraGridColumn colNumFourn = new UltraGridColumn("cbd_num_fourn");
            Infragistics.Win.Appearance appearanceCarte = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceEntete = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceLigne = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceSelecteur = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceSelection = new Infragistics.Win.Appearance();
            this.toolStrip1 = new ToolStrip();
            this.impr_toolStripButton1 = new ToolStripButton();
            this.excel_toolStripButton1 = new ToolStripButton();
            this.nvo_toolStripButton = new ToolStripButton();
            this.enr_toolStripButton = new ToolStripButton();
            this.ultraGroupBox2 = new UltraGroupBox();
            this.ultraGrid = new UltraGrid();
            this.clientbdBindingSource = new BindingSource(this.components);
            this.dataSet_clients = new DataSet_clients();
            this.client_bdTableAdapter = new datasets.DataSet_clientsTableAdapters.client_bdTableAdapter();
            this.fac_toolStripButton1 = new ToolStripButton();
            this.toolStrip1.SuspendLayout();
            ((ISupportInitialize)this.ultraGroupBox2).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((ISupportInitialize)this.ultraGrid).BeginInit();
            ((ISupportInitialize)this.clientbdBindingSource).BeginInit();
            ((ISupportInitialize)this.dataSet_clients).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
                this.impr_toolStripButton1,
                this.excel_toolStripButton1,
                this.fac_toolStripButton1,
                this.nvo_toolStripButton,
                this.enr_toolStripButton});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(991, 25);
            this.toolStrip1.TabIndex = 61;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // impr_toolStripButton1
            // 
            this.impr_toolStripButton1.Image = ((Image)(resources.GetObject("impr_toolStripButton1.Image")));
            this.impr_toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Size = new Size(143, 22);
            this.impr_toolStripButton1.Text = "Imprimer (ctrl+P)";
            this.impr_toolStripButton1.Visible = false;
            // 
            // excel_toolStripButton1
            // 
            this.excel_toolStripButton1.Image = ((Image)(resources.GetObject("excel_toolStripButton1.Image")));
            this.excel_toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.excel_toolStripButton1.Name = "excel_toolStripButton1";
            this.excel_toolStripButton1.Size = new Size(210, 22);
            this.excel_toolStripButton1.Text = "Exporter vers Excel (ctrl+X)";
            this.excel_toolStripButton1.Visible = false;
            // 
            // nvo_toolStripButton
            // 
            this.nvo_toolStripButton.Image = ((Image)(resources.GetObject("nvo_toolStripButton.Image")));
            this.nvo_toolStripButton.ImageTransparentColor = Color.Magenta;
            this.nvo_toolStripButton.Name = "nvo_toolStripButton";
            this.nvo_toolStripButton.Size = new Size(182, 22);
            this.nvo_toolStripButton.Text = "Nouveau Client (ctrl+N)";
            this.nvo_toolStripButton.ToolTipText = "Nouvel Article";
            this.nvo_toolStripButton.Click += new EventHandler(this.nvo_toolStripButton_Click);
            // 
            // enr_toolStripButton
            // 
            this.enr_toolStripButton.Image = ((Image)(resources.GetObject("enr_toolStripButton.Image")));
            this.enr_toolStripButton.ImageTransparentColor = Color.Magenta;
            this.enr_toolStripButton.Name = "enr_toolStripButton";
            this.enr_toolStripButton.Size = new Size(152, 22);
            this.enr_toolStripButton.Text = "Enregistrer (ctrl+S)";
            this.enr_toolStripButton.Click += new EventHandler(this.Enr_toolStripButton_Click);
            // 
            // ultraGroupBox2
            // 
            appearanceGroupe.BackColor = Color.White;
            appearanceGroupe.BackColor2 = Color.DodgerBlue;
            appearanceGroupe.BackGradientStyle = GradientStyle.BackwardDiagonal;
            appearanceGroupe.BorderColor = Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearanceGroupe;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = DockStyle.Fill;
            this.ultraGroupBox2.Location = new Point(0, 25);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new Size(991, 425);
            this.ultraGroupBox2.TabIndex = 62;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.ultraGrid.DataSource = this.clientbdBindingSource;
            appearanceGrille.BackColor = Color.Transparent;
            appearanceGrille.BackColor2 = Color.Transparent;
            appearanceGrille.BackGradientStyle = GradientStyle.BackwardDiagonal;
            appearanceGrille.BorderColor = Color.White;
            appearanceGrille.BorderColor2 = Color.White;
            appearanceGrille.BorderColor3DBase = Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearanceGrille;
            colClient.Header.VisiblePosition = 0;
            colClient.Width = 80;
            colCatalogue.Header.VisiblePosition = 1;
            colServeur.Header.VisiblePosition = 2;
            colInstance.Header.VisiblePosition = 3;
            colInstance.Width = 129;
            colDernFac.Header.VisiblePosition = 4;
            colDernBon.Header.VisiblePosition = 5;
            colDateDernBon.Header.VisiblePosition = 6;
            colDateDernBon.Width = 106;
            colOption.Header.VisiblePosition = 7;
            colOption.Width = 103;
            colNumFourn.Header.VisiblePosition = 8;
            band.Columns.AddRange(new object[] {
                colClient,
                colCatalogue,
                colServeur,
                colInstance,
                colDernFac,
                colDernBon,
                colDateDernBon,
                colOption,
                colNumFourn});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(band);
            this.ultraGrid.DisplayLayout.BorderStyle = UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearanceCarte.BackColor = Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearanceCarte;
            appearanceEntete.BackColor = Color.FromArgb(61, 149, 255);
            appearanceEntete.BackColor2 = Color.FromArgb(1, 68, 208);
            appearanceEntete.BackGradientStyle = GradientStyle.Vertical;
            appearanceEntete.ForeColor = Color.White;
            appearanceEntete.TextHAlignAsString = "Left";
            appearanceEntete.ThemedElementAlpha = Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearanceEntete;
            appearanceLigne.BorderColor = Color.FromArgb(1, 68, 208);
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearanceLigne;
            appearanceSelecteur.BackColor = Color.FromArgb(61, 149, 255);
            appearanceSelecteur.BackColor2 = Color.FromArgb(1, 68, 208);
            appearanceSelecteur.BackGradientStyle = GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearanceSelecteur;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearanceSelection.BackColor = Color.Orange;
            appearanceSelection.BackColor2 = Color.FromArgb(255, 255, 128);
            appearanceSelection.BackGradientStyle = GradientStyle.GlassTop20;
            appearanceSelection.ForeColor = Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearanceSelection;
            this.ultraGrid.DisplayLayout.Override.WrapHeaderText = DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.RowConnectorColor = Color.FromArgb(1, 68, 208);
            this.ultraGrid.DisplayLayout.RowConnectorStyle = RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
            this.ultraGrid.Location = new Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new Size(979, 409);
            this.ultraGrid.TabIndex = 49;
            // 
            // clientbdBindingSource
            // 
            this.clientbdBindingSource.DataMember = "client_bd";
            this.clientbdBindingSource.DataSource = this.dataSet_clients;
            // 
            // dataSet_clients
            // 
            this.dataSet_clients.DataSetName = "DataSet_clients";
            this.dataSet_clients.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // client_bdTableAdapter
            // 
            this.client_bdTableAdapter.ClearBeforeFill = true;
            // 
            // fac_toolStripButton1
            // 
            this.fac_toolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.fac_toolStripButton1.Image = ((Image)(resources.GetObject("fac_toolStripButton1.Image")));
            this.fac_toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.fac_toolStripButton1.Name = "fac_toolStripButton1";
            this.fac_toolStripButton1.Size = new Size(123, 22);
            this.fac_toolStripButton1.Text = "Envoyer factures";
            this.fac_toolStripButton1.Click += new EventHandler(this.fac_toolStripButton1_Click);
            // 
            // FormParamsBdsClients
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(991, 450);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.toolStrip1);
            this.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "FormParamsBdsClients";
            this.Text = "FormParamsBdsClients";
            this.Load += new EventHandler(this.FormParamsBdsClients_Load);
            this.KeyDown += new KeyEventHandler(this.Form_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((ISupportInitialize)this.ultraGroupBox2).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((ISupportInitialize)this.ultraGrid).EndInit();
            ((ISupportInitialize)this.clientbdBindingSource).EndInit();
            ((ISupportInitialize)this.dataSet_clients).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

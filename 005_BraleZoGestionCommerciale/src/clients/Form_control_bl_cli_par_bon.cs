/*
 * Lists the BLs not yet invoiced, grouped by client, for a chosen caisse or date, and turns them
 * into sales invoices. In caisse mode, Load runs Charger_caisses and then Chercher_caisse_dat to
 * fix _caisse and _date. Charger_tables then fills the gestion_comm tables that the grid and every
 * invoicing method read. Facturer and Facturer_selection ask for confirmation and call Facturation
 * or Facturation_selection, which write invoices, BL and vente links, chained signatures and
 * accounting lines in one database transaction. Edition or Edition_selection then print the
 * invoices, starting at _prem_fac and walking the clients in the same order. Clients whose
 * cc_detail is "D" go through Facture_client_divers, which writes one invoice per BL and advances
 * the shared id and number counters by reference.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters;
using BraleZo.BD;
using BraleZo.Utilisateur;
using BraleZo.ComptaPaye;
using BraleZo.Norme.FONCTIONS;
using BraleZo.RecupErreur;
using DataSet_2TableAdapters = BraleZo.GestionCommerciale.datasets.DataSet_2TableAdapters;

namespace BraleZo.GestionCommerciale.clients
{
    /// <summary>
    /// The fields below (_caisse, _date, _prem_fac, cli) are written by the loading methods and
    /// read by the invoicing and printing methods. Within one form instance those methods therefore
    /// have to run in that order: load, invoice, print.
    /// </summary>
    public class Form_control_bl_cli_par_bon : Form
    {
        // caisse et fac
        private int _caisse;
        /// <summary>
        /// Date given to every invoice and to its signature. In caisse mode it is the chosen
        /// caisse's cais_fin, set by Chercher_caisse_dat. Otherwise Charger_tables and Facturer
        /// re-read it from the date editor.
        /// </summary>
        private System.DateTime _date;
        /// <summary>
        /// Number of the first invoice written by the last run. Edition and Edition_selection start
        /// from it and step through the numbers in the order the invoicing loop used them.
        /// </summary>
        private int _prem_fac;
        /// <summary>
        /// Client filter. The default constructor leaves it at 0, meaning all clients. A value
        /// above 0 switches every fill to the ...Cli queries, skips the unclosed-caisse warning and
        /// lets the date go up to today.
        /// </summary>
        int cli;
        /// <summary>
        /// Records whether the grid is currently expanded; it starts false, i.e. collapsed.
        /// Detail_ultraCheckEditor1_CheckedChanged flips it on every change, independently of the
        /// check box's own value.
        /// </summary>
        bool _detail;
        /// <summary>
        /// Holds only info_conso, which is handed to the invoice print forms in Edition and
        /// Edition_selection.
        /// </summary>
        DataSet_2 dataset2 = new DataSet_2();
        DataSet_2TableAdapters.info_consoTableAdapter infoconsotableadapter = new DataSet_2TableAdapters.info_consoTableAdapter();
        /// <summary>
        /// These three adapters are filled next to client_blTableAdapter in Charger_tables. The
        /// designer does not create them, so they are built here together with the form.
        /// </summary>
        bon_liv_vente1TableAdapter bon_liv_vente1TableAdapter = new bon_liv_vente1TableAdapter();
        vente1TableAdapter vente1TableAdapter = new vente1TableAdapter();
        bon_liv_non_facTableAdapter bon_liv_non_facTableAdapter1 = new bon_liv_non_facTableAdapter();

        /// <summary>
        /// Leaves cli at 0, so the form covers all clients and keeps the designer title.
        /// </summary>
        public Form_control_bl_cli_par_bon()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);

        }

        /// <summary>
        /// Restricts the form to one client. nom goes into the window title and into the
        /// confirmation question asked by Facturer.
        /// </summary>
        public Form_control_bl_cli_par_bon(int cli, string nom)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            this.cli = cli;
            this.Text = "FACTURATION " + nom;
            this.nom = nom;

        }
        #region Méthodes

        #region Méthodes privées

        /// <summary>
        /// Runs only from Load in caisse mode. It loads every caisse, limits the date editor and
        /// picks its default date, then hides the toolbar and menu items for which the user lacks a
        /// right.
        /// </summary>
        private void Charger_caisses()
        {
            try
            {
                this.caisseTableAdapter1.Fill(this.gestion_comm.caisse);
                // MaxDate comes from the cais_fin of the first row in the filled caisse table, in
                // whatever order the adapter returns the rows.
                DateTime dt = Convert.ToDateTime(this.gestion_comm.caisse.Rows[0]["cais_fin"]);
                this.ultraDateTimeEditor1.MaxDate = dt;
                // Keeps only closed caisses, sorted by id descending, so element 0 is the closed
                // caisse with the highest id.
                System.Data.DataRow[] caissesCloturees = this.gestion_comm.caisse.Select("cais_date_cloture is not null", "cais_id desc");

                DateTime finCaisseCloturee = Convert.ToDateTime(caissesCloturees[0]["cais_fin"]);
                // If the last closed caisse ended on the last day of a month, that day becomes the
                // default. Otherwise the editor moves back to the end of the previous month.
                // Example: an end on 31 March gives 1 April, day 1, so 31 March is kept. An end on
                // 15 March gives Date.AddDays(-15), the last day of February.
                if (finCaisseCloturee.AddDays(1).Day == 1)
                {
                    this.ultraDateTimeEditor1.DateTime = finCaisseCloturee.Date;
                }
                else
                {
                    this.ultraDateTimeEditor1.DateTime = finCaisseCloturee.Date.AddDays(-finCaisseCloturee.Day);
                }
                // For one client, the date may go up to today and defaults to today. The
                // selection-invoicing button is hidden because the grid holds only that client.
                if (this.cli > 0)
                {
                    this.ultraDateTimeEditor1.MaxDate = DateTime.Today;
                    this.ultraDateTimeEditor1.DateTime = DateTime.Today;
                    this.fac_sel_toolStripButton1.Visible = false;
                }
                // controles droits
                if (!(bool)Class_user.tab_droits["ua_clients_facturation_controle_facture_tous"])
                {
                    fac_toolStripButton1.Visible = false;
                }
                if (!(bool)Class_user.tab_droits["ua_clients_facturation_controle_changer_cli"])
                {
                    changerDeClientToolStripMenuItem.Visible = false;
                }
                if (!(bool)Class_user.tab_droits["ua_clients_facturation_controle_facture_selection"])
                {
                    // This can hide the selection button a second time after the cli > 0 case
                    // above; either condition alone is enough to hide it.
                    fac_sel_toolStripButton1.Visible = false;
                }
                if (!(bool)Class_user.tab_droits["ua_clients_facturation_controle_imprimer"])
                {
                    impr_toolStripButton1.Visible = false;
                }
            }

            catch (Exception erreur)
            {

                // The error is logged with the company's short name and Program.maj. The method
                // then returns normally, so Load still goes on to Chercher_caisse_dat.
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }

        /// <summary>
        /// Finds the caisse that applies to the selected date and stores its id and end in _caisse
        /// and _date, showing both on the label. _caisse ends up 0 when no caisse matches or the
        /// user declines an unclosed one.
        /// </summary>
        private void Chercher_caisse_dat()
        {

            try
            {
                // The filter keeps caisses whose cais_fin is earlier than the selected date plus
                // one day; it is built as text from DateTime.ToString() for DataTable.Select.
                // Sorting by id descending makes deo[0] the one with the highest id. Example:
                // selecting the 14th at midnight keeps caisses ended before the 15th at 00:00.
                System.Data.DataRow[] deo = this.gestion_comm.caisse.Select(" cais_fin<'" + this.ultraDateTimeEditor1.DateTime.AddDays(1).ToString() + "'", "cais_id desc");
                if (deo.Length == 0)
                {
                    System.Windows.Forms.MessageBox.Show("Pas de caisse trouvée à cette date !");
                    this._caisse = 0;
                    this.caisse_ultraLabel2.Text = "";

                }
                else
                {
                    // An empty cais_date_cloture means the caisse is not closed. The warning is
                    // raised only when invoicing all clients (cli == 0).
                    if (deo[0]["cais_date_cloture"].ToString().Trim().Length == 0 && cli == 0)
                    {
                        // Answering No resets _caisse to 0 and clears the label. A later
                        // Charger_tables in caisse mode will then fill with caisse 0.
                        if (MessageBox.Show("Attention la caisse " + deo[0]["cais_id"].ToString() + " du " + Convert.ToDateTime(deo[0]["cais_fin"]).ToShortDateString() + " n'a pas été cloturée. Ceci peut être dangereux et générer des erreurs : veuillez vérifier les dates de caisses en particulier... Êtes vous sûr(e) de vouloir continuer ? ", "CONFIRMATION CAISSE NON CLOTUREE", MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            this._caisse = 0;
                            this.caisse_ultraLabel2.Text = "";
                        }
                        else
                        {
                            this._caisse = Convert.ToInt32(deo[0]["cais_id"]);
                            this._date = Convert.ToDateTime(deo[0]["cais_fin"]);
                            this.caisse_ultraLabel2.Text = " Caisse n° " + this._caisse.ToString() + " arrétée le " + this._date.ToShortDateString() + " à " + this._date.ToShortTimeString() + " H ?";
                        }

                    }
                    else
                    {
                        // A closed caisse, or a single-client form, takes the same values without
                        // asking.
                        this._caisse = Convert.ToInt32(deo[0]["cais_id"]);
                        this._date = Convert.ToDateTime(deo[0]["cais_fin"]);
                        this.caisse_ultraLabel2.Text = " Caisse n° " + this._caisse.ToString() + " arrétée le " + this._date.ToShortDateString() + " à " + this._date.ToShortTimeString() + " H ?";

                    }
                }
            }

            catch (Exception erreur)
            {

                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }

        // calculs
        private void Charger_tables()
        {
            // Refills info_conso and the four gestion_comm tables, filtered by caisse or by date
            // and optionally by client. It then totals the grid into tot_ultraLabel3. Valider and
            // Changer_client call it.
            try
            {

                // Constraint checking is switched off on dataset2 before the fill, so the fill of
                // info_conso is not stopped by constraint violations.
                this.dataset2.EnforceConstraints = false;
                this.infoconsotableadapter.Fill(this.dataset2.info_conso);
                // Class_params.caisse picks the filter key: the caisse id _caisse, or the selected
                // date. All four tables use the same filter, so client_bl, bon_liv_non_fac,
                // bon_liv_vente1 and vente1 describe the same BLs, and the invoicing methods read
                // the last three directly.
                if (Class_params.caisse)
                {
                    if (cli > 0)
                    {
                        this.client_blTableAdapter.FillByCaisseCli(this.gestion_comm.client_bl, cli, _caisse);
                        this.bon_liv_non_facTableAdapter1.FillByCaisseCli(this.gestion_comm.bon_liv_non_fac, cli, _caisse);
                        this.bon_liv_vente1TableAdapter.FillByCaisseCLI(this.gestion_comm.bon_liv_vente1, cli, _caisse);
                        this.vente1TableAdapter.FillByCaisseCli(this.gestion_comm.vente1, cli, _caisse);
                    }
                    else
                    {
                        this.client_blTableAdapter.Fill(this.gestion_comm.client_bl, _caisse);
                        this.bon_liv_non_facTableAdapter1.Fill(this.gestion_comm.bon_liv_non_fac, _caisse);
                        this.bon_liv_vente1TableAdapter.Fill(this.gestion_comm.bon_liv_vente1, this._caisse);
                        this.vente1TableAdapter.Fill(this.gestion_comm.vente1, this._caisse);
                    }

                }
                else
                {
                    // In date mode, _date becomes the editor's date without its time. The queries
                    // receive the following day, deb. Example: a selection of the 14th passes the
                    // 15th at 00:00.
                    this._date = this.ultraDateTimeEditor1.DateTime.Date;
                    DateTime deb = this._date.AddDays(1);
                    if (cli > 0)
                    {
                        this.client_blTableAdapter.FillByDateCLI(this.gestion_comm.client_bl, cli, deb);
                        this.bon_liv_non_facTableAdapter1.FillByDateCli(this.gestion_comm.bon_liv_non_fac, cli, deb);
                        this.bon_liv_vente1TableAdapter.FillByDateCli(this.gestion_comm.bon_liv_vente1, cli, deb);
                        // The vente1 date-and-client query takes the date before the client id,
                        // unlike the other three.
                        this.vente1TableAdapter.FillByDateCli(this.gestion_comm.vente1, deb, cli);
                    }
                    else
                    {
                        this.client_blTableAdapter.FillByDate(this.gestion_comm.client_bl, deb);
                        this.bon_liv_non_facTableAdapter1.FillByDate(this.gestion_comm.bon_liv_non_fac, deb);
                        this.bon_liv_vente1TableAdapter.FillByDate(this.gestion_comm.bon_liv_vente1, deb);
                        this.vente1TableAdapter.FillByDate(this.gestion_comm.vente1, deb);
                    }
                }
                // When nothing is found, the message names _date and the total label is left as it
                // was.
                if (this.gestion_comm.client_bl.Rows.Count == 0)
                {
                    MessageBox.Show("Pas de BLs non facturés au " + this._date.ToLongDateString());
                }
                else
                {
                    decimal total = 0;
                    // Sums the TOTAL cell of the grid's top-level rows, one per client. The label
                    // uses the "N" format of the current culture, e.g. 1234.5 shows as "1 234,50"
                    // under a French culture.
                    foreach (UltraGridRow ultraGridRow in this.ultraGrid1.Rows)
                    {

                        total += Convert.ToDecimal(ultraGridRow.Cells["TOTAL"].Value);


                    }
                    this.tot_ultraLabel3.Text = total.ToString("N", CultureInfo.CurrentCulture);
                }
            }

            catch (Exception erreur)
            {

                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        // facturer
        private void Facturer()
        {
            // Asks for confirmation, invoices every loaded client at _date, and on success prints
            // and then closes the form.
            try
            {
                // In caisse mode _date stays as set by Chercher_caisse_dat. Otherwise it is taken
                // again from the editor, so a date changed after loading is used here.
                if (!Class_params.caisse)
                {
                    this._date = this.ultraDateTimeEditor1.DateTime.Date;
                }
                string message = "Êtes vous sûr(e) de vouloir facturer TOUS LES CLIENTS au ";
                if (this.cli > 0)
                {
                    message = "Êtes vous sûr(e) de vouloir facturer " + this.nom + " au ";
                }
                if (MessageBox.Show(message + this._date.ToShortDateString() + " ?", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The default order is by client number. The alphabetical order is offered
                    // only when invoicing all clients, since a single-client form has just one
                    // client row.
                    string tri = "cc_id asc";
                    if (cli <= 0 && MessageBox.Show("Facturer dans l'ordre alphabétique ? [OUI] (sinon dans ordre des numéros de clients) ", "ORDRE DE FACTURACTION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        tri = "pers_nom asc, pers_prenom asc";
                    }
                    // The same tri goes to Facturation and Edition. Edition works out each invoice
                    // number by walking the clients in that order from _prem_fac, so the two
                    // orders must match. The form is disposed only on success.
                    if (this.Facturation(tri))
                    {
                        this.Edition(tri);
                        this.Dispose();
                    }
                }
            }

            catch (Exception erreur)
            {

                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }

        /// <summary>
        /// Writes one invoice per loaded client, or one per BL for "D" clients, through a new
        /// ClassBD inside a single transaction. Returns true after the commit, and false when
        /// cancelled, when nothing is to be invoiced, or after a rollback.
        /// </summary>
        private bool Facturation(string tri)
        {

            try
            {
                // With no uninvoiced BL loaded, the user sees "Rien à facturer" and nothing is
                // written.
                if (this.gestion_comm.bon_liv_non_fac.Rows.Count > 0)
                {
                    // The first invoice number comes from Class_params.Calcule_fac_vente_num for
                    // _date. With numFacLibre the user types it instead; cancelling that dialog
                    // returns false before any database write.
                    int num_fac = Class_params.Calcule_fac_vente_num(this._date, null);
                    if (Class_params.numFacLibre)
                    {
                        MessageBox.Show("Vous devez saisir le numéro de la 1ère facture qui va être créée. Ensuite ce numéro va être incréemnté automatiquement.");
                        caisse.ventes.Form_num_bl f = new BraleZo.GestionCommerciale.caisse.ventes.Form_num_bl(true);
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            num_fac = f._num_bl;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    // Stored before any write so that Edition knows where the run started.
                    _prem_fac = num_fac;
                    ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    DataTable ensemble = new DataTable();

                    // Before the transaction, re-reads blv_fac in the database for every loaded
                    // BL. A non-empty value means the BL was invoiced after the list was loaded.
                    // The run then stops and the form disposes itself, so the list must be
                    // reopened to reload.
                    foreach (DataRow ligneBl in this.gestion_comm.bon_liv_non_fac.Rows)
                    {
                        bd.AjouterParam("@blv_id", Convert.ToInt32(ligneBl["blv_id"]));
                        bd.Cmd.CommandText = "select blv_fac from bon_liv_vente where blv_id=@blv_id";
                        // The table is cleared before each fill so that Rows[0] belongs to the BL
                        // just queried.
                        ensemble.Clear();
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(ensemble);
                        if (ensemble.Rows.Count > 0 && ensemble.Rows[0]["blv_fac"].ToString().Trim().Length > 0)
                        {
                            MessageBox.Show("Une facture a déjà été faite sur au moins un des bons de livraisons \nFacturation annulée. Le menu va être fermé veuillez le réouvrir pour recharger la liste des bls non facturés.");
                            this.Dispose();
                            return false;
                        }
                    }
                    try
                    {
                        // The connection is opened here and the transaction is attached to bd.Cmd.
                        // Every later statement and DataAdapter fill reuses bd.Cmd, so they all
                        // run inside this transaction.
                        bd.Cmd.Connection.Open();
                        bd.Trans = bd.Cmd.Connection.BeginTransaction();
                        bd.Cmd.Transaction = bd.Trans;
                        int fv_id = 0;
                        try
                        {
                            // Ids are drawn from a block per agency: from _num_agence*100000000+1
                            // up to, but not including, (_num_agence+1)*100000000+1. Example:
                            // agency 3 gives mini 300000001 and bound 400000001; a current max of
                            // 300000041 makes the next id 300000042. If the query throws, the
                            // empty catch leaves fv_id at 0.
                            int nomb = 100000000;
                            int mini = Class_params._num_agence * nomb + 1;
                            bd.AjouterParam("@mat", mini);
                            bd.AjouterParam("@mat1", mini + nomb);
                            bd.Cmd.CommandText = "select max(fv_id) from facture_vente where fv_id>=@mat and fv_id<@mat1";
                            // When the block is still empty, MAX returns NULL and the first id
                            // becomes the block's first one, mini.
                            object max_id = bd.Cmd.ExecuteScalar();
                            fv_id = (max_id == null || max_id == DBNull.Value) ? mini - 1 : Convert.ToInt32(max_id);
                        }
                        catch (Exception)
                        {


                        }
                        // Moves from the highest used id to the first free one.
                        fv_id++;
                        string sql = "insert into facture_vente" +
                    "  (fv_id,fv_date,fv_cli,fv_fac_num,fv_util,fv_date_valid,fv_type,fv_poste,fv_stock,fv_vendeur,fv_num_imp_recu,fv_transf,fv_ref_bl,fv_escompte,fv_num_imp,fv_signature,fv_agence,fv_1ere_sign " +
                    " )" +
                    " values (@fv_id,@fv_date,@fv_cli,@fv_fac_num,@fv_util,@fv_date_valid,@fv_type,@fv_poste,@fv_stock,@fv_vendeur,@fv_num_imp_recu,@fv_transf,@fv_ref_bl,@fv_escompte,@fv_num_imp,@fv_signature,@fv_agence,@fv_1ere_sign " +
                    " ) ";
                        // These updates link each BL and its vente lines to the invoice number
                        // (fv_fac_num), not to the row id fv_id.
                        string sql_maj_av = "update bon_liv_vente set blv_fac=@fv_fac_num where blv_id=@blv_id";
                        string sql_maj_vent = "update vente set v_fac=@fv_fac_num where v_bl=@blv_id";
                        ClassBD.ChargerUtilCour(bd, Class_user._id);
                        // The parameters that do not change between clients are set once and
                        // reused by every insert below.
                        bd.AjouterParam("@fv_vendeur", DBNull.Value);
                        bd.AjouterParam("@fv_num_imp_recu", DBNull.Value);
                        bd.AjouterParam("@fv_transf", DBNull.Value);
                        bd.AjouterParam("@fv_ref_bl", DBNull.Value);
                        bd.AjouterParam("@fv_escompte", DBNull.Value);
                        bd.AjouterParam("@fv_num_imp", 0);
                        bd.AjouterParam("@fv_signature", DBNull.Value);
                        bd.AjouterParam("@fv_agence", Class_agence.ag_id);
                        bd.AjouterParam("@v_poste", Class_params.num_poste);
                        bd.AjouterParam("@fv_1ere_sign", DBNull.Value);
                        string facture = "";
                        // Starts the signature chain from the invoice with the highest fv_fac_num
                        // in this agency. facture holds the previous signature passed to
                        // SignFacture. When none exists, fv_1ere_sign is true.
                        bd.Cmd.CommandText = "select fv_signature from facture_vente where  fv_fac_num in (select max(fv_fac_num) from facture_vente where   fv_agence=@fv_agence )";
                        DataTable sign = new DataTable();
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(sign);
                        if (sign.Rows.Count > 0)
                        {
                            facture = sign.Rows[0]["fv_signature"].ToString().Trim();
                        }
                        if (facture.Trim().Length > 0)
                        {
                            bd.AjouterParam("@fv_1ere_sign", false);
                        }
                        else
                        {
                            bd.AjouterParam("@fv_1ere_sign", true);
                        }
                        // "1=1" selects every client row, sorted by tri.
                        foreach (DataRow ligneClient in this.gestion_comm.client_bl.Select("1=1", tri))
                        {
                            // For "D" clients, Facture_client_divers writes one invoice per BL and
                            // advances fv_id and num_fac by reference, so numbering continues
                            // unbroken for the next client. A false return rolls back the whole
                            // run.
                            if (ligneClient["cc_detail"].ToString().ToUpper() == "D")
                            {
                                if (!this.Facture_client_divers(Convert.ToInt32(ligneClient["cc_id"]), ref fv_id, ref num_fac, ref bd))
                                {
                                    MessageBox.Show("Probleme dans la facturation des clients divers , facturation annulée.");
                                    bd.Trans.Rollback();
                                    bd.Cmd.Connection.Close();
                                    return false;
                                }
                                continue;
                            }
                            // The label for the accounting lines is "FAC " plus the client name,
                            // cut to 30 characters.
                            string libelle = "FAC " + ligneClient["pers_nom"].ToString().Trim();
                            if (libelle.Length > 30)
                            {
                                libelle = libelle.Substring(0, 30);
                            }
                            // Per-client values. @blv_id is set to DBNull so that the parameter
                            // exists for the indexer assignment below. @ec_montant is a
                            // placeholder filled once the total is known.
                            bd.AjouterParam("@fv_id", fv_id);
                            bd.AjouterParam("@fv_date", this._date.Date);
                            bd.AjouterParam("@fv_cli", Convert.ToInt32(ligneClient["cc_id"]));
                            bd.AjouterParam("@fv_fac_num", num_fac);
                            bd.AjouterParam("@fv_util", Class_user._id);
                            bd.AjouterParam("@fv_date_valid", DateTime.Now);
                            bd.AjouterParam("@fv_type", "");
                            bd.AjouterParam("@fv_poste", Class_params.num_poste);
                            bd.AjouterParam("@fv_stock", 1);
                            bd.AjouterParam("@blv_id", DBNull.Value);
                            bd.AjouterParam("@ec_libelle", libelle);
                            bd.AjouterParam("@ec_montant", DBNull.Value);
                            // facture vente
                            bd.Cmd.CommandText = sql;
                            bd.Cmd.ExecuteNonQuery();
                            // màj vente et bon_liv_vente
                            foreach (DataRow ligneBl in this.gestion_comm.bon_liv_non_fac.Select("blv_cli=" + Convert.ToInt32(ligneClient["cc_id"]).ToString()))
                            {
                                // Each BL of this client gets num_fac: its vente lines first, then
                                // the bon_liv_vente row.
                                bd.Cmd.Parameters["@blv_id"].Value = Convert.ToInt32(ligneBl["blv_id"]);
                                // màj v_fac de vente
                                bd.Cmd.CommandText = sql_maj_vent;
                                bd.Cmd.ExecuteNonQuery();
                                // màj blv_fac dans bon_liv_vente
                                bd.Cmd.CommandText = sql_maj_av;
                                bd.Cmd.ExecuteNonQuery();
                            }
                            try
                            {

                                // mtt is the total including tax of every vente line now carrying
                                // num_fac. If no line matches, the sum is NULL, Convert.ToDecimal
                                // throws, and the catch below rolls back.
                                bd.Cmd.CommandText = "select sum(v_ht+v_tva) from vente where v_fac=@fv_fac_num";
                                decimal mtt = Convert.ToDecimal(bd.Cmd.ExecuteScalar());
                                decimal mtt_fac = mtt;
                                List<ClassFonctions.MontantTtcTaux> fac_mont = new List<ClassFonctions.MontantTtcTaux>();
                                // Totals are grouped by VAT code and ordered by rate then id. Each
                                // group becomes a MontantTtcTaux holding HT+TVA twice, the rate,
                                // HT and the code. Example: HT 100 and TVA 20 give 120.
                                bd.Cmd.CommandText = " select sum(v_ht) as ht, sum(v_tva) as tva , v_ctva, tva_taux,tva_libelle from vente join tva on v_ctva=tva_id and v_fac=@fv_fac_num group by v_ctva,tva_taux,tva_id,tva_libelle  order by tva_taux asc,tva_id asc ";
                                // calcul des signatures de la facture
                                DataTable taux = new DataTable();
                                bd.DataAdapter.SelectCommand = bd.Cmd;
                                bd.DataAdapter.Fill(taux);
                                foreach (DataRow dr in taux.Rows)
                                {
                                    ClassFonctions.MontantTtcTaux montTaux = new ClassFonctions.MontantTtcTaux(Convert.ToDecimal(dr["ht"]) + Convert.ToDecimal(dr["tva"]), Convert.ToDecimal(dr["tva_taux"]), Convert.ToDecimal(dr["ht"]), Convert.ToInt32(dr["v_ctva"]), Convert.ToDecimal(dr["ht"]) + Convert.ToDecimal(dr["tva"]));
                                    fac_mont.Add(montTaux);
                                }
                                // The list is sorted again with CompareTaux before being signed.
                                fac_mont.Sort(ClassFonctions.MontantTtcTaux.CompareTaux);
                                string signature = "";
                                {
                                    // SignFacture receives the rate breakdown, the total, the
                                    // date, the number, the agency, the poste, company data and
                                    // the previous signature. Its result is stored on the invoice
                                    // and becomes facture for the next one, chaining the
                                    // signatures.
                                    signature = ClassFonctions.SignFacture(fac_mont, mtt_fac, this._date.Date, num_fac, Class_agence.ag_id, Class_params.num_poste,
                                        Class_societe._raison_sociale, Class_societe._cpost, Class_societe._numeroTVA, facture, Class_societe._nom_courant + " " + Program.maj);
                                    bd.AjouterParam("@fv_signature", signature);
                                    // fv_1ere_sign is true only for the first invoice of a chain,
                                    // when no earlier signature exists.
                                    if (facture.Trim().Length > 0)
                                    {
                                        bd.AjouterParam("@fv_1ere_sign", false);
                                    }
                                    else
                                    {
                                        bd.AjouterParam("@fv_1ere_sign", true);
                                    }
                                    bd.Cmd.CommandText = "update facture_vente set fv_signature=@fv_signature,fv_1ere_sign=@fv_1ere_sign where fv_id=@fv_id";
                                    bd.Cmd.ExecuteNonQuery();
                                    facture = signature; // pour la sign de la facture suivante

                                    // ecriture comptable clients
                                    bd.Cmd.CommandText = "insert into ecriture_client   (ec_client,ec_date_ecr,ec_journal,ec_code_ana,ec_libelle, ec_ref,ec_montant,ec_deb_cred,ec_lettrage,ec_date_let,  ec_util,ec_date_util,ec_exo_cpt,ec_lt,ec_ag)" +
                                " values (@fv_cli,@fv_date,'VE',null,@ec_libelle, @fv_fac_num,@ec_montant,@ec_deb_cred,null,null,  @fv_util,@fv_date_valid,null,null,@ec_ag) ";
                                    // With client_gene set, this replaces the ecriture_client
                                    // insert just assigned. Only an ecriture_comptable line on
                                    // @ec_poste is then written; otherwise the line goes to
                                    // ecriture_client for @fv_cli.
                                    if (Class_params.client_gene)
                                    {
                                        bd.Cmd.CommandText = "insert into ecriture_comptable   (ec_poste,ec_date_ecr,ec_journal,ec_code_ana,ec_libelle, ec_ref,ec_montant,ec_deb_cred,ec_lettrage,ec_date_let,  ec_util,ec_date_util,ec_exo_cpt,ec_lt,ec_ag)" +
                                " values (@ec_poste,@fv_date,'VE',null,@ec_libelle, @fv_fac_num,@ec_montant,@ec_deb_cred,null,null,  @fv_util,@fv_date_valid,null,null,@ec_ag) ";
                                    }
                                    // The entry number comes from Calculer_num_ecriture, which
                                    // receives the same bd and therefore the same transaction.
                                    if (bd.Cmd.Parameters.Contains("@ec_ag"))
                                    {
                                        bd.Cmd.Parameters["@ec_ag"].Value = ComptaPaye.Class_var.Calculer_num_ecriture(bd);
                                    }
                                    else
                                    {
                                        bd.AjouterParam("@ec_ag", ComptaPaye.Class_var.Calculer_num_ecriture(bd));
                                    }
                                    // The amount is always stored positive, with its sign moved
                                    // into the direction. Example: mtt 120 gives 120 'D'; mtt
                                    // -35.60 gives 35.60 'C'.
                                    if (mtt > 0)
                                    {
                                        bd.Cmd.Parameters["@ec_montant"].Value = mtt;
                                        bd.AjouterParam("@ec_deb_cred", 'D');
                                    }
                                    else
                                    {
                                        bd.Cmd.Parameters["@ec_montant"].Value = -mtt;
                                        bd.AjouterParam("@ec_deb_cred", 'C');
                                    }
                                    if (bd.Cmd.Parameters.Contains("@ec_ag"))
                                    {
                                        bd.Cmd.Parameters["@ec_ag"].Value = ComptaPaye.Class_var.Calculer_num_ecriture(bd);
                                    }
                                    else
                                    {
                                        bd.AjouterParam("@ec_ag", ComptaPaye.Class_var.Calculer_num_ecriture(bd));
                                    }
                                    // A zero total writes no accounting line.
                                    if (mtt != 0)
                                    {

                                        // Loads the client's accounting poste (cli_poste) through
                                        // bd. With client_gene that poste receives the first line.
                                        Class_client_credit client_credit = new Class_client_credit(Convert.ToInt32(ligneClient["cc_id"]), bd, false);
                                        if (Class_params.client_gene)
                                        {
                                            bd.AjouterParam("@ec_poste", client_credit.cli_poste);
                                        }

                                        bd.Cmd.ExecuteNonQuery();
                                        // With client_gene, a balancing line goes on the poste
                                        // from CalculerPoste418 in the opposite direction.
                                        // Example: mtt 120 gives D 120 on the client poste and C
                                        // 120 on the computed poste. A poste of 0 or less rolls
                                        // back every invoice of the run.
                                        if (Class_params.client_gene)
                                        {
                                            int poste = Class_client_credit.CalculerPoste418(Convert.ToInt32(ligneClient["cc_id"]), client_credit.cli_poste);
                                            if (poste <= 0)
                                            {
                                                bd.Trans.Rollback();
                                                bd.Cmd.Connection.Close();
                                                MessageBox.Show("Problème dans la détermination du poste bl cli=" + ligneClient["cc_id"].ToString() + ", facturation annulée");
                                                return false;
                                            }
                                            bd.AjouterParam("@ec_poste", poste);
                                            if (mtt > 0)
                                            {
                                                bd.AjouterParam("@ec_deb_cred", 'C');
                                            }
                                            else
                                            {
                                                bd.AjouterParam("@ec_deb_cred", 'D');
                                            }
                                            bd.Cmd.ExecuteNonQuery();
                                        }
                                    }
                                }
                            }
                            catch (Exception erreur)
                            {
                                // Any failure for one client rolls back the invoices already
                                // written for earlier clients in this run.
                                bd.Trans.Rollback();
                                bd.Cmd.Connection.Close();
                                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
                                return false;
                            }

                            // The next client gets the next consecutive id and number.
                            fv_id++;
                            num_fac++;
                        }
                        // The commit happens once, after all clients. EnvoyerFactures(0) then runs
                        // outside the transaction.
                        bd.Trans.Commit();
                        bd.Cmd.Connection.Close();
                        // envoi des factures
                        BraleZo.GestionCommerciale.divers.FormParamsBdsClients.EnvoyerFactures(0);
                        return true;
                    }
                    catch (DbException erreur)
                    {
                        // Trans is still null when Open or BeginTransaction failed, so a rollback
                        // is attempted only when a transaction exists.
                        if (bd.Trans != null)
                            bd.Trans.Rollback();
                        bd.Cmd.Connection.Close();
                        ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
                        return false;
                    }
                    catch (Exception erreur)
                    {

                        ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
                        return false;
                    }
                    finally
                    {
                        bd.Cmd.Connection.Close();
                    }
                }
                else
                {
                    // The database is not touched in this branch.
                    MessageBox.Show("Rien à facturer !");
                    return false;

                }
            }

            catch (Exception erreur)
            {

                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }

        }

        /// <summary>
        /// Offers to print the invoices just written, then always opens the list of invoices for
        /// _date, whether or not the user chose to print.
        /// </summary>
        private void Edition(string tri)
        {
            try
            {
                if (MessageBox.Show("Facturation réalisée avec succès !\nVoulez vous éditer les factures immédiatement ?", "EDITION ?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {

                    // Starts at _prem_fac and must advance exactly as Facturation assigned
                    // numbers, because the forms are opened by invoice number.
                    int fac = _prem_fac;
                    foreach (DataRow ligneClient in this.gestion_comm.client_bl.Select("1=1", tri))
                    {

                        // _prix_client_credit or _affiche_remise selects the remise print forms. A
                        // cc_nb_fac of 0 skips printing, but the number still advances below.
                        if (Class_params._prix_client_credit || Class_params._affiche_remise)
                        {
                            if (Convert.ToByte(ligneClient["cc_nb_fac"]) > 0)
                            {
                                // When _facturation_immediate and Program._long_lib are both set,
                                // Form_edit_fac_remise_2 opens by number only. Otherwise
                                // info_conso and cc_nb_fac, used as the page count, are passed.
                                if (Class_params._facturation_immediate && Program._long_lib)
                                {
                                    Form_edit_fac_remise_2 f = new Form_edit_fac_remise_2(fac);
                                    // Each form is shown, printed with Imprimer(false) and
                                    // disposed before the next client.
                                    f.Show();
                                    f.Imprimer(false);
                                    f.Dispose();

                                }
                                else
                                {
                                    Form_edit_fac_remise f = new Form_edit_fac_remise(fac, true, this.dataset2.info_conso);
                                    f._nb_pages_cli = Convert.ToByte(ligneClient["cc_nb_fac"]);
                                    f.Show();
                                    f.Imprimer(false);
                                    f.Dispose();
                                }
                            }
                        }
                        else
                        {
                            if (Convert.ToByte(ligneClient["cc_nb_fac"]) > 0)
                            {
                                if (Class_params._facturation_immediate && Program._long_lib)
                                {
                                    Form_edit_fac_remise_2 f = new Form_edit_fac_remise_2(fac);
                                    f.Show();
                                    f.Imprimer(false);
                                    f.Dispose();

                                }
                                else
                                {
                                    Form_edit_fac f = new Form_edit_fac(fac, true, dataset2.info_conso);
                                    f._nb_pages_cli = Convert.ToByte(ligneClient["cc_nb_fac"]);
                                    f.Show();
                                    f.Imprimer(false);
                                    f.Dispose();
                                }
                            }
                        }
                        // A "D" client used one number per BL, so fac jumps by its BL count; other
                        // clients use one. Example: _prem_fac 500, a normal client gets 500, a "D"
                        // client with 3 BLs gets 501–503 and prints from 501, and the next client
                        // gets 504.
                        fac += ligneClient["cc_detail"].ToString().ToUpper() == "D" ? this.gestion_comm.bon_liv_non_fac.Select("blv_cli=" + Convert.ToInt32(ligneClient["cc_id"]).ToString()).Length : 1;
                    }
                }
                credit.Form_liste_fac_date flf = new BraleZo.GestionCommerciale.clients.credit.Form_liste_fac_date(_date);
                flf.ShowDialog();
            }

            catch (Exception erreur)
            {

                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Client name set by the second constructor; used only in Facturer's confirmation text.
        /// </summary>
        private string nom = "";
        #endregion

        #endregion

        /// <summary>
        /// Invoices only the clients whose top-level grid rows are selected, after a confirmation
        /// listing each name and total. On success it prints and closes the form.
        /// </summary>
        private void Facturer_selection()
        {
            try
            {
                decimal total;
                total = 0;
                int nombre = 0;
                string list = "";
                // ultraGrid1.Rows holds only the top band, so selected child BL rows are neither
                // counted nor invoiced.
                foreach (UltraGridRow ultraGridRow in this.ultraGrid1.Rows)
                {
                    if (ultraGridRow.Selected)
                    {
                        nombre = nombre + 1;
                        // The displayed Total text is parsed with the current culture; the column
                        // format is "0.00".
                        total = total + Convert.ToDecimal(ultraGridRow.Cells["Total"].Text);
                        list = list + "\n" + ultraGridRow.Cells["pers_nom"].Text + " " + ultraGridRow.Cells["pers_prenom"].Text + " : " + ultraGridRow.Cells["Total"].Text + " € ";
                    }
                }
                list = list + "\nTOTAL : " + total.ToString("0.00") + " €";
                // _date is used as left by the last load. Unlike Facturer, this method does not
                // re-read the editor.
                if (MessageBox.Show("Êtes vous sûr(e) de vouloir facturer uniquement les " + nombre.ToString() + " clients sélectionnés au " + this._date.ToShortDateString() + " ?" + list, "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    if (this.Facturation_selection())
                    {
                        this.Edition_selection();
                        this.Dispose();
                    }
                }
            }

            catch (Exception erreur)
            {

                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }

        /// <summary>
        /// Does the same as Facturation, but only for clients whose top-level grid row is selected,
        /// in grid order. It does not call EnvoyerFactures after the commit.
        /// </summary>
        private bool Facturation_selection()
        {

            try
            {
                if (this.gestion_comm.bon_liv_non_fac.Rows.Count > 0)
                {
                    int num_fac = Class_params.Calcule_fac_vente_num(this._date, null);
                    if (Class_params.numFacLibre)
                    {
                        MessageBox.Show("Vous devez saisir le numéro de la 1ère facture qui va être créée. Ensuite c enuméro va être incréemnté automatiquement.");
                        caisse.ventes.Form_num_bl f = new BraleZo.GestionCommerciale.caisse.ventes.Form_num_bl(true);
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            num_fac = f._num_bl;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    _prem_fac = num_fac;
                    ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    DataTable ensemble = new DataTable();

                    // The already-invoiced check covers every loaded BL, selected or not, so a BL
                    // invoiced elsewhere also stops a partial run.
                    foreach (DataRow ligneBl in this.gestion_comm.bon_liv_non_fac.Rows)
                    {
                        bd.AjouterParam("@blv_id", Convert.ToInt32(ligneBl["blv_id"]));
                        bd.Cmd.CommandText = "select blv_fac from bon_liv_vente where blv_id=@blv_id";
                        ensemble.Clear();
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(ensemble);
                        if (ensemble.Rows.Count > 0 && ensemble.Rows[0]["blv_fac"].ToString().Trim().Length > 0)
                        {
                            MessageBox.Show("Une facture a déjà été faite sur au moins un des bons de livraisons \nFacturation annulée. Le menu va être fermé veuillez le réouvrir pour recharger la liste des bls non facturés.");
                            this.Dispose();
                            return false;
                        }
                    }
                    try
                    {
                        bd.Cmd.Connection.Open();
                        bd.Trans = bd.Cmd.Connection.BeginTransaction();
                        bd.Cmd.Transaction = bd.Trans;
                        int fv_id = 0;
                        try
                        {
                            // Uses the same per-agency id block as Facturation:
                            // _num_agence*100000000+1 up to the next block.
                            int nomb = 100000000;
                            int mini = Class_params._num_agence * nomb + 1;
                            bd.AjouterParam("@mat", mini);
                            bd.AjouterParam("@mat1", mini + nomb);
                            bd.Cmd.CommandText = "select max(fv_id) from facture_vente where fv_id>=@mat and fv_id<@mat1";
                            object max_id = bd.Cmd.ExecuteScalar();
                            fv_id = (max_id == null || max_id == DBNull.Value) ? mini - 1 : Convert.ToInt32(max_id);
                        }
                        catch (Exception)
                        {


                        }
                        fv_id++;
                        string sql = "insert into facture_vente" +
                    "  (fv_id,fv_date,fv_cli,fv_fac_num,fv_util,fv_date_valid,fv_type,fv_poste,fv_stock,fv_vendeur,fv_num_imp_recu,fv_transf,fv_ref_bl,fv_escompte,fv_num_imp,fv_signature,fv_agence,fv_1ere_sign  " +
                    " )" +
                    " values (@fv_id,@fv_date,@fv_cli,@fv_fac_num,@fv_util,@fv_date_valid,@fv_type,@fv_poste,@fv_stock,@fv_vendeur,@fv_num_imp_recu,@fv_transf,@fv_ref_bl,@fv_escompte,@fv_num_imp,@fv_signature,@fv_agence,@fv_1ere_sign  " +
                    " ) ";
                        bd.AjouterParam("@fv_vendeur", DBNull.Value);
                        bd.AjouterParam("@fv_num_imp_recu", DBNull.Value);
                        bd.AjouterParam("@fv_transf", DBNull.Value);
                        bd.AjouterParam("@fv_ref_bl", DBNull.Value);
                        bd.AjouterParam("@fv_escompte", DBNull.Value);
                        bd.AjouterParam("@fv_num_imp", 0);
                        bd.AjouterParam("@fv_signature", DBNull.Value);
                        bd.AjouterParam("@fv_agence", Class_agence.ag_id);
                        bd.AjouterParam("@fv_1ere_sign", DBNull.Value);
                        string facture = "";
                        // Starts the signature chain the same way as in Facturation: the latest
                        // signature of this agency becomes facture.
                        bd.Cmd.CommandText = "select fv_signature from facture_vente where  fv_fac_num in (select max(fv_fac_num) from facture_vente where   fv_agence=@fv_agence )";
                        DataTable sign = new DataTable();
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(sign);
                        if (sign.Rows.Count > 0)
                        {
                            facture = sign.Rows[0]["fv_signature"].ToString().Trim();
                        }
                        if (facture.Trim().Length > 0)
                        {
                            bd.AjouterParam("@fv_1ere_sign", false);
                        }
                        else
                        {
                            bd.AjouterParam("@fv_1ere_sign", true);
                        }
                        string sql_maj_av = "update bon_liv_vente set blv_fac=@fv_fac_num where blv_id=@blv_id";
                        string sql_maj_vent = "update vente set v_fac=@fv_fac_num where v_bl=@blv_id";
                        ClassBD.ChargerUtilCour(bd, Class_user._id);
                        // insertion dans facture vente
                        foreach (UltraGridRow ultraGridRow in this.ultraGrid1.Rows)
                        {
                            // Walks the selected top-level rows in the grid's display order.
                            // Edition_selection walks the same rows in the same order to recover
                            // the numbers.
                            if (ultraGridRow.Selected)
                            {
                                int id_cli = Convert.ToInt32(ultraGridRow.Cells["cc_id"].Value);
                                // The "D" test reads cc_detail from the grid cell rather than from
                                // client_bl.
                                if (ultraGridRow.Cells["cc_detail"].Value.ToString().ToUpper() == "D")
                                {
                                    if (!this.Facture_client_divers(id_cli, ref fv_id, ref num_fac, ref bd))
                                    {
                                        MessageBox.Show("Probleme dans la facturation des clients divers , facturation annulée.");
                                        bd.Trans.Rollback();
                                        bd.Cmd.Connection.Close();
                                        return false;
                                    }
                                    continue;
                                }
                                // Normally returns the single client_bl row for this cc_id.
                                foreach (DataRow ligneClient in this.gestion_comm.client_bl.Select("cc_id=" + id_cli.ToString(), "cc_id asc"))
                                {
                                    {
                                        string libelle = "FAC " + ligneClient["pers_nom"].ToString().Trim();
                                        if (libelle.Length > 30)
                                        {
                                            libelle = libelle.Substring(0, 30);
                                        }
                                        bd.AjouterParam("@fv_id", fv_id);
                                        bd.AjouterParam("@fv_date", this._date.Date);
                                        bd.AjouterParam("@fv_cli", Convert.ToInt32(ligneClient["cc_id"]));
                                        bd.AjouterParam("@fv_fac_num", num_fac);
                                        bd.AjouterParam("@fv_util", Class_user._id);
                                        bd.AjouterParam("@fv_date_valid", DateTime.Now);
                                        bd.AjouterParam("@fv_type", "");
                                        bd.AjouterParam("@fv_poste", Class_params.num_poste);
                                        bd.AjouterParam("@fv_stock", 1);
                                        bd.AjouterParam("@blv_id", DBNull.Value);
                                        bd.AjouterParam("@ec_libelle", libelle);
                                        bd.AjouterParam("@ec_montant", DBNull.Value);
                                        bd.Cmd.CommandText = sql;
                                        bd.Cmd.ExecuteNonQuery();
                                        // màj vente et bon_liv_vente
                                        foreach (DataRow ligneBl in this.gestion_comm.bon_liv_non_fac.Select("blv_cli=" + Convert.ToInt32(ligneClient["cc_id"])))
                                        {
                                            bd.Cmd.Parameters["@blv_id"].Value = Convert.ToInt32(ligneBl["blv_id"]);
                                            bd.Cmd.CommandText = sql_maj_vent;
                                            bd.Cmd.ExecuteNonQuery();
                                            bd.Cmd.CommandText = sql_maj_av;
                                            bd.Cmd.ExecuteNonQuery();
                                        }
                                        try
                                        {
                                            // The total, the rate breakdown and the signature are
                                            // computed as in Facturation from the vente lines now
                                            // carrying num_fac.
                                            bd.Cmd.CommandText = "select sum(v_ht+v_tva) from vente where v_fac=@fv_fac_num";
                                            decimal mtt = Convert.ToDecimal(bd.Cmd.ExecuteScalar());
                                            decimal mtt_fac = mtt;
                                            List<ClassFonctions.MontantTtcTaux> fac_mont = new List<ClassFonctions.MontantTtcTaux>();
                                            bd.Cmd.CommandText = " select sum(v_ht) as ht, sum(v_tva) as tva , v_ctva, tva_taux,tva_libelle from vente join tva on v_ctva=tva_id and v_fac=@fv_fac_num group by v_ctva,tva_taux,tva_libelle,tva_id  order by tva_taux asc,tva_id asc ";
                                            DataTable taux = new DataTable();
                                            bd.DataAdapter.SelectCommand = bd.Cmd;
                                            bd.DataAdapter.Fill(taux);
                                            foreach (DataRow dr in taux.Rows)
                                            {
                                                ClassFonctions.MontantTtcTaux montTaux = new ClassFonctions.MontantTtcTaux(Convert.ToDecimal(dr["ht"]) + Convert.ToDecimal(dr["tva"]), Convert.ToDecimal(dr["tva_taux"]), Convert.ToDecimal(dr["ht"]), Convert.ToInt32(dr["v_ctva"]), Convert.ToDecimal(dr["ht"]) + Convert.ToDecimal(dr["tva"]));
                                                fac_mont.Add(montTaux);
                                            }
                                            fac_mont.Sort(ClassFonctions.MontantTtcTaux.CompareTaux);
                                            string signature = "";
                                            {
                                                signature = ClassFonctions.SignFacture(fac_mont, mtt_fac, this._date.Date, num_fac, Class_agence.ag_id, Class_params.num_poste,
                                                    Class_societe._raison_sociale, Class_societe._cpost, Class_societe._numeroTVA, facture, Class_societe._nom_courant + " " + Program.maj);
                                                bd.AjouterParam("@fv_signature", signature);
                                                bd.Cmd.CommandText = "update facture_vente set fv_signature=@fv_signature,fv_1ere_sign=@fv_1ere_sign where fv_id=@fv_id";
                                                if (facture.Trim().Length > 0)
                                                {
                                                    bd.AjouterParam("@fv_1ere_sign", false);
                                                }
                                                else
                                                {
                                                    bd.AjouterParam("@fv_1ere_sign", true);
                                                }
                                                bd.Cmd.ExecuteNonQuery();
                                                facture = signature; // pour la sign de la facture suivante
                                                // ecriture comptable clients
                                                if (bd.Cmd.Parameters.Contains("@ec_ag"))
                                                {
                                                    // Here the entry number is set once, before the
                                                    // accounting command text is chosen.
                                                    bd.Cmd.Parameters["@ec_ag"].Value = ComptaPaye.Class_var.Calculer_num_ecriture(bd);
                                                }
                                                else
                                                {
                                                    bd.AjouterParam("@ec_ag", ComptaPaye.Class_var.Calculer_num_ecriture(bd));
                                                }
                                                bd.Cmd.CommandText = "insert into ecriture_client   (ec_client,ec_date_ecr,ec_journal,ec_code_ana,ec_libelle, ec_ref,ec_montant,ec_deb_cred,ec_lettrage,ec_date_let,  ec_util,ec_date_util,ec_exo_cpt,ec_lt,ec_ag)" +
                                        " values (@fv_cli,@fv_date,'VE',null,@ec_libelle, @fv_fac_num,@ec_montant,@ec_deb_cred,null,null,  @fv_util,@fv_date_valid,null,null,@ec_ag) ";
                                                // As in Facturation, client_gene replaces the
                                                // ecriture_client insert with an ecriture_comptable
                                                // line on @ec_poste.
                                                if (Class_params.client_gene)
                                                {
                                                    bd.Cmd.CommandText = "insert into ecriture_comptable   (ec_poste,ec_date_ecr,ec_journal,ec_code_ana,ec_libelle, ec_ref,ec_montant,ec_deb_cred,ec_lettrage,ec_date_let,  ec_util,ec_date_util,ec_exo_cpt,ec_lt,ec_ag)" +
                                        " values (@ec_poste,@fv_date,'VE',null,@ec_libelle, @fv_fac_num,@ec_montant,@ec_deb_cred,null,null,  @fv_util,@fv_date_valid,null,null,@ec_ag) ";
                                                }
                                                // The amount is assigned before the sign test. A
                                                // zero total still skips every accounting write.
                                                bd.Cmd.Parameters["@ec_montant"].Value = mtt;
                                                if (mtt != 0)
                                                {
                                                    if (mtt > 0)
                                                    {
                                                        bd.Cmd.Parameters["@ec_montant"].Value = mtt;
                                                        bd.AjouterParam("@ec_deb_cred", 'D');
                                                    }
                                                    else
                                                    {
                                                        bd.Cmd.Parameters["@ec_montant"].Value = -mtt;
                                                        bd.AjouterParam("@ec_deb_cred", 'C');
                                                    }
                                                    Class_client_credit client_credit = new Class_client_credit(Convert.ToInt32(ligneClient["cc_id"]), bd, false);
                                                    if (Class_params.client_gene)
                                                    {
                                                        bd.AjouterParam("@ec_poste", client_credit.cli_poste);
                                                    }
                                                    bd.Cmd.ExecuteNonQuery();
                                                    if (Class_params.client_gene)
                                                    {
                                                        // As in Facturation, a balancing line goes on the
                                                        // CalculerPoste418 poste in the opposite direction;
                                                        // a poste of 0 or less rolls back the whole run.
                                                        int poste = Class_client_credit.CalculerPoste418(Convert.ToInt32(ligneClient["cc_id"]), client_credit.cli_poste);
                                                        if (poste <= 0)
                                                        {
                                                            bd.Trans.Rollback();
                                                            bd.Cmd.Connection.Close();
                                                            MessageBox.Show("Problème dans la détermination du poste bl cli=" + ligneClient["cc_id"].ToString() + ", facturation annulée");
                                                            return false;
                                                        }
                                                        bd.AjouterParam("@ec_poste", poste);
                                                        if (mtt > 0)
                                                        {
                                                            bd.AjouterParam("@ec_deb_cred", 'C');
                                                        }
                                                        else
                                                        {
                                                            bd.AjouterParam("@ec_deb_cred", 'D');
                                                        }
                                                        bd.Cmd.ExecuteNonQuery();
                                                    }
                                                }
                                            }
                                        }
                                        catch (Exception erreur)
                                        {
                                            // The error is shown in a message box instead of
                                            // ClassErreur, after rolling back the whole run.
                                            bd.Trans.Rollback();
                                            bd.Cmd.Connection.Close();
                                            MessageBox.Show(erreur.ToString());
                                            return false;
                                        }
                                        fv_id++;
                                        num_fac++;
                                    }
                                }
                            }
                        }
                        // One commit for all selected clients; no invoice sending follows.
                        bd.Trans.Commit();
                        bd.Cmd.Connection.Close();
                        return true;
                    }
                    catch (DbException erreur)
                    {
                        if (bd.Trans != null)
                            bd.Trans.Rollback();
                        bd.Cmd.Connection.Close();
                        ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
                        return false;
                    }
                    catch (Exception erreur)
                    {

                        ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
                        return false;
                    }
                    finally
                    {
                        bd.Cmd.Connection.Close();
                    }
                }
                else
                {
                    MessageBox.Show("Rien à facturer !");
                    return false;

                }
            }

            catch (Exception erreur)
            {

                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }

        }

        /// <summary>
        /// Prints the invoices of the last selection run, starting from _prem_fac and walking the
        /// selected rows in the same order as Facturation_selection. No invoice list is opened
        /// afterwards.
        /// </summary>
        private void Edition_selection()
        {
            try
            {
                if (MessageBox.Show("Facturation réalisée avec succès !\nVoulez vous éditer les factures immédiatement ?", "EDITION ?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {

                    int fac = this._prem_fac;
                    foreach (UltraGridRow ultraGridRow in this.ultraGrid1.Rows)
                    {
                        if (ultraGridRow.Selected)
                        {
                            int id_cli = Convert.ToInt32(ultraGridRow.Cells["cc_id"].Value);
                            foreach (DataRow ligneClient in this.gestion_comm.client_bl.Select("cc_id=" + id_cli.ToString(), "cc_id asc"))
                            {

                                // Here Program._long_lib alone selects Form_edit_fac_remise_2.
                                // cc_nb_fac is not tested for zero, so every selected client is
                                // printed.
                                if (Program._long_lib)
                                {
                                    Form_edit_fac_remise_2 f = new Form_edit_fac_remise_2(fac);
                                    f.Show();
                                    f.Imprimer(false);
                                    f.Dispose();

                                }
                                else
                                {
                                    if (Class_params._prix_client_credit || Class_params._affiche_remise)
                                    {
                                        Form_edit_fac_remise f = new Form_edit_fac_remise(fac, true, this.dataset2.info_conso);
                                        f._nb_pages_cli = Convert.ToByte(ligneClient["cc_nb_fac"]);
                                        f.Show();
                                        f.Imprimer(false);
                                        f.Dispose();
                                    }
                                    else
                                    {
                                        Form_edit_fac f = new Form_edit_fac(fac, true, this.dataset2.info_conso);
                                        // In the plain form, an empty cc_nb_fac prints one page.
                                        if (ligneClient["cc_nb_fac"].ToString().Trim().Length > 0)
                                        {
                                            f._nb_pages_cli = Convert.ToByte(ligneClient["cc_nb_fac"]);
                                        }
                                        else
                                        {
                                            f._nb_pages_cli = 1;
                                        }
                                        f.Show();
                                        f.Imprimer(false);
                                        f.Dispose();
                                    }
                                }
                                // The number advances as in Edition: by the BL count for a "D"
                                // client, otherwise by one.
                                fac += ligneClient["cc_detail"].ToString().ToUpper() == "D" ? this.gestion_comm.bon_liv_non_fac.Select("blv_cli=" + id_cli.ToString()).Length : 1;
                            }
                        }
                    }
                }
            }

            catch (Exception erreur)
            {

                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Writes one invoice per uninvoiced BL of this client, using the caller's bd, command
        /// parameters and open transaction. fac_id and num_fac go up by one per BL and flow back to
        /// the caller. On failure it returns false without rolling back; both callers roll back on
        /// false.
        /// </summary>
        private bool Facture_client_divers(int client, ref int fac_id, ref int num_fac, ref ClassBD bd)
        {
            try
            {
                string sql = "insert into facture_vente" +
                    "  (fv_id,fv_date,fv_cli,fv_fac_num,fv_util,fv_date_valid,fv_type,fv_poste,fv_stock,fv_vendeur,fv_num_imp_recu,fv_transf,fv_ref_bl,fv_escompte,fv_num_imp,fv_signature,fv_agence,fv_1ere_sign  " +
                    " )" +
                    " values (@fv_id,@fv_date,@fv_cli,@fv_fac_num,@fv_util,@fv_date_valid,@fv_type,@fv_poste,@fv_stock,@fv_vendeur,@fv_num_imp_recu,@fv_transf,@fv_ref_bl,@fv_escompte,@fv_num_imp,@fv_signature,@fv_agence,@fv_1ere_sign  " +
                    " ) ";
                bd.AjouterParam("@fv_vendeur", DBNull.Value);
                bd.AjouterParam("@fv_num_imp_recu", DBNull.Value);
                bd.AjouterParam("@fv_transf", DBNull.Value);
                bd.AjouterParam("@fv_ref_bl", DBNull.Value);
                bd.AjouterParam("@fv_escompte", DBNull.Value);
                bd.AjouterParam("@fv_num_imp", 0);
                bd.AjouterParam("@fv_signature", DBNull.Value);
                bd.AjouterParam("@fv_agence", Class_agence.ag_id);
                bd.AjouterParam("@fv_1ere_sign", DBNull.Value);
                string facture = "";
                string sql_maj_av = "update bon_liv_vente set blv_fac=@fv_fac_num where blv_id=@blv_id";
                string sql_maj_vent = "update vente set v_fac=@fv_fac_num where v_bl=@blv_id";
                // Each BL of this client becomes its own invoice.
                foreach (DataRow dataRow in this.gestion_comm.bon_liv_non_fac.Select("blv_cli=" + client.ToString()))
                {
                    string libelle = "CLIENT DIVERS";
                    // The label is the v_divers text of the first vente1 line of this BL, or
                    // "CLIENT DIVERS" when there is none, cut to 30 characters.
                    System.Data.DataRow[] dre = this.gestion_comm.vente1.Select("v_bl=" + dataRow["blv_id"].ToString());
                    if (dre.Length > 0 && dre[0]["v_divers"].ToString().Trim() != "")
                    {
                        libelle = dre[0]["v_divers"].ToString().Trim();
                    }
                    bd.AjouterParam("@fv_id", fac_id);
                    // The invoice date is the BL's own date, while the signature below uses _date.
                    bd.AjouterParam("@fv_date", Convert.ToDateTime(dataRow["blv_date"]).Date);
                    bd.AjouterParam("@fv_cli", client);
                    bd.AjouterParam("@fv_fac_num", num_fac);
                    bd.AjouterParam("@fv_util", Class_user._id);
                    bd.AjouterParam("@fv_date_valid", DateTime.Now);
                    bd.AjouterParam("@fv_type", "");
                    bd.AjouterParam("@fv_poste", Class_params.num_poste);
                    bd.AjouterParam("@fv_stock", 1);
                    bd.AjouterParam("@blv_id", Convert.ToInt32(dataRow["blv_id"]));
                    if (libelle.Length > 30)
                    {
                        libelle = libelle.Substring(0, 30);
                    }
                    bd.AjouterParam("@ec_libelle", libelle);
                    bd.AjouterParam("@ec_montant", DBNull.Value);
                    // Re-reads the latest agency signature on every pass. Because the command runs
                    // in the caller's transaction, it sees the signature just written for the
                    // previous BL, so the chain continues.
                    bd.Cmd.CommandText = "select fv_signature from facture_vente where  fv_fac_num in (select max(fv_fac_num) from facture_vente where   fv_agence=@fv_agence )";
                    DataTable sign = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(sign);
                    if (sign.Rows.Count > 0)
                    {
                        facture = sign.Rows[0]["fv_signature"].ToString().Trim();
                    }
                    if (facture.Trim().Length > 0)
                    {
                        bd.AjouterParam("@fv_1ere_sign", false);
                    }
                    else
                    {
                        bd.AjouterParam("@fv_1ere_sign", true);
                    }
                    bd.Cmd.CommandText = sql;
                    bd.Cmd.ExecuteNonQuery();
                    // @blv_id is written again through the indexer before the two link updates.
                    bd.Cmd.Parameters["@blv_id"].Value = Convert.ToInt32(dataRow["blv_id"]);
                    // màj v_fac de vente
                    bd.Cmd.CommandText = sql_maj_vent;
                    bd.Cmd.ExecuteNonQuery();

                    // màj blv_fac dans bon_liv_vente
                    bd.Cmd.CommandText = sql_maj_av;
                    bd.Cmd.ExecuteNonQuery();

                    // mtt totals every vente line now carrying num_fac; a NULL sum throws in
                    // Convert.ToDecimal and returns false.
                    bd.Cmd.CommandText = "select sum(v_ht+v_tva) from vente where v_fac=@fv_fac_num";
                    decimal mtt = 0;
                    try
                    {
                        mtt = Convert.ToDecimal(bd.Cmd.ExecuteScalar());
                        decimal mtt_fac = mtt;
                        List<ClassFonctions.MontantTtcTaux> fac_mont = new List<ClassFonctions.MontantTtcTaux>();
                        // The rate breakdown and signature follow the same steps as in
                        // Facturation.
                        bd.Cmd.CommandText = " select sum(v_ht) as ht, sum(v_tva) as tva , v_ctva,tva_id,  tva_taux,tva_libelle from vente join tva on v_ctva=tva_id and v_fac=@fv_fac_num group by v_ctva,tva_taux,tva_libelle,tva_id  order by tva_taux asc,tva_id asc ";
                        DataTable taux = new DataTable();
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(taux);
                        foreach (DataRow dr in taux.Rows)
                        {
                            ClassFonctions.MontantTtcTaux montTaux = new ClassFonctions.MontantTtcTaux(Convert.ToDecimal(dr["ht"]) + Convert.ToDecimal(dr["tva"]), Convert.ToDecimal(dr["tva_taux"]), Convert.ToDecimal(dr["ht"]), Convert.ToInt32(dr["v_ctva"]), Convert.ToDecimal(dr["ht"]) + Convert.ToDecimal(dr["tva"]));
                            fac_mont.Add(montTaux);
                        }
                        fac_mont.Sort(ClassFonctions.MontantTtcTaux.CompareTaux);
                        string signature = "";
                        {
                            signature = ClassFonctions.SignFacture(fac_mont, mtt_fac, this._date.Date, num_fac, Class_agence.ag_id, Class_params.num_poste,
                                        Class_societe._raison_sociale, Class_societe._cpost, Class_societe._numeroTVA, facture, Class_societe._nom_courant + " " + Program.maj);
                            bd.AjouterParam("@fv_signature", signature);
                            bd.Cmd.CommandText = "update facture_vente set fv_signature=@fv_signature,fv_1ere_sign=@fv_1ere_sign where fv_id=@fv_id";
                            if (facture.Trim().Length > 0)
                            {
                                bd.AjouterParam("@fv_1ere_sign", false);
                            }
                            else
                            {
                                bd.AjouterParam("@fv_1ere_sign", true);
                            }

                            bd.Cmd.ExecuteNonQuery();
                            facture = signature; // pour la sign de la facture suivante

                            // ecriture comptable clients
                            if (bd.Cmd.Parameters.Contains("@ec_ag"))
                            {
                                bd.Cmd.Parameters["@ec_ag"].Value = ComptaPaye.Class_var.Calculer_num_ecriture(bd);
                            }
                            else
                            {
                                bd.AjouterParam("@ec_ag", ComptaPaye.Class_var.Calculer_num_ecriture(bd));
                            }
                            bd.Cmd.CommandText = "insert into ecriture_client   (ec_client,ec_date_ecr,ec_journal,ec_code_ana,ec_libelle, ec_ref,ec_montant,ec_deb_cred,ec_lettrage,ec_date_let,  ec_util,ec_date_util,ec_exo_cpt,ec_lt,ec_ag)" +
                " values (@fv_cli,@fv_date,'VE',null,@ec_libelle, @fv_fac_num,@ec_montant,@ec_deb_cred,null,null,  @fv_util,@fv_date_valid,null,null,@ec_ag) ";
                            // With client_gene, the ecriture_comptable insert replaces the
                            // ecriture_client one, exactly as in the callers.
                            if (Class_params.client_gene)
                            {
                                bd.Cmd.CommandText = "insert into ecriture_comptable   (ec_poste,ec_date_ecr,ec_journal,ec_code_ana,ec_libelle, ec_ref,ec_montant,ec_deb_cred,ec_lettrage,ec_date_let,  ec_util,ec_date_util,ec_exo_cpt,ec_lt,ec_ag)" +
                                " values (@ec_poste,@fv_date,'VE',null,@ec_libelle, @fv_fac_num,@ec_montant,@ec_deb_cred,null,null,  @fv_util,@fv_date_valid,null,null,@ec_ag) ";
                            }
                            bd.Cmd.Parameters["@ec_montant"].Value = mtt;
                            if (mtt != 0)
                            {
                                if (mtt > 0)
                                {
                                    bd.Cmd.Parameters["@ec_montant"].Value = mtt;
                                    bd.AjouterParam("@ec_deb_cred", 'D');
                                }
                                else
                                {
                                    bd.Cmd.Parameters["@ec_montant"].Value = -mtt;
                                    bd.AjouterParam("@ec_deb_cred", 'C');
                                }

                                // The client for the poste lookup is read from the cc_id column of
                                // the BL row.
                                Class_client_credit client_credit = new Class_client_credit(Convert.ToInt32(dataRow["cc_id"]), bd, false);
                                if (Class_params.client_gene)
                                {
                                    bd.AjouterParam("@ec_poste", client_credit.cli_poste);
                                }
                                bd.Cmd.ExecuteNonQuery();
                                if (Class_params.client_gene)
                                {
                                    // A poste of 0 or less rolls back here and returns false; the
                                    // caller then calls Rollback again.
                                    int poste = Class_client_credit.CalculerPoste418(Convert.ToInt32(dataRow["cc_id"]), client_credit.cli_poste);
                                    if (poste <= 0)
                                    {
                                        bd.Trans.Rollback();
                                        bd.Cmd.Connection.Close();
                                        MessageBox.Show("Problème dans la détermination du poste bl cli=" + dataRow["cc_id"].ToString() + ", facturation annulée");
                                        return false;
                                    }
                                    bd.AjouterParam("@ec_poste", poste);
                                    if (mtt > 0)
                                    {
                                        bd.AjouterParam("@ec_deb_cred", 'C');
                                    }
                                    else
                                    {
                                        bd.AjouterParam("@ec_deb_cred", 'D');
                                    }
                                    bd.Cmd.ExecuteNonQuery();
                                }
                            }
                        }
                    }
                    catch (Exception erreur)
                    {
                        MessageBox.Show(erreur.ToString());
                        return false;
                    }

                    // The next BL takes the next id and number.
                    fac_id++;
                    num_fac++;
                }
                return true;
            }

            catch (Exception erreur)
            {

                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }

        }

        /// <summary>
        /// Moves one BL to another client through Form_chgt_bl_client, then reloads the tables when
        /// that dialog returns OK.
        /// </summary>
        private void Changer_client()
        {
            try
            {
                // The active row must be selected and must belong to the BL band under a client;
                // the client name is read from its parent row.
                if (this.ultraGrid1.ActiveRow != null && this.ultraGrid1.ActiveRow.Selected && this.ultraGrid1.ActiveRow.Band.Key == "FK_client_bl_bon_liv_vente1")
                {
                    Form_chgt_bl_client f = new Form_chgt_bl_client(Convert.ToInt32(this.ultraGrid1.ActiveRow.Cells["blv_id"].Value), Convert.ToDateTime(this.ultraGrid1.ActiveRow.Cells["blv_date"].Value), this.ultraGrid1.ActiveRow.ParentRow.Cells["pers_nom"].Value.ToString().Trim() + " " + this.ultraGrid1.ActiveRow.ParentRow.Cells["pers_prenom"].Value.ToString().Trim());
                    // ShowDialog runs only if the dialog has not already disposed itself during
                    // construction.
                    if (!f.IsDisposed)
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            this.Charger_tables();
                        }
                }
                else
                {
                    // The message names the band of the active row, when there is one.
                    MessageBox.Show("Vous devez sélectionner un BL !\n" + (this.ultraGrid1.ActiveRow != null ? this.ultraGrid1.ActiveRow.Band.Key : ""));
                }
            }

            catch (Exception erreur)
            {

                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }
        /// <summary>
        /// Prints the grid as displayed, with fixed margins and a header, after the user confirms
        /// the print dialog. Nothing happens when the grid is empty.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                if (ultraGrid1.Rows.Count != 0)
                {
                    // These colours are set on the grid's own layout, so the white rows remain on
                    // screen after printing.
                    this.ultraGrid1.DisplayLayout.Override.RowAppearance.BackColor = Color.White;
                    this.ultraGrid1.DisplayLayout.Override.RowAppearance.BackColor2 = Color.White;
                    // PrintDocument margins are in hundredths of an inch, so 40 gives 0.4 inch on
                    // every side.
                    int marg = 40;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marg;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marg;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marg;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marg;
                    this.ultraGridPrintDocument1.DocumentName = this.Text;
                    this.ultraGridPrintDocument1.Header.TextCenter = this.ultraGridPrintDocument1.DocumentName;
                    this.ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    this.ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                    this.printDialog1.Document = this.ultraGridPrintDocument1;
                    if (this.printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        this.ultraGridPrintDocument1.Print();
                    }

                }
            }

            catch (Exception erreur)
            {

                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }
        private void Excel()
        {
            try
            {
                // The window title becomes the default file name, with "/" replaced by "_" so that
                // dates in a title stay out of the path.
                this.saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // With ExportFormulas false, formula columns such as TTC are exported as
                    // computed values.
                    this.ultraGridExcelExporter1.ExportFormulas = false;
                    this.ultraGridExcelExporter1.Export(this.ultraGrid1, this.saveFileDialog1.FileName);
                }
            }

            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }

        }
        #region evenements

        /// <summary>
        /// In caisse mode it loads the caisses, resolves the caisse for the default date and hides
        /// the Stock column of the BL band. In date mode it hides the caisse label. The grid stays
        /// empty until Valider.
        /// </summary>
        private void Form_control_bl_cli_Load(object sender, EventArgs e)
        {
            if (Class_params.caisse)
            {
                Charger_caisses();
                Chercher_caisse_dat();
                this.ultraGrid1.DisplayLayout.Bands["FK_client_bl_bon_liv_vente1"].Columns["Stock"].Hidden = true;
            }
            else
            {

                this.caisse_ultraLabel2.Visible = false;
            }
        }

        private void UltraDateTimeEditor1_ValueChanged(object sender, EventArgs e)
        {

        }


        private void Valid_ultraButton1_Click(object sender, EventArgs e)
        {
            // Together with Changer_client, this is the only path that fills the grid.
            this.Charger_tables();

        }

        private void Fac_toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Facturer();
        }

        private void Modif_cli_toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Changer_client();
        }
        private void ChangerDeClientToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Changer_client();
        }
        /// <summary>
        /// Allows the context menu only on a selected row below the client band; Changer_client
        /// then checks further that it is a BL row.
        /// </summary>
        private void ContextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                if (this.ultraGrid1.ActiveRow != null && this.ultraGrid1.ActiveRow.Selected)
                {
                    // Band index 0 is the client band, so the menu never opens on client rows.
                    if (this.ultraGrid1.ActiveRow.Band.Index == 0)
                    {
                        e.Cancel = true;
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }

            catch (Exception erreur)
            {

                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }

        private void Fac_sel_toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Facturer_selection();
        }

        /// <summary>
        /// In caisse mode, Enter in the date editor looks up the caisse again. The grid is not
        /// reloaded until Valider.
        /// </summary>
        private void UltraDateTimeEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.ultraDateTimeEditor1.Value != null)
                {
                    if (Class_params.caisse)
                    {
                        Chercher_caisse_dat();
                    }
                }
            }
        }


        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void Detail_ultraCheckEditor1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Expands or collapses every band, recursively, according to _detail rather than
                // to the check box value.
                if (_detail)
                {
                    ultraGrid1.Rows.CollapseAll(true);
                    _detail = false;
                }
                else
                {
                    ultraGrid1.Rows.ExpandAll(true);
                    _detail = true;
                }
            }

            catch (Exception erreur)
            {

                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }

        private void Excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Excel();
        }

        #endregion

        #region Concepteur

        /// <summary>
        /// Container for the designer components that take it (calc manager, context menu, print
        /// document, exporter, binding source); Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip toolStrip1;
        /// <summary>
        /// Dataset behind the grid, filled by Charger_tables and read by all the invoicing methods;
        /// InitializeComponent switches its constraints off.
        /// </summary>
        private BraleZo.GestionCommerciale.datasets.gestion_comm gestion_comm;
        /// <summary>
        /// Binds ultraGrid1 to the client_bl table; the child bands come from its relations.
        /// </summary>
        private System.Windows.Forms.BindingSource clientblBindingSource;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.client_blTableAdapter client_blTableAdapter;
        /// <summary>
        /// Evaluates the grid's formula columns, such as TTC = [v_ht] + [v_tva].
        /// </summary>
        private Infragistics.Win.UltraWinCalcManager.UltraCalcManager ultraCalcManager1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        /// <summary>
        /// Date filter; Charger_caisses sets its limits and default, and KeyDown reacts to Enter.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ultraDateTimeEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        /// <summary>
        /// Top band holds one row per client; row selection allows several rows, which
        /// Facturer_selection relies on.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private Infragistics.Win.Misc.UltraButton valid_ultraButton1;
        private Infragistics.Win.Misc.UltraLabel caisse_ultraLabel2;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.caisseTableAdapter caisseTableAdapter1;
        private System.Windows.Forms.ToolStripButton fac_toolStripButton1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton modif_cli_toolStripButton1;
        private System.Windows.Forms.ToolStripMenuItem changerDeClientToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton fac_sel_toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private System.Windows.Forms.PrintDialog printDialog1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        /// <summary>
        /// Shows the sum computed by Charger_tables.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel tot_ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor detail_ultraCheckEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private System.Windows.Forms.ToolStripButton excel_toolStripButton1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;

        /// <summary>
        /// Releases the designer components along with the form. The form also calls Dispose itself
        /// after a successful run or when a BL is found already invoiced.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It binds the grid to client_bl through clientblBindingSource and
        /// declares seven bands, hiding several. It adds TTC formula columns, turns off editing,
        /// adding and deleting, and uses extended row selection. It wires every event handler
        /// above. Band keys such as "FK_client_bl_bon_liv_vente1" are matched by name in
        /// Changer_client and in Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_control_bl_cli_par_bon));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("client_bl", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cc_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cc_pers");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cc_poste");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cc_detail");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cc_douteux");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cc_caution");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cc_nb_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cc_remarque");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_nom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_prenom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_civ");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Total");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clients_bl_bons_caisse_non_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_client_bl_bon_liv_vente1");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clients_bl_bons_caisse_non_fac", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("blv_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("blv_date");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("blv_cli");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("blv_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_sous_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_qte");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ht");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_tva");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_bl");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vente_ref_bl1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_bl_vente_ref_bl1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TTC", 0);
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vente_ref_bl1", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_sous_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_modp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_transf");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_bl");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_poste");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("blv_date");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_bl_vente_ref_bl1", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_bl");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_colis");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_client_bl_bon_liv_vente1", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("blv_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("blv_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("blv_cli");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("blv_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mt");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("blv_num_bl");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Stock");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_bl_vente_ref_bl4");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vente_ref_bl5");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_bl_vente_ref_bl4", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_bl");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_colis");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vente_ref_bl5", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_sous_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn97 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn98 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn99 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_qte");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn101 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn102 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ht");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn103 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_tva");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn105 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn106 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_bl");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn107 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn108 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_divers");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn109 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TTC", 0);
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.fac_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.modif_cli_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.fac_sel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraCalcManager1 = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.caisse_ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.valid_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.changerDeClientToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.detail_ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.tot_ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.clientblBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gestion_comm = new BraleZo.GestionCommerciale.datasets.gestion_comm();
            this.client_blTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.client_blTableAdapter();
            this.caisseTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.caisseTableAdapter();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detail_ultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clientblBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fac_toolStripButton1,
            this.toolStripSeparator1,
            this.modif_cli_toolStripButton1,
            this.toolStripSeparator2,
            this.fac_sel_toolStripButton1,
            this.toolStripSeparator3,
            this.impr_toolStripButton1,
            this.excel_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(2, 2);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(992, 26);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // fac_toolStripButton1
            // 
            this.fac_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("fac_toolStripButton1.Image")));
            this.fac_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.fac_toolStripButton1.Name = "fac_toolStripButton1";
            this.fac_toolStripButton1.Size = new System.Drawing.Size(330, 23);
            this.fac_toolStripButton1.Text = "Facturer tous les BLs à la date sélectionnée";
            this.fac_toolStripButton1.Click += new System.EventHandler(this.Fac_toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 26);
            // 
            // modif_cli_toolStripButton1
            // 
            this.modif_cli_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("modif_cli_toolStripButton1.Image")));
            this.modif_cli_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.modif_cli_toolStripButton1.Name = "modif_cli_toolStripButton1";
            this.modif_cli_toolStripButton1.Size = new System.Drawing.Size(274, 23);
            this.modif_cli_toolStripButton1.Text = "Changer de client le BL sélectionné";
            this.modif_cli_toolStripButton1.Click += new System.EventHandler(this.Modif_cli_toolStripButton1_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 26);
            // 
            // fac_sel_toolStripButton1
            // 
            this.fac_sel_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("fac_sel_toolStripButton1.Image")));
            this.fac_sel_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.fac_sel_toolStripButton1.Name = "fac_sel_toolStripButton1";
            this.fac_sel_toolStripButton1.Size = new System.Drawing.Size(249, 23);
            this.fac_sel_toolStripButton1.Text = "Facturer les clients sélectionnés";
            this.fac_sel_toolStripButton1.Click += new System.EventHandler(this.Fac_sel_toolStripButton1_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 26);
            // 
            // impr_toolStripButton1
            // 
            this.impr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("impr_toolStripButton1.Image")));
            this.impr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Size = new System.Drawing.Size(96, 23);
            this.impr_toolStripButton1.Text = "Imprimer";
            this.impr_toolStripButton1.Click += new System.EventHandler(this.Impr_toolStripButton1_Click);
            // 
            // excel_toolStripButton1
            // 
            this.excel_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("excel_toolStripButton1.Image")));
            this.excel_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.excel_toolStripButton1.Name = "excel_toolStripButton1";
            this.excel_toolStripButton1.Size = new System.Drawing.Size(164, 23);
            this.excel_toolStripButton1.Text = "Exporter vers Excel";
            this.excel_toolStripButton1.Click += new System.EventHandler(this.Excel_toolStripButton1_Click);
            // 
            // ultraCalcManager1
            // 
            this.ultraCalcManager1.ContainingControl = this;
            // 
            // ultraGroupBox2
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance1;
            this.ultraGroupBox2.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox2.Controls.Add(this.caisse_ultraLabel2);
            this.ultraGroupBox2.Controls.Add(this.valid_ultraButton1);
            this.ultraGroupBox2.Controls.Add(this.ultraDateTimeEditor1);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGroupBox2.Location = new System.Drawing.Point(2, 28);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(992, 85);
            this.ultraGroupBox2.TabIndex = 49;
            // 
            // ultraLabel3
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.ForeColor = System.Drawing.Color.Brown;
            appearance2.TextHAlignAsString = "Left";
            this.ultraLabel3.Appearance = appearance2;
            this.ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel3.Location = new System.Drawing.Point(23, 44);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(947, 38);
            this.ultraLabel3.TabIndex = 9;
            this.ultraLabel3.Text = resources.GetString("ultraLabel3.Text");
            // 
            // caisse_ultraLabel2
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackColor2 = System.Drawing.Color.Yellow;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.GlassBottom37;
            appearance3.TextHAlignAsString = "Left";
            this.caisse_ultraLabel2.Appearance = appearance3;
            this.caisse_ultraLabel2.Location = new System.Drawing.Point(352, 8);
            this.caisse_ultraLabel2.Name = "caisse_ultraLabel2";
            this.caisse_ultraLabel2.Size = new System.Drawing.Size(512, 31);
            this.caisse_ultraLabel2.TabIndex = 8;
            // 
            // valid_ultraButton1
            // 
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.valid_ultraButton1.Appearance = appearance4;
            this.valid_ultraButton1.Location = new System.Drawing.Point(870, 8);
            this.valid_ultraButton1.Name = "valid_ultraButton1";
            this.valid_ultraButton1.Size = new System.Drawing.Size(116, 31);
            this.valid_ultraButton1.TabIndex = 7;
            this.valid_ultraButton1.Text = "Valider";
            this.valid_ultraButton1.Click += new System.EventHandler(this.Valid_ultraButton1_Click);
            // 
            // ultraDateTimeEditor1
            // 
            this.ultraDateTimeEditor1.DateTime = new System.DateTime(2017, 11, 14, 0, 0, 0, 0);
            this.ultraDateTimeEditor1.Location = new System.Drawing.Point(212, 8);
            this.ultraDateTimeEditor1.Name = "ultraDateTimeEditor1";
            this.ultraDateTimeEditor1.Size = new System.Drawing.Size(134, 31);
            this.ultraDateTimeEditor1.TabIndex = 1;
            this.ultraDateTimeEditor1.Value = new System.DateTime(2017, 11, 14, 0, 0, 0, 0);
            this.ultraDateTimeEditor1.ValueChanged += new System.EventHandler(this.UltraDateTimeEditor1_ValueChanged);
            this.ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UltraDateTimeEditor1_KeyDown);
            // 
            // ultraLabel1
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance5;
            this.ultraLabel1.Location = new System.Drawing.Point(6, 13);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(200, 23);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "BLs non facturés au :";
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid1.CalcManager = this.ultraCalcManager1;
            this.ultraGrid1.ContextMenuStrip = this.contextMenuStrip1;
            this.ultraGrid1.DataSource = this.clientblBindingSource;
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.BackColor2 = System.Drawing.Color.Transparent;
            appearance6.BorderColor2 = System.Drawing.Color.White;
            appearance6.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid1.DisplayLayout.Appearance = appearance6;
            ultraGridColumn1.Header.Caption = "N°";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 116;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.Caption = "Détail";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 78;
            ultraGridColumn5.Header.VisiblePosition = 5;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 7;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 9;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 8;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 10;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.Caption = "Nom";
            ultraGridColumn10.Header.VisiblePosition = 4;
            ultraGridColumn10.Width = 240;
            ultraGridColumn11.Header.Caption = "Prénom";
            ultraGridColumn11.Header.VisiblePosition = 6;
            ultraGridColumn11.Width = 216;
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            appearance7.TextHAlignAsString = "Right";
            ultraGridColumn13.CellAppearance = appearance7;
            ultraGridColumn13.Format = "0.00";
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn13.Width = 135;
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15});
            ultraGridColumn16.Header.Caption = "BL";
            ultraGridColumn16.Header.VisiblePosition = 0;
            ultraGridColumn16.Width = 121;
            appearance8.TextHAlignAsString = "Center";
            ultraGridColumn17.CellAppearance = appearance8;
            ultraGridColumn17.Format = "dd/MM/yyyy hh:mm";
            ultraGridColumn17.Header.Caption = "Date";
            ultraGridColumn17.Header.VisiblePosition = 1;
            ultraGridColumn17.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(146, 0);
            ultraGridColumn17.Width = 107;
            ultraGridColumn18.Header.VisiblePosition = 2;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.Header.VisiblePosition = 3;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.Header.Caption = "Caisse";
            ultraGridColumn20.Header.VisiblePosition = 4;
            ultraGridColumn21.Header.VisiblePosition = 5;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.Format = "dd/MM/yy hh:mm";
            ultraGridColumn22.Header.VisiblePosition = 6;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.Header.VisiblePosition = 7;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn24.Header.VisiblePosition = 8;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn25.Header.Caption = "Produit";
            ultraGridColumn25.Header.VisiblePosition = 9;
            ultraGridColumn25.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(225, 0);
            ultraGridColumn26.Header.VisiblePosition = 10;
            ultraGridColumn26.Hidden = true;
            appearance9.TextHAlignAsString = "Right";
            ultraGridColumn27.CellAppearance = appearance9;
            ultraGridColumn27.Format = "0.0";
            ultraGridColumn27.Header.Caption = "Qté";
            ultraGridColumn27.Header.VisiblePosition = 11;
            ultraGridColumn27.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(67, 0);
            ultraGridColumn28.Header.VisiblePosition = 12;
            ultraGridColumn28.Hidden = true;
            appearance10.TextHAlignAsString = "Right";
            ultraGridColumn29.CellAppearance = appearance10;
            ultraGridColumn29.Header.Caption = "HT";
            ultraGridColumn29.Header.VisiblePosition = 13;
            ultraGridColumn29.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(76, 0);
            appearance11.TextHAlignAsString = "Right";
            ultraGridColumn30.CellAppearance = appearance11;
            ultraGridColumn30.Header.Caption = "TVA";
            ultraGridColumn30.Header.VisiblePosition = 14;
            ultraGridColumn30.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(58, 0);
            ultraGridColumn31.Header.VisiblePosition = 15;
            ultraGridColumn31.Hidden = true;
            ultraGridColumn32.Header.VisiblePosition = 16;
            ultraGridColumn32.Hidden = true;
            ultraGridColumn33.Header.VisiblePosition = 17;
            ultraGridColumn33.Hidden = true;
            ultraGridColumn34.Header.VisiblePosition = 18;
            ultraGridColumn34.Hidden = true;
            ultraGridColumn35.Header.VisiblePosition = 20;
            ultraGridColumn36.Header.VisiblePosition = 21;
            appearance12.TextHAlignAsString = "Right";
            ultraGridColumn37.CellAppearance = appearance12;
            ultraGridColumn37.DataType = typeof(decimal);
            ultraGridColumn37.Format = "0.00";
            ultraGridColumn37.Formula = "[v_ht] +  [v_tva]";
            ultraGridColumn37.Header.VisiblePosition = 19;
            ultraGridColumn37.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(91, 0);
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37});
            ultraGridBand2.Hidden = true;
            ultraGridBand2.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn38.Header.VisiblePosition = 0;
            ultraGridColumn39.Header.VisiblePosition = 1;
            ultraGridColumn40.Header.VisiblePosition = 2;
            ultraGridColumn40.Width = 56;
            ultraGridColumn41.Header.VisiblePosition = 3;
            ultraGridColumn42.Header.VisiblePosition = 4;
            ultraGridColumn43.Header.VisiblePosition = 5;
            ultraGridColumn44.Header.VisiblePosition = 6;
            ultraGridColumn45.Header.VisiblePosition = 7;
            ultraGridColumn46.Header.VisiblePosition = 8;
            ultraGridColumn47.Header.VisiblePosition = 9;
            ultraGridColumn48.Header.VisiblePosition = 10;
            ultraGridColumn49.Header.VisiblePosition = 11;
            ultraGridColumn50.Header.VisiblePosition = 12;
            ultraGridColumn51.Header.VisiblePosition = 13;
            ultraGridColumn52.Header.VisiblePosition = 14;
            ultraGridColumn53.Header.VisiblePosition = 15;
            ultraGridColumn54.Header.VisiblePosition = 16;
            ultraGridColumn55.Header.VisiblePosition = 17;
            ultraGridColumn56.Header.VisiblePosition = 18;
            ultraGridColumn57.Header.VisiblePosition = 19;
            ultraGridBand3.Columns.AddRange(new object[] {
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
            ultraGridColumn51,
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn57});
            ultraGridBand3.Hidden = true;
            ultraGridColumn58.Header.VisiblePosition = 0;
            ultraGridColumn59.Header.VisiblePosition = 1;
            ultraGridColumn60.Header.VisiblePosition = 2;
            ultraGridColumn60.Width = 56;
            ultraGridColumn61.Header.VisiblePosition = 3;
            ultraGridColumn62.Header.VisiblePosition = 4;
            ultraGridColumn63.Header.VisiblePosition = 5;
            ultraGridColumn64.Header.VisiblePosition = 6;
            ultraGridColumn65.Header.VisiblePosition = 7;
            ultraGridColumn66.Header.VisiblePosition = 8;
            ultraGridColumn67.Header.VisiblePosition = 9;
            ultraGridColumn68.Header.VisiblePosition = 10;
            ultraGridColumn69.Header.VisiblePosition = 11;
            ultraGridColumn70.Header.VisiblePosition = 12;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn60,
            ultraGridColumn61,
            ultraGridColumn62,
            ultraGridColumn63,
            ultraGridColumn64,
            ultraGridColumn65,
            ultraGridColumn66,
            ultraGridColumn67,
            ultraGridColumn68,
            ultraGridColumn69,
            ultraGridColumn70});
            ultraGridBand4.Hidden = true;
            ultraGridColumn71.Header.Caption = "N° BON";
            ultraGridColumn71.Header.VisiblePosition = 0;
            ultraGridColumn71.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(173, 0);
            ultraGridColumn72.Header.Caption = "DATE";
            ultraGridColumn72.Header.VisiblePosition = 1;
            ultraGridColumn72.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(96, 0);
            ultraGridColumn73.Header.VisiblePosition = 2;
            ultraGridColumn73.Hidden = true;
            ultraGridColumn74.Header.VisiblePosition = 3;
            ultraGridColumn74.Hidden = true;
            appearance13.TextHAlignAsString = "Right";
            ultraGridColumn75.CellAppearance = appearance13;
            ultraGridColumn75.Header.Caption = "Montant";
            ultraGridColumn75.Header.VisiblePosition = 4;
            ultraGridColumn76.Header.Caption = "N° BL manuel";
            ultraGridColumn76.Header.VisiblePosition = 5;
            ultraGridColumn77.Header.VisiblePosition = 6;
            ultraGridColumn78.Header.VisiblePosition = 7;
            ultraGridColumn79.Header.VisiblePosition = 8;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn71,
            ultraGridColumn72,
            ultraGridColumn73,
            ultraGridColumn74,
            ultraGridColumn75,
            ultraGridColumn76,
            ultraGridColumn77,
            ultraGridColumn78,
            ultraGridColumn79});
            ultraGridBand5.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn80.Header.VisiblePosition = 0;
            ultraGridColumn81.Header.VisiblePosition = 1;
            ultraGridColumn82.Header.VisiblePosition = 2;
            ultraGridColumn83.Header.VisiblePosition = 3;
            ultraGridColumn84.Header.VisiblePosition = 4;
            ultraGridColumn85.Header.VisiblePosition = 5;
            ultraGridColumn86.Header.VisiblePosition = 6;
            ultraGridColumn87.Header.VisiblePosition = 7;
            ultraGridColumn88.Header.VisiblePosition = 8;
            ultraGridColumn89.Header.VisiblePosition = 9;
            ultraGridColumn90.Header.VisiblePosition = 10;
            ultraGridColumn91.Header.VisiblePosition = 11;
            ultraGridColumn92.Header.VisiblePosition = 12;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn80,
            ultraGridColumn81,
            ultraGridColumn82,
            ultraGridColumn83,
            ultraGridColumn84,
            ultraGridColumn85,
            ultraGridColumn86,
            ultraGridColumn87,
            ultraGridColumn88,
            ultraGridColumn89,
            ultraGridColumn90,
            ultraGridColumn91,
            ultraGridColumn92});
            ultraGridBand6.Hidden = true;
            ultraGridColumn93.Header.Caption = "Caisse";
            ultraGridColumn93.Header.VisiblePosition = 0;
            ultraGridColumn93.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(109, 0);
            ultraGridColumn94.Header.Caption = "SOUS CAISSE";
            ultraGridColumn94.Header.VisiblePosition = 1;
            ultraGridColumn94.Hidden = true;
            ultraGridColumn95.Header.Caption = "Date";
            ultraGridColumn95.Header.VisiblePosition = 2;
            ultraGridColumn95.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(94, 0);
            ultraGridColumn96.Header.Caption = "Id";
            ultraGridColumn96.Header.VisiblePosition = 3;
            ultraGridColumn96.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(54, 0);
            ultraGridColumn97.Header.Caption = "Ref";
            ultraGridColumn97.Header.VisiblePosition = 4;
            ultraGridColumn97.Hidden = true;
            ultraGridColumn98.Header.Caption = "Libellé";
            ultraGridColumn98.Header.VisiblePosition = 5;
            ultraGridColumn98.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(271, 0);
            ultraGridColumn99.Header.VisiblePosition = 6;
            ultraGridColumn99.Hidden = true;
            appearance14.TextHAlignAsString = "Right";
            ultraGridColumn100.CellAppearance = appearance14;
            ultraGridColumn100.Header.Caption = "Qté";
            ultraGridColumn100.Header.VisiblePosition = 7;
            ultraGridColumn100.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(72, 0);
            ultraGridColumn101.Header.VisiblePosition = 8;
            ultraGridColumn101.Hidden = true;
            appearance15.TextHAlignAsString = "Right";
            ultraGridColumn102.CellAppearance = appearance15;
            ultraGridColumn102.Header.Caption = "HT";
            ultraGridColumn102.Header.VisiblePosition = 9;
            appearance16.TextHAlignAsString = "Right";
            ultraGridColumn103.CellAppearance = appearance16;
            ultraGridColumn103.Header.Caption = "TVA";
            ultraGridColumn103.Header.VisiblePosition = 10;
            ultraGridColumn103.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(73, 0);
            ultraGridColumn104.Header.VisiblePosition = 11;
            ultraGridColumn104.Hidden = true;
            ultraGridColumn105.Header.VisiblePosition = 12;
            ultraGridColumn105.Hidden = true;
            ultraGridColumn106.Header.VisiblePosition = 13;
            ultraGridColumn106.Hidden = true;
            ultraGridColumn107.Header.VisiblePosition = 14;
            ultraGridColumn107.Hidden = true;
            ultraGridColumn108.Header.Caption = "Divers";
            ultraGridColumn108.Header.VisiblePosition = 15;
            appearance17.TextHAlignAsString = "Right";
            ultraGridColumn109.CellAppearance = appearance17;
            ultraGridColumn109.Formula = "[v_tva] +  [v_ht]";
            ultraGridColumn109.Header.VisiblePosition = 16;
            ultraGridColumn109.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(99, 0);
            ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn93,
            ultraGridColumn94,
            ultraGridColumn95,
            ultraGridColumn96,
            ultraGridColumn97,
            ultraGridColumn98,
            ultraGridColumn99,
            ultraGridColumn100,
            ultraGridColumn101,
            ultraGridColumn102,
            ultraGridColumn103,
            ultraGridColumn104,
            ultraGridColumn105,
            ultraGridColumn106,
            ultraGridColumn107,
            ultraGridColumn108,
            ultraGridColumn109});
            ultraGridBand7.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid1.DisplayLayout.InterBandSpacing = 10;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultraGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance18.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance18;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance19.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance19.ForeColor = System.Drawing.Color.White;
            appearance19.TextHAlignAsString = "Left";
            appearance19.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance19;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            appearance20.BackColor2 = System.Drawing.Color.AliceBlue;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20;
            appearance20.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance20;
            appearance21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance21.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance21;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 0;
            appearance22.BackColor = System.Drawing.Color.Orange;
            appearance22.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20;
            appearance22.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance22;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.ExtendedAutoDrag;
            this.ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid1.Location = new System.Drawing.Point(3, 3);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(983, 485);
            this.ultraGrid1.TabIndex = 50;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.changerDeClientToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(189, 26);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenuStrip1_Opening);
            // 
            // changerDeClientToolStripMenuItem
            // 
            this.changerDeClientToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("changerDeClientToolStripMenuItem.Image")));
            this.changerDeClientToolStripMenuItem.Name = "changerDeClientToolStripMenuItem";
            this.changerDeClientToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.changerDeClientToolStripMenuItem.Text = "Changer de client";
            this.changerDeClientToolStripMenuItem.Click += new System.EventHandler(this.ChangerDeClientToolStripMenuItem_Click);
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            this.ultraGridPrintDocument1.Grid = this.ultraGrid1;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // ultraGroupBox4
            // 
            appearance23.BackColor = System.Drawing.Color.White;
            appearance23.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance23.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance23;
            this.ultraGroupBox4.Controls.Add(this.detail_ultraCheckEditor1);
            this.ultraGroupBox4.Controls.Add(this.ultraGrid1);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox4.Location = new System.Drawing.Point(2, 113);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(992, 494);
            this.ultraGroupBox4.TabIndex = 51;
            // 
            // detail_ultraCheckEditor1
            // 
            appearance24.FontData.SizeInPoints = 14F;
            this.detail_ultraCheckEditor1.Appearance = appearance24;
            this.detail_ultraCheckEditor1.BackColor = System.Drawing.Color.Transparent;
            this.detail_ultraCheckEditor1.BackColorInternal = System.Drawing.Color.Transparent;
            this.detail_ultraCheckEditor1.Location = new System.Drawing.Point(839, 6);
            this.detail_ultraCheckEditor1.Name = "detail_ultraCheckEditor1";
            this.detail_ultraCheckEditor1.Size = new System.Drawing.Size(120, 20);
            this.detail_ultraCheckEditor1.TabIndex = 9;
            this.detail_ultraCheckEditor1.Text = "Détail ?";
            this.detail_ultraCheckEditor1.CheckedChanged += new System.EventHandler(this.Detail_ultraCheckEditor1_CheckedChanged);
            // 
            // ultraGroupBox1
            // 
            appearance25.BackColor = System.Drawing.Color.White;
            appearance25.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance25.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance25;
            this.ultraGroupBox1.Controls.Add(this.tot_ultraLabel3);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox1.Location = new System.Drawing.Point(2, 607);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(992, 57);
            this.ultraGroupBox1.TabIndex = 52;
            // 
            // tot_ultraLabel3
            // 
            appearance26.BackColor = System.Drawing.Color.Transparent;
            appearance26.TextHAlignAsString = "Right";
            this.tot_ultraLabel3.Appearance = appearance26;
            this.tot_ultraLabel3.Location = new System.Drawing.Point(558, 18);
            this.tot_ultraLabel3.Name = "tot_ultraLabel3";
            this.tot_ultraLabel3.Size = new System.Drawing.Size(98, 23);
            this.tot_ultraLabel3.TabIndex = 2;
            this.tot_ultraLabel3.Text = "0,00";
            // 
            // ultraLabel2
            // 
            appearance27.BackColor = System.Drawing.Color.Transparent;
            appearance27.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance27;
            this.ultraLabel2.Location = new System.Drawing.Point(352, 18);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(200, 23);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "TOTAL :";
            // 
            // clientblBindingSource
            // 
            this.clientblBindingSource.DataMember = "client_bl";
            this.clientblBindingSource.DataSource = this.gestion_comm;
            // 
            // gestion_comm
            // 
            this.gestion_comm.DataSetName = "gestion_comm";
            this.gestion_comm.EnforceConstraints = false;
            this.gestion_comm.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // client_blTableAdapter
            // 
            this.client_blTableAdapter.ClearBeforeFill = true;
            // 
            // caisseTableAdapter1
            // 
            this.caisseTableAdapter1.ClearBeforeFill = true;
            // 
            // Form_control_bl_cli_par_bon
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightBlue;
            this.ClientSize = new System.Drawing.Size(996, 666);
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "Form_control_bl_cli_par_bon";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Text = "CONTROLE DES BLS PAR CLIENT";
            this.Load += new System.EventHandler(this.Form_control_bl_cli_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.detail_ultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.clientblBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}

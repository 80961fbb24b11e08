/*
 * Builds a purchase order for articles, either for one supplier or for one product family, and
 * saves it as a header row in commande_produit plus one elem_commande row per ordered article. A
 * new order starts in Choix_fam_fourn, which sets fam, id and lib and calls Charger_data to fill
 * the commande_article table that the grid is bound to. A saved order (cp_id > 0) is reloaded by
 * Raz on form load, which then puts the stored quantities back into the Commande column. The user
 * types package counts into Commande, AfterCellUpdate keeps Prix in step, and Enregistrer writes
 * the header and its lines in one transaction. The fields fam, id, cp_id and lib are shared by
 * every path and must agree before Charger_data, Edition or Enregistrer runs.
 */
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.ComptaPaye.COMPTA;
using BraleZo.DefautMail;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.GestionCommerciale.datasets.DataSet_2TableAdapters;
using BraleZo.GestionCommerciale.stocks.article;
using BraleZo.GestionCommerciale.stocks.stock;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using System;
using System.IO;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using BraleZo.GestionCommerciale.caisse;

namespace BraleZo.GestionCommerciale.stocks
{
    public partial class Form_commande_produits : Form
    {
        /// <summary>
        /// True for a per-family order and false for a per-supplier order; it picks the adapter
        /// fill in Charger_data and decides whether Enregistrer stores id in cp_fam or in cp_fourn.
        /// </summary>
        private bool fam = false;
        /// <summary>
        /// Holds the family id when fam is true and the supplier id otherwise; family and per-stock
        /// fills cast it to short.
        /// </summary>
        private int id = 0;
        /// <summary>
        /// Zero means an order that has not been saved yet: Charger_data then offers stock-minimum
        /// proposals and Enregistrer inserts a new header. A positive value is a saved order that
        /// gets updated instead.
        /// </summary>
        private int cp_id = 0;
        /// <summary>
        /// Agencies with their sales stock, loaded by Raz only for new orders; Charger_data
        /// searches it to turn the chosen stock into an agency id, and it is empty until Raz has
        /// run.
        /// </summary>
        System.Data.DataTable dt_agence = new DataTable();
        /// <summary>
        /// Name of the chosen supplier or family, used in the grid title, as the default order name
        /// and in the Excel file name.
        /// </summary>
        private string lib = "";

        /// <summary>
        /// The reference period defaults to the last 30 days before the choice dialogs run, because
        /// Charger_data reads both date editors. This runs before Load, so Raz has not yet filled
        /// stk_comboBox1: SelectedItem is null and the first fill always takes the all-stock
        /// queries. If the family picker is cancelled, Choix_fam_fourn disposes the form while it
        /// is still being constructed.
        /// </summary>
        public Form_commande_produits()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            deb_ultraDateTimeEditor1.DateTime = System.DateTime.Today.AddDays(-30);
            fin_ultraDateTimeEditor1.DateTime = System.DateTime.Today;
            Choix_fam_fourn();

        }
        /// <summary>
        /// Opens a saved order: no choice dialogs are shown here, because Raz reads fam, id and lib
        /// from the commande_produit row when the form loads.
        /// </summary>
        public Form_commande_produits(int cp_id)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            deb_ultraDateTimeEditor1.DateTime = System.DateTime.Today.AddDays(-30);
            fin_ultraDateTimeEditor1.DateTime = System.DateTime.Today;
            this.cp_id = cp_id;
        }
        /// <summary>
        /// After the user confirms, puts every shared field back to the state of a new, unsaved
        /// order and runs the supplier/family choice again, which reloads the grid.
        /// </summary>
        private void Nvo()
        {
            try
            {
                if (MessageBox.Show("Voulez vous passer une nouvelle commande ?", "NOUVELLE COMMANDE",
                                MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The dates must be reset before Choix_fam_fourn, since the fill it triggers
                    // reads them. Clearing cp_id makes the next save insert a new header instead
                    // of overwriting the order loaded before.
                    this.fam = false;
                    this.id = 0;
                    this.cp_id = 0;
                    lib = "";
                    deb_ultraDateTimeEditor1.DateTime = System.DateTime.Today.AddDays(-30);
                    fin_ultraDateTimeEditor1.DateTime = System.DateTime.Today;
                    Choix_fam_fourn();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }
        /// <summary>
        /// Sets up the state selector, then either reloads the saved order named by cp_id or, for a
        /// new order, loads the stock list and the agency table.
        /// </summary>
        private void Raz()
        {
            try
            {
                // With the state option on, the header box is 114 high so the state panel fits;
                // with it off it shrinks to 72 and the panel is hidden.
                if (societe_parametres.FormParamsDivers.commande_produit_etat)
                {
                    ultraGroupBox4.Height = 114;
                    etat_panel1.Visible = true;
                    etat_comboBox1.ValueMember = "num_etat";
                    etat_comboBox1.DisplayMember = "lib_etat";
                    etat_comboBox1.DataSource = stocks.article.ClassCommandeFournisseur.Liste_Etat;
                    // Preselects value 100 from ClassCommandeFournisseur.Liste_Etat; a saved
                    // order's own cp_etat replaces it further down.
                    etat_comboBox1.SelectedValue = 100;
                }
                else
                {
                    ultraGroupBox4.Height = 72;
                    etat_panel1.Visible = false;
                }
                // Parameters added with AjouterParam stay on bd.Cmd, so the @cp_id added below
                // also serves the elem_commande query.
                BraleZo.BD.ClassBD bd = new BD.ClassBD(Variables.Class_var.Get_bd_type(), Variables.Class_var.Get_catalog(), Variables.Class_var.Get_serveur(), Variables.Class_var.Get_instance());

                if (this.cp_id > 0)
                {
                    bd.AjouterParam("@cp_id", this.cp_id);
                    bd.Cmd.CommandText = "select * from commande_produit where cp_id=@cp_id";
                    System.Data.DataTable dt = new System.Data.DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt);
                    if (dt.Rows.Count == 1)
                    {
                        // A non-empty cp_fourn marks a supplier order; otherwise the family id
                        // comes from cp_fam. The column visibility matches what Choix_fam_fourn
                        // sets for the same kind of order.
                        if (dt.Rows[0]["cp_fourn"].ToString().Trim().Length > 0)
                        {
                            fam = false;
                            ultraGrid1.DisplayLayout.Bands[0].Columns["fam_libelle"].Hidden = false;
                            ultraGrid1.DisplayLayout.Bands[0].Columns["fourn"].Hidden = true;
                            id = System.Convert.ToInt16(dt.Rows[0]["cp_fourn"]);
                        }
                        else
                        {
                            fam = true;
                            ultraGrid1.DisplayLayout.Bands[0].Columns["fam_libelle"].Hidden = true;
                            ultraGrid1.DisplayLayout.Bands[0].Columns["fourn"].Hidden = false;
                            id = System.Convert.ToInt16(dt.Rows[0]["cp_fam"]);
                        }
                        lib = dt.Rows[0]["cp_libelle"].ToString();
                        // Charger_data has to fill the grid before the quantity restore below,
                        // which matches saved lines against grid rows. Because cp_id > 0 it does
                        // not ask about stock minimums.
                        Charger_data();
                    }
                    else
                    {
                        // Any row count other than exactly one stops here, so the state and line
                        // restores below only ever read Rows[0] of a single row.
                        MessageBox.Show("Problème commande produit id=" + cp_id.ToString());
                        return;
                    }
                    if (societe_parametres.FormParamsDivers.commande_produit_etat && dt.Rows[0]["cp_etat"].ToString().Trim().Length > 0)
                    {
                        int etat = System.Convert.ToInt16(dt.Rows[0]["cp_etat"].ToString());
                        etat_comboBox1.SelectedValue = etat;
                    }

                    bd.Cmd.CommandText = "select * from elem_commande where ec_commande=@cp_id";
                    System.Data.DataTable dt2 = new System.Data.DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt2);
                    // Each saved line is matched to grid rows by art_id; a line whose article has
                    // no row in the grid is not shown.
                    foreach (DataRow dr in dt2.Rows)
                    {
                        foreach (UltraGridRow row in ultraGrid1.Rows)
                        {
                            if (System.Convert.ToInt32(row.Cells["art_id"].Value) == System.Convert.ToInt32(dr["ec_art"]))
                            {
                                // The stored quantity is in pieces and is divided by the pack size
                                // to give the package count shown in Commande. For example, 24
                                // stored with art_unite_commande 6 gives 4. A unit of 0, or the
                                // UVC option off, leaves u at 1, and an empty unit text skips the
                                // division.
                                decimal qte = System.Convert.ToDecimal(dr["ec_qte"]);
                                decimal u = 1;
                                if (row.Cells["art_unite_commande"].Text.Trim().Length > 0)
                                {
                                    u = System.Convert.ToDecimal(row.Cells["art_unite_commande"].Text.Trim());
                                    if (u == 0)
                                    {
                                        u = 1;
                                    }
                                    if (!societe_parametres.FormParamsDivers.commande_produit_UVC)
                                    {
                                        u = 1;
                                    }
                                    qte = qte / u;
                                }
                                // Setting Commande raises AfterCellUpdate, which recomputes Prix
                                // for this row.
                                row.Cells["Commande"].Value = qte;
                            }
                        }
                    }
                }
                else
                {
                    // The union puts a pseudo stock with id 0, 'Stock Global', in front of the
                    // real stocks; Charger_data treats 0 as no specific stock and uses the global
                    // queries.
                    bd.Cmd.CommandText = "select 0 as stk_id,'Stock Global' as stk_libelle union " +
                        " select stk_id,stk_libelle from stock " +
                        " order by stk_id ";
                    System.Data.DataTable dt_stock = new System.Data.DataTable();

                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt_stock);
                    this.stk_comboBox1.DataSource = dt_stock;

                    bd.Cmd.CommandText = "select ag_id,ag_nom_courant,ag_stock_vente from agence";
                    this.dt_agence = new System.Data.DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(this.dt_agence);
                    // The stock panel is made visible when more than one agency row exists.
                    if (this.dt_agence.Rows.Count > 1)
                    {
                        stk_panel1.Visible = true;
                    }
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }
        /// <summary>
        /// Yes starts a supplier order and No a family order. Supplier orders show the family
        /// column and hide fourn, and family orders do the reverse. A cancelled supplier list
        /// leaves the grid as it was, while a cancelled family picker disposes the form.
        /// </summary>
        private void Choix_fam_fourn()
        {
            try
            {
                if (MessageBox.Show("Souhaitez vous effectuer une commande par FOURNISSEUR (si NON par famille) ?", "OPTION DE COMMANDE",
                                MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    fam = false;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["fam_libelle"].Hidden = false;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["fourn"].Hidden = true;

                    using (BraleZo.ComptaPaye.COMPTA.Form_liste_fourn f = new Form_liste_fourn())
                    {
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            // The supplier id is narrowed to short before it is stored in the int
                            // field.
                            this.id = (short)f._cc_id;
                            this.lib = f._cc_nom;
                            Charger_data();
                        }
                    }

                }
                else
                {
                    fam = true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["fam_libelle"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["fourn"].Hidden = false;
                    using (Form_grille_familles f = new Form_grille_familles(0))
                    {
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            this.id = System.Convert.ToInt16(f.select_fam["fam_id"]);
                            this.lib = f.select_fam["fam_libelle"].ToString();
                            Charger_data();
                        }
                        else
                        {
                            // With no family chosen the form disposes itself. This also happens
                            // when Charger_data calls back here after an empty result.
                            this.Dispose();
                        }
                    }

                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }
        /// <summary>
        /// Chooses one of six adapter fills from three things: fam, whether a real stock is
        /// selected, and the cumul checkbox. Every fill gets the date 30 days ago plus the
        /// reference period, whose end is moved one day later so sales on the last selected day are
        /// included.
        /// </summary>
        private void Charger_data()
        {
            try
            {
                bool tt_stock = false;
                // The stock-minimum proposal is offered only for an unsaved order; for a saved
                // one, Raz or AfterCellUpdate supply the quantities instead.
                if (this.cp_id == 0)
                {
                    if (MessageBox.Show("Voulez vous baser les propositions de commande sur les stocks mini ?", "STOCK MINI",
                            MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        tt_stock = true;
                    }
                }
                DateTime date_courante = System.DateTime.Now;
                if (fam)
                {
                    // Needs the stock panel visible, a selected item and an id above 0, so 'Stock
                    // Global' and the first load from the constructor fall through to the else
                    // branch.
                    if (this.stk_panel1.Visible && this.stk_comboBox1.SelectedItem != null && System.Convert.ToInt32(this.stk_comboBox1.SelectedValue) > 0)
                    {
                        titre_ultraLabel1.Text = "Commande de produits par famille : " + lib + " Stock : " + stk_comboBox1.Text;
                        int stock_index = System.Convert.ToInt32(this.stk_comboBox1.SelectedValue);
                        int agence_id = -1;
                        // Looks for the agency whose ag_stock_vente is the chosen stock; when none
                        // matches, agence_id stays -1.
                        if (this.dt_agence.Select("ag_stock_vente=" + stock_index.ToString()).Length > 0)
                        {
                            agence_id = System.Convert.ToInt32(this.dt_agence.Select("ag_stock_vente=" + stock_index.ToString())[0]["ag_id"]);
                        }
                        // The bounds passed to the adapter are agence_id × 100 and (agence_id + 1)
                        // × 100. For agency 3 that gives 300 and 400, and with no matching agency
                        // it gives -100 and 0.
                        int sat_deb = agence_id * 100;
                        int sat_fin = (agence_id + 1) * 100;
                        // The stock id is narrowed to byte and the family id to short to fit the
                        // adapter's parameters.
                        commande_articleTableAdapter.FillBy_familleParStock(this.dataSet_2.commande_article,
                                             (byte)stock_index,
                                              (short)id, (int?)sat_deb, (int?)sat_fin,
                                              date_courante.AddDays(-30),
                                              deb_ultraDateTimeEditor1.DateTime.Date, fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1));
                    }
                    else
                    {
                        titre_ultraLabel1.Text = "Commande de produits par famille : " + lib;
                        // The designer leaves this checkbox checked and hidden, and nothing here
                        // changes it, so the tout_stock fill is the one normally used.
                        if (this.cum_stock_ultraCheckEditor1.Checked)
                        {
                            commande_articleTableAdapter.FillBy_fam_tout_stock(this.dataSet_2.commande_article,
                                                     (short)id,
                                                      date_courante.AddDays(-30),
                                                      deb_ultraDateTimeEditor1.DateTime.Date, fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1));
                        }
                        else
                        {
                            commande_articleTableAdapter.FillBy_famille(this.dataSet_2.commande_article,
                                                     (short)id,
                                                      date_courante.AddDays(-30),
                                                      deb_ultraDateTimeEditor1.DateTime.Date, fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1));
                        }
                    }
                }
                else
                {
                    if (this.stk_panel1.Visible && this.stk_comboBox1.SelectedItem != null && System.Convert.ToInt32(this.stk_comboBox1.SelectedValue) > 0)
                    {
                        titre_ultraLabel1.Text = "Commande de produits par fournisseur : " + lib + " Stock : " + stk_comboBox1.Text;
                        int stock_index = System.Convert.ToInt32(this.stk_comboBox1.SelectedValue);
                        int agence_id = -1;
                        if (this.dt_agence.Select("ag_stock_vente=" + stock_index.ToString()).Length > 0)
                        {
                            agence_id = System.Convert.ToInt32(this.dt_agence.Select("ag_stock_vente=" + stock_index.ToString())[0]["ag_id"]);
                        }
                        int sat_deb = agence_id * 100;
                        int sat_fin = (agence_id + 1) * 100;
                        commande_articleTableAdapter.FillBy_fournisseurParStock(this.dataSet_2.commande_article,
                                              (byte)stock_index,
                                              (short)id, (int?)sat_deb, (int?)sat_fin,
                                              date_courante.AddDays(-30),
                                              deb_ultraDateTimeEditor1.DateTime.Date, fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1));
                    }
                    else
                    {
                        titre_ultraLabel1.Text = "Commande de produits par fournisseur : " + lib;
                        if (this.cum_stock_ultraCheckEditor1.Checked)
                        {
                            // The supplier fills without a stock take id as an int, unlike the
                            // family fills, which cast it to short.
                            commande_articleTableAdapter.FillBy_fourn_tout_stock(this.dataSet_2.commande_article,
                                                     id,
                                                      date_courante.AddDays(-30),
                                                      deb_ultraDateTimeEditor1.DateTime.Date, fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1));
                        }
                        else
                        {
                            commande_articleTableAdapter.Fillby_fournisseur(this.dataSet_2.commande_article,
                                                     id,
                                                      date_courante.AddDays(-30),
                                                      deb_ultraDateTimeEditor1.DateTime.Date, fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1));
                        }
                    }
                }
                // The filter keeps only rows whose art_code_gestion is 'O'. It is applied after
                // every fill, so the row count below only counts those rows.
                this.commandearticleBindingSource.Filter = " art_code_gestion='O'";
                if (ultraGrid1.Rows.Count > 0)
                {
                    foreach (UltraGridRow row in ultraGrid1.Rows)
                    {
                        // Rows without a minimum or without a stock quantity get no proposal.
                        if (row.Cells["art_stock_min"].Value != System.DBNull.Value && row.Cells["sa_qte"].Value != System.DBNull.Value)
                        {
                            // The remaining stock is stock on hand minus quantity already on order
                            // when en_cours is present, the same value the stk_ac column shows by
                            // formula.
                            decimal qte_restante = System.Convert.ToDecimal(row.Cells["sa_qte"].Value);
                            if (row.Cells["en_cours"].Value != System.DBNull.Value)
                            {
                                qte_restante -= System.Convert.ToDecimal(row.Cells["en_cours"].Value);
                            }
                            decimal stock_min = System.Convert.ToDecimal(row.Cells["art_stock_min"].Value);
                            if (stock_min > 0)
                            {
                                if (qte_restante < stock_min)
                                {
                                    // The pack size falls back to 1 when it is 0 or when the UVC
                                    // option is off, so proposals are then counted in single
                                    // pieces.
                                    decimal u = System.Convert.ToDecimal(row.Cells["art_unite_commande"].Value);
                                    if (u == 0)
                                    {
                                        u = 1;
                                    }
                                    if (!societe_parametres.FormParamsDivers.commande_produit_UVC)
                                    {
                                        u = 1;
                                    }

                                    // This adds whole packs until the remaining stock reaches the
                                    // minimum. Example: remaining 3, minimum 10, pack 6 gives 9
                                    // after one pack and 15 after two, so Commande is 2; with a
                                    // pack of 1 it would be 7. Without tt_stock, Commande is left
                                    // empty.
                                    if (tt_stock)
                                    {
                                        int nb_u = 0;
                                        decimal qte_mini = qte_restante;
                                        while (qte_mini < stock_min)
                                        {
                                            nb_u++;
                                            qte_mini = qte_restante + nb_u * u;
                                        }
                                        // Writing Commande raises AfterCellUpdate, which fills
                                        // Prix for the proposal.
                                        row.Cells["Commande"].Value = nb_u;
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // With no rows left after the filter, the user is told and taken back to the
                    // supplier/family choice, which can call Charger_data again.
                    if (fam)
                    {
                        MessageBox.Show("Pas de produits à commander pour cette famille !");
                    }
                    else
                    {
                        MessageBox.Show("Pas de produits à commander pour ce fournisseur !");
                    }
                    Choix_fam_fourn();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }
        /// <summary>
        /// UpdateData commits a cell still being edited, so the edit form sees the last typed
        /// quantity. It receives the grid, !fam as the supplier flag, the VAT choice and cp_id, and
        /// is shown without blocking this form.
        /// </summary>
        private void Edition()
        {
            try
            {
                bool tva = true;
                if (MessageBox.Show("Voulez vous faire apparaitre la TVA ?", "AFFICHAGE TVA",
                                        MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    tva = false;
                }
                ultraGrid1.UpdateData();
                Form_edit_commande f = new Form_edit_commande(this.ultraGrid1, !fam, tva, this.cp_id);

                f.Show();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }
        /// <summary>
        /// Focuses the first row's Commande cell and puts it in edit mode; it is called whenever
        /// the form is activated or its visibility changes, and does nothing on an empty grid.
        /// </summary>
        public void Activer_cell()
        {
            try
            {
                if (ultraGrid1.Rows.Count > 0)
                {
                    this.ultraGrid1.Focus();
                    ultraGrid1.Rows[0].Cells["Commande"].Activate();
                    ultraGrid1.PerformAction(UltraGridAction.EnterEditMode);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }
        /// <summary>
        /// Lets the user pick an existing order and copies its quantities onto the current grid.
        /// For a supplier order with a known id, the list is opened with that id; in every other
        /// case the list is opened with no argument.
        /// </summary>
        private void AfficherListe()
        {
            try
            {
                Form_liste_bon_commande f = new Form_liste_bon_commande();
                if (!fam && this.id > 0)
                {
                    f = new Form_liste_bon_commande(this.id);
                }
                else
                {
                    f = new Form_liste_bon_commande();
                }
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // With the state option on, Yes switches the form to the chosen order (cp_id,
                    // then Raz), so the next save updates that order. No keeps the current cp_id,
                    // so the copied quantities are saved as the current or a new order. With the
                    // option off, cp_id never changes here.
                    if (societe_parametres.FormParamsDivers.commande_produit_etat)
                    {
                        if (MessageBox.Show("Modifier le bon de commande sélectionné ? ( Si non Dupliquer...) ", "Modification ?",
                                    MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            this.cp_id = f._cp_id;
                            Raz();
                        }
                        // The chosen order's state is applied whether it was opened for editing or
                        // copied.
                        etat_comboBox1.SelectedValue = f._cp_etat;
                    }

                    // Reads the chosen order's lines and converts pieces back to packages exactly
                    // as Raz does; after a Yes above this repeats what Raz just set.
                    BraleZo.BD.ClassBD bd = new BD.ClassBD(Variables.Class_var.Get_bd_type(), Variables.Class_var.Get_catalog(), Variables.Class_var.Get_serveur(), Variables.Class_var.Get_instance());

                    bd.AjouterParam("@cp_id", f._cp_id);
                    bd.Cmd.CommandText = "select * from elem_commande where ec_commande=@cp_id";
                    System.Data.DataTable dt = new System.Data.DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt);
                    foreach (DataRow dr in dt.Rows)
                    {
                        foreach (UltraGridRow row in ultraGrid1.Rows)
                        {
                            if (System.Convert.ToInt32(row.Cells["art_id"].Value) == System.Convert.ToInt32(dr["ec_art"]))
                            {
                                decimal qte = System.Convert.ToDecimal(dr["ec_qte"]);
                                decimal u = 1;
                                if (row.Cells["art_unite_commande"].Text.Trim().Length > 0)
                                {
                                    u = System.Convert.ToDecimal(row.Cells["art_unite_commande"].Text.Trim());
                                    if (u == 0)
                                    {
                                        u = 1;
                                    }
                                    if (!societe_parametres.FormParamsDivers.commande_produit_UVC)
                                    {
                                        u = 1;
                                    }
                                    qte = qte / u;
                                }
                                row.Cells["Commande"].Value = qte;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }
        /// <summary>
        /// Prints the grid as shown, not the order form, and does nothing on an empty grid. The
        /// margins of 40 are in hundredths of an inch, as PrintDocument page settings use. The
        /// header puts the form title in the centre, today's date on the right and the company
        /// names on the left.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                if (ultraGrid1.Rows.Count != 0)
                {
                    int Marge = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = Marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = Marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = Marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = Marge;
                    ultraGridPrintDocument1.DocumentName = this.Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";

                    printDialog1.Document = ultraGridPrintDocument1;
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();
                    }


                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }
        private void Excel()
        {
            try
            {
                // The default file name is built from the form title, which Enregistrer replaces
                // with the order number, and from lib.
                saveFileDialog1.FileName = this.Text + " " + lib + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Formula columns such as stk_ac, v_moy and stk_nb_j are not exported as
                    // formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid1, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }
        /// <summary>
        /// Asks for an order name, then writes the header and replaces all its lines in one
        /// transaction, and offers to print once the commit succeeds.
        /// </summary>
        private void Enregistrer()
        {
            BraleZo.BD.ClassBD bd = new BD.ClassBD(Variables.Class_var.Get_bd_type(), Variables.Class_var.Get_catalog(), Variables.Class_var.Get_serveur(), Variables.Class_var.Get_instance());
            // cp_id is kept so that finally can restore it when the save does not complete;
            // otherwise a freshly computed id would stay on an unsaved order.
            int cp_id_avant = cp_id;
            bool enregistre = false;
            try
            {
                ultraGrid1.UpdateData();
                string nom = "";
                // The name is limited to 20 characters: lib is cut to fit the default text and the
                // answer is cut again. If the name dialog is cancelled, nom stays empty and the
                // save goes on with an empty label.
                int longueur = 20;
                BraleZo.GestionCommerciale.caisse.Form_demande_nom f = new Form_demande_nom(true, longueur);
                if (this.lib.Length < longueur)
                {
                    f.ultraTextEditor2.Text = this.lib;
                }
                else
                {
                    f.ultraTextEditor2.Text = this.lib.Substring(0, longueur);
                }
                f.ultraTextEditor2.SelectAll();
                if (f.ShowDialog() == DialogResult.OK)
                {
                    nom = f._nom;
                }
                if (nom.Length > 20)
                {
                    nom = nom.Substring(0, 20);
                }
                // Every command from here runs on the same connection and transaction through
                // bd.Cmd.
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                BraleZo.BD.ClassBD.ChargerUtilCour(bd, Class_user._id);

                if (cp_id == 0)
                {
                    // The new id is the highest existing cp_id plus one, read inside the
                    // transaction; an empty table gives 0 and so id 1.
                    bd.Cmd.CommandText = "select case when max(cp_id) is null then 0 else max(cp_id) end from commande_produit";
                    cp_id = System.Convert.ToInt32(bd.Cmd.ExecuteScalar());
                    cp_id++;
                    bd.Cmd.CommandText = "insert into commande_produit (cp_id,cp_date,cp_libelle,cp_fourn,cp_fam,cp_date_recu,cp_user,cp_etat) " +
                                        " values (@cp_id,@cp_date,@cp_libelle,@cp_fourn,@cp_fam,@cp_date_recu,@cp_user,@cp_etat) ";
                }
                else
                {
                    bd.Cmd.CommandText = "update commande_produit set  cp_date=@cp_date,cp_libelle=@cp_libelle,cp_fourn=@cp_fourn,cp_fam=@cp_fam," +
                                        "cp_user=@cp_user,cp_etat=@cp_etat " +
                                        " where cp_id=@cp_id";
                }
                // The title shows the number and name before the write; the Excel and CSV exports
                // take their default file names from it.
                this.Text = "BON DE COMMANDE N° " + cp_id.ToString() + " " + nom;
                bd.AjouterParam("@cp_id", cp_id);
                bd.AjouterParam("@cp_date", System.DateTime.Today);
                bd.AjouterParam("@cp_libelle", nom);
                // Exactly one of cp_fourn and cp_fam is set and the other is null; Raz relies on
                // an empty cp_fourn to recognise a family order.
                if (fam)
                {
                    bd.AjouterParam("@cp_fourn", DBNull.Value);
                    bd.AjouterParam("@cp_fam", id);
                }
                else
                {
                    bd.AjouterParam("@cp_fourn", id);
                    bd.AjouterParam("@cp_fam", DBNull.Value);
                }
                bd.AjouterParam("@cp_date_recu", DBNull.Value);
                bd.AjouterParam("@cp_user", Class_user._id);
                // The state is stored as null unless the state option is on, in which case a
                // selection is required before anything is written.
                bd.AjouterParam("@cp_etat", DBNull.Value);
                if (societe_parametres.FormParamsDivers.commande_produit_etat)
                {
                    if (etat_comboBox1.SelectedItem == null)
                    {
                        MessageBox.Show("vous devez sélectionner un état ! ");
                        etat_comboBox1.Focus();
                        // Leaving here runs finally, which closes the connection and puts cp_id
                        // back to its earlier value.
                        return;
                    }
                    bd.AjouterParam("@cp_etat", System.Convert.ToInt16(etat_comboBox1.SelectedValue));

                }
                bd.Cmd.ExecuteNonQuery();
                // Reuses @cp_id to check that the header row exists before any lines are written;
                // if it is missing, the transaction is rolled back and the save stops.
                bd.Cmd.CommandText = "select count(1) from commande_produit where cp_id=@cp_id";
                if (Convert.ToInt32(bd.Cmd.ExecuteScalar()) == 0) // VERIFIER QUE LA COMMANDE A BIEN ETE ENREGISTREE
                {
                    MessageBox.Show("problème dans l'enregistrement de la commande. Commande n° " + cp_id.ToString() + " non trouvée\nVeuillez recommencer la manipulation");
                    bd.Trans.Rollback();
                    bd.Cmd.Connection.Close();
                    bd.Cmd.Connection.Close();
                    return;
                }

                // Lines are replaced as a whole: deleting them first means a quantity cleared in
                // the grid also disappears from the saved order.
                bd.Cmd.CommandText = "delete from elem_commande where ec_commande=@cp_id";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = "insert into  elem_commande (ec_commande,ec_art,ec_ref,ec_qte,ec_ht) " +
                                         " values (@cp_id,@ec_art,@ec_ref,@ec_qte,@ec_ht) ";
                // The line parameters are added once; the loop only changes @ec_art and @ec_qte,
                // so ec_ref stays null and ec_ht stays 0 on every line.
                bd.AjouterParam("@ec_art", DBNull.Value);
                bd.AjouterParam("@ec_ref", DBNull.Value);
                bd.AjouterParam("@ec_qte", DBNull.Value);
                bd.AjouterParam("@ec_ht", 0);

                foreach (UltraGridRow row in ultraGrid1.Rows)
                {
                    // Rows with an empty or zero Commande are not saved.
                    if (row.Cells["Commande"].Value != null && row.Cells["Commande"].Value != System.DBNull.Value && System.Convert.ToDecimal(row.Cells["Commande"].Value) != 0)
                    {
                        // The pack size is art_unite_commande when it is positive and 1 otherwise,
                        // forced to 1 when the UVC option is off. This mirrors the division in Raz
                        // and AfficherListe, so reloading gives back the same Commande.
                        int qte_pcb = row.Cells["art_unite_commande"].Value != System.DBNull.Value && System.Convert.ToInt32(row.Cells["art_unite_commande"].Value) > 0 ? System.Convert.ToInt32(row.Cells["art_unite_commande"].Value) : 1;
                        if (!societe_parametres.FormParamsDivers.commande_produit_UVC)
                        {
                            qte_pcb = 1;
                        }
                        bd.Cmd.Parameters["@ec_art"].Value = row.Cells["art_id"].Value;
                        // Commande is multiplied by the unit, so pieces are stored. For example, 4 units of 6
                        // are saved as 24.
                        bd.Cmd.Parameters["@ec_qte"].Value = (System.Convert.ToDecimal(row.Cells["Commande"].Value) * qte_pcb);
                        bd.Cmd.ExecuteNonQuery();
                    }
                }
                // enregistre is set only after the commit, so finally keeps the new cp_id only for
                // an order that was really written.
                bd.Trans.Commit();
                enregistre = true;
                bd.Cmd.Connection.Close();
                // Printing is offered after the commit, so Edition gets the saved cp_id.
                if (MessageBox.Show("Enregistrement bon de commande n° " + cp_id.ToString() + " effectué avec succès !\nVoulez vous imprimer le bon ?",
                                                "IMPRESSION ?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    Edition();
                }


            }
            catch (DbException ex)
            {
                // Database errors roll back the transaction if one was started; other exceptions
                // are only logged, and finally still closes the connection and restores cp_id.
                if (bd.Trans != null)
                {
                    bd.Trans.Rollback();
                }
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_var._version);
            }
            finally
            {
                bd.Cmd.Connection.Close();
                if (!enregistre)
                {
                    cp_id = cp_id_avant;
                }
            }
        }
        /// <summary>
        /// Writes the ordered rows, semicolon-separated, to a file named after the form title. With
        /// a pack size above 1, QTE_U is Commande × pack and QTE_PCB is Commande, so 4 packs of 6
        /// give "ref;label;24;4;price". Otherwise QTE_U is Commande and QTE_PCB is empty. ligne
        /// only holds the current reference and label, so the error report shows which row failed.
        /// </summary>
        private void ExportCsv()
        {
            string ligne = "";
            StreamWriter fichier = null;
            try
            {
                string Separateur = ";";
                SaveFileDialog file_save = new SaveFileDialog();
                file_save.FileName = BraleZo.ComptaPaye.Class_var.NormaliserNomFichier(this.Text.Trim()) + ".csv";
                if (file_save.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    fichier = System.IO.File.CreateText(file_save.FileName);
                    fichier.WriteLine("REF;LIBELLE;QTE_U;QTE_PCB;MONTANT HT");
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ultraGrid1.Rows)
                    {
                        // Rows are chosen by their displayed Commande text, so a typed 0 is still
                        // exported, while Enregistrer skips it.
                        if (row.Cells["Commande"].Text.Trim().Length > 0)
                        {
                            ligne = row.Cells["ra_ref"].Text + " " + row.Cells["art_libelle"].Text;
                            string ligne2 = row.Cells["ra_ref"].Text + Separateur + row.Cells["art_libelle"].Text;
                            if (row.Cells["art_unite_commande"].Text.Trim().Length > 0 && System.Convert.ToInt32(row.Cells["art_unite_commande"].Text) > 1)
                            {
                                decimal qte = System.Convert.ToDecimal(row.Cells["Commande"].Text) * System.Convert.ToInt32(row.Cells["art_unite_commande"].Text);
                                ligne2 += Separateur + qte.ToString() + Separateur + row.Cells["Commande"].Text;
                            }
                            else
                            {
                                ligne2 += Separateur + row.Cells["Commande"].Text + Separateur;
                            }
                            // The last column is the displayed Prix text, which AfterCellUpdate
                            // computes.
                            ligne2 += Separateur + row.Cells["Prix"].Text;
                            fichier.WriteLine(ligne2);
                        }
                    }

                    MessageBox.Show("Export effectué avec succès!");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ligne + "\n" + ex.ToString(), Class_societe._nom_courant + " v." + Class_var._version);
            }
            finally
            {
                // The writer is flushed and closed even after an error, so rows written before the
                // failure stay in the file.
                if (fichier != null)
                {
                    fichier.Flush();
                    fichier.Close();
                }
            }
        }

        /// <summary>
        /// Raz runs only once the designer controls exist and, for the parameterless constructor,
        /// after the first grid fill.
        /// </summary>
        private void Form_commande_produits_Load(object sender, EventArgs e)
        {
            Raz();
        }
        /// <summary>
        /// An editable cell goes straight into edit mode; any other cell sends Tab, so keyboard
        /// movement skips the read-only columns.
        /// </summary>
        private void ultraGrid1_AfterCellActivate(object sender, EventArgs e)
        {
            try
            {
                if (ultraGrid1.ActiveCell.CanEnterEditMode)
                {
                    ultraGrid1.PerformAction(UltraGridAction.EnterEditMode);
                }
                else
                {
                    System.Windows.Forms.SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }
        /// <summary>
        /// Enter is swallowed so the grid's own handling does not run. In Commande, a typed point
        /// is turned into a comma before the value is set, then the next row's Commande cell is
        /// activated; on the last row the focus stays put.
        /// </summary>
        private void ultraGrid1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    e.SuppressKeyPress = true;
                    if (ultraGrid1.ActiveCell.Column.Key == "Commande")
                    {
                        if (ultraGrid1.ActiveCell.Text != null && ultraGrid1.ActiveCell.Text.Trim() != "")
                        {
                            ultraGrid1.ActiveCell.Value = ultraGrid1.ActiveCell.Text.Replace(".", ",");
                        }


                        if (ultraGrid1.ActiveRow.Index < ultraGrid1.Rows.Count - 1)
                        {
                            ultraGrid1.Rows[ultraGrid1.ActiveRow.Index + 1].Cells["Commande"].Activate();

                        }
                    }


                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }
        /// <summary>
        /// When the UVC option is on and the pack size is positive, Prix is pack × Commande ×
        /// art_puaht, otherwise Commande × art_puaht, rounded to 2 decimals with halves going away
        /// from zero. Example: 3 at 0.125 gives 0.375, which is shown as 0.38. An empty Commande
        /// clears Prix.
        /// </summary>
        private void ultraGrid1_AfterCellUpdate(object sender, CellEventArgs e)
        {
            try
            {
                if (e.Cell.Column.Key == "Commande")
                {

                    if (e.Cell.Value != null && e.Cell.Value != System.DBNull.Value && e.Cell.Value.ToString().Trim() != "")
                    {
                        if (System.Convert.ToDecimal(e.Cell.Row.Cells["art_unite_commande"].Value) > 0 && societe_parametres.FormParamsDivers.commande_produit_UVC)
                        {
                            e.Cell.Row.Cells["Prix"].Value = Math.Round(System.Convert.ToDecimal(e.Cell.Row.Cells["art_unite_commande"].Value) *
                                                System.Convert.ToDecimal(e.Cell.Value) *
                                                System.Convert.ToDecimal(e.Cell.Row.Cells["art_puaht"].Value), 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            e.Cell.Row.Cells["Prix"].Value = Math.Round(System.Convert.ToDecimal(e.Cell.Value) *
                                                System.Convert.ToDecimal(e.Cell.Row.Cells["art_puaht"].Value), 2, MidpointRounding.AwayFromZero);
                        }

                    }
                    else
                    {
                        e.Cell.Row.Cells["Prix"].Value = System.DBNull.Value;
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }
        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Edition();
        }
        /// <summary>
        /// The designer sets KeyPreview, so these shortcuts work even while the grid has focus:
        /// Ctrl+P prints, Ctrl+S saves and Ctrl+N starts a new order.
        /// </summary>
        private void Form_commande_produits_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.P && e.Control)
            {
                Edition();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.S && e.Control)
            {
                Enregistrer();
            } if (e.KeyCode == System.Windows.Forms.Keys.N && e.Control)
            {
                Nvo();
            }
        }
        /// <summary>
        /// Each activation puts the cursor back on the first row's Commande cell.
        /// </summary>
        private void Form_commande_produits_Activated(object sender, EventArgs e)
        {
            Activer_cell();
        }
        private void Form_commande_produits_VisibleChanged(object sender, EventArgs e)
        {
            Activer_cell();
        }
        private void Excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }
        private void Impr_grille_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }
        /// <summary>
        /// Reloads the grid with the current period and stock; for an unsaved order this asks the
        /// stock-minimum question again and replaces the quantities already typed.
        /// </summary>
        private void ultraButton1_Click(object sender, EventArgs e)
        {
            Charger_data();
        }
        private void Enr_toolStripButton_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }
        private void seltoolStripButton1_Click(object sender, EventArgs e)
        {
            AfficherListe();
        }
        private void nvo_toolStripButton1_Click(object sender, EventArgs e)
        {
            Nvo();
        }
        private void export_csv_toolStripButton1_Click(object sender, EventArgs e)
        {
            ExportCsv();
        }
    }
}

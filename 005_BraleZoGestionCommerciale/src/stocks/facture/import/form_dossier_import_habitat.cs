/*
 * Builds an import dossier. The user ticks imported purchase invoices and lists the other supplier
 * invoices that add to their cost, such as transit, transport or typed costs. The form turns both
 * totals into cost coefficients and saves the result. Raz starts each session: in entry mode it
 * loads invoices not yet tied to a dossier and the unclosed dossiers; in view mode it loads only
 * the dossier given to the constructor, and Charger_dossier then fills both grids from that saved
 * dossier. Each tick, amount or VAT change runs Calculer_tot_achats or Calculer_tot_fourn, whose
 * totals live in shared fields that Calcul_coeffs turns into coeff1 and coeff2. Valider checks
 * dates and invoice registration, then Enregistrer_dossier writes the dossier, its invoice links
 * and its supplier lines in one transaction before the cost-price recalculation window opens.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.Norme;
using BraleZo.Utilisateur;
using Form_fiche_fournisseur = BraleZo.ComptaPaye.COMPTA.Form_fiche_fournisseur;

namespace BraleZo.GestionCommerciale.stocks.facture.import
{
    /// <summary>
    /// Keeps its working state in fields next to the two grids: the loaded dossier id, the view
    /// flag, the running totals and both coefficients. The company type read from Class_societe
    /// decides which table the supplier lines go to and which buttons show.
    /// </summary>
    public class Form_dossier_import_habitat : Form
    {
        /// <summary>
        /// Id of the dossier being edited or viewed, 0 when none is loaded. At 0,
        /// Enregistrer_dossier inserts a new row and Supprimer refuses to run. Charger_dossier sets
        /// it, and SupprimerFac puts it back to 0 before reloading.
        /// </summary>
        private int _di_id;
        /// <summary>
        /// True only with the id constructor. Raz then loads that single dossier, Supprimer and
        /// SupprimerFac return at once, and Charger_dossier does not apply its already-loaded
        /// guard.
        /// </summary>
        private bool _visu;
        private bool select = false;
        /// <summary>
        /// Rows of dossier_import read by Raz. Charger_dossier looks up the dossier date and extra
        /// costs in this table by di_id, so the dossier it loads must be among these rows.
        /// </summary>
        private DataTable dt_dossiers_non_clot = new DataTable();
        /// <summary>
        /// Minimum height in pixels that RedimensionnePAnel2 keeps for the lower panel holding the
        /// supplier grid.
        /// </summary>
        private int taille_pan_2 = 350;
        /// <summary>
        /// Both start at 1 and are overwritten only when Calcul_coeffs runs past its early checks.
        /// Valider needs coeff1 &gt;= 1 and coeff2 &gt;= coeff1, and Enregistrer_dossier stores
        /// both.
        /// </summary>
        private decimal coeff1 = 1;
        private decimal coeff2 = 1;
        /// <summary>
        /// HT total of the ticked purchase invoices less their dossier transport.
        /// Calculer_tot_achats keeps it, and Calcul_coeffs and Valider read it.
        /// </summary>
        decimal tot_achats = 0;
        /// <summary>
        /// TTC and VAT sums over every row of the supplier grid, ticked or not. Calculer_tot_fourn
        /// keeps them up to date.
        /// </summary>
        decimal tot_fourn_ttc = 0;
        decimal tot_fourn_tva = 0;
        /// <summary>
        /// Both are rebuilt by each Calcul_coeffs run from the ticked rows of the purchase grid,
        /// and they feed the numerator and the denominator of the coefficients.
        /// </summary>
        decimal mt_transport_dossier = 0;
        decimal mt_transport_ht = 0;
        /// <summary>
        /// Background colours for the Type cell of transit and transport rows. They are applied
        /// only for the habitat company type by Couleur_fourn, and for any type by
        /// Fourn_ultraGrid1_AfterCellUpdate.
        /// </summary>
        private static Color coul_transit = Color.LightYellow;
        private static Color coul_transport = Color.LightBlue;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.ToolStripButton excel_toolStripButton1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        public Infragistics.Win.Misc.UltraButton annul_ultraButton2;
        public Infragistics.Win.Misc.UltraButton valid_ultraButton1;
        /// <summary>
        /// Bound to dataSet1.facture_import through factureimportBindingSource. Its unbound columns
        /// ok, Transport Fac, Transport Dossier and Tva are filled only by code in this form.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid achats_ultraGrid;
        /// <summary>
        /// Bound to ultraDataSource1, whose rows are added by code: default transit and transport
        /// rows, rows loaded from a saved dossier, or rows chosen in dialogs.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid fourn_ultraGrid1;
        private Infragistics.Win.Misc.UltraLabel tot_achats_ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        public Infragistics.Win.Misc.UltraButton fourn_transit_ajout_ultraButton1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        /// <summary>
        /// Extra HT costs entered with a double mask of six digits and two decimals. They only
        /// change coeff2 and are saved as di_frais_sup_ht.
        /// </summary>
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit frais_ultraMaskedEdit1;
        private Infragistics.Win.Misc.UltraLabel coeff2_ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel coeff1_ultraLabel9;
        private BraleZo.GestionCommerciale.datasets.DataSet1 dataSet1;
        private System.Windows.Forms.BindingSource factureimportBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet1TableAdapters.facture_importTableAdapter facture_importTableAdapter;
        private BraleZo.GestionCommerciale.datasets.gestion_comm gestion_comm;
        private System.Windows.Forms.BindingSource fournisseurBindingSource;
        private Infragistics.Win.Misc.UltraLabel tot_autres_ttc_ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        public Infragistics.Win.Misc.UltraButton valid_tva_ultraButton1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor date_ultraDateTimeEditor1;
        /// <summary>
        /// Filled by Raz with one item per unclosed dossier; each item's Tag holds the di_id that
        /// its click handler loads.
        /// </summary>
        private System.Windows.Forms.ToolStripDropDownButton non_clot_toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton suppr_toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton param_toolStripButton2;
        public Infragistics.Win.Misc.UltraButton fourn_transport_ultraButton1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private Infragistics.Win.Misc.UltraLabel total_tva_ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem genere_bon_reception_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripButton liste_bon_recept_toolStripButton2;
        private System.Windows.Forms.ToolStripButton supr_fac_achat_toolStripButton2;

        /// <summary>
        /// Entry mode: _di_id stays 0 and _visu stays false, so Raz offers pending invoices and
        /// unclosed dossiers.
        /// </summary>
        public Form_dossier_import_habitat()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }

        /// <summary>
        /// View mode on one saved dossier. Setting _visu makes Raz take its view branch and blocks
        /// both delete actions.
        /// </summary>
        public Form_dossier_import_habitat(int id)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            _di_id = id;
            _visu = true;
        }

        /// <summary>
        /// Resets the form for the current mode. It runs from the Load handler and again after
        /// SupprimerFac. Every query opens its own ClassBD, so no connection is shared between
        /// steps.
        /// </summary>
        private void Raz()
        {
            try
            {
                // The import parameters are loaded before anything else, because the transit and
                // transport ids, post numbers and type labels read below and in the add methods
                // come from Class_params_import.
                Class_params_import.ChargerParams();

                // For the habitat type, a transit supplier id of 0 means nothing is configured
                // yet, so the parameter window opens. It opens modeless, so Raz carries on at once
                // with the values it already has.
                if (Class_params_import.id_fourn_transit == 0 && Class_societe._type_societe == "habitat")
                {
                    Parametres();
                }

                // The MIBENIX type has no fixed transport row: the transport button is hidden and
                // the transit button is relabelled, because Fourn_ajout_ultraButton1_Click routes
                // it to AjouterFournFrais for that type.
                if (Class_societe._type_societe == "MIBENIX")
                {
                    fourn_transport_ultraButton1.Visible = false;
                    fourn_transit_ajout_ultraButton1.Text = "Ajouter Fournisseur/Frais";
                }

                // The dossier date starts at today, and the dropdown is emptied so that a second
                // Raz call does not stack duplicate items.
                date_ultraDateTimeEditor1.DateTime = DateTime.Today;
                non_clot_toolStripDropDownButton1.DropDownItems.Clear();

                // Entry mode: load the invoices that belong to no dossier, then the dossiers still
                // without a registration number.
                if (!_visu)
                {
                    // pour traiter les elements de facture , ceux qui ont null en dossier
                    facture_importTableAdapter.FillBy_dossier_null(dataSet1.facture_import);
                    // Every pending invoice starts ticked, so a new dossier takes them all unless
                    // the user unticks some.
                    foreach (UltraGridRow rw in achats_ultraGrid.Rows)
                    {
                        rw.Cells["ok"].Value = true;
                    }
                    // Transport and VAT columns must be filled before the total, because
                    // Calculer_tot_achats subtracts the Transport Dossier cell of each ticked row.
                    VerifierTransportFacTva();
                    Calculer_tot_achats();

                    // A dossier counts as unclosed while di_num_enregistrement is null.
                    // Enregistrer_dossier always inserts with a null there, so every saved dossier
                    // shows up here.
                    ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    bd.Cmd.CommandText = "select di_id,di_num_enregistrement,di_date,di_total_tva,"
                  + "  di_coeff1,di_coeff2,di_util,di_frais_sup_ht from dossier_import "
                    + " where di_num_enregistrement is null order by di_id asc";
                    dt_dossiers_non_clot = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt_dossiers_non_clot);
                    // With no unclosed dossier the dropdown is hidden, and the user is warned only
                    // when there are no pending invoices either, because then nothing can be
                    // entered.
                    if (dt_dossiers_non_clot.Rows.Count == 0)
                    {
                        non_clot_toolStripDropDownButton1.Visible = false;
                        if (achats_ultraGrid.Rows.Count == 0)
                        {
                            MessageBox.Show("Vous n'avez pas de facture d'importation en attente de traitement !"
                                        + "\nVeuillez les saisir au préalable. ");
                        }
                    }
                    else
                    {
                        // Each item shows the id and short date, and its Tag keeps the raw di_id.
                        // For example, id 2000042 gives an item labelled with that id whose Tag is
                        // read back by Dossier_non_valid_toolStripMenuItem1_Click.
                        foreach (DataRow r in dt_dossiers_non_clot.Rows)
                        {
                            string st = "Dossier n° " + r["di_id"].ToString() + " du " + Convert.ToDateTime(r["di_date"]).ToShortDateString();
                            non_clot_toolStripDropDownButton1.DropDownItems.Add(st, null,
                                new EventHandler(Dossier_non_valid_toolStripMenuItem1_Click));
                            non_clot_toolStripDropDownButton1.DropDownItems[non_clot_toolStripDropDownButton1.DropDownItems.Count - 1].Tag = r["di_id"];
                        }
                        // The list opens by itself so the user sees right away that unclosed
                        // dossiers exist.
                        non_clot_toolStripDropDownButton1.ShowDropDown();
                    }
                    // Default rows for the configured transit and transport suppliers. With false,
                    // a missing configuration adds nothing and shows no message. Charger_dossier
                    // clears these rows if a dossier is then loaded.
                    Ajouter_fourn_transit(false);
                    Ajouter_fourn_transport(false);
                }
                else
                {
                    // View mode reads only the requested dossier into dt_dossiers_non_clot,
                    // because Charger_dossier looks up its date and extra costs there.
                    ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    bd.Cmd.CommandText = "select di_id,di_num_enregistrement,di_date,di_total_tva,"
                  + "  di_coeff1,di_coeff2,di_util,di_frais_sup_ht from dossier_import "
                    + " where di_id=@di_id";
                    bd.AjouterParam("@di_id", _di_id);
                    dt_dossiers_non_clot = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt_dossiers_non_clot);
                    // Charger_dossier already runs VerifierTransportFacTva; the second call fills
                    // the transport and VAT cells again on the same rows.
                    Charger_dossier(_di_id);
                    VerifierTransportFacTva();

                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Called when the form becomes visible. If the lower panel is shorter than taille_pan_2,
        /// the splitter moves up to make room. With a container 597 high, SplitterDistance becomes
        /// 597 - 350 = 247.
        /// </summary>
        private void RedimensionnePAnel2()
        {
            try
            {
                if (this.splitContainer1.Panel2.Height < taille_pan_2)
                {
                    this.splitContainer1.SplitterDistance = this.splitContainer1.Height - taille_pan_2;
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Unticks every purchase invoice and recomputes the total, which drops to 0 and leaves
        /// nothing selected for the dossier.
        /// </summary>
        private void Deselection()
        {
            try
            {
                foreach (UltraGridRow rw in achats_ultraGrid.Rows)
                {
                    rw.Cells["ok"].Value = false;
                }
                Calculer_tot_achats();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }


        /// <summary>
        /// Handler added by Raz to each unclosed-dossier item. The sender's Tag holds the di_id to
        /// load.
        /// </summary>
        private void Dossier_non_valid_toolStripMenuItem1_Click(object sender, EventArgs e)

        {
            try
            {
                Charger_dossier(Convert.ToInt32(((ToolStripItem)sender).Tag));
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Loads a saved dossier into both grids. In entry mode it adds the dossier's invoices next
        /// to the pending ones already shown; in view mode it loads them alone. It then restores
        /// the supplier rows, the date and the extra costs, and recomputes everything.
        /// </summary>
        private void Charger_dossier(int di_id)
        {
            try
            {
                // Only one dossier can be merged into an entry session. Once _di_id is set in
                // entry mode, a second choice is refused. SupprimerFac sets _di_id back to 0 to
                // get past this check when it reloads.
                if (_di_id > 0 && !_visu)
                {
                    MessageBox.Show("Vous êtes déjà en train de traiter un dossier non cloturé !");
                    return;
                }
                _di_id = di_id;
                // With ClearBeforeFill false, the dossier's invoices are appended to the pending
                // ones loaded by Raz instead of replacing them. SupprimerFac sets it back to true
                // before calling Raz again.
                facture_importTableAdapter.ClearBeforeFill = false;
                facture_importTableAdapter.FillBy_num_dossier(dataSet1.facture_import, _di_id);
                // Pending invoices (fi_dossier null) are unticked and the dossier's own invoices
                // are ticked, so the selection matches what was saved.
                foreach (UltraGridRow rw in achats_ultraGrid.Rows)
                {
                    if (rw.Cells["fi_dossier"].Value == DBNull.Value)
                    {
                        rw.Cells["ok"].Value = false;
                    }
                    else
                    {
                        rw.Cells["ok"].Value = true;
                    }
                }


                // Drops the default transit and transport rows added by Raz, so only the saved
                // supplier lines remain.
                ultraDataSource1.Rows.Clear();

                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // The habitat type reads fourn_import_habitat. The other types read
                // frais_dossier_import with the same column aliases, plus the cost type id and its
                // label, ordered by the type's display order.
                if (Class_societe._type_societe == "habitat")
                {
                    bd.Cmd.CommandText = "select  fournih_fournisseur,fournih_mttc,fournih_tva,fournih_ref,fournih_date,fournih_poste_charge  , pers_nom+' '+pers_prenom as nom_fourn "
                    + " from fourn_import_habitat join fournisseur on fourn_id=fournih_fournisseur join personne on fourn_pers=pers_id "
                    + "  where fournih_dossier=@di_id order by fournih_poste_charge";
                }
                else
                {
                    bd.Cmd.CommandText = "select  fdi_fournisseur as  fournih_fournisseur,fdi_mttc as  fournih_mttc,fdi_tva as fournih_tva,fdi_ref as fournih_ref " +
                        " , fdi_date as  fournih_date, fdi_poste_charge as fournih_poste_charge ,fdi_frais,tfdi_libelle " +
                        " , pers_nom+' '+pers_prenom as nom_fourn " +
                        " from frais_dossier_import join type_frais_dossier_import on tfdi_id=fdi_frais " +
                        " join fournisseur on fourn_id=fdi_fournisseur join personne on fourn_pers=pers_id " +
                        "  where fdi_dossier=@di_id order by tfdi_ordre,tfdi_id";

                }
                bd.AjouterParam("di_id", _di_id);

                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                // Each saved line becomes a grid row. The Type text is set from the post number
                // when it matches the configured transport or transit post; for other company
                // types it is then replaced by the cost type label from the query.
                foreach (DataRow r in dt.Rows)
                {
                    UltraDataRow ultraDataRow1 = ultraDataSource1.Rows.Add();
                    ultraDataRow1["id_fourn"] = r["fournih_fournisseur"];
                    // Convert.ToInt32 on the post column throws if it is null, and the outer catch
                    // then stops the whole load.
                    int poste = Convert.ToInt32(r["fournih_poste_charge"]);
                    if (poste == Class_params_import.poste_transport)
                    {
                        ultraDataRow1["type_fourn"] = Class_params_import.st_type_transport;
                    }
                    else if (poste == Class_params_import.poste_transitaire)
                        ultraDataRow1["type_fourn"] = Class_params_import.st_type_transit;
                    ultraDataRow1["poste_charge"] = poste;
                    ultraDataRow1["nom_fourn"] = r["nom_fourn"];
                    ultraDataRow1["ttc"] = r["fournih_mttc"];
                    ultraDataRow1["tva"] = r["fournih_tva"];
                    ultraDataRow1["date"] = r["fournih_date"];
                    // Only the frais_dossier_import query returns fdi_frais and tfdi_libelle, so
                    // these columns are read only outside the habitat type.
                    if (Class_societe._type_societe != "habitat")
                    {
                        ultraDataRow1["type_frais"] = r["fdi_frais"];
                        ultraDataRow1["type_fourn"] = r["tfdi_libelle"];
                    }
                }
                // The date and extra costs come from dt_dossiers_non_clot, filled by Raz with the
                // unclosed files in entry mode and with the viewed file in view mode. The file
                // must be among the rows listed there.
                date_ultraDateTimeEditor1.DateTime = Convert.ToDateTime(dt_dossiers_non_clot.Select("di_id=" + _di_id.ToString())[0]["di_date"]);
                // The extra costs are read from the same dossier_import row as the date, then the
                // totals are rebuilt in order: purchase total, supplier totals and coefficients,
                // then colours.
                this.frais_ultraMaskedEdit1.Value = Convert.ToDecimal(dt_dossiers_non_clot.Select("di_id=" + _di_id.ToString())[0]["di_frais_sup_ht"]);
                VerifierTransportFacTva();
                Calculer_tot_achats();
                Calculer_tot_fourn();
                Couleur_fourn();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// For each purchase invoice row, sums its purchase lines to fill the transport and VAT
        /// cells. A column is shown only once some row has a value for it.
        /// </summary>
        private void VerifierTransportFacTva()
        {
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // Lines whose article type is 't' or 'T' are summed HT per type. The two types go
                // to different columns, and this decides which transport comes back into the
                // coefficient through mt_transport_dossier.
                string st_transp = "select sum(ea_ht) as ht,art_type  from elem_achat join article on ea_art=art_id " +
                         "and  (art_type='t' or art_type='T') where ea_fac=@fac group by art_type ";
                string st_tva = "select sum(ea_tva) as tva from elem_achat where ea_fac=@fac  ";

                // One ClassBD serves all rows. The @fac parameter is given the current row's
                // fi_fac before both queries.
                foreach (UltraGridRow rw in achats_ultraGrid.Rows)
                {
                    int fac = Convert.ToInt32(rw.Cells["fi_fac"].Value);

                    bd.AjouterParam("@fac", fac);
                    bd.Cmd.CommandText = st_transp;
                    DataTable dt = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt);
                    foreach (DataRow r in dt.Rows)
                    {
                        // SUM returns a single null row when nothing matches. The empty-text check
                        // skips it, so the cell keeps whatever it held before.
                        if (r["ht"].ToString().Trim().Length > 0)
                        {
                            decimal mont = Convert.ToDecimal(r["ht"]);
                            // The comparison is case sensitive: lowercase 't' fills Transport Fac,
                            // and anything else from the query, here 'T', fills Transport Dossier.
                            if (r["art_type"].ToString() == "t")
                            {
                                rw.Cells["Transport Fac"].Value = mont;
                                achats_ultraGrid.DisplayLayout.Bands[0].Columns["Transport Fac"].Hidden = false;
                            }
                            else
                            {
                                rw.Cells["Transport Dossier"].Value = mont;
                                achats_ultraGrid.DisplayLayout.Bands[0].Columns["Transport Dossier"].Hidden = false;
                            }
                        }
                    }

                    // The VAT query has no grouping, so it always returns one row; a null or zero
                    // sum leaves the Tva cell as it was.
                    bd.Cmd.CommandText = st_tva;
                    DataTable dt2 = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt2);
                    foreach (DataRow r in dt2.Rows)
                    {
                        if (r["tva"].ToString().Trim().Length > 0)
                        {
                            decimal mont = Convert.ToDecimal(r["tva"]);
                            if (mont != 0)
                            {
                                rw.Cells["Tva"].Value = mont;
                                achats_ultraGrid.DisplayLayout.Bands[0].Columns["Tva"].Hidden = false;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Rebuilds tot_achats from the ticked rows and shows it in current-culture number format.
        /// A row whose ok cell is DBNull counts as unticked.
        /// </summary>
        private void Calculer_tot_achats()
        {
            try
            {
                // Example: two ticked invoices of 5,000 and 3,000, the first with 300 of dossier
                // transport, give 5,000 - 300 + 3,000 = 7,700.
                tot_achats = 0;
                foreach (UltraGridRow rw in achats_ultraGrid.Rows)
                {
                    if (rw.Cells["ok"].Value != DBNull.Value && (bool)rw.Cells["ok"].Value)
                    {
                        tot_achats += Convert.ToDecimal(rw.Cells["fi_montant_euros"].Value);
                    }
                    // Dossier transport of a ticked row is taken off the purchase total. It is added
                    // back in the coeff1 numerator through mt_transport_dossier.
                    if (rw.Cells["ok"].Value != DBNull.Value && (bool)rw.Cells["ok"].Value
                        && rw.Cells["Transport Dossier"].Text.Trim().Length > 0)
                    {
                        tot_achats -= Convert.ToDecimal(rw.Cells["Transport Dossier"].Value);
                    }
                }
                // This shows the total only; it does not update the coefficients. Calcul_coeffs
                // runs from Calculer_tot_fourn, the Calculer button or Valider.
                tot_achats_ultraLabel3.Text = tot_achats.ToString("N", CultureInfo.CurrentCulture);
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Charger_fac_dossier()
        {
        }

        /// <summary>
        /// Sums TTC and VAT over all supplier rows, shows both totals, then recomputes the
        /// coefficients without the VAT check.
        /// </summary>
        private void Calculer_tot_fourn()
        {
            try
            {
                // Commits the cell being edited into the data source first, so a value still being
                // typed is counted.
                this.fourn_ultraGrid1.UpdateData();
                tot_fourn_ttc = 0;
                tot_fourn_tva = 0;
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow rw in this.fourn_ultraGrid1.Rows)
                {
                    // Empty cells are skipped, so a new row with no amount adds nothing instead of
                    // failing in Convert.ToDecimal.
                    if (rw.Cells["ttc"].Text.Trim().Length > 0)
                    {
                        tot_fourn_ttc += Convert.ToDecimal(rw.Cells["ttc"].Value);
                    }
                    if (rw.Cells["tva"].Text.Trim().Length > 0)
                    {
                        tot_fourn_tva += Convert.ToDecimal(rw.Cells["tva"].Value);
                    }
                }
                tot_autres_ttc_ultraLabel10.Text = tot_fourn_ttc.ToString("N", CultureInfo.CurrentCulture);
                total_tva_ultraLabel1.Text = tot_fourn_tva.ToString("N", CultureInfo.CurrentCulture);
                // Calcul_coeffs still shows its message when the purchase total or the supplier
                // TTC total is zero, so this message can appear after any supplier edit until both
                // totals are set.
                Calcul_coeffs(false);
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// MIBENIX path for adding a supplier line. The user first picks a cost type, then a
        /// supplier. A row is added only when both dialogs return OK, and it carries the label,
        /// post number and type id from the first dialog.
        /// </summary>
        private void AjouterFournFrais()
        {
            try
            {
                FormPostesFraisSup segf = new FormPostesFraisSup(true);
                if (segf.ShowDialog() == DialogResult.OK)
                {
                    Form_fiche_fournisseur _segf = new Form_fiche_fournisseur(true);
                    if (_segf.ShowDialog() == DialogResult.OK)
                    {
                        // The new row has no TTC, VAT or date yet. Calculer_tot_fourn ignores the
                        // empty cells, and Valider stops until a date is entered.
                        UltraGridRow rw = fourn_ultraGrid1.DisplayLayout.Bands[0].AddNew();
                        rw.Cells["type_fourn"].Value = segf._lib;
                        rw.Cells["poste_charge"].Value = segf._poste;
                        rw.Cells["id_fourn"].Value = _segf._fourn_id;
                        rw.Cells["nom_fourn"].Value = _segf.nom_fourn;
                        rw.Cells["type_frais"].Value = segf._id;
                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Adds a row for the configured transport supplier. When no supplier is configured (id 0),
        /// it only warns, and only if message is true; Raz passes false so startup stays silent.
        /// </summary>
        private void Ajouter_fourn_transport(bool message)
        {
            try
            {
                if (Class_params_import.id_fourn_transport == 0)
                {
                    if (message)
                    {
                        MessageBox.Show("Vous devez d'abord paramétrer le fournisseur pour le transport");
                    }
                }
                else
                {
                    ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    // Reads the supplier's display name as last name plus first name through its
                    // personne row.
                    bd.Cmd.CommandText = "select pers_nom+' '+pers_prenom as nom from personne join fournisseur on pers_id=fourn_pers and fourn_id=@id";
                    bd.AjouterParam("@id", Convert.ToInt32(Class_params_import.id_fourn_transport));
                    DataTable dt4 = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt4);
                    string st = "";
                    if (dt4.Rows.Count > 0)
                    {
                        st = dt4.Rows[0]["nom"].ToString();
                    }
                    else
                    {
                        // An unknown id is reported, but the row is still added with an empty
                        // name, so the user can pick a supplier by double-clicking the name cell.
                        MessageBox.Show("Fournisseur avec id = " + Class_params_import.id_fourn_transport.ToString() + " non trouvé ");
                    }
                    // The row gets the configured type label and transport post. That post is what
                    // Charger_dossier later matches to show the label again.
                    UltraDataRow ultraDataRow1 = ultraDataSource1.Rows.Add();
                    ultraDataRow1["id_fourn"] = Class_params_import.id_fourn_transport;
                    ultraDataRow1["type_fourn"] = Class_params_import.st_type_transport;
                    ultraDataRow1["poste_charge"] = Class_params_import.poste_transport;
                    ultraDataRow1["nom_fourn"] = st;
                    Couleur_fourn();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }


        /// <summary>
        /// Same steps as Ajouter_fourn_transport, but with the configured transit supplier, transit
        /// label and transit post.
        /// </summary>
        private void Ajouter_fourn_transit(bool message)
        {
            try
            {
                if (Class_params_import.id_fourn_transit == 0)
                {
                    if (message)
                    {
                        MessageBox.Show("Vous devez d'abord paramétrer le fournisseur pour le transit");
                    }
                }
                else
                {
                    ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    bd.Cmd.CommandText = "select pers_nom+' '+pers_prenom as nom from personne join fournisseur on pers_id=fourn_pers and fourn_id=@id";
                    bd.AjouterParam("@id", Convert.ToInt32(Class_params_import.id_fourn_transit));
                    DataTable dt4 = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt4);
                    string st = "";
                    if (dt4.Rows.Count > 0)
                    {
                        st = dt4.Rows[0]["nom"].ToString();
                    }
                    else
                    {
                        MessageBox.Show("Fournisseur avec id = " + Class_params_import.id_fourn_transit.ToString() + " non trouvé ");
                    }
                    UltraDataRow ultraDataRow1 = ultraDataSource1.Rows.Add();
                    ultraDataRow1["id_fourn"] = Class_params_import.id_fourn_transit;
                    ultraDataRow1["type_fourn"] = Class_params_import.st_type_transit;
                    ultraDataRow1["poste_charge"] = Class_params_import.poste_transitaire;
                    ultraDataRow1["nom_fourn"] = st;
                    Couleur_fourn();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Colours the Type cell of every supplier row. This applies only to the habitat type,
        /// whose rows carry the transit or transport label; other labels keep their colour.
        /// </summary>
        private void Couleur_fourn()
        {
            try
            {
                if ("habitat" == Class_societe._type_societe)
                {
                    foreach (UltraGridRow rw in this.fourn_ultraGrid1.Rows)
                    {
                        if (rw.Cells["type_fourn"].Text == Class_params_import.st_type_transit)
                        {
                            rw.Cells["type_fourn"].Appearance.BackColor = coul_transit;
                        }
                        else if (rw.Cells["type_fourn"].Text == Class_params_import.st_type_transport)
                        {
                            rw.Cells["type_fourn"].Appearance.BackColor = coul_transport;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Closes the form after confirmation. Nothing is saved or rolled back, since nothing is
        /// written before Valider.
        /// </summary>
        private void Annuler()
        {
            try
            {
                if (MessageBox.Show("Êtes vous sûr(e) de vouloir annuler la saisie du dossier ?", "ABANDON", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Derives coeff1, the cost multiplier, and coeff2, the same ratio with the extra HT costs
        /// added, and writes each formula in its label. With verif_tva true, a zero VAT total also
        /// stops it, except for MIBENIX.
        /// </summary>
        private void Calcul_coeffs(bool verif_tva)
        {
            try
            {
                // Each early return leaves coeff1 and coeff2 at their previous values. Valider
                // checks the same conditions again before using them.
                if (tot_achats == 0)
                {
                    MessageBox.Show("Vous devez sélectionner des factures d'achats pour le dossier !");
                    return;
                }

                if (tot_fourn_ttc == 0)
                {
                    MessageBox.Show("Vous devez entrer d'autres factures intervenant dans le cout du transport !");
                    return;
                }
                decimal _tot_fourn_tva = 0;
                // The VAT amount is required only when the caller asks for the check and the
                // company type is not MIBENIX. The automatic recalculation from
                // Calculer_tot_fourn passes false so it never stops on this.
                if (tot_fourn_tva == 0 & verif_tva && Class_societe._type_societe != "MIBENIX")
                {
                    MessageBox.Show("Vous devez entrer un montant de TVA !");
                    return;
                }
                // _tot_fourn_tva is subtracted from the supplier TTC, so only the HT part of those
                // invoices adds to the cost.
                _tot_fourn_tva = tot_fourn_tva;

                mt_transport_ht = 0;
                mt_transport_dossier = 0;
                decimal calc_tot_tva = 0;
                // Invoice and dossier transport are counted only on ticked rows, but VAT is added
                // on every row, ticked or not.
                foreach (UltraGridRow rw in achats_ultraGrid.Rows)
                {
                    if (rw.Cells["ok"].Value != DBNull.Value && (bool)rw.Cells["ok"].Value
                        && rw.Cells["fi_transport_ht"].Text.Trim().Length > 0)
                    {
                        mt_transport_ht += Convert.ToDecimal(rw.Cells["fi_transport_ht"].Value);
                    }
                    if (rw.Cells["ok"].Value != DBNull.Value && (bool)rw.Cells["ok"].Value
                        && rw.Cells["Transport Dossier"].Text.Trim().Length > 0)
                    {
                        mt_transport_dossier += Convert.ToDecimal(rw.Cells["Transport Dossier"].Value);
                    }
                    if (rw.Cells["Tva"].Text.Trim().Length > 0)
                    {
                        calc_tot_tva += Convert.ToDecimal(rw.Cells["Tva"].Value);
                    }
                }

                // Rounded to 5 decimals, halves away from zero. Example: purchases 10,000,
                // supplier TTC 2,400, VAT 400, no transport: (10,000 + 2,400 - 400) / 10,000 =
                // 1.2. With 300 of dossier transport already taken out of tot_achats (9,700):
                // (9,700 + 2,400 - 400 + 300) / 9,700 = 1.23711.
                coeff1 = Math.Round((tot_achats + tot_fourn_ttc - _tot_fourn_tva + mt_transport_dossier) / (tot_achats + mt_transport_ht), 5, MidpointRounding.AwayFromZero);
                // The label shows the figures with plain ToString, not the number format of the
                // totals, so the user can check the arithmetic.
                coeff1_ultraLabel9.Text = "( " + tot_achats.ToString() + " + " + tot_fourn_ttc.ToString() + " - " + _tot_fourn_tva.ToString();
                if (mt_transport_dossier != 0)
                {
                    coeff1_ultraLabel9.Text += " + " + mt_transport_dossier.ToString();
                }
                coeff1_ultraLabel9.Text += " ) / " + (tot_achats + mt_transport_ht).ToString() + "  = " + coeff1.ToString();
                // A ratio below 1 means the supplier costs came out negative overall. Only a
                // message is shown here; Valider is what blocks saving.
                if (coeff1 < 1)
                {
                    MessageBox.Show("Il y a un problème dans le calcul du coefficient , il ne peut être inférieur a 1 ! COEFF=" + coeff1.ToString());
                }

                // Extra costs count only when the field has text and a positive value. Zero or an
                // empty field takes the else branch, where coeff2 equals coeff1.
                if (frais_ultraMaskedEdit1.Text.Trim() != "" && Convert.ToDecimal(frais_ultraMaskedEdit1.Text) > 0)
                {
                    // Same formula with the extra costs in the numerator. Example: 10,000
                    // purchases, 2,400 TTC, 400 VAT and 500 extra give (10,000 + 2,400 + 500 -
                    // 400) / 10,000 = 1.25, against 1.2 for coeff1.
                    coeff2 = Math.Round((tot_achats + tot_fourn_ttc + Convert.ToDecimal(frais_ultraMaskedEdit1.Text) - _tot_fourn_tva + mt_transport_dossier) / (tot_achats + mt_transport_ht), 5, MidpointRounding.AwayFromZero);
                    coeff2_ultraLabel9.Visible = true;
                    coeff2_ultraLabel9.Text = "Coefficient frais : ( " + tot_achats.ToString() + " + " + tot_fourn_ttc.ToString() + " + " + frais_ultraMaskedEdit1.Text + " - " + _tot_fourn_tva.ToString();
                    if (mt_transport_dossier != 0)
                    {
                        coeff2_ultraLabel9.Text += " + " + mt_transport_dossier.ToString();
                    }
                    coeff2_ultraLabel9.Text += " ) / " + (tot_achats + mt_transport_ht).ToString() + "  = " + coeff2.ToString();
                    if (coeff2 < 1)
                    {
                        MessageBox.Show("Il y a un problème dans le calcul du coefficient , il ne peut être inférieur a 1 !");
                    }
                }
                else
                {
                    // Without extra costs, coeff2 is a copy of coeff1, so Valider's test coeff2 >=
                    // coeff1 holds, and the label shows the formula with + 0.
                    coeff2 = coeff1;
                    coeff2_ultraLabel9.Text = "Coefficient frais : ( " + tot_achats.ToString() + " + " + tot_fourn_ttc.ToString() + " + 0 - " + _tot_fourn_tva.ToString();
                    if (mt_transport_dossier != 0)
                    {
                        coeff2_ultraLabel9.Text += " + " + mt_transport_dossier.ToString();
                    }
                    coeff2_ultraLabel9.Text += " ) / " + (tot_achats + mt_transport_ht).ToString() + "  = " + coeff2.ToString();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }


        /// <summary>
        /// Runs every check in order, then saves and opens the cost-price recalculation. Any failed
        /// check returns before anything is written, except the temporary save offered for
        /// unregistered invoices.
        /// </summary>
        private void Valider()
        {
            try
            {
                // The dossier date may not be after today. A date more than three months back
                // needs a Yes to go on.
                if (this.date_ultraDateTimeEditor1.DateTime.Date > DateTime.Today)
                {
                    MessageBox.Show("Date du dossier supérieure à la date du jour... impossible... \nOpération annulée");
                    date_ultraDateTimeEditor1.Focus();
                    return;
                }
                if (this.date_ultraDateTimeEditor1.DateTime.AddMonths(3) < DateTime.Today)
                {
                    if (MessageBox.Show("Le dossier remonte à plus de 3 mois ? Voulez vous confirmer ? ", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        date_ultraDateTimeEditor1.Focus();
                        return;
                    }
                }

                // Starts at today and is lowered to the earliest supplier invoice date, so that no
                // ticked purchase invoice can be dated after any supplier invoice.
                DateTime date_max_frais = DateTime.Today;

                // Every supplier row needs a date no later than the dossier date. A missing date
                // stops the check and puts the cursor in that row's date cell.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow rw in this.fourn_ultraGrid1.Rows)
                {
                    if (rw.Cells["date"].Text.Trim().Length > 0)
                    {
                        DateTime dt = Convert.ToDateTime(rw.Cells["date"].Value);
                        if (dt < date_max_frais)
                        {
                            date_max_frais = dt;
                        }
                        if (dt > date_ultraDateTimeEditor1.DateTime.Date)
                        {
                            MessageBox.Show("La facture de " + rw.Cells["nom_fourn"].Text.Trim() + " a une date supérieure à la date du dossier, ce n'est pas possible !");
                            return;
                        }
                    }
                    else
                    {
                        MessageBox.Show("Il manque une date pour le fournisseur " + rw.Cells["nom_fourn"].Text.Trim());
                        this.fourn_ultraGrid1.Focus();
                        rw.Cells["date"].Activate();
                        return;
                    }
                }

                // For ticked invoices only. Example: supplier invoices dated day 10 and day 15,
                // dossier on day 20: date_max_frais is day 10, so a purchase invoice dated day 12
                // is refused and one dated day 8 passes.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow rw in this.achats_ultraGrid.Rows)
                {
                    if ((bool)rw.Cells["ok"].Value)
                    {
                        if (Convert.ToDateTime(rw.Cells["fa_date_facture"].Value).Date > date_ultraDateTimeEditor1.DateTime.Date)
                        {
                            MessageBox.Show("Une facture a une date supérieure à la date du dossier, ce n'est pas possible !");
                            return;
                        }
                        if (Convert.ToDateTime(rw.Cells["fa_date_facture"].Value).Date > date_max_frais)
                        {
                            MessageBox.Show("Une facture a une date supérieure à la date d'une facture de transit ou transport, ce n'est pas possible !");
                            return;
                        }
                    }
                }


                // Recomputes with the VAT check before the registration check, so the coefficients
                // shown match the data being saved.
                Calcul_coeffs(true);
                // verification de l'enregistrement des factures 
               foreach (Infragistics.Win.UltraWinGrid.UltraGridRow rw in this.achats_ultraGrid.Rows)
                {
                    // A ticked invoice with no registration number, or one below 1000, blocks
                    // final validation. The user may still save the dossier as is, and it then
                    // stays among the unclosed dossiers.
                    if (rw.Cells["ok"].Value != DBNull.Value && (bool)rw.Cells["ok"].Value)
                    {
                        if (rw.Cells["fa_enregistrement"].Value == null
                            || rw.Cells["fa_enregistrement"].Value == DBNull.Value
                            || Convert.ToInt32(rw.Cells["fa_enregistrement"].Value) < 1000)
                        {
                            MessageBox.Show("Il y a des factures d'achats non validées dans ce dossier ! Vous devez d'abord le faire pour pouvoir continuer ! \nVous ne pouvez pas passer au recalcul des prix de revient et valider le dossier !");

                            if (MessageBox.Show("Souhaitez vous quand même enregistrer ce dossier ? ", "ENREGISTREMENT TEMPORAIRE ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                int num = Enregistrer_dossier();
                                MessageBox.Show("Dossier enregistré sous le n° temporaire : " + num.ToString());
                            }
                            // Returns whether or not the temporary save was made, so the
                            // cost-price recalculation never runs with unregistered invoices.
                            return;
                        }
                    }

                }

                // Same three conditions on which Calcul_coeffs(true) stops early. Getting past
                // them means coeff1 and coeff2 were just recomputed; otherwise Calcul_coeffs has
                // already shown its message.
                if (tot_achats == 0 || tot_fourn_ttc == 0
                    || (tot_fourn_tva == 0 && Class_societe._type_societe != "MIBENIX"))
                {
                    return;
                }

                // A false result from Class_facture_achat.Verifier_position_stock_caisse for the
                // dossier date cancels the validation.
                if (!Class_facture_achat.Verifier_position_stock_caisse(date_ultraDateTimeEditor1.DateTime.Date))
                {
                    MessageBox.Show("validation annulée !");
                    return;
                }

                // Goes on only if coeff1 is at least 1 and the extra costs did not lower coeff2
                // below it.
                if (coeff1 >= 1 && coeff2 >= coeff1)
                {

                    if (MessageBox.Show("Vous êtes sur le point d'enregistrer les éléments du dossier. \nVous allez passer au recalcul des prix de revient.\nÊtes vous sûr(e) de vouloir poursuivre ?", "PRIX DE REVIENT ET DE VENTES", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // Enregistrer_dossier returns 0 on any failure, so the recalculation
                        // window opens only for a dossier that was committed.
                        int num = Enregistrer_dossier();
                        if (num > 0)
                        {
                            // The recalculation window gets the saved dossier number and has
                            // type_habitat set. This form closes only when that window returns OK.
                            Form_recalcul_prix_import _ch = new Form_recalcul_prix_import(num);
                            _ch.type_habitat = true;

                            if (_ch.ShowDialog() == DialogResult.OK)
                            {
                                MessageBox.Show("Enregistrement du dossier effectué avec succès !");
                                Close();

                            }


                        }
                    }
                }
                else
                {
                    MessageBox.Show("Le coefficient est inférieur à 1 , vous ne pouvez pas poursuivre l'enregistrement ! coeff=" + coeff1.ToString());
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Writes the dossier in one transaction and returns its id, or 0 if an exception is
        /// caught. The dossier row is inserted or updated first; then the invoice links are
        /// rebuilt, and the supplier lines are deleted and inserted again from the grid.
        /// </summary>
        private int Enregistrer_dossier()
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // The connection is opened here and bound to a transaction that every command
                // below shares, so a DbException part way through can be rolled back as a whole.
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, Class_user._id);
                // Ids of each agency come from their own block of one million. For agency 2, only
                // ids strictly between 2,000,000 and 3,000,000 are searched.
                bd.AjouterParam("@min", Class_agence.ag_id * 1000000);
                bd.AjouterParam("@max", Class_agence.ag_id * 1000000 + 1000000);
                int num = 1;
                if (_di_id == 0)
                {
                    bd.Cmd.CommandText = " select max(di_id) from dossier_import where di_id>@min and di_id<@max ";
                    try
                    {
                        // Example: the largest id found is 2,000,041, so the new id is 2,000,042.
                        num = Convert.ToInt32(bd.Cmd.ExecuteScalar()) + 1;
                    }
                    catch (Exception)
                    {
                        // With no dossier yet in the block, MAX returns null and Convert.ToInt32
                        // throws on DBNull, so numbering starts at the block's first id, 2,000,001
                        // for agency 2.
                        num = Class_agence.ag_id * 1000000 + 1;
                    }

                    // di_num_enregistrement is left null, which is what Raz uses to list the
                    // dossier as unclosed.
                    bd.Cmd.CommandText = "insert into dossier_import  (di_id,di_num_enregistrement,di_date,di_total_tva,"
                + "di_coeff1,di_coeff2,di_util,di_frais_sup_ht)  values (@di_id,null,@di_date,@di_total_tva,@di_coeff1,@di_coeff2,@di_util,@di_frais_sup_ht) ";

                }
                else
                {
                    // A loaded dossier keeps its id and is updated in place, with the same
                    // parameters as the insert.
                    num = _di_id;
                    bd.Cmd.CommandText = " update dossier_import set  di_date=@di_date,di_total_tva=@di_total_tva,di_coeff1=@di_coeff1,di_coeff2=@di_coeff2,"
                    + "  di_util=@di_util,di_frais_sup_ht=@di_frais_sup_ht "
    + " where di_id=@di_id";
                }

                bd.AjouterParam("@di_id", num);
                bd.AjouterParam("@di_date", date_ultraDateTimeEditor1.DateTime.Date);
                // The VAT total is parsed back from its label, which Calculer_tot_fourn formatted
                // in the current culture, so it matches the last computed sum.
                bd.AjouterParam("@di_total_tva", Convert.ToDecimal(total_tva_ultraLabel1.Text));
                bd.AjouterParam("@di_coeff1", coeff1);
                bd.AjouterParam("@di_coeff2", coeff2);
                bd.AjouterParam("@di_util", Class_user._id);
                // Empty or null extra costs are saved as 0.
                if (this.frais_ultraMaskedEdit1.Text.Trim() != "" && this.frais_ultraMaskedEdit1.Value != DBNull.Value)
                {
                    bd.AjouterParam("@di_frais_sup_ht", Convert.ToDecimal(frais_ultraMaskedEdit1.Text));
                }
                else
                {
                    bd.AjouterParam("@di_frais_sup_ht", 0);
                }

                // The dossier row is written first, then every invoice is detached from it.
                // Reattaching only the ticked rows means an unticked invoice goes back to the
                // pending list.
                bd.Cmd.ExecuteNonQuery();
                //pour dessocier les factures de ce dossier
                bd.Cmd.CommandText = "update facture_import set fi_dossier=null where fi_dossier=@di_id";
                bd.Cmd.ExecuteNonQuery();
                // pour associer les factures à ce dossier
                bd.Cmd.CommandText = "update facture_import set fi_dossier=@di_id where fi_fac=@fac";
                bd.AjouterParam("@fac", DBNull.Value);
                // Cast straight to bool, so each ok cell must hold a value here. Raz and
                // Charger_dossier tick or untick every row, so they always do.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow findata in this.achats_ultraGrid.Rows)
                {
                    if ((bool)findata.Cells["ok"].Value)
                    {
                        bd.Cmd.Parameters["@fac"].Value = Convert.ToInt32(findata.Cells["fi_fac"].Value);
                        bd.Cmd.ExecuteNonQuery();
                    }
                }
                //pour associer les transits aux factures de transit et transport
                bd.Cmd.CommandText = "update facture_import set fi_dossier=@di_id,fi_transport_ht=@transp_ht  where fi_fac=@fac";
                // Second pass over the ticked rows: sets the dossier again and also stores the
                // row's invoice transport HT, or null when the cell is empty.
                bd.AjouterParam("@fac", DBNull.Value);
                bd.AjouterParam("@transp_ht", DBNull.Value);
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow rw in this.achats_ultraGrid.Rows)
                {
                    if ((bool)rw.Cells["ok"].Value)
                    {
                        bd.Cmd.Parameters["@fac"].Value = Convert.ToInt32(rw.Cells["fi_fac"].Value);
                        if (rw.Cells["fi_transport_ht"].Text.Trim().Length > 0)
                        {
                            bd.AjouterParam("@transp_ht", Convert.ToDecimal(rw.Cells["fi_transport_ht"].Text));
                        }
                        else
                        {
                            bd.AjouterParam("@transp_ht", DBNull.Value);
                        }
                        bd.Cmd.ExecuteNonQuery();
                    }
                }
                // Lines are deleted from both tables for this id, whatever the company type, so
                // the inserts below fully replace the saved lines.
                bd.Cmd.CommandText = "delete from fourn_import_habitat where fournih_dossier=@di_id";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from frais_dossier_import where fdi_dossier=@di_id";
                bd.Cmd.ExecuteNonQuery();
                // MIBENIX lines go to frais_dossier_import with their cost type. All other types
                // go to fourn_import_habitat, whose insert has no cost type column.
                if (Class_societe._type_societe == "MIBENIX")
                {
                    bd.Cmd.CommandText = "insert into frais_dossier_import (fdi_dossier,fdi_fournisseur,fdi_mttc,fdi_ref,fdi_tva,fdi_date,fdi_poste_charge,fdi_frais)  values (@di_id,@fourni_fournisseur,@fourni_mttc,@fourni_ref,@fournih_tva,@fournih_date,@fournih_poste_charge,@fdi_frais) ";

                }
                else
                    bd.Cmd.CommandText = "insert into fourn_import_habitat (fournih_dossier,fournih_fournisseur,fournih_mttc,fournih_ref,fournih_tva,fournih_date,fournih_poste_charge)  values (@di_id,@fourni_fournisseur,@fourni_mttc,@fourni_ref,@fournih_tva,@fournih_date,@fournih_poste_charge) ";

                // These three parameters are created once and only have their values changed in
                // the loop. The others are passed through AjouterParam on each row.
                bd.AjouterParam("@fourni_fournisseur", DBNull.Value);
                bd.AjouterParam("@fourni_mttc", DBNull.Value);
                bd.AjouterParam("@fourni_ref", DBNull.Value);

                // One insert per grid row. An empty VAT cell is saved as 0. Convert.ToDecimal and
                // Convert.ToDateTime on an empty TTC or date cell throw and send control to the
                // catch blocks.
                foreach (UltraGridRow row in fourn_ultraGrid1.Rows)
                {
                    bd.Cmd.Parameters["@fourni_fournisseur"].Value = Convert.ToInt32(row.Cells["id_fourn"].Value);
                    bd.Cmd.Parameters["@fourni_mttc"].Value = Convert.ToDecimal(row.Cells["ttc"].Value);
                    bd.Cmd.Parameters["@fourni_ref"].Value = row.Cells["ref"].Text.Trim();
                    bd.AjouterParam("@fournih_tva", row.Cells["tva"].Text.Trim().Length > 0 ? Convert.ToDecimal(row.Cells["tva"].Value) : 0m); ;
                    bd.AjouterParam("@fournih_date", Convert.ToDateTime(row.Cells["date"].Value));
                    bd.AjouterParam("@fournih_poste_charge", Convert.ToInt32(row.Cells["poste_charge"].Value));
                    // Only the MIBENIX insert has the @fdi_frais parameter, so it is set only for
                    // that company type.
                    if ("MIBENIX" == Class_societe._type_societe)
                        bd.AjouterParam("@fdi_frais", Convert.ToInt32(Convert.ToInt32(row.Cells["type_frais"].Value)));
                    bd.Cmd.ExecuteNonQuery();
                }
                // Commits only after every row is written. The returned id is what Valider passes
                // to the recalculation window.
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                return num;
            }
            catch (DbException ex)
            {
                // A database error rolls back every write of this call and returns 0, which
                // Valider reads as a failure.
                if (bd.Trans != null)
                    bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                RecupErreur.ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
                return 0;
            }
            catch (Exception ex)
            {
                // Other exceptions also return 0 but do not call Rollback; the finally block
                // closes the connection in every case.
                RecupErreur.ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
                return 0;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }
        /// <summary>
        /// Deletes the loaded dossier in one transaction: supplier lines in both tables, then the
        /// invoice links, then the dossier row. The purchase invoices themselves stay and become
        /// pending again.
        /// </summary>
        private void Supprimer()
        {
            try
            {
                // Does nothing in view mode, and refuses when no dossier has been loaded or saved
                // in this session.
                if (_visu)
                {
                    return;
                }
                if (_di_id == 0)
                {
                    MessageBox.Show("Pas de dossier à supprimer vous devez d'abord en charger un non validé");
                    return;
                }
                if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer ce dossier ? ", "CONFIRMATION SUPPRESSION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {

                    ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    try
                    {
                        bd.Cmd.Connection.Open();
                        bd.Trans = bd.Cmd.Connection.BeginTransaction();
                        bd.Cmd.Transaction = bd.Trans;
                        ClassBD.ChargerUtilCour(bd, Class_user._id);

                        bd.AjouterParam("@id", _di_id);
                        bd.Cmd.CommandText = " delete from fourn_import_habitat where fournih_dossier=@id";
                        bd.Cmd.ExecuteNonQuery();
                        bd.Cmd.CommandText = " delete from frais_dossier_import where fdi_dossier=@id";
                        bd.Cmd.ExecuteNonQuery();
                        bd.Cmd.CommandText = " update facture_import set fi_dossier=null where fi_dossier=@id";
                        bd.Cmd.ExecuteNonQuery();
                        // The dossier row is deleted last, after everything pointing to it has
                        // been removed or detached.
                        bd.Cmd.CommandText = " delete from dossier_import where di_id=@id";
                        bd.Cmd.ExecuteNonQuery();

                        bd.Trans.Commit();
                        bd.Cmd.Connection.Close();
                        MessageBox.Show("Suppression effectuée avec succès!");
                        // The form is disposed after success. On error, only the error report runs
                        // and the form stays open.
                        this.Dispose();
                    }
                    catch (DbException ex)
                    {
                        if (bd.Trans != null)
                            bd.Trans.Rollback();
                        bd.Cmd.Connection.Close();
                        RecupErreur.ClassErreur.Erreur(ex.ToString(),
                            Class_societe._nom_courant + " " + Program.maj);
                    }
                    catch (Exception ex)
                    {
                        RecupErreur.ClassErreur.Erreur(ex.ToString(),
                            Class_societe._nom_courant + " " + Program.maj);
                    }
                    finally
                    {
                        bd.Cmd.Connection.Close();
                    }

                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Deletes the first selected purchase invoice from the database, with its lines, reception
        /// note and, when allowed, its accounting entries, then reloads the form. It runs in place
        /// of the grid's own row deletion.
        /// </summary>
        private void SupprimerFac()
        {
            try
            {
                if (_visu)
                {
                    return;
                }

                // Only the first selected row is used, even when several rows are selected.
                if (this.achats_ultraGrid.Selected.Rows.Count > 0)
                {
                    if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer la facture " + this.achats_ultraGrid.Selected.Rows[0].Cells["fourn"].Text
                        + " n°" + this.achats_ultraGrid.Selected.Rows[0].Cells["fa_enregistrement"].Text
                        + "  du " + this.achats_ultraGrid.Selected.Rows[0].Cells["fa_date_facture"].Text
                        + " montant : " + this.achats_ultraGrid.Selected.Rows[0].Cells["fi_montant_euros"].Text
                        + " ? \nAttention, elle sera définitivement supprimée !! ", "CONFIRMATION SUPPRESSION FACTURE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // Becomes false when the user agrees to delete an invoice dated on or
                        // before the lock date or the situation date; its accounting entries are
                        // then kept.
                        bool enl_compta = true;
                        DateTime date = Convert.ToDateTime(achats_ultraGrid.Selected.Rows[0].Cells["fa_date_facture"].Text).Date;
                        // The date check applies only when accounting is enabled in Class_params.
                        // Answering No to the warning cancels the whole deletion.
                        if (Class_params.compta)
                            if (date <= Class_societe._verrou || date <= Class_societe._date_situation)
                            {
                                if (MessageBox.Show("Attention la date de la facture : " + date.ToShortDateString() + " est antérieure à la date de verrou : " + Class_societe._verrou.ToShortDateString()
                                   + " ou à la date de situation : " + Class_societe._date_situation.ToShortDateString()
                                    + ".\nSi vous supprimer la facture , elle ne sera pas supprimée de la comptabilité ... Voulez vous vraiment la supprimer ? ", "Probleme date de verrou et compta", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    enl_compta = false;
                                }
                                else
                                {
                                    return;
                                }

                            }
                        // An empty registration number gives 0, which skips the reception-note and
                        // accounting deletions below.
                        int enregistrement = this.achats_ultraGrid.Selected.Rows[0].Cells["fa_enregistrement"].Text.Trim().Length > 0
                            ? Convert.ToInt32(this.achats_ultraGrid.Selected.Rows[0].Cells["fa_enregistrement"].Text) : 0;
                        int num_fac_achat = Convert.ToInt32(this.achats_ultraGrid.Selected.Rows[0].Cells["fi_fac"].Text);
                        ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                        try
                        {
                            bd.Cmd.Connection.Open();
                            bd.Trans = bd.Cmd.Connection.BeginTransaction();
                            bd.Cmd.Transaction = bd.Trans;
                            ClassBD.ChargerUtilCour(bd, Class_user._id);

                            // The import link, the purchase lines and the invoice header are
                            // deleted by the same invoice id, all in one transaction.
                            bd.AjouterParam("@facid", num_fac_achat);
                            bd.Cmd.CommandText = " delete from facture_import where fi_fac=@facid";
                            bd.Cmd.ExecuteNonQuery();
                            bd.Cmd.CommandText = " delete from elem_achat where ea_fac=@facid";
                            bd.Cmd.ExecuteNonQuery();
                            bd.Cmd.CommandText = " delete from facture_achat where fa_id=@facid";
                            bd.Cmd.ExecuteNonQuery();

                            // Reception notes are keyed by the invoice registration number, as in
                            // GenererBonReception.
                            if (enregistrement > 0)
                            {
                                bd.AjouterParam("@facnum", enregistrement);
                                bd.Cmd.CommandText = " delete from elem_bon_reception where ebc_dossier=@facnum ";
                                bd.Cmd.ExecuteNonQuery();
                                bd.Cmd.CommandText = " delete from bon_reception where bc_dossier=@facnum ";
                                bd.Cmd.ExecuteNonQuery();
                            }
                            if (enl_compta && enregistrement > 0)
                            {
                                // Removes the AC journal entries with the invoice date and the
                                // registration number as reference.
                                bd.Cmd.CommandText = "delete from ecriture_comptable where ec_journal='AC' and ec_date_ecr=@date and ec_ref=@ref ";
                                bd.AjouterParam("@date", date);
                                bd.AjouterParam("@ref", achats_ultraGrid.Selected.Rows[0].Cells["fa_enregistrement"].Text.Trim());
                                bd.Cmd.ExecuteNonQuery();
                            }

                            bd.Trans.Commit();
                            bd.Cmd.Connection.Close();
                            MessageBox.Show("Suppression effectuée avec succès!");
                            // The loaded dossier is remembered and _di_id set to 0, so that the
                            // Charger_dossier call below passes its already-loaded guard.
                            int di_charge = _di_id;
                            _di_id = 0;
                            ultraDataSource1.Rows.Clear();
                            // With ClearBeforeFill back to true, Raz replaces the invoice grid
                            // instead of appending, and the deleted invoice disappears.
                            // Charger_dossier then appends the dossier's invoices again.
                            facture_importTableAdapter.ClearBeforeFill = true;
                            Raz();
                            if (di_charge > 0)
                            {
                                Charger_dossier(di_charge);
                            }
                        }
                        catch (DbException ex)
                        {
                            if (bd.Trans != null)
                                bd.Trans.Rollback();
                            bd.Cmd.Connection.Close();
                            RecupErreur.ClassErreur.Erreur(ex.ToString(),
                                Class_societe._nom_courant + " " + Program.maj);
                        }
                        catch (Exception ex)
                        {
                            RecupErreur.ClassErreur.Erreur(ex.ToString(),
                                Class_societe._nom_courant + " " + Program.maj);
                        }
                        finally
                        {
                            bd.Cmd.Connection.Close();
                        }
                    }

                }
                else
                {
                    MessageBox.Show("Vous devez sélectionner une facture !");
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Opens the parameter window for the company type, modeless. Only the habitat-type window
        /// reloads the import parameters when it closes.
        /// </summary>
        private void Parametres()
        {
            try
            {
                if (Class_societe._type_societe == "MIBENIX")
                {
                    FormPostesFraisSup _buldoz = new FormPostesFraisSup(false);
                    _buldoz.Disposed += Frais_Disposed;

                    _buldoz.Show();
                }
                else
                {
                    Form_params_postes_import _pop = new Form_params_postes_import();
                    _pop.Disposed += Param_Disposed;

                    _pop.Show();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Frais_Disposed(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reloads the import parameters once the window is gone, so the next transit or transport
        /// row uses the new supplier and post.
        /// </summary>
        private void Param_Disposed(object sender, EventArgs e)
        {
            Class_params_import.ChargerParams();
        }

        /// <summary>
        /// Opens the reception note of a purchase invoice, found by its registration number. An
        /// existing note is opened with false if it has a validation date and with true otherwise;
        /// a missing note is first generated through Class_facture_achat, then opened with true.
        /// </summary>
        private void GenererBonReception(int fa_enregistrement)
        {
            try
            {

                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.Cmd.CommandText = "select * from bon_reception where bc_dossier=@dossier";
                bd.AjouterParam("@dossier", fa_enregistrement);
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    // A non-empty bc_date_valid means the note was validated; the user is told
                    // before it opens.
                    if (dt.Rows[0]["bc_date_valid"].ToString().Trim().Length > 0)
                    {
                        MessageBox.Show("Le bon de reception pour la facture " + fa_enregistrement.ToString() + " a déjà été validé.");
                        FormBonReception _fbr_valid = new FormBonReception(fa_enregistrement, false);
                        // Each opened window joins the same MDI parent as this form when there is
                        // one.
                        if (this.MdiParent != null)
                        {
                            _fbr_valid.MdiParent = this.MdiParent;
                        }
                        _fbr_valid.Show();
                        _fbr_valid.Activate();

                    }
                    else
                    {
                        FormBonReception _fbr = new FormBonReception(fa_enregistrement, true);
                        if (this.MdiParent != null)
                        {
                            _fbr.MdiParent = this.MdiParent;
                        }
                        _fbr.Show();
                        _fbr.Activate();


                    }
                }
                else
                {

                    Class_facture_achat.GenererBonReception(fa_enregistrement, false, false);
                    FormBonReception _fbr = new FormBonReception(fa_enregistrement, true);
                    if (this.MdiParent != null)
                    {
                        _fbr.MdiParent = this.MdiParent;
                    }
                    _fbr.Show();
                    _fbr.Activate();


                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Opens the reception note list. Answering Yes passes true, which limits the list to notes
        /// not yet validated.
        /// </summary>
        private void ListeBonsReceptions()
        {
            try
            {
                bool non_valid = false;
                if (MessageBox.Show("Uniquement les bons en cours ?", "BONS NON VALIDES", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    non_valid = true;
                }
                FormListeBonsReceptions _flbr = new FormListeBonsReceptions(non_valid);
                if (this.MdiParent != null)
                {
                    _flbr.MdiParent = this.MdiParent;
                }
                _flbr.Show();
                _flbr.Activate();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Lets the user pick a supplier in the supplier file dialog and copies its id and name
        /// into the row. Cancelling leaves the row as it was.
        /// </summary>
        private void SelectionnerFourn(UltraGridRow rw)
        {
            try
            {
                Form_fiche_fournisseur form_fiche_fournisseur1 = new Form_fiche_fournisseur(true);
                if (form_fiche_fournisseur1.ShowDialog() == DialogResult.OK)
                {
                    rw.Cells["id_fourn"].Value = (form_fiche_fournisseur1._fourn_id);
                    rw.Cells["nom_fourn"].Value = (form_fiche_fournisseur1.nom_fourn);
                }

            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        #region Gestion du composant
        /// <summary>
        /// Raz runs on Load, after the constructor has set _visu and _di_id.
        /// </summary>
        private void Form_dossier_import_Load(object sender, EventArgs e)
        {
            Raz();
        }

        private void UltraLabel2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Keeps the purchase total in step when rows leave the grid.
        /// </summary>
        private void Achats_ultraGrid_AfterRowsDeleted(object sender, EventArgs e)
        {
            Calculer_tot_achats();
        }

        private void Achats_ultraGrid_AfterRowUpdate(object sender, RowEventArgs e)
        {
        }

        /// <summary>
        /// Shows the tick state as the row colour: light green when ticked, light coral when not.
        /// </summary>
        private void Achats_ultraGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            try
            {
                if (e.Cell.Column.Key == "ok")
                {
                    if ((bool)e.Cell.Value)
                    {
                        e.Cell.Row.Appearance.BackColor = Color.LightGreen;
                    }
                    else
                    {
                        e.Cell.Row.Appearance.BackColor = Color.LightCoral;
                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// The ok column is NoEdit in the designer, so clicking it does not edit the cell. This
        /// handler flips the value itself and recomputes the total.
        /// </summary>
        private void Achats_ultraGrid_ClickCell(object sender, ClickCellEventArgs e)
        {
            try
            {
                if (e.Cell.Column.Key == "ok")
                {
                    if ((bool)e.Cell.Value)
                    {
                        e.Cell.Value = false;
                    }
                    else
                    {
                        e.Cell.Value = true;
                    }
                    Calculer_tot_achats();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Keeps the totals, colours and dossier date in step with edits in the supplier grid.
        /// </summary>
        private void Fourn_ultraGrid1_AfterCellUpdate(object sender, CellEventArgs e)
        {
            try
            {
                // Any TTC or VAT change recomputes both supplier totals and then the coefficients.
                if (e.Cell.Column.Key == "ttc" || e.Cell.Column.Key == "tva")
                {
                    Calculer_tot_fourn();
                }
                else if (e.Cell.Column.Key == "type_fourn")
                {
                    if (e.Cell.Text == Class_params_import.st_type_transit)
                    {
                        e.Cell.Appearance.BackColor = coul_transit;
                    }
                    else if (e.Cell.Text == Class_params_import.st_type_transport)
                    {
                        e.Cell.Appearance.BackColor = coul_transport;
                    }
                }
                else if (e.Cell.Column.Key == "date")
                {
                    // Looks for the latest supplier date, starting from a floor well in the past.
                    // The dossier date then follows it, so Valider's rule that no supplier date
                    // may exceed the dossier date holds after each edit. With no dated row, the
                    // floor itself becomes the dossier date.
                    DateTime dat2 = Convert.ToDateTime("01/01/1990");
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow rw in this.fourn_ultraGrid1.Rows)
                    {
                        if (rw.Cells["date"].Text.Trim().Length > 0)
                        {
                            DateTime dt = Convert.ToDateTime(rw.Cells["date"].Value).Date;
                            if (dt > dat2)
                            {
                                dat2 = dt;
                            }
                        }
                    }
                    date_ultraDateTimeEditor1.DateTime = dat2.Date;

                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// MIBENIX adds a typed cost line through two dialogs; the other types add the configured
        /// transit supplier and get a message if none is set.
        /// </summary>
        private void Fourn_ajout_ultraButton1_Click(object sender, EventArgs e)
        {
            try
            {
                if ("MIBENIX" == Class_societe._type_societe)
                {
                    AjouterFournFrais();
                }
                else
                {
                    Ajouter_fourn_transit(true);
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Fourn_transport_ultraButton1_Click(object sender, EventArgs e)
        {
            try
            {
                Ajouter_fourn_transport(true);
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Deleted supplier rows change the TTC and VAT totals, so the coefficients are recomputed.
        /// </summary>
        private void Fourn_ultraGrid1_AfterRowsDeleted(object sender, EventArgs e)
        {
            Calculer_tot_fourn();
        }

        /// <summary>
        /// The Calculer button is the one place besides Valider that asks for the VAT check.
        /// </summary>
        private void Valid_tva_ultraButton1_Click(object sender, EventArgs e)
        {
            Calcul_coeffs(true);
        }

        private void Annul_ultraButton2_Click(object sender, EventArgs e)
        {
            Annuler();
        }

        private void Valid_ultraButton1_Click(object sender, EventArgs e)
        {
            Valider();
        }

        private void Suppr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Supprimer();
        }

        private void ToolStripButton1_Click(object sender, EventArgs e)
        {
            Deselection();
        }

        /// <summary>
        /// The grid's own prompt and deletion are both cancelled; SupprimerFac asks, deletes in the
        /// database and reloads instead.
        /// </summary>
        private void Achats_ultraGrid_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            try
            {
                e.DisplayPromptMsg = false;
                e.Cancel = true;
                SupprimerFac();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Param_toolStripButton2_Click(object sender, EventArgs e)
        {
            Parametres();
        }

        /// <summary>
        /// Opens the context menu only on an active row that has a registration number, and stores
        /// that number in the menu item's Tag for its click handler.
        /// </summary>
        private void ContextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                if (achats_ultraGrid.ActiveRow != null)
                {
                    if (achats_ultraGrid.ActiveRow.Cells["fa_enregistrement"].Text.Trim().Length > 0)
                    {
                        int num_facture = Convert.ToInt32(achats_ultraGrid.ActiveRow.Cells["fa_enregistrement"].Text);
                        genere_bon_reception_toolStripMenuItem1.Text = " Générer bon de réception pour facture " + num_facture.ToString();
                        genere_bon_reception_toolStripMenuItem1.Tag = num_facture;

                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }

        }

        /// <summary>
        /// Uses the number stored by ContextMenuStrip1_Opening; a null Tag does nothing.
        /// </summary>
        private void Genere_bon_reception_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                if (((ToolStripMenuItem)sender).Tag != null)
                {
                    GenererBonReception(Convert.ToInt32(((ToolStripMenuItem)sender).Tag));
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Liste_bon_recept_toolStripButton2_Click(object sender, EventArgs e)
        {
            ListeBonsReceptions();
        }

        /// <summary>
        /// Runs the panel resize only when the form becomes visible, since it uses the split
        /// container's real height.
        /// </summary>
        private void Form_dossier_import_habitat_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                RedimensionnePAnel2();
            }
        }

        private void SplitContainer1_Panel2_SizeChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter moves to the next cell and commits the edited value, so the totals are updated
        /// without leaving the row by hand.
        /// </summary>
        private void Fourn_ultraGrid1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // problème de gestion du nombre_decimal, on ne peut pas faire le fourn-ultragrid.perform tab ni choseall layout

                    SendKeys.Send("{TAB}");
                    fourn_ultraGrid1.UpdateData();
                }

            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// An editable cell goes straight into edit mode when it becomes active. A read-only cell
        /// such as Type or Fournisseur is skipped with a Tab.
        /// </summary>
        private void Fourn_ultraGrid1_AfterCellActivate(object sender, EventArgs e)
        {
            try
            {
                if (fourn_ultraGrid1.ActiveCell.CanEnterEditMode)
                {
                    fourn_ultraGrid1.PerformAction(UltraGridAction.EnterEditMode);

                }
                else
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// A typed period becomes a comma, so amounts typed with a dot are read with a comma as the
        /// decimal separator.
        /// </summary>
        private void Fourn_ultraGrid1_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == '.')
                {
                    e.KeyChar = ',';
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Only the supplier name cell opens the supplier picker; other cells are edited in place.
        /// </summary>
        private void Fourn_ultraGrid1_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            try
            {
                if (e.Cell.Column.Key == "nom_fourn")
                {
                    this.SelectionnerFourn(e.Cell.Row);
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Uses this form's own confirmation instead of the grid's; No cancels the deletion, and
        /// then AfterRowsDeleted does not recompute.
        /// </summary>
        private void Fourn_ultraGrid1_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            try
            {
                e.DisplayPromptMsg = false;
                if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer cette ligne ?", "CONFIRMATION SUPRESSION LIGNE", MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Same action as pressing Delete on a row of the purchase grid.
        /// </summary>
        private void Supr_fac_achat_toolStripButton2_Click(object sender, EventArgs e)
        {
            SupprimerFac();
        }

        #endregion

        /// <summary>
        /// Releases the components container created by InitializeComponent, then the form itself.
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
        /// Creates the controls and layout. It defines the purchase grid columns, including the
        /// unbound ok, Transport Fac, Transport Dossier and Tva columns, which start hidden except
        /// ok; the ultraDataSource1 columns behind the supplier grid, typed int, decimal, DateTime
        /// and short; and every event handler used by this form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_dossier_import_habitat));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("facture_import", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fi_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fi_dossier");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fi_monnaie_origine");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fi_montant_origine");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fi_taux_change");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fi_montant_euros");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fa_fournisseur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fa_date_facture");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fa_date_saisie");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fa_ref_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fa_enregistrement");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fourn");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fa_stock");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fi_transport_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ok", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Transport Fac", 1);
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Transport Dossier", 2);
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Tva", 3);
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("id_fourn");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nom_fourn");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("type_fourn");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ttc");
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tva");
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("poste_charge");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("type_frais");
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("id_fourn");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nom_fourn");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("type_fourn");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ttc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tva");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("poste_charge");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("date");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ref");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("type_frais");
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.non_clot_toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.suppr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.param_toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.liste_bon_recept_toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.supr_fac_achat_toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.tot_achats_ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.achats_ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.genere_bon_reception_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.total_tva_ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.valid_tva_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.coeff2_ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.date_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.coeff1_ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.fourn_transport_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.tot_autres_ttc_ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.frais_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.fourn_transit_ajout_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.fourn_ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.annul_ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.valid_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.factureimportBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet1 = new BraleZo.GestionCommerciale.datasets.DataSet1();
            this.fournisseurBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gestion_comm = new BraleZo.GestionCommerciale.datasets.gestion_comm();
            this.facture_importTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet1TableAdapters.facture_importTableAdapter();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.achats_ultraGrid)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fourn_ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.factureimportBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fournisseurBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.excel_toolStripButton1,
            this.non_clot_toolStripDropDownButton1,
            this.toolStripSeparator1,
            this.suppr_toolStripButton1,
            this.toolStripButton1,
            this.param_toolStripButton2,
            this.liste_bon_recept_toolStripButton2,
            this.supr_fac_achat_toolStripButton2});
            this.toolStrip1.Location = new System.Drawing.Point(2, 2);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(988, 25);
            this.toolStrip1.TabIndex = 52;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // impr_toolStripButton1
            // 
            this.impr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("impr_toolStripButton1.Image")));
            this.impr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Size = new System.Drawing.Size(143, 22);
            this.impr_toolStripButton1.Text = "Imprimer (ctrl+P)";
            this.impr_toolStripButton1.Visible = false;
            // 
            // excel_toolStripButton1
            // 
            this.excel_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("excel_toolStripButton1.Image")));
            this.excel_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.excel_toolStripButton1.Name = "excel_toolStripButton1";
            this.excel_toolStripButton1.Size = new System.Drawing.Size(210, 22);
            this.excel_toolStripButton1.Text = "Exporter vers Excel (ctrl+X)";
            this.excel_toolStripButton1.Visible = false;
            // 
            // non_clot_toolStripDropDownButton1
            // 
            this.non_clot_toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("non_clot_toolStripDropDownButton1.Image")));
            this.non_clot_toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.non_clot_toolStripDropDownButton1.Name = "non_clot_toolStripDropDownButton1";
            this.non_clot_toolStripDropDownButton1.Size = new System.Drawing.Size(199, 22);
            this.non_clot_toolStripDropDownButton1.Text = "Dossier(s) non cloturé(s)";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // suppr_toolStripButton1
            // 
            this.suppr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("suppr_toolStripButton1.Image")));
            this.suppr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.suppr_toolStripButton1.Name = "suppr_toolStripButton1";
            this.suppr_toolStripButton1.Size = new System.Drawing.Size(93, 22);
            this.suppr_toolStripButton1.Text = "Supprimer";
            this.suppr_toolStripButton1.Click += new System.EventHandler(this.Suppr_toolStripButton1_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(186, 22);
            this.toolStripButton1.Text = "Déselectionner les factures";
            this.toolStripButton1.Click += new System.EventHandler(this.ToolStripButton1_Click);
            // 
            // param_toolStripButton2
            // 
            this.param_toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.param_toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("param_toolStripButton2.Image")));
            this.param_toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.param_toolStripButton2.Name = "param_toolStripButton2";
            this.param_toolStripButton2.Size = new System.Drawing.Size(87, 22);
            this.param_toolStripButton2.Text = "Paramètres";
            this.param_toolStripButton2.Click += new System.EventHandler(this.Param_toolStripButton2_Click);
            // 
            // liste_bon_recept_toolStripButton2
            // 
            this.liste_bon_recept_toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.liste_bon_recept_toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("liste_bon_recept_toolStripButton2.Image")));
            this.liste_bon_recept_toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.liste_bon_recept_toolStripButton2.Name = "liste_bon_recept_toolStripButton2";
            this.liste_bon_recept_toolStripButton2.Size = new System.Drawing.Size(129, 22);
            this.liste_bon_recept_toolStripButton2.Text = "Bons de reception";
            this.liste_bon_recept_toolStripButton2.Click += new System.EventHandler(this.Liste_bon_recept_toolStripButton2_Click);
            // 
            // supr_fac_achat_toolStripButton2
            // 
            this.supr_fac_achat_toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.supr_fac_achat_toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("supr_fac_achat_toolStripButton2.Image")));
            this.supr_fac_achat_toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.supr_fac_achat_toolStripButton2.Name = "supr_fac_achat_toolStripButton2";
            this.supr_fac_achat_toolStripButton2.Size = new System.Drawing.Size(253, 22);
            this.supr_fac_achat_toolStripButton2.Text = "Supprimer facture achat sélectionnée";
            this.supr_fac_achat_toolStripButton2.Click += new System.EventHandler(this.Supr_fac_achat_toolStripButton2_Click);
            // 
            // ultraGroupBox4
            // 
            appearance1.FontData.BoldAsString = "True";
            this.ultraGroupBox4.Appearance = appearance1;
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance2.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance2;
            this.ultraGroupBox4.Controls.Add(this.tot_achats_ultraLabel3);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox4.Controls.Add(this.achats_ultraGrid);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance3.BackColor = System.Drawing.Color.RoyalBlue;
            appearance3.BackColor2 = System.Drawing.Color.MintCream;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.Color.White;
            appearance3.FontData.BoldAsString = "True";
            this.ultraGroupBox4.HeaderAppearance = appearance3;
            this.ultraGroupBox4.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4Thick;
            this.ultraGroupBox4.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.ultraGroupBox4.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(988, 243);
            this.ultraGroupBox4.TabIndex = 53;
            this.ultraGroupBox4.Text = "FACTURE(S) D'ACHAT";
            // 
            // tot_achats_ultraLabel3
            // 
            this.tot_achats_ultraLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.FontData.BoldAsString = "True";
            appearance4.TextHAlignAsString = "Center";
            this.tot_achats_ultraLabel3.Appearance = appearance4;
            this.tot_achats_ultraLabel3.Location = new System.Drawing.Point(842, 94);
            this.tot_achats_ultraLabel3.Name = "tot_achats_ultraLabel3";
            this.tot_achats_ultraLabel3.Size = new System.Drawing.Size(118, 23);
            this.tot_achats_ultraLabel3.TabIndex = 52;
            this.tot_achats_ultraLabel3.Text = "0,00";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.FontData.BoldAsString = "True";
            this.ultraLabel2.Appearance = appearance5;
            this.ultraLabel2.Location = new System.Drawing.Point(832, 65);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(139, 23);
            this.ultraLabel2.TabIndex = 51;
            this.ultraLabel2.Text = "Total achats HT :";
            this.ultraLabel2.Click += new System.EventHandler(this.UltraLabel2_Click);
            // 
            // achats_ultraGrid
            // 
            this.achats_ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.achats_ultraGrid.ContextMenuStrip = this.contextMenuStrip1;
            this.achats_ultraGrid.DataSource = this.factureimportBindingSource;
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.BackColor2 = System.Drawing.Color.Transparent;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance6.BorderColor = System.Drawing.Color.White;
            appearance6.BorderColor2 = System.Drawing.Color.White;
            appearance6.BorderColor3DBase = System.Drawing.Color.White;
            this.achats_ultraGrid.DisplayLayout.Appearance = appearance6;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn2.Header.VisiblePosition = 5;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn3.Header.Caption = "Monnaie";
            ultraGridColumn3.Header.VisiblePosition = 6;
            ultraGridColumn3.Width = 74;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance7.TextHAlignAsString = "Right";
            ultraGridColumn4.CellAppearance = appearance7;
            ultraGridColumn4.Header.Caption = "Mt. Origine";
            ultraGridColumn4.Header.VisiblePosition = 7;
            ultraGridColumn4.Width = 89;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance8.TextHAlignAsString = "Right";
            ultraGridColumn5.CellAppearance = appearance8;
            ultraGridColumn5.Header.Caption = "Taux change";
            ultraGridColumn5.Header.VisiblePosition = 8;
            ultraGridColumn5.Width = 77;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance9.TextHAlignAsString = "Right";
            ultraGridColumn6.CellAppearance = appearance9;
            ultraGridColumn6.Header.Caption = "Mt. Euros";
            ultraGridColumn6.Header.VisiblePosition = 9;
            ultraGridColumn6.Width = 85;
            ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn7.Header.VisiblePosition = 10;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance10.TextHAlignAsString = "Center";
            ultraGridColumn8.CellAppearance = appearance10;
            ultraGridColumn8.Header.Caption = "Date";
            ultraGridColumn8.Header.VisiblePosition = 2;
            ultraGridColumn8.Width = 98;
            ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn9.Header.VisiblePosition = 11;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn10.Header.Caption = "Ref";
            ultraGridColumn10.Header.VisiblePosition = 3;
            ultraGridColumn10.Width = 53;
            ultraGridColumn11.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn11.Header.Caption = "N° Enregistrement";
            ultraGridColumn11.Header.VisiblePosition = 4;
            ultraGridColumn11.Width = 112;
            ultraGridColumn12.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn12.Header.Caption = "Fournisseur";
            ultraGridColumn12.Header.VisiblePosition = 1;
            ultraGridColumn12.Width = 159;
            ultraGridColumn13.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn13.Header.Caption = "Stock";
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn13.Width = 51;
            ultraGridColumn14.Header.Caption = "Transport";
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn15.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn15.DataType = typeof(bool);
            ultraGridColumn15.DefaultCellValue = false;
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn15.Width = 29;
            ultraGridColumn16.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance11.TextHAlignAsString = "Right";
            ultraGridColumn16.CellAppearance = appearance11;
            ultraGridColumn16.DataType = typeof(decimal);
            ultraGridColumn16.Header.VisiblePosition = 15;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance12.TextHAlignAsString = "Right";
            ultraGridColumn17.CellAppearance = appearance12;
            ultraGridColumn17.DataType = typeof(decimal);
            ultraGridColumn17.Header.VisiblePosition = 16;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance13.TextHAlignAsString = "Right";
            ultraGridColumn18.CellAppearance = appearance13;
            ultraGridColumn18.Header.VisiblePosition = 17;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn18.Width = 80;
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
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18});
            this.achats_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.achats_ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.achats_ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance14.BackColor = System.Drawing.Color.Transparent;
            this.achats_ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance14;
            appearance15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance15.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance15.ForeColor = System.Drawing.Color.White;
            appearance15.TextHAlignAsString = "Left";
            appearance15.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.achats_ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance15;
            this.achats_ultraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance16.BackColor2 = System.Drawing.Color.White;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.achats_ultraGrid.DisplayLayout.Override.RowAppearance = appearance16;
            appearance17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance17.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.achats_ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance17;
            this.achats_ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.achats_ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance18.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance18.ForeColor = System.Drawing.Color.Black;
            this.achats_ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance18;
            this.achats_ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.achats_ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.achats_ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.achats_ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.achats_ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.achats_ultraGrid.Location = new System.Drawing.Point(6, 35);
            this.achats_ultraGrid.Name = "achats_ultraGrid";
            this.achats_ultraGrid.Size = new System.Drawing.Size(808, 202);
            this.achats_ultraGrid.TabIndex = 50;
            this.achats_ultraGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.Achats_ultraGrid_AfterCellUpdate);
            this.achats_ultraGrid.AfterRowsDeleted += new System.EventHandler(this.Achats_ultraGrid_AfterRowsDeleted);
            this.achats_ultraGrid.AfterRowUpdate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.Achats_ultraGrid_AfterRowUpdate);
            this.achats_ultraGrid.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.Achats_ultraGrid_BeforeRowsDeleted);
            this.achats_ultraGrid.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.Achats_ultraGrid_ClickCell);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.genere_bon_reception_toolStripMenuItem1});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(209, 26);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenuStrip1_Opening);
            // 
            // genere_bon_reception_toolStripMenuItem1
            // 
            this.genere_bon_reception_toolStripMenuItem1.Name = "genere_bon_reception_toolStripMenuItem1";
            this.genere_bon_reception_toolStripMenuItem1.Size = new System.Drawing.Size(208, 22);
            this.genere_bon_reception_toolStripMenuItem1.Text = "Générer bon de réception";
            this.genere_bon_reception_toolStripMenuItem1.Click += new System.EventHandler(this.Genere_bon_reception_toolStripMenuItem1_Click);
            // 
            // ultraGroupBox1
            // 
            appearance19.BackColor = System.Drawing.Color.White;
            appearance19.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance19.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance19;
            this.ultraGroupBox1.Controls.Add(this.total_tva_ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox1.Controls.Add(this.valid_tva_ultraButton1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel9);
            this.ultraGroupBox1.Controls.Add(this.coeff2_ultraLabel9);
            this.ultraGroupBox1.Controls.Add(this.date_ultraDateTimeEditor1);
            this.ultraGroupBox1.Controls.Add(this.coeff1_ultraLabel9);
            this.ultraGroupBox1.Controls.Add(this.fourn_transport_ultraButton1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox1.Controls.Add(this.tot_autres_ttc_ultraLabel10);
            this.ultraGroupBox1.Controls.Add(this.frais_ultraMaskedEdit1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox1.Controls.Add(this.fourn_transit_ajout_ultraButton1);
            this.ultraGroupBox1.Controls.Add(this.fourn_ultraGrid1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance20.BackColor = System.Drawing.Color.RoyalBlue;
            appearance20.BackColor2 = System.Drawing.Color.MintCream;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance20.BorderColor = System.Drawing.Color.White;
            appearance20.FontData.BoldAsString = "True";
            this.ultraGroupBox1.HeaderAppearance = appearance20;
            this.ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4Thick;
            this.ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(988, 350);
            this.ultraGroupBox1.TabIndex = 54;
            this.ultraGroupBox1.Text = "AUTRES FACTURES INTERVENANT DANS LE COUT DU TRANSPORT";
            // 
            // total_tva_ultraLabel1
            // 
            appearance21.BackColor = System.Drawing.Color.Transparent;
            appearance21.FontData.BoldAsString = "True";
            appearance21.TextHAlignAsString = "Center";
            this.total_tva_ultraLabel1.Appearance = appearance21;
            this.total_tva_ultraLabel1.Location = new System.Drawing.Point(842, 175);
            this.total_tva_ultraLabel1.Name = "total_tva_ultraLabel1";
            this.total_tva_ultraLabel1.Size = new System.Drawing.Size(118, 23);
            this.total_tva_ultraLabel1.TabIndex = 67;
            this.total_tva_ultraLabel1.Text = "0,00";
            // 
            // ultraLabel4
            // 
            appearance22.BackColor = System.Drawing.Color.Transparent;
            appearance22.FontData.BoldAsString = "True";
            this.ultraLabel4.Appearance = appearance22;
            this.ultraLabel4.Location = new System.Drawing.Point(820, 141);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(151, 23);
            this.ultraLabel4.TabIndex = 66;
            this.ultraLabel4.Text = "Total TVA :";
            // 
            // valid_tva_ultraButton1
            // 
            appearance23.Image = resources.GetObject("appearance35.Image");
            appearance23.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.valid_tva_ultraButton1.Appearance = appearance23;
            this.valid_tva_ultraButton1.Location = new System.Drawing.Point(711, 256);
            this.valid_tva_ultraButton1.Name = "valid_tva_ultraButton1";
            this.valid_tva_ultraButton1.Size = new System.Drawing.Size(116, 28);
            this.valid_tva_ultraButton1.TabIndex = 63;
            this.valid_tva_ultraButton1.Text = "Calculer";
            this.valid_tva_ultraButton1.Click += new System.EventHandler(this.Valid_tva_ultraButton1_Click);
            // 
            // ultraLabel9
            // 
            appearance24.BackColor = System.Drawing.Color.Transparent;
            appearance24.TextHAlignAsString = "Right";
            this.ultraLabel9.Appearance = appearance24;
            this.ultraLabel9.Location = new System.Drawing.Point(9, 232);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(142, 23);
            this.ultraLabel9.TabIndex = 65;
            this.ultraLabel9.Text = "Date comptable  :";
            // 
            // coeff2_ultraLabel9
            // 
            appearance25.BackColor = System.Drawing.Color.Transparent;
            appearance25.FontData.BoldAsString = "True";
            this.coeff2_ultraLabel9.Appearance = appearance25;
            this.coeff2_ultraLabel9.Location = new System.Drawing.Point(17, 305);
            this.coeff2_ultraLabel9.Name = "coeff2_ultraLabel9";
            this.coeff2_ultraLabel9.Size = new System.Drawing.Size(954, 23);
            this.coeff2_ultraLabel9.TabIndex = 62;
            this.coeff2_ultraLabel9.Text = "Coefficient frais :";
            // 
            // date_ultraDateTimeEditor1
            // 
            this.date_ultraDateTimeEditor1.DateTime = new System.DateTime(2023, 12, 4, 0, 0, 0, 0);
            this.date_ultraDateTimeEditor1.Location = new System.Drawing.Point(157, 227);
            this.date_ultraDateTimeEditor1.Name = "date_ultraDateTimeEditor1";
            this.date_ultraDateTimeEditor1.Size = new System.Drawing.Size(116, 28);
            this.date_ultraDateTimeEditor1.TabIndex = 64;
            this.date_ultraDateTimeEditor1.Value = new System.DateTime(2023, 12, 4, 0, 0, 0, 0);
            // 
            // coeff1_ultraLabel9
            // 
            appearance26.BackColor = System.Drawing.Color.Transparent;
            appearance26.FontData.BoldAsString = "True";
            this.coeff1_ultraLabel9.Appearance = appearance26;
            this.coeff1_ultraLabel9.Location = new System.Drawing.Point(364, 284);
            this.coeff1_ultraLabel9.Name = "coeff1_ultraLabel9";
            this.coeff1_ultraLabel9.Size = new System.Drawing.Size(489, 23);
            this.coeff1_ultraLabel9.TabIndex = 61;
            this.coeff1_ultraLabel9.Text = "1";
            // 
            // fourn_transport_ultraButton1
            // 
            appearance27.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.fourn_transport_ultraButton1.Appearance = appearance27;
            this.fourn_transport_ultraButton1.Location = new System.Drawing.Point(259, 37);
            this.fourn_transport_ultraButton1.Name = "fourn_transport_ultraButton1";
            this.fourn_transport_ultraButton1.Size = new System.Drawing.Size(202, 30);
            this.fourn_transport_ultraButton1.TabIndex = 60;
            this.fourn_transport_ultraButton1.Text = "Ajouter fac Transport";
            this.fourn_transport_ultraButton1.Click += new System.EventHandler(this.Fourn_transport_ultraButton1_Click);
            // 
            // ultraLabel8
            // 
            appearance28.BackColor = System.Drawing.Color.Transparent;
            appearance28.FontData.BoldAsString = "True";
            this.ultraLabel8.Appearance = appearance28;
            this.ultraLabel8.Location = new System.Drawing.Point(17, 284);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(355, 23);
            this.ultraLabel8.TabIndex = 60;
            this.ultraLabel8.Text = "Coefficient multiplicateur du prix de revient :";
            // 
            // tot_autres_ttc_ultraLabel10
            // 
            appearance29.BackColor = System.Drawing.Color.Transparent;
            appearance29.FontData.BoldAsString = "True";
            appearance29.TextHAlignAsString = "Center";
            this.tot_autres_ttc_ultraLabel10.Appearance = appearance29;
            this.tot_autres_ttc_ultraLabel10.Location = new System.Drawing.Point(842, 102);
            this.tot_autres_ttc_ultraLabel10.Name = "tot_autres_ttc_ultraLabel10";
            this.tot_autres_ttc_ultraLabel10.Size = new System.Drawing.Size(118, 23);
            this.tot_autres_ttc_ultraLabel10.TabIndex = 59;
            this.tot_autres_ttc_ultraLabel10.Text = "0,00";
            // 
            // frais_ultraMaskedEdit1
            // 
            appearance30.TextHAlignAsString = "Center";
            this.frais_ultraMaskedEdit1.Appearance = appearance30;
            this.frais_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.frais_ultraMaskedEdit1.InputMask = "{double:6.2}";
            this.frais_ultraMaskedEdit1.Location = new System.Drawing.Point(584, 257);
            this.frais_ultraMaskedEdit1.Name = "frais_ultraMaskedEdit1";
            this.frais_ultraMaskedEdit1.Size = new System.Drawing.Size(100, 26);
            this.frais_ultraMaskedEdit1.TabIndex = 59;
            // 
            // ultraLabel3
            // 
            appearance31.BackColor = System.Drawing.Color.Transparent;
            appearance31.FontData.BoldAsString = "True";
            this.ultraLabel3.Appearance = appearance31;
            this.ultraLabel3.Location = new System.Drawing.Point(820, 68);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(151, 23);
            this.ultraLabel3.TabIndex = 58;
            this.ultraLabel3.Text = "Total autres TTC :";
            // 
            // ultraLabel7
            // 
            appearance32.BackColor = System.Drawing.Color.Transparent;
            appearance32.TextHAlignAsString = "Right";
            this.ultraLabel7.Appearance = appearance32;
            this.ultraLabel7.Location = new System.Drawing.Point(6, 261);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(576, 23);
            this.ultraLabel7.TabIndex = 58;
            this.ultraLabel7.Text = "Frais (HT)  à ajouter pour calcul du coéfficient d'approche (non comptabilisé ) :";
            // 
            // fourn_transit_ajout_ultraButton1
            // 
            appearance33.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.fourn_transit_ajout_ultraButton1.Appearance = appearance33;
            this.fourn_transit_ajout_ultraButton1.Location = new System.Drawing.Point(18, 37);
            this.fourn_transit_ajout_ultraButton1.Name = "fourn_transit_ajout_ultraButton1";
            this.fourn_transit_ajout_ultraButton1.Size = new System.Drawing.Size(202, 30);
            this.fourn_transit_ajout_ultraButton1.TabIndex = 58;
            this.fourn_transit_ajout_ultraButton1.Text = "Ajouter fac Transitaire";
            this.fourn_transit_ajout_ultraButton1.Click += new System.EventHandler(this.Fourn_ajout_ultraButton1_Click);
            // 
            // fourn_ultraGrid1
            // 
            this.fourn_ultraGrid1.DataSource = this.ultraDataSource1;
            appearance34.BackColor = System.Drawing.Color.Transparent;
            appearance34.BackColor2 = System.Drawing.Color.Transparent;
            appearance34.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance34.BorderColor = System.Drawing.Color.White;
            appearance34.BorderColor2 = System.Drawing.Color.White;
            appearance34.BorderColor3DBase = System.Drawing.Color.White;
            this.fourn_ultraGrid1.DisplayLayout.Appearance = appearance34;
            ultraGridColumn19.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn19.Header.VisiblePosition = 0;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn20.Header.Caption = "Fournisseur";
            ultraGridColumn20.Header.VisiblePosition = 2;
            ultraGridColumn20.Width = 220;
            ultraGridColumn21.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn21.Header.Caption = "Type";
            ultraGridColumn21.Header.VisiblePosition = 1;
            ultraGridColumn21.Width = 148;
            appearance35.TextHAlignAsString = "Right";
            ultraGridColumn22.CellAppearance = appearance35;
            ultraGridColumn22.Header.Caption = "TTC";
            ultraGridColumn22.Header.VisiblePosition = 5;
            appearance36.TextHAlignAsString = "Right";
            ultraGridColumn23.CellAppearance = appearance36;
            ultraGridColumn23.Header.Caption = "TVA";
            ultraGridColumn23.Header.VisiblePosition = 6;
            ultraGridColumn23.Width = 100;
            ultraGridColumn24.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn24.Header.VisiblePosition = 7;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn25.Header.Caption = "DATE";
            ultraGridColumn25.Header.VisiblePosition = 3;
            ultraGridColumn25.Width = 98;
            ultraGridColumn26.Header.Caption = "REF.";
            ultraGridColumn26.Header.VisiblePosition = 4;
            ultraGridColumn26.MaxLength = 4;
            ultraGridColumn26.Width = 60;
            ultraGridColumn27.Header.VisiblePosition = 8;
            ultraGridColumn27.Hidden = true;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27});
            this.fourn_ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.fourn_ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.fourn_ultraGrid1.DisplayLayout.InterBandSpacing = 10;
            appearance37.BackColor = System.Drawing.Color.Transparent;
            this.fourn_ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance37;
            appearance38.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance38.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance38.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance38.ForeColor = System.Drawing.Color.White;
            appearance38.TextHAlignAsString = "Left";
            appearance38.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.fourn_ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance38;
            appearance39.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.fourn_ultraGrid1.DisplayLayout.Override.RowAppearance = appearance39;
            appearance40.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance40.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance40.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.fourn_ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance40;
            this.fourn_ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
            this.fourn_ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance41.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance41.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance41.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance41.ForeColor = System.Drawing.Color.Black;
            this.fourn_ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance41;
            this.fourn_ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.fourn_ultraGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.fourn_ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.fourn_ultraGrid1.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.fourn_ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fourn_ultraGrid1.Location = new System.Drawing.Point(17, 73);
            this.fourn_ultraGrid1.Name = "fourn_ultraGrid1";
            this.fourn_ultraGrid1.Size = new System.Drawing.Size(770, 147);
            this.fourn_ultraGrid1.TabIndex = 51;
            this.fourn_ultraGrid1.AfterCellActivate += new System.EventHandler(this.Fourn_ultraGrid1_AfterCellActivate);
            this.fourn_ultraGrid1.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.Fourn_ultraGrid1_AfterCellUpdate);
            this.fourn_ultraGrid1.AfterRowsDeleted += new System.EventHandler(this.Fourn_ultraGrid1_AfterRowsDeleted);
            this.fourn_ultraGrid1.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.Fourn_ultraGrid1_BeforeRowsDeleted);
            this.fourn_ultraGrid1.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.Fourn_ultraGrid1_DoubleClickCell);
            this.fourn_ultraGrid1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Fourn_ultraGrid1_KeyDown);
            this.fourn_ultraGrid1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Fourn_ultraGrid1_KeyPress);
            // 
            // ultraDataSource1
            // 
            ultraDataColumn1.DataType = typeof(int);
            ultraDataColumn4.DataType = typeof(decimal);
            ultraDataColumn5.DataType = typeof(decimal);
            ultraDataColumn6.DataType = typeof(int);
            ultraDataColumn7.DataType = typeof(System.DateTime);
            ultraDataColumn9.DataType = typeof(short);
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9});
            // 
            // ultraGroupBox3
            // 
            appearance42.BackColor = System.Drawing.Color.White;
            appearance42.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance42.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance42.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox3.ContentAreaAppearance = appearance42;
            this.ultraGroupBox3.Controls.Add(this.annul_ultraButton2);
            this.ultraGroupBox3.Controls.Add(this.valid_ultraButton1);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox3.Location = new System.Drawing.Point(2, 624);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(988, 40);
            this.ultraGroupBox3.TabIndex = 56;
            // 
            // annul_ultraButton2
            // 
            appearance43.Image = resources.GetObject("appearance45.Image");
            appearance43.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.annul_ultraButton2.Appearance = appearance43;
            this.annul_ultraButton2.Location = new System.Drawing.Point(241, 6);
            this.annul_ultraButton2.Name = "annul_ultraButton2";
            this.annul_ultraButton2.Size = new System.Drawing.Size(116, 28);
            this.annul_ultraButton2.TabIndex = 9;
            this.annul_ultraButton2.Text = "Annuler";
            this.annul_ultraButton2.Click += new System.EventHandler(this.Annul_ultraButton2_Click);
            // 
            // valid_ultraButton1
            // 
            this.valid_ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance44.Image = resources.GetObject("appearance46.Image");
            appearance44.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.valid_ultraButton1.Appearance = appearance44;
            this.valid_ultraButton1.Location = new System.Drawing.Point(631, 6);
            this.valid_ultraButton1.Name = "valid_ultraButton1";
            this.valid_ultraButton1.Size = new System.Drawing.Size(116, 28);
            this.valid_ultraButton1.TabIndex = 8;
            this.valid_ultraButton1.Text = "Valider";
            this.valid_ultraButton1.Click += new System.EventHandler(this.Valid_ultraButton1_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(2, 27);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.ultraGroupBox4);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Panel2.Controls.Add(this.ultraGroupBox1);
            this.splitContainer1.Panel2.SizeChanged += new System.EventHandler(this.SplitContainer1_Panel2_SizeChanged);
            this.splitContainer1.Size = new System.Drawing.Size(988, 597);
            this.splitContainer1.SplitterDistance = 243;
            this.splitContainer1.TabIndex = 57;
            // 
            // factureimportBindingSource
            // 
            this.factureimportBindingSource.DataMember = "facture_import";
            this.factureimportBindingSource.DataSource = this.dataSet1;
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "DataSet1";
            this.dataSet1.EnforceConstraints = false;
            this.dataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // fournisseurBindingSource
            // 
            this.fournisseurBindingSource.DataMember = "fournisseur";
            this.fournisseurBindingSource.DataSource = this.gestion_comm;
            // 
            // gestion_comm
            // 
            this.gestion_comm.DataSetName = "gestion_comm";
            this.gestion_comm.EnforceConstraints = false;
            this.gestion_comm.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // facture_importTableAdapter
            // 
            this.facture_importTableAdapter.ClearBeforeFill = true;
            // 
            // Form_dossier_import_habitat
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(992, 666);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.ultraGroupBox3);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "Form_dossier_import_habitat";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.RightToLeftLayout = true;
            this.Text = "DOSSIER IMPORTATION";
            this.Load += new System.EventHandler(this.Form_dossier_import_Load);
            this.VisibleChanged += new System.EventHandler(this.Form_dossier_import_habitat_VisibleChanged);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.achats_ultraGrid)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fourn_ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.factureimportBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fournisseurBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

/*
 * Edits supplier proforma invoices and the container-tracking (suivi TC) record tied to each one.
 * On Load, Raz fills the lookup tables, loads the unvalidated proformas into dt_prof and chooses
 * between a flat grid and a colour/size child band; many methods later test Bands[1].Hidden to
 * pick their flat or detailed path. A document is started by Nvo_fac or picked through ListeProf,
 * which calls Charger_fac. Lines are typed in the grid: Enter on Référence calls ChercherArt, and
 * AfterCellUpdate recomputes amounts and totals, except while the init flag is set during loading.
 * Sauver checks the header, builds a Class_facture_achat through Charger_infos_fac, saves header
 * and lines, then calls EnregistrerSuiviTC to write the container row inside a transaction.
 */
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.DefautMail;
using BraleZo.FormulairePDF;
using BraleZo.GestionCommerciale.stocks.facture.proforma;
using BraleZo.GestionCommerciale.stocks.vetement;
using BraleZo.Norme;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using BraleZo.Variables;
using Infragistics.Win;
using Infragistics.Win.CalcEngine;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Class_societe = BraleZo.ComptaPaye.Class_societe;
using Form_fiche_fournisseur = BraleZo.ComptaPaye.COMPTA.Form_fiche_fournisseur;

namespace BraleZo.GestionCommerciale.stocks.facture
{
    public partial class Form_proforma : Form
    {
        /// <summary>
        /// Builds the designer controls, then applies the shared colour scheme. Data is not loaded
        /// here; that waits for the Load event, which calls Raz.
        /// </summary>
        public Form_proforma()
        {
            this.InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }
        public Form_proforma(int fac_id, decimal coeff1, decimal coeff2)
        {
            this.InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }

        /// <summary>
        /// Id of the proforma shown; 0 means a new, unsaved document. Sauver gets it from
        /// Enregistrer_entete (out) and then from fact_enr.id, and Charger_infos_fac copies it into
        /// fac.id, so a non-zero value makes the next save target the existing header.
        /// </summary>
        private int _fac_id = 0;
        private bool _visu = false, avoir = false, init = false, _est_red = false, _detail_couleur_taille = false;
        /// <summary>
        /// Document reference appended to the window and group titles in viewing mode.
        /// </summary>
        private string _refer = "";
        /// <summary>
        /// Divisor applied to ep_ht when filling Mt_ht_origine in Charger_fac, and copied into
        /// fac._taux_change on save. Nothing in this form changes it from 1, so an amount of 250
        /// stays 250.
        /// </summary>
        private decimal _taux_change = 1M;

        /// <summary>
        /// Article last resolved, set by ChercherArt and rebuilt in AfterCellUpdate from the row's
        /// art_id. TraiterType reads its type, capacity and unit, so it must be set before
        /// TraiterType runs.
        /// </summary>
        ClassArticle art = null;
        /// <summary>
        /// Article search dialog kept for the whole form lifetime. ChercherArt loads its data and
        /// queries its ref_article table directly before deciding whether to show it.
        /// </summary>
        private Form_rech_art_vente rech = new Form_rech_art_vente(false,"F");
        /// <summary>
        /// Garment model search dialog. It is created in Raz only when the company type is
        /// "vetement", and ChercherArt's garment branch uses it.
        /// </summary>
        private Form_recherche_ref_modele_vetement rech_gen = null;
        /// <summary>
        /// Id of a container-tracking row reached through the suivi_tc_facture link. Only
        /// Charger_fac's second branch sets it; Raz and Reset_grille put it back to 0.
        /// </summary>
        int stc_id = 0;



        /// <summary>
        /// Returns the form to its starting state; called on Load, after a deletion and after a
        /// save whose totals match. The lookup tables are refilled on every call, so combos pick up
        /// rows added meanwhile, such as a new origin supplier. The method then branches into
        /// viewing mode or entry mode, and finally sets the grid bands by company type.
        /// </summary>
        public void Raz()
        {
            try
            {
                _fac_id = 0;
                stc_id = 0;
                etat_tcTableAdapter.Fill(this.dataSet_meuble.etat_tc);
                type_tcTableAdapter.Fill(this.dataSet_meuble.type_tc);
                familleTableAdapter.FillBy_actif_non_compte_soc(this.gestion_comm.famille);
                fournisseur_origineTableAdapter.Fill(this.dataSet_meuble.fournisseur_origine);

                // Viewing mode: the grid is emptied, the toolbar hidden and the header disabled.
                // The document is then loaded read-only and titled as an invoice or a credit note
                // depending on avoir.
                if (_visu)
                {
                    ref_ultraTextEditor.Text = "";
                    // Row 0 is deleted until none remain; false skips the grid's delete
                    // confirmation, so no prompt appears per row.
                    while (this.vente_ultraGrid.Rows.Count > 0)
                    {
                        this.vente_ultraGrid.Rows[0].Delete(false);
                    }


                    toolStrip1.Visible = false;
                    doc_ultraGroupBox1.Enabled = false;
                    // RowSelect makes a click select the whole row instead of entering cell edit,
                    // so nothing can be typed while viewing.
                    this.vente_ultraGrid.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;

                    this.fournisseurTableAdapter.FillBy(this.gestion_comm.fournisseur);
                    fourn_comboBox.DisplayMember = "pers_nom";
                    Charger_fac(_fac_id,false);
                    if (avoir)
                    {
                        this.Text = "VISUALISATION   AVOIR " + _refer;
                        this.doc_ultraGroupBox1.Text = "   AVOIR " + _refer;
                    }
                    else
                    {
                        this.Text = "VISUALISATION   FACTURE " + _refer;
                        this.doc_ultraGroupBox1.Text = "   FACTURE " + _refer;
                    }
                }
                else
                {
                    // With accounting enabled, the document date cannot be set before the company
                    // lock date held in Class_societe._verrou.
                    if (Class_params.compta)
                    {
                        date_ultraDateTimeEditor1.MinDate = Class_societe._verrou;
                    }
                    avoir = false;
                    // Save and delete stay hidden until a document is created or loaded. Sauver
                    // and Supprimer both check these buttons' Visible flags, so hiding them also
                    // disables Ctrl+S and deletion.
                    sauv_toolStripButton1.Visible = false;
                    suppr_toolStripButton1.Visible = false;
                    doc_ultraGroupBox1.Text = " ";
                    doc_ultraGroupBox1.Enabled = false;

                    this.nvo_toolStripDropDownButton1.Visible = true;


                    this.fournisseurTableAdapter.FillBy(this.gestion_comm.fournisseur);
                    // Only supplier rows with an id are listed. The display switches to pers_nom
                    // (the binding source is sorted on it), while the value stays fourn_id, which
                    // Charger_fac and Charger_infos_fac use.
                    fournisseurBindingSource.Filter = "fourn_id is not null";
                    fourn_comboBox.DisplayMember = "pers_nom";
                    // Clearing the origin supplier matters because ListeProf and Nvo_fac treat a
                    // selected origin supplier as the sign of an open document needing a save
                    // prompt.
                    fourn_comboBox.SelectedItem = null;
                    fournOcomboBox1.SelectedItem = null;
                    familleComboBox1.SelectedItem = null;

                    // For "habitat" companies the container-state list is filtered to ids below
                    // 20.
                    if(Class_societe._type_societe=="habitat")
                    {
                        etattcBindingSource.Filter = "etc_id<20";
                    }

                    // Loads every proforma whose pf_etat is null or not 'V' into dt_prof.
                    // Charger_fac reads its header from this table, not from the database, so a
                    // proforma can only be loaded if this query returned it.
                    BD.ClassBD bd_base = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    bd_base.Cmd.CommandText = "select * from proforma_fourn where (pf_etat is null or pf_etat<>'V') ";
                    dt_prof = new DataTable();
                    bd_base.DataAdapter.SelectCommand = bd_base.Cmd;
                    bd_base.DataAdapter.Fill(dt_prof);
                    // The "Entrées non validées" button is shown only when at least one
                    // unvalidated proforma exists; with zero rows it is hidden.
                    if (dt_prof.Rows.Count == 0)
                    {
                        entrees_non_valid_toolStripDropDownButton1.Visible = false;

                    }
                    else
                        entrees_non_valid_toolStripDropDownButton1.Visible = true;
                    Reset_grille();

                }
                // Garment companies get a multi-band horizontal layout, with the colour/size child
                // band visible only when _detail_couleur_taille is set. Other companies get a
                // single band with the child band hidden. This Hidden flag is what ChercherArt,
                // Charger_fac, Charger_infos_fac and Verifier_qtes test to choose their path.
                if (Class_societe._type_societe == "vetement")
                {
                    rech_gen = new Form_recherche_ref_modele_vetement(false);
                    vente_ultraGrid.DisplayLayout.ViewStyle = ViewStyle.MultiBand;
                    vente_ultraGrid.DisplayLayout.ViewStyleBand = ViewStyleBand.Horizontal;
                    if (_detail_couleur_taille)
                    {
                        vente_ultraGrid.DisplayLayout.Bands[1].Hidden = false;
                    }
                    else
                    {
                        vente_ultraGrid.DisplayLayout.Bands[1].Hidden = true;
                    }



                }

                else
                {
                    vente_ultraGrid.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
                    vente_ultraGrid.DisplayLayout.Bands[1].Hidden = true;

                }
            }
            catch (Exception ex)
            {
                // Every handler reports exceptions the same way: the full exception text plus the
                // company name and program version go to ClassErreur.Erreur, and the method
                // returns normally.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Opens the list of unvalidated proformas and loads the one chosen. If a document seems
        /// open, the user is first asked whether to save it.
        /// </summary>
        private void ListeProf()
        {
            try
            {
                if(fournOcomboBox1.SelectedItem!=null)
                {
                    // Yes saves and continues, No continues without saving, and Cancel leaves the
                    // current document untouched.
                    var res=MessageBox.Show("Avez vous sauvegardé la proforma en cours ? Voulez vous le faire avant de passer à la suivante ?", "SAUVEGARDE ?", MessageBoxButtons.YesNoCancel);
                    if (res != DialogResult.Cancel)
                    {
                        if (res==DialogResult.Yes)
                        {
                            Sauver();
                        }
                    }
                    else
                        return;
                }
                // The grid and header are cleared before the dialog, so Charger_fac appends rows
                // to an empty grid even if the dialog is then cancelled.
                Reset_grille();
                using (var f=new Form_visu_proforma_fourn(true))
                {
                    if(f.ShowDialog()==DialogResult.OK)
                    {
                        // The chosen id from the dialog is cast to int and loaded in normal
                        // (non-import) mode.
                        Charger_fac((int)f._prof_id,false);
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Clears every header field, the total label and all grid rows, and resets the ids. It
        /// does not touch toolbar visibility or the header's Enabled state; callers set those. The
        /// "0,00" literals use a comma decimal separator, matching how the rest of the form parses
        /// numbers.
        /// </summary>
        private void Reset_grille()
        {
            try
            {
                stc_id = 0;
                fourn_comboBox.SelectedItem = null;
                date_ultraDateTimeEditor1.Value = null;
                depart_ultraDateTimeEditor1.Value = null;
                arrivee_ultraDateTimeEditor2.Value = null;
                ref_ultraTextEditor.Text = "";
                tot_orig_calc_ultraLabel.Text = "0,00";
                mt_origine_ultraMaskedEdit1.Text = "0,00";
                // Default origin currency restored, the same value the designer sets.
                monnaie_ultraTextEditor1.Text = "DOLLARS";

                numTCultraTextEditor1.Text = "";
                typeTCcomboBox1.SelectedItem = null;
                EtatTCcomboBox1.SelectedItem = null;
                designultraTextEditor1.Text = "";
                fourn_comboBox.SelectedItem = null;
                fournOcomboBox1.SelectedItem = null;
                familleComboBox1.SelectedItem = null;

                while (this.vente_ultraGrid.Rows.Count > 0)
                {
                    this.vente_ultraGrid.Rows[0].Delete(false);
                }

                // Setting _fac_id to 0 means the next Sauver builds a header with id 0.
                _fac_id = 0;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }

        }
        /// <summary>
        /// Starts a blank proforma. It offers to save an apparently open one, clears everything,
        /// then enables the header and the save/delete buttons so Sauver and Supprimer become
        /// active.
        /// </summary>
        private void Nvo_fac()
        {
            try
            {
                if (fournOcomboBox1.SelectedItem != null)
                {
                    var res = MessageBox.Show("Avez vous sauvegardé la proforma en cours ? Voulez vous le faire avant de passer à la suivante ?", "SAUVEGARDE ?", MessageBoxButtons.YesNoCancel);
                    if (res != DialogResult.Cancel)
                    {
                        if (res == DialogResult.Yes)
                        {
                            Sauver();
                        }
                    }
                    else
                        return;
                }

                Reset_grille();
                this.doc_ultraGroupBox1.Text = "PROFORMA";
                this.ref_ultraTextEditor.MaxLength = 11;

                // These visibility flags are the gate that Sauver and Supprimer check, so from
                // here on saving and deleting are possible.
                sauv_toolStripButton1.Visible = true;
                suppr_toolStripButton1.Visible = true;
                _fac_id = 0;
                avoir = false;
                doc_ultraGroupBox1.Enabled = true;
                // Focus starts on the supplier combo, the first field Verifier_entete checks.
                fourn_comboBox.Focus();

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Loads proforma id_doc into the header and grid. Lines come from elem_proforma, the
        /// container data from suivi_tc (directly or through suivi_tc_facture), and the header from
        /// dt_prof. init stays true during filling so cell updates do not overwrite stored amounts.
        /// It is cleared just before the single CalculTotaux call at the end.
        /// </summary>
        private void Charger_fac(int id_doc,bool import)
        {
            try
            {
                init = true;
                _fac_id = id_doc;

                avoir = false;
                sauv_toolStripButton1.Visible = true;
                suppr_toolStripButton1.Visible = true;

                BD.ClassBD bd_base = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd_base.Cmd.CommandText = "select * from elem_proforma where ep_prof=@id ";
                // The same command object and its @id parameter are reused by the two container
                // queries that follow, so all three queries filter on the same proforma id.
                bd_base.AjouterParam("@id", _fac_id);
                dt_elem = new DataTable();
                bd_base.DataAdapter.SelectCommand = bd_base.Cmd;
                bd_base.DataAdapter.Fill(dt_elem);

                bd_base.Cmd.CommandText = "select * from suivi_tc where stc_num_proforma=@id";
                DataTable dt_tc = new DataTable();
                bd_base.DataAdapter.SelectCommand = bd_base.Cmd;
                bd_base.DataAdapter.Fill(dt_tc);

                // Second lookup: a container shared with other documents, reached through the
                // suivi_tc_facture link table instead of stc_num_proforma.
                bd_base.Cmd.CommandText = "select * from suivi_tc join suivi_tc_facture on stcf_tc=stc_id where stcf_prof=@id";
                DataTable dt_tc_fac = new DataTable();
                bd_base.DataAdapter.SelectCommand = bd_base.Cmd;
                bd_base.DataAdapter.Fill(dt_tc_fac);

                doc_ultraGroupBox1.Text = "FACTURE";

                // Header row from dt_prof as filled by Raz. Select(...)[0] needs that id to be
                // present there, otherwise the outer handler catches the index error.
                DataRow dr_ent = dt_prof.Select("pf_id=" + id_doc.ToString())[0];

                this.fourn_comboBox.SelectedValue = Convert.ToInt32(dr_ent["pf_fournisseur"]);
                this.date_ultraDateTimeEditor1.Value = Convert.ToDateTime(dr_ent["pf_date_facture"]).Date;
                this.ref_ultraTextEditor.Text = dr_ent["pf_ref_fac"].ToString();

                this.monnaie_ultraTextEditor1.Text = dr_ent["pf_monnaie"].ToString();
                this.mt_origine_ultraMaskedEdit1.Value = Convert.ToDecimal(dr_ent["pf_total_ht"]);

                // An empty date column is skipped (a DBNull value prints as ""), leaving the
                // editor with the value Reset_grille gave it.
                if (dr_ent["pf_date_depart"].ToString().Trim() != "")
                {
                    this.depart_ultraDateTimeEditor1.DateTime = Convert.ToDateTime(dr_ent["pf_date_depart"]);
                }
                if (dr_ent["pf_date_arrivee"].ToString().Trim() != "")
                {
                    this.arrivee_ultraDateTimeEditor2.DateTime = Convert.ToDateTime(dr_ent["pf_date_arrivee"]);
                }


                // Order of precedence: first a container whose stc_num_proforma is this document;
                // then one linked through suivi_tc_facture, the only path that sets stc_id;
                // otherwise the header's pf_etat alone fills the state combo.
                if (dt_tc.Rows.Count > 0)
                {
                    DataRow dr_tc = dt_tc.Rows[0];
                    this.EtatTCcomboBox1.SelectedValue = Convert.ToInt32(dr_tc["stc_etat"]);
                    this.typeTCcomboBox1.SelectedValue = Convert.ToInt32(dr_tc["stc_type"]);
                    this.numTCultraTextEditor1.Text = dr_tc["stc_num_tc"].ToString().Trim();
                    this.designultraTextEditor1.Text = dr_tc["stc_designation"].ToString().Trim();
                    // Family and origin supplier are optional on the container. An empty column
                    // clears the selection instead of keeping the previous document's value.
                    if (dr_tc["stc_famille"].ToString().Trim().Length>0)
                    {
                        familleComboBox1.SelectedValue = Convert.ToInt32(dr_tc["stc_famille"]);
                    }
                    else
                    {
                        familleComboBox1.SelectedItem = null;
                    }
                    if(dr_tc["stc_fourn_origine"].ToString().Trim().Length>0)
                    {
                        fournOcomboBox1.SelectedValue = Convert.ToInt32(dr_tc["stc_fourn_origine"]);
                    }
                    else
                    {
                        fournOcomboBox1.SelectedItem = null;
                    }
                }
                else if (dt_tc_fac.Rows.Count > 0)
                {
                    DataRow dr_tc = dt_tc_fac.Rows[0];
                    this.stc_id = Convert.ToInt32(dr_tc["stc_id"]);
                    this.EtatTCcomboBox1.SelectedValue = Convert.ToInt32(dr_tc["stc_etat"]);
                    this.typeTCcomboBox1.SelectedValue = Convert.ToInt32(dr_tc["stc_type"]);
                    this.numTCultraTextEditor1.Text = dr_tc["stc_num_tc"].ToString().Trim();
                    this.designultraTextEditor1.Text = dr_tc["stc_designation"].ToString().Trim();
                    if (dr_tc["stc_famille"].ToString().Trim().Length > 0)
                    {
                        familleComboBox1.SelectedValue = Convert.ToInt32(dr_tc["stc_famille"]);
                    }
                    else
                    {
                        familleComboBox1.SelectedItem = null;
                    }
                    if (dr_tc["stc_fourn_origine"].ToString().Trim().Length > 0)
                    {
                        fournOcomboBox1.SelectedValue = Convert.ToInt32(dr_tc["stc_fourn_origine"]);
                    }
                    else
                    {
                        fournOcomboBox1.SelectedItem = null;
                    }
                }
                else
                {
                    // An unconvertible pf_etat is ignored, leaving the state combo unselected;
                    // Charger_infos_fac will then refuse to save until a state is chosen.
                    try
                    {
                        if (dr_ent["pf_etat"].ToString().Trim().Length > 0)
                            this.EtatTCcomboBox1.SelectedValue = Convert.ToInt32(dr_ent["pf_etat"]);
                    }
                    catch (Exception)
                    {
                        ;
                    }

                }
                // Flat path, used when the child band is hidden: each stored line becomes one grid
                // row.
                if (vente_ultraGrid.DisplayLayout.Bands[1].Hidden)
                {
                    // Sorted by ep_ligne so the grid shows lines in their saved order.
                    DataRow[] dt_select = dt_elem.Select("ep_prof=" + id_doc.ToString(),"ep_ligne");
                    for (int i = 0; i < dt_select.Length; i++)
                    {
                        DataRow dr = dt_select[i];
                        ClassArticle art_charg =
                            new ClassArticle(Convert.ToInt32(dr["ep_art"]), false, bd_base);
                        // AddNew appends a row at the end, so each Rows[Count - 1] below addresses
                        // the row just added.
                        this.vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                        this.vente_ultraGrid.Rows[this.vente_ultraGrid.Rows.Count - 1].Cells["ligne"].Value = dr["ep_ligne"].ToString();
                        if(dr["ep_ref"].ToString().Trim()!="")
                        {
                            // With a stored reference id, the reference text is the article's
                            // tab_ref entry with that ra_id; First throws if none matches. Without
                            // one, the article's ref0 is used and ra_id stays empty.
                            this.vente_ultraGrid.Rows[this.vente_ultraGrid.Rows.Count - 1].Cells["Référence"].Value = art_charg.tab_ref.Where(x => x.ra_id == Convert.ToInt32(dr["ep_ref"])).First().ra_ref;
                            this.vente_ultraGrid.Rows[this.vente_ultraGrid.Rows.Count - 1].Cells["ra_id"].Value = dr["ep_ref"] ;
                        }
                        else
                        {
                            this.vente_ultraGrid.Rows[this.vente_ultraGrid.Rows.Count - 1].Cells["Référence"].Value = art_charg.ref0;

                        }
                        this.vente_ultraGrid.Rows[this.vente_ultraGrid.Rows.Count - 1].Cells["art_id"].Value = art_charg.art_id;
                        this.vente_ultraGrid.Rows[this.vente_ultraGrid.Rows.Count - 1].Cells["Libelle"].Value = art_charg.libelle_complet;
                        this.vente_ultraGrid.Rows[this.vente_ultraGrid.Rows.Count - 1].Cells["PU"].Value = art_charg.art_puaht;
                        this.vente_ultraGrid.Rows[this.vente_ultraGrid.Rows.Count - 1].Cells["TVA"].Value = art_charg.art_tva;
                        this.vente_ultraGrid.Rows[this.vente_ultraGrid.Rows.Count - 1].Cells["Qté"].Value = Convert.ToDecimal(dr["ep_qte"].ToString());
                        this.vente_ultraGrid.Rows[this.vente_ultraGrid.Rows.Count - 1].Cells["Mt. HT"].Value = Math.Round(Convert.ToDecimal(dr["ep_ht"].ToString()), 5, MidpointRounding.AwayFromZero);
                        // The unit price is derived instead of stored: for example, ep_ht 125.50
                        // over ep_qte 4 gives 31.375, shown as 31.38 after rounding away from
                        // zero.
                        this.vente_ultraGrid.Rows[this.vente_ultraGrid.Rows.Count - 1].Cells["Puaht"].Value = Math.Round(Convert.ToDecimal(dr["ep_ht"].ToString())/Convert.ToDecimal(dr["ep_qte"].ToString()), 2, MidpointRounding.AwayFromZero);

                    }
                }
                else
                {
                    // Detailed path: several stored lines, one per colour/size reference, are
                    // folded back into one parent row. A new parent starts when the article
                    // changes, the package changes, or a line has a non-zero amount.
                    // Charger_infos_fac stores the amount only on an article's first sub-line and
                    // 0 on the rest, which is what makes this split work.
                    int art_precedent = 0;
                    int ligne = 0;
                    decimal qte = 0M;
                    string colis_prec = "";
                    string colis_cour = "";
                    string cond = "ep_prof=" + id_doc.ToString();
                    // With import set, every loaded line is taken regardless of proforma id; the
                    // callers shown pass false.
                    if (import)
                        cond = "1=1";
                    foreach (DataRow dr in dt_elem.Select(cond, "ep_ligne"))
                    {
                        // A blank ep_colis keeps the previous package value, so the lines that
                        // follow stay in the same package.
                        if (dr["ep_colis"].ToString().Trim() != "")
                            colis_cour = dr["ep_colis"].ToString();
                        // Example: lines (art 7, ht 90), (art 7, ht 0), (art 7, ht 0) yield one
                        // parent row; a fourth line (art 7, ht 40) starts a second parent even
                        // though the article is unchanged.
                        if (Convert.ToInt32(dr["ep_art"]) != art_precedent || colis_prec != colis_cour||Convert.ToDecimal(dr["ep_ht"])!=0)
                        {
                            colis_prec = colis_cour;
                            art_precedent = Convert.ToInt32(dr["ep_art"]);
                            ClassArticle art_charg =
                                new ClassArticle(art_precedent, false, bd_base);

                            ligne++;
                            var row = this.vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                            row.Cells["Référence"].Value = art_charg.ref0;
                            // With colour/size detail the parent carries no ra_id, since the
                            // references live in the child rows; otherwise the stored reference
                            // goes on the parent.
                            if (_detail_couleur_taille==false)
                            {
                                row.Cells["ra_id"].Value = dr["ep_ref"];
                            }
                            else
                            {
                                row.Cells["ra_id"].Value = DBNull.Value;
                            }
                            row.Cells["art_id"].Value = dr["ep_art"];
                            row.Cells["ligne"].Value = dr["ep_ligne"].ToString();
                            row.Cells["Libelle"].Value = art_charg.libelle_complet;
                            row.Cells["PU"].Value = art_charg.art_puaht;
                            row.Cells["TVA"].Value = art_charg.art_tva;
                            row.Cells["Mt. HT"].Value = Math.Round(Convert.ToDecimal(dr["ep_ht"].ToString()), 5, MidpointRounding.AwayFromZero);
                            row.Cells["Mt_ht_origine"].Value = Math.Round(Convert.ToDecimal(dr["ep_ht"].ToString())/_taux_change, 2, MidpointRounding.AwayFromZero);
                            // The provisional unit price is set only for a non-zero quantity. It
                            // is recomputed from the accumulated quantity once the next parent
                            // starts or the loop ends.
                            if (Convert.ToDecimal(dr["ep_qte"].ToString()) != 0)
                                row.Cells["Puaht"].Value = Math.Round(Convert.ToDecimal(dr["ep_ht"].ToString()) /Convert.ToDecimal(dr["ep_qte"].ToString()), 2, MidpointRounding.AwayFromZero);
                            if (dr["ep_ecotaxe"].ToString().Trim() != "")
                            {
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ecotaxeunit"].Value = Convert.ToDecimal(dr["ep_ecotaxe"].ToString());
                            }
                            if (dr["ep_colis"].ToString() != "")
                            {
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Colis"].Value = dr["ep_colis"].ToString();
                            }
                                // Starting a new parent closes the previous one. Its quantity
                                // becomes qte accumulated from its lines (0 forced to 1 so the
                                // division works), and its unit price becomes its amount over that
                                // quantity. For example, child quantities 2 and 3 with Mt. HT 100
                                // give Qté 5 and Puaht 20.
                                if (row.Index > 0)
                            {
                                if (qte == 0)
                                    qte = 1;
                                vente_ultraGrid.Rows[row.Index - 1].Cells["Qté"].Value = qte;
                                // The previous row's unit price is its own amount divided by its
                                // gathered quantity. The final row is handled after the loop.
                                vente_ultraGrid.Rows[row.Index - 1].Cells["Puaht"].Value = Math.Round(Convert.ToDecimal(vente_ultraGrid.Rows[row.Index - 1].Cells["Mt. HT"].Value) / qte, 2, MidpointRounding.AwayFromZero);
                                qte = 0M;
                            }

                        }
                        // In detail mode, each stored line's quantity goes into the child row with
                        // the same ra_id on the newest parent, skipping the tagged total row, and
                        // is added to qte. In flat mode qte is just the current line's quantity.
                        if(_detail_couleur_taille)
                        {
                            foreach(UltraGridRow cr in vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count-1].ChildBands[0].Rows)
                            {
                                if(cr.Tag==null&&dr["ep_ref"].ToString().Trim()!=""&&Convert.ToInt32(dr["ep_ref"])==Convert.ToInt32(cr.Cells["ra_id"].Value))
                                {
                                    cr.Cells["Qté"].Value = dr["ep_qte"];
                                    qte += Convert.ToDecimal(dr["ep_qte"]);
                                }
                            }
                        }
                        else
                            qte = Convert.ToDecimal(dr["ep_qte"]);

                    }
                    // The last parent has no successor to close it, so the same quantity and
                    // unit-price rule is applied to it here.
                    if (qte == 0)
                        qte = 1;
                    vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count-1].Cells["Qté"].Value = qte;
                    vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Puaht"].Value =Math.Round(Convert.ToDecimal(vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Mt. HT"].Value) / qte, 2, MidpointRounding.AwayFromZero);


                }
                // Loading is over, so later edits trigger recalculation again.
                init = false;
                // Outside viewing mode the header is re-enabled and an empty row is added for the
                // next entry.
                if (!_visu)
                {
                    this.doc_ultraGroupBox1.Enabled = true;
                    this.vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                }
                CalculTotaux();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }

        }



        /// <summary>
        /// Checks the header in a fixed order: supplier, date, reference, currency, origin amount.
        /// The first missing field gets a message and focus, and false is returned. Sauver and the
        /// OK button both depend on it. An exception also counts as invalid.
        /// </summary>
        private bool Verifier_entete()
        {
            try
            {
                if (this.fourn_comboBox.SelectedItem == null)
                {
                    MessageBox.Show("Vous devez absolument sélectionner un fournisseur !");
                    this.fourn_comboBox.Focus();
                    return false;
                }

                if (this.date_ultraDateTimeEditor1.Value == null)
                {
                    MessageBox.Show("Vous devez absolument sélectionner une date !");
                    this.date_ultraDateTimeEditor1.Focus();
                    return false;
                }

                if (this.ref_ultraTextEditor.Text.Trim() == "")
                {
                    MessageBox.Show("Vous devez absolument saisir la référence de la pièce !\nCelle-ci vous permet d'identifier le document correspondant plus facilement.", "ABSCENCE DE REFERENCE");
                    this.ref_ultraTextEditor.Focus();
                    return false;
                }

                if (this.monnaie_ultraTextEditor1.Text.Trim() == "")
                {
                    MessageBox.Show("Vous devez renseigner la monnaie d'origine !");
                    this.monnaie_ultraTextEditor1.Focus();
                    return false;
                }
                // The masked editor can be empty either as a null Value or as empty text; both are
                // refused.
                if (this.mt_origine_ultraMaskedEdit1.Value == null || this.mt_origine_ultraMaskedEdit1.Text == "")
                {
                    MessageBox.Show("Vous devez entrer le montant d'origine !");
                    this.mt_origine_ultraMaskedEdit1.Focus();
                    return false;
                }

                return true;
            }

            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
        }

        /// <summary>
        /// Appends a band-0 row numbered from its position (index 2 gets ligne 3) and activates its
        /// ligne cell. AfterCellActivate then moves the caret on to the first editable cell.
        /// </summary>
        private void Ajouter_ligne()
        {
            try
            {
                UltraGridRow row = this.vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                row.Cells["ligne"].Value = (row.Index + 1);
                this.vente_ultraGrid.Focus();
                row.Cells["ligne"].Activate();

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Resolves the text typed in the active Référence cell to an article and fills the row.
        /// The standard path runs when the child band is hidden and the company is not garments;
        /// otherwise the garment path runs. Pack or lot types (P, M, R) are refused on both paths.
        /// On a successful lookup a TAB is sent so entry continues with the next cell.
        /// </summary>
        private void ChercherArt()
        {
            try
            {
                if(vente_ultraGrid.DisplayLayout.Bands[1].Hidden&&"vetement" != Class_societe._type_societe)
                { 
                    if (Class_societe._type_societe == "habitat")
                    {
                        // For "habitat" companies the search option is set to "T" before the
                        // article data is loaded.
                        rech.option_vendable = "T";
                    }
                    rech.Charger_art();

                    int art = 0;
                    // val_art is true only when the typed text is a whole number, which allows the
                    // lookup by article id below.
                    bool val_art = Int32.TryParse(vente_ultraGrid.ActiveCell.Text, out art);
                    // First attempt: the text matches exactly one reference. The typed text is
                    // inserted directly into the filter expression, and a match fills Référence
                    // and art_id from that row.
                    if (rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveCell.Text + "'").Length == 1)
                    {
                        vente_ultraGrid.ActiveRow.Cells["Référence"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveCell.Text + "'")[0]["ra_ref"];
                        vente_ultraGrid.ActiveRow.Cells["art_id"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Value.ToString() + "'")[0]["ra_art"];
                        art = Convert.ToInt32(vente_ultraGrid.ActiveRow.Cells["art_id"].Value);
                        this.art = new ClassArticle(art, true);

                    }
                    else if (val_art && rech.gestion_commercialeDataSet1.ref_article.Select("ra_art=" + vente_ultraGrid.ActiveCell.Text).Length >= 1)
                    {
                        // Second attempt: the text is an article id having at least one reference
                        // row; the first of those references is used.
                        art = Convert.ToInt32(vente_ultraGrid.ActiveCell.Text);
                        vente_ultraGrid.ActiveRow.Cells["art_id"].Value = art;
                        vente_ultraGrid.ActiveRow.Cells["Référence"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_art=" + art.ToString())[0]["ra_ref"];

                        this.art = new ClassArticle(art, true);
                    }
                    else
                    {

                        // Otherwise the search dialog opens pre-filled with the text. OK supplies
                        // reference, article id and the quantity used as stock. Cancel sends the
                        // caret back to the ligne cell and leaves the row unchanged.
                        rech.rech_ultraTextEditor.Text = vente_ultraGrid.ActiveCell.Text;
                        if (rech.ShowDialog() == DialogResult.OK)
                        {
                            vente_ultraGrid.ActiveRow.Cells["Référence"].Value = rech.reference;
                            vente_ultraGrid.ActiveRow.Cells["art_id"].Value = rech.art_id;
                            this.art = new ClassArticle(rech.art_id, false);
                            this.art._art_stk_tot = rech.qte;
                        }
                        else
                        {
                            vente_ultraGrid.ActiveCell = vente_ultraGrid.ActiveRow.Cells["ligne"];
                            return;
                        }
                    }
                    // The type is read from the article just resolved on whichever path was
                    // taken.
                    string type = this.art.art_type;
                    // Pack and lot types are refused: the reference, ra_id and article cells are
                    // cleared and the caret returns to ligne, so no half-filled line remains.
                    switch (type)
                    {
                        case "P":
                        case "M":
                        case "R":
                            MessageBox.Show("Vous ne pouvez pas enregistrer d'article de type Pack ou Lot à partir de ce menu pour l'instant !\nIl faut sélectionner l'article unitaire");
                            vente_ultraGrid.ActiveRow.Cells["Référence"].Value = DBNull.Value;
                            vente_ultraGrid.ActiveRow.Cells["ra_id"].Value = DBNull.Value;
                            vente_ultraGrid.ActiveRow.Cells["art_id"].Value = DBNull.Value;
                            vente_ultraGrid.ActiveCell = vente_ultraGrid.ActiveRow.Cells["ligne"];
                            return;


                    }
                    vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = this.art.art_libelle;
                    vente_ultraGrid.ActiveRow.Cells["Référence"].Value = this.art.ref0;
                    vente_ultraGrid.ActiveRow.Cells["TVA"].Value = this.art.art_tva;


                    // Articles whose code_gestion is "N" get no price, stock or quantity defaults.
                    // For the others, PU is the supplier price when positive, else art_puaht.
                    // Setting Qté to 1 raises AfterCellUpdate, which fills Mt. HT with 1 × PU.
                    if (this.art.art_code_gestion != "N")
                    {
                        if (this.art._prix_fourn > 0)
                        {
                            this.vente_ultraGrid.ActiveRow.Cells["PU"].Value = this.art._prix_fourn;
                        }
                        else
                            this.vente_ultraGrid.ActiveRow.Cells["PU"].Value = this.art.art_puaht;

                        this.vente_ultraGrid.ActiveRow.Cells["Stock"].Value = this.art._art_stk_tot;
                        this.vente_ultraGrid.ActiveRow.Cells["Qté"].Value = 1;

                    }
                    SendKeys.Send("{TAB}");
                }
                else
                {
                    // Garment path: the model search is reset before each lookup.
                    rech_gen.raz();
                    // Garment path: an exact model reference match fills the row directly;
                    // otherwise the model search dialog is shown. The article is always rebuilt
                    // afterwards from the art_id cell that either branch has set.
                    if (rech_gen.dataSet_vetement.recherche_vet_ref_model.Select("rv_ref='" + vente_ultraGrid.ActiveCell.Text + "'").Length == 1)
                    {
                        vente_ultraGrid.ActiveRow.Cells["Référence"].Value = rech_gen.dataSet_vetement.recherche_vet_ref_model.Select("rv_ref='" + vente_ultraGrid.ActiveCell.Text + "'")[0]["rv_ref"];
                        vente_ultraGrid.ActiveRow.Cells["art_id"].Value = rech_gen.dataSet_vetement.recherche_vet_ref_model.Select("rv_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Value.ToString() + "'")[0]["art_id"];

                    }
                    else
                    {

                        rech_gen.rech_ultraTextEditor.Text = vente_ultraGrid.ActiveCell.Text;
                        if (rech_gen.ShowDialog() == DialogResult.OK)
                        {
                            vente_ultraGrid.ActiveRow.Cells["Référence"].Value = rech_gen._art_ref;
                            vente_ultraGrid.ActiveRow.Cells["art_id"].Value = rech_gen._art_id;

                        }
                        else
                        {
                            vente_ultraGrid.ActiveCell = vente_ultraGrid.ActiveRow.Cells["ligne"];
                            return;
                        }
                    }
                    this.art = new ClassArticle(Convert.ToInt32(vente_ultraGrid.ActiveRow.Cells["art_id"].Value), false);
                    string type = this.art.art_type;
                    switch (type)
                    {
                        case "P":
                        case "M":
                        case "R":
                            MessageBox.Show("Vous ne pouvez pas enregistrer d'article de type Pack ou Lot à partir de ce menu pour l'instant !\nIl faut sélectionner l'article unitaire");
                            vente_ultraGrid.ActiveRow.Cells["Référence"].Value = DBNull.Value;
                            vente_ultraGrid.ActiveRow.Cells["ra_id"].Value = DBNull.Value;
                            vente_ultraGrid.ActiveRow.Cells["art_id"].Value = DBNull.Value;
                            vente_ultraGrid.ActiveCell = vente_ultraGrid.ActiveRow.Cells["ligne"];
                            return;

                    }
                    // If the caret sits in a colour/size child row, it moves up to the parent,
                    // because Libelle, TVA and PU exist only on band 0.
                    if (((UltraGridRow)(vente_ultraGrid.ActiveRow)).Band.Index > 0)
                    {
                        this.vente_ultraGrid.ActiveRow = this.vente_ultraGrid.ActiveRow.ParentRow;
                        vente_ultraGrid.ActiveCell = vente_ultraGrid.ActiveRow.Cells["Référence"];
                    }
                     vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = this.art.art_libelle;
                    vente_ultraGrid.ActiveRow.Cells["Référence"].Value = this.art.ref0;
                    vente_ultraGrid.ActiveRow.Cells["TVA"].Value = this.art.art_tva;
                    // Without colour/size detail, a garment article of type V gets its first
                    // reference as ra_id, so the flat save has a stock reference to record.
                    if (! _detail_couleur_taille)
                    {
                        if (type == "V")
                            vente_ultraGrid.ActiveRow.Cells["ra_id"].Value = this.art.tab_ref[0].ra_id;
                    }

                    if (this.art.art_code_gestion != "N")
                    {
                        if (this.art._prix_fourn > 0)
                        {
                            this.vente_ultraGrid.ActiveRow.Cells["PU"].Value = this.art._prix_fourn;
                        }
                        else
                            this.vente_ultraGrid.ActiveRow.Cells["PU"].Value = this.art.art_puaht;

                    this.vente_ultraGrid.ActiveRow.Cells["Stock"].Value = this.art._art_stk_tot;
                    this.vente_ultraGrid.ActiveRow.Cells["Qté"].Value = 1;

                    }
                    SendKeys.Send("{TAB}");

                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Renumbers every row from its position and sums the non-zero Mt. HT values into the
        /// origin total label; it does nothing while init is set. Empty amounts are ignored, and
        /// each zero amount gets a message naming its line but is not summed. The "N" format uses
        /// the current culture, which Sauver relies on when it converts the label back to a
        /// decimal.
        /// </summary>
        private void CalculTotaux()
        {
            try
            {
                if (!init)
                {
                    decimal tot_ht = 0;
                    foreach (var row in vente_ultraGrid.Rows)
                    {

                        row.Cells["ligne"].Value = (row.Index + 1);
                        if (row.Cells["Mt. HT"].Value != null && row.Cells["Mt. HT"].Value != DBNull.Value)
                        {
                            if (Convert.ToDecimal(row.Cells["Mt. HT"].Value) != 0)
                            {
                                tot_ht += Convert.ToDecimal(row.Cells["Mt. HT"].Value);
                            }
                            else
                            {
                                MessageBox.Show("Vous ne pouvez pas enregistrer de montant nul (=0) ligne :" + (row.Index + 1).ToString());
                            }

                        }



                    }

                    tot_orig_calc_ultraLabel.Text = tot_ht.ToString("N", CultureInfo.CurrentCulture);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// In detail mode, checks that each article row's Qté equals the sum of its colour/size
        /// child quantities, excluding the tagged total row; the flat layout always passes.
        /// Example: parent 5 with children 2 and 2 gives 4, so a message is shown and false is
        /// returned with the caret on Qté.
        /// </summary>
        private bool Verifier_qtes()
        {
            try
            {
                if(vente_ultraGrid.DisplayLayout.Bands[1].Hidden)
                {
                    return true;
                }
                foreach (var row in vente_ultraGrid.Rows)
                {
                    if (row.Cells["art_id"].Value != null && row.Cells["art_id"].Value != DBNull.Value)
                    {
                        string lib = row.Cells["Libelle"].Value.ToString();
                        decimal qte = Convert.ToDecimal(row.Cells["Qté"].Value);
                        decimal qte_ssart = 0;
                        foreach (UltraGridRow row_ssart in row.ChildBands[0].Rows)
                        {
                            if(row_ssart.Tag==null&&row_ssart.Cells["Qté"].Value != null && row_ssart.Cells["Qté"].Value != DBNull.Value )
                            {
                                qte_ssart += Convert.ToDecimal(row_ssart.Cells["Qté"].Value);
                            }
                        }
                        if(qte_ssart!=qte)
                        {
                            MessageBox.Show("La somme des quantités par couleur et taille n'est pas égale à la Quantité entrée pour l'article : " + lib + "\nVous devez corriger cela avant de valider !");
                            row.Cells["Qté"].Activate();
                            return false;
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
        }
        /// <summary>
        /// Copies the header fields and the grid lines into fac for saving. Returns false when the
        /// container state is missing or any conversion throws. The lines are built before the
        /// state check, so a missing state is reported only after that work.
        /// </summary>
        private bool Charger_infos_fac(ref Class_facture_achat fac)
        {
            try
            {
                fac.id = _fac_id;
                fac.date_piece = Convert.ToDateTime(date_ultraDateTimeEditor1.Value).Date;
                fac.fourn = Convert.ToInt32(fourn_comboBox.SelectedValue);
                fac.ref_piece = ref_ultraTextEditor.Text;
                fac._monnaie_orig = monnaie_ultraTextEditor1.Text.Trim();
                fac.tot_ht = Convert.ToDecimal(mt_origine_ultraMaskedEdit1.Value);
                fac._taux_change = _taux_change;
                // Flat layout: the array has one slot per grid row, and each row with an article
                // fills the slot at its own index. Rows without an article, such as the trailing
                // blank entry row, leave their slot null.
                if (vente_ultraGrid.DisplayLayout.Bands[1].Hidden)
                {
                    fac.tab_lignes = new Class_ligne_fac[vente_ultraGrid.Rows.Count];
                    foreach (var row in vente_ultraGrid.Rows)
                    {
                        if (row.Cells["art_id"].Value != null && row.Cells["art_id"].Value.ToString().Trim() != "")
                        {
                            decimal Qté = row.Cells["Qté"].Value != DBNull.Value ? Convert.ToDecimal(row.Cells["Qté"].Value) : 0M;
                            int ref_stock = 0;
                            if (row.Cells["ra_id"].Value != null && row.Cells["ra_id"].Value != DBNull.Value)
                            {
                                ref_stock = Convert.ToInt32(row.Cells["ra_id"].Value);
                            }
                            decimal ecotaxeunit = 0M;
                            string colis = "";
                            decimal coef = 0;
                            // The rounded Mt. HT (5 decimals) is passed twice with a 0 between
                            // them. Eco-tax, package and coefficient are sent as 0, "" and 0, and
                            // the date as the shared null-date constant.
                            Class_ligne_fac tlig = new Class_ligne_fac(Convert.ToInt32(row.Cells["art_id"].Value),ref_stock,Convert.ToInt16(row.Cells["ligne"].Value),
                                Qté,Math.Round(Convert.ToDecimal(row.Cells["Mt. HT"].Value), 5, MidpointRounding.AwayFromZero),0,
                                Math.Round(Convert.ToDecimal(row.Cells["Mt. HT"].Value), 5, MidpointRounding.AwayFromZero)
                                , ecotaxeunit, colis,coef, Class_constantes.date_nulle);
                            fac.tab_lignes[row.Index] = tlig; 

                        }
                    }
                }
                else
                {
                    // Detailed layout: the array is sized first. With colour/size detail, each
                    // article row counts its child rows minus the total row; for example, 4
                    // references plus the total gives 4 slots. Without detail, each grid row
                    // counts one.
                    int nb_lignes = 0;
                    foreach (var row in vente_ultraGrid.Rows)
                    {
                        if(_detail_couleur_taille)
                        { 
                            if (row.Cells["art_id"].Value != null && row.Cells["art_id"].Value.ToString().Trim() != "")
                            {
                                nb_lignes += Convert.ToInt32(row.ChildBands[0].Rows.Count - 1);
                            }
                        }
                        else
                            nb_lignes++;

                    }
                    fac.tab_lignes = new Class_ligne_fac[nb_lignes];
                    int num = 0;
                    // Only child rows with a non-zero quantity and no tag become lines, and num
                    // fills the array sequentially.
                    foreach(var row in vente_ultraGrid.Rows)
                    {
                        if (row.Cells["art_id"].Value != null && row.Cells["art_id"].Value.ToString().Trim() != "")
                        {
                            int i = 0;
                            foreach (UltraGridRow row_ssart in row.ChildBands[0].Rows)
                            {
                                decimal qte = row_ssart.Cells["Qté"].Value != DBNull.Value ? Convert.ToDecimal(row_ssart.Cells["Qté"].Value) : 0;

                                if (qte != 0 && row_ssart.Tag == null)
                                {
                                    i++;
                                    int ref_stock = 0;
                                    if (row_ssart.Cells["ra_id"].Value != null && row_ssart.Cells["ra_id"].Value != DBNull.Value)
                                    {
                                        ref_stock = Convert.ToInt32(row_ssart.Cells["ra_id"].Value);
                                    }
                                    if (i == 1)
                                    {
                                        decimal ecotaxeunit = 0M;
                                        if (row.Cells["ecotaxeunit"].Value != null && row.Cells["ecotaxeunit"].Value != DBNull.Value)
                                        {
                                            ecotaxeunit = Convert.ToDecimal(row.Cells["ecotaxeunit"].Value);
                                        }
                                        string colis = "";
                                        if (row.Cells["Colis"].Value != null && row.Cells["Colis"].Value != DBNull.Value)
                                        {
                                            colis = row.Cells["Colis"].Value.ToString();
                                        }
                                        decimal coef = 0;
                                        var tlig = new Class_ligne_fac(Convert.ToInt32(row.Cells["art_id"].Value), ref_stock, Convert.ToInt16(row.Cells["ligne"].Value)*100,
                                            qte, Math.Round(Convert.ToDecimal(row.Cells["Mt. HT"].Value), 5, MidpointRounding.AwayFromZero), 0, Convert.ToDecimal(row.Cells["Mt. HT"].Value)
                                            , ecotaxeunit, colis,coef, Class_constantes.date_nulle);
                                        fac.tab_lignes[num] = tlig;
                                    }
                                    else
                                    {
                                        string colis = "";
                                        if (row.Cells["Colis"].Value != null && row.Cells["Colis"].Value != DBNull.Value)
                                        {
                                            colis = row.Cells["Colis"].Value.ToString();
                                        }
                                        decimal coef = 0;
                                        var tlig = new Class_ligne_fac(Convert.ToInt32(row.Cells["art_id"].Value), ref_stock, Convert.ToInt16(row.Cells["ligne"].Value)*100 + i,
                                        qte, 0, 0, 0, 0, colis,coef,Class_constantes.date_nulle);
                                        fac.tab_lignes[num] = tlig;
                                    }
                                    num++;
                                }
                            }




                        }

                    }

                }

                // The container state is mandatory; its selected value is stored as text in
                // fac._etat.
                if (EtatTCcomboBox1.SelectedItem == null)
                {
                    MessageBox.Show("Vous devez définir l'etat du container");
                    EtatTCcomboBox1.Focus();
                    return false;
                }
                fac._etat = EtatTCcomboBox1.SelectedValue.ToString();
                fac._monnaie = monnaie_ultraTextEditor1.Text.Trim();
                // The departure date is always copied from the editor's DateTime, while the
                // arrival date is copied only when its editor holds a value.
                fac._date_depart = depart_ultraDateTimeEditor1.DateTime.Date;
                if (arrivee_ultraDateTimeEditor2.Value != null)
                {
                    fac._date_arrivee = arrivee_ultraDateTimeEditor2.DateTime.Date;
                }

                return true;

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
        }


        /// <summary>
        /// Deletes the current proforma after confirmation, but only while the delete button is
        /// visible. The id alone is enough for Class_facture_achat.Supprimer, and Raz then starts
        /// over.
        /// </summary>
        private void Supprimer()
        {
            try
            {
                if (suppr_toolStripButton1.Visible)
                {
                    if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer ce document ?", "CONFIRMATION SUPPRESSION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        var fac_supp = new Class_facture_achat(false, "P",false) { id = _fac_id };
                        fac_supp.Supprimer();
                        _fac_id = 0;
                        Raz();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Saves only while the save button is visible. The &amp;&amp; chain runs header check,
        /// line gathering and header write in order, and stops at the first failure. Lines are
        /// written only after the header, then the container record is offered. A failed container
        /// step adds a note to the message and does not undo the save.
        /// </summary>
        private bool Sauver()
        {
            try
            {
                if (sauv_toolStripButton1.Visible)
                {
                    Class_facture_achat fact_enr = new Class_facture_achat(false, "P",false);
                    if (Verifier_entete() && Charger_infos_fac(ref fact_enr) && fact_enr.Enregistrer_entete(out _fac_id))
                    {
                        if (fact_enr.Enregistrer_lignes(false))
                        {
                            _fac_id = fact_enr.id;
                            bool suivi = EnregistrerSuiviTC(_fac_id);
                            string mess = "Document sauvegardé\nId = " + _fac_id.ToString();
                            if (!suivi)
                                mess += "\nSUIVI TC non enregistré";
                            MessageBox.Show(mess);
                            // If the computed total equals the typed origin amount, the user may
                            // move straight to a new document. For example, a label of 1 234,50
                            // against an entry of 1234.50 counts as equal.
                            if (Convert.ToDecimal(tot_orig_calc_ultraLabel.Text) == Convert.ToDecimal(mt_origine_ultraMaskedEdit1.Value))
                            {
                                if (MessageBox.Show("Le montant saisi correspond bien au montant calculé.\nVoulez vous passer à un autre document ?", "MONTANTS EXACTS", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    _fac_id = 0;
                                    Raz();
                                }

                            }
                            return true;
                        }
                        else
                            return false;
                    }
                    else
                        return false;
                }
                else
                    return false;

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
        }

        /// <summary>
        /// Writes the container-tracking row for proforma, only if the user agrees; answering No
        /// still returns true. The departure date, container type and number are required. An
        /// existing container with the same number can be linked instead of creating one. All
        /// writes share one transaction that is committed at the end.
        /// </summary>
        private bool EnregistrerSuiviTC(int proforma)
        {
            BD.ClassBD bd_base = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(),Class_var.Get_instance());
            try
            {
                if (MessageBox.Show("Enregistrer le suivi TC ?", "SUIVI TC", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // A departure date before a fixed threshold is refused and focus moves to the
                    // departure editor.
                    if (depart_ultraDateTimeEditor1.DateTime < Convert.ToDateTime("01/01/2022"))
                    {
                        MessageBox.Show("Vous devez saisir une date de départ prévue quitte à la modifier ensuite");
                        depart_ultraDateTimeEditor1.Focus();
                        return false;
                    }
                    if (typeTCcomboBox1.SelectedItem == null)
                    {
                        MessageBox.Show("Vous devez d'abord sélectionner un type de TC");
                        typeTCcomboBox1.Focus();
                        return false;
                    }
                    if (numTCultraTextEditor1.Text.Trim().Length == 0)
                    {
                        MessageBox.Show("Vous devez entrer le numéro de TC");
                        numTCultraTextEditor1.Focus();
                        return false;
                    }

                    // insert stays true unless the user accepts to attach this document to an
                    // existing container.
                    bool insert = true;
                    int stc = 0;
                    bd_base.Cmd.CommandText = "select * from suivi_tc where stc_num_tc=@num_tc";
                    bd_base.AjouterParam("@num_tc", numTCultraTextEditor1.Text.Trim());
                     DataTable dt = new DataTable();
                    bd_base.DataAdapter.SelectCommand = bd_base.Cmd;
                    bd_base.DataAdapter.Fill(dt);
                    if (dt.Rows.Count > 0)
                    {
                        // The prompt appears only when the container found has no proforma or
                        // another one. If it already belongs to this proforma, insert stays true
                        // and the upsert below simply updates it.
                        if (dt.Rows[0]["stc_num_proforma"].ToString().Trim().Length == 0||
                            Convert.ToInt32(dt.Rows[0]["stc_num_proforma"])!=proforma)
                        if (MessageBox.Show("Un suivi TC avec le même numéro de container existe déjà.\n Désignation : " +dt.Rows[0]["stc_designation"].ToString()+
                            " Date départ prévue : "+dt.Rows[0]["stc_date_depart"].ToString()+" Date arrivée prévue : "+ dt.Rows[0]["stc_date_prev_arrivee"].ToString()+
                            "\nVoulez vous rattacher ce document au suivi existant ? ", "TC "+numTCultraTextEditor1.Text.Trim()+"EXISTANT ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            insert = false;
                            stc = Convert.ToInt32(dt.Rows[0]["stc_id"]);
                        }
                    }


                   // The connection is opened explicitly and every following statement runs in the
                   // transaction. ChargerUtilCour is called with the current user's id inside that
                   // transaction.
                   bd_base. Cmd.Connection.Open();
                    bd_base.Trans = bd_base.Cmd.Connection.BeginTransaction();
                    bd_base.Cmd.Transaction = bd_base.Trans;
                    BD.ClassBD.ChargerUtilCour(bd_base, Class_user._id);

                    if (insert)
                    {
                        // The new id is the current maximum plus one, read inside the transaction;
                        // an empty table yields 0, so the first id is 1. Example: max 41 gives 42.
                        bd_base.Cmd.CommandText = "select case when max(stc_id) is null then 0 else max(stc_id) end as id from suivi_tc";
                        int stc_id = (int)bd_base.Cmd.ExecuteScalar();
                        stc_id++;
                        bd_base.AjouterParam("stc_id", stc_id);
                        bd_base.AjouterParam("stc_num_tc", numTCultraTextEditor1.Text.Trim());
                        bd_base.AjouterParam("stc_num_facture", DBNull.Value);
                        bd_base.AjouterParam("stc_num_proforma", proforma);
                        bd_base.AjouterParam("stc_fournisseur", fourn_comboBox.SelectedValue);
                        bd_base.AjouterParam("stc_type", Convert.ToInt32(typeTCcomboBox1.SelectedValue));
                        bd_base.AjouterParam("stc_designation", designultraTextEditor1.Text.Trim());
                        bd_base.AjouterParam("stc_valeur", Convert.ToDecimal(mt_origine_ultraMaskedEdit1.Value));
                        bd_base.AjouterParam("stc_monnaire", monnaie_ultraTextEditor1.Text.Trim());
                        bd_base.AjouterParam("stc_etat", Convert.ToInt32(EtatTCcomboBox1.SelectedValue));
                        bd_base.AjouterParam("stc_date_depart", this.depart_ultraDateTimeEditor1.DateTime.Date);
                        bd_base.AjouterParam("stc_date_fin_franchise", DBNull.Value);
                        bd_base.AjouterParam("stc_date_extension_franchise", DBNull.Value);
                        bd_base.AjouterParam("stc_date_depotage", DBNull.Value);
                        bd_base.AjouterParam("stc_date_restitution", DBNull.Value);
                        bd_base.AjouterParam("@stc_ref_prof", ref_ultraTextEditor.Text.Trim());
                        if(fournOcomboBox1.SelectedItem!=null)
                            bd_base.AjouterParam("@stc_fourn_origine",Convert.ToInt32( fournOcomboBox1.SelectedValue));
                        else
                            bd_base.AjouterParam("@stc_fourn_origine", DBNull.Value);
                        if (familleComboBox1.SelectedItem != null)
                            bd_base.AjouterParam("stc_famille", Convert.ToInt32(familleComboBox1.SelectedValue));
                        else
                            bd_base.AjouterParam("stc_famille", DBNull.Value);

                        // A single statement upserts by stc_num_proforma: if a row already exists
                        // for this proforma it is updated and keeps its id, so the freshly
                        // computed stc_id goes unused.
                        bd_base.Cmd.CommandText = "if not exists ( select stc_id from suivi_tc where stc_num_proforma=@stc_num_proforma) " +
                            " insert into suivi_tc (stc_id,stc_num_tc,stc_num_proforma,stc_fournisseur,stc_type,stc_designation, " +
                            " stc_valeur,stc_monnaire,stc_etat,stc_date_depart, " +
                            " stc_ref_prof,stc_famille,stc_fourn_origine) " +
                            " values (@stc_id,@stc_num_tc,@stc_num_proforma,@stc_fournisseur,@stc_type,@stc_designation,@stc_valeur, " +
                            " @stc_monnaire,@stc_etat,@stc_date_depart, @stc_ref_prof,@stc_famille,@stc_fourn_origine) " +
                            " else " +
                            " update suivi_tc set " +
                            " stc_num_tc=@stc_num_tc,stc_fournisseur=@stc_fournisseur,stc_type=@stc_type, " +
                            " stc_designation=@stc_designation,stc_valeur=@stc_valeur,stc_monnaire=@stc_monnaire,stc_etat=@stc_etat, " +
                            " stc_date_depart=@stc_date_depart, stc_ref_prof=@stc_ref_prof ,stc_famille=@stc_famille,stc_fourn_origine=@stc_fourn_origine " +
                            " where stc_num_proforma=@stc_num_proforma ";
                        bd_base.Cmd.ExecuteNonQuery();
                    }
                    else
                    {
                        // The link row is inserted only when absent, so saving the same document
                        // twice does not duplicate it. The shared container then gets this
                        // document's type, designation, value, currency, state and departure date.
                        bd_base.Cmd.CommandText = " if not exists ( select stcf_prof from suivi_tc_facture where stcf_tc=@stcf_tc and stcf_prof=@stcf_prof) " +
                            " insert into suivi_tc_facture (stcf_tc,stcf_prof) " +
                            " values (@stcf_tc,@stcf_prof) ";
                        bd_base.AjouterParam("@stcf_tc", stc);
                        bd_base.AjouterParam("@stcf_prof", proforma);
                        bd_base.Cmd.ExecuteNonQuery();
                        bd_base.AjouterParam("stc_num_tc", numTCultraTextEditor1.Text.Trim());
                        bd_base.AjouterParam("stc_num_facture", DBNull.Value);
                        bd_base.AjouterParam("stc_num_proforma", proforma);
                        bd_base.AjouterParam("stc_fournisseur", fourn_comboBox.SelectedValue);
                        bd_base.AjouterParam("stc_type", Convert.ToInt32(typeTCcomboBox1.SelectedValue));
                        bd_base.AjouterParam("stc_designation", designultraTextEditor1.Text.Trim());
                        bd_base.AjouterParam("stc_valeur", Convert.ToDecimal(mt_origine_ultraMaskedEdit1.Value));
                        bd_base.AjouterParam("stc_monnaire", monnaie_ultraTextEditor1.Text.Trim());
                        bd_base.AjouterParam("stc_etat", Convert.ToInt32(EtatTCcomboBox1.SelectedValue));
                        bd_base.AjouterParam("stc_date_depart", this.depart_ultraDateTimeEditor1.DateTime.Date);
                        bd_base.AjouterParam("stc_date_fin_franchise", DBNull.Value);
                        bd_base.AjouterParam("stc_date_extension_franchise", DBNull.Value);
                        bd_base.AjouterParam("stc_date_depotage", DBNull.Value);
                        bd_base.AjouterParam("stc_date_restitution", DBNull.Value);
                        bd_base.AjouterParam("@stc_ref_prof", ref_ultraTextEditor.Text.Trim());
                        if (fournOcomboBox1.SelectedItem != null)
                            bd_base.AjouterParam("@stc_fourn_origine", Convert.ToInt32(fournOcomboBox1.SelectedValue));
                        else
                            bd_base.AjouterParam("@stc_fourn_origine", DBNull.Value);
                        if (familleComboBox1.SelectedItem != null)
                            bd_base.AjouterParam("stc_famille", Convert.ToInt32(familleComboBox1.SelectedValue));
                        else
                            bd_base.AjouterParam("stc_famille", DBNull.Value);
                        // Only the listed columns change on the shared container; its number,
                        // supplier, family and origin supplier keep their existing values.
                        bd_base.Cmd.CommandText = " update suivi_tc set " +
                            " stc_type=@stc_type, " +
                            " stc_designation=@stc_designation,stc_valeur=@stc_valeur,stc_monnaire=@stc_monnaire,stc_etat=@stc_etat, " +
                            " stc_date_depart=@stc_date_depart where stc_id=@stcf_tc ";
                        bd_base.Cmd.ExecuteNonQuery();
                    }
                    bd_base.Trans.Commit();
                    bd_base.Cmd.Connection.Close();

                }
                return true;
            }
            catch (System.Data.Common.DbException ex)
            {
                // Database errors roll the transaction back; other exceptions are only logged. The
                // finally block closes the connection on every path.
                bd_base.Trans.Rollback();
                bd_base.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }

            finally
            {
                bd_base.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Runs on every text change of the supplier combo. If the text is non-empty and no
        /// supplier name starts with it (quotes doubled for the filter), it offers to open a new
        /// supplier card and refills the table on OK. The match is a prefix, so typing "Dup" finds
        /// "Dupont" and raises no prompt.
        /// </summary>
        private void CreationFourn()
        {
            try
            {
                if (this.fourn_comboBox.Text.Trim() != "" && gestion_comm.fournisseur.Select("pers_nom like '" + this.fourn_comboBox.Text.Trim().Replace("'", "''") + "%'").Length == 0)
                {
                    if (MessageBox.Show("Le fournisseur n'existe pas, souhaitez vous en créer un nouveau ?", "CREATION FOURNISSEUR", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        var f = new Form_fiche_fournisseur(false);
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            fournisseurTableAdapter.Fill(this.gestion_comm.fournisseur);
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Builds the descriptive "prop" text from the current article's type. For "C" it stays
        /// empty; for "V" the colour/size rows are added; otherwise a non-zero capacity and unit
        /// give text such as "75 cl". It needs art set beforehand. The text is written only when
        /// the active row is a parent row.
        /// </summary>
        private void TraiterType()
        {
            try
            {
                string prop = "";

                string type_art = art.art_type.Trim();
                switch (type_art)
                {
                    case "C":
                        break;
                    case "V":
                        ChercherRefVet();
                        break;
                    default:
                        if (art.art_capacite != 0)
                        {
                            prop = prop + art.art_capacite.ToString() + " " + art.art_unite;

                        }

                        break;
                }
                if (((UltraGridRow)(vente_ultraGrid.ActiveRow)).Band.Index == 0)
                    vente_ultraGrid.ActiveRow.Cells["prop"].Value = prop;

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Only with colour/size detail: loads the article's references with their colour and size,
        /// ordered by colour and then size order. Each becomes a child row added through
        /// Bands[1].AddNew, followed by a read-only "TOTAL" row tagged "total". That non-null Tag
        /// is how sums, checks and saves tell the total apart from real references.
        /// </summary>
        private void ChercherRefVet()
        {
            if (_detail_couleur_taille)
            { 
                try
                {
                    BD.ClassBD bd_base = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    bd_base.Cmd.CommandText = "select ra_id,ra_ref,taille_libelle,coul_libelle from ref_article " +
                        " join prop_vetement on pv_art=ra_art and pv_ref=ra_id and ra_art=@art " +
                        " join taille on taille_id=pv_taille " +
                        " join couleur on pv_couleur=coul_id " +
                        " order by " +
                        " coul_id asc,taille_ordre asc ,taille_id asc ";
                    int art = Convert.ToInt32(vente_ultraGrid.ActiveRow.Cells["art_id"].Value);
                    bd_base.AjouterParam("@art", art);

                    bd_base.DataAdapter.SelectCommand = bd_base.Cmd;
                    DataTable dt_ref = new DataTable();
                    bd_base.DataAdapter.Fill(dt_ref);

                    foreach (DataRow dr_ref in dt_ref.Rows)
                    {
                        UltraGridRow row = vente_ultraGrid.DisplayLayout.Bands[1].AddNew();
                        row.Cells["ra_id"].Value = dr_ref["ra_id"];
                        row.Cells["ra_ref"].Value = dr_ref["ra_ref"];
                        row.Cells["couleur"].Value = dr_ref["coul_libelle"];
                        row.Cells["taille"].Value = dr_ref["taille_libelle"];

                    }
                    UltraGridRow row_tot = vente_ultraGrid.DisplayLayout.Bands[1].AddNew();
                    row_tot.Cells["ra_ref"].Value = "TOTAL";
                    row_tot.Activation = Activation.NoEdit;
                    row_tot.Tag = "total";
                }



                catch (Exception ex)
                {
                    ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                }
            }
        }
        /// <summary>
        /// Prints the grid only when it has rows. Margins of 40 are in hundredths of an inch, as
        /// PrintDocument measures them. The header shows the window title in the centre, the print
        /// date on the right and the company names on the left. Printing happens only if the print
        /// dialog returns OK.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                if (this.vente_ultraGrid.Rows.Count > 0)
                {

                    int height2 = 40;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = height2;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = height2;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = height2;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = height2;

                    this.ultraGridPrintDocument1.DocumentName = this.Text;
                    this.ultraGridPrintDocument1.Header.TextCenter = this.ultraGridPrintDocument1.DocumentName;
                    this.ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    this.ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";

                    this.printDialog1.Document = this.ultraGridPrintDocument1;
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        this.ultraGridPrintDocument1.Print();

                    }
                }


            }

            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Shared by the header editors: Enter acts as Tab, so the header is filled from the
        /// keyboard in tab order.
        /// </summary>
        private void fourn_comboBox_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    SendKeys.Send("{TAB}");
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// After a valid header, a new line is added unless the last row has no article yet; in
        /// that case the caret goes to that row instead, so blank rows do not pile up.
        /// </summary>
        private void ok_ultraButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (Verifier_entete())
                {
                    if (this.vente_ultraGrid.Rows.Count == 0 || this.vente_ultraGrid.Rows[this.vente_ultraGrid.Rows.Count - 1].Cells["art_id"].Value != DBNull.Value)
                    {
                        Ajouter_ligne();
                    }
                    else
                    {
                        this.vente_ultraGrid.Focus();
                        this.vente_ultraGrid.Rows[this.vente_ultraGrid.Rows.Count - 1].Cells["ligne"].Activate();
                    }
                    vente_ultraGrid.Visible = true;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Gives Enter a meaning per column of the active cell. SuppressKeyPress keeps the grid's
        /// own Enter handling out. Depending on the column, Enter looks up the article, checks
        /// quantities, stores amounts or adds a new line.
        /// </summary>
        private void vente_ultraGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {

                if (this.vente_ultraGrid.ActiveCell != null)
                {
                    if (e.KeyCode == Keys.Return)
                    {
                        e.SuppressKeyPress = true;
                        if (this.vente_ultraGrid.ActiveCell.Column.Key == "Colis")
                        {
                            SendKeys.Send("{TAB}");
                        }
                        else if (this.vente_ultraGrid.ActiveCell.Column.Key == "Référence")
                        {
                            if(this.vente_ultraGrid.ActiveCell.Text!="")
                                ChercherArt();
                        }

                        else if (this.vente_ultraGrid.ActiveCell.Column.Key == "Qté")
                        {
                            if (this.vente_ultraGrid.ActiveCell.Band.Index == 0)
                            {
                                // Dots are turned into commas before conversion, so "2.5" is read
                                // as 2,5 in a comma-decimal culture.
                                this.vente_ultraGrid.ActiveCell.Value = Convert.ToDecimal(this.vente_ultraGrid.ActiveCell.Text.Replace(".", ","));
                                if (vente_ultraGrid.ActiveRow.Cells["art_id"].Value != null)
                                {
                                    // A zero quantity does not advance; a row without an article
                                    // sends the caret back to ligne.
                                    if (Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Qté"].Text) != 0)
                                    {
                                        SendKeys.Send("{TAB}");
                                    }
                                    else
                                    {
                                        MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle !");
                                    }
                                }
                                else
                                {
                                    vente_ultraGrid.ActiveRow.Cells["ligne"].Activate();
                                }
                            }

                            else if (this.vente_ultraGrid.ActiveCell.Band.Index == 1)
                            {
                                // In the child band, Enter on an ordinary colour/size row moves
                                // on. On the total row, a new line is added only when the total
                                // equals the parent quantity.
                                if(vente_ultraGrid.ActiveRow.Tag==null)
                                {
                                    SendKeys.Send("{TAB}");

                                }
                                else
                                {
                                    if (this.vente_ultraGrid.ActiveCell.Value != null && this.vente_ultraGrid.ActiveCell.Value != DBNull.Value)
                                    {

                                        decimal Qté = Convert.ToDecimal(this.vente_ultraGrid.ActiveCell.Value);
                                        decimal Qté_par_art = Convert.ToDecimal(vente_ultraGrid.Rows[vente_ultraGrid.ActiveCell.Row.ParentRow.Index].Cells["Qté"].Value);
                                        if (Qté == Qté_par_art)
                                        {
                                            Ajouter_ligne();
                                        }
                                        else
                                        {
                                            MessageBox.Show("La somme des quantités par taille et couleur n'est pas la même que la quantité globale!\nVous devez les faire correspondre avant de continuer.");
                                        }
                                    }
                                }
                            }
                        }
                        else if (this.vente_ultraGrid.ActiveCell.Column.Key == "mt_ht_origine")
                        {
                            // After storing a non-zero amount here, the caret goes on to the child
                            // rows if any exist, otherwise a new line is added.
                            this.vente_ultraGrid.ActiveCell.Value = Convert.ToDecimal(this.vente_ultraGrid.ActiveCell.Text.Replace(".", ","));
                            if (Convert.ToDecimal(this.vente_ultraGrid.ActiveCell.Value) != 0)
                            {
                                if (!vente_ultraGrid.DisplayLayout.Bands[1].Hidden && vente_ultraGrid.ActiveRow.ChildBands[0].Rows.Count > 0)
                                {
                                    SendKeys.Send("{TAB}");

                                }
                                else
                                {
                                    Ajouter_ligne();
                                }
                            }
                        }
                        else if (this.vente_ultraGrid.ActiveCell.Column.Key == "Mt. HT")
                        {
                            // After the amount is stored, a new line is added if this is the last
                            // row; otherwise the caret jumps to the last row's ligne cell.
                            this.vente_ultraGrid.ActiveCell.Value = Convert.ToDecimal(this.vente_ultraGrid.ActiveCell.Text.Replace(".", ","));
                            if (this.vente_ultraGrid.ActiveRow.Index == this.vente_ultraGrid.Rows.Count - 1)
                            {
                                Ajouter_ligne();

                            }
                            else
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ligne"].Activate();
                        }
                        else if (this.vente_ultraGrid.ActiveCell.Column.Key == "ecotaxeunit")
                        {
                            // The eco-tax may be left empty. Afterwards the same last-row rule
                            // applies, with child rows visited first when they exist.
                            if (vente_ultraGrid.ActiveCell.Text.Trim() != "")
                                this.vente_ultraGrid.ActiveCell.Value = Convert.ToDecimal(this.vente_ultraGrid.ActiveCell.Text.Replace(".", ","));

                            if (this.vente_ultraGrid.ActiveRow.Index == this.vente_ultraGrid.Rows.Count - 1)
                            {
                                if (!vente_ultraGrid.DisplayLayout.Bands[1].Hidden&&vente_ultraGrid.ActiveRow.ChildBands[0].Rows.Count>0)
                                {
                                    SendKeys.Send("{TAB}");
                                }
                                else
                                {
                                    Ajouter_ligne();
                                    
                                }

                            }
                            else
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ligne"].Activate();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// An editable cell enters edit mode at once; a read-only one such as Libelle sends Tab, so
        /// keyboard entry skips cells that cannot change.
        /// </summary>
        private void vente_ultraGrid_AfterCellActivate(object sender, EventArgs e)
        {
            try
            {
                if (this.vente_ultraGrid.ActiveCell.CanEnterEditMode)
                {
                    vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                }
                else
                {
                    SendKeys.Send("{TAB}");

                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Keeps derived cells in step. On parent rows, art is rebuilt from art_id. Outside init: a
        /// Qté change fills Mt. HT = Qté × PU rounded to 2 places (3 × 12.345 = 37.035 gives
        /// 37.04); an Mt. HT change refreshes Puaht and possibly the totals; an art_id change calls
        /// TraiterType. During init only TraiterType runs. On child rows, a quantity change
        /// refreshes the total row.
        /// </summary>
        private void vente_ultraGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            try
            {
                if (e.Cell.Band.Index == 0)
                {
                    if (e.Cell.Row.Cells["art_id"].Value != DBNull.Value)
                    {
                        art = new ClassArticle(Convert.ToInt32(e.Cell.Row.Cells["art_id"].Value), false);
                    }
                    if (!init)
                    {
                        if (e.Cell.Column.Key == "Qté" && e.Cell.Row.Cells["art_id"].Value != null)
                        {

                            // Articles with code "N" skip the zero check and the price
                            // multiplication.
                            if (this.art.art_code_gestion!="N")
                            {
                                if (Convert.ToDecimal(e.Cell.Value) == 0)
                                {
                                    MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle !");
                                    // A zero quantity is refused: the cell is reactivated in edit
                                    // mode and nothing is recomputed.
                                    e.Cell.Activated = true;
                                    vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                                    return;
                                }

                                if (e.Cell.Row.Cells["PU"].Value != DBNull.Value && e.Cell.Row.Cells["PU"].Value.ToString().Trim() != "" && e.Cell.Value != DBNull.Value)
                                {
                                    e.Cell.Row.Cells["Mt. HT"].Value =Math.Round( Convert.ToDecimal(e.Cell.Value) * Convert.ToDecimal(e.Cell.Row.Cells["PU"].Value),2,MidpointRounding.AwayFromZero);

                                }
                            }
                        }
                        else if (e.Cell.Column.Key == "Mt. HT")
                        {
                            if (e.Cell.Value != DBNull.Value && vente_ultraGrid.Rows[e.Cell.Row.Index].Cells["Qté"].Value != DBNull.Value && Convert.ToDecimal(vente_ultraGrid.Rows[e.Cell.Row.Index].Cells["Qté"].Value) != 0)
                                vente_ultraGrid.Rows[e.Cell.Row.Index].Cells["Puaht"].Value = Math.Round(Convert.ToDecimal(e.Cell.Value) / Convert.ToDecimal(vente_ultraGrid.Rows[e.Cell.Row.Index].Cells["Qté"].Value),2,MidpointRounding.AwayFromZero);
                            // Totals are recomputed only when the value differs from the cell's
                            // original value, and not for garment companies.
                            if (e.Cell.Value != e.Cell.OriginalValue && "vetement" !=Class_societe._type_societe)
                            {
                                CalculTotaux();
                            }
                        }
                        else if (e.Cell.Column.Key == "art_id")
                        {
                            TraiterType();
                        }

                    }
                    else
                    {
                        if (e.Cell.Column.Key == "art_id")
                        {
                            TraiterType();
                        }
                    }
                }
                else if(e.Cell.Band.Index == 1)
                {
                    if(e.Cell.Column.Key=="Qté")
                    {
                        if (e.Cell.Row.Tag==null)
                        {
                            decimal somme = 0;
                            foreach (UltraGridRow row_ssart in e.Cell.Row.ParentRow.ChildBands[0].Rows)
                            {
                                if (row_ssart.Cells["Qté"].Value != null&&row_ssart.Cells["Qté"].Value != DBNull.Value && row_ssart.Tag == null)
                                {
                                    somme += Convert.ToDecimal(row_ssart.Cells["Qté"].Value);
                                }
                            }
                            // The sum of the ordinary child quantities goes into the last child
                            // row, which is the total row ChercherRefVet adds last.
                            vente_ultraGrid.ActiveRow.ParentRow.ChildBands[0].Rows[vente_ultraGrid.ActiveRow.ParentRow.ChildBands[0].Rows.Count - 1].Cells["Qté"].Value = somme;

                        }

                    }
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void vente_ultraGrid_AfterExitEditMode(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// After deletions the rows are renumbered and the total re-summed.
        /// </summary>
        private void vente_ultraGrid_AfterRowsDeleted(object sender, EventArgs e)
        {
            CalculTotaux();
        }

        private void tot_ultraGroupBox1_Click(object sender, EventArgs e)
        {

        }


        private void Form_facture_importation_Load(object sender, EventArgs e)
        {
            Raz();
        }

        private void suppr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Supprimer();
        }

        private void Sauv_toolStripButton1_Click(object sender, EventArgs e)
        {
            Sauver();
        }

        private void Form_facture_importation_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (!_visu)
                {
                    if (e.KeyCode == Keys.S && e.Control)
                    {
                        Sauver();
                    }
                    else if (e.KeyCode == Keys.I && e.Control)
                    {
                        insere_ligne();

                    }
                }
                if (e.KeyCode == Keys.P && e.Control)
                {
                    Imprimer();
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// The menu item's Tag is expected to hold the proforma id, which is loaded after the form
        /// is cleared.
        /// </summary>
        private void fac_non_valid_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                Reset_grille();
                this.Charger_fac(Convert.ToInt32(((ToolStripItem)sender).Tag),false);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Every keystroke in the supplier combo triggers the existence check and the possible
        /// creation prompt.
        /// </summary>
        private void fourn_comboBox_TextChanged(object sender, EventArgs e)
        {
            CreationFourn();
        }

        private void ultraDataSource1_CellDataRequested(object sender, Infragistics.Win.UltraWinDataSource.CellDataRequestedEventArgs e)
        {

        }

        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void vente_ultraGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
        }

        private void red_toolStripButton1_Click(object sender, EventArgs e)
        {
            reduire();
        }

        /// <summary>
        /// Toggles between expanding and collapsing all grid rows, recursively, and records the new
        /// state in _est_red.
        /// </summary>
        private void reduire()
        {
            try
            {
                if (_est_red)
                {

                    this.vente_ultraGrid.Rows.ExpandAll(true);
                    _est_red = false;
                }
                else
                {
                    _est_red = true;

                    this.vente_ultraGrid.Rows.CollapseAll(true);



                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void tot_toolStripButton1_Click(object sender, EventArgs e)
        {
            CalculTotaux();
        }

        private void inserer_ligne_toolStripButton1_Click(object sender, EventArgs e)
        {

            insere_ligne();
        }

        /// <summary>
        /// Inserts an empty line below the active row; nothing happens when the active row is last.
        /// The new row is appended, then each row after pos is moved down one place and renumbered.
        /// Example: 5 rows, active index 1: the new row starts at index 5, and moves of rows 4, 3
        /// and 2 leave it at index 2 with ligne 3.
        /// </summary>
        private void insere_ligne()
        {
            try
            {
                if (vente_ultraGrid.ActiveRow.Index < vente_ultraGrid.Rows.Count - 1)
                {
                    int pos = vente_ultraGrid.ActiveRow.Index;
                    UltraGridRow row = this.vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                    for (int i = vente_ultraGrid.Rows.Count - 2; i > pos; i--)
                    {
                        vente_ultraGrid.Rows.Move(vente_ultraGrid.Rows[i], i + 1);
                        vente_ultraGrid.Rows[i + 1].Cells["ligne"].Value = i + 2;
                    }
                    vente_ultraGrid.Rows[pos].Selected = false;

                    vente_ultraGrid.Rows[pos + 1].Cells["ligne"].Value = pos + 2;
                    this.vente_ultraGrid.Focus();
                    vente_ultraGrid.Rows[pos + 1].Cells["ligne"].Activate();
                    // The new line's ligne cell is activated in edit mode, so typing can start at
                    // once.
                    vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);

                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void nvo_toolStripDropDownButton1_Click(object sender, EventArgs e)
        {
            this.Nvo_fac();
        }

        private void depart_ultraDateTimeEditor1_ValueChanged(object sender, EventArgs e)
        {
            Modif_arrivee();
        }

        private void Modif_arrivee()
        {
        }

        /// <summary>
        /// dt_prof holds the headers of unvalidated proformas loaded by Raz and read by
        /// Charger_fac; dt_elem holds the lines of the proforma last loaded.
        /// </summary>
        DataTable dt_prof = new DataTable();
        DataTable dt_elem = new DataTable();
        private void entrees_non_valid_toolStripDropDownButton1_Click(object sender, EventArgs e)
        {
            ListeProf();
        }

        /// <summary>
        /// Creates an origin supplier from the text typed in its combo, after confirmation. The new
        /// id is the maximum plus one inside a transaction (an empty table gives 1). After commit,
        /// the table is refilled and the new id is selected, so the combo shows the new entry.
        /// </summary>
        private void CreationFournOrigine()
        {
            BD.ClassBD bd_base = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                if (MessageBox.Show("Voulez vous créer le fournisseur d'origine : "+fournOcomboBox1.Text.Trim()+" ?", "CREATION FOURNISSEUR", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {

                    bd_base.Cmd.CommandText = "select case when max(fo_id) is null then 0 else max(fo_id) end from fournisseur_origine ";
                    bd_base.Cmd.Connection.Open();
                    bd_base.Trans = bd_base.Cmd.Connection.BeginTransaction();
                    bd_base.Cmd.Transaction = bd_base.Trans;
                    BD.ClassBD.ChargerUtilCour(bd_base, Class_user._id);
                    int fo_id = Convert.ToInt32(bd_base.Cmd.ExecuteScalar());
                    fo_id++;
                    

                    bd_base.Cmd.CommandText = "insert into fournisseur_origine (fo_id,fo_libelle) values (@fo_id,@fo_libelle) ";
                    bd_base.AjouterParam("@fo_id", fo_id);
                    bd_base.AjouterParam("@fo_libelle",fournOcomboBox1.Text.Trim());
                    bd_base.Cmd.ExecuteNonQuery();
                   
                    bd_base.Trans.Commit();
                    bd_base.Cmd.Connection.Close();

                    fournisseur_origineTableAdapter.Fill(dataSet_meuble.fournisseur_origine);
                    fournOcomboBox1.SelectedValue = fo_id;
                }
                return;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                // A rollback is attempted only if a transaction was begun; the finally block
                // closes the connection in every case.
                if (bd_base. Trans != null)
                {
                    bd_base.Trans.Rollback();
                    bd_base.Cmd.Connection.Close();
                }
                return;
            }
            finally
            {
                bd_base.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Enter on the origin supplier combo: typed text that matches no list item leads to the
        /// creation prompt; otherwise Enter acts as Tab.
        /// </summary>
        private void comboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (fournOcomboBox1.Text.Trim().Length > 0 && fournOcomboBox1.SelectedItem == null)
                    {
                        CreationFournOrigine();
                    }
                    else
                    {
                        SendKeys.Send("{TAB}");
                    }
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Enter on the family combo acts as Tab.
        /// </summary>
        private void familleComboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    SendKeys.Send("{TAB}");
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
    }
}

/*
 * Windows Forms screen for entering, saving, validating, printing and deleting clothing sales
 * documents of three kinds: invoices (_doc "F"), delivery notes ("B") and credit notes ("A").
 * Credit notes are stored as invoices with type 'v'. Each article on the document is an
 * article_vet_grille control docked in elem_panel1, and its grid cells hold quantities per row and
 * column. Document totals are rebuilt from these controls whenever one is disposed or its margin
 * editor changes. A document is started from the "new" menu or reopened from the list of
 * unvalidated documents, and its header must be confirmed with OK before articles can be added.
 * Enregistrer rewrites the header and all element rows in one transaction and, when validating,
 * also passes the lines to ClassVente.CreerVente before committing; _doc and _doc_id carry the
 * current document between these steps.
 */
using BraleZo.GestionCommerciale.caisse.outils;
using BraleZo.GestionCommerciale.caisse.ventes;
using BraleZo.GestionCommerciale.stocks.inventaire;
using BraleZo.Norme;
using Infragistics.Win;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.stocks.vetement
{
    /// <summary>
    /// The form holds one open document at a time; every path that opens or creates another first
    /// calls Reset_grille, which disposes all article controls and zeroes the totals.
    /// </summary>
    public class Form_vente_vet_pro : Form
    {
        /// <summary>
        /// Database id of the open document, 0 while it has never been saved. The first Enregistrer
        /// allocates and stores a new id and later saves update that row; Supprimer refuses to act
        /// while it is 0, and Imprimer passes it to the print form.
        /// </summary>
        private int _doc_id;
        /// <summary>
        /// Invoice number read back by Charger_facture when fv_fac_num is not blank; Reset_grille
        /// sets it to 0. Enregistrer computes its own number for new invoices and does not read
        /// this field.
        /// </summary>
        private int _num_fac;
        /// <summary>
        /// ht, tva and ttc are document totals rebuilt from scratch by CalculTotaux across all
        /// article controls; at the end of that method ttc equals ht + tva.
        /// </summary>
        private decimal ht;
        private decimal tva;
        private decimal ttc;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton enr_toolStripButton1;
        public Infragistics.Win.Misc.UltraGroupBox entete_ultraGroupBox;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        public Infragistics.Win.Misc.UltraGroupBox elem_ultraGroupBox2;
        public Infragistics.Win.Misc.UltraGroupBox rech_ultraGroupBox;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor rech_ultraTextEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;
        private System.Windows.Forms.Panel elem_panel1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        /// <summary>
        /// Client picker bound to dataSet2.client_credit with cc_id as its value; SelectedValue is
        /// the id written to fv_cli or blv_cli and is also the filter for the discount rules in
        /// CalculRemise.
        /// </summary>
        private System.Windows.Forms.ComboBox cli_comboBox1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ultraDateTimeEditor1;
        private BraleZo.GestionCommerciale.datasets.DataSet2 dataSet2;
        private System.Windows.Forms.BindingSource clientcreditBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet2TableAdapters.client_creditTableAdapter client_creditTableAdapter;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        /// <summary>
        /// Its items are FACTURE, BL and AVOIR in that order, so SelectedIndex 0, 1 and 2 select
        /// them; the new-document methods set the index and then disable the box, so it only shows
        /// the kind.
        /// </summary>
        private System.Windows.Forms.ComboBox doc_comboBox1;
        private System.Windows.Forms.ToolStripButton valider_toolStripButton1;
        private System.Windows.Forms.ToolStripDropDownButton nvo_toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem nvo_fac_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem nvo_bon_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem aVOIRToolStripMenuItem;
        private System.Windows.Forms.ToolStripDropDownButton entrees_non_valid_toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem fac_non_valid_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem bon_non_valid_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        /// <summary>
        /// Stock picker bound to gestion_comm.stock with stk_id as its value; that value is saved
        /// as fv_stock or blv_stock and passed as the stock to CreerVente.
        /// </summary>
        private System.Windows.Forms.ComboBox stock_comboBox;
        private BraleZo.GestionCommerciale.datasets.gestion_comm gestion_comm;
        private System.Windows.Forms.BindingSource stockBindingSource;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.stockTableAdapter stockTableAdapter;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton cli_toolStripButton1;
        private Infragistics.Win.Misc.UltraButton ok_ultraButton;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel ttc_ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.Misc.UltraLabel tva_ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.Misc.UltraLabel ht_ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel qte_ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        /// <summary>
        /// Package count text passed unchanged to the print form by Imprimer; nothing in this form
        /// writes it to the database.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor colis_ultraTextEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton suppr_toolStripButton1;
        private System.Windows.Forms.ToolStripButton cipher_toolStripButton1;
        /// <summary>
        /// Shown for new credit notes: users type positive quantities, and Enregistrer negates
        /// quantities and amounts itself before storing them.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel avoir_qte_ultraLabel7;
        /// <summary>
        /// Holds the referenced invoice date and number for a credit note; it is made visible by
        /// Nvo_avoir and by Charger_facture when the loaded row has type 'v'.
        /// </summary>
        private Infragistics.Win.Misc.UltraPanel avoir_ultraPanel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor avoir_num_fac_ultraTextEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor avoir_date_fac_ultraDateTimeEditor2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        /// <summary>
        /// A single search dialog reused for every article lookup; ChercherArt, Raz and
        /// Reset_grille call raz on it so one search does not carry over into the next.
        /// </summary>
        private Form_recherche_ref_modele_vetement rech = new Form_recherche_ref_modele_vetement(false);
        /// <summary>
        /// Document kind: "F" invoice, "B" delivery note, "A" credit note. Enregistrer uses the
        /// delivery-note tables only for "B" and negates amounts only for "A"; Imprimer and
        /// Supprimer treat every value other than "B" as an invoice.
        /// </summary>
        private string _doc = "F";
        /// <summary>
        /// Passed as the last argument of ClassVente.CreerVente on the invoice and credit-note
        /// path.
        /// </summary>
        private string ref_bon_commande = "";

        /// <summary>
        /// Builds the designer controls and then applies the shared colour scheme; no data is
        /// loaded until the Load event calls Raz.
        /// </summary>
        public Form_vente_vet_pro()
        {
            this.InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }

        /// <summary>
        /// Full reset used at load and after a deletion: reloads the stock and client lists, clears
        /// the client choice, shows the new-document menu again, rebuilds the unvalidated-documents
        /// menu and empties the document area.
        /// </summary>
        private void Raz()
        {
            try
            {
                this.rech.raz();
                this.stockTableAdapter.Fill(this.gestion_comm.stock);
                this.client_creditTableAdapter.Fill(this.dataSet2.client_credit);
                this.cli_comboBox1.SelectedItem = null;
                this.nvo_toolStripDropDownButton1.Visible = true;
                // The unvalidated list is rebuilt before Reset_grille, so a document deleted just
                // before Raz no longer appears in the menu.
                this.Charger_fac_et_bl_non_valid();
                this.Reset_grille();
            }
            catch (Exception e)
            {
                // Every method in this form catches all exceptions and reports them through
                // ClassErreur.Erreur with the company name and Program.maj. A failing step
                // therefore ends its own method without reaching the caller, and the caller
                // carries on with its next statement.
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Lists invoices, credit notes and delivery notes whose validation date is still null so
        /// that they can be reopened. Each menu entry stores the document id as a string in Tag,
        /// and the click handlers convert it back to int before loading the document.
        /// </summary>
        private void Charger_fac_et_bl_non_valid()
        {
            try
            {
                DataTable dataTable = new DataTable();
                DataTable dataTable2 = new DataTable();
                BraleZo.BD.ClassBD classBD = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // Type 'V' rows are invoices and 'v' rows are credit notes, both kept in
                // facture_vente. Because these are inner joins, a document whose client, person,
                // user or stock has no matching row is not listed.
                classBD.Cmd.CommandText = " select fv_id,fv_date,fv_cli,fv_fac_num,fv_util,fv_type,fv_stock,fv_vendeur,\r\n                                            pers_nom,pers_prenom,util_login,stk_libelle\r\n                                            from facture_vente join client_credit on cc_id=fv_cli\r\n                                             join personne on pers_id=cc_pers join utilisateur on fv_util=util_id\r\n                                             join stock on stk_id=fv_stock\r\n                                             where fv_date_valid is null and (fv_type='V' or fv_type='v') ";
                classBD.DataAdapter.SelectCommand = classBD.Cmd;
                classBD.DataAdapter.Fill(dataTable2);
                classBD.Cmd.CommandText = " select blv_id,blv_date,blv_cli,blv_util,blv_type,blv_stock,\r\n                                            pers_nom,pers_prenom,util_login,stk_libelle\r\n                                            from bon_liv_vente join client_credit on cc_id=blv_cli\r\n                                             join personne on pers_id=cc_pers join utilisateur on blv_util=util_id\r\n                                             join stock on stk_id=blv_stock\r\n                                             where blv_date_valid is null and blv_type='V'";
                classBD.DataAdapter.SelectCommand = classBD.Cmd;
                classBD.DataAdapter.Fill(dataTable);
                // The parent dropdown is hidden only when both lists are empty; each submenu is
                // then shown or hidden on its own below.
                if (dataTable2.Rows.Count == 0 && dataTable.Rows.Count == 0)
                {
                    this.entrees_non_valid_toolStripDropDownButton1.Visible = false;
                }
                else
                {
                    this.entrees_non_valid_toolStripDropDownButton1.Visible = true;
                }
                // Old entries are cleared first because this method runs again on every Raz;
                // without the clear, entries from the previous load would remain next to the new
                // ones.
                this.fac_non_valid_toolStripMenuItem1.DropDownItems.Clear();
                if (dataTable2.Rows.Count > 0)
                {
                    this.fac_non_valid_toolStripMenuItem1.Visible = true;
                    foreach (DataRow dataRow in dataTable2.Rows)
                    {
                        // The label combines the user id from fv_util, the client's last and first
                        // name and the document date.
                        string text = string.Concat(new string[]
						{
							" Util ( ",
							dataRow["fv_util"].ToString(),
							" ) Client : ",
							dataRow["pers_nom"].ToString(),
							" ",
							dataRow["pers_prenom"].ToString(),
							" Date : ",
							dataRow["fv_date"].ToString()
						});
                        // Only lowercase 'v' gets the credit-note marker; uppercase 'V' rows are
                        // plain invoices.
                        if (dataRow["fv_type"].ToString() == "v")
                        {
                            text += " [ AVOIR ] ";
                        }
                        this.fac_non_valid_toolStripMenuItem1.DropDownItems.Add(text, null, new EventHandler(this.Fac_non_valid_toolStripMenuItem1_Click));
                        // The item just added is the last one in DropDownItems, so its Tag
                        // receives the fv_id that Fac_non_valid_toolStripMenuItem1_Click reads
                        // back.
                        this.fac_non_valid_toolStripMenuItem1.DropDownItems[this.fac_non_valid_toolStripMenuItem1.DropDownItems.Count - 1].Tag = dataRow["fv_id"].ToString();
                    }
                }
                else
                {
                    this.fac_non_valid_toolStripMenuItem1.Visible = false;
                }
                this.bon_non_valid_toolStripMenuItem1.DropDownItems.Clear();
                // Delivery notes are listed the same way, filtered on blv_type 'V' only.
                if (dataTable.Rows.Count > 0)
                {
                    this.bon_non_valid_toolStripMenuItem1.Visible = true;
                    foreach (DataRow dataRow2 in dataTable.Rows)
                    {
                        string text2 = string.Concat(new string[]
						{
							" Util ( ",
							dataRow2["blv_util"].ToString(),
							" ) Client : ",
							dataRow2["pers_nom"].ToString(),
							" ",
							dataRow2["pers_prenom"].ToString(),
							" Date : ",
							dataRow2["blv_date"].ToString()
						});
                        this.bon_non_valid_toolStripMenuItem1.DropDownItems.Add(text2, null, new EventHandler(this.Bon_non_valid_toolStripMenuItem1_Click));
                        // Tag holds blv_id for Bon_non_valid_toolStripMenuItem1_Click.
                        this.bon_non_valid_toolStripMenuItem1.DropDownItems[this.bon_non_valid_toolStripMenuItem1.DropDownItems.Count - 1].Tag = dataRow2["blv_id"].ToString();
                    }
                }
                else
                {
                    this.bon_non_valid_toolStripMenuItem1.Visible = false;
                }
            }
            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Returns the form to the no-document state: ids and totals to zero, total labels to
        /// "0,00", all article controls disposed, header, search and element areas disabled, and
        /// the save, validate and print buttons hidden. Every method that opens or creates a
        /// document sets _doc right after calling this.
        /// </summary>
        private void Reset_grille()
        {
            try
            {
                this._doc_id = 0;
                this._doc = "V";
                this.ttc = 0m;
                this.ht = 0m;
                this.tva = 0m;
                this.ht_ultraLabel12.Text = "0,00";
                this.ttc_ultraLabel12.Text = "0,00";
                this.tva_ultraLabel12.Text = "0,00";
                // Each article control disposed here raises Art_Disposed, so CalculTotaux
                // recomputes the totals as each control is removed.
                this.Vider_elems();
                this.entete_ultraGroupBox.Enabled = false;
                this.rech_ultraGroupBox.Enabled = false;
                this.elem_ultraGroupBox2.Enabled = false;
                this.enr_toolStripButton1.Visible = false;
                this.valider_toolStripButton1.Visible = false;
                this.impr_toolStripButton1.Visible = false;
                this.rech_ultraTextEditor1.Text = "";
                this._num_fac = 0;
                this.rech.raz();
            }
            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Walks the panel's controls from last to first because disposing a child removes it from
        /// its parent's Controls collection; a forward loop would shift the indexes and skip every
        /// other control.
        /// </summary>
        private void Vider_elems()
        {
            try
            {
                for (int i = this.elem_panel1.Controls.Count - 1; i >= 0; i--)
                {
                    Control control = this.elem_panel1.Controls[i];
                    control.Dispose();
                }
            }
            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Switches the toolbar to editing mode: it hides the new-document and
        /// unvalidated-documents menus so that only one document can be open, and shows save,
        /// print, validate, delete and import. The Nvo_* methods call Reset_grille right after
        /// this, which hides save, validate and print again until the header is confirmed; delete
        /// and import stay visible.
        /// </summary>
        private void Modif_visu_boutons()
        {
            try
            {
                this.nvo_toolStripDropDownButton1.Visible = false;
                this.entrees_non_valid_toolStripDropDownButton1.Visible = false;
                this.enr_toolStripButton1.Visible = true;
                this.impr_toolStripButton1.Visible = true;
                this.valider_toolStripButton1.Visible = true;
                this.suppr_toolStripButton1.Visible = true;
                this.cipher_toolStripButton1.Visible = true;
            }
            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Starts an unsaved invoice. _doc_id 0 makes the next Enregistrer insert a new
        /// facture_vente row. Only the header is enabled, and articles can be added once
        /// Ok_ultraButton has confirmed the client and stock.
        /// </summary>
        private void Nvo_fac()
        {
            try
            {
                this.Modif_visu_boutons();
                this.Reset_grille();
                this._doc = "F";
                this._doc_id = 0;
                this.entete_ultraGroupBox.Enabled = true;
                this.entete_ultraGroupBox.Text = "Nouvelle FACTURE";
                this.doc_comboBox1.SelectedIndex = 0;
                this.doc_comboBox1.Enabled = false;
                this.cli_comboBox1.Focus();
            }
            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Same as Nvo_fac but for a credit note: _doc "A" makes Enregistrer store type 'v' and
        /// negate quantities and amounts. It also shows the fields for the referenced invoice
        /// number and date.
        /// </summary>
        private void Nvo_avoir()
        {
            try
            {
                this.Modif_visu_boutons();
                // The panel is shown before Reset_grille runs; Reset_grille does not change its
                // visibility, so it stays on screen.
                this.avoir_ultraPanel1.Visible = true;
                this.Reset_grille();
                this._doc = "A";
                this._doc_id = 0;
                this.entete_ultraGroupBox.Enabled = true;
                this.entete_ultraGroupBox.Text = "Nouvel AVOIR";
                this.avoir_qte_ultraLabel7.Visible = true;
                this.doc_comboBox1.SelectedIndex = 2;
                this.doc_comboBox1.Enabled = false;
                this.cli_comboBox1.Focus();
            }
            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Starts an unsaved delivery note; with _doc "B", Enregistrer writes to bon_liv_vente and
        /// elem_bl_vente instead of the invoice tables.
        /// </summary>
        private void Nvo_bl()
        {
            try
            {
                this.Modif_visu_boutons();
                this.Reset_grille();
                this._doc = "B";
                this._doc_id = 0;
                this.entete_ultraGroupBox.Enabled = true;
                this.entete_ultraGroupBox.Text = "Nouveau BL";
                this.doc_comboBox1.SelectedIndex = 1;
                this.doc_comboBox1.Enabled = false;
                this.cli_comboBox1.Focus();
            }
            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Reopens a saved invoice or credit note by id. The header is filled from facture_vente.
        /// Then one article control is rebuilt for each run of consecutive element rows sharing
        /// efv_art, and each row's quantity is written into the grid cell whose Tag equals efv_ref.
        /// The per-article HT, TVA and quantity are copied from the stored rows into the control's
        /// ht, tva and qte_tot fields.
        /// </summary>
        private void Charger_facture(int fac_id)
        {
            try
            {
                Reset_grille();
                _doc = "F";
                _doc_id = fac_id;
                entete_ultraGroupBox.Enabled = true;
                entete_ultraGroupBox.Text = "FACTURE ";
                doc_comboBox1.SelectedIndex = 0;
                doc_comboBox1.Enabled = false;
                cli_comboBox1.Focus();
                BraleZo.BD.ClassBD c = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(),
                    Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                c.Cmd.CommandText = " select * from facture_vente where fv_id=@id";
                c.AjouterParam("@id", fac_id);
                DataTable DT_fac = new DataTable();
                c.DataAdapter.SelectCommand = c.Cmd;
                c.DataAdapter.Fill(DT_fac);
                // The id is expected to exist; an unknown id leaves the table empty, Rows[0]
                // throws, and the catch below logs the error.
                DataRow DR = DT_fac.Rows[0];
                // Type 'v' means credit note; switching _doc to "A" makes the next save keep the
                // type and the negation.
                if (DR["fv_type"].ToString() == "v")
                {
                    _doc = "A";
                    entete_ultraGroupBox.Text = "AVOIR ";
                    doc_comboBox1.SelectedIndex = 2;
                    avoir_ultraPanel1.Visible = true;
                    // The command still carries @id from the first query, so this reads the
                    // reference row whose arf_id is the credit note's own fv_id, which is the key
                    // Enregistrer writes.
                    c.Cmd.CommandText = " select * from avoir_ref_facture where arf_id=@id";
                    DataTable DTAvoir = new DataTable();
                    c.DataAdapter.SelectCommand = c.Cmd;
                    c.DataAdapter.Fill(DTAvoir);
                    if (DTAvoir.Rows.Count > 0)
                    {
                        avoir_date_fac_ultraDateTimeEditor2.DateTime = Convert.ToDateTime(DTAvoir.Rows[0]["arf_date"]);
                        avoir_num_fac_ultraTextEditor1.Text = DTAvoir.Rows[0]["arf_facture"].ToString().Trim();
                    }
                }
                cli_comboBox1.SelectedValue = System.Convert.ToInt32(DR["fv_cli"]);
                ultraDateTimeEditor1.DateTime = System.Convert.ToDateTime(DR["fv_date"]);
                stock_comboBox.SelectedValue = System.Convert.ToInt32(DR["fv_stock"]);
                // fv_fac_num may be null; DBNull.ToString() is empty, so the number is read only
                // when a value is present.
                if (DR["fv_fac_num"].ToString().Trim() != "")
                    _num_fac = System.Convert.ToInt32(DR["fv_fac_num"]);
                c.Cmd.CommandText = "select * from elem_fac_vente where efv_fac=@id order by efv_ligne asc";
                var EFV = new DataTable();
                c.DataAdapter.SelectCommand = c.Cmd;
                c.DataAdapter.Fill(EFV);
                var art_id = 0;
                var total_ht = 0m;
                var total_tva = 0m;
                var qte_session = 0;
                article_vet_grille P = null;
                // Rows are ordered by efv_ligne, and Enregistrer numbers lines article by article,
                // so all rows of one article are consecutive; a change of efv_art starts a new
                // control with its running totals reset.
                foreach (DataRow dr in EFV.Rows)
                {
                    if (art_id != System.Convert.ToInt32(dr["efv_art"]))
                    {
                        total_ht = 0m;
                        total_tva = 0m;
                        qte_session = 0;
                        art_id = System.Convert.ToInt32(dr["efv_art"]);
                        P = Ajouter_art(art_id);
                    }
                    // Credit-note rows are stored negative, and negating them here shows positive
                    // figures again, which is what the next save expects to negate. Example:
                    // stored efv_qte -2 and efv_ht -20 become 2 and 20.
                    var qte = _doc == "A" ? -System.Convert.ToInt32(dr["efv_qte"]) : System.Convert.ToInt32(dr["efv_qte"]);
                    if (_doc == "A")
                    {
                        total_ht = total_ht - System.Convert.ToDecimal(dr["efv_ht"]);
                        total_tva = total_tva - System.Convert.ToDecimal(dr["efv_tva"]);
                    }
                    else
                    {
                        total_ht = total_ht + System.Convert.ToDecimal(dr["efv_ht"]);
                        total_tva = total_tva + System.Convert.ToDecimal(dr["efv_tva"]);
                    }
                    qte_session = qte_session + qte;
                    P.ht = total_ht;
                    P.tva = total_tva;
                    P.qte_tot = qte_session;
                    P.qte_ultraLabel.Text = qte_session.ToString();
                    // Column 0 and cells without a Tag are skipped; the matching cell receives
                    // this row's own quantity, not the running total.
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow U in P.ultraGrid1.Rows)
                        foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn UG in P.ultraGrid1.DisplayLayout.Bands[0].Columns)
                            if (UG.Index > 0 && U.Cells[UG.Key].Tag != null)
                                if (System.Convert.ToInt32(U.Cells[UG.Key].Tag) == System.Convert.ToInt32(dr["efv_ref"]))
                                    U.Cells[UG.Key].Value = qte;
                    // The article's TTC is rewritten after each row from the running HT plus TVA,
                    // so after its last row it holds the full TTC for that article.
                    P.ttc_ultraMaskedEdit1.Value = total_ht + total_tva;
                }
                // Enables search and elements directly, because a loaded document already has its
                // client and stock.
                Activer_boutons();
            }
            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Delivery-note version of Charger_facture, reading bon_liv_vente and elem_bl_vente;
        /// quantities and amounts are used as stored, with no sign change.
        /// </summary>
        private void Charger_bl(int bl_id)
        {
            try
            {
                Reset_grille();
                _doc = "B";
                _doc_id = bl_id;
                entete_ultraGroupBox.Enabled = true;
                entete_ultraGroupBox.Text = "BON DE LIVRAISON ";
                doc_comboBox1.SelectedIndex = 0;
                doc_comboBox1.Enabled = false;
                cli_comboBox1.Focus();
                BraleZo.BD.ClassBD c = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(),
                    Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                c.Cmd.CommandText = " select * from bon_liv_vente where blv_id=@id";
                c.AjouterParam("@id", bl_id);
                DataTable DT_bl = new DataTable();
                c.DataAdapter.SelectCommand = c.Cmd;
                c.DataAdapter.Fill(DT_bl);
                DataRow DR = DT_bl.Rows[0];
                cli_comboBox1.SelectedValue = System.Convert.ToInt32(DR["blv_cli"]);
                ultraDateTimeEditor1.DateTime = System.Convert.ToDateTime(DR["blv_date"]);
                stock_comboBox.SelectedValue = System.Convert.ToInt32(DR["blv_stock"]);
                c.Cmd.CommandText = "select * from elem_bl_vente where ebv_bl=@id order by ebv_ligne asc";
                var EBV = new DataTable();
                c.DataAdapter.SelectCommand = c.Cmd;
                c.DataAdapter.Fill(EBV);
                var art_id = 0;
                var total_ht = 0m;
                var total_tva = 0m;
                var qte_session = 0;
                article_vet_grille P = null;
                foreach (DataRow dr in EBV.Rows)
                {
                    // Same regrouping as for invoices: rows are ordered by ebv_ligne, and a new
                    // ebv_art value starts a new control with fresh running totals.
                    if (art_id != System.Convert.ToInt32(dr["ebv_art"]))
                    {
                        total_ht = 0m;
                        total_tva = 0m;
                        qte_session = 0;
                        art_id = System.Convert.ToInt32(dr["ebv_art"]);
                        P = Ajouter_art(art_id);
                    }
                    var qte = System.Convert.ToInt32(dr["ebv_qte"]);
                    total_ht = total_ht + System.Convert.ToDecimal(dr["ebv_ht"]);
                    total_tva = total_tva + System.Convert.ToDecimal(dr["ebv_tva"]);
                    qte_session = qte_session + qte;
                    P.ht = total_ht;
                    P.tva = total_tva;
                    P.qte_tot = qte_session;
                    P.qte_ultraLabel.Text = qte_session.ToString();
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow U in P.ultraGrid1.Rows)
                        foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn UG in P.ultraGrid1.DisplayLayout.Bands[0].Columns)
                            if (UG.Index > 0 && U.Cells[UG.Key].Tag != null)
                                if (System.Convert.ToInt32(U.Cells[UG.Key].Tag) == System.Convert.ToInt32(dr["ebv_ref"]))
                                    U.Cells[UG.Key].Value = qte;
                    P.ttc_ultraMaskedEdit1.Value = total_ht + total_tva;
                }
                Activer_boutons();
            }
            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Header check run by the OK button: a client and a stock must both be selected, otherwise
        /// focus goes to the empty field and nothing is enabled. The date is not checked.
        /// </summary>
        private void Valider_entete()
        {
            try
            {
                if (cli_comboBox1.SelectedItem == null)
                {
                    MessageBox.Show("Vous devez sélectionner un client !");
                    cli_comboBox1.Focus();
                    return;
                }
                if (stock_comboBox.SelectedItem == null)
                {
                    MessageBox.Show("Vous devez sélectionner un stock !");
                    stock_comboBox.Focus();
                    return;
                }
                Activer_boutons();
            }
            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Enables the search and element areas and shows save, validate, print and import; focus
        /// moves to the article search box so that the user can type at once.
        /// </summary>
        private void Activer_boutons()
        {
            try
            {
                this.cipher_toolStripButton1.Visible = true;
                this.enr_toolStripButton1.Visible = true;
                this.valider_toolStripButton1.Visible = true;
                this.impr_toolStripButton1.Visible = true;
                this.rech_ultraGroupBox.Enabled = true;
                this.elem_ultraGroupBox2.Enabled = true;
                this.rech_ultraTextEditor1.Focus();
            }
            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Opens the shared search dialog with the trimmed search text already filled in. On OK,
        /// the chosen article id becomes a new article control; otherwise focus returns to the
        /// search box. Pressing Enter in the search box calls this.
        /// </summary>
        private void ChercherArt()
        {
            try
            {
                this.rech.raz();
                this.rech.rech_ultraTextEditor.Text = this.rech_ultraTextEditor1.Text.Trim();
                if (this.rech.ShowDialog() == DialogResult.OK)
                {
                    this.Ajouter_art(this.rech._art_id);
                }
                else
                {
                    this.rech_ultraTextEditor1.Focus();
                }
            }
            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Sets the article's unit price to the lowest price produced by the client's discount
        /// rules in Class_params.data.gestion_comm1.remise_client. The start value 1000000000 acts
        /// as a marker: any real candidate is lower, so if it is unchanged at the end, no rule
        /// matched and the price is left alone.
        /// </summary>
        private void CalculRemise(int art, article_vet_grille artvet)
        {
            try
            {
                // The client combobox must have a value here; Valider_entete ensures this before
                // articles can be searched. Its id is inserted into the filter string.
                if (Class_params.data.gestion_comm1.remise_client.Select("rc_cli=" + this.cli_comboBox1.SelectedValue.ToString()).Length != 0)
                {
                    ClassArticle classArticle = new ClassArticle(art, null);
                    decimal d3 = 1000000000m;
                    foreach (DataRow dataRow in Class_params.data.gestion_comm1.remise_client.Select("rc_cli=" + this.cli_comboBox1.SelectedValue.ToString()))
                    {
                        // A rule with a start date applies only when the document date lies
                        // between rc_debut and rc_fin inclusive. Rules with a blank rc_debut apply
                        // on any date, and a document dated after rc_fin is skipped.
                        if (!(dataRow["rc_debut"].ToString().Trim() == "") && (!(Convert.ToDateTime(dataRow["rc_debut"]) <= this.ultraDateTimeEditor1.DateTime.Date) || !(Convert.ToDateTime(dataRow["rc_fin"]) >= this.ultraDateTimeEditor1.DateTime.Date)))
                        {
                            continue;
                        }
                        // A rule matches in three cases: it names neither a family nor an article
                        // and the article's family does not have fam_remise_possible 'N'; or its
                        // rc_fam equals the article's family; or its rc_art equals the article id.
                        // The 'N' flag blocks only the general rules, not rules that name the
                        // family or the article.
                        if (dataRow["rc_fam"].ToString().Trim() == "" && dataRow["rc_art"].ToString().Trim() == "" && Class_params.data.gestion_comm1.famille.Select("fam_id=" + Class_params.data.gestion_comm1.article.Select("art_id=" + art.ToString())[0]["art_famille"].ToString())[0]["fam_remise_possible"].ToString().ToUpper() != "N" || (dataRow["rc_fam"].ToString().Trim() != "" && Convert.ToInt16(dataRow["rc_fam"]) == Convert.ToInt16(Class_params.data.gestion_comm1.article.Select("art_id=" + art.ToString())[0]["art_famille"]) || (dataRow["rc_art"].ToString().Trim() != "" && Convert.ToInt32(dataRow["rc_art"]) == art)))
                        {
                            // rc_sur_prix 'R' builds the price up from art_puaht using the
                            // article's TVA rate; any other value reduces art_puvttc.
                            if (dataRow["rc_sur_prix"].ToString().ToUpper() == "R")
                            {
                                decimal num = 0m;
                                // If the TVA rate text contains "NP", the rate stays 0 and no tax
                                // factor is added.
                                if (!Class_params.data.gestion_comm1.TVA.Select("tva_id=" + Class_params.data.gestion_comm1.article.Select("art_id=" + art.ToString())[0]["art_tva"].ToString())[0]["tva_taux"].ToString().ToUpper().Contains("NP"))
                                {
                                    num = Convert.ToDecimal(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + Class_params.data.gestion_comm1.article.Select("art_id=" + art.ToString())[0]["art_tva"].ToString())[0]["tva_taux"]);
                                }
                                if (dataRow["rc_pourc"].ToString().Trim() != "")
                                {
                                    // Example: art_puaht 10, rate 20 and rc_pourc 50 give 10 × 1.2
                                    // × 1.5 = 18.00, which is then passed through
                                    // Class_params.Arrondir and rounded to two decimals away from
                                    // zero.
                                    decimal num2 = Class_params.Arrondir(classArticle.art_puaht * (1m + num / 100m) * (1m + Convert.ToDecimal(dataRow["rc_pourc"]) / 100m) * 1m);
                                    if (num2 < d3)
                                    {
                                        d3 = Math.Round(num2, 2, MidpointRounding.AwayFromZero);
                                    }
                                }
                                else
                                {
                                    // Fixed-amount variant: rc_unit is added to art_puaht,
                                    // Arrondir is applied to that HT sum, and then the TVA factor
                                    // is applied. Example: 10 + 2 at a rate of 20 gives 14.40.
                                    decimal num3 = Class_params.Arrondir(classArticle.art_puaht + Convert.ToDecimal(dataRow["rc_unit"])) * 1m * (1m + num / 100m);
                                    if (num3 < d3)
                                    {
                                        d3 = Math.Round(num3, 2, MidpointRounding.AwayFromZero);
                                    }
                                }
                            }
                            else if (dataRow["rc_pourc"].ToString().Trim() != "")
                            {
                                // Percentage taken off the TTC price. Example: art_puvttc 20 with
                                // rc_pourc 10 gives 18.00; a second matching rule giving 17.00
                                // would win, since the lowest candidate is kept.
                                decimal num4 = Class_params.Arrondir(classArticle.art_puvttc * (1m - Convert.ToDecimal(dataRow["rc_pourc"]) / 100m) * 1m);
                                if (num4 < d3)
                                {
                                    d3 = Math.Round(num4, 2, MidpointRounding.AwayFromZero);
                                }
                            }
                            else
                            {
                                // Fixed amount taken off the TTC price. Example: 20 − 3 gives
                                // 17.00.
                                decimal num5 = Class_params.Arrondir(classArticle.art_puvttc - Convert.ToDecimal(dataRow["rc_unit"]) * 1m);
                                if (num5 < d3)
                                {
                                    d3 = Math.Round(num5, 2, MidpointRounding.AwayFromZero);
                                }
                            }
                        }
                    }
                    // The price editor changes only when at least one rule produced a candidate;
                    // otherwise pu_ultraMaskedEdit1 keeps its current value.
                    if (d3 != 1000000000m)
                    {
                        artvet.pu_ultraMaskedEdit1.Value = d3;
                    }
                }
            }
            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Creates the control for one article, links its disposal and margin changes to
        /// CalculTotaux, docks it in elem_panel1, applies client discounts and puts the cursor in
        /// the first quantity cell. It returns the new control, or null after logging an error.
        /// </summary>
        private article_vet_grille Ajouter_art(int art_id)
        {
            article_vet_grille result;
            try
            {
                article_vet_grille article_vet_grille = new article_vet_grille(art_id, ref this.rech_ultraTextEditor1);
                // These two handlers are the only callers of CalculTotaux in this form, so the
                // totals change only when an article control is removed or its margin editor
                // changes value.
                article_vet_grille.Disposed += new EventHandler(this.Art_Disposed);
                article_vet_grille.marge_ultraMaskedEdit1.ValueChanged += new EventHandler(this.Marge_ultraMaskedEdit1_ValueChanged);
                this.elem_panel1.Controls.Add(article_vet_grille);
                article_vet_grille.Dock = DockStyle.Top;
                // Discounts are computed after the control is in the panel, using the client and
                // document date selected at this moment.
                this.CalculRemise(art_id, article_vet_grille);
                article_vet_grille.ultraGrid1.Focus();
                // Cell 1 of the first row is activated because column 0 holds the row label, which
                // Enregistrer reads as text rather than as a quantity.
                article_vet_grille.ultraGrid1.Rows[0].Cells[1].Activate();
                result = article_vet_grille;
            }
            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
                result = null;
            }
            return result;
        }
        /// <summary>
        /// Sums quantity, HT and TVA across every article control, sets TTC to HT + TVA and writes
        /// the values in the current culture's "N" format. Enregistrer later parses the TTC label
        /// back with Convert.ToDecimal, so the label must keep a format that the current culture
        /// can read. Example: articles with HT 100 and 50 and TVA 20 and 10 show HT 150, TVA 30 and
        /// TTC 180.
        /// </summary>
        private void CalculTotaux()
        {
            try
            {
                this.ht = 0m;
                this.tva = 0m;
                this.ttc = 0m;
                decimal d = 0m;
                foreach (object obj in this.elem_panel1.Controls)
                {
                    Control control = (Control)obj;
                    // This is an exact type test: only article_vet_grille instances are counted,
                    // not subclasses or other controls in the panel.
                    if (control.GetType() == typeof(article_vet_grille))
                    {
                        d += (decimal)(control as article_vet_grille).qte_tot;
                        this.tva += (control as article_vet_grille).tva;
                        this.ht += (control as article_vet_grille).ht;
                    }
                }
                this.ttc = this.ht + this.tva;
                this.ht_ultraLabel12.Text = this.ht.ToString("N", CultureInfo.CurrentCulture);
                this.tva_ultraLabel12.Text = this.tva.ToString("N", CultureInfo.CurrentCulture);
                this.ttc_ultraLabel12.Text = this.ttc.ToString("N", CultureInfo.CurrentCulture);
                this.qte_ultraLabel6.Text = d.ToString();
            }
            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Builds a text listing of each article id and its filled cells as Tag,value pairs and
        /// shows it in a message box. It skips column 0, the last column and the last row, with the
        /// same tests Enregistrer uses, so it lists exactly the cells a save would store.
        /// </summary>
        private void Parcourir()
        {
            try
            {
                string text = "";
                foreach (object obj in this.elem_panel1.Controls)
                {
                    Control control = (Control)obj;
                    if (control.GetType() == typeof(article_vet_grille))
                    {
                        int art_id = (control as article_vet_grille)._art_id;
                        text = text + "\nnouvel article :  " + art_id.ToString() + "\n";
                        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ultraGridRow in (control as article_vet_grille).ultraGrid1.Rows)
                        {
                            if (ultraGridRow.Index < (control as article_vet_grille).ultraGrid1.Rows.Count - 1)
                            {
                                foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn in (control as article_vet_grille).ultraGrid1.DisplayLayout.Bands[0].Columns)
                                {
                                    if (ultraGridColumn.Index > 0 && ultraGridColumn.Index < (control as article_vet_grille).ultraGrid1.DisplayLayout.Bands[0].Columns.Count - 1 && ultraGridRow.Cells[ultraGridColumn.Key].Value != DBNull.Value && ultraGridRow.Cells[ultraGridColumn.Key].Value != null)
                                    {
                                        text = text + ultraGridRow.Cells[ultraGridColumn.Key].Tag.ToString() + "," + ultraGridRow.Cells[ultraGridColumn.Key].Value.ToString() + " B ";
                                    }
                                }
                            }
                        }
                    }
                }
                MessageBox.Show(text);
            }
            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Opens the client form. After OK, the client list is reloaded so the new client can be
        /// chosen, and the current selection is cleared.
        /// </summary>
        private void Nvo_client()
        {
            try
            {
                Form_fiche_client_credit form_fiche_client_credit = new Form_fiche_client_credit();
                if (form_fiche_client_credit.ShowDialog() == DialogResult.OK)
                {
                    this.client_creditTableAdapter.Fill(this.dataSet2.client_credit);
                    this.cli_comboBox1.SelectedItem = null;
                }
            }
            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Saves the open document in one database transaction. With valid true it also asks for a
        /// cash register, passes the lines to ClassVente.CreerVente, prints and closes the form.
        /// Invoices and credit notes go to facture_vente and elem_fac_vente, delivery notes to
        /// bon_liv_vente and elem_bl_vente. Element rows are always deleted and rewritten from the
        /// article controls. A false result from CreerVente, or a DbException, rolls the
        /// transaction back.
        /// </summary>
        private void Enregistrer(bool valid)
        {
            BraleZo.BD.ClassBD classBD = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bool eSCOMPTE = false;
                decimal tauxFact = 0m;
                string text = this.cli_comboBox1.Text.Trim();
                // The escompte rate dialog appears only when Class_params.escompte is on and
                // Class_params.caisse is off; cancelling it leaves tauxFact at 0.
                if (Class_params.escompte && !Class_params.caisse)
                {
                    FormEscompte formEscompte = new FormEscompte();
                    if (formEscompte.ShowDialog() == DialogResult.OK)
                    {
                        tauxFact = formEscompte.tauxEscompte;
                    }
                }
                // TTC is read back from the label written by CalculTotaux, not from the ttc field,
                // and is later passed to CreerVente.
                decimal num = Convert.ToDecimal(this.ttc_ultraLabel12.Text);
                int num2 = 0;
                bool flag = false;
                long val_ticket = 0L;
                string value = "";
                BraleZo.BD.ClassBD prod_bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.GetCatalogDegrade(), Class_var.Get_serveur(), Class_var.GetInstanceDegrade());
                DateTime cout = DateTime.Now;
                List<Class_ligne_vente> list = new List<Class_ligne_vente>();
                int num3 = 0;
                int num4 = 0;
                long num5 = 0L;
                List<Registre_carburant> list2 = null;
                // flag2 selects the invoice tables (true for "F" and "A"); flag3 marks a credit
                // note ("A" only).
                bool flag2 = true;
                bool flag3 = false;
                if (this._doc == "B")
                {
                    flag2 = false;
                }
                if (this._doc == "A")
                {
                    flag3 = true;
                }
                int sous_caisse = 0;
                int caisse = 0;
                // Validation first asks for a cash register and sub-register. The save stops
                // before any database work if the user cancels, or if Class_params.caisse is on
                // and the register's closing date differs from the document date.
                if (valid)
                {
                    using (Form_grille_caisse_2 form_grille_caisse_ = new Form_grille_caisse_2())
                    {
                        if (form_grille_caisse_.ShowDialog() == DialogResult.OK)
                        {
                            caisse = form_grille_caisse_._caisse;
                            sous_caisse = form_grille_caisse_._sous_caisse;
                            string text2 = form_grille_caisse_._lib;
                            if (Class_params.caisse && form_grille_caisse_._date_fin.Date != this.ultraDateTimeEditor1.DateTime.Date)
                            {
                                MessageBox.Show(string.Concat(new string[]
								{
									"Vous voulez affecter une vente du ",
									this.ultraDateTimeEditor1.DateTime.ToShortDateString(),
									" dans la caisse du ",
									form_grille_caisse_._date_fin.ToShortDateString(),
									".\nCela risque de poser des problemes de coherance ! Enregistrement annulé !\nVous devez modifier la date du document pour que cela corresponde."
								}));
                                this.ultraDateTimeEditor1.Focus();
                                return;
                            }
                        }
                        else
                        {
                            MessageBox.Show("Pas de sous caisse sélectionnée, validation annulée ! ");
                            return;
                        }
                    }
                }
                // The connection and transaction are opened only after every dialog has closed, so
                // no transaction is held open while the user answers a prompt.
                classBD.Cmd.Connection.Open();
                classBD.Trans = classBD.Cmd.Connection.BeginTransaction();
                classBD.Cmd.Transaction = classBD.Trans;

                // Called on the transactional ClassBD with the current user id before any write.
                BraleZo.BD.ClassBD.ChargerUtilCour(classBD, BraleZo.Utilisateur.Class_user._id);

                classBD.AjouterParam("@v_caisse", caisse);
                classBD.AjouterParam("@v_sous_caisse", sous_caisse);
                // Ids are allocated per agency in blocks of 100000000. Agency 3 uses ids from
                // 300000000 to 399999999, and @mat1/@mat2 bound the search for the current highest
                // id.
                int num6 = 100000000;
                int num7 = Class_params.agence_id;
                int value2 = num7 * num6;
                classBD.AjouterParam("@mat1", value2);
                classBD.AjouterParam("@mat2", (num7 + 1) * num6);
                classBD.AjouterParam("@fv_id", DBNull.Value);
                classBD.AjouterParam("@fv_date", this.ultraDateTimeEditor1.DateTime.Date);
                classBD.AjouterParam("@fv_cli", Convert.ToInt32(this.cli_comboBox1.SelectedValue));
                classBD.AjouterParam("@fv_fac_num", DBNull.Value);
                classBD.AjouterParam("@fv_util", BraleZo.Utilisateur.Class_user._id);
                classBD.AjouterParam("@fv_date_valid", DBNull.Value);
                // 'V' is the default type; credit notes switch it to lowercase 'v' below, which is
                // how Charger_fac_et_bl_non_valid and Charger_facture tell them apart.
                classBD.AjouterParam("@fv_type", "V");
                classBD.AjouterParam("@fv_poste", Class_params.num_poste);
                classBD.AjouterParam("@fv_stock", Convert.ToInt32(this.stock_comboBox.SelectedValue));
                classBD.AjouterParam("@fv_vendeur", DBNull.Value);
                if (flag3)
                {
                    classBD.Cmd.Parameters["@fv_type"].Value = "v";
                }

                if (flag2)
                {
                    eSCOMPTE = true;
                    if (this._doc_id == 0)
                    {
                        // A new id is the highest id already in this agency's block plus one, or
                        // the block start plus one when the block is empty. Example: agency 3 with
                        // an empty block gives max 0, raised to 300000000, then 300000001. The
                        // maximum is read inside the same transaction, just before the insert.
                        classBD.Cmd.CommandText = "select case when max(fv_id) is null then 0 else max(fv_id) end from facture_vente  where fv_id>=@mat1 and fv_id<@mat2 ";
                        int num8 = Convert.ToInt32(classBD.Cmd.ExecuteScalar());
                        if (num8 < value2)
                        {
                            num8 = value2;
                        }
                        num8++;
                        this._doc_id = num8;
                        int value3 = 0;
                        // The invoice number is the largest fv_fac_num below 1000 plus one. When
                        // there are none, max returns null, Convert.ToInt32 on DBNull throws
                        // InvalidCastException, and the catch falls back to 1.
                        classBD.Cmd.CommandText = "select max(fv_fac_num) from facture_vente where fv_fac_num<1000";
                        try
                        {
                            value3 = Convert.ToInt32(classBD.Cmd.ExecuteScalar()) + 1;
                        }
                        catch (Exception)
                        {
                            value3 = 1;
                        }
                        classBD.Cmd.CommandText = "insert into facture_vente ( fv_id,fv_date,fv_cli,fv_fac_num,fv_util,fv_date_valid,fv_type,fv_poste,fv_stock,fv_vendeur) Values ( @fv_id,@fv_date,@fv_cli,@fv_fac_num,@fv_util,@fv_date_valid,@fv_type,@fv_poste,@fv_stock,@fv_vendeur ) ";
                        classBD.Cmd.Parameters["@fv_fac_num"].Value = value3;
                        classBD.Cmd.Parameters["@fv_id"].Value = num8;
                        classBD.Cmd.ExecuteNonQuery();
                    }
                    else
                    {
                        // An existing invoice keeps its id, number, user and type; only the date,
                        // client, post, stock and seller are updated.
                        classBD.Cmd.Parameters["@fv_id"].Value = this._doc_id;
                        classBD.Cmd.CommandText = " update facture_vente set  fv_date=@fv_date,fv_cli=@fv_cli,fv_poste=@fv_poste,fv_stock=@fv_stock,fv_vendeur=@fv_vendeur  where fv_id=@fv_id";
                        classBD.Cmd.ExecuteNonQuery();
                    }
                    // The credit-note reference is written only when the number field is non-blank
                    // and parses to a value above 0.
                    if (flag3 && this.avoir_num_fac_ultraTextEditor1.Text.Trim() != "" && System.Convert.ToInt32(this.avoir_num_fac_ultraTextEditor1.Text.Trim()) > 0)
                    {
                        classBD.AjouterParam("@arf_facture", Convert.ToInt32(this.avoir_num_fac_ultraTextEditor1.Text.Trim()));
                        classBD.AjouterParam("@arf_date", this.avoir_date_fac_ultraDateTimeEditor2.DateTime.Date);
                        // arf_id reuses the credit note's fv_id, so each credit note has at most
                        // one reference row; it is inserted on the first save and updated on later
                        // ones.
                        classBD.Cmd.CommandText = " if not exists ( select arf_id from avoir_ref_facture where arf_id=@fv_id)  insert into avoir_ref_facture (arf_id,arf_date,arf_facture)  values (@fv_id,@arf_date,@arf_facture)  else update avoir_ref_facture set arf_date=@arf_date,arf_facture=@arf_facture where arf_id=@fv_id ";
                        classBD.Cmd.ExecuteNonQuery();
                    }
                    // All element rows are deleted and then rewritten from the controls, so lines
                    // removed on screen also disappear from the database and numbering starts
                    // again at 1.
                    classBD.Cmd.CommandText = "delete from  elem_fac_vente where efv_fac=@fv_id ";
                    classBD.Cmd.ExecuteNonQuery();
                    // The line parameters are added once with null values and then reassigned for
                    // each inserted row; they stay on the command while CommandText changes.
                    classBD.AjouterParam("@efv_ligne", DBNull.Value);
                    classBD.AjouterParam("@efv_art", DBNull.Value);
                    classBD.AjouterParam("@efv_ref", DBNull.Value);
                    classBD.AjouterParam("@efv_libelle", DBNull.Value);
                    classBD.AjouterParam("@efv_famille", DBNull.Value);
                    classBD.AjouterParam("@efv_qte", DBNull.Value);
                    classBD.AjouterParam("@efv_pruht", DBNull.Value);
                    classBD.AjouterParam("@efv_ht", DBNull.Value);
                    classBD.AjouterParam("@efv_tva", DBNull.Value);
                    classBD.AjouterParam("@efv_remise", DBNull.Value);
                    classBD.AjouterParam("@efv_ctva", DBNull.Value);
                    classBD.AjouterParam("@efv_colis", DBNull.Value);
                    classBD.AjouterParam("@v_libelle", DBNull.Value);
                    // num9 numbers lines across all articles of the document in panel order;
                    // Charger_facture relies on this order to regroup lines by article.
                    int num9 = 0;
                    foreach (object obj in this.elem_panel1.Controls)
                    {
                        Control control = (Control)obj;
                        if (control.GetType() == typeof(article_vet_grille))
                        {
                            ClassArticle classArticle = new ClassArticle((control as article_vet_grille)._art_id, false, classBD);
                            classBD.Cmd.Parameters["@efv_art"].Value = (control as article_vet_grille)._art_id;
                            classBD.Cmd.Parameters["@efv_ctva"].Value = classArticle.art_tva;
                            string text3 = classArticle.art_libelle;
                            string text4 = "";
                            decimal art_pruht;
                            art_pruht = classArticle.art_pruht;
                            // For credit notes, HT, TVA and total quantity are negated here, so
                            // every stored amount and quantity comes out negative.
                            decimal num10 = flag3 ? -(control as article_vet_grille).ht : (control as article_vet_grille).ht;
                            decimal num11 = flag3 ? -(control as article_vet_grille).tva : (control as article_vet_grille).tva;
                            decimal d = (decimal)(flag3 ? -(control as article_vet_grille).qte_tot : (control as article_vet_grille).qte_tot);
                            decimal num12 = num10;
                            // Unit HT and TVA are rounded to two decimals; a total quantity of 0
                            // keeps the totals unchanged instead of dividing by zero.
                            if (d != 0m)
                            {
                                num12 = Math.Round(num10 / d, 2, MidpointRounding.AwayFromZero);
                            }
                            decimal num13 = num11;
                            if (d != 0m)
                            {
                                num13 = Math.Round(num11 / d, 2, MidpointRounding.AwayFromZero);
                            }
                            // num14, num15 and num16 hold the quantity, HT and TVA not yet
                            // assigned to a line; the article's last line takes whatever remains,
                            // which absorbs the rounding differences.
                            decimal num14 = d;
                            decimal num15 = num10;
                            decimal num16 = num11;
                            classBD.Cmd.Parameters["@efv_famille"].Value = classArticle.art_famille;
                            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ultraGridRow in (control as article_vet_grille).ultraGrid1.Rows)
                            {
                                // The last grid row, column 0 and the last column are never saved,
                                // and empty or null cells are skipped; every other cell with a
                                // value becomes one line, keyed by that cell's Tag.
                                if (ultraGridRow.Index < (control as article_vet_grille).ultraGrid1.Rows.Count - 1)
                                {
                                    foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn in (control as article_vet_grille).ultraGrid1.DisplayLayout.Bands[0].Columns)
                                    {
                                        if (ultraGridColumn.Index > 0 && ultraGridColumn.Index < (control as article_vet_grille).ultraGrid1.DisplayLayout.Bands[0].Columns.Count - 1 && ultraGridRow.Cells[ultraGridColumn.Key].Value != DBNull.Value && ultraGridRow.Cells[ultraGridColumn.Key].Value != null)
                                        {
                                            num9++;
                                            // The line label is the row label followed by the
                                            // column header caption.
                                            text4 = ultraGridRow.Cells[0].Text + " " + ultraGridColumn.Header.Caption;
                                            decimal d2 = Convert.ToDecimal(ultraGridRow.Cells[ultraGridColumn.Key].Value);
                                            decimal num17 = 0m;
                                            if (flag3)
                                            {
                                                // Credit-note quantities are typed positive and
                                                // negated here, to match the negated totals above.
                                                d2 = -d2;
                                            }
                                            // When the remaining quantity reaches zero, this cell
                                            // is the article's last line. Example: HT 10.00 over 3
                                            // units gives a unit of 3.33; cells of 1, 1 and 1
                                            // store 3.33, 3.33 and then the remaining 3.34, so the
                                            // lines add up to 10.00.
                                            num14 -= d2;
                                            if (num14 == 0m)
                                            {
                                                classBD.Cmd.Parameters["@efv_ht"].Value = num15;
                                                classBD.Cmd.Parameters["@efv_tva"].Value = num16;
                                                // The discount is the gap between the TTC list price
                                                // for this quantity and what is charged. Example:
                                                // puvttc 5.00, one unit, HT 3.34 and TVA 0.66 give
                                                // 1.00.
                                                classBD.Cmd.Parameters["@efv_remise"].Value = d2 * classArticle.art_puvttc - num15 - num16;
                                                num17 = d2 * classArticle.art_puvttc - num15 - num16;
                                                if (valid)
                                                {
                                                    // Sale lines for CreerVente are built only when
                                                    // validating, and their label is cut to 30
                                                    // characters.
                                                    string text5 = text3 + " " + text4;
                                                    if (text5.Length > 30)
                                                    {
                                                        text5 = text5.Substring(0, 30);
                                                    }
                                                    Class_ligne_vente item = new Class_ligne_vente(classArticle.art_id, Convert.ToInt32(ultraGridRow.Cells[ultraGridColumn.Key].Tag), text5, classArticle.art_famille, d2, art_pruht, num15, num16, classArticle.art_tva, num17, 0, -1, 0, num9, classBD, classArticle.art_type, classArticle.art_puvttc);
                                                    list.Add(item);
                                                }
                                            }
                                            else
                                            {
                                                // Lines before the last get quantity × unit HT and
                                                // TVA, and those amounts are subtracted from what
                                                // remains for the last line.
                                                classBD.Cmd.Parameters["@efv_ht"].Value = d2 * num12;
                                                classBD.Cmd.Parameters["@efv_tva"].Value = d2 * num13;
                                                classBD.Cmd.Parameters["@efv_remise"].Value = d2 * (classArticle.art_puvttc - num12 - num13);
                                                num17 = d2 * (classArticle.art_puvttc - num12 - num13);
                                                num15 -= d2 * num12;
                                                num16 -= d2 * num13;
                                                if (valid)
                                                {
                                                    string text6 = text3 + " " + text4;
                                                    if (text6.Length > 30)
                                                    {
                                                        text6 = text6.Substring(0, 30);
                                                    }
                                                    Class_ligne_vente item2 = new Class_ligne_vente(classArticle.art_id, Convert.ToInt32(ultraGridRow.Cells[ultraGridColumn.Key].Tag), text6, classArticle.art_famille, d2, art_pruht, d2 * num12, d2 * num13, classArticle.art_tva, num17, 0, -1, 0, num9, classBD, classArticle.art_type, classArticle.art_puvttc);
                                                    list.Add(item2);
                                                }
                                            }
                                            // Cost is quantity × art_pruht, so for credit notes it
                                            // is negative like the other stored values.
                                            classBD.Cmd.Parameters["@efv_pruht"].Value = d2 * art_pruht;
                                            classBD.Cmd.Parameters["@efv_ligne"].Value = num9;
                                            classBD.Cmd.Parameters["@efv_qte"].Value = d2;
                                            classBD.Cmd.Parameters["@efv_ref"].Value = ultraGridRow.Cells[ultraGridColumn.Key].Tag;
                                            // efv_fac is bound to @fv_id, the id just inserted or
                                            // updated above.
                                            classBD.Cmd.CommandText = "insert into elem_fac_vente  (efv_fac,efv_ligne,efv_art,efv_ref,efv_libelle,efv_famille,efv_qte, efv_pruht,efv_ht,efv_tva,efv_remise,efv_ctva,efv_colis)  values (@fv_id,@efv_ligne,@efv_art,@efv_ref,@efv_libelle,@efv_famille,@efv_qte, @efv_pruht,@efv_ht,@efv_tva,@efv_remise,@efv_ctva,@efv_colis) ";
                                            classBD.Cmd.ExecuteNonQuery();
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // The sale is recorded only when validating and at least one line exists; a
                    // document with no lines is committed without calling CreerVente.
                    if (valid && list.Count > 0)
                    {
                        List<Reglement> list4 = new List<Reglement>();
                        int stock = System.Convert.ToInt32(this.stock_comboBox.SelectedValue);
                        System.DateTime date = System.Convert.ToDateTime(this.ultraDateTimeEditor1.DateTime.Date);
                        int id_doc = 0;
                        int clientid = Convert.ToInt32(this.cli_comboBox1.SelectedValue);
                        int reglement_sans_ticket = 0;
                        int sans_ticket = 0;
                        List<Class_cheq_encaiss> liste_cheques_encaisse = null;
                        string[] reponsedia = null;
                        int reglementnum = 0;
                        int tpe = 0;
                        decimal tpe_montant;
                        tpe_montant = 0m;
                        string autorisation_ = "";
                        int releve = 0;
                        string banqueDEF = "";
                        int typeco = 0;
                        int modeco = 0;
                        int nop = 0;
                        List<Class_menu> liste_menus_commande = null;
                        Class_commande_menu cde = null;
                        string mvtcart_id = "";
                        string _cat_compte = "";
                        // On this path id_ref carries the invoice id by reference, while id_doc
                        // stays 0.
                        int id_ref = this._doc_id;
                        flag = false;
                        int cli_id = 0;
                        int cli_table = 0;
                        // ClassVente is configured through static fields before the call; bd is
                        // given this ClassBD, which carries the open transaction.
                        BraleZo.Norme.ClassVente.fv_type = "V";
                        if (flag3)
                        {
                            BraleZo.Norme.ClassVente.fv_type = "v";
                        }
                        ClassVente.stockVenteId = Class_params.stock_vente_id;
                        BraleZo.Norme.ClassVente.bd = classBD;

                        if (!BraleZo.Norme.ClassVente.CreerVente(flag, BraleZo.Utilisateur.Class_user._id, caisse, sous_caisse, out cout, id_doc, clientid, text, tpe, date, eSCOMPTE, tauxFact, reglement_sans_ticket, sans_ticket, stock, list, list4, liste_cheques_encaisse, reponsedia, reglementnum, liste_menus_commande, cde, autorisation_, releve, num, tpe_montant, num2, banqueDEF, typeco, modeco, nop, flag, cli_table, cli_id, mvtcart_id, _cat_compte, val_ticket, value, out num3, out num4, out num5, ref id_ref, null, this.ref_bon_commande))
                        {
                            // A false result rolls back everything written above, including a
                            // newly inserted header, and leaves the method; the finally block
                            // closes the connection.
                            classBD.Trans.Rollback();
                            classBD.Cmd.Connection.Close();
                            return;
                        }
                        else
                        {
                            // The static type is cleared after a successful call.
                            BraleZo.Norme.ClassVente.fv_type = "";
                        }
                    }
                }
                else
                {
                    // Delivery-note path: same id allocation and line splitting as for invoices,
                    // but quantities are never negated and no invoice number is computed.
                    if (this._doc_id == 0)
                    {
                        classBD.Cmd.CommandText = "select case when max(blv_id) is null then 0 else max(blv_id) end from bon_liv_vente  where blv_id>=@mat1 and blv_id<@mat2 ";
                        int num18 = Convert.ToInt32(classBD.Cmd.ExecuteScalar());
                        if (num18 < value2)
                        {
                            num18 = value2;
                        }
                        num18++;
                        this._doc_id = num18;
                        // The header reuses the @fv_* parameters; @fv_fac_num is still null, so
                        // blv_fac is empty for a new note.
                        classBD.Cmd.CommandText = "insert into bon_liv_vente ( blv_id,blv_date,blv_cli,blv_fac,blv_util,blv_date_valid,blv_type,blv_poste,blv_stock,blv_vendeur) Values ( @fv_id,@fv_date,@fv_cli,@fv_fac_num,@fv_util,@fv_date_valid,@fv_type,@fv_poste,@fv_stock,@fv_vendeur ) ";
                        classBD.Cmd.Parameters["@fv_id"].Value = num18;
                        classBD.Cmd.ExecuteNonQuery();
                    }
                    else
                    {
                        classBD.Cmd.Parameters["@fv_id"].Value = this._doc_id;
                        classBD.Cmd.CommandText = " update bon_liv_vente set  blv_date=@fv_date,blv_cli=@fv_cli,blv_poste=@fv_poste,blv_stock=@fv_stock,blv_vendeur=@fv_vendeur  where blv_id=@fv_id";
                        classBD.Cmd.ExecuteNonQuery();
                    }
                    // For delivery notes, validation stamps blv_date_valid with the current time
                    // here, which removes the note from the unvalidated list built by
                    // Charger_fac_et_bl_non_valid.
                    if (valid)
                    {
                        classBD.Cmd.CommandText = " update bon_liv_vente set  blv_date_valid=@fv_date_valid where blv_id=@fv_id";
                        classBD.Cmd.Parameters["@fv_date_valid"].Value = DateTime.Now;
                        classBD.Cmd.ExecuteNonQuery();
                    }
                    classBD.Cmd.CommandText = "delete from  elem_bl_vente where ebv_bl=@fv_id ";
                    classBD.Cmd.ExecuteNonQuery();
                    classBD.AjouterParam("@efv_ligne", DBNull.Value);
                    classBD.AjouterParam("@efv_art", DBNull.Value);
                    classBD.AjouterParam("@efv_ref", DBNull.Value);
                    classBD.AjouterParam("@efv_libelle", DBNull.Value);
                    classBD.AjouterParam("@efv_famille", DBNull.Value);
                    classBD.AjouterParam("@efv_qte", DBNull.Value);
                    classBD.AjouterParam("@efv_pruht", DBNull.Value);
                    classBD.AjouterParam("@efv_ht", DBNull.Value);
                    classBD.AjouterParam("@efv_tva", DBNull.Value);
                    classBD.AjouterParam("@efv_remise", DBNull.Value);
                    classBD.AjouterParam("@efv_ctva", DBNull.Value);
                    classBD.AjouterParam("@efv_colis", DBNull.Value);
                    classBD.AjouterParam("@v_libelle", DBNull.Value);
                    int num19 = 0;
                    foreach (object obj2 in this.elem_panel1.Controls)
                    {
                        Control control2 = (Control)obj2;
                        if (control2.GetType() == typeof(article_vet_grille))
                        {
                            ClassArticle classArticle2 = new ClassArticle((control2 as article_vet_grille)._art_id, false, classBD);
                            classBD.Cmd.Parameters["@efv_art"].Value = (control2 as article_vet_grille)._art_id;
                            classBD.Cmd.Parameters["@efv_ctva"].Value = classArticle2.art_tva;
                            string text7 = classArticle2.art_libelle;
                            string text8 = "";
                            decimal art_pruht2 = classArticle2.art_pruht;
                            decimal ht = (control2 as article_vet_grille).ht;
                            decimal tva = (control2 as article_vet_grille).tva;
                            decimal num20 = (decimal)(control2 as article_vet_grille).qte_tot;
                            decimal num21 = ht;
                            if (num20 != 0m)
                            {
                                num21 = Math.Round(ht / num20, 2, MidpointRounding.AwayFromZero);
                            }
                            decimal num22 = tva;
                            if (num20 != 0m)
                            {
                                num22 = Math.Round(tva / num20, 2, MidpointRounding.AwayFromZero);
                            }
                            // Same remaining-quantity split as the invoice path: the last line of
                            // each article takes the leftover HT and TVA.
                            decimal num23 = num20;
                            decimal num24 = ht;
                            decimal num25 = tva;
                            classBD.Cmd.Parameters["@efv_famille"].Value = classArticle2.art_famille;
                            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ultraGridRow2 in (control2 as article_vet_grille).ultraGrid1.Rows)
                            {
                                if (ultraGridRow2.Index < (control2 as article_vet_grille).ultraGrid1.Rows.Count - 1)
                                {
                                    foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 in (control2 as article_vet_grille).ultraGrid1.DisplayLayout.Bands[0].Columns)
                                    {
                                        if (ultraGridColumn2.Index > 0 && ultraGridColumn2.Index < (control2 as article_vet_grille).ultraGrid1.DisplayLayout.Bands[0].Columns.Count - 1 && ultraGridRow2.Cells[ultraGridColumn2.Key].Value != DBNull.Value && ultraGridRow2.Cells[ultraGridColumn2.Key].Value != null)
                                        {
                                            num19++;
                                            text8 = ultraGridRow2.Cells[0].Text + " " + ultraGridColumn2.Header.Caption;
                                            decimal d3 = Convert.ToDecimal(ultraGridRow2.Cells[ultraGridColumn2.Key].Value);
                                            num23 -= d3;
                                            if (num23 == 0m)
                                            {
                                                classBD.Cmd.Parameters["@efv_ht"].Value = num24;
                                                classBD.Cmd.Parameters["@efv_tva"].Value = num25;
                                                // The discount for the last line is computed in the
                                                // same way as for invoices, from the leftover HT and
                                                // TVA.
                                                classBD.Cmd.Parameters["@efv_remise"].Value = d3 * classArticle2.art_puvttc - num24 - num25;
                                                if (valid)
                                                {
                                                    string text9 = text7 + " " + text8;
                                                    if (text9.Length > 30)
                                                    {
                                                        text9 = text9.Substring(0, 30);
                                                    }
                                                    decimal num26 = d3 * classArticle2.art_puvttc - num24 - num25;
                                                    Class_ligne_vente item3 = new Class_ligne_vente(classArticle2.art_id, Convert.ToInt32(ultraGridRow2.Cells[ultraGridColumn2.Key].Tag), text9, classArticle2.art_famille, d3, art_pruht2, num24, num25, classArticle2.art_tva, num26, 0, -1, 0, num19, classBD, classArticle2.art_type, classArticle2.art_puvttc);
                                                    list.Add(item3);
                                                }
                                            }
                                            else
                                            {
                                                classBD.Cmd.Parameters["@efv_ht"].Value = d3 * num21;
                                                classBD.Cmd.Parameters["@efv_tva"].Value = d3 * num22;
                                                classBD.Cmd.Parameters["@efv_remise"].Value = d3 * (classArticle2.art_puvttc - num21 - num22);
                                                num24 -= d3 * num21;
                                                num25 -= d3 * num22;
                                                if (valid)
                                                {
                                                    string text10 = text7 + " " + text8;
                                                    if (text10.Length > 30)
                                                    {
                                                        text10 = text10.Substring(0, 30);
                                                    }
                                                    decimal num27 = d3 * (classArticle2.art_puvttc - num21 - num22);
                                                    Class_ligne_vente item4 = new Class_ligne_vente(classArticle2.art_id, Convert.ToInt32(ultraGridRow2.Cells[ultraGridColumn2.Key].Tag), text10, classArticle2.art_famille, d3, art_pruht2, d3 * num21, d3 * num22, classArticle2.art_tva, num27, 0, -1, 0, num19, classBD, classArticle2.art_type, classArticle2.art_puvttc);
                                                    list.Add(item4);
                                                }
                                            }
                                            classBD.Cmd.Parameters["@efv_pruht"].Value = d3 * art_pruht2;
                                            classBD.Cmd.Parameters["@efv_ligne"].Value = num19;
                                            classBD.Cmd.Parameters["@efv_qte"].Value = d3;
                                            classBD.Cmd.Parameters["@efv_ref"].Value = ultraGridRow2.Cells[ultraGridColumn2.Key].Tag;
                                            classBD.Cmd.CommandText = "insert into elem_bl_vente  (ebv_bl,ebv_ligne,ebv_art,ebv_ref,ebv_libelle,ebv_famille,ebv_qte, ebv_pruht,ebv_ht,ebv_tva,ebv_remise,ebv_ctva,ebv_colis)  values (@fv_id,@efv_ligne,@efv_art,@efv_ref,@efv_libelle,@efv_famille,@efv_qte, @efv_pruht,@efv_ht,@efv_tva,@efv_remise,@efv_ctva,@efv_colis) ";
                                            classBD.Cmd.ExecuteNonQuery();
                                        }
                                    }
                                }
                            }
                        }
                    }
                    if (valid && list.Count > 0)
                    {
                        List<Reglement> list5 = new List<Reglement>();
                        int stock = System.Convert.ToInt32(this.stock_comboBox.SelectedValue);
                        System.DateTime date = System.Convert.ToDateTime(this.ultraDateTimeEditor1.DateTime.Date);
                        // Unlike the invoice path, the delivery-note id goes in id_doc, id_ref
                        // stays 0, escompte is forced off, and list2 and an empty bl_number are
                        // passed.
                        int id_doc = this._doc_id;
                        int clientid = Convert.ToInt32(this.cli_comboBox1.SelectedValue);
                        int reglement_sans_ticket = 0;
                        int sans_ticket = 0;
                        List<Class_cheq_encaiss> liste_cheques_encaisse = null;
                        string[] reponsedia = null;
                        int reglementnum = 0;
                        int tpe = 0;
                        decimal tpe_montant = 0m;
                        string autorisation_ = "";
                        int releve = 0;
                        string banqueDEF = "";
                        int typeco = 0;
                        int modeco = 0;
                        int nop = 0;
                        string bl_number = "";
                        List<Class_menu> liste_menus_commande = null;
                        Class_commande_menu cde = null;
                        string mvtcart_id = "";
                        string _cat_compte = "";
                        int id_ref = 0;

                        eSCOMPTE = false;
                        flag = false;
                        int cli_id = 0;
                        int cli_table = 0;
                        BraleZo.Norme.ClassVente.stockVenteId = Class_params.stock_vente_id;
                        BraleZo.Norme.ClassVente.bd = classBD;
                        if (!BraleZo.Norme.ClassVente.CreerVente(flag, BraleZo.Utilisateur.Class_user._id, caisse, sous_caisse, out cout, id_doc, clientid, text, tpe, date, eSCOMPTE, tauxFact, reglement_sans_ticket, sans_ticket, stock, list, list5, liste_cheques_encaisse, reponsedia, reglementnum, liste_menus_commande, cde, autorisation_, releve, num, tpe_montant, num2, banqueDEF, typeco, modeco, nop, flag, cli_table, cli_id, mvtcart_id, _cat_compte, val_ticket, value, out num3, out num4, out num5, ref id_ref, list2, bl_number))
                        {
                            classBD.Trans.Rollback();
                            classBD.Cmd.Connection.Close();
                            return;
                        }
                    }
                }
                // The commit happens only after every statement and the CreerVente call have
                // succeeded.
                classBD.Trans.Commit();
                classBD.Cmd.Connection.Close();
                if (valid)
                {
                    MessageBox.Show("Validation effectuée avec succès !");
                    this.Imprimer();
                    // After a successful validation the document is printed and the form disposed,
                    // so it cannot be edited again from this screen.
                    base.Dispose();
                    return;
                }
                // A plain save leaves the form open with the same _doc_id, so the next save
                // updates the same rows.
                MessageBox.Show("Sauvegarde effectuée avec succès !");
            }
            catch (DbException ex)
            {
                // On a DbException the transaction is rolled back if one was started, then the
                // error is logged; the finally block closes the connection in every case,
                // including the early returns.
                if (classBD.Trans != null)
                    classBD.Trans.Rollback();
                classBD.Cmd.Connection.Close();
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
            finally
            {
                classBD.Cmd.Connection.Close();
            }
        }
        /// <summary>
        /// Opens the print form for the current id. The flag is true for invoices and credit notes
        /// and false for delivery notes, and the package count text is passed through.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                if (this._doc == "B")
                {
                    Form_edit_fac_bl_vetement_gros form_edit_fac_bl_vetement_gros = new Form_edit_fac_bl_vetement_gros(this._doc_id, false, this.colis_ultraTextEditor1.Text);
                    form_edit_fac_bl_vetement_gros.ShowDialog();
                }
                else
                {
                    Form_edit_fac_bl_vetement_gros form_edit_fac_bl_vetement_gros2 = new Form_edit_fac_bl_vetement_gros(this._doc_id, true, this.colis_ultraTextEditor1.Text);
                    form_edit_fac_bl_vetement_gros2.ShowDialog();
                }
            }
            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Deletes the open document after a confirmation prompt, in one transaction: element rows
        /// first, then the header. _doc "B" targets the delivery-note tables and every other value
        /// targets the invoice tables. Afterwards Raz reloads the lists and clears the screen.
        /// </summary>
        private void Supprimer()
        {
            BraleZo.BD.ClassBD classBD = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // An id of 0 means the document was never saved, so there is nothing in the
                // database to delete.
                if (this._doc_id == 0)
                {
                    MessageBox.Show("Ce document n'a pas encore été enregistré, il vous suffit de fermer la fenêtre sans enregistrer pour le supprimer !");
                }
                else
                {
                    classBD.Cmd.Connection.Open();
                    classBD.Trans = classBD.Cmd.Connection.BeginTransaction();
                    classBD.Cmd.Transaction = classBD.Trans;
                    BraleZo.BD.ClassBD.ChargerUtilCour(classBD, BraleZo.Utilisateur.Class_user._id);
                    classBD.AjouterParam("@fv_id", this._doc_id);
                    if (this._doc == "B")
                    {
                        if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer ce BL id=" + this._doc_id.ToString() + "?", "CONFIRMATION SUPPRESSION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            // Child rows are deleted before the parent row.
                            classBD.Cmd.CommandText = "delete from  elem_bl_vente where ebv_bl=@fv_id ";
                            classBD.Cmd.ExecuteNonQuery();
                            classBD.Cmd.CommandText = " delete from  bon_liv_vente where blv_id=@fv_id";
                            classBD.Cmd.ExecuteNonQuery();
                        }
                    }
                    else if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer cette FACTURE id=" + this._doc_id.ToString() + "?", "CONFIRMATION SUPPRESSION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // For an invoice or credit note, the elem_fac_vente lines go first and the
                        // facture_vente row second.
                        classBD.Cmd.CommandText = "delete from  elem_fac_vente where efv_fac=@fv_id ";
                        classBD.Cmd.ExecuteNonQuery();
                        classBD.Cmd.CommandText = " delete from  facture_vente where fv_id=@fv_id";
                        classBD.Cmd.ExecuteNonQuery();
                    }
                    classBD.Trans.Commit();
                    classBD.Cmd.Connection.Close();
                    MessageBox.Show("Suppression effectuée avec succès !");
                    this.Raz();
                }
            }
            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
                if (classBD.Trans != null)
                    classBD.Trans.Rollback();
                classBD.Cmd.Connection.Close();
            }
            finally
            {
                classBD.Cmd.Connection.Close();
            }
        }
        /// <summary>
        /// Fills article controls from the table returned by Form_echange_cipher. Rows are sorted
        /// by art then ref, and a new control is added each time art changes. Each ref is mapped
        /// through prop_vetement to a colour and a size, and its quantity goes into the row whose
        /// "coul" cell Tag equals the colour, in the column keyed by the size id.
        /// </summary>
        private void Traiter_cipher()
        {
            try
            {
                Form_echange_cipher form_echange_cipher = new Form_echange_cipher("T");
                if (form_echange_cipher.ShowDialog() == DialogResult.OK)
                {
                    BraleZo.BD.ClassBD classBD = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    classBD.Cmd.CommandText = "select * from prop_vetement ";
                    DataTable dataTable = new DataTable();
                    classBD.DataAdapter.SelectCommand = classBD.Cmd;
                    classBD.DataAdapter.Fill(dataTable);
                    // Sorting by art keeps each article's rows together, so only one control is
                    // created per article.
                    DataRow[] array = form_echange_cipher._dt_vetements.Select("1=1", "art asc ,ref asc");
                    int num = 0;
                    article_vet_grille article_vet_grille = null;
                    foreach (DataRow dataRow in array)
                    {
                        // num starts at 0, so the first row always creates a control.
                        if (Convert.ToInt32(dataRow["art"]) != num)
                        {
                            num = Convert.ToInt32(dataRow["art"]);
                            article_vet_grille = this.Ajouter_art(num);
                        }
                        // Both lookups expect a prop_vetement row for the pair (art, ref); if none
                        // matches, Select returns an empty array, indexing throws, and the import
                        // stops with the controls already filled left in place.
                        int num2 = Convert.ToInt32(dataTable.Select("pv_art=" + num.ToString() + " and pv_ref=" + dataRow["ref"].ToString())[0]["pv_couleur"]);
                        int num3 = Convert.ToInt32(dataTable.Select("pv_art=" + num.ToString() + " and pv_ref=" + dataRow["ref"].ToString())[0]["pv_taille"]);
                        int value = Convert.ToInt32(dataRow["qte"]);
                        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ultraGridRow in article_vet_grille.ultraGrid1.Rows)
                        {
                            if (ultraGridRow.Cells["coul"].Tag != null && Convert.ToInt32(ultraGridRow.Cells["coul"].Tag) == num2)
                            {
                                // Example: a ref with colour 4, size 12 and qte 3 sets cell "12"
                                // of the row tagged 4 to 3.
                                ultraGridRow.Cells[num3.ToString()].Value = value;
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Loads the lists and empties the screen when the form first opens.
        /// </summary>
        private void Form_vente_vet_pro_Load(object sender, EventArgs e)
        {
            this.Raz();
        }
        /// <summary>
        /// Saves without validating, so the document stays in the unvalidated list.
        /// </summary>
        private void Enr_toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Enregistrer(false);
        }
        /// <summary>
        /// Enter in the search box opens the article search.
        /// </summary>
        private void Rech_ultraTextEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    this.ChercherArt();
                }
            }
            catch (Exception e2)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e2.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Keeps the totals in step when an article control is removed.
        /// </summary>
        private void Art_Disposed(object sender, EventArgs e)
        {
            this.CalculTotaux();
        }
        private void Marge_ultraMaskedEdit1_ValueChanged(object sender, EventArgs e)
        {
            this.CalculTotaux();
        }
        /// <summary>
        /// Tag holds the fv_id stored by Charger_fac_et_bl_non_valid. Modif_visu_boutons runs after
        /// loading, so the new and unvalidated menus are hidden while the document is open.
        /// </summary>
        private void Fac_non_valid_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                this.Charger_facture(Convert.ToInt32((sender as ToolStripItem).Tag));
                this.Modif_visu_boutons();
            }
            catch (Exception e2)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e2.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Same as the invoice handler, with Tag holding blv_id.
        /// </summary>
        private void Bon_non_valid_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                this.Charger_bl(Convert.ToInt32((sender as ToolStripItem).Tag));
                this.Modif_visu_boutons();
            }
            catch (Exception e2)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e2.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        private void Nvo_fac_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.Nvo_fac();
        }
        private void Nvo_bon_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.Nvo_bl();
        }
        private void AVOIRToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Nvo_avoir();
        }
        private void Cli_toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Nvo_client();
        }
        /// <summary>
        /// Enter moves through the header: client, then stock, then date, then the OK button. An
        /// empty client or stock keeps focus on that field with a message.
        /// </summary>
        private void Cli_comboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (this.cli_comboBox1.SelectedItem != null)
                    {
                        this.stock_comboBox.Focus();
                    }
                    else
                    {
                        MessageBox.Show("Vous devez sélectionner un client !");
                        this.cli_comboBox1.Focus();
                    }
                }
            }
            catch (Exception e2)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e2.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        private void Stock_comboBox_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (this.stock_comboBox.SelectedItem != null)
                    {
                        this.ultraDateTimeEditor1.Focus();
                    }
                    else
                    {
                        MessageBox.Show("Vous devez sélectionner un stock !");
                        this.stock_comboBox.Focus();
                    }
                }
            }
            catch (Exception e2)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e2.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        private void UltraDateTimeEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    this.ok_ultraButton.Focus();
                }
            }
            catch (Exception e2)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e2.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        private void Ok_ultraButton_Click(object sender, EventArgs e)
        {
            try
            {
                this.Valider_entete();
            }
            catch (Exception e2)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e2.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Imprimer();
        }
        /// <summary>
        /// Saves and validates the document.
        /// </summary>
        private void Valider_toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Enregistrer(true);
        }
        /// <summary>
        /// Ctrl+S saves without validating, and F1 validates; other keys are ignored.
        /// </summary>
        private void Form_vente_vet_pro_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {
                    if (e.KeyCode == Keys.S)
                    {
                        this.Enregistrer(false);
                    }
                }
                else if (e.KeyCode == Keys.F1)
                {
                    this.Enregistrer(true);
                }
            }
            catch (Exception e2)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e2.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        private void Suppr_toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Supprimer();
        }
        private void Cipher_toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Traiter_cipher();
        }

        /// <summary>
        /// Disposes the designer component container, then lets the base class dispose the form and
        /// its controls.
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
        /// Designer-built layout. The doc_comboBox1 items FACTURE, BL and AVOIR must stay in that
        /// order for the SelectedIndex values used in the Nvo_* methods. The save, validate, print,
        /// delete and import buttons start hidden until a document is opened.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_vente_vet_pro));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Couleur\\Taille");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Id");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Article");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Qté");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Pu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Mt. HT");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("TVA");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Mt. TTC");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.entrees_non_valid_toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.fac_non_valid_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.bon_non_valid_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.nvo_toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.nvo_fac_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.nvo_bon_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.aVOIRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.valider_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.cli_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.suppr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.cipher_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.entete_ultraGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
            this.colis_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ok_ultraButton = new Infragistics.Win.Misc.UltraButton();
            this.stock_comboBox = new System.Windows.Forms.ComboBox();
            this.stockBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gestion_comm = new BraleZo.GestionCommerciale.datasets.gestion_comm();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.doc_comboBox1 = new System.Windows.Forms.ComboBox();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.cli_comboBox1 = new System.Windows.Forms.ComboBox();
            this.clientcreditBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet2 = new BraleZo.GestionCommerciale.datasets.DataSet2();
            this.ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.qte_ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ttc_ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.tva_ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ht_ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.elem_ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.elem_panel1 = new System.Windows.Forms.Panel();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.rech_ultraGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
            this.avoir_qte_ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.rech_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraDataSource2 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.client_creditTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet2TableAdapters.client_creditTableAdapter();
            this.stockTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.stockTableAdapter();
            this.avoir_ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.avoir_date_fac_ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.avoir_num_fac_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.entete_ultraGroupBox)).BeginInit();
            this.entete_ultraGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.colis_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stockBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientcreditBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.elem_ultraGroupBox2)).BeginInit();
            this.elem_ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rech_ultraGroupBox)).BeginInit();
            this.rech_ultraGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rech_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).BeginInit();
            this.avoir_ultraPanel1.ClientArea.SuspendLayout();
            this.avoir_ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.avoir_date_fac_ultraDateTimeEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.avoir_num_fac_ultraTextEditor1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.entrees_non_valid_toolStripDropDownButton1,
            this.nvo_toolStripDropDownButton1,
            this.enr_toolStripButton1,
            this.toolStripSeparator1,
            this.valider_toolStripButton1,
            this.toolStripSeparator2,
            this.impr_toolStripButton1,
            this.toolStripSeparator3,
            this.cli_toolStripButton1,
            this.toolStripSeparator4,
            this.suppr_toolStripButton1,
            this.cipher_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(984, 25);
            this.toolStrip1.TabIndex = 52;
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
            this.entrees_non_valid_toolStripDropDownButton1.Size = new System.Drawing.Size(165, 22);
            this.entrees_non_valid_toolStripDropDownButton1.Text = "Sorties non validées";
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
            this.nvo_bon_toolStripMenuItem1,
            this.aVOIRToolStripMenuItem});
            this.nvo_toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("nvo_toolStripDropDownButton1.Image")));
            this.nvo_toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.nvo_toolStripDropDownButton1.Name = "nvo_toolStripDropDownButton1";
            this.nvo_toolStripDropDownButton1.Size = new System.Drawing.Size(138, 22);
            this.nvo_toolStripDropDownButton1.Text = "Nouvelle entrée";
            // 
            // nvo_fac_toolStripMenuItem1
            // 
            this.nvo_fac_toolStripMenuItem1.Name = "nvo_fac_toolStripMenuItem1";
            this.nvo_fac_toolStripMenuItem1.Size = new System.Drawing.Size(177, 22);
            this.nvo_fac_toolStripMenuItem1.Text = "Facture";
            this.nvo_fac_toolStripMenuItem1.Click += new System.EventHandler(this.Nvo_fac_toolStripMenuItem1_Click);
            // 
            // nvo_bon_toolStripMenuItem1
            // 
            this.nvo_bon_toolStripMenuItem1.Name = "nvo_bon_toolStripMenuItem1";
            this.nvo_bon_toolStripMenuItem1.Size = new System.Drawing.Size(177, 22);
            this.nvo_bon_toolStripMenuItem1.Text = "Bon de livraison";
            this.nvo_bon_toolStripMenuItem1.Click += new System.EventHandler(this.Nvo_bon_toolStripMenuItem1_Click);
            // 
            // aVOIRToolStripMenuItem
            // 
            this.aVOIRToolStripMenuItem.Name = "aVOIRToolStripMenuItem";
            this.aVOIRToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.aVOIRToolStripMenuItem.Text = "AVOIR";
            this.aVOIRToolStripMenuItem.Click += new System.EventHandler(this.AVOIRToolStripMenuItem_Click);
            // 
            // enr_toolStripButton1
            // 
            this.enr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton1.Image")));
            this.enr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton1.Name = "enr_toolStripButton1";
            this.enr_toolStripButton1.Size = new System.Drawing.Size(152, 22);
            this.enr_toolStripButton1.Text = "Enregistrer (ctrl+S)";
            this.enr_toolStripButton1.Visible = false;
            this.enr_toolStripButton1.Click += new System.EventHandler(this.Enr_toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // valider_toolStripButton1
            // 
            this.valider_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("valider_toolStripButton1.Image")));
            this.valider_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.valider_toolStripButton1.Name = "valider_toolStripButton1";
            this.valider_toolStripButton1.Size = new System.Drawing.Size(103, 22);
            this.valider_toolStripButton1.Text = "Valider (F1)";
            this.valider_toolStripButton1.Visible = false;
            this.valider_toolStripButton1.Click += new System.EventHandler(this.Valider_toolStripButton1_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // impr_toolStripButton1
            // 
            this.impr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("impr_toolStripButton1.Image")));
            this.impr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Size = new System.Drawing.Size(143, 22);
            this.impr_toolStripButton1.Text = "Imprimer (ctrl+P)";
            this.impr_toolStripButton1.Visible = false;
            this.impr_toolStripButton1.Click += new System.EventHandler(this.Impr_toolStripButton1_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // cli_toolStripButton1
            // 
            this.cli_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("cli_toolStripButton1.Image")));
            this.cli_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cli_toolStripButton1.Name = "cli_toolStripButton1";
            this.cli_toolStripButton1.Size = new System.Drawing.Size(123, 22);
            this.cli_toolStripButton1.Text = "Nouveau client";
            this.cli_toolStripButton1.Click += new System.EventHandler(this.Cli_toolStripButton1_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // suppr_toolStripButton1
            // 
            this.suppr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("suppr_toolStripButton1.Image")));
            this.suppr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.suppr_toolStripButton1.Name = "suppr_toolStripButton1";
            this.suppr_toolStripButton1.Size = new System.Drawing.Size(93, 22);
            this.suppr_toolStripButton1.Text = "Supprimer";
            this.suppr_toolStripButton1.Visible = false;
            this.suppr_toolStripButton1.Click += new System.EventHandler(this.Suppr_toolStripButton1_Click);
            // 
            // cipher_toolStripButton1
            // 
            this.cipher_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("cipher_toolStripButton1.Image")));
            this.cipher_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cipher_toolStripButton1.Name = "cipher_toolStripButton1";
            this.cipher_toolStripButton1.Size = new System.Drawing.Size(116, 22);
            this.cipher_toolStripButton1.Text = "Import cipher";
            this.cipher_toolStripButton1.Visible = false;
            this.cipher_toolStripButton1.Click += new System.EventHandler(this.Cipher_toolStripButton1_Click);
            // 
            // entete_ultraGroupBox
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            this.entete_ultraGroupBox.ContentAreaAppearance = appearance1;
            this.entete_ultraGroupBox.Controls.Add(this.avoir_ultraPanel1);
            this.entete_ultraGroupBox.Controls.Add(this.colis_ultraTextEditor1);
            this.entete_ultraGroupBox.Controls.Add(this.ultraLabel6);
            this.entete_ultraGroupBox.Controls.Add(this.ok_ultraButton);
            this.entete_ultraGroupBox.Controls.Add(this.stock_comboBox);
            this.entete_ultraGroupBox.Controls.Add(this.ultraLabel10);
            this.entete_ultraGroupBox.Controls.Add(this.doc_comboBox1);
            this.entete_ultraGroupBox.Controls.Add(this.ultraLabel9);
            this.entete_ultraGroupBox.Controls.Add(this.cli_comboBox1);
            this.entete_ultraGroupBox.Controls.Add(this.ultraDateTimeEditor1);
            this.entete_ultraGroupBox.Controls.Add(this.ultraLabel2);
            this.entete_ultraGroupBox.Controls.Add(this.ultraLabel1);
            this.entete_ultraGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            appearance2.BackColor = System.Drawing.Color.Black;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            appearance2.FontData.BoldAsString = "True";
            appearance2.ForeColor = System.Drawing.Color.White;
            this.entete_ultraGroupBox.HeaderAppearance = appearance2;
            this.entete_ultraGroupBox.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.TwoColor;
            this.entete_ultraGroupBox.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.entete_ultraGroupBox.Location = new System.Drawing.Point(0, 25);
            this.entete_ultraGroupBox.Name = "entete_ultraGroupBox";
            this.entete_ultraGroupBox.Size = new System.Drawing.Size(984, 153);
            this.entete_ultraGroupBox.TabIndex = 53;
            this.entete_ultraGroupBox.Text = " ";
            // 
            // colis_ultraTextEditor1
            // 
            this.colis_ultraTextEditor1.Location = new System.Drawing.Point(839, 80);
            this.colis_ultraTextEditor1.Name = "colis_ultraTextEditor1";
            this.colis_ultraTextEditor1.Size = new System.Drawing.Size(70, 28);
            this.colis_ultraTextEditor1.TabIndex = 57;
            // 
            // ultraLabel6
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel6.Appearance = appearance3;
            this.ultraLabel6.Location = new System.Drawing.Point(739, 84);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(94, 23);
            this.ultraLabel6.TabIndex = 56;
            this.ultraLabel6.Text = "Nb COLIS :";
            // 
            // ok_ultraButton
            // 
            this.ok_ultraButton.Location = new System.Drawing.Point(578, 79);
            this.ok_ultraButton.Name = "ok_ultraButton";
            this.ok_ultraButton.Size = new System.Drawing.Size(83, 32);
            this.ok_ultraButton.TabIndex = 4;
            this.ok_ultraButton.Text = "OK";
            this.ok_ultraButton.Click += new System.EventHandler(this.Ok_ultraButton_Click);
            // 
            // stock_comboBox
            // 
            this.stock_comboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.stock_comboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.stock_comboBox.DataSource = this.stockBindingSource;
            this.stock_comboBox.DisplayMember = "stk_libelle";
            this.stock_comboBox.FormattingEnabled = true;
            this.stock_comboBox.Location = new System.Drawing.Point(578, 42);
            this.stock_comboBox.Name = "stock_comboBox";
            this.stock_comboBox.Size = new System.Drawing.Size(331, 28);
            this.stock_comboBox.TabIndex = 2;
            this.stock_comboBox.ValueMember = "stk_id";
            this.stock_comboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Stock_comboBox_KeyDown);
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
            // ultraLabel10
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel10.Appearance = appearance4;
            this.ultraLabel10.Location = new System.Drawing.Point(510, 45);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(62, 23);
            this.ultraLabel10.TabIndex = 55;
            this.ultraLabel10.Text = "Stock :";
            // 
            // doc_comboBox1
            // 
            this.doc_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.doc_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.doc_comboBox1.FormattingEnabled = true;
            this.doc_comboBox1.Items.AddRange(new object[] {
            "FACTURE",
            "BL",
            "AVOIR"});
            this.doc_comboBox1.Location = new System.Drawing.Point(286, 74);
            this.doc_comboBox1.Name = "doc_comboBox1";
            this.doc_comboBox1.Size = new System.Drawing.Size(149, 28);
            this.doc_comboBox1.TabIndex = 54;
            this.doc_comboBox1.TabStop = false;
            // 
            // ultraLabel9
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel9.Appearance = appearance5;
            this.ultraLabel9.Location = new System.Drawing.Point(192, 79);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel9.TabIndex = 53;
            this.ultraLabel9.Text = "Document :";
            // 
            // cli_comboBox1
            // 
            this.cli_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cli_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cli_comboBox1.DataSource = this.clientcreditBindingSource;
            this.cli_comboBox1.DisplayMember = "client";
            this.cli_comboBox1.FormattingEnabled = true;
            this.cli_comboBox1.Location = new System.Drawing.Point(69, 42);
            this.cli_comboBox1.Name = "cli_comboBox1";
            this.cli_comboBox1.Size = new System.Drawing.Size(366, 28);
            this.cli_comboBox1.TabIndex = 1;
            this.cli_comboBox1.ValueMember = "cc_id";
            this.cli_comboBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Cli_comboBox1_KeyDown);
            // 
            // clientcreditBindingSource
            // 
            this.clientcreditBindingSource.DataMember = "client_credit";
            this.clientcreditBindingSource.DataSource = this.dataSet2;
            // 
            // dataSet2
            // 
            this.dataSet2.DataSetName = "DataSet2";
            this.dataSet2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraDateTimeEditor1
            // 
            this.ultraDateTimeEditor1.Location = new System.Drawing.Point(69, 74);
            this.ultraDateTimeEditor1.Name = "ultraDateTimeEditor1";
            this.ultraDateTimeEditor1.Size = new System.Drawing.Size(117, 28);
            this.ultraDateTimeEditor1.TabIndex = 3;
            this.ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UltraDateTimeEditor1_KeyDown);
            // 
            // ultraLabel2
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance6;
            this.ultraLabel2.Location = new System.Drawing.Point(12, 79);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel2.TabIndex = 50;
            this.ultraLabel2.Text = "Date :";
            // 
            // ultraLabel1
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance7;
            this.ultraLabel1.Location = new System.Drawing.Point(12, 45);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel1.TabIndex = 49;
            this.ultraLabel1.Text = "Client :";
            // 
            // ultraGroupBox1
            // 
            appearance8.FontData.BoldAsString = "True";
            this.ultraGroupBox1.Appearance = appearance8;
            appearance9.BackColor = System.Drawing.Color.White;
            appearance9.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance9.BorderColor = System.Drawing.Color.White;
            appearance9.FontData.BoldAsString = "True";
            this.ultraGroupBox1.ContentAreaAppearance = appearance9;
            this.ultraGroupBox1.Controls.Add(this.qte_ultraLabel6);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox1.Controls.Add(this.ttc_ultraLabel12);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel14);
            this.ultraGroupBox1.Controls.Add(this.tva_ultraLabel12);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel13);
            this.ultraGroupBox1.Controls.Add(this.ht_ultraLabel12);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel11);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 621);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(984, 41);
            this.ultraGroupBox1.TabIndex = 54;
            // 
            // qte_ultraLabel6
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.FontData.BoldAsString = "True";
            this.qte_ultraLabel6.Appearance = appearance10;
            this.qte_ultraLabel6.Location = new System.Drawing.Point(171, 12);
            this.qte_ultraLabel6.Name = "qte_ultraLabel6";
            this.qte_ultraLabel6.Size = new System.Drawing.Size(106, 23);
            this.qte_ultraLabel6.TabIndex = 58;
            this.qte_ultraLabel6.Text = "0";
            // 
            // ultraLabel4
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.FontData.BoldAsString = "True";
            this.ultraLabel4.Appearance = appearance11;
            this.ultraLabel4.Location = new System.Drawing.Point(118, 12);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(47, 23);
            this.ultraLabel4.TabIndex = 57;
            this.ultraLabel4.Text = "Qté :";
            // 
            // ttc_ultraLabel12
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.FontData.BoldAsString = "True";
            this.ttc_ultraLabel12.Appearance = appearance12;
            this.ttc_ultraLabel12.Location = new System.Drawing.Point(818, 12);
            this.ttc_ultraLabel12.Name = "ttc_ultraLabel12";
            this.ttc_ultraLabel12.Size = new System.Drawing.Size(154, 23);
            this.ttc_ultraLabel12.TabIndex = 56;
            this.ttc_ultraLabel12.Text = "0,00";
            // 
            // ultraLabel14
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            appearance13.FontData.BoldAsString = "True";
            this.ultraLabel14.Appearance = appearance13;
            this.ultraLabel14.Location = new System.Drawing.Point(757, 12);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(55, 23);
            this.ultraLabel14.TabIndex = 55;
            this.ultraLabel14.Text = "TTC :";
            // 
            // tva_ultraLabel12
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            appearance14.FontData.BoldAsString = "True";
            this.tva_ultraLabel12.Appearance = appearance14;
            this.tva_ultraLabel12.Location = new System.Drawing.Point(627, 12);
            this.tva_ultraLabel12.Name = "tva_ultraLabel12";
            this.tva_ultraLabel12.Size = new System.Drawing.Size(106, 23);
            this.tva_ultraLabel12.TabIndex = 54;
            this.tva_ultraLabel12.Text = "0,00";
            // 
            // ultraLabel13
            // 
            appearance15.BackColor = System.Drawing.Color.Transparent;
            appearance15.FontData.BoldAsString = "True";
            this.ultraLabel13.Appearance = appearance15;
            this.ultraLabel13.Location = new System.Drawing.Point(566, 12);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(55, 23);
            this.ultraLabel13.TabIndex = 53;
            this.ultraLabel13.Text = "TVA :";
            // 
            // ht_ultraLabel12
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            appearance16.FontData.BoldAsString = "True";
            this.ht_ultraLabel12.Appearance = appearance16;
            this.ht_ultraLabel12.Location = new System.Drawing.Point(352, 12);
            this.ht_ultraLabel12.Name = "ht_ultraLabel12";
            this.ht_ultraLabel12.Size = new System.Drawing.Size(208, 23);
            this.ht_ultraLabel12.TabIndex = 52;
            this.ht_ultraLabel12.Text = "0,00";
            // 
            // ultraLabel11
            // 
            appearance17.BackColor = System.Drawing.Color.Transparent;
            appearance17.FontData.BoldAsString = "True";
            this.ultraLabel11.Appearance = appearance17;
            this.ultraLabel11.Location = new System.Drawing.Point(304, 12);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(42, 23);
            this.ultraLabel11.TabIndex = 51;
            this.ultraLabel11.Text = "HT :";
            // 
            // ultraLabel3
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            appearance18.FontData.BoldAsString = "True";
            this.ultraLabel3.Appearance = appearance18;
            this.ultraLabel3.Location = new System.Drawing.Point(12, 12);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel3.TabIndex = 50;
            this.ultraLabel3.Text = "TOTAUX :";
            // 
            // elem_ultraGroupBox2
            // 
            appearance19.BackColor = System.Drawing.Color.White;
            appearance19.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance19.BorderColor = System.Drawing.Color.White;
            this.elem_ultraGroupBox2.ContentAreaAppearance = appearance19;
            this.elem_ultraGroupBox2.Controls.Add(this.elem_panel1);
            this.elem_ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elem_ultraGroupBox2.Location = new System.Drawing.Point(0, 223);
            this.elem_ultraGroupBox2.Name = "elem_ultraGroupBox2";
            this.elem_ultraGroupBox2.Size = new System.Drawing.Size(984, 398);
            this.elem_ultraGroupBox2.TabIndex = 55;
            // 
            // elem_panel1
            // 
            this.elem_panel1.AutoScroll = true;
            this.elem_panel1.BackColor = System.Drawing.Color.Transparent;
            this.elem_panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elem_panel1.Location = new System.Drawing.Point(3, 0);
            this.elem_panel1.Name = "elem_panel1";
            this.elem_panel1.Size = new System.Drawing.Size(978, 395);
            this.elem_panel1.TabIndex = 8;
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1});
            // 
            // rech_ultraGroupBox
            // 
            appearance20.BackColor = System.Drawing.Color.White;
            appearance20.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance20.BorderColor = System.Drawing.Color.White;
            this.rech_ultraGroupBox.ContentAreaAppearance = appearance20;
            this.rech_ultraGroupBox.Controls.Add(this.avoir_qte_ultraLabel7);
            this.rech_ultraGroupBox.Controls.Add(this.rech_ultraTextEditor1);
            this.rech_ultraGroupBox.Controls.Add(this.ultraLabel5);
            this.rech_ultraGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.rech_ultraGroupBox.Location = new System.Drawing.Point(0, 178);
            this.rech_ultraGroupBox.Name = "rech_ultraGroupBox";
            this.rech_ultraGroupBox.Size = new System.Drawing.Size(984, 45);
            this.rech_ultraGroupBox.TabIndex = 56;
            // 
            // avoir_qte_ultraLabel7
            // 
            appearance21.BackColor = System.Drawing.Color.Transparent;
            appearance21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.avoir_qte_ultraLabel7.Appearance = appearance21;
            this.avoir_qte_ultraLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.avoir_qte_ultraLabel7.Location = new System.Drawing.Point(335, 12);
            this.avoir_qte_ultraLabel7.Name = "avoir_qte_ultraLabel7";
            this.avoir_qte_ultraLabel7.Size = new System.Drawing.Size(637, 23);
            this.avoir_qte_ultraLabel7.TabIndex = 54;
            this.avoir_qte_ultraLabel7.Text = "Pour l'avoir vous devez rentrer les quantités en positif ( supérieur à zéro)";
            this.avoir_qte_ultraLabel7.Visible = false;
            // 
            // rech_ultraTextEditor1
            // 
            this.rech_ultraTextEditor1.Location = new System.Drawing.Point(164, 8);
            this.rech_ultraTextEditor1.Name = "rech_ultraTextEditor1";
            this.rech_ultraTextEditor1.Size = new System.Drawing.Size(165, 28);
            this.rech_ultraTextEditor1.TabIndex = 50;
            this.rech_ultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Rech_ultraTextEditor1_KeyDown);
            // 
            // ultraLabel5
            // 
            appearance22.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel5.Appearance = appearance22;
            this.ultraLabel5.Location = new System.Drawing.Point(21, 12);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(153, 23);
            this.ultraLabel5.TabIndex = 49;
            this.ultraLabel5.Text = "Recherche article :";
            // 
            // ultraDataSource2
            // 
            this.ultraDataSource2.Band.Columns.AddRange(new object[] {
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8});
            // 
            // client_creditTableAdapter
            // 
            this.client_creditTableAdapter.ClearBeforeFill = true;
            // 
            // stockTableAdapter
            // 
            this.stockTableAdapter.ClearBeforeFill = true;
            // 
            // avoir_ultraPanel1
            // 
            appearance23.BackColor = System.Drawing.Color.Transparent;
            this.avoir_ultraPanel1.Appearance = appearance23;
            // 
            // avoir_ultraPanel1.ClientArea
            // 
            this.avoir_ultraPanel1.ClientArea.Controls.Add(this.avoir_num_fac_ultraTextEditor1);
            this.avoir_ultraPanel1.ClientArea.Controls.Add(this.ultraLabel8);
            this.avoir_ultraPanel1.ClientArea.Controls.Add(this.avoir_date_fac_ultraDateTimeEditor2);
            this.avoir_ultraPanel1.ClientArea.Controls.Add(this.ultraLabel7);
            this.avoir_ultraPanel1.Location = new System.Drawing.Point(12, 108);
            this.avoir_ultraPanel1.Name = "avoir_ultraPanel1";
            this.avoir_ultraPanel1.Size = new System.Drawing.Size(548, 39);
            this.avoir_ultraPanel1.TabIndex = 58;
            this.avoir_ultraPanel1.Visible = false;
            // 
            // avoir_date_fac_ultraDateTimeEditor2
            // 
            this.avoir_date_fac_ultraDateTimeEditor2.Location = new System.Drawing.Point(106, 3);
            this.avoir_date_fac_ultraDateTimeEditor2.Name = "avoir_date_fac_ultraDateTimeEditor2";
            this.avoir_date_fac_ultraDateTimeEditor2.Size = new System.Drawing.Size(117, 28);
            this.avoir_date_fac_ultraDateTimeEditor2.TabIndex = 51;
            // 
            // ultraLabel7
            // 
            appearance24.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel7.Appearance = appearance24;
            this.ultraLabel7.Location = new System.Drawing.Point(0, 8);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(111, 23);
            this.ultraLabel7.TabIndex = 52;
            this.ultraLabel7.Text = "Date facture :";
            // 
            // ultraLabel8
            // 
            appearance25.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel8.Appearance = appearance25;
            this.ultraLabel8.Location = new System.Drawing.Point(239, 8);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(103, 23);
            this.ultraLabel8.TabIndex = 53;
            this.ultraLabel8.Text = "num facture :";
            // 
            // avoir_num_fac_ultraTextEditor1
            // 
            this.avoir_num_fac_ultraTextEditor1.Location = new System.Drawing.Point(348, 4);
            this.avoir_num_fac_ultraTextEditor1.Name = "avoir_num_fac_ultraTextEditor1";
            this.avoir_num_fac_ultraTextEditor1.Size = new System.Drawing.Size(176, 28);
            this.avoir_num_fac_ultraTextEditor1.TabIndex = 58;
            // 
            // Form_vente_vet_pro
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(984, 662);
            this.Controls.Add(this.elem_ultraGroupBox2);
            this.Controls.Add(this.rech_ultraGroupBox);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.entete_ultraGroupBox);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "Form_vente_vet_pro";
            this.Text = "VENTE";
            this.Load += new System.EventHandler(this.Form_vente_vet_pro_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_vente_vet_pro_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.entete_ultraGroupBox)).EndInit();
            this.entete_ultraGroupBox.ResumeLayout(false);
            this.entete_ultraGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.colis_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stockBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientcreditBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.elem_ultraGroupBox2)).EndInit();
            this.elem_ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rech_ultraGroupBox)).EndInit();
            this.rech_ultraGroupBox.ResumeLayout(false);
            this.rech_ultraGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rech_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).EndInit();
            this.avoir_ultraPanel1.ClientArea.ResumeLayout(false);
            this.avoir_ultraPanel1.ClientArea.PerformLayout();
            this.avoir_ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.avoir_date_fac_ultraDateTimeEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.avoir_num_fac_ultraTextEditor1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

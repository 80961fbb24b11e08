/*
 * Loads a saved delivery note or purchase invoice into the purchase form. The header comes from
 * the typed dataset gestion_comm1, and each stored line becomes a grid row completed with data
 * from a per-line article lookup, plus any free quantity recorded for that line. The flag init
 * stays true while rows are added and is cleared once every stored row exists. An invoice is shown
 * in one of three layouts: delivery-note reconciliation, one row per invoice line, or grouped rows
 * whose per-reference quantities sit in a child band. Afterwards, margins and totals are
 * recomputed and toolbar buttons are shown or hidden from the document type and date.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.Norme;
using BraleZo.Variables;
using BraleZo.Utilisateur;
using BraleZo.Cashlogy;
using BraleZo.RecupErreur;
using BraleZo.FormulairePDF;
using BraleZo.ComptaPaye;
using Class_societe = BraleZo.ComptaPaye.Class_societe;
using System.Globalization;
using Microsoft.VisualBasic;
using Infragistics.Win.UltraWinGrid;
namespace BraleZo.GestionCommerciale.stocks
{
    /// <summary>
    /// Formulaire des bon sde livraison au fournisseur et des facture d'achat  et des avoir fournisseur
    /// </summary>

    public partial class FormFactureAchat : System.Windows.Forms.Form
    {
        /// <summary>
        /// Loads document id_doc: bon true reads delivery-note tables, false reads invoice tables.
        /// The header row must already be in gestion_comm1.Bon_livraison or facture_achat, since
        /// only the note modification path fills it here; if it is missing, Select(...)[0] throws
        /// and the catch below reports the error.
        /// </summary>
        private void ChargerFac(int id_doc, Boolean bon)
        {
            // Any exception is sent as full text to ClassErreur.Erreur, with the current company
            // name and Program.maj, and is not rethrown. Rows added before the failure stay in the
            // grid, and init is not reset on that path.
            try
            {
                // One connection object, built from the global settings, serves every query below
                // and is passed to each ClassArticle, so per-line article lookups go through it
                // too.
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // toolbare
                transformerLaFactureEnBLToolStripMenuItem.Visible = false;
                // Set before any row is added and cleared only after all stored rows are loaded,
                // so the rest of the form can tell a load from user entry.
                init = true;
                doc_id = id_doc;
                avoir = false;
                // For a document that is neither being modified nor only viewed, save and delete
                // are offered and the new-document and unvalidated-entries menus are hidden.
                if (!_modif && !_visu)
                {
                    sauv_toolStripButton1.Visible = true;
                    suppr_toolStripButton1.Visible = true;
                    nvo_toolStripDropDownButton1.Visible = false;
                    entrees_non_valid_toolStripDropDownButton1.Visible = false;
                }
                this.bon = bon;
                // This parameter stays on the shared command, and later queries add @date and
                // @id_doc next to it, so parameters build up on the command rather than being
                // replaced.
                bd.AjouterParam("@id", id_doc);
                DataTable dt_gratuites;

                // Delivery-note branch: free quantities, header and lines all come from the bon
                // tables.
                if (bon)
                {
                    // Free-quantity rows for this note; having at least one of them is what ticks
                    // the free-items checkbox.
                    bd.Cmd.CommandText = "select * from elem_bon_gratuite where ebg_bon=@id";
                    dt_gratuites = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt_gratuites);
                    if (dt_gratuites.Rows.Count > 0)
                        gratuites_ultraCheckEditor1.Checked = true;
                    else gratuites_ultraCheckEditor1.Checked = false;
                    // In modification, the note header and lines are reloaded from the database
                    // into the dataset; otherwise the rows already in the dataset are used as they
                    // are.
                    if (_modif)
                    {
                        doc_ultraGroupBox1.Text = "MODIF BON DE LIVRAISON";
                        bon_livraisonTableAdapter1.FillBy_bon(gestion_comm1.Bon_livraison, id_doc);
                        elem_bonTableAdapter1.FillBy_bon(gestion_comm1.elem_bon, id_doc);
                    }
                    else
                    {
                        doc_ultraGroupBox1.Text = "BON DE LIVRAISON";
                    }
                    // The id is an int, so it can be concatenated straight into the DataTable
                    // filter expression; the first match is taken.
                    DataRow dr = gestion_comm1.Bon_livraison.Select("bl_id=" + id_doc.ToString())[0];

                    fourn_comboBox.SelectedValue = Convert.ToInt32(dr["bl_fournisseur"]);
                    stock_comboBox.SelectedValue = Convert.ToInt32(dr["bl_stock"]);

                    date_ultraDateTimeEditor1.Value = Convert.ToDateTime(dr["bl_date_bon"]).Date;
                    ref_ultraTextEditor.Text = dr["bl_ref_bon"].ToString();
                    // The "N" format follows the current culture, e.g. 1234.5 shows as 1 234,50
                    // under a French culture.
                    ht_saisi_ultraMaskedEdit1.Text = Convert.ToDecimal(dr["bl_total_ht"]).ToString("N", CultureInfo.CurrentCulture);
                    tva_ultraMaskedEdit1.Text = Convert.ToDecimal(dr["bl_total_tva"]).ToString("N", CultureInfo.CurrentCulture);


                    // Lines are taken sorted by eb_ligne. Each one appends a grid row, so the row
                    // being filled is always the last one, hence Rows.Count - 1.
                    foreach (DataRow dr2 in gestion_comm1.elem_bon.Select("eb_bon=" + id_doc.ToString(), "eb_ligne"))
                    {
                        
                        vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ligne"].Value = dr2["eb_ligne"].ToString();
                        // Article data (default reference, label, purchase price, VAT, sale price
                        // with tax) is read once per line through the shared connection.
                        ClassArticle ar = new ClassArticle(Convert.ToInt32(dr2["eb_art"]),false, bd);

                        // An empty eb_ref means the line uses the article's default reference
                        // ref0; otherwise the label of the specific reference is looked up from
                        // the article and reference ids.
                        if (dr2["eb_ref"].ToString().Trim() == "")
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Référence"].Value = ar.ref0;
                        else vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Référence"].Value = Form_rech_art_vente_lib.RechercherRef(Convert.ToInt32(dr2["eb_art"]), Convert.ToInt32(dr2["eb_ref"]));



                        

                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["art_id"].Value = dr2["eb_art"];
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ref_id"].Value = dr2["eb_ref"];
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Libelle"].Value = ar.libelle_complet;
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["PU"].Value = ar.art_puaht;
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["TVA"].Value = ar.art_tva;
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Qté"].Value = Convert.ToDecimal(dr2["eb_qte"].ToString());
                        // The amount is rounded to 5 decimals, away from zero, e.g. 12.345675
                        // becomes 12.34568.
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Mt. HT"].Value = Math.Round(Convert.ToDecimal(dr2["eb_ht"].ToString()), 5, MidpointRounding.AwayFromZero);

                        // This value is replaced just below in both branches, by HT plus VAT, plus
                        // the ecotaxe when one is stored.
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Mt. TTC"].Value = Math.Round(Convert.ToDecimal(dr2["eb_ht"].ToString()), 5, MidpointRounding.AwayFromZero);

                        // A DBNull ecotaxe gives an empty string, so this test also covers null.
                        // With HT 100, VAT 20 and ecotaxe 0.5, TTC is 120.5.
                        if (dr2["eb_ecotaxe"].ToString().Trim() != "")
                        {
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ea_ecotaxe"].Value = Convert.ToDecimal(dr2["eb_ecotaxe"].ToString());
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Mt. TTC"].Value = Convert.ToDecimal(dr2["eb_ht"]) + Convert.ToDecimal(dr2["eb_tva"]) + Convert.ToDecimal(dr2["eb_ecotaxe"]);

                        }
                        else
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Mt. TTC"].Value = Convert.ToDecimal(dr2["eb_ht"]) + Convert.ToDecimal(dr2["eb_tva"]);

                        // In modification, the reference cell is locked and the nvoqte and nvoht
                        // cells are seeded with the stored quantity and HT, so they start equal to
                        // Qté and Mt. HT.
                        if (_modif)
                        {
                            // on bloque la ligne
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Référence"].Activation = Activation.NoEdit;
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["nvoqte"].Value = Convert.ToDecimal(dr2["eb_qte"].ToString());
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["nvoht"].Value = Math.Round(Convert.ToDecimal(dr2["eb_ht"].ToString()), 5, MidpointRounding.AwayFromZero);
                        }


                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["PuvTTC"].Value = ar.art_puvttc;
                        // Free items are matched by line number and only the first match is used.
                        // Its HT always goes to "nvo ht", but gratuits is filled only when the
                        // stored quantity is non-empty and non-zero.
                        if (dt_gratuites.Rows.Count > 0)
                        {
                            string critere = "ebg_ligne=" + dr2["eb_ligne"].ToString();
                            if (dt_gratuites.Select(critere).Length > 0)
                            {
                                DataRow dr_gratuites = dt_gratuites.Select(critere)[0];
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["nvo ht"].Value = dr_gratuites["ebg_ht"];

                                if (dr_gratuites["ebg_qte"].ToString().Trim().Length > 0)
                                {
                                    if (Convert.ToDecimal(dr_gratuites["ebg_qte"]) != 0)
                                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["gratuits"].Value = dr_gratuites["ebg_qte"];

                                }
                            }
                        }

                    }


                }
                else
                {
                    
                    // Invoice branch: free quantities come from elem_achat_gratuite, keyed by
                    // invoice id, and tick the same checkbox.
                    bd.Cmd.CommandText = "select * from elem_achat_gratuite where eag_fac=@id";
                    dt_gratuites = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt_gratuites);
                    if (dt_gratuites.Rows.Count > 0)
                        gratuites_ultraCheckEditor1.Checked = true;
                    else gratuites_ultraCheckEditor1.Checked = false;
                    // The default title is FACTURE. fa_doc "A" switches it to credit note and sets
                    // avoir, and "I" switches it to import and removes the counter-pass button.
                    doc_ultraGroupBox1.Text = "FACTURE";

                    DataRow dr = gestion_comm1.facture_achat.Select("fa_id=" + id_doc.ToString())[0];
                    if (dr["fa_doc"].ToString() == "A")
                    {
                        avoir = true;
                        doc_ultraGroupBox1.Text = "AVOIR";
                    }
                    if (dr["fa_doc"].ToString() == "I")
                    {
                        import = true;
                        doc_ultraGroupBox1.Text = "IMPORTATION";
                        contrepasse_toolStripButton1.Enabled = false;
                        contrepasse_toolStripButton1.Visible = false;

                    }

                    fourn_comboBox.SelectedValue = Convert.ToInt32(dr["fa_fournisseur"]);
                    stock_comboBox.SelectedValue = Convert.ToInt32(dr["fa_stock"]);

                    date_ultraDateTimeEditor1.Value = Convert.ToDateTime(dr["fa_date_facture"]).Date;
                    ref_ultraTextEditor.Text = dr["fa_ref_fac"].ToString();
                    ht_saisi_ultraMaskedEdit1.Text = Convert.ToDecimal(dr["fa_total_ht"]).ToString("N", CultureInfo.CurrentCulture);
                    tva_ultraMaskedEdit1.Text = Convert.ToDecimal(dr["fa_total_tva"]).ToString("N", CultureInfo.CurrentCulture);

                    // The fa_tva code picks the VAT mode: H for VAT on the HT total, T for VAT on
                    // the TTC total, and any other value, empty included, for VAT per line.
                    if (dr["fa_tva"].ToString().ToUpper() == "H")
                        tva_total_ht_radioButton1.Checked = true;
                    else if (dr["fa_tva"].ToString().ToUpper() == "T")
                        tvatotal_ttc_radioButton1.Checked = true;
                    else tva_ligne_radioButton1.Checked = true;

                    // Unless the form is view-only, inventories dated on or after the document
                    // date are reloaded into dt_inventaire, which is cleared first so repeated
                    // loads do not pile up. This must come after the date editor is set above.
                    if (!_visu)
                    {
                        bd.Cmd.CommandText = " select * from inventaire join elem_inventaire on inv_id=ev_id where inv_date>=@date  order by inv_libelle asc";
                        bd.AjouterParam("@date", date_ultraDateTimeEditor1.DateTime.Date);
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        dt_inventaire.Clear();
                        bd.DataAdapter.Fill(dt_inventaire);
                    }
                    // fa_doc "R" is a reconciliation of delivery notes: its lines are the elem_bon
                    // rows attached to this invoice, and "1=1" selects all of them, sorted by
                    // eb_ligne.
                    if (dr["fa_doc"].ToString() == "R")
                    {
                        contrepasse_toolStripButton1.Visible = false;
                        doc_ultraGroupBox1.Text += " ( RAPPROCHEMENT BLs )";
                        elem_bonTableAdapter1.FillBy_fac_id(gestion_comm1.elem_bon, doc_id);
                        foreach (DataRow dr2 in gestion_comm1.elem_bon.Select("1=1", "eb_ligne"))
                        {                 
                            vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ligne"].Value = dr2["eb_ligne"].ToString();
                            ClassArticle ar = new ClassArticle(Convert.ToInt32(dr2["eb_art"]),false, bd);
                            // With a specific reference, its label and id are shown; otherwise the
                            // default reference is shown and ref_id is set to 0.
                            if (dr2["eb_ref"].ToString().Trim() != "")
                            {
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Référence"].Value = Form_rech_art_vente_lib.RechercherRef(Convert.ToInt32(dr2["eb_art"]), Convert.ToInt32(dr2["eb_ref"]));
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ref_id"].Value = dr2["eb_ref"];
                            }
                            else
                            {
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Référence"].Value = ar.ref0;
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ref_id"].Value = 0;
                            }
                            
                            
                           vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["art_id"].Value = dr2["eb_art"];
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Libelle"].Value = ar.libelle_complet;
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["PU"].Value = ar.art_puaht;
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["TVA"].Value = ar.art_tva;
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Qté"].Value = Convert.ToDecimal(dr2["eb_qte"].ToString());
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Mt. HT"].Value = Math.Round(Convert.ToDecimal(dr2["eb_ht"].ToString()), 5, MidpointRounding.AwayFromZero);
                            if (dr2["eb_ecotaxe"].ToString().Trim() != "")
                            {
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ea_ecotaxe"].Value = Convert.ToDecimal(dr2["eb_ecotaxe"]);
                                // Here TTC is built from the rounded HT, e.g. 10.123456 HT + 2.02
                                // VAT gives 12.14346.
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Mt. TTC"].Value = Math.Round(Convert.ToDecimal(dr2["eb_ht"].ToString()), 5, MidpointRounding.AwayFromZero) + Convert.ToDecimal(dr2["eb_tva"]) + Convert.ToDecimal(dr2["eb_ecotaxe"]);
                            }
                            else
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Mt. TTC"].Value = Math.Round(Convert.ToDecimal(dr2["eb_ht"].ToString()), 5, MidpointRounding.AwayFromZero) + Convert.ToDecimal(dr2["eb_tva"]);
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["PuvTTC"].Value = ar.art_puvttc;


                        }
                    }
                    else
                        if (vente_ultraGrid.DisplayLayout.Bands[1].Hidden) // pas de ref
                    {
                        // When the child band is hidden, each invoice line gets its own grid row,
                        // and counter-pass is offered unless the document is an import.
                        if (!import)
                            contrepasse_toolStripButton1.Visible = true;
                        // Lines are read from gestion_comm1.elem_achat, filtered by invoice id and
                        // sorted by ea_ligne, so that table must already hold this invoice's
                        // lines.
                        foreach (DataRow dr2 in gestion_comm1.elem_achat.Select("ea_fac=" + id_doc.ToString(), "ea_ligne"))
                        {
                            ClassArticle ar = new ClassArticle(Convert.ToInt32(dr2["ea_art"]), false, bd);
                            
                            vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ligne"].Value = dr2["ea_ligne"].ToString();
                            if (dr2["ea_ref"].ToString().Trim() != "")
                            {
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Référence"].Value = Form_rech_art_vente_lib.RechercherRef(Convert.ToInt32(dr2["ea_art"]), Convert.ToInt32(dr2["ea_ref"]));
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ref_id"].Value = dr2["ea_ref"];
                            }
                            else
                            {
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Référence"].Value = ar.ref0;
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ref_id"].Value = 0;
                            }


                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["art_id"].Value = dr2["ea_art"];
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Libelle"].Value = ar.libelle_complet;
                            // prop starts empty on each loaded line.
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["prop"].Value = "";
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["PU"].Value = ar.art_puaht;
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["TVA"].Value = ar.art_tva;
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Qté"].Value = Convert.ToDecimal(dr2["ea_qte"].ToString());
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Mt. HT"].Value = Math.Round(Convert.ToDecimal(dr2["ea_ht"].ToString()), 5, MidpointRounding.AwayFromZero);
                            if (dr2["ea_ecotaxe"].ToString().Trim() != "")
                            {
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ea_ecotaxe"].Value = Convert.ToDecimal(dr2["ea_ecotaxe"]);
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Mt. TTC"].Value = Math.Round(Convert.ToDecimal(dr2["ea_ht"].ToString()), 5, MidpointRounding.AwayFromZero) + Convert.ToDecimal(dr2["ea_tva"]) + Convert.ToDecimal(dr2["ea_ecotaxe"]);
                            }
                            else
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Mt. TTC"].Value = Math.Round(Convert.ToDecimal(dr2["ea_ht"].ToString()), 5, MidpointRounding.AwayFromZero) + Convert.ToDecimal(dr2["ea_tva"]);
                            
                                
                        
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["PuvTTC"].Value = ar.art_puvttc;
                            // Same free-quantity matching as for notes, by line number against
                            // eag_ligne.
                            if (dt_gratuites.Rows.Count > 0)
                            {
                                string critere = "eag_ligne=" + dr2["ea_ligne"].ToString();
                                if (dt_gratuites.Select(critere).Length > 0)
                                {
                                    DataRow dr_gratuites = dt_gratuites.Select(critere)[0];
                                    vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["nvo ht"].Value = dr_gratuites["eag_ht"];

                                    if (dr_gratuites["eag_qte"].ToString().Trim().Length > 0)
                                    {
                                        if (Convert.ToDecimal(dr_gratuites["eag_qte"]) != 0)
                                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["gratuits"].Value = dr_gratuites["eag_qte"];

                                    }
                                }
                            }
                            

                        }
                        // When dated-quantity tracking is on, the dated quantities stored for this
                        // invoice (type F) are read once, then spread across the grid rows.
                        if (Class_params.dateLimite)
                        {
                            bd.Cmd.CommandText = " select * from achat_date_limite where adl_id_doc=@id_doc and adl_type_doc='F'";
                            bd.AjouterParam("@id_doc", id_doc);
                            bd.DataAdapter.SelectCommand = bd.Cmd;

                       
                            DataTable dtDL = new DataTable();
                            bd.DataAdapter.Fill(dtDL);

                            // Only the loaded rows are visited here, because the empty entry row
                            // is added later, after init is cleared.
                            foreach (UltraGridRow ugr in vente_ultraGrid.Rows)
                            {

                               

                               

                                // The row is activated first so that the bandDL rows added below
                                // go under it. The filter uses the cell text, e.g. "adl_art=42 and
                                // adl_ligne=3", and results are ordered by date.
                                ugr.Activate();
                                // affichage des DL
                                foreach (DataRow ddl in dtDL.Select("adl_art=" + ugr.Cells["art_id"].Text + " and adl_ligne=" + ugr.Cells["ligne"].Text, "adl_date asc"))
                                {
                                    UltraGridRow MyTempDLR;
                                    MyTempDLR = vente_ultraGrid.DisplayLayout.Bands["bandDL"].AddNew();
                                    MyTempDLR.Cells["adl_qte"].Value = ddl["adl_qte"];
                                    MyTempDLR.Cells["adl_date"].Value = ddl["adl_date"];
                                }
                            }
                        }

                    }
                    else
                    {
                        // Grouped layout: consecutive lines with the same article, the same colis
                        // and a zero HT are merged into one parent row. Each line's quantity goes
                        // to the child row whose ra_id matches its reference, and totgross adds
                        // these quantities up for the parent's Qté.
                        int art = 0;
                        int reflgn = 0;
                        decimal totgross = 0;
                        string colis = "";
                        // Trace: (art 5, colis A, HT 10, ref 1, qty 2) creates a parent because HT
                        // is non-zero, and child ref 1 gets 2. (art 5, colis A, HT 0, ref 2, qty
                        // 3) adds no parent, and child ref 2 gets 3. The parent's Qté ends at 5.
                        foreach (DataRow dr2 in gestion_comm1.elem_achat.Select("ea_fac=" + id_doc.ToString(), "ea_ligne"))
                        { if (Convert.ToInt32(dr2["ea_art"]) != art || colis != dr2["ea_colis"].ToString() || Convert.ToDecimal(dr2["ea_ht"])!=0)
                            {
                                colis = dr2["ea_colis"].ToString();
                                art = Convert.ToInt32(dr2["ea_art"]);
                                reflgn++;
                                ClassArticle ar = new ClassArticle(art,false, bd);
                                UltraGridRow MyTempRow; // ligne principale
                                MyTempRow = vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                                MyTempRow.Cells["Référence"].Value = ar.ref0;
                                MyTempRow.Cells["ref_id"].Value = DBNull.Value;
                                MyTempRow.Cells["art_id"].Value = dr2["ea_art"];
                                MyTempRow.Cells["ligne"].Value = dr2["ea_ligne"].ToString();
                                MyTempRow.Cells["Libelle"].Value = ar.libelle_complet;
                                MyTempRow.Cells["PU"].Value = ar.art_puaht;
                                MyTempRow.Cells["TVA"].Value = ar.art_tva;

                                MyTempRow.Cells["Mt. HT"].Value = Math.Round(Convert.ToDecimal(dr2["ea_ht"].ToString()), 5, MidpointRounding.AwayFromZero);
                                if (dr2["ea_ecotaxe"].ToString().Trim() != "")
                                {
                                    MyTempRow.Cells["ea_ecotaxe"].Value = Convert.ToDecimal(dr2["ea_ecotaxe"]);
                                    MyTempRow.Cells["Mt. TTC"].Value = Math.Round(Convert.ToDecimal(dr2["ea_ht"].ToString()), 5, MidpointRounding.AwayFromZero) + Convert.ToDecimal(dr2["ea_tva"]) + Convert.ToDecimal(dr2["ea_ecotaxe"]);
                                }
                                else
                                    MyTempRow.Cells["Mt. TTC"].Value = Math.Round(Convert.ToDecimal(dr2["ea_ht"].ToString()), 5, MidpointRounding.AwayFromZero) + Convert.ToDecimal(dr2["ea_tva"]);

                                // When a new parent starts, the previous parent (index - 1)
                                // receives the running total, which then restarts at 0. The first
                                // parent has index 0, so there is nothing to close yet.
                                if (MyTempRow.Index > 0)
                                {
                                    vente_ultraGrid.Rows[MyTempRow.Index - 1].Cells["Qté"].Value = totgross;
                                    totgross = 0;
                                }

                                MyTempRow.Cells["PuvTTC"].Value = ar.art_puvttc;
                            }
                            // Only child rows of the most recent parent are examined. Rows with a
                            // non-null Tag are skipped, as are lines without a reference, and the
                            // matching is done on ra_id.
                            foreach (UltraGridRow MyTempRow2 in vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].ChildBands[0].Rows)
                            {
                                if (MyTempRow2.Tag == null && dr2["ea_ref"].ToString().Trim() != "" && Convert.ToInt32(dr2["ea_ref"]) == Convert.ToInt32(MyTempRow2.Cells["ra_id"].Value))
                                {
                                    MyTempRow2.Cells["Qté"].Value = dr2["ea_qte"];
                                    totgross += Convert.ToDecimal(dr2["ea_qte"]);
                                }
                            }
                        }
                        // The last group has no following parent to close it, so its total is
                        // written here, and only when at least one row exists.
                        if (vente_ultraGrid.Rows.Count > 0)
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Qté"].Value = totgross;

                    }
                }
                // Loading is finished. What follows adjusts the UI and recomputes values from the
                // rows now in the grid.
                init = false;


                if (!_visu)
                {
                    // The exact title comparison offers conversion to a delivery note only for a
                    // plain invoice. Credit notes, imports and reconciliations carry other titles,
                    // and notes never use this title.
                    if (doc_ultraGroupBox1.Text == "FACTURE")
                        transformerLaFactureEnBLToolStripMenuItem.Visible = true;
                    doc_ultraGroupBox1.Enabled = true;
                    // Margins and coefficients are recomputed over the loaded rows before the
                    // blank entry row is appended, so that blank row is not part of the
                    // calculation.
                    Calculer_tous_marges_coeffs();
                    vente_ultraGrid.DisplayLayout.Bands[0].AddNew(); // vide pour la saisie
                }
                // Counter-pass and supplier change are hidden when the document date is on or
                // before the lock date, on or before the situation date, or before the start of
                // the current fiscal year. For example, with a lock date of 31 March, a document
                // dated 15 March loses both buttons.
                if (Class_societe._verrou >= date_ultraDateTimeEditor1.DateTime.Date || Class_societe._date_situation >= date_ultraDateTimeEditor1.DateTime.Date || Class_societe._date_deb_exo_courant > date_ultraDateTimeEditor1.DateTime.Date)
                {
                    contrepasse_toolStripButton1.Visible = false;
                    change_fourn_toolStripButton1.Visible = false;
                }
                // Totals are recomputed last, once all rows and visibility changes are in place.
                CalculTotaux(true);
            }
            catch (Exception ex)
            { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }


    }
}

/*
 * Fills a purchase entry form, either from a stored delivery note or purchase invoice, or as a
 * blank new delivery note or invoice, and opens the article card form inside the same MDI parent.
 * ChargerFac reads the header row from the typed dataset gestion_comm1 and copies it into the
 * header controls. It then appends grid rows for the detail lines, looking up reference, label,
 * unit price and VAT in the article tables of Class_params.data, or of rech for delivery-note
 * references. The fields doc_id, bon and avoir, set by ChargerFac, NvoBon and NvoFac, record which
 * kind of document the form holds, and init is true while grid rows are being filled. Each method
 * catches its exceptions and passes them to ClassErreur.Erreur instead of letting them escape.
 */
#region

using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.Printings;
using BraleZo.Utilisateur;
using BraleZo.GestionFacture;
using BraleZo.RecupErreur;
using BraleZo.ComptaPaye;
using Infragistics.Excel;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;



#endregion

namespace BraleZo.GestionCommerciale.stocks
{
    public partial class FormFactureAchatold : Form
    {

        /// <summary>
        /// Loads document id_doc as a delivery note when bon is true; otherwise fa_doc decides
        /// between a purchase invoice, a credit note or a reconciliation invoice. Rows are appended
        /// to whatever the grid already holds, and nothing here clears it. After the detail lines,
        /// a blank entry row is added unless the form is read-only, and CalculTotaux then
        /// recomputes the totals from the filled grid.
        /// </summary>
        private void ChargerFac(int id_doc, bool bon)
        {
            try
            {
                // init stays true for the whole load and is reset only after all branches have
                // run, so it brackets every programmatic cell write below; when a lookup throws,
                // the catch skips that reset.
                init = true;
                doc_id = id_doc;
                avoir = false;
                // When the form is neither in modify nor in view mode, it gets the same toolbar
                // state that NvoBon and NvoFac set: save and delete shown, the new-document and
                // non-validated-entries menus hidden.
                if (!_modif && !_visu)
                {
                    sauv_toolStripButton1.Visible = true;
                    suppr_toolStripButton1.Visible = true;
                    nvo_toolStripDropDownButton1.Visible = false;
                    entrees_non_valid_toolStripDropDownButton1.Visible = false;

                }
                this.bon = bon;
                DataRow reader;
                if (bon)
                {
                    // In modify mode the header and detail tables are refilled from the database
                    // for this one note; otherwise the rows must already be present in
                    // gestion_comm1.Bon_livraison and elem_bon.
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
                    // Select(...)[0] throws IndexOutOfRangeException when no row has bl_id equal
                    // to id_doc; the exception lands in the catch below, so nothing after this
                    // point runs.
                    reader = gestion_comm1.Bon_livraison.Select("bl_id=" + id_doc)[0];
                    fourn_comboBox.SelectedValue = Convert.ToInt32(reader["bl_fournisseur"]);
                    stock_comboBox.SelectedValue = Convert.ToInt32(reader["bl_stock"]);
                    // Only the date part is kept, so a stored time of day never reaches the
                    // editor.
                    date_ultraDateTimeEditor1.Value = Convert.ToDateTime( reader["bl_date_bon"]).Date;
                    ref_ultraTextEditor.Text = reader["bl_ref_bon"].ToString();

                    // Totals are shown with the "N" format of the current culture, with group
                    // separators; for example 1234.5 shows as 1,234.50 under en-US.
                    ht_saisi_ultraMaskedEdit1.Text = Convert.ToDecimal(reader["bl_total_ht"]).ToString("N");
                    tva_ultraMaskedEdit1.Text = Convert.ToDecimal(reader["bl_total_tva"]).ToString("N");

                    //détail du BL
                    foreach (DataRow reader0 in gestion_comm1.elem_bon.Select("eb_bon=" + id_doc, "eb_ligne"))
                    {
                        // Each detail line, taken in eb_ligne order, becomes a new last row of
                        // band 0, and every following write targets Rows[Rows.Count - 1], which is
                        // that newly added row.
                        vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ligne"].Value = reader0["eb_ligne"].ToString();

                        // A blank eb_ref falls back to the first reference found for the article;
                        // otherwise the reference must match both ra_id and ra_art. This branch
                        // reads references from rech.gestion_commercialeDataSet1, while the
                        // invoice branches read them from Class_params.data.gestion_comm1.
                        if (reader0["eb_ref"].ToString().Trim() == "")
                        {
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Référence"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_art=" + reader0["eb_art"])[0]["ra_ref"].ToString();
                        }
                        else
                        {
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Référence"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_id=" + reader0["eb_ref"] + " and ra_art=" +
                                                            reader0["eb_art"])[0]["ra_ref"].ToString();
                        }
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["art_id"].Value = reader0["eb_art"];
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ref_id"].Value = reader0["eb_ref"];
                        // Label, unit price and VAT come from the current article record, not from
                        // the stored line, so a later change to the article shows up when an old
                        // note is reloaded.
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Libelle"].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + reader0["eb_art"])[0]["art_libelle"].ToString();
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["PU"].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + reader0["eb_art"])[0]["art_puaht"].ToString();
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["TVA"].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + reader0["eb_art"])[0]["art_tva"].ToString();

                        // Quantity and HT are parsed from their string form; HT is rounded to 5
                        // decimals with halves away from zero, so 12.345675 becomes 12.34568.
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Qté"].Value = Convert.ToDecimal(reader0["eb_qte"].ToString());
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Mt. HT"].Value = Math.Round(Convert.ToDecimal(reader0["eb_ht"].ToString()), 5, MidpointRounding.AwayFromZero);
                        // Eco-tax is set only when the stored value is not blank; delivery-note
                        // lines get no Mt. TTC value here, unlike the invoice branches.
                        if (reader0["eb_ecotaxe"].ToString().Trim() != "")
                        {
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ea_ecotaxe"].Value = Convert.ToDecimal(reader0["eb_ecotaxe"].ToString());
                        }
                        // In modify mode the reference of a loaded line is locked, and nvoqte and
                        // nvoht start as copies of the stored quantity and rounded HT.
                        if (_modif)
                        {
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Référence"].Activation = Activation.Disabled;
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["nvoqte"].Value = Convert.ToDecimal(reader0["eb_qte"].ToString());
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["nvoht"].Value = Math.Round(Convert.ToDecimal(reader0["eb_ht"].ToString()), 5, MidpointRounding.AwayFromZero);
                        }

                    }



                }
                else
                {
                    // For invoices the header row must already be in gestion_comm1.facture_achat;
                    // no adapter fill is done for it here.
                    doc_ultraGroupBox1.Text = "FACTURE";
                    DataRow reader1 = gestion_comm1.facture_achat.Select("fa_id=" + id_doc)[0];
                    // fa_doc "A" sets avoir and switches the title to the credit-note label.
                    if (reader1["fa_doc"].ToString() == "A")
                    {
                        avoir = true;
                        doc_ultraGroupBox1.Text = "AVOIR";

                    }
                    fourn_comboBox.SelectedValue = Convert.ToInt32(reader1["fa_fournisseur"]);
                    stock_comboBox.SelectedValue = Convert.ToInt32(reader1["fa_stock"]);
                    date_ultraDateTimeEditor1.Value = Convert.ToDateTime(reader1["fa_date_facture"]).Date;
                    ref_ultraTextEditor.Text = reader1["fa_ref_fac"].ToString();

                    ht_saisi_ultraMaskedEdit1.Text = Convert.ToDecimal(reader1["fa_total_ht"]).ToString("N");
                    tva_ultraMaskedEdit1.Text = Convert.ToDecimal(reader1["fa_total_tva"]).ToString("N");
                    // fa_doc "R" takes its lines from elem_bon rows linked to the invoice rather
                    // than from elem_achat, and hides the contrepasse button.
                    if (reader1["fa_doc"].ToString() == "R")
                    {
                        contrepasse_toolStripButton1.Visible = false;
                        doc_ultraGroupBox1.Text += " ( RAPPROCHEMENT BLs )";
                        // FillBy_fac_id loads the delivery-note lines tied to doc_id into
                        // elem_bon; the select below then takes every row in that table with the
                        // always-true filter 1=1 and only sorts them by eb_ligne.
                        elem_bonTableAdapter1.FillBy_fac_id(gestion_comm1.elem_bon, doc_id);
                        //détail du BL
                        foreach (DataRow reader0 in gestion_comm1.elem_bon.Select("1=1", "eb_ligne"))
                        {
                            vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ligne"].Value = reader0["eb_ligne"].ToString();
                            if (reader0["eb_ref"].ToString().Trim() != "")
                            {
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Référence"].Value = Class_params.data.gestion_comm1.ref_article.Select("ra_id=" + reader0["eb_ref"] + " and ra_art=" + reader0["eb_art"])[0]["ra_ref"].ToString();
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ref_id"].Value = reader0["eb_ref"];
                            }
                            else
                            {
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Référence"].Value = Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + reader0["eb_art"])[0]["ra_ref"].ToString();
                                // A line without its own reference shows the article's first
                                // reference and gets ref_id 1, while the plain invoice branch uses
                                // 0 and the grouped branch DBNull.
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ref_id"].Value = 1;
                            }
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["art_id"].Value = reader0["eb_art"];
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Libelle"].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + reader0["eb_art"])[0]["art_libelle"].ToString();
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["PU"].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + reader0["eb_art"])[0]["art_puaht"].ToString();
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["TVA"].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + reader0["eb_art"])[0]["art_tva"].ToString();
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Qté"].Value = Convert.ToDecimal(reader0["eb_qte"].ToString());
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Mt. HT"].Value =
                                Math.Round(Convert.ToDecimal(reader0["eb_ht"].ToString()), 5, MidpointRounding.AwayFromZero);
                            if (reader0["eb_ecotaxe"].ToString().Trim() != "")
                            {
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ea_ecotaxe"].Value = Convert.ToDecimal(reader0["eb_ecotaxe"]);
                                // TTC is the rounded HT plus the stored line VAT, plus eco-tax
                                // when present; for example HT 100.000004, VAT 20 and eco-tax 0.5
                                // give 100.00000 + 20 + 0.5 = 120.50000.
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Mt. TTC"].Value =
                                    Math.Round(Convert.ToDecimal(reader0["eb_ht"].ToString()), 5, MidpointRounding.AwayFromZero) +
                                    Convert.ToDecimal(reader0["eb_tva"]) + Convert.ToDecimal(reader0["eb_ecotaxe"]);
                            }
                            else
                            {
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Mt. TTC"].Value =
                                    Math.Round(Convert.ToDecimal(reader0["eb_ht"].ToString()), 5, MidpointRounding.AwayFromZero) +
                                    Convert.ToDecimal(reader0["eb_tva"]);
                            }
                        }
                    }
                    else if (vente_ultraGrid.DisplayLayout.Bands[1].Hidden)
                    {

                        //détail de la facture normale
                        foreach (DataRow reader0 in gestion_comm1.elem_achat.Select("ea_fac=" + id_doc, "ea_ligne"))
                        {
                            // With the child band hidden, each elem_achat line of the invoice
                            // becomes its own flat grid row in ea_ligne order, with the same
                            // lookups and TTC formula as the reconciliation branch.
                            vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ligne"].Value = reader0["ea_ligne"].ToString();
                            if (reader0["ea_ref"].ToString().Trim() != "")
                            {
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Référence"].Value = Class_params.data.gestion_comm1.ref_article.Select("ra_id=" + reader0["ea_ref"] + " and ra_art=" + reader0["ea_art"])[0]["ra_ref"].ToString();
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ref_id"].Value = reader0["ea_ref"];

                            }
                            else
                            {
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Référence"].Value = Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + reader0["ea_art"])[0]["ra_ref"].ToString();
                                // A line without a reference gets ref_id 0 in this branch.
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ref_id"].Value = 0;
                            }

                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["art_id"].Value = reader0["ea_art"];
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Libelle"].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + reader0["ea_art"])[0]["art_libelle"].ToString();
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["PU"].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + reader0["ea_art"])[0]["art_puaht"].ToString();
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["TVA"].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + reader0["ea_art"])[0]["art_tva"].ToString();
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Qté"].Value = Convert.ToDecimal(reader0["ea_qte"].ToString());
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Mt. HT"].Value =
                                Math.Round(Convert.ToDecimal(reader0["ea_ht"].ToString()), 5, MidpointRounding.AwayFromZero);
                            if (reader0["ea_ecotaxe"].ToString().Trim() != "")
                            {
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ea_ecotaxe"].Value = Convert.ToDecimal(reader0["ea_ecotaxe"]);
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Mt. TTC"].Value =
                                    Math.Round(Convert.ToDecimal(reader0["ea_ht"].ToString()), 5, MidpointRounding.AwayFromZero) +
                                    Convert.ToDecimal(reader0["ea_tva"]) + Convert.ToDecimal(reader0["ea_ecotaxe"]);
                            }
                            else
                            {
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Mt. TTC"].Value =
                                    Math.Round(Convert.ToDecimal(reader0["ea_ht"].ToString()), 5, MidpointRounding.AwayFromZero) +
                                    Convert.ToDecimal(reader0["ea_tva"]);
                            }
                        }
                    }
                    else//Avec bl intègre ou BL en réceptioné
                    {
                        // With the child band visible, consecutive invoice lines are folded into
                        // one parent row per group, and their quantities are spread over that
                        // parent's child rows. art and coli hold the key of the current group,
                        // qteligne holds its running quantity, and x counts the groups opened.
                        int art = 0;
                        int x = 0;
                        decimal qteligne = 0;
                        string coli = "";
                        // A line opens a new group when its article or colis differs from the
                        // current group, or when its HT is not zero. For example, lines (art 5,
                        // colis A, HT 100, ref 7, qty 2), (art 5, colis A, HT 0, ref 8, qty 3) and
                        // (art 6, …) give one parent with Qté 5 for the first two lines, then a
                        // second parent.
                        foreach (DataRow reader0 in gestion_comm1.elem_achat.Select("ea_fac=" + id_doc, "ea_ligne"))
                        {
                            // Only the parent's Mt. HT and Mt. TTC come from the first line of the
                            // group. Eco-tax is added to TTC, as in the other two branches.
                            if (Convert.ToInt32(reader0["ea_art"]) != art || coli != reader0["ea_colis"].ToString() || Convert.ToDecimal(reader0["ea_ht"]) != 0)
                            {
                                coli = reader0["ea_colis"].ToString();                                  
                                art = Convert.ToInt32(reader0["ea_art"]);
                                x++;
                                // A parent row always shows the article's first reference and
                                // leaves ref_id empty; the per-reference quantities go to its
                                // child rows.
                                UltraGridRow nouvelleLigne = vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                                nouvelleLigne.Cells["Référence"].Value = Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + reader0["ea_art"])[0]["ra_ref"].ToString();

                                nouvelleLigne.Cells["ref_id"].Value = DBNull.Value;
                                nouvelleLigne.Cells["art_id"].Value = reader0["ea_art"];
                                nouvelleLigne.Cells["ligne"].Value = reader0["ea_ligne"].ToString();
                                nouvelleLigne.Cells["Libelle"].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + reader0["ea_art"])[0]["art_libelle"].ToString();
                                nouvelleLigne.Cells["PU"].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + reader0["ea_art"])[0]["art_puaht"].ToString();
                                nouvelleLigne.Cells["TVA"].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + reader0["ea_art"])[0]["art_tva"].ToString();
                                nouvelleLigne.Cells["Mt. HT"].Value = Math.Round(Convert.ToDecimal(reader0["ea_ht"].ToString()), 5, MidpointRounding.AwayFromZero);
                                if (reader0["ea_ecotaxe"].ToString().Trim() != "")
                                {
                                    nouvelleLigne.Cells["ea_ecotaxe"].Value = Convert.ToDecimal(reader0["ea_ecotaxe"]);
                                    nouvelleLigne.Cells["Mt. TTC"].Value = Math.Round(Convert.ToDecimal(reader0["ea_ht"].ToString()), 5, MidpointRounding.AwayFromZero) + Convert.ToDecimal(reader0["ea_tva"]) + Convert.ToDecimal(reader0["ea_ecotaxe"]);
                                }
                                else
                                    nouvelleLigne.Cells["Mt. TTC"].Value = Math.Round(Convert.ToDecimal(reader0["ea_ht"].ToString()), 5, MidpointRounding.AwayFromZero) + Convert.ToDecimal(reader0["ea_tva"]);
                                // Opening a new group closes the previous one: the row just before
                                // the new parent receives the summed quantity, and the sum
                                // restarts at 0 before the current line's quantity is counted
                                // below.
                                if (nouvelleLigne.Index > 0)
                                {
                                    vente_ultraGrid.Rows[nouvelleLigne.Index - 1].Cells["Qté"].Value = qteligne;
                                    qteligne = 0;
                                }
                                
  
                            }

                            // The current line's quantity is written to each child row of the last
                            // parent whose ra_id equals ea_ref and is added to the group sum.
                            // Child rows carrying a Tag and lines with a blank ea_ref are skipped,
                            // and a line that matches no child adds nothing to the group total.
                            foreach (UltraGridRow r in vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count  -1].ChildBands[0].Rows)
                            {
                                if (r.Tag == null && reader0["ea_ref"].ToString().Trim() != "" && Convert.ToInt32(reader0["ea_ref"]) == Convert.ToInt32(r.Cells["ra_id"].Value))
                                {
                                    r.Cells["Qté"].Value = reader0["ea_qte"];
                                    qteligne = qteligne + Convert.ToDecimal(reader0["ea_qte"]);
                                }


                                }
                        }

                        //la dernière ligne
                        if (vente_ultraGrid.Rows.Count > 0)
                        {
                            // The last group has no following parent to close it, so its total is
                            // written here; the Count check keeps an empty grid from being indexed
                            // at -1.
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Qté"].Value = qteligne;
                        }

                        
                    }
                   
                }
                // init is reset only once every line is in place.
                init = false;
                if (!_visu)
                {
                    doc_ultraGroupBox1.Enabled = true;

                    // Unless the form is read-only, the header box is enabled and an empty row is
                    // appended for typing a new line.
                    vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                }
                // Totals are computed last, from the rows just filled.
                CalculTotaux();
            }
            catch (Exception ex)
            {
                // Any failure in the load, including a missing row in any Select lookup, is
                // reported with the full exception text and the current company name followed by
                // 585.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);
            }
        }

        /// <summary>
        /// Switches the form to entry of a new delivery note. doc_id is set to 0 instead of a
        /// stored id, bon to true and avoir to false, the toolbar takes the same state as a fresh
        /// load, and focus goes to the supplier combo so entry starts there.
        /// </summary>
        private void NvoBon()
        {
            try
            {
                commande_toolStripButton1.Visible = true;
                doc_ultraGroupBox1.Text = "BON DE LIVRAISON";
                depot_v_ultraLabel10.Visible = true;

                // Delivery-note references are limited to 10 characters, against 4 for a new
                // invoice in NvoFac.
                ref_ultraTextEditor.MaxLength = 10;
                nvo_toolStripDropDownButton1.Visible = false;
                entrees_non_valid_toolStripDropDownButton1.Visible = false;
                sauv_toolStripButton1.Visible = true;
                suppr_toolStripButton1.Visible = true;
                doc_id = 0;
                bon = true;
                avoir = false;
                doc_ultraGroupBox1.Enabled = true;
                fourn_comboBox.Focus();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);
            }
        }

        /// <summary>
        /// Shows the article card for article art inside the same MDI parent, reusing any card
        /// already open; nothing happens when this form has no MDI parent.
        /// </summary>
        private void AfficheFicheArticle(int art)
        {
            try
            {
                if (MdiParent != null)
                {
                    bool mdiExist = false;
                    // Every open FormFicheArticle is moved to art when art is positive and is then
                    // activated; with art 0 or less the card is only brought forward.
                    foreach (Form frm in MdiParent.MdiChildren)
                    {
                        if (frm.GetType() == typeof (FormFicheArticle))
                        {
                            mdiExist = true;
                            if (art > 0)
                                ((FormFicheArticle) frm).ChercherId(art);
                            frm.Activate();
                        }
                    }
                    // When no card is open, a new one is created as an MDI child, shown and only
                    // then moved to art, so the search runs once the form is displayed.
                    if (!mdiExist)
                    {
                        var frm = new FormFicheArticle();
                        if (MdiParent != null)
                        {
                            frm.MdiParent = MdiParent;
                            frm.Show();
                            if (art > 0) frm.ChercherId(art);
                            frm.Activate();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);
            }
        }

        /// <summary>
        /// Switches the form to entry of a new purchase invoice in the same way as NvoBon, except
        /// that bon is false, the reference is limited to 4 characters and depot_v_ultraLabel10 is
        /// not made visible here.
        /// </summary>
        private void NvoFac()
        {
            try
            {
                commande_toolStripButton1.Visible = true;
                doc_ultraGroupBox1.Text = "FACTURE";
                ref_ultraTextEditor.MaxLength = 4;
                nvo_toolStripDropDownButton1.Visible = false;
                entrees_non_valid_toolStripDropDownButton1.Visible = false;
                sauv_toolStripButton1.Visible = true;
                suppr_toolStripButton1.Visible = true;
                doc_id = 0;
                bon = false;
                avoir = false;
                doc_ultraGroupBox1.Enabled = true;
                fourn_comboBox.Focus();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);
            }
        }

    }
}

/*
 * Loads a stored purchase document into the form so it can be viewed or edited: either a delivery
 * note (bon = true) or an invoice, credit note or reconciliation. ChargerFac copies the header
 * record into the supplier, stock, date, reference and total controls. It then adds one grid row
 * per stored line, taking the article label, unit price, VAT and reference from the shared article
 * and ref_article tables. The init flag is raised for the whole fill and lowered before a blank
 * entry row is appended and CalculTotaux(true) recomputes the totals. Any exception, including a
 * Select that finds no row, goes to ClassErreur.Erreur.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.ComptaPaye;
using Infragistics.Win.UltraWinGrid;
using BraleZo.RecupErreur;
using BraleZo.Outils;
using System.Linq;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using System.Data.SqlClient;

namespace BraleZo.GestionCommerciale.stocks
{
    public partial class FormFactureAchat_ : Form
    {
        #region Méthodes (1)

        // Private Methods (1) 

        private void ChargerFac(int id_doc, bool bon)
        {
            try
            {
                // Held true while the grid and controls are filled programmatically. It is reset
                // only at the end of the try block, so an exception leaves it true.
                init = true;
                // Every later lookup uses doc_id and the id_doc parameter interchangeably; they
                // hold the same value from here on.
                doc_id = id_doc;
                nvo = false;
                avoir = false;
                // Only a fresh open, neither in modification nor in view-only mode, shows save and
                // delete and hides the new-document and unvalidated-entries menus. The other modes
                // keep their current toolbar.
                if (!_modif && !_visu)
                {
                    sauv_toolStripButton1.Visible = true;
                    suppr_toolStripButton1.Visible = true;
                    nvo_toolStripDropDownButton1.Visible = false;
                    entrees_non_valid_toolStripDropDownButton1.Visible = false;
                }
                this.bon = bon;
                // The bon field records which branch was taken, so code elsewhere in the form can
                // tell a delivery note from an invoice.
                if (bon)//ON CHARGE UN BON DE LIVRAISON
                {
                    if (_modif)
                    {
                        doc_ultraGroupBox1.Text = "MODIF BON DE LIVRAISON";
                        // Only modification mode reloads the note and its lines from the database.
                        // Otherwise the Bon_livraison and elem_bon tables must already hold the
                        // rows for id_doc, or the [0] below throws.
                        this.bon_livraisonTableAdapter1.FillBy_bon(gestion_comm1.Bon_livraison, id_doc);
                        this.elem_bonTableAdapter1.FillBy_bon(gestion_comm1.elem_bon, id_doc);
                    }
                    else
                        doc_ultraGroupBox1.Text = "BON DE LIVRAISON";

                    // Select returns an array; [0] assumes exactly one matching header, and an
                    // empty result raises IndexOutOfRangeException, which the catch reports.
                    DataRow ex = gestion_comm1.Bon_livraison.Select("bl_id=" + id_doc)[0];//L'ENREGISTREMENT CORRESPONDANT
                    fourn_comboBox.SelectedValue = Convert.ToInt32(ex["bl_fournisseur"]);
                    stock_comboBox.SelectedValue = Convert.ToInt32(ex["bl_stock"]);
                    // Only the date part is kept, so a stored time of day is dropped from the
                    // editor.
                    date_ultraDateTimeEditor1.Value = Convert.ToDateTime(ex["bl_date_bon"]).Date;
                    ref_ultraTextEditor.Text = ex["bl_ref_bon"].ToString();
                    // "N" uses the current culture's group and decimal separators, so 1234.5
                    // appears as 1,234.50 under en-US.
                    ht_saisi_ultraMaskedEdit1.Text = Convert.ToDecimal(ex["bl_total_ht"]).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                    tva_ultraMaskedEdit1.Text = Convert.ToDecimal(ex["bl_total_tva"]).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                    // Lines are taken in eb_ligne order, so grid row order follows the stored line
                    // numbers, not insertion order.
                    foreach (DataRow ligne in gestion_comm1.elem_bon.Select("eb_bon=" + id_doc, "eb_ligne"))
                    {
                        // AddNew appends a row to band 0; each cell assignment below then targets
                        // that row through Rows.Count - 1.
                        vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ligne"].Value = ligne["eb_ligne"].ToString();
                        // With no stored reference, the first ref_article row of the article is
                        // shown. This branch reads rech's data set, whereas the invoice branches
                        // read Class_params.data.
                        if (ligne["eb_ref"].ToString().Trim() == "")
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Référence"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_art=" + ligne["eb_art"])[0]["ra_ref"].ToString();
                        else
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Référence"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_id=" + ligne["eb_ref"] + "and ra_art=" + ligne["eb_art"])[0]["ra_ref"].ToString();
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["art_id"].Value = ligne["eb_art"];
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ref_id"].Value = ligne["eb_ref"];
                        // Each cell repeats the art_id Select on the shared article table. A line
                        // whose article is missing from that table throws here.
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Libelle"].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + ligne["eb_art"].ToString())[0]["art_libelle"].ToString();
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["prop"].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + ligne["eb_art"].ToString())[0]["art_capacite"].ToString() + " " + Class_params.data.gestion_comm1.article.Select("art_id=" + ligne["eb_art"].ToString())[0]["art_unite"].ToString();
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["PU"].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + ligne["eb_art"].ToString())[0]["art_puaht"].ToString();
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["TVA"].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + ligne["eb_art"].ToString())[0]["art_tva"].ToString();
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Qté"].Value = Convert.ToDecimal(ligne["eb_qte"].ToString());
                        // HT is rounded to 5 decimals, with halves going away from zero, so
                        // 10.123455 becomes 10.12346.
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Mt. HT"].Value = Math.Round(Convert.ToDecimal(ligne["eb_ht"].ToString()), 5, MidpointRounding.AwayFromZero);
                        // Mt. TTC is first set to HT as a placeholder. One of the two assignments
                        // below always overwrites it.
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Mt. TTC"].Value = Math.Round(Convert.ToDecimal(ligne["eb_ht"].ToString()), 5, MidpointRounding.AwayFromZero);
                        if (ligne["eb_ecotaxe"].ToString().Trim() != "")
                        {
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ea_ecotaxe"].Value = Convert.ToDecimal(ligne["eb_ecotaxe"].ToString());
                            // The sum uses the unrounded eb_ht. For example, HT 10.123456, TVA
                            // 2.02 and ecotaxe 0.5 give TTC 12.643456, while Mt. HT shows
                            // 10.12346.
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Mt. TTC"].Value = Convert.ToDecimal(ligne["eb_ht"]) + Convert.ToDecimal(ligne["eb_tva"]) + Convert.ToDecimal(ligne["eb_ecotaxe"]);
                        }
                        else
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Mt. TTC"].Value = Convert.ToDecimal(ligne["eb_ht"]) + Convert.ToDecimal(ligne["eb_tva"]);

                        // In modification mode the reference is locked. nvoqte and nvoht start
                        // equal to the loaded quantity and HT, so later edits can be compared
                        // against them.
                        if (_modif)
                        {
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Référence"].Activation = Activation.NoEdit;
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["nvoqte"].Value = Convert.ToDecimal(ligne["eb_qte"].ToString());
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["nvoht"].Value = Math.Round(Convert.ToDecimal(ligne["eb_ht"].ToString()), 5, MidpointRounding.AwayFromZero);
                        }

                    }

                }
                else
                {
                    doc_ultraGroupBox1.Text = "FACTURE";
                    // Unlike the delivery-note branch, nothing refills facture_achat or elem_achat
                    // here. The header and its lines must already be in gestion_comm1.
                    DataRow ex = gestion_comm1.facture_achat.Select("fa_id=" + id_doc)[0];//L'ENREGISTREMENT CORRESPONDANT
                    // An fa_doc of "A" marks a credit note: avoir is set and the title changes.
                    // Loading continues exactly as for an invoice.
                    if (ex["fa_doc"].ToString() == "A")
                    {
                        avoir = true;
                        doc_ultraGroupBox1.Text = "AVOIR";
                    }
                    fourn_comboBox.SelectedValue = Convert.ToInt32(ex["fa_fournisseur"]);
                    stock_comboBox.SelectedValue = Convert.ToInt32(ex["fa_stock"]);
                    date_ultraDateTimeEditor1.Value = Convert.ToDateTime(ex["fa_date_facture"]).Date;
                    ref_ultraTextEditor.Text = ex["fa_ref_fac"].ToString();
                    ht_saisi_ultraMaskedEdit1.Text = Convert.ToDecimal(ex["fa_total_ht"]).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                    tva_ultraMaskedEdit1.Text = Convert.ToDecimal(ex["fa_total_tva"]).ToString("N", System.Globalization.CultureInfo.CurrentCulture);

                    // The comparison is case-insensitive ("h" also selects HT). Any value other
                    // than H or T, including empty, selects per-line VAT.
                    if (ex["fa_tva"].ToString().ToUpper() == "H")// tva par total Hors Taxe
                        tva_total_ht_radioButton1.Checked = true;
                    else if (ex["fa_tva"].ToString().ToUpper() == "T")//tva par total TTC
                        tvatotal_ttc_radioButton1.Checked = true;
                    else
                        tva_ligne_radioButton1.Checked = true;

                    // fa_doc "R" is a reconciliation. Its lines come from the delivery-note lines
                    // linked to the invoice, not from elem_achat.
                    if (ex["fa_doc"].ToString() == "R")//ON CHARGE UN RAPPROCHEMENT
                    {
                        contrepasse_toolStripButton1.Visible = false;
                        doc_ultraGroupBox1.Text += " ( RAPPROCHEMENT BLs )";
                        // The lines are fetched by invoice id, so the grid shows delivery-note
                        // lines attached to this invoice.
                        elem_bonTableAdapter1.FillBy_fac_id(gestion_comm1.elem_bon, doc_id);
                        // The filter "1=1" matches every row currently in elem_bon, sorted by
                        // eb_ligne.
                        foreach (DataRow ligne in gestion_comm1.elem_bon.Select("1=1", "eb_ligne"))
                        {
                            vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ligne"].Value = ligne["eb_ligne"].ToString();
                            if (ligne["eb_ref"].ToString().Trim() != "")
                            {
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Référence"].Value = Class_params.data.gestion_comm1.ref_article.Select("ra_id=" + ligne["eb_ref"].ToString() + " and ra_art=" + ligne["eb_art"].ToString())[0]["ra_ref"].ToString();
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ref_id"].Value = ligne["eb_ref"];
                            }
                            else
                            {
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Référence"].Value = Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + ligne["eb_art"].ToString())[0]["ra_ref"].ToString();
                                // Without a stored reference, ref_id is set to 1 here. The plain
                                // invoice branch uses 0 in the same case.
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ref_id"].Value = 1;
                            }
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["art_id"].Value = ligne["eb_art"];
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Libelle"].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + ligne["eb_art"].ToString())[0]["art_libelle"].ToString();
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["PU"].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + ligne["eb_art"].ToString())[0]["art_puaht"].ToString();
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["TVA"].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + ligne["eb_art"].ToString())[0]["art_tva"].ToString();
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Qté"].Value = Convert.ToDecimal(ligne["eb_qte"].ToString());
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Mt. HT"].Value = Math.Round(Convert.ToDecimal(ligne["eb_ht"].ToString()), 5, MidpointRounding.AwayFromZero);
                            if (ligne["eb_ecotaxe"].ToString().Trim() != "")
                            {
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ea_ecotaxe"].Value = Convert.ToDecimal(ligne["eb_ecotaxe"]);
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Mt. TTC"].Value = Math.Round(Convert.ToDecimal(ligne["eb_ht"].ToString()), 5, MidpointRounding.AwayFromZero) + Convert.ToDecimal(ligne["eb_tva"]) + Convert.ToDecimal(ligne["eb_ecotaxe"]);
                            }
                            else
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Mt. TTC"].Value = Math.Round(Convert.ToDecimal(ligne["eb_ht"].ToString()), 5, MidpointRounding.AwayFromZero) + Convert.ToDecimal(ligne["eb_tva"]);
                        }
                    }
                    else if (vente_ultraGrid.DisplayLayout.Bands[1].Hidden)            //ON CHARGE UN GESTION
                    {
                        // When band 1 is hidden, each elem_achat line becomes one flat grid row.
                        // The prop column is filled as capacity, a space, then unit (e.g. "75
                        // cl").
                        foreach (DataRow ligne in gestion_comm1.elem_achat.Select("ea_fac=" + id_doc, "ea_ligne"))
                        {
                            vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ligne"].Value = ligne["ea_ligne"].ToString();
                            if (ligne["ea_ref"].ToString().Trim() != "")
                            {
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Référence"].Value = Class_params.data.gestion_comm1.ref_article.Select("ra_id=" + ligne["ea_ref"].ToString() + " and ra_art=" + ligne["ea_art"].ToString())[0]["ra_ref"].ToString();
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ref_id"].Value = ligne["ea_ref"];
                            }
                            else
                            {
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Référence"].Value = Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + ligne["ea_art"].ToString())[0]["ra_ref"].ToString();
                                // Lines without a reference get ref_id 0 and show the article's
                                // first ref_article entry.
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ref_id"].Value = 0;
                            }
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["art_id"].Value = ligne["ea_art"];
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Libelle"].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + ligne["ea_art"].ToString())[0]["art_libelle"].ToString();
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["prop"].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + ligne["ea_art"].ToString())[0]["art_capacite"].ToString() + " " + Class_params.data.gestion_comm1.article.Select("art_id=" + ligne["ea_art"].ToString())[0]["art_unite"].ToString();
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["PU"].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + ligne["ea_art"].ToString())[0]["art_puaht"].ToString();
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["TVA"].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + ligne["ea_art"].ToString())[0]["art_tva"].ToString();
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Qté"].Value = Convert.ToDecimal(ligne["ea_qte"].ToString());
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Mt. HT"].Value = Math.Round(Convert.ToDecimal(ligne["ea_ht"].ToString()), 5, MidpointRounding.AwayFromZero);
                            if (ligne["ea_ecotaxe"].ToString().Trim() != "")
                            {
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ea_ecotaxe"].Value = Convert.ToDecimal(ligne["ea_ecotaxe"]);
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Mt. TTC"].Value = Math.Round(Convert.ToDecimal(ligne["ea_ht"].ToString()), 5, MidpointRounding.AwayFromZero) + Convert.ToDecimal(ligne["ea_tva"]) + Convert.ToDecimal(ligne["ea_ecotaxe"]);
                            }
                            else
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Mt. TTC"].Value = Math.Round(Convert.ToDecimal(ligne["ea_ht"].ToString()), 5, MidpointRounding.AwayFromZero) + Convert.ToDecimal(ligne["ea_tva"]);
                        }
                    }
                    else if (!vente_ultraGrid.DisplayLayout.Bands[1].Hidden)
                    {
                        // When band 1 is visible, lines are grouped: a parent row per article and
                        // package, with child rows carrying the per-reference quantities. art and
                        // col hold the previous line's article and package, and nbcol accumulates
                        // the current parent's total quantity.
                        int art = 0;
                        int nbart = 0;
                        decimal nbcol = 0;
                        string col = "";
                        foreach (DataRow ligne in gestion_comm1.elem_achat.Select("ea_fac=" + id_doc, "ea_ligne"))
                        {
                            // A new parent row starts when the article or package changes, or when
                            // the line carries a non-zero HT. Because art starts at 0, the first
                            // line opens a parent unless its article is 0, its package is empty
                            // and its HT is zero.
                            if (Convert.ToInt32(ligne["ea_art"]) != art || col != ligne["ea_colis"].ToString() || Convert.ToDecimal(ligne["ea_ht"]) != 0)
                            {
                                col = ligne["ea_colis"].ToString();
                                art = Convert.ToInt32(ligne["ea_art"]);
                                nbart++;
                                UltraGridRow ugr2 = vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                                ugr2.Cells["Référence"].Value = Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + ligne["ea_art"].ToString())[0]["ra_ref"].ToString();
                                // The parent is not tied to one reference, so ref_id is null and
                                // Référence shows the article's first reference.
                                ugr2.Cells["ref_id"].Value = DBNull.Value;
                                ugr2.Cells["art_id"].Value = ligne["ea_art"];
                                ugr2.Cells["ligne"].Value = ligne["ea_ligne"].ToString();
                                ugr2.Cells["Libelle"].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + ligne["ea_art"].ToString())[0]["art_libelle"].ToString();
                                ugr2.Cells["PU"].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + ligne["ea_art"].ToString())[0]["art_puaht"].ToString();
                                ugr2.Cells["TVA"].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + ligne["ea_art"].ToString())[0]["art_tva"].ToString();
                                ugr2.Cells["Mt. HT"].Value = Math.Round(Convert.ToDecimal(ligne["ea_ht"].ToString()), 5, MidpointRounding.AwayFromZero);
                                if (ligne["ea_ecotaxe"].ToString().Trim() != "")
                                {
                                    ugr2.Cells["ea_ecotaxe"].Value = Convert.ToDecimal(ligne["ea_ecotaxe"]);
                                    ugr2.Cells["Mt. TTC"].Value = Math.Round(Convert.ToDecimal(ligne["ea_ht"].ToString()), 5, MidpointRounding.AwayFromZero) + Convert.ToDecimal(ligne["ea_tva"]) + Convert.ToDecimal(ligne["ea_ecotaxe"]);
                                }
                                else
                                    ugr2.Cells["Mt. TTC"].Value = Math.Round(Convert.ToDecimal(ligne["ea_ht"].ToString()), 5, MidpointRounding.AwayFromZero) + Convert.ToDecimal(ligne["ea_tva"]);
                                // Opening a new parent closes the previous one: its Qté receives
                                // the accumulated nbcol, which then restarts at 0. The first
                                // parent (index 0) has nothing to close.
                                if (ugr2.Index > 0)
                                {
                                    vente_ultraGrid.Rows[ugr2.Index - 1].Cells["Qté"].Value = nbcol;
                                    nbcol = 0;
                                }
                            }
                            // Scans the child rows of the last parent, which is the one just
                            // opened or still accumulating.
                            foreach (UltraGridRow ugr in vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].ChildBands[0].Rows)
                            {
                                // A child matches when its Tag is null and its ra_id equals the
                                // line's non-blank ea_ref. The line's quantity goes into that
                                // child and is added to the parent total. For example, quantities
                                // 2 and 5 on references 3 and 4 of the same article and package
                                // give a parent Qté of 7.
                                if (ugr.Tag == null && ligne["ea_ref"].ToString().Trim() != "" && Convert.ToInt32(ligne["ea_ref"]) == Convert.ToInt32(ugr.Cells["ra_id"].Value))
                                {
                                    ugr.Cells["Qté"].Value = ligne["ea_qte"];
                                    nbcol = nbcol + Convert.ToDecimal(ligne["ea_qte"]);
                                }
                            }
                        }
                        // The loop only closes a parent when the next one opens, so the last
                        // parent's total is written here. The count check skips this when no line
                        // produced a row.
                        if (vente_ultraGrid.Rows.Count > 0)
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Qté"].Value = nbcol;
                    }
                }
                // init is cleared before the trailing entry row and the totals pass, so those
                // steps run as normal edits.
                init = false;
                // Except in view-only mode, the header is enabled and an empty row is appended for
                // typing further lines.
                if (!_visu)
                {
                    doc_ultraGroupBox1.Enabled = true;
                    vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                }
                // Totals are recomputed from the rows just loaded.
                CalculTotaux(true);
            }
            catch (Exception ex)
            {
                // The full exception text is reported with a label made of the current company
                // name and a fixed code. Rows added before the failure stay in the grid.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);
            }
        }


        #endregion Méthodes
    }
}

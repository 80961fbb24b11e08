/*
 * Fills the active row of the purchase invoice grid from an article found from the text the user
 * typed in the current cell. A company setting and the company type choose the path. The older
 * search uses the rech2 or rech dialogs and the shared data sets. The newer search uses rechl,
 * which first tries a direct match and then opens its dialog. Each path loads a ClassArticle into
 * the form's art field, rejects pack or lot types with a message, and writes label, reference, VAT
 * and, for managed articles, price, stock and a quantity of one. Two paths swap a "P" article for
 * its single component listed in elem_lot. On success focus moves on with a TAB keystroke, and any
 * exception goes to ClassErreur with code 603.
 */
#pragma warning disable IDE1006    //standard des conventions de nommage

namespace BraleZo.GestionCommerciale.stocks
{
    using System;
    using System.Data.OleDb;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using BraleZo.BD;
    using BraleZo.ComptaPaye;
    using Infragistics.Win.UltraWinGrid;

    public partial class FormFactureAchat : Form
    {
        /// <summary>
        /// Takes no arguments. It reads vente_ultraGrid.ActiveCell and ActiveRow and writes the
        /// result back into that same row. It also leaves the form-level art field set to the
        /// article it finally used, which for a "P" pack is the component, not the pack.
        /// </summary>
        private void ChercherArt()
        {
            try
            {
                int artID = 0;
                // Only the generic old-search branch reads this, to let the user type an article
                // id directly. For example, "125" parses to 125 and is then checked against
                // ra_art.
                bool numeric = int.TryParse(vente_ultraGrid.ActiveCell.Text, out int result);
                // The old search runs when the setting is on, or for "habitat" companies whatever
                // the setting says. So the "pieces detachees" and "vetement" branches below are
                // reached only when achat_recherche_ancienne is true.
                if (societe_parametres.FormParamsDivers.achat_recherche_ancienne || Class_societe._type_societe == "habitat")
                {
                    if (Class_societe._type_societe == "pieces detachees")
                    {
                        // charger_art is called on rech2 before its ref_article table is queried
                        // below.
                        rech2.charger_art();
                        // A reference typed exactly, and matching one row, fills the row with no
                        // dialog. Zero or several matches open rech2 with the typed text as its
                        // search text.
                        if (rech2.gestion_commercialeDataSet1.ref_article.Select(string.Concat("ra_ref='", this.vente_ultraGrid.ActiveCell.Text, "'")).Length == 1)
                        {
                            this.vente_ultraGrid.ActiveRow.Cells["Référence"].Value = rech2.gestion_commercialeDataSet1.ref_article.Select(string.Concat("ra_ref='", this.vente_ultraGrid.ActiveCell.Text, "'"))[0]["ra_ref"];
                            // The article id is found by querying again with the reference just
                            // written into Référence, so it is the ra_art of the row that matched.
                            this.vente_ultraGrid.ActiveRow.Cells["art_id"].Value = rech2.gestion_commercialeDataSet1.ref_article.Select(string.Concat("ra_ref='", this.vente_ultraGrid.ActiveRow.Cells["Référence"].Value.ToString(), "'"))[0]["ra_art"];
                            art = new ClassArticle(Convert.ToInt32(this.vente_ultraGrid.ActiveRow.Cells["art_id"].Value), _calc_stock);
                        }
                        else
                        {
                            rech2.rech_ultraTextEditor.Text = this.vente_ultraGrid.ActiveCell.Text;
                            if (rech2.ShowDialog() == DialogResult.OK)
                            {
                                this.vente_ultraGrid.ActiveRow.Cells["Référence"].Value = rech2.reference;
                                this.vente_ultraGrid.ActiveRow.Cells["art_id"].Value = rech2.art_id;
                                art = new ClassArticle(rech2.art_id, _calc_stock);
                            }
                            else
                            {
                                // Cancelling the dialog sends focus back to "ligne" and leaves the
                                // row's cells as they were.
                                this.vente_ultraGrid.ActiveCell = this.vente_ultraGrid.ActiveRow.Cells["ligne"];
                                return;
                            }
                        }
                        // In this branch the pack and lot codes P, M and R are all refused.
                        switch (art.art_type)
                        {
                            case "P":
                            case "M":
                            case "R":
                                MessageBox.Show("Vous ne pouvez pas enregistrer d'article de type Pack ou Lot à partir de ce menu pour l'instant !\nIl faut sélectionner l'article unitaire");
                                // The rejection clears Référence, ref_id and art_id together, so
                                // the row keeps no id of the refused article.
                                vente_ultraGrid.ActiveRow.Cells["Référence"].Value = DBNull.Value;
                                vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = DBNull.Value;
                                vente_ultraGrid.ActiveRow.Cells["art_id"].Value = DBNull.Value;
                                vente_ultraGrid.ActiveCell = vente_ultraGrid.ActiveRow.Cells["ligne"];
                                return;
                            default:
                                // In this branch, label, VAT and price come from the shared
                                // Class_params article table, not from art. Select(...)[0] takes
                                // the first row for that art_id.
                                vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_libelle"];
                                // Référence is rewritten with the first ra_ref that rech2's table
                                // returns for the article. That may differ from the text typed
                                // when an article has several references.
                                vente_ultraGrid.ActiveRow.Cells["Référence"].Value = rech2.gestion_commercialeDataSet1.ref_article.Select("ra_art=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["ra_ref"].ToString();
                                vente_ultraGrid.ActiveRow.Cells["TVA"].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_tva"];
                                // Price, stock and quantity are set only when art_code_gestion is
                                // not "N". For "N" those cells keep whatever they held before.
                                if (art.art_code_gestion != "N")
                                {
                                    vente_ultraGrid.ActiveRow.Cells["PU"].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_puaht"];
                                    vente_ultraGrid.ActiveRow.Cells["Stock"].Value = rech2.qte;
                                    vente_ultraGrid.ActiveRow.Cells["Qté"].Value = 1;
                                }
                                // TraiterType runs only after the row's cells have been filled.
                                TraiterType();
                                // The TAB keystroke moves the grid's focus to the next cell, as if
                                // the user had pressed it.
                                SendKeys.Send("{TAB}");
                                break;
                        }
                    }
                    else if (Class_societe._type_societe == "vetement")
                    {
                        // Same exact-reference test as the branch above, but against rech's table
                        // and with no charger_art call first.
                        if (rech.gestion_commercialeDataSet1.ref_article.Select(string.Concat("ra_ref='", this.vente_ultraGrid.ActiveCell.Text, "'")).Length == 1)
                        {
                            this.vente_ultraGrid.ActiveRow.Cells["Référence"].Value = rech.gestion_commercialeDataSet1.ref_article.Select(string.Concat("ra_ref='", this.vente_ultraGrid.ActiveCell.Text, "'"))[0]["ra_ref"];
                            this.vente_ultraGrid.ActiveRow.Cells["art_id"].Value = rech.gestion_commercialeDataSet1.ref_article.Select(string.Concat("ra_ref='", this.vente_ultraGrid.ActiveRow.Cells["Référence"].Value.ToString(), "'"))[0]["ra_art"];
                        }
                        else
                        {
                            rech.rech_ultraTextEditor.Text = this.vente_ultraGrid.ActiveCell.Text;
                            if (rech.ShowDialog() == DialogResult.OK)
                            {
                                this.vente_ultraGrid.ActiveRow.Cells["Référence"].Value = rech.reference;
                                this.vente_ultraGrid.ActiveRow.Cells["art_id"].Value = rech.art_id;
                            }
                            else
                            {
                                this.vente_ultraGrid.ActiveCell = this.vente_ultraGrid.ActiveRow.Cells["ligne"];
                                return;
                            }
                        }
                        // Whichever way the id was found, art is built from the art_id cell
                        // written just above.
                        art = new ClassArticle(Convert.ToInt32(this.vente_ultraGrid.ActiveRow.Cells["art_id"].Value), _calc_stock);
                        switch (art.art_type)
                        {
                            case "P":
                            case "M":
                            case "R":
                                MessageBox.Show("Vous ne pouvez pas enregistrer d'article de type Pack ou Lot à partir de ce menu pour l'instant !\nIl faut sélectionner l'article unitaire");
                                vente_ultraGrid.ActiveRow.Cells["Référence"].Value = DBNull.Value;
                                vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = DBNull.Value;
                                vente_ultraGrid.ActiveRow.Cells["art_id"].Value = DBNull.Value;
                                vente_ultraGrid.ActiveCell = vente_ultraGrid.ActiveRow.Cells["ligne"];
                                return;
                            default:
                                // If the active row is a child row (band index above 0), the
                                // active row switches to its parent. The values below are then
                                // written to the top-level invoice line.
                                if (vente_ultraGrid.ActiveRow.Band.Index > 0)
                                {
                                    vente_ultraGrid.ActiveRow = vente_ultraGrid.ActiveRow.ParentRow;
                                    vente_ultraGrid.ActiveCell = vente_ultraGrid.ActiveRow.Cells["Référence"];
                                }
                                // Unlike the "pieces detachees" branch, these values come from the
                                // loaded article itself.
                                vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = art.art_libelle;
                                vente_ultraGrid.ActiveRow.Cells["Référence"].Value = art.ref0;
                                vente_ultraGrid.ActiveRow.Cells["TVA"].Value = art.art_tva;
                                if (art.art_code_gestion != "N")
                                {
                                    vente_ultraGrid.ActiveRow.Cells["PU"].Value = art.art_puaht;
                                    vente_ultraGrid.ActiveRow.Cells["Stock"].Value = rech.qte;
                                    vente_ultraGrid.ActiveRow.Cells["Qté"].Value = 1;
                                }
                                SendKeys.Send("{TAB}");
                                break;
                        }
                    }
                    else
                    {
                        // This branch matches the Référence cell's text, not the active cell's
                        // text. One exact match gives the article id at once.
                        if (rech.gestion_commercialeDataSet1.ref_article.Select(string.Concat("ra_ref='", this.vente_ultraGrid.ActiveRow.Cells["Référence"].Text, "'")).Length == 1)
                        {
                            artID = Convert.ToInt32(rech.gestion_commercialeDataSet1.ref_article.Select(string.Concat("ra_ref='", this.vente_ultraGrid.ActiveRow.Cells["Référence"].Text, "'"))[0]["ra_art"]);
                        }
                        else if (numeric && rech.gestion_commercialeDataSet1.ref_article.Select("ra_art=" + vente_ultraGrid.ActiveCell.Text).Length >= 1)
                        {
                            artID = Convert.ToInt32(vente_ultraGrid.ActiveCell.Text);
                        }
                        else
                        {
                            rech.rech_ultraTextEditor.Text = this.vente_ultraGrid.ActiveRow.Cells["Référence"].Text;
                            // If the dialog is cancelled, artID stays 0 and the method ends
                            // without moving focus or changing the row.
                            if (rech.ShowDialog() == DialogResult.OK)
                            {
                                artID = rech.art_id;
                            }
                        }
                        if (artID > 0)
                        {
                            art = new ClassArticle(artID, _calc_stock);
                            // An inactive article can be reactivated through ActiverArt. If the
                            // user refuses, the article is still used on the line.
                            if (art.art_actif == "N")
                            {
                                if (MessageBox.Show("Cet article a été désactivé !\nVoulez vous le réactiver ?", "ARTICLE DESACTIVE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    ActiverArt(artID);
                                }
                            }
                            // art_id is written before the type check, so the rejection below
                            // clears it again.
                            vente_ultraGrid.ActiveRow.Cells["art_id"].Value = art.art_id;
                            switch (art.art_type)
                            {
                                // Only M and R are refused here. "P" falls to default and is
                                // expanded to its component further down.
                                case "M":
                                case "R":
                                    MessageBox.Show("Vous ne pouvez pas enregistrer d'article de type Pack ou Lot à partir de ce menu pour l'instant !\nIl faut sélectionner l'article unitaire");
                                    vente_ultraGrid.ActiveRow.Cells["Référence"].Value = DBNull.Value;
                                    vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = DBNull.Value;
                                    vente_ultraGrid.ActiveRow.Cells["art_id"].Value = DBNull.Value;
                                    vente_ultraGrid.ActiveCell = vente_ultraGrid.ActiveRow.Cells["ligne"];
                                    return;
                                default:
                                    // This path uses libelle_complet, where the "vetement" path
                                    // uses art_libelle.
                                    vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = art.libelle_complet;
                                    vente_ultraGrid.ActiveRow.Cells["Référence"].Value = art.ref0;
                                    vente_ultraGrid.ActiveRow.Cells["TVA"].Value = art.art_tva;
                                    if (art.art_code_gestion != "N")
                                    {
                                        vente_ultraGrid.ActiveRow.Cells["PU"].Value = art.art_puaht;
                                        vente_ultraGrid.ActiveRow.Cells["Stock"].Value = art._art_stk_tot;
                                        if (Class_params._stock_affich_saisie_fac > 0)
                                        {
                                            if (art.tab_qte_stock.Rows.Count > 0)
                                            {
                                                if (art.tab_qte_stock.Select("sa_stock=" + Class_params._stock_affich_saisie_fac).Length != 0)
                                                {
                                                    vente_ultraGrid.ActiveRow.Cells["Stock"].Value = art.tab_qte_stock.Select("sa_stock=" + Class_params._stock_affich_saisie_fac)[0]["sa_qte"];
                                                }
                                            }
                                        }
                                        // When _taxe_exo is true and the article carries a soda
                                        // tax, the tax is moved out of the unit price. For
                                        // example, art_puaht 10.50 with _taxe_soda 0.30 gives PU
                                        // 10.20, and ea_ecotaxe and taxe_u both 0.30.
                                        if (art._taxe_soda > 0 && _taxe_exo == true)
                                        {
                                            vente_ultraGrid.ActiveRow.Cells["ea_ecotaxe"].Value = art._taxe_soda;
                                            vente_ultraGrid.ActiveRow.Cells["PU"].Value = art.art_puaht - art._taxe_soda;
                                            vente_ultraGrid.ActiveRow.Cells["taxe_u"].Value = art._taxe_soda;
                                        }
                                        // modif_stk is false only while Qté is set to 1. Code that
                                        // reads the flag during that write sees false, and it is
                                        // true again straight after.
                                        modif_stk = false;
                                        vente_ultraGrid.ActiveRow.Cells["Qté"].Value = 1;
                                        modif_stk = true;
                                    }
                                    if ((art.art_code_gestion.ToUpper() == "D") && !bon)
                                    {
                                        modif_stk = false;
                                        MessageBox.Show("Article en dépot-vente , la facture ne touchera pas au stock !");
                                    }
                                    // TraiterType is called before the pack expansion below, so it
                                    // runs while art is still the pack article.
                                    TraiterType();
                                    // A "P" article must have exactly one elem_lot row, where
                                    // el_lot is the pack id. That row gives the component id
                                    // (el_art) and its quantity (el_qte).
                                    if (art.art_type == "P")
                                    {
                                        // A new ClassBD is opened with the Class_var connection
                                        // settings. The same instance is passed to the component's
                                        // ClassArticle constructor.
                                        ClassBD bd2 = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                                        bd2.Cmd.CommandText = "select * from elem_lot where el_lot=@lot";
                                        bd2.AjouterParam("@lot", art.art_id);
                                        System.Data.DataTable table = new System.Data.DataTable();
                                        bd2.DataAdapter.SelectCommand = bd2.Cmd;
                                        bd2.DataAdapter.Fill(table);
                                        if (table.Rows.Count == 1)
                                        {
                                            int artLotId = Convert.ToInt32(table.Rows[0]["el_art"]);
                                            art = new ClassArticle(artLotId, 0, calc_stock_ultraCheckEditor1.Checked, bd2);
                                            vente_ultraGrid.ActiveRow.Cells["art_id"].Value = art.art_id;
                                            vente_ultraGrid.ActiveRow.Cells["Référence"].Value = art.ref0;
                                            vente_ultraGrid.ActiveRow.Cells["TVA"].Value = art.art_tva;
                                            vente_ultraGrid.ActiveRow.Cells["PU"].Value = art.art_puaht;
                                            vente_ultraGrid.ActiveRow.Cells["Stock"].Value = art._art_stk_tot;
                                            if (Class_params._stock_affich_saisie_fac > 0)
                                            {
                                                if (art.tab_qte_stock.Rows.Count > 0)
                                                {
                                                    if (art.tab_qte_stock.Select("sa_stock=" + Class_params._stock_affich_saisie_fac).Length != 0)
                                                    {
                                                        vente_ultraGrid.ActiveRow.Cells["Stock"].Value = art.tab_qte_stock.Select("sa_stock=" + Class_params._stock_affich_saisie_fac)[0]["sa_qte"];
                                                    }
                                                }
                                            }
                                            if (art._taxe_soda > 0 && _taxe_exo == true)
                                            {
                                                vente_ultraGrid.ActiveRow.Cells["ea_ecotaxe"].Value = art._taxe_soda;
                                                vente_ultraGrid.ActiveRow.Cells["PU"].Value = art.art_puaht - art._taxe_soda;
                                                vente_ultraGrid.ActiveRow.Cells["taxe_u"].Value = art._taxe_soda;
                                            }
                                            // el_qte is shown in mult, and QtéFac is unhidden and
                                            // made editable. For example, a pack of 6 units shows
                                            // 6 in mult.
                                            decimal qteLot = Convert.ToDecimal(table.Rows[0]["el_qte"]);
                                            this.vente_ultraGrid.DisplayLayout.Bands[0].Columns["mult"].Hidden = false;
                                            this.vente_ultraGrid.DisplayLayout.Bands[0].Columns["QtéFac"].Hidden = false;
                                            vente_ultraGrid.ActiveRow.Cells["mult"].Value = qteLot;
                                            vente_ultraGrid.ActiveRow.Cells["QtéFac"].Activation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                                        }
                                        else
                                        {
                                            // Zero elem_lot rows, or more than one, refuse the
                                            // pack and clear the row the same way as a refused
                                            // type.
                                            MessageBox.Show("Problème avec ce pack ! Voir fiche article");
                                            vente_ultraGrid.ActiveRow.Cells["Référence"].Value = DBNull.Value;
                                            vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = DBNull.Value;
                                            vente_ultraGrid.ActiveRow.Cells["art_id"].Value = DBNull.Value;
                                            vente_ultraGrid.ActiveCell = vente_ultraGrid.ActiveRow.Cells["ligne"];
                                            return;
                                        }
                                    }
                                    else if (art.achatQté > 1)
                                    {
                                        // For articles bought in multiples (achatQté above 1),
                                        // mult shows achatMult's text followed by achatQté, and
                                        // QtéFac becomes editable.
                                        vente_ultraGrid.DisplayLayout.Bands[0].Columns["mult"].Hidden = false;
                                        vente_ultraGrid.DisplayLayout.Bands[0].Columns["QtéFac"].Hidden = false;
                                        vente_ultraGrid.ActiveRow.Cells["mult"].Value = art.achatMult + art.achatQté.ToString();
                                        vente_ultraGrid.ActiveRow.Cells["QtéFac"].Activation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                                    }
                                    else
                                    {
                                        // Otherwise mult is blanked and QtéFac disabled. The
                                        // columns are left visible if an earlier line had unhidden
                                        // them.
                                        vente_ultraGrid.ActiveRow.Cells["mult"].Value = "";
                                        vente_ultraGrid.ActiveRow.Cells["QtéFac"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                                    }
                                    // PuvTTC is set for every article not refused, including a
                                    // pack's component.
                                    vente_ultraGrid.ActiveRow.Cells["PuvTTC"].Value = art.art_puvttc;
                                    SendKeys.Send("{TAB}");
                                    break;
                            }
                        }
                    }
                }
                else
                {
                    // New search: RechercherArticle returns true when the typed text resolves
                    // directly, and the id is then read from rechl.art_id.
                    if (rechl.RechercherArticle(vente_ultraGrid.ActiveCell.Text))
                    {
                        var artId = rechl.art_id;
                        art = new ClassArticle(artId, _calc_stock);
                        if (art.art_actif == "N")
                        {
                            if (MessageBox.Show("Cet article a été désactivé !\nVoulez vous le réactiver ?", "ARTICLE DESACTIVE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                ActiverArt(artId);
                            }
                        }
                        vente_ultraGrid.ActiveRow.Cells["art_id"].Value = art.art_id;
                    }
                    else
                    {
                        // With article creation allowed, unresolved text opens a blank article
                        // card (id 0) instead of the search dialog, and the method stops there.
                        if (societe_parametres.FormParamsDivers.achat_creation_article)
                        {
                            AfficheFicheArticle(0);
                            return;
                        }
                        // The dialog's choice also writes Référence at once, before the type check
                        // below.
                        if (rechl.ShowDialog() == DialogResult.OK)
                        {
                            int artChoisi = rechl.art_id;
                            art = new ClassArticle(artChoisi, _calc_stock);
                            vente_ultraGrid.ActiveRow.Cells["art_id"].Value = art.art_id;
                            vente_ultraGrid.ActiveRow.Cells["Référence"].Value = art.ref0;
                        }
                        else
                        {
                            if (societe_parametres.FormParamsDivers.achat_creation_article)
                            {
                                AfficheFicheArticle(0);
                                return;
                            }
                            // Cancelling sends focus back to "ligne" and leaves the row unchanged.
                            vente_ultraGrid.ActiveCell = vente_ultraGrid.ActiveRow.Cells["ligne"];
                            return;
                        }
                    }
                    // From here on the steps repeat the generic old-search branch: M and R
                    // refused, P expanded to its single component, then multiples, PuvTTC and TAB.
                    switch (art.art_type)
                    {
                        case "M":
                        case "R":
                            MessageBox.Show("Vous ne pouvez pas enregistrer d'article de type Pack ou Lot à partir de ce menu pour l'instant !\nIl faut sélectionner l'article unitaire");
                            vente_ultraGrid.ActiveRow.Cells["Référence"].Value = DBNull.Value;
                            vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = DBNull.Value;
                            vente_ultraGrid.ActiveRow.Cells["art_id"].Value = DBNull.Value;
                            vente_ultraGrid.ActiveCell = vente_ultraGrid.ActiveRow.Cells["ligne"];
                            return;
                        default:
                            vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = art.libelle_complet;
                            vente_ultraGrid.ActiveRow.Cells["Référence"].Value = art.ref0;
                            vente_ultraGrid.ActiveRow.Cells["TVA"].Value = art.art_tva;
                            if (art.art_code_gestion != "N")
                            {
                                vente_ultraGrid.ActiveRow.Cells["PU"].Value = art.art_puaht;
                                vente_ultraGrid.ActiveRow.Cells["Stock"].Value = art._art_stk_tot;
                                if (Class_params._stock_affich_saisie_fac > 0)
                                {
                                    if (art.tab_qte_stock.Rows.Count > 0)
                                    {
                                        if (art.tab_qte_stock.Select("sa_stock=" + Class_params._stock_affich_saisie_fac).Length != 0)
                                        {
                                            vente_ultraGrid.ActiveRow.Cells["Stock"].Value = art.tab_qte_stock.Select("sa_stock=" + Class_params._stock_affich_saisie_fac)[0]["sa_qte"];
                                        }
                                    }
                                }
                                if (art._taxe_soda > 0 && _taxe_exo == true)
                                {
                                    vente_ultraGrid.ActiveRow.Cells["ea_ecotaxe"].Value = art._taxe_soda;
                                    vente_ultraGrid.ActiveRow.Cells["PU"].Value = art.art_puaht - art._taxe_soda;
                                    vente_ultraGrid.ActiveRow.Cells["taxe_u"].Value = art._taxe_soda;
                                }
                                modif_stk = false;
                                vente_ultraGrid.ActiveRow.Cells["Qté"].Value = 1;
                                modif_stk = true;
                            }
                            if ((art.art_code_gestion.ToUpper() == "D") && !bon)
                            {
                                modif_stk = false;
                                MessageBox.Show("Article en dépot-vente , la facture ne touchera pas au stock !");
                            }
                            TraiterType();
                            if (art.art_type == "P")
                            {
                                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                                bd.Cmd.CommandText = "select * from elem_lot where el_lot=@lot";
                                bd.AjouterParam("@lot", art.art_id);
                                System.Data.DataTable table = new System.Data.DataTable();
                                bd.DataAdapter.SelectCommand = bd.Cmd;
                                bd.DataAdapter.Fill(table);
                                if (table.Rows.Count == 1)
                                {
                                    int artLotId = Convert.ToInt32(table.Rows[0]["el_art"]);
                                    art = new ClassArticle(artLotId, 0, calc_stock_ultraCheckEditor1.Checked, bd);
                                    vente_ultraGrid.ActiveRow.Cells["art_id"].Value = art.art_id;
                                    vente_ultraGrid.ActiveRow.Cells["Référence"].Value = art.ref0;
                                    vente_ultraGrid.ActiveRow.Cells["TVA"].Value = art.art_tva;
                                    vente_ultraGrid.ActiveRow.Cells["PU"].Value = art.art_puaht;
                                    vente_ultraGrid.ActiveRow.Cells["Stock"].Value = art._art_stk_tot;
                                    if (Class_params._stock_affich_saisie_fac > 0)
                                    {
                                        if (art.tab_qte_stock.Rows.Count > 0)
                                        {
                                            if (art.tab_qte_stock.Select("sa_stock=" + Class_params._stock_affich_saisie_fac).Length != 0)
                                            {
                                                vente_ultraGrid.ActiveRow.Cells["Stock"].Value = art.tab_qte_stock.Select("sa_stock=" + Class_params._stock_affich_saisie_fac)[0]["sa_qte"];
                                            }
                                        }
                                    }
                                    if (art._taxe_soda > 0 && _taxe_exo == true)
                                    {
                                        vente_ultraGrid.ActiveRow.Cells["ea_ecotaxe"].Value = art._taxe_soda;
                                        vente_ultraGrid.ActiveRow.Cells["PU"].Value = art.art_puaht - art._taxe_soda;
                                        vente_ultraGrid.ActiveRow.Cells["taxe_u"].Value = art._taxe_soda;
                                    }
                                    // For example, el_qte 12 shows 12 in mult and opens QtéFac for
                                    // editing.
                                    decimal qteLot = Convert.ToDecimal(table.Rows[0]["el_qte"]);
                                    this.vente_ultraGrid.DisplayLayout.Bands[0].Columns["mult"].Hidden = false;
                                    this.vente_ultraGrid.DisplayLayout.Bands[0].Columns["QtéFac"].Hidden = false;
                                    vente_ultraGrid.ActiveRow.Cells["mult"].Value = qteLot;
                                    vente_ultraGrid.ActiveRow.Cells["QtéFac"].Activation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                                }
                                else
                                {
                                    // Any elem_lot count other than one refuses the pack and
                                    // clears Référence, ref_id and art_id.
                                    MessageBox.Show("Problème avec ce pack ! Voir fiche article");
                                    vente_ultraGrid.ActiveRow.Cells["Référence"].Value = DBNull.Value;
                                    vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = DBNull.Value;
                                    vente_ultraGrid.ActiveRow.Cells["art_id"].Value = DBNull.Value;
                                    vente_ultraGrid.ActiveCell = vente_ultraGrid.ActiveRow.Cells["ligne"];
                                    return;
                                }
                            }
                            else if (art.achatQté > 1)
                            {
                                this.vente_ultraGrid.DisplayLayout.Bands[0].Columns["mult"].Hidden = false;
                                this.vente_ultraGrid.DisplayLayout.Bands[0].Columns["QtéFac"].Hidden = false;
                                // mult is the text of achatMult followed by achatQté, shown only
                                // when achatQté is above 1.
                                vente_ultraGrid.ActiveRow.Cells["mult"].Value = art.achatMult + art.achatQté.ToString();
                                vente_ultraGrid.ActiveRow.Cells["QtéFac"].Activation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                            }
                            else
                            {
                                vente_ultraGrid.ActiveRow.Cells["mult"].Value = "";
                                vente_ultraGrid.ActiveRow.Cells["QtéFac"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                            }
                            vente_ultraGrid.ActiveRow.Cells["PuvTTC"].Value = art.art_puvttc;
                            SendKeys.Send("{TAB}");
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Every exception in the lookup lands here. The message passed to ClassErreur is
                // the current company name followed by 603.
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 603);
            }
        }
    }
}

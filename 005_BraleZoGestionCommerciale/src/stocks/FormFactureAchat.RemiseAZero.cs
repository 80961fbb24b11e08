/*
 * Resets the purchase-invoice entry form and its grid, either for viewing one saved document or
 * for entering a new one. Raz is the single entry point. When _visu is set, it hides the editing
 * columns and controls, reloads the reference tables and calls ChargerFac to show the document
 * given by doc_id and bon. Otherwise it shows the last registered invoice number in the title and
 * builds the menus of documents not yet validated. When doc_id is 0, that path ends in
 * ResetGrille, which empties every input. Both paths then apply grid layout options taken from
 * company and user settings.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using BraleZo.Data;
using BraleZo.BD;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;
using Zen.Barcode;
using Infragistics.Win.Misc;


using Hashtable = System.Collections.Hashtable;
using Graphics = System.Drawing.Graphics;
using Image = System.Drawing.Image;
using Font = System.Drawing.Font;
using Size = System.Drawing.Size;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters;

namespace  BraleZo.GestionCommerciale.stocks
{
    public partial class FormFactureAchat : System.Windows.Forms.Form
    {

        /// <summary>
        /// initialisations diverses
        /// </summary>
        public void Raz() {
            // Holds the invoice id and supplier id of the row being turned into a menu entry, so
            // that an exception logged by the catch names the record that caused it.
            string bug = "";
            // A call made while raz is true does nothing. raz is set true only in the view branch,
            // so any Raz call set off while ChargerFac loads the document is skipped. The finally
            // block sets raz back to false.
            if (!raz)
            {
                try
                {
                    
                    // Margin totals are shown only to users whose level is below 4, and never in
                    // view mode.
                    if (Utilisateur.Class_user._niveau < 4 && !_visu)
                    {
                        tot_marge_lab_ultraLabel16.Visible = total_marge_mt_ultraLabel16.Visible = true;
                    }
                    else
                    {
                        tot_marge_lab_ultraLabel16.Visible = total_marge_mt_ultraLabel16.Visible = false;
                    }
                    if (BraleZo.ComptaPaye.Class_societe._type_societe == "habitat" && !_visu)
                    {
                        bonreceptiontoolStripButton1.Visible = true;
                    }
                    if (societe_parametres.FormParamsDivers.achat_recherche_ancienne)
                    {
                        rech.Charger_art();
                    }
                    // View branch: read-only display of an existing document identified by doc_id
                    // and bon.
                    if (_visu)
                    {
                        raz = true;
                        vente_ultraGrid.DisplayLayout.Bands[0].Columns["Référence"].Hidden = true;
                        vente_ultraGrid.DisplayLayout.Bands[0].Columns["Stock"].Hidden = true;
                        vente_ultraGrid.DisplayLayout.Bands[0].Columns["ligne"].Hidden = true;
                        vente_ultraGrid.DisplayLayout.Bands[0].Columns["stock_maj"].Hidden = true;
                        vente_ultraGrid.DisplayLayout.Bands[0].Columns["Marge"].Hidden = true;
                        vente_ultraGrid.DisplayLayout.Bands[0].Columns["Coeff"].Hidden = true;
                        vente_ultraGrid.DisplayLayout.Bands[0].Columns["PuvTTC"].Hidden = true;
                        commande_toolStripButton1.Visible = false;
                        REMISE_panel1.Visible = false;

                        ref_ultraTextEditor.Text = "";

                        // Totals are reset before ChargerFac runs, so a document that loads no
                        // lines still shows zero instead of the previous document's figures.
                        tot_ht_calc_ultraLabel.Text = tot_ttc_calc_ultraLabel.Text = tot_tva_calc_ultraLabel.Text = "0,00";
                        ht_saisi_ultraMaskedEdit1.Text = tva_ultraMaskedEdit1.Text = "";


                        
                        ultraDataSource1.Rows.Clear();
                        // conf_suppr is held false while the existing grid rows are deleted one at
                        // a time, and set back to true once the grid is empty. Deleting Rows[0]
                        // until Count is 0 avoids changing the collection while iterating over it.
                        conf_suppr = false;
                        while (vente_ultraGrid.Rows.Count > 0)
                        {
                            vente_ultraGrid.Rows[0].Delete(false);                            
                        }
                        conf_suppr = true;
                        visu_toolstrip.Visible = true;
                        toolStrip1.Visible = false;
                        doc_ultraGroupBox1.Enabled = false;
                        // Clicking a cell selects the whole row, so cells are not opened for
                        // editing in view mode.
                        vente_ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
                        
                        
                        
                       
                        // Suppliers, stocks and VAT rates are reloaded before ChargerFac, so the
                        // combo boxes can resolve the ids of the loaded document.
                        fournisseurTableAdapter1.FillByActif(gestion_comm1.fournisseur);
                        stockTableAdapter1.Fill(gestion_comm1.stock);
                        tvaTableAdapter1.Fill(gestion_comm1.TVA);
                        fourn_comboBox.DisplayMember = "pers_nom";
                      
                        ChargerFac(doc_id,bon);

                        // The title depends on two flags: bon gives "BL". Otherwise avoir gives
                        // "AVOIR" and anything else "FACTURE", each followed by _refer.
                        if (!bon)
                        {
                            if (avoir)
                            {
                                Text = "VISUALISATION   AVOIR " + _refer;
                                doc_ultraGroupBox1.Text = "   AVOIR " + _refer;

                            }
                            else
                            {
                                Text = "VISUALISATION   FACTURE " + _refer;
                                doc_ultraGroupBox1.Text = "   FACTURE " + _refer;
                            }
                        }
                        else
                        {
                            Text = "VISUALISATION   BL " + _refer;
                            doc_ultraGroupBox1.Text = "   BL " + _refer;
                        }
                        

                    }
                    else
                    {
                        // ******* Récup derniere facture ********
                        
                        ClassBD bd_raz = new ClassBD(Class_var.Get_bd_type(),Class_var.Get_catalog(),
                                        Class_var.Get_serveur(), Class_var.Get_instance());
                        // Returns a single row with the highest fa_enregistrement above 1000 among
                        // invoices dated after a fixed cut-off, or 0 when none match. For example,
                        // if the highest such number is 1045, the title reads "ENTREES EN STOCK |
                        // Dernière facture enregistrée : 1045".
                        bd_raz.Cmd.CommandText = " select case when  max(fa_enregistrement) is null then 0 else "+
                            " max(fa_enregistrement) end  as fac from facture_achat " + 
                            " where fa_enregistrement>1000 and fa_date_facture>'01/01/2020'";
                        System.Data.DataTable dt_raz = new DataTable();

                        bd_raz.DataAdapter.SelectCommand = bd_raz.Cmd;
                        bd_raz.DataAdapter.Fill(dt_raz);
                        if (dt_raz.Rows.Count > 0) 
                        {
                            // The aggregate always returns a row. The length test only guards the
                            // conversion against an empty value.
                            if (dt_raz.Rows[0]["fac"].ToString().Trim().Length>0)
                            {
                                int fac_nb = Convert.ToInt32(dt_raz.Rows[0]["fac"].ToString());
                                this.Text = "ENTREES EN STOCK | Dernière facture enregistrée : " + fac_nb.ToString();
                            }
                        }

                        // Clears the per-rate VAT table so totals from a previous document are not
                        // carried into the next one.
                        tab_tva.Clear();
                        if (Class_params.compta)
                        {
                            
                            // With accounting enabled, the date picker refuses any date before the
                            // company lock date, so new entries cannot fall into a locked period.
                            date_ultraDateTimeEditor1.MinDate = ComptaPaye.Class_societe._verrou;
                        }

                        

                        depot_v_ultraLabel10.Visible = false;
                        // Entry mode starts as a plain document. Save and delete stay hidden, and
                        // the header group stays disabled, until a new document is started from
                        // the "new" drop-down.
                        avoir = false;
                        sauv_toolStripButton1.Visible = suppr_toolStripButton1.Visible = false;
                        doc_ultraGroupBox1.Text = " ";
                        doc_ultraGroupBox1.Enabled = false;
                        nvo_toolStripDropDownButton1.Visible = true;


                        fournisseurTableAdapter1.FillByActif(gestion_comm1.fournisseur);
                        stockTableAdapter1.Fill(gestion_comm1.stock);
                        // With exactly one stock, it is preselected, so the user does not have to
                        // choose it.
                        if(gestion_comm1.stock.Rows.Count==1)
                        {
                            stock_comboBox.SelectedIndex = 0;
                        }
                        tvaTableAdapter1.Fill(gestion_comm1.TVA);
                        // The filter drops binding rows that have no supplier id.
                        fournisseurBindingSource.Filter = "fourn_id is not null";
                        fourn_comboBox.DisplayMember = "pers_nom";
                        fourn_comboBox.SelectedItem = null;
                        // A user with the blocking right cannot start an invoice or a credit note
                        // from the "new" menu.
                        if ((bool)Utilisateur.Class_user.tab_droits["ua_stock_stock_entree_bloque_saisie_fac"])
                        {
                            aVOIRToolStripMenuItem.Visible = false;
                            nvo_fac_toolStripMenuItem1.Visible = false;
                        }




                        // The pending-documents menus are rebuilt and the grid emptied only when
                        // no document is loaded (doc_id is 0).
                        if (doc_id == 0)
                        {



                            
                            // Unvalidated invoices are fetched only for users without the blocking
                            // right. Unvalidated delivery notes are fetched for every user.
                            if (!(bool)Utilisateur.Class_user.tab_droits["ua_stock_stock_entree_bloque_saisie_fac"])
                            {
                                facture_achatTableAdapter1.Fill_non_valid(this.gestion_comm1.facture_achat);
                                elem_achatTableAdapter1.Fill_ea_non_valid(this.gestion_comm1.elem_achat);
                            }
                            bon_livraisonTableAdapter1.Fill_non_valid(gestion_comm1.Bon_livraison);
                            elem_bonTableAdapter1.Fill_eb_non_valid(this.gestion_comm1.elem_bon);

                            // The pending-entries button appears as soon as either table has at
                            // least one row.
                            if(gestion_comm1.facture_achat.Rows.Count==0 && gestion_comm1.Bon_livraison.Rows.Count==0)
                            {
                                entrees_non_valid_toolStripDropDownButton1.Visible = false;
                            }
                            else
                            {
                                entrees_non_valid_toolStripDropDownButton1.Visible = true;
                            }


                            // Old entries are cleared first so that repeated calls do not add the
                            // same documents twice.
                            fac_non_valid_toolStripMenuItem1.DropDownItems.Clear(); 
                            string s;
                            if (this.gestion_comm1.facture_achat.Rows.Count > 0)
                            {
                                fac_non_valid_toolStripMenuItem1.Visible = true;

                                foreach (System.Data.DataRow r in this.gestion_comm1.facture_achat.Rows)
                                {
                                    
                                    s = "";
                                    // A fa_doc value of "A" marks a credit note, and its label is
                                    // prefixed with "AVOIR ".
                                    if (r["fa_doc"].ToString() == "A")
                                    {
                                        s = "AVOIR ";
                                    }
                                    bug = r["fa_id"].ToString() 
                                        + " fourn id= " + r["fa_fournisseur"].ToString();

                                    // The supplier name is looked up in the loaded supplier table.
                                    // If no row matches, the raw supplier id is shown instead.
                                    System.Data.DataRow[] fourn_rows = gestion_comm1.fournisseur.Select("fourn_id=" + r["fa_fournisseur"].ToString());
                                    s = s + "Fourn : " + (fourn_rows.Length > 0 ? fourn_rows[0]["pers_nom"].ToString() : r["fa_fournisseur"].ToString()) + " Date : " + Convert.ToDateTime(r["fa_date_facture"]).ToShortDateString()
                                            + " Ref :" + r["fa_ref_fac"].ToString() + " Mt. HT : " + r["fa_total_ht"].ToString() + " Mt. TVA :" + r["fa_total_tva"].ToString()
                                            + " Util ( " + r["fa_util"].ToString() + " )";
                                            
                                    fac_non_valid_toolStripMenuItem1.DropDownItems.Add(s, null,
                                    new EventHandler(Fac_non_valid_toolStripMenuItem1_Click));
                                    // The invoice id is stored in the new item's Tag, the last
                                    // item just added. This is how
                                    // Fac_non_valid_toolStripMenuItem1_Click can tell which
                                    // invoice was chosen.
                                    fac_non_valid_toolStripMenuItem1.DropDownItems[fac_non_valid_toolStripMenuItem1.DropDownItems.Count - 1].Tag = r["fa_id"].ToString();
                                }

                            }
                            else
                            {
                                fac_non_valid_toolStripMenuItem1.Visible = false;
                            }
                            bon_non_valid_toolStripMenuItem1.DropDownItems.Clear();
                            if (this.gestion_comm1.Bon_livraison.Rows.Count > 0)
                            {
                                bon_non_valid_toolStripMenuItem1.Visible = true;
                                foreach (System.Data.DataRow r in this.gestion_comm1.Bon_livraison.Rows)
                                {
                                    // The label is first built with the raw supplier id. If a
                                    // matching supplier row exists, it is rebuilt below with the
                                    // supplier name.
                                    s = "Fourn : " + r["bl_fournisseur"].ToString() + " Date : " + Convert.ToDateTime(r["bl_date_bon"]).ToShortDateString()
                                            + " Ref :" + r["bl_ref_bon"].ToString() + " Mt. HT : " + r["bl_total_ht"].ToString() + " Mt. TVA :" + r["bl_total_tva"].ToString()
                                            + " Util ( " + r["bl_util"].ToString() + " )";
                                    if (gestion_comm1.fournisseur.Select("fourn_id=" + r["bl_fournisseur"].ToString()).Length > 0)
                                    {
                                        s = "Fourn : " + gestion_comm1.fournisseur.Select("fourn_id=" + r["bl_fournisseur"].ToString())[0]["pers_nom"].ToString() + " Date : " + Convert.ToDateTime(r["bl_date_bon"]).ToShortDateString()
                                             + " Ref :" + r["bl_ref_bon"].ToString() + " Mt. HT : " + r["bl_total_ht"].ToString() + " Mt. TVA :" + r["bl_total_tva"].ToString()
                                             + " Util ( " + r["bl_util"].ToString() + " )";
                                    }
                                    bon_non_valid_toolStripMenuItem1.DropDownItems.Add(s, null,
                                    new EventHandler(Bon_non_valid_toolStripMenuItem1_Click));
                                    // The delivery-note id goes into the Tag for
                                    // Bon_non_valid_toolStripMenuItem1_Click.
                                    bon_non_valid_toolStripMenuItem1.DropDownItems[bon_non_valid_toolStripMenuItem1.DropDownItems.Count - 1].Tag = r["bl_id"].ToString();
                                }

                            }
                            else
                            {
                                bon_non_valid_toolStripMenuItem1.Visible = false;
                            }
                            // Clears the inputs and grid for a fresh entry. This also sets bon to
                            // true and doc_id to 0.
                            ResetGrille();
                        }

                    }

                    // Layout settings from here on apply in both view and entry modes. For company
                    // type "vetement", the grid switches to horizontal multi-band so that the
                    // child band 1 is visible. Otherwise band 1 is hidden and all columns are
                    // resized to fit.
                    if (BraleZo.ComptaPaye.Class_societe._type_societe == "vetement")
                    {
                        vente_ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.MultiBand;
                        vente_ultraGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
                        vente_ultraGrid.DisplayLayout.Bands[0].Columns["prop"].Hidden = true;
                        vente_ultraGrid.DisplayLayout.Bands[0].Columns["Stock"].Hidden = true;
                        vente_ultraGrid.DisplayLayout.Bands[1].Hidden = false;
                    }
                    else
                    {
                        vente_ultraGrid.DisplayLayout.Bands[1].Hidden = true;
                        vente_ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
                        vente_ultraGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
                    }
                    // When a display stock is configured, the Stock column header shows that
                    // stock's label, taken from the stock table loaded above.
                    if (Class_params._stock_affich_saisie_fac > 0)
                    {
                        vente_ultraGrid.DisplayLayout.Bands[0].Columns["Stock"].Header.Caption = "Stk " + gestion_comm1.stock.Select("stk_id=" + Class_params._stock_affich_saisie_fac)[0]["stk_libelle"].ToString();
                    }
                    // Stock_maj starts hidden. The two settings below may show it again, and the
                    // second one runs after the first, so it decides the final state. Example:
                    // with both flags on, Stock and Stock_maj are both visible and Stock_maj is
                    // captioned "STK APRES". With only the first flag, Stock is hidden and
                    // Stock_maj reads "STOCK".
                    vente_ultraGrid.DisplayLayout.Bands[0].Columns["Stock_maj"].Hidden = true;
                    if (societe_parametres.FormParamsDivers.achat_stock_maj)
                    {
                        vente_ultraGrid.DisplayLayout.Bands[0].Columns["Stock_maj"].Header.Caption = "STOCK";
                        vente_ultraGrid.DisplayLayout.Bands[0].Columns["Stock_maj"].Hidden = false;
                        vente_ultraGrid.DisplayLayout.Bands[0].Columns["Stock"].Hidden = true;
                    }
                    if (societe_parametres.FormParamsDivers.achat_stock_affiche_avant_apres)
                    {
                        vente_ultraGrid.DisplayLayout.Bands[0].Columns["Stock"].Hidden = false;
                        vente_ultraGrid.DisplayLayout.Bands[0].Columns["Stock_maj"].Header.Caption = "STK APRES";
                        vente_ultraGrid.DisplayLayout.Bands[0].Columns["Stock_maj"].Hidden = false;
                    }

                    // Expiry-date tracking needs multi-band display, whatever the company type
                    // chose above, so that BandDl can be shown.
                    if (Class_params.dateLimite)
                    {
                        vente_ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.MultiBand;
                        vente_ultraGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
                        vente_ultraGrid.DisplayLayout.Bands["BandDl"].Hidden = false;
                    }
                    // When a threshold is set, users at or above that level cannot edit the HT and
                    // TTC amount cells. For example, with threshold 3, a level-3 user gets
                    // disabled cells and a level-2 user can still edit them. A threshold of 0
                    // disables nothing.
                    if (societe_parametres.FormParamsDivers.achat_zone_montant_niveau > 0 && Utilisateur.Class_user._niveau >= societe_parametres.FormParamsDivers.achat_zone_montant_niveau)
                    {
                        vente_ultraGrid.DisplayLayout.Bands[0].Columns["Mt. HT"].CellActivation = vente_ultraGrid.DisplayLayout.Bands[0].Columns["Mt. TTC"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                    }
                }
                catch (Exception ex)
                {
                    // The logged message begins with the record context kept in bug. It stays
                    // empty unless the error happened while building the invoice menu.
                    BraleZo.RecupErreur.ClassErreur.Erreur(bug + "\n" + ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                }
                finally
                {
                    
                    raz = false;

                }
            } 
        }

        /// <summary>
        /// Remet a Zéro la grille apres ajout dans les tables
        /// </summary>
        private void ResetGrille()
        {
            //Raz toute la grille pour que ce soit plus rapide
            try
            {
              
                // Empties the header fields and grid so that a new document can be entered.
                fourn_comboBox.SelectedItem = null;
                
                // A single stock is preselected, matching the rule applied in Raz. Otherwise no
                // stock is selected.
                if(stock_comboBox.Items.Count==1)
                {
                    stock_comboBox.SelectedIndex = 0;
                }
                else
                {
                    stock_comboBox.SelectedItem = null;
                }
                // A new document defaults to today's date. If the accounting lock date set as
                // MinDate is later, the date picker's limits apply.
                date_ultraDateTimeEditor1.Value = DateTime.Today;
                ref_ultraTextEditor.Text = "";
                
                tot_ht_calc_ultraLabel.Text = tot_ttc_calc_ultraLabel.Text = tot_tva_calc_ultraLabel.Text = "0,00";
                ht_saisi_ultraMaskedEdit1.Text = tva_ultraMaskedEdit1.Text = "";
                
                
                total_marge_mt_ultraLabel16.Text = "0.00";
                
                // The data source rows are cleared before the grid rows are deleted. The grid rows
                // are then removed one by one with conf_suppr held false.
                ultraDataSource1.Rows.Clear();
                conf_suppr = false;
                while (vente_ultraGrid.Rows.Count > 0)
                {
                    vente_ultraGrid.Rows[0].Delete(false);
                }
                conf_suppr = true;
                gratuites_ultraCheckEditor1.Checked = false;
                // Marks the form as a new, unsaved document. doc_id 0 is the value Raz tests
                // before rebuilding the pending menus, and bon is left true for the next document.
                bon = true;
                doc_id = 0;
            }
            catch (Exception ex)
            {
                // Errors are logged with the current company name and the program update value,
                // and the form stays open.
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}

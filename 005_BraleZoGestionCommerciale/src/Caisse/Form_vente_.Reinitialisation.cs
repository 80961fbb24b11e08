/*
 * Resets and drives the cash-register sales grid: Raz loads reference tables and sets the
 * option-dependent screen layout, and ResetGrille clears the current sale and opens one empty
 * line. Nouvelle_ligne, Commentaire_art and Traiter_menu turn a freshly entered article into pack
 * components, comment lines or menu components, and Editer_tiket_note prints the receipt or price
 * note afterwards. Tables filled by Raz, such as dt_prix_2 and dt_menus_variables, are read later
 * by Prix2 and Traiter_menu, so Raz has to run before them. The appel_client and ajout_ligne_auto
 * flags are switched off and back on around programmatic row additions. Each method except
 * Creer_caisse hands any exception to ClassErreur.Erreur, so a failure ends that method without
 * propagating.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using Infragistics.Win.UltraWinGrid;
using BraleZo.Norme;
using BraleZo.BD;
using BraleZo.RecupErreur;
using BraleZo.ComptaPaye;
using Infragistics.Win.UltraWinEditors;
using System.Windows.Forms;
using BraleZo.GestionCommerciale.stocks.article;
using BraleZo.GestionCommerciale.caisse.ventes;
using Infragistics.Win;

namespace BraleZo.GestionCommerciale.caisse
{
    public partial class Form_vente_ : Form
    {
        /// <summary>
        /// Reloads everything the sale screen depends on: lookup tables through the table adapters,
        /// the promotion and discount tables read by direct queries, search forms chosen by company
        /// type, and grid columns and colours chosen by parameters. Any failure, for example a
        /// missing caisse row, leaves the remaining steps undone.
        /// </summary>
        private void Raz()
        {
            try
            {
                societe_parametres.FormParametrageCadeauAleatoire.CreerHeuresCadeaux();
                Class_vente.Raz_challenge();
                // Outside cash-register mode, the date title, VAT exemption check and stock
                // selector are shown, and fin_caisse_jour is pushed to a far-future date.
                if (!Class_params.caisse)
                {
                    titre_ultraLabel1.Text = "DATE VENTE";
                    ExoTVAultracheck.Visible = true;
                    stockComboBox1.Visible = true;
                    stkultraLabel6.Visible = true;
                    Class_params.fin_caisse_jour = Convert.ToDateTime("31/12/2099");
                }
                if (Class_params.piece_detachee)
                {
                    rech_piece = new stocks.piece_detachees.Form_liste_piece_type_vehicule(false);
                }
                this.stockTableAdapter.Fill(this.gestion_commercialeDataSet11.stock);
                this.stockComboBox1.SelectedItem = null;
                this.commentaire_articleTableAdapter.Fill(DataSet_article.commentaire_article);

                // Resets the per-sale vehicle and fuel values so nothing carries over from the
                // previous sale.
                _vc_carb = "";
                this.famille_aut_vehiculTableAdapter.Fill(this.dataset_2.famille_aut_vehicul);
                tab_clope.Clear();
                _vc_montant_max_mois = 0;
                _cc_montant_max_mois = 0;
                // The payment-mode grid is built against vente_ultraGrid by reference and is
                // recreated on every reset.
                mode_regl = new Form_grille_mode_reglement(true, 0, ref this.vente_ultraGrid);
                cli_fidel_nom = "";
                

                if (_prix_majores)
                {
                    MessageBox.Show("Les articles seront majorés !");
                }
                // Multi-stock sales use a larger font and show the shop, depot and delivery
                // columns, plus the multi-stock search form.
                if (Class_params._multi_stock_vente == true)
                {
                    vente_ultraGrid.Font = new Font("Microsoft Sans Serif", 12);
                    vente_ultraGrid.DisplayLayout.Bands[0].Columns["Magasin"].Hidden = false;
                    vente_ultraGrid.DisplayLayout.Bands[0].Columns["depot"].Hidden = false;
                    vente_ultraGrid.DisplayLayout.Bands[0].Columns["liv"].Hidden = false;
                    vente_ultraGrid.DisplayLayout.Bands[0].Columns["livmont"].Hidden = false;
                    rech_muti = new stocks.meuble.Form_recherche_mulitstock(false, false, true);
                }
                if (Class_societe._type_societe == "vetement")
                {
                    rech_vet = new stocks.vetement.Form_recherche_ref_modele_vetement(false);
                }
                if (Class_societe._type_societe == "pieces detachees")
                {
                    rech2 = new Form_rech_ref_vente(false);
                }
                // The Stock column is visible only when the user's level does not exceed
                // _stock_caisse; with _stock_caisse 3, a level 2 user sees it and a level 4 user
                // does not.
                if (Class_params._stock_caisse >= Utilisateur.Class_user._niveau)
                {
                    vente_ultraGrid.DisplayLayout.Bands[0].Columns["Stock"].Hidden = false;
                }
                else
                {
                    vente_ultraGrid.DisplayLayout.Bands[0].Columns["Stock"].Hidden = true;
                }
                // Customer, seller and vehicle fields are cleared only when no quote is loaded
                // (_devis_id 0), so a sale opened from a quote keeps them.
                if (_devis_id == 0)
                {
                    _vendeur = 0;
                    cli_fidele = 0;
                    fod = false;
                    carb_bleu = false;
                    divers = "";
                    comptant = true;
                    _devis = false;
                    _vc_id = 0;
                    _vc_immat = "";
                    _km = 0;
                    fod_nom = "";
                    fod_conteneur = "";
                }
                if (Class_params._facturation_immediate == true && Class_params._reglement == true)
                {
                    encaissementReservationToolStripMenuItem.Visible = true;
                }
                this.prix_miniTableAdapter.Fill(datasets1.prix_mini);

                Class_params.data.familleTableAdapter1.Fill(Class_params.data.gestion_comm1.famille);
                this.majo.Fill(dataset.majoration);
                this.ref_gmtable.Fill(dataset.reference_gm);
                this.caisseTableAdapter1.Fill(this.gestion_commercialeDataSet11.caisse);
                this.sous_caisseTableAdapter1.Fill(this.gestion_commercialeDataSet11.sous_caisse);
                this.parametrageTableAdapter1.Fill(this.gestion_commercialeDataSet11.PARAMETRAGE);
                this.tvaTableAdapter1.Fill(this.gestion_commercialeDataSet11.TVA);
                this.categorie_melverioTableAdapter.Fill(this.DataSet_categorie_melverio.categorie_melverio);
                this.liaison_categorie_melverioTableAdapter.Fill(this.DataSet_categorie_melverio.liaison_categorie_melverio);
                if (Class_params._reglement)
                {
                    visu_2 = new Form_visu_ventes_regl_2(caisse);
                }
                visu = new Form_visu_ventes(caisse);
                Text = " CAISSE " + caisse.ToString() + " " + nomTab;
                // One ClassBD connection serves every query below, with CommandText and
                // SelectCommand swapped before each Fill.
                ClassBD BD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                BD.Cmd.CommandText = "select * from famille_exclue_2_total";
                BD.DataAdapter.SelectCommand = BD.Cmd;
                BD.DataAdapter.Fill(dt_fam_exclu);

                BD.Cmd.CommandText = "select * from prix_art_2 ";

                BD.DataAdapter.SelectCommand = BD.Cmd;

                dt_prix_2.Clear();
                BD.DataAdapter.Fill(dt_prix_2);
                // @cais_id is added after the prix_art_2 fill and before the query that uses it.
                BD.AjouterParam("@cais_id", caisse);
                BD.Cmd.CommandText = "select cais_fin from caisse where cais_id=@cais_id";
                DataTable table = new DataTable();
                BD.DataAdapter.SelectCommand = BD.Cmd;
                BD.DataAdapter.Fill(table);
                // Reads the first returned row; if the caisse id has no row, this line throws and
                // the catch below ends the reset here.
                _fin_caisse = Convert.ToDateTime(table.Rows[0]["cais_fin"]);

                //Récupérer les offres du jour
                BD.Cmd.CommandText = "select * from offre_cadeau where oc_debut<=@date and oc_fin>=@date";
                BD.DataAdapter.SelectCommand = BD.Cmd;
                // Today's date selects the gift offers whose start and end dates enclose it.
                BD.AjouterParam("@date", DateTime.Today);
                BD.DataAdapter.Fill(dt_offres);


                _offre_deja = false;
                // The ZotSpot gift menu item is shown only for a positive zotspot_bout_marge.
                if(Class_params.zotspot_bout_marge > 0)
                {
                    cadeauClientZotSpotToolStripMenuItem.Visible = true;
                }
                else
                {
                    cadeauClientZotSpotToolStripMenuItem.Visible = false;
                }
                dt_promos.Clear();
                // Promotions, family discounts and divers surcharges are loaded only in
                // cash-register mode; promotions match the caisse closing date and either no
                // agency or this agency.
                if (Class_params.caisse)
                {
                    BD.Cmd.CommandText = "select * from promotion join elem_promo on"
                            + " promo_id=ep_promo and promo_debut<=@pr_date and promo_fin>=@pr_date and"
                            + " ( promo_agence is null or promo_agence=@pr_ag) ";
                    BD.AjouterParam("@pr_date", date_fin_caisse.Date);
                    BD.AjouterParam("@pr_ag", Class_params.agence_id);
                    BD.DataAdapter.SelectCommand = BD.Cmd;
                    BD.DataAdapter.Fill(dt_promos);

                    dt_remise_famille.Clear();
                    BD.Cmd.CommandText = "select * from remise_famille join elem_remise_famille on"
                            + " remf_id=erf_id and remf_debut<=@pr_date and remf_fin>=@pr_date  ";
                    BD.DataAdapter.SelectCommand = BD.Cmd;
                    BD.DataAdapter.Fill(dt_remise_famille);

                    dt_majo_jours_divers.Clear();
                    BD.Cmd.CommandText = "select * from majoration_jour_divers";
                    BD.DataAdapter.SelectCommand = BD.Cmd;
                    BD.DataAdapter.Fill(dt_majo_jours_divers);
                }

                BD.Cmd.CommandText = "select distinct rms_menu from  rubrique_menu_specifiquel";
                BD.DataAdapter.SelectCommand = BD.Cmd;
                BD.DataAdapter.Fill(dt_menus_variables);

                // A caisse number lower than Class_params.caisse_jour repaints the grid, title and
                // group boxes in Crimson and coul_caisse_arrete.
                if (caisse < Class_params.caisse_jour)
                {
                    vente_ultraGrid.DisplayLayout.Appearance.BackColor2 = coul_caisse_arrete;
                    vente_ultraGrid.DisplayLayout.Override.HeaderAppearance.BackColor = coul_caisse_arrete;
                    vente_ultraGrid.DisplayLayout.Override.HeaderAppearance.BackColor2 = System.Drawing.Color.Crimson;
                    titre_ultraLabel1.Appearance.BackColor = System.Drawing.Color.Crimson;
                    titre_ultraLabel1.Appearance.BackColor2 = coul_caisse_arrete;
                    ultraGroupBox1.ContentAreaAppearance.BackColor = System.Drawing.Color.Crimson;
                    ultraGroupBox1.ContentAreaAppearance.BackColor2 = coul_caisse_arrete;
                    ultraGroupBox2.ContentAreaAppearance.BackColor = System.Drawing.Color.Crimson;
                    ultraGroupBox2.ContentAreaAppearance.BackColor2 = coul_caisse_arrete;
                    ultraGroupBox3.ContentAreaAppearance.BackColor = System.Drawing.Color.Crimson;
                    ultraGroupBox3.ContentAreaAppearance.BackColor2 = coul_caisse_arrete;
                }
                // Every company type except "station" gets the gift-card wording on this menu
                // item.
                if (Class_societe._type_societe != "station")
                {
                    encaissementCarteStationToolStripMenuItem.Text = "Achat cartes cadeaux";
                }
                BD.Cmd.CommandText = "select * from famille_exclue_recherche_vente";
                BD.DataAdapter.SelectCommand = BD.Cmd;
                dt_fam_exclue_rech.Clear();
                BD.DataAdapter.Fill(dt_fam_exclue_rech);
            }
            catch (Exception erreur)
            {

                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }
        /// <summary>
        /// Ouverture du form pemettant d'edtier les prix 2
        /// </summary>
        /// <param name="art_id"></param>
        private void Prix2(int art_id)
        {
            // Opens the price-2 dialog only when dt_prix_2, loaded by Raz, has a row for the
            // article. On OK it writes the chosen price into both PU and Montant of the active row
            // and sets _prix2. Either way, focus returns to the active row's PU cell.
            try
            {
                if (dt_prix_2.Select("pa2_art=" + art_id).Length != 0)
                {
                    Form_demande_prix_2 f = new Form_demande_prix_2(art_id);
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        _prix2 = true;
                        vente_ultraGrid.ActiveRow.Cells["PU"].Value = f._prix;
                        vente_ultraGrid.ActiveRow.Cells["Montant"].Value = f._prix;
                    }
                    vente_ultraGrid.Focus();
                    vente_ultraGrid.ActiveRow.Cells["PU"].Activate();
                }
            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        public static bool Creer_caisse(int num_caisse, ref int sous_caisse)
        {
            return false;
        }

        /// <summary>
        /// Empties the current sale: clears the menu list, customer, loyalty, pump, vehicle and
        /// ticket state, deletes every grid row, resets totals and the display, then adds one new
        /// row for the next entry.
        /// </summary>
        private void ResetGrille()
        {

            try
            {
                // _liste_menu is rebuilt here because Traiter_menu appends to it for every menu
                // sold.
                _liste_menu = new List<Class_menu>();
                commande_menu = null;
                stockComboBox1.SelectedItem = null;
                ref_bon_commande_cli = "";
                Class_vente._tam_cat_autorise = "";
                Class_vente._tam_solde_rest = -1;
                // Menus are hidden again only if est_modif_util was set, and the flag is cleared
                // so it happens once.
                if (est_modif_util == true)
                {
                    est_modif_util = false;
                    Masquer_menus();
                }
                _vc_carb = "";
                _vc_montant_max_mois = 0;
                _cc_montant_max_mois = 0;
                _kdo_id = 0;
                appel_client = false;
                _offre_deja = false;

                _vendeur = 0;
                mess_tab = "";
                // _calc is false while rows are deleted and true again afterwards. Row 0 is
                // deleted until the grid is empty, and Delete(false) skips the confirmation
                // prompt.
                _calc = false;
                while (vente_ultraGrid.Rows.Count > 0)
                {
                    vente_ultraGrid.Rows[0].Delete(false);
                }
                _calc = true;
                fod = false;
                cli_fidele = 0;
                carb_bleu = false;
                divers = "";
                nom_cli = "";
                _tiket = false;
                _note_de_prix = false;
                comptant = true;
                _devis = false;
                num_cli = 0;
                cli = null;
                _vc_id = 0;
                _vc_immat = "";
                _km = 0;
                fod_nom = "";
                fod_conteneur = "";
                // Vcomptant runs after comptant is set back to true.
                Vcomptant();
                total_ultraLabel.Text = "0,00";
                qte_ultraLabel.Text = "0";
                Afficher("      BONJOUR");

                // For clothing companies the clothing search is reset only while prem is set, then
                // prem is cleared. Otherwise the article search reloads articles only when the
                // article table holds fewer than 20000 rows, for example 15000 rows reloads and
                // 25000 does not.
                if (Class_societe._type_societe == "vetement")
                {
                    if (prem)
                    {
                        rech_vet.raz();
                        prem = false;
                    }
                }
                else
                {
                    if (Class_params.data.gestion_comm1.article.Rows.Count < 20000)
                    {
                        rech._produit = true;
                        rech.Charger_art();
                    }
                }
                cli_fidel_nom = "";
                cli_fidele = 0;
                pts_fidel_avant = 0;
                pt_fidel_retires = 0;
                pt_fidel_acquis = 0;
                rech._produit = true;
                pompe = 0;
                pompiste = 0;
                // The empty entry row is added while appel_client is still false; the flag is set
                // to true only after it.
                vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                appel_client = true;

            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }
        /// <summary>
        /// Runs once the active row holds an article. A pack or lot article is replaced by its
        /// components, then either a fresh row is added or the cursor goes back to an empty last
        /// row. The type lookup takes element [0] of the search result, so an art_id missing from
        /// rech_article throws and is caught below.
        /// </summary>
        private void Nouvelle_ligne()
        {
            try
            {
                appel_client = false;
                string type_art = (rech.gestion_commercialeDataSet1.rech_article.Select("art_id="
                    + vente_ultraGrid.ActiveRow.Cells["art_id"].Value)[0]["art_type"]).ToString();

                // The lot type string is compared exactly, including its trailing space.
                if (type_art == "Pack" || type_art == "Menu / Lot ")
                {
                    DataRow[] rows_lot = Class_params.data.gestion_comm1.elem_LOT.Select("el_lot=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value);
                    if (rows_lot.Length > 0)
                    {

                        // While ajout_ligne_auto is set, the component rows are added one by one;
                        // the pack row is removed after its quantity is read.
                        ajout_ligne_auto = true;
                        decimal qte_lot = Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Qté"].Value);
                        vente_ultraGrid.ActiveRow.Delete(false);
                        foreach (DataRow r in rows_lot)
                        {
                            vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                            // Each component's Référence is the first ra_ref found for its el_art,
                            // and ChercherArt runs with that reference in the new last row.
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Référence"].Value
                                = Class_params.data.gestion_comm1.ref_article.Select("ra_art="
                                + r["el_art"].ToString())[0]["ra_ref"].ToString();
                            ChercherArt();
                            // The unit price is the component's TTC price divided by its quantity,
                            // rounded to two decimals away from zero: el_prix_ttc 5 and el_qte 3
                            // give 1.67. The quantity is the pack quantity times el_qte, so 2
                            // packs of 3 give 6.
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["PU"].Value = Math.Round(Convert.ToDecimal(r["el_prix_ttc"]) / Convert.ToDecimal(r["el_qte"]), 2, MidpointRounding.AwayFromZero);
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Qté"].Value = qte_lot * Convert.ToDecimal(r["el_qte"]);
                        }
                        ajout_ligne_auto = false;
                    }
                }

                // A filled art_id in the last row means a new blank row is needed; an empty one
                // means the cursor goes back to its Référence cell.
                if (vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["art_id"].Value != null
                   && vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["art_id"].Value.ToString().Trim() != "")
                {
                    vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                }
                else
                {
                    vente_ultraGrid.ActiveCell = vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Référence"];
                }
                appel_client = true;
            }
            catch (Exception erreur)
            {

                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }

        }

        /// <summary>
        /// Contrôle si l'article en cours contient des commentaire
        /// -ajouter un commentaire à la fin
        /// -demander d'en choisir 1 parmis plusieurs
        /// -ne pas en ajouter 
        /// </summary>
        /// <returns></returns>
        private bool Commentaire_art(int art)
        {
            // Returns true when the article has no comment or a comment line was added. It returns
            // false when the user cancels the choice or an error occurs. Comments are taken in
            // ca_ordre order.
            try
            {
                DataRow[] rows_comm = DataSet_article.commentaire_article.Select("ca_art=" + art, "ca_ordre asc");
                if (rows_comm.Length > 0)
                {
                    // A single comment is added without asking, as a "comm" row with zero PU,
                    // quantity and amount. If a row precedes it, the cursor moves back to that
                    // row's PU.
                    if (rows_comm.Length == 1)
                    {
                        UltraGridRow row = vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row.Tag = "comm";
                        row.Cells["art_id"].Value = art;
                        row.Cells["Libelle"].Value = rows_comm[0]["ca_commentaire"].ToString();
                        row.Cells["PU"].Value = 0;
                        row.Cells["Qté"].Value = 0;
                        row.Cells["Montant"].Value = 0;
                        if (row.Index > 0)
                        {
                            MessageBox.Show("Commentaire");

                            vente_ultraGrid.ActiveCell = vente_ultraGrid.Rows[row.Index - 1].Cells["PU"];
                        }
                        return true;
                    }
                    else
                    {
                        // With several comments the touch dialog lets the user pick one, and it is
                        // added the same way as a single comment.
                        Form_commentaire_tactiles f = new Form_commentaire_tactiles(rows_comm);
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            UltraGridRow row = vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                            row.Tag = "comm";
                            row.Cells["art_id"].Value = art;
                            row.Cells["Libelle"].Value = f._commentaire;
                            row.Cells["PU"].Value = 0;
                            row.Cells["Qté"].Value = 0;
                            row.Cells["Montant"].Value = 0;
                            if (row.Index > 0)
                            {
                                vente_ultraGrid.ActiveRow = vente_ultraGrid.Rows[row.Index - 1];
                                // For an article whose art_type is "C" in any case, Montant takes
                                // the PU value when its text is non-empty and becomes editable.
                                // Remise is activated with remiseExpres set only during that
                                // activation, then the cursor steps back one cell.
                                if ((rech.gestion_commercialeDataSet1.rech_article.Select("art_id="
                                    + vente_ultraGrid.ActiveRow.Cells["art_id"].Value)[0]["art_type"]).ToString().ToUpper() == "C")
                                {

                                    if (vente_ultraGrid.ActiveRow.Cells["Montant"].Text.Trim().Length > 0)
                                    {
                                        vente_ultraGrid.ActiveRow.Cells["Montant"].Value = vente_ultraGrid.ActiveRow.Cells["PU"].Value;
                                    }
                                    vente_ultraGrid.ActiveRow.Cells["Montant"].Activation = Activation.AllowEdit;
                                    remiseExpres = true;
                                    vente_ultraGrid.ActiveRow.Cells["Remise"].Activate();
                                    remiseExpres = false;
                                    vente_ultraGrid.PerformAction(UltraGridAction.PrevCell);
                                }
                                else
                                {
                                    vente_ultraGrid.ActiveCell = vente_ultraGrid.Rows[row.Index - 1].Cells["PU"];

                                }
                            }
                            return true;
                        }
                        else
                        {
                            // On cancel the grid's last row is deleted and replaced by a blank
                            // active row, and false tells the caller no comment was added.
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Delete(false);
                            vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                            vente_ultraGrid.ActiveRow = vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1];
                            return false;
                        }
                    }
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }

        }
        /// <summary>
        /// Vérifie si article menu et si oui affiche les menu et ajoute les éléments qui le composen à la grille.
        /// </summary>
        /// <param name="art_id"></param>
        private void Traiter_menu(int art_id, decimal prix)
        {
            try
            {
                // Only articles listed in dt_menus_variables, loaded by Raz, are menus. Any other
                // article leaves the grid untouched.
                if (dt_menus_variables.Select("rms_menu=" + art_id).Length >0)
                {
                    int index = vente_ultraGrid.ActiveRow.Index;
                    Form_choix_menu f = new Form_choix_menu(art_id, prix);
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        // The menu remembers the grid index of its own line, and each component
                        // row stores that same index in num_ardp to link it back.
                        f._menu_class._ligne = index;
                        _liste_menu.Add(f._menu_class);
                        //insert elements menu
                        ajout_ligne_auto = true;
                        foreach (Class_menu_art r in f._menu_class._elem_menu)
                        {
                            // Each chosen component becomes a "menu" row in coul_menu with ref_id
                            // 0, quantity 1, and PU and Montant equal to its surcharge. A
                            // non-blank component comment adds a "comm" row right after it.
                            UltraGridRow row = vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                            row.Appearance.BackColor = coul_menu;
                            row.Tag = "menu";
                            row.Cells["Référence"].Value = r._rub_lib;
                            row.Cells["ref_id"].Value = 0;
                            row.Cells["art_id"].Value = r._art_id;
                            row.Cells["Libelle"].Value = r._art_lib;
                            row.Cells["PU"].Value = r._surcout;
                            row.Cells["Qté"].Value= 1;
                            row.Cells["Montant"].Value = r._surcout;
                            row.Cells["num_ardp"].Value = index;
                            if(r._comm.Trim()!="")
                            {
                                UltraGridRow row_comm = vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                                row_comm.Appearance.BackColor = coul_menu;
                                row_comm.Tag = "comm";
                                row_comm.Cells["ref_id"].Value = 0;
                                row_comm.Cells["Référence"].Value = "commentaire";
                                row_comm.Cells["Libelle"].Value = r._comm.Trim();
                            }
                        }
                        ajout_ligne_auto = false;
                        vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                    }
                    else
                    {
                        // If the menu choice is cancelled, the menu article row is removed and
                        // replaced by a blank row.
                        vente_ultraGrid.Rows[vente_ultraGrid.ActiveRow.Index].Delete(false);
                        vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                    }
                }
            }
            catch (Exception erreur)
            {

                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }
        }
        /// <summary>
        /// Prints after a sale, and only when multi-stock sales are off. Printing happens if a
        /// ticket, a price note, automatic ticket or a random gift is requested. The ticket
        /// printer, port or USB, is used for a ticket unless A4 was chosen; otherwise the note of
        /// price is printed through visu_2 under payment mode, or through visu.
        /// </summary>
        private void Editer_tiket_note(DateTime date, string[] zotspotString)
        {
            try
            {


                if (Class_params._multi_stock_vente == false)
                {

                    bool imprim_pml = false;



                    // The A4 question is asked only for fod or carb_bleu sales that want a ticket
                    // and have a ticket printer configured.
                    if (fod || carb_bleu)
                    {
                        if (_tiket)
                        {
                            if (Class_params.port_tik != null || Class_params._usb_tik.Trim() != "")
                            {
                                if (MessageBox.Show("Voulez vous imprimer en A4 pour le carburant spécial ? ", "EDITION A4", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    imprim_pml = true;
                                }

                            }
                        }
                    }

                    if (_tiket || _note_de_prix || Class_params._tiket_auto || Class_vente.kdoAleatoire)
                    {
                        if (imprim_pml == false && _tiket
                            && (Class_params.port_tik != null || Class_params._usb_tik.Trim() != ""))
                        {
                            Class_vente.ImprimerDernierTicket(false, Class_params.num_poste, caisse, fod_nom, fod_conteneur, false);
                            // Every printing branch prints once, then adds nb_tiket_credit minus
                            // one copies: a value of 3 gives three prints, and 0 or 1 gives one.
                            for (int i = 1; i < Class_params.nb_tiket_credit; i++)
                            {
                                Class_vente.ImprimerDernierTicket(false, Class_params.num_poste, caisse, fod_nom, fod_conteneur, false);
                            }
                        }
                        else if (Class_params._reglement)
                        {
                            // The visualisation form is reset and shown while it prints, then
                            // hidden again.
                            visu_2.Raz();
                            visu_2.Show();
                            visu_2.Impr_note_de_prix(date, true, Class_params.num_poste, Utilisateur.Class_user._id);
                            for (int i = 1; i < Class_params.nb_tiket_credit; i++)
                            {
                                visu_2.Impr_note_de_prix(date, true, Class_params.num_poste, Utilisateur.Class_user._id);
                            }
                            visu_2.Hide();

                        }
                        else
                        {
                            visu.Raz();
                            visu.Show();
                            visu.Impr_note_de_prix(date, true, Class_params.num_poste, Utilisateur.Class_user._id);
                            for (int i = 0; i < Class_params.nb_tiket_credit - 1; i++)
                            {
                                visu.Impr_note_de_prix(date, true, Class_params.num_poste, Utilisateur.Class_user._id);
                            }
                            visu.Hide();

                        }

                    }


                }

            }
            catch (Exception erreur)
            {

                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }
        }


    }
}

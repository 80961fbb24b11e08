/*
 * Sets up and resets the till sale form. Raz runs the setup: it configures the second screen, the
 * search windows, menus and grid columns, then loads promotions, discounts, surcharges, gift
 * offers, meal-voucher eligibility and blocking codes into form-level DataTables that the rest of
 * the form filters in memory, as Prix2 does with dt_prix_2 and dt_remise_type_client. ResetGrille
 * first settles any quote or purchase order the sale came from. It then clears the per-sale
 * fields, empties the grid, adds a fresh row and can enter queued items as negative-quantity
 * lines. Both read their switches from Class_params, Class_societe, Class_user and
 * FormParamsDivers, and each catches its own exceptions and reports them through ClassErreur
 * instead of throwing.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using BraleZo.GestionCommerciale.caisse.ventes;
using BraleZo.GestionCommerciale.divers;
using BraleZo.Variables;
using BraleZo.Utilisateur;
using BraleZo.BD;
using BraleZo.Norme;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using BraleZo.GestionCommerciale.societe_parametres;
using BraleZo.GestionCommerciale.stocks.piece_detachees;
using BraleZo.GestionCommerciale.stocks.meuble;
using BraleZo.GestionCommerciale.habitat;
using BraleZo.Outils;
using System.Collections.Generic;
using BraleZo.GestionCommerciale.stocks.vetement;
using Class_societe = BraleZo.ComptaPaye.Class_societe;


namespace BraleZo.GestionCommerciale.caisse
{
    partial class Form_vente
    {
        #region "METHODES"
        /// <summary>
        /// Only for company types other than meuble and vetement does this set the Montant cell's
        /// editability, from the user's ua_caisse_jour_saisie_vente_remise right: true makes the
        /// amount editable and false locks it. For the two excluded types the cell keeps whatever
        /// activation it already had.
        /// </summary>
        private void Bloquer_col_montant_remise(UltraGridRow rw)
        {
            try
            {
                if ((Class_societe._type_societe != "meuble") &&
                    (Class_societe._type_societe != "vetement"))
                {
                    // If the right is absent from tab_droits, the lookup or the cast throws. The
                    // catch below then logs it and the cell's activation is left unchanged.
                    if ((bool)Class_user.tab_droits["ua_caisse_jour_saisie_vente_remise"] == true)
                    {
                        rw.Cells["Montant"].Activation = Activation.AllowEdit;
                    }
                    else
                    {
                        rw.Cells["Montant"].Activation = Activation.NoEdit;
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        //! <summary>A l'ouverture affiche le deuxeme ecran s'il est branche</summary>
        private void Afficher_deuxieme_ecran()
        {
            try
            {
                // Nothing happens unless the touch-button configuration reports a second display.
                // In that case the secondary window is shown first and initialised afterwards.
                if (Form_config_boutons_tactile.GetDoubleEcran())
                {
                    deuxieme_Ecran = new Form_vente_tactile_deuxieme_ecran();
                    // affiche la fenetre sur le second ecran
                    deuxieme_Ecran.Show();
                    // A failed Init drops the reference, so later checks such as deuxieme_Ecran !=
                    // null in ResetGrille skip the secondary window entirely.
                    if (deuxieme_Ecran.Init() == false)
                    {
                        deuxieme_Ecran = null;
                    }
                    // Focus sur la fenetre principale
                    Activate();
                    // Show activates the new window, so the main form is reactivated and the grid
                    // made its active control again.
                    this.ActiveControl = vente_ultraGrid;
                    if (vente_ultraGrid.Rows.Count > 0)
                    {
                        // The last row's ligne cell is activated and put in edit mode so that
                        // input goes straight into the current sale line. With an empty grid this
                        // step is skipped.
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ligne"].Activate();
                        vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Runs the setup in a fixed order: second screen, menu and column visibility, search
        /// windows, then lookup tables read through one ClassBD instance. An exception stops every
        /// remaining step and is logged, so the tables after the failing point stay unloaded.
        /// </summary>
        private void Raz()
        {
            try
            {

                Afficher_deuxieme_ecran();

                FormAgendaPose.Remplir_Jours_feries();
                #region "Paramétrage de règlement autorisé ou non"
                // For habitat companies, sales are configured not to move stock through
                // ClassVente.vente_modif_stock.
                if (Class_societe._type_societe == "habitat")
                {
                    ClassVente.vente_modif_stock = false;
                }
                if (FormParamsDivers.vente_ouvre_tiroir_caisse == true)
                {
                    ouvrirTiroirCaissectrlTToolStripMenuItem.Visible = true;
                }
                else
                {
                    ouvrirTiroirCaissectrlTToolStripMenuItem.Visible = false;
                }

                // This is only a warning: setup continues even when use-by dates are enabled in
                // degraded mode.
                if (Class_params.dateLimite && Class_params._degrade)
                {
                    MessageBox.Show("Le Fonctionnement avec les DLUO n'est pas encore permis en mode dégradé, transferts non prévus...");
                }
                liste_promo_Achats.Clear();
                // Constraint checking on the shared dataset is switched off before the many fills
                // below write into it.
                gestion_commercialeDataSet11.EnforceConstraints = false;

                if (Class_params.sansReport == true)
                {
                    vesermentsEnBanqueToolStripMenuItem.Visible = false;
                }

                // In degraded mode the USB transfer menu appears. The programme update menu
                // appears only for users whose _niveau is below 4, so level 3 sees it and level 4
                // does not.
                if (Class_params._degrade == true)
                {
                    transfertDesVentesSurUSBVersServeurToolStripMenuItem.Visible = true;
                    if (Class_user._niveau < 4)
                    {
                        majProgrammeToolStripMenuItem.Visible = true;
                    }
                }

                // DATALALLISTE

                if (Class_params.recherche_vente_ancien == true)
                {
                    // chargementtaille records whether a search window already existed. An
                    // existing one is reloaded with Charger_art at the end of this block. A new
                    // one is not loaded here; ResetGrille loads it when prem is true or the light
                    // reset is off.
                    bool chargementtaille = true;
                    if (rech == null)
                    {
                        chargementtaille = false;
                        rech = new Form_rech_art_vente(false);
                    }
                    // _produit and _prix_majores are copied onto the window before any load, so
                    // the loaded articles follow the current surcharge mode.
                    rech._produit = true;
                    rech._prix_majores = _prix_majores;


                    // datalalliste
                    if (chargementtaille == true)
                    {
                        rech.Charger_art();
                    }
                }
                else
                {
                    // Otherwise a new Form_rech_art_vente_lib is created on every call, replacing
                    // any previous one.
                    rechl = new Form_rech_art_vente_lib(false);
                }
                FormParametrageCadeauAleatoire.CreerHeuresCadeaux();
                Class_vente.Raz_challenge();
                #endregion
                // Outside till mode, the form shows the sale date title, the VAT-exemption check
                // and the stock selector. It also pushes fin_caisse_jour to a fixed distant date
                // and fills the stock list with nothing selected.
                if (Class_params.caisse == false)
                {
                    titre_ultraLabel1.Text = "DATE VENTE";
                    ExoTVAultracheck.Visible = true;
                    stockComboBox1.Visible = true;
                    stkultraLabel6.Visible = true;

                    Class_params.fin_caisse_jour = Convert.ToDateTime("31/12/2099");

                    stockTableAdapter.Fill(gestion_commercialeDataSet11.stock);
                    stockComboBox1.SelectedItem = null;
                }
                if (Class_params.piece_detachee == true)
                {
                    rech_piece = new BraleZo.GestionCommerciale.stocks.piece_detachees.Form_liste_piece_type_vehicule(false);
                }
                commentaire_articleTableAdapter.Fill(DataSet_article.commentaire_article);
                _vc_carb = "";
                famille_aut_vehiculTableAdapter.Fill(dataset_2.famille_aut_vehicul);
                // _vc_carb and the monthly ceilings _vc_montant_max_mois and _cc_montant_max_mois
                // are reset again in ResetGrille, but tab_clope is cleared only here.
                tab_clope.Clear();
                _vc_montant_max_mois = 0;
                _cc_montant_max_mois = 0;
                // A new payment-mode grid is built on each call and given a reference to the sale
                // grid.
                mode_regl = new Form_grille_mode_reglement(true, 0, ref vente_ultraGrid);
                cli_fidel_nom = "";
                // The surcharge warning is shown on every Raz call while _prix_majores is set.
                if (_prix_majores == true)
                {
                    MessageBox.Show("Les articles seront majorés !");
                }
                // Multi-stock selling enlarges the grid font, shows the shop, depot and delivery
                // columns, and creates the multi-stock search window.
                if (Class_params._multi_stock_vente == true)
                {
                    vente_ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    vente_ultraGrid.DisplayLayout.Bands[0].Columns["Magasin"].Hidden = false;
                    vente_ultraGrid.DisplayLayout.Bands[0].Columns["depot"].Hidden = false;
                    vente_ultraGrid.DisplayLayout.Bands[0].Columns["liv"].Hidden = false;
                    vente_ultraGrid.DisplayLayout.Bands[0].Columns["livmont"].Hidden = false;
                    rech_muti = new Form_recherche_mulitstock(false, false, true);
                }

                if (Class_societe._type_societe == "vetement")
                {
                    rech_vet = new Form_recherche_ref_modele_vetement(false);
                }
                if (Class_societe._type_societe == "pieces detachees")
                {
                    rech2 = new Form_rech_ref_vente(false);
                }
                // Stock column visibility compares the configured threshold with the user's level.
                // With _stock_caisse at 3, users at level 2 or 3 see the column and a user at
                // level 4 does not.
                if (Class_params._stock_caisse >= Class_user._niveau)
                {
                    vente_ultraGrid.DisplayLayout.Bands[0].Columns["Stock"].Hidden = false;
                }
                else
                {
                    vente_ultraGrid.DisplayLayout.Bands[0].Columns["Stock"].Hidden = true;
                }
                #region "paramétrage nouvelle vente"
                // Sale fields are cleared only when neither a quote nor an order is loaded. With
                // _devis_id or _bon_id set, the vendor, client and vehicle values of the loaded
                // document are kept.
                if (_devis_id == 0 && _bon_id == 0)
                {
                    _vendeur = 0;
                    cli_fidele = 0;
                    fod = false;
                    carb_bleu = false;
                    st_carb_bleu = "";
                    divers = "";
                    comptant = true;
                    // The quote and order flags survive while the balance label already reads
                    // DEVIS or BON DE COMMANDE, so a form opened in one of those modes stays in
                    // it.
                    if (cli_solde_ultraLabel.Text != "DEVIS")
                    {
                        _devis = false;
                    }

                    if (cli_solde_ultraLabel.Text != "BON DE COMMANDE")
                    {
                        _bonCommande = false;
                    }
                    _vc_id = 0;
                    _vc_immat = "";
                    _km = 0;
                    fod_nom = "";
                    fod_conteneur = "";

                }
                #endregion
                #region "O98 - Règlement à la facturation"
                // The reservation-cashing menu is only ever made visible here, when both immediate
                // invoicing and payment handling are on. This code does not hide it otherwise.
                if (Class_params._facturation_immediate == true && Class_params._reglement == true)
                {
                    encaissementReservationToolStripMenuItem.Visible = true;
                }
                #endregion
                // fill tatbles
                prix_miniTableAdapter.Fill(datasets1.prix_mini);
                majo.Fill(dataset.majoration);
                ref_gmtable.Fill(dataset.reference_gm);

                caisseTableAdapter1.Fill(gestion_commercialeDataSet11.caisse);
                sous_caisseTableAdapter1.Fill(gestion_commercialeDataSet11.sous_caisse);
                parametrageTableAdapter1.Fill(gestion_commercialeDataSet11.PARAMETRAGE);
                tvaTableAdapter1.Fill(gestion_commercialeDataSet11.TVA);
                //! <summary> categorie TAM et liaison vers TAM </summary>
                categorie_melverioTableAdapter.Fill(DataSet_categorie_melverio.categorie_melverio);
                liaison_categorie_melverioTableAdapter.Fill(DataSet_categorie_melverio.liaison_categorie_melverio);


                if (Class_params._reglement == true)
                {
                    // With payment handling on, a payment view form for this till is created on
                    // each call.
                    visu_2 = new Form_visu_ventes_regl_2(caisse);
                }

                // The title shows the till number and nomTab. In purchase-order mode it is
                // replaced entirely.
                Text = " CAISSE " + caisse.ToString() + " " + nomTab;

                if (menu_bon_commande == true)
                {
                    Text = "BONS DE COMMANDE";
                }
                // One ClassBD instance serves every query that follows. For each query,
                // CommandText is replaced and the same command is set again as the adapter's
                // SelectCommand before Fill. Parameters are added to that command before the fill
                // of the query that names them.
                BraleZo.BD.ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                #region "Ticket Repas - gestion datatable de conversion des vales repas en montant"
                bd.Cmd.CommandText = "select * from eligible_titre_resto";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dtTR);
                // The label for the meal-voucher-eligible total is shown only when at least one
                // eligibility row exists.
                if (dtTR.Rows.Count > 0)
                {
                    tot_eligible_TR_label.Visible = true;
                }
                else
                {
                    tot_eligible_TR_label.Visible = false;
                }
                #endregion
                #region "DIVERS"
                bd.Cmd.CommandText = "select * from  remise_type_client ";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt_remise_type_client);
                #region "Pour famille onglet caisse exclues du montant cumulé de la vente pour les avantages permis"
                bd.Cmd.CommandText = "select * from famille_exclue_2_total";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt_fam_exclu);
                #endregion
                // The second-price table is cleared and refilled only when the option is on. Prix2
                // reads it by pa2_art.
                if (Class_params.propose_prix_vente_2 == true)
                {
                    bd.Cmd.CommandText = "select * from prix_art_2 ";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    dt_prix_2.Clear();
                    bd.DataAdapter.Fill(dt_prix_2);
                }
                #endregion
                #region "date fin de caisse"
                bd.AjouterParam("@cais_id", caisse);
                bd.Cmd.CommandText = "select cais_fin from caisse where cais_id=@cais_id";
                DataTable dtCaisseFin = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dtCaisseFin);
                // cais_fin from the first matching row becomes both date_fin_caisse and
                // _fin_caisse. A DBNull value makes Convert.ToDateTime throw, which ends setup
                // through the outer catch.
                if (dtCaisseFin.Rows.Count > 0)
                {
                    date_fin_caisse = _fin_caisse = Convert.ToDateTime(dtCaisseFin.Rows[0]["cais_fin"]);
                }
                else
                {
                    // When the till has no cais_fin, both the fin-de-caisse fields are set to
                    // 23:00 today. When a row is found, both are set from cais_fin, and the
                    // promotion query below uses that value.
                    date_fin_caisse = _fin_caisse = DateTime.Today.AddHours(23);
                }
                #endregion
                #region offres avec cadeau
                // Gift offers are matched against today's date, not against the till end date used
                // for promotions below.
                bd.Cmd.CommandText = "select * from offre_cadeau where oc_debut<=@date and oc_fin>=@date";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.AjouterParam("@date", DateTime.Today);
                bd.DataAdapter.Fill(dt_offres);
                // _offre_deja is cleared here and again in ResetGrille.
                _offre_deja = false;
                if (Class_params.zotspot_bout_marge > 0)
                {
                    cadeauClientZotSpotToolStripMenuItem.Visible = true;
                }
                else
                {
                    cadeauClientZotSpotToolStripMenuItem.Visible = false;
                }
                #endregion

                #region promotions
                // dt_promos is cleared even outside till mode, so there it stays empty. The other
                // three tables below are cleared and refilled only in till mode.
                dt_promos.Clear();
                if (Class_params.caisse == true)
                {
                    #region "recup des promos du jour"
                    // A promotion qualifies when its period covers the till end date and it has no
                    // agency or the current one. If date_fin_caisse falls on day D, a promotion
                    // ending on D-1 is excluded and one ending on D is kept.
                    bd.Cmd.CommandText = "select * from promotion join elem_promo on promo_id=ep_promo and promo_debut<=@pr_date and promo_fin>=@pr_date and ( promo_agence is null or promo_agence=@pr_ag) ";
                    bd.AjouterParam("@pr_date", date_fin_caisse.Date);
                    bd.AjouterParam("@pr_ag", Class_params.agence_id);
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt_promos);
                    #endregion
                    #region "recup des remises par famille en fonction du fonctionnement (jour/date)"
                    dt_remise_famille.Clear();
                    // The family-discount query reuses the @pr_date parameter already added for
                    // the promotion query, so both are filtered on the same day.
                    bd.Cmd.CommandText = "select * from remise_famille join elem_remise_famille on remf_id=erf_id and remf_debut<=@pr_date and remf_fin>=@pr_date  ";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt_remise_famille);
                    #endregion
                    #region "recup de la majoration par jour divers"
                    dt_majo_jours_divers.Clear();
                    bd.Cmd.CommandText = "select * from majoration_jour_divers";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt_majo_jours_divers);
                    #endregion
                    #region "recup des majorations de divers et des familles qui dépendent d'une majoration"
                    dt_majo_divers.Clear();
                    bd.Cmd.CommandText = "select * from majoration_divers join famille_majo on md_id=fm_majo ";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt_majo_divers);
                    #endregion
                }

                #endregion

                #region "Menus variables"
                // dt_menus_variables receives the distinct menu names from
                // rubrique_menu_specifiquel.
                bd.Cmd.CommandText = "select distinct rms_menu from  rubrique_menu_specifiquel";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt_menus_variables);
                #endregion
                #region initialisation des couleurs selon que la caisse est déjà arrêtée ou pas
                // Outside purchase-order mode, a till number below Class_params.caisse_jour gets
                // the crimson and coul_caisse_arrete colours on the grid, title and group boxes.
                // For example, till 41 is recoloured while caisse_jour is 42, and the current till
                // keeps the colours it already has.
                if (menu_bon_commande == false && caisse < Class_params.caisse_jour)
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
                #endregion
                // For every company type except station, the station-card menu item is relabelled
                // for gift-card purchases.
                if (Class_societe._type_societe != "station")
                {
                    encaissementCarteStationToolStripMenuItem.Text = "Achat cartes cadeaux";
                }
                #region "Exclusion de la recherche"
                bd.Cmd.CommandText = "select * from famille_exclue_recherche_vente";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                dt_fam_exclue_rech.Clear();
                bd.DataAdapter.Fill(dt_fam_exclue_rech);
                #endregion

                #region "O98 - Gestion des dates de péremption ?"
                // The DLUO column is only ever shown here, never hidden, when use-by dates are
                // enabled and the per-form prompt is not disabled.
                if (Class_params.dateLimite && ne_pas_demander_date_peremption==false)
                {
                    vente_ultraGrid.DisplayLayout.Bands[0].Columns["DLUO"].Hidden = false;
                }
                #endregion
                #region "Fonctions spécifiques"
                // The VAT-exemption check is also shown when the company's current name,
                // lowercased, contains the literal tested here.
                if (Class_societe._nom_courant.ToLower().Contains("tacos"))
                {
                    ExoTVAultracheck.Visible = true;
                }
                #endregion

                #region "choix d'agence"
                // With agency choice on, the stock selector becomes an agency selector. The old
                // data source is detached before the value and display members change. Then a
                // table is bound holding a synthetic id-0 row followed by every agency, ordered by
                // ag_id.
                if (FormParamsDivers.vente_choix_agence)
                {
                    stockComboBox1.Visible = true;
                    stkultraLabel6.Visible = true;
                    stkultraLabel6.Text = "Agence";
                    stockComboBox1.DataSource = null;
                    stockComboBox1.ValueMember = "ag_id";
                    stockComboBox1.DisplayMember = "ag_nom_courant";
                    bd.Cmd.CommandText = "select 0 as ag_id,'siège' as ag_nom_courant union all select ag_id,ag_nom_courant from agence order by ag_id asc";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    DataTable dtDatasoucestockComboBox1 = new DataTable();
                    bd.DataAdapter.Fill(dtDatasoucestockComboBox1);
                    stockComboBox1.DataSource = dtDatasoucestockComboBox1;
                }
                #endregion
                #region "Menu bon de commande"
                if (menu_bon_commande)
                {
                    // Purchase-order mode hides the sale-specific toolbar buttons through one
                    // chained assignment and shows the CSV import button.
                    voir_lignes_toolStripButton1.Visible =
                    mvt_toolStripDropDownButton1.Visible = liste_noire_toolStripButton1.Visible = devis_toolStripButton1.Visible = art_toolStripButton.Visible = liste_devis_toolStripButton1.Visible = compte_soc_toolStripButton1.Visible = toolStripButton1.Visible = comptageToolStripButton2.Visible = gar_toolStripButton1.Visible = supprRemisetoolStripButton2.Visible = false;
                    import_bc_csv_toolStripButton2.Visible = true;
                }
                #endregion

                #region "Codes blocage article"
                bd.Cmd.CommandText = " select * from code_blocage_article";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                // This table and the quantity-discount table below are replaced by new DataTable
                // instances on each call rather than cleared.
                dtCodesblocagesArticles = new DataTable();
                bd.DataAdapter.Fill(dtCodesblocagesArticles);
                #endregion
                #region "Remises articles en quantité"
                // Quantity discounts, like gift offers, are filtered on today's date.
                bd.Cmd.CommandText = " select * from remise_article_qte where raq_debut<=@date and raq_fin>=@date";
                bd.AjouterParam("@date", DateTime.Today);
                bd.DataAdapter.SelectCommand = bd.Cmd;
                dtRemiseArticleQte = new DataTable();
                bd.DataAdapter.Fill(dtRemiseArticleQte);
                #endregion
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Acts only when the second-price option is on and dt_prix_2 has a row for art_id. With
        /// client pricing on and a client set, the stored price is used, reduced by the client
        /// type's percentage when dt_remise_type_client has one. Otherwise a dialog asks for the
        /// price and only OK applies it. _prix2 is set only when a price is applied.
        /// </summary>
        private void Prix2(int art_id)
        {
            if (Class_params.propose_prix_vente_2)
            {
                try
                {

                    // The filter expression is built from art_id, and the same filter is run again
                    // below to read pa2_prix from the first matching row.
                    if (dt_prix_2.Select("pa2_art=" + art_id.ToString()).Length > 0)
                    {
                        if (Class_params.prix_vente_2_client && cli != null)
                        {
                            decimal prix = Convert.ToDecimal(dt_prix_2.Select("pa2_art=" + art_id.ToString())[0]["pa2_prix"]);
                            _prix2 = true;
                            if (dt_remise_type_client.Select("rtc_type_cli='" + cli.cc_type + "'").Length > 0)
                            {
                                decimal remise = Convert.ToDecimal(dt_remise_type_client.Select("rtc_type_cli='" + cli.cc_type + "'")[0]["rtc_pourc"]);
                                // The discounted price is rounded to two decimals with halves away
                                // from zero. For example, 12.35 with a 10% type discount gives
                                // 12.35 × 0.90 = 11.115, which is stored as 11.12. Without a
                                // matching type the price is used as is.
                                prix = Math.Round(prix * (1 - (remise / 100)), 2, MidpointRounding.AwayFromZero);
                            }
                            // All three cells get the same unit price, so Montant equals the price
                            // of one unit at this point.
                            vente_ultraGrid.ActiveRow.Cells["PU"].Value = prix;

                            vente_ultraGrid.ActiveRow.Cells["art_puvttc"].Value = prix;
                            vente_ultraGrid.ActiveRow.Cells["Montant"].Value = prix;
                        }
                        else
                        {
                            Form_demande_prix_2 fx = new Form_demande_prix_2(art_id);
                            if (fx.ShowDialog() == DialogResult.OK)
                            {
                                _prix2 = true;
                                vente_ultraGrid.ActiveRow.Cells["PU"].Value = fx._prix;
                                vente_ultraGrid.ActiveRow.Cells["art_puvttc"].Value = fx._prix;
                                vente_ultraGrid.ActiveRow.Cells["Montant"].Value = fx._prix;
                            }
                            // Whether the dialog was accepted or cancelled, focus returns to the
                            // grid on the PU cell.
                            vente_ultraGrid.Focus();
                            vente_ultraGrid.ActiveRow.Cells["PU"].Activate();
                        }
                    }
                }
                catch (Exception ex)
                {
                    ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                }
            }
        }

        public static bool Creer_caisse(int num_caisse, ref int sous_caisse)
        {
            return false;
        }
        #region "RAZ"
        /// <summary> Réinitialiser les variables de la Vente ReSeT</summary>
        private void ResetGrille()
        {
            try
            {

                // The till check runs unless the program is in degraded mode or the light reset
                // option is on.
                if (!Class_params._degrade && !FormParamsDivers.vente_allege_reset)
                {
                    Form_maj_degrade.TestCaisse();
                }

                #region suppression devis et bon
                // A source quote or order is settled only when it was invoiced (facture_devis,
                // facture_bon) and the user confirms. When only _res_id is set, the ClassBD is
                // created but neither branch runs.
                if (_res_id > 0 || _devis_id > 0 || _bon_id > 0)
                {
                    ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    if (_devis_id > 0 && facture_devis)
                    {
                        if (MessageBox.Show("Supprimer le devis ayant servi à la facturation ?", "SUPPRESSION DEVIS", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            try
                            {
                                bd.Cmd.Connection.Open();
                                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                                bd.Cmd.Transaction = bd.Trans;

                                // ChargerUtilCour receives the command after the transaction is
                                // attached, before any write.
                                ClassBD.ChargerUtilCour(bd, Class_user._id);
                                bd.AjouterParam("@devis", _devis_id);
                                // Quote lines are deleted before the quote header, inside one
                                // transaction, so a failure before Commit leaves neither delete
                                // committed.
                                bd.Cmd.CommandText = "delete from elem_devis where ed_devis=@devis";
                                bd.Cmd.ExecuteNonQuery();
                                bd.Cmd.CommandText = "delete from devis where dev_id=@devis";
                                bd.Cmd.ExecuteNonQuery();
                                bd.Trans.Commit();
                                bd.Cmd.Connection.Close();
                            }
                            catch (Exception ex)
                            {
                                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                            }
                            finally
                            {
                                bd.Cmd.Connection.Close();
                            }
                        }
                    }
                    if (_bon_id > 0 && facture_bon)
                    {
                        // Confirming does not delete the order: it stamps bc_date_valid with the
                        // current date and time.
                        if (MessageBox.Show("'Valider' le bon ayant servi à la facturation ?", "SUPPRESSION BON", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            try
                            {
                                bd.Cmd.Connection.Open();
                                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                                bd.Cmd.Transaction = bd.Trans;

                                ClassBD.ChargerUtilCour(bd, Class_user._id);
                                bd.Cmd.CommandText = "update bon_commande set bc_date_valid=@datev where bc_id=@bc_id";
                                bd.AjouterParam("@datev", DateTime.Now);
                                bd.AjouterParam("@bc_id", _bon_id);
                                bd.Cmd.ExecuteNonQuery();
                                bd.Trans.Commit();
                                bd.Cmd.Connection.Close();
                            }
                            catch (Exception ex)
                            {
                                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                            }
                            finally
                            {
                                bd.Cmd.Connection.Close();
                            }
                        }
                    }
                }
                #endregion

                // From here the per-sale state is reset whether or not the quote or order steps
                // succeeded, because their errors are caught locally.
                tot_eligible_TR = 0;
                RazF12();
                liste_promo_Achats.Clear();
                _bon_id = 0;
                facture_bon = false;
                _devis_id = 0;
                ref_bon_commande_cli = "";
                remise_carbu = false;
                snack = false;
                estRemise = false;
                _liste_menu = new List<Class_menu>();
                commande_menu = null;
                stockComboBox1.SelectedItem = null;
                Class_vente._tam_cat_autorise = "";
                // _tam_cat_autorise and _tam_solde_rest are static on Class_vente, so this reset
                // affects every reader of those members, with -1 as the remaining balance after
                // reset.
                Class_vente._tam_solde_rest = -1;
                // When the user had been changed for this sale, the flag is cleared and
                // Masquer_menus runs.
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
                // _calc is held false while rows are deleted and set back to true once the grid is
                // empty. Rows are always removed from index 0, and Delete(false) removes each
                // without a confirmation prompt.
                _calc = false;
                while (vente_ultraGrid.Rows.Count > 0)
                {
                    vente_ultraGrid.Rows[0].Delete(false);
                }
                _calc = true;
                fod = false;
                cli_fidele = 0;
                carb_bleu = false;
                st_carb_bleu = "";
                divers = "";
                nom_cli = "";
                _tiket = false;
                _note_de_prix = false;
                comptant = true;
                _devis = false;
                _bonCommande = false;
                num_cli = 0;
                cli = null;

                _vc_id = 0;
                _vc_immat = "";
                _km = 0;
                fod_nom = "";
                fod_conteneur = "";
                // Vcomptant runs after comptant is set to true and the client fields are cleared.
                Vcomptant();
                total_ultraLabel.Text = "0,00";
                qte_ultraLabel.Text = "0";
                // The totals labels return to zero text and Afficher is given the greeting text.
                Afficher("      BONJOUR");
                #region "Chargement data-list"
                // The clothing search window is reset only while prem is true, which then clears
                // prem.
                if ((Class_societe._type_societe == "vetement") && prem == true)
                {
                    rech_vet.raz();
                    prem = false;
                }
                cli_fidel_nom = "";
                cli_fidele = 0;
                pts_fidel_avant = 0;
                pt_fidel_acquis = 0;

                if (Class_params.recherche_vente_ancien == true)
                {
                    // s'il n'exite pas, on ne le charge pas comme avant
                    //code se déplace ici car wpf ne peut etre lance en reseau de securite sinon il plante...donc pour raz tous postes
                    if (rech == null)
                    {
                        rech = new Form_rech_art_vente(false);
                        rech._produit = true;
                        rech._prix_majores = _prix_majores;
                        rech.Charger_art();
                    }
                    else if (prem == true || FormParamsDivers.vente_allege_reset == false)
                    {
                        rech._produit = true;
                        rech._prix_majores = _prix_majores;
                        rech.Charger_art();
                        prem = false;
                    }
                    if (FormParamsDivers.vente_allege_reset == true)
                    {
                        rech.stock_chargé = false;
                    }
                }
                else
                {
                    rechl._produit = true;
                }
                #endregion
                pompe = 0;
                pompiste = 0;

                vente_ultraGrid.Focus();
                // A blank row is added for the next sale, and the queued-items loop below fills
                // this row first.
                vente_ultraGrid.DisplayLayout.Bands[0].AddNew();

                bon_date_liv = System.DateTime.Today;
                bon_libelle = "";
                bon_etat = 0;
                appel_client = true;
                if (menu_bon_commande == true)
                {
                    titre_ultraLabel1.Text = "BON DE COMMANDE";
                    VbonCommande();
                    // In purchase-order mode, a user linked to exactly one client gets that client
                    // preselected, with its id and name shown.
                    if (Class_user.liste_client != null && Class_user.liste_client.Count() == 1)
                    {
                        cli = new Class_client_credit(Class_user.liste_client[0], null);
                        num_cli = cli.cli_id;
                        cli_ultraLabel.Text = cli.nom;
                    }
                }
                if (FormParamsDivers.vente_choix_agence)
                {
                    stockComboBox1.SelectedItem = null;
                }
                if (deuxieme_Ecran != null)
                {
                    deuxieme_Ecran.Raz();
                }
                // A non-zero last change amount reuses the meal-voucher label to display it,
                // making that label visible even when no eligibility rows exist.
                if (dernier_rendu_monnaie != 0)
                {
                    tot_eligible_TR_label.Visible = true;
                    tot_eligible_TR_label.Text = "Dernier rendu monnaie : " + dernier_rendu_monnaie.ToString();
                }
                ListMessageRemise = new List<int>();
                cli_carb_bleu = null;
                // nb_ligne_modif_menu counts entries so that the first entry reuses the blank row
                // added above and each later one adds a new row.
                int nb_ligne_modif_menu = 0;
                // Each entry of tab_clopes_retour becomes a sale line: its key goes into
                // Référence, ChercherArt looks it up, and its quantity is written as a negative
                // value. appel_client is false and ajout_ligne_auto is true during the loop, and
                // Nouvelle_ligne runs after it.
                if (tab_clopes_retour != null)
                {
                    if (tab_clopes_retour.Count > 0)
                    {
                        appel_client = false;
                        ajout_ligne_auto = true;
                        foreach (string clope in tab_clopes_retour.Keys)
                        {
                            nb_ligne_modif_menu++;
                            if (nb_ligne_modif_menu > 1)
                            {
                                vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                            }
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Référence"].Value = clope;
                            ChercherArt();
                            // Positive quantities are negated and the others kept as they are: 3
                            // becomes -3, -2 stays -2 and 0 stays 0. The cast throws if the stored
                            // value is not a boxed int, and the outer catch then ends the reset.
                            int qte = (int)tab_clopes_retour[clope];
                            if (qte > 0)
                            {
                                qte = -qte;
                            }
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Qté"].Value = qte;
                        }
                        ajout_ligne_auto = false;
                        Nouvelle_ligne();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
            finally
            {
                // appel_client ends true even when the loop or any earlier step throws.
                appel_client = true;
            }
        }
        #endregion
        #endregion
    }
}

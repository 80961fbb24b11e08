/*
 * Runs the main window's startup sequence. Raz loads the company, agency and parameter tables,
 * then takes one of two paths. For certain companies whose user has a client list, it opens only
 * an order-entry sale window. Otherwise it builds the menus, shows startup reminders through
 * Messages, prepares cash-register data and opens a sale window for high-level users. Messages
 * opens a series of alert forms chosen by user level, company type and parameter flags, and ends
 * with MessageMajCarbu, which warns station companies whose fuel prices lag behind. Raz then hides
 * ribbon tools by company type, agency and parameters in both paths, and finishes with
 * DesactiverClients. Exceptions in Raz and MessageMajCarbu are reported through ClassErreur
 * instead of propagating.
 */
using BraleZo.ComptaPaye;
using BraleZo.Outils;
using BraleZo.Utilisateur;
using Infragistics.Win.UltraWinToolbars;
using System;
using System.Data;
using System.IO.Compression;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Opens the startup reminders one after another. Forms shown with ShowDialog block until
        /// the user closes them, so the agenda reminder and the cheque report hold back whatever
        /// follows them. Forms opened with Show appear side by side without waiting.
        /// </summary>
        private void Messages()
        {
            // Only user levels below 2 run VerifierEquilibre4103, and it runs before any reminder
            // form opens.
            if (Class_user._niveau < 2)
            {
                BraleZo.ComptaPaye.DIVERS.diagnostique.FormDesequilibre4103.VerifierEquilibre4103();
            }
            // Every block up to the encours-threshold test is skipped when Class_parametres._actif
            // is false; the blocks after it run regardless of this flag.
            if (Class_parametres._actif)
            {
                // rappels messages
                BraleZo.ComptaPaye.DIVERS.Form_message_agenda f_mg = new BraleZo.ComptaPaye.DIVERS.Form_message_agenda();
                // A form can already be disposed when its constructor returns; such a form is
                // skipped instead of being owned and shown.
                if (!f_mg.IsDisposed)
                {
                    AddOwnedForm(f_mg);
                    // ShowDialog keeps this reminder modal, so every later form in Messages
                    // appears only after it is closed.
                    f_mg.ShowDialog();
                }
                // The message list needs both a user level below 5 and Class_params.compta to be
                // true.
                if (Class_user._niveau < 5 && Class_params.compta)
                {
                    // messages
                    BraleZo.ComptaPaye.DIVERS.Form_messages f_mm = new BraleZo.ComptaPaye.DIVERS.Form_messages();
                    if (!f_mm.IsDisposed)
                    {
                        AddOwnedForm(f_mm);
                        f_mm.Show();
                    }
                }
                // alerte stock mini
                if (Class_user._niveau < 5 && Class_societe._type_societe != "habitat")
                {
                    // The general stock-minimum alert opens for levels below 5 in every company
                    // type except "habitat".
                    BraleZo.GestionCommerciale.stocks.stock.Form_alerte_stock_min f_stock_min = new BraleZo.GestionCommerciale.stocks.stock.Form_alerte_stock_min();
                    if (!f_stock_min.IsDisposed)
                    {
                        AddOwnedForm(f_stock_min);
                        f_stock_min.Show();
                    }
                }
                // For "vetement" companies two more stock-minimum alert forms open whatever the
                // user level, on top of the general alert above when its own conditions hold.
                if (Class_societe._type_societe =="vetement")
                {
                    BraleZo.GestionCommerciale.stocks.stk_min.Form_alerte_stock_min_mag f_stock_min = new BraleZo.GestionCommerciale.stocks.stk_min.Form_alerte_stock_min_mag();
                    if (!f_stock_min.IsDisposed)
                    {
                        AddOwnedForm(f_stock_min);
                        f_stock_min.Show();
                    }
                    BraleZo.GestionCommerciale.stocks.stk_min.Form_alerte_stock_min_multiple f_stock_min_2 = new BraleZo.GestionCommerciale.stocks.stk_min.Form_alerte_stock_min_multiple();
                    if (!f_stock_min_2.IsDisposed)
                    {
                        AddOwnedForm(f_stock_min_2);
                        f_stock_min_2.Show();
                    }
                }
                // rappelEcheancier is a day offset from today: a negative value turns the due-date
                // reminder off, and 0 shows today's due dates.
                if (Class_user._niveau < 5 && Class_params.rappelEcheancier >= 0)
                {
                    DateTime d1 = DateTime.Today.AddDays(Class_params.rappelEcheancier);
                    DateTime d2 = DateTime.Today.AddDays(Class_params.rappelEcheancier);
                    // A target day on a Friday stretches the range by two days to cover the
                    // weekend. For example, an offset of 3 on a Tuesday gives d1 on Friday and d2
                    // on Sunday; on any other weekday d1 and d2 are the same day.
                    if (d1.DayOfWeek == DayOfWeek.Friday)
                    {
                        d2 = d2.AddDays(2);
                    }
                    BraleZo.ComptaPaye.COMPTA.Form_echeancier f_echeancier = new BraleZo.ComptaPaye.COMPTA.Form_echeancier(d1, d2);
                    if (!f_echeancier.IsDisposed)
                    {
                        // Unlike the owned reminder forms, the due-date list opens as an MDI child
                        // inside this window.
                        f_echeancier.MdiParent = this;
                        f_echeancier.Show();
                    }
                }
                if (Class_user._niveau < 5)
                {
                    // The static loader fills dtArt4NonExo first, and the form is only created
                    // when that table has at least one row, so nothing opens when the query
                    // returns no row.
                    GestionCommerciale.stocks.article.FormArticleTVAClasse4.ChargerArticleNonExoClasse4();
                    if (GestionCommerciale.stocks.article.FormArticleTVAClasse4.dtArt4NonExo.Rows.Count > 0)
                    {
                        GestionCommerciale.stocks.article.FormArticleTVAClasse4 f_art_tva4 = new GestionCommerciale.stocks.article.FormArticleTVAClasse4();
                        if (!f_art_tva4.IsDisposed)
                        {
                            AddOwnedForm(f_art_tva4);
                            f_art_tva4.Show();
                        }
                    }
                }
               
                // stocks à  commander
                if (Class_user._niveau < 5 && Class_societe._type_societe != "habitat")
                {
                    // The items-to-order list follows the same rule as the general stock alert:
                    // user level below 5 and a company type other than "habitat".
                    stocks.stock.FormListeArticlesACommander f_acom = new stocks.stock.FormListeArticlesACommander(true,0);
                    if (!f_acom.IsDisposed)
                    {
                        AddOwnedForm(f_acom);
                        f_acom.Show();
                    }
                }
                // Company-specific: the birthday list opens only when the upper-cased legal name
                // contains the given store name.
                if (Class_societe._raison_sociale.ToUpper().Contains("MAGASIN ALPHA"))
                {
                    clients.fideles.Form_VISU_ANNIVERSAIRES f_anniv = new clients.fideles.Form_VISU_ANNIVERSAIRES(true);
                    if (!f_anniv.IsDisposed)
                    {
                        AddOwnedForm(f_anniv);
                        f_anniv.Show();
                    }
                }
            }
            // Runs even when Class_parametres._actif is false, but only when a positive encours
            // alert threshold is set in FormParamsDivers.
            if (GestionCommerciale.societe_parametres.FormParamsDivers.cli_verrou_seuil>0)
            {
                // clients bloqués par dépassement  du seuil d'alerte sur encours
                GestionCommerciale.clients.credit.FormListeCliVerroudepasseSeuil f_vseuil = new GestionCommerciale.clients.credit.FormListeCliVerroudepasseSeuil();
                if (!f_vseuil.IsDisposed)
                {
                    f_vseuil.Show();
                }
            }
            if (Class_params.dateLimite)
            {
                GestionCommerciale.divers.messages.FormListeProduitsPerimes f_peri = new GestionCommerciale.divers.messages.FormListeProduitsPerimes(true);
                if (!f_peri.IsDisposed)
                {
                    // The expired-products form is shown before MdiParent is set, and MdiParent is
                    // assigned only if the form is still not disposed once Show returns.
                    f_peri.Show();
                    if (!f_peri.IsDisposed)
                        f_peri.MdiParent = this;
                }

            }
           // A lower-cased prefix match on the legal name selects the two companies that get the
           // remaining-to-pay alert as an MDI child.
           if (Class_societe._raison_sociale.ToLower().StartsWith("magasin beta") || Class_societe._raison_sociale.ToLower().StartsWith("magasin gamma"))
            {
                GestionCommerciale.clients.credit.FormAlerteClientResteAPayer f_rap = new GestionCommerciale.clients.credit.FormAlerteClientResteAPayer();
                if (!f_rap.IsDisposed)
                {
                    f_rap.MdiParent = this;
                    f_rap.Show();
                }
            }
            // Without cash registers (Class_params.caisse false), users below level 5 get the
            // modal report of due portfolio cheques, and startup waits until it is closed.
            if (!Class_params.caisse)
            {
                if (Class_user._niveau < 5)
                {
                    caisse.Form_reports_cheque_portefeuilles_echus f_report_echus = new caisse.Form_reports_cheque_portefeuilles_echus(true);
                    if (!f_report_echus.IsDisposed)
                    {
                        f_report_echus.ShowDialog();
                    }
                }
               
            }
            // Runs last, after every reminder above has been opened or closed.
            MessageMajCarbu();
        }
        /// <summary>
        /// Warns station companies, for users below level 5, when fuel prices look out of date. It
        /// reads the latest pv_date_application over articles of type 'C', then compares that date
        /// with today by month and near month end.
        /// </summary>
        private void MessageMajCarbu()
        {
            try
            {
                if (Class_societe._type_societe == "station" && Class_user._niveau < 5)
                {
                    BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    bd.Cmd.CommandText = "select max(pv_date_application) as date  from prix_vente join article on pv_art=art_id and art_type='C'";
                    DataTable dt = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt);
                    // When no fuel price row exists, MAX returns NULL, which gives an empty string
                    // here, so no warning is shown.
                    if (dt.Rows.Count > 0 && dt.Rows[0]["date"].ToString().Trim().Length > 0)
                    {
                        DateTime date_com = Convert.ToDateTime(dt.Rows[0]["date"]);
                        // Year*100+Month turns a date into a sortable month key. For example,
                        // month 12 of year Y gives Y*100+12, which is below (Y+1)*100+1 for the
                        // following January.
                        int date_c = date_com.Year * 100 + date_com.Month;
                        int date_courant = DateTime.Today.Year * 100 + DateTime.Today.Month;
                        // A price that applies today or later leaves nothing to warn about.
                        if (date_com >= DateTime.Today)
                            return;
                        // When the last application date falls in a month before the current one,
                        // the warning shows at once.
                        if (date_c < date_courant)
                        {
                            MessageBox.Show("La dernière date d'application du prix de carburants remonte au " + date_com.ToShortDateString()
                                + "\nVous devez faire la mise à jour des PRIX CARBURANT", "Mise à jour PRIX CARBURANT A FAIRE !", MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                        }
                        else if ((DateTime.Today.Month == 2 && DateTime.Today.Day >= 27) || (DateTime.Today.Day >= 30))
                        {
                            // In the same month, the warning still shows near month end (from day
                            // 30, or from day 27 in February) if the last date is before today. A
                            // price dated the 10th checked on the 30th warns; the same check on
                            // the 20th does not.
                            if (date_com < DateTime.Today)
                            {
                                MessageBox.Show("La dernière date d'application du prix de carburants remonte au " + date_com.ToShortDateString()
                                  + "\nVous devez faire la mise à jour des PRIX CARBURANT", "Mise à jour PRIX CARBURANT A FAIRE !", MessageBoxButtons.OK,
                                  MessageBoxIcon.Warning);
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // Any failure, including the database query, is reported with the company name and
                // Program.maj, and startup continues without the warning.
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }
        }
        /// <summary>
        /// Main startup routine. Every step sits in one try block, so an exception skips all
        /// remaining steps, is reported, and leaves the window as far as it was set up.
        /// </summary>
        private void Raz()
        {
            try
            {
                
                // The Tick handler is attached before ActiverTimer is called; each call of Raz
                // attaches it once more.
                this.timer_caisse.Tick += new EventHandler(this.Timer_caisse_Tick);
                ActiverTimer();

                // chargement des données des sociétés, PARAMETRAGE,agences
                this.societeTableAdapter1.Fill(this.gestion_comm1.societe);
                this.agenceTableAdapter2.Fill(this.gestion_comm1.agence);
               
                this.parametrageTableAdapter1.Fill(this.gestion_comm1.PARAMETRAGE);
                // Set when the order-only mode is chosen. That mode skips menus, reminders, cash
                // setup and the startup sale window, but not the ribbon hiding further down.
                bool vente_commande_seule = false;
                // Order-only mode applies to the two named companies, and only for a user whose
                // liste_client is non-null and not empty; any other case runs the normal startup.
                if(Class_societe._nom_courant.ToLower().Contains("magasin delta") || Class_societe._nom_courant.ToLower().Contains("magasin epsilon"))
                {
                    if(Class_user.liste_client!=null && Class_user.liste_client.Count>0)
                    {
                        // The whole ribbon is hidden, and a Form_vente built with 0 and
                        // menu_bon_commande set to true becomes the only working window.
                        ultraToolbarsManager1.Visible = false;
                          caisse.Form_vente f_vente = new caisse.Form_vente(0);
                        f_vente.menu_bon_commande = true;
                        if(!f_vente.IsDisposed)
                        {
                            f_vente.MdiParent = this;
                            f_vente.Show();
                        }
                        vente_commande_seule = true;
                    }
                }
                if (!vente_commande_seule)
                {
                    Affiche_menus();
                    Messages();
                    //  mise a jour caisse
                    if (Class_parametres._actif) 
                    {
                        // With cash registers, empty ones are removed before the unclosed ones are
                        // loaded.
                        if (Class_params.caisse)
                        {
                            Supprimer_caisses_vides();
                            Charger_caisses_non_clot();
                        }
                        else
                        {
                            // creer la caisse 0 
                            BD.ClassBD bd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                                   Class_var.Get_serveur(), Class_var.Get_instance());
                            // The cais_id 0 row is only created when PARAMETRAGE holds at least
                            // one row.
                            bd.Cmd.CommandText = "select param_id from parametrage";
                            DataTable dt_param = new DataTable();
                            bd.DataAdapter.SelectCommand = bd.Cmd;
                            bd.DataAdapter.Fill(dt_param);
                            if (dt_param.Rows.Count > 0)
                            {
                                // DataAdapter.Fill opens and closes the connection by itself, but
                                // ExecuteNonQuery needs the connection opened explicitly and
                                // closed again afterwards.
                                bd.Cmd.Connection.Open();
                                // The "if not exists" guard makes this insert run at most once
                                // across startups, so a single cais_id 0 row is kept.
                                bd.Cmd.CommandText = " if not exists (select cais_id from caisse where cais_id=0) insert into caisse (cais_id,cais_fin,cais_date_cloture) values (0,'31/12/2050','31/12/2050') ";
                                bd.Cmd.ExecuteNonQuery();
                                bd.Cmd.Connection.Close(); 

                            }

                        }
                    }
                    // Mirrors Class_parametres._exo_courant on the exo_courant state button inside
                    // the edit_compta popup of the COMPTA tab. The casts need those tools to have
                    // exactly these types, or the exception ends Raz here.
                    if (Class_parametres._exo_courant)
                    {
                        ((StateButtonTool)((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["editions_compta"].Tools["edit_compta"])
                                        .Tools["exo_courant"]).Checked = true;
                    }
                    Charger_infos_paye();
                    // Users above level 4 get a sale window at startup, chosen by company type,
                    // and each of these windows receives Class_params.caisse_jour.
                    if (Class_user._niveau > 4)
                    {
                        if (Class_societe._type_societe == "meuble")
                        {
                            caisse.ventes.Form_vente_meuble f_vente = new caisse.ventes.Form_vente_meuble(Class_params.caisse_jour);
                            if(!f_vente.IsDisposed)
                            {
                                f_vente.MdiParent = this;
                                f_vente.Show();
                            }
                        }
                        else if (Class_societe._type_societe == "habitat")
                        {
                            // For "habitat", the sale window opens only when
                            // Class_commercial.cm_id is positive; otherwise no sale window opens
                            // at all.
                            if(societe_parametres.Class_commercial.cm_id> 0)
                            {
                           caisse.ventes.Form_vente_habitat f_vente = new caisse.ventes.Form_vente_habitat(Class_params.caisse_jour);
                                if (!f_vente.IsDisposed)
                                {
                                    f_vente.MdiParent = this;
                                    f_vente.Show();
                                }
                            }
                        }

                        else
                        {
                            caisse.Form_vente f_vente = new caisse.Form_vente(Class_params.caisse_jour);
                            if (!f_vente.IsDisposed)
                            {
                                f_vente.MdiParent = this;
                                f_vente.Show();
                            }
                        }

                    }
                    // New prices are loaded only when Class_parametres._actif is true, after any
                    // sale window has been opened.
                    if (Class_parametres._actif)
                    {
                        Charger_nvos_prix();
                    }

                    Fixer_tools();
                }
                // The habitat adjustments run in both modes, after either the order-only or the
                // normal startup.
                if (Class_societe._type_societe == "habitat")
                {
                    // Both habitat routines run on every habitat startup, before the ribbon is
                    // changed.
                    GestionCommerciale.habitat.FormTableauPriseCotes.MettrePriseCoteOK(0);
                    GestionCommerciale.habitat.Class_habitat.AnnulerBonSCommandeS();
                    // The chained assignment sets false, right to left, on all seven tools. They
                    // stay visible only at the habitat center when no agency is set
                    // (habitat_center true and ag_id 0 or below).
                    if (!GestionCommerciale.habitat.Class_habitat.habitat_center || Class_agence.ag_id > 0)
                    {
                        ultraToolbarsManager1.Ribbon.Tabs["habitat_ribbon"].Groups["HABITAT"].Tools["Bons de préparation"].SharedProps.Visible
                               = ultraToolbarsManager1.Ribbon.Tabs["habitat_ribbon"].Groups["HABITAT"].Tools["Bons de livraison"].SharedProps.Visible
                               = ultraToolbarsManager1.Ribbon.Tabs["habitat_ribbon"].Groups["HABITAT"].Tools["RAP société filles"].SharedProps.Visible
                                      = ultraToolbarsManager1.Ribbon.Tabs["habitat_ribbon"].Groups["HABITAT"].Tools["Prises de cotes"].SharedProps.Visible
                               = ultraToolbarsManager1.Ribbon.Tabs["habitat_ribbon"].Groups["HABITAT"].Tools["SUIVI POSES"].SharedProps.Visible
                               = ultraToolbarsManager1.Ribbon.Tabs["habitat_ribbon"].Groups["Rapports"].Tools["Tableau commande articles"].SharedProps.Visible
                               = ultraToolbarsManager1.Ribbon.Tabs["habitat_ribbon"].Groups["Rapports"].Tools["Analyse des poses"].SharedProps.Visible = false;
                    }
                    // An agency user (ag_id above 0) loses the Rapports group and six whole tabs;
                    // at level below 5 the three margin tools in HABITAT are then made visible.
                    if (Class_agence.ag_id > 0)
                    {
                        ultraToolbarsManager1.Ribbon.Tabs["habitat_ribbon"].Groups["Rapports"].Visible =
                                     ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Visible =
                                     ultraToolbarsManager1.Ribbon.Tabs["CLIENTS"].Visible =
                                     ultraToolbarsManager1.Ribbon.Tabs["STATS"].Visible =
                                     ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Visible =
                                     ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Visible = false;
                        if (Class_user._niveau < 5)
                        {
                            ultraToolbarsManager1.Ribbon.Tabs["habitat_ribbon"].Groups["HABITAT"].Tools["Marges et coeff par bon et facture"].SharedProps.Visible = true;
                            ultraToolbarsManager1.Ribbon.Tabs["habitat_ribbon"].Groups["HABITAT"].Tools["Marges et coeff par devis"].SharedProps.Visible = true;
                            ultraToolbarsManager1.Ribbon.Tabs["habitat_ribbon"].Groups["HABITAT"].Tools["Marges et coeff par factures"].SharedProps.Visible = true;
                        }

                    }
                    // These three STOCKS tools are hidden for every habitat company, agency or
                    // not.
                    ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["ARTICLES"].Tools["etiq_viv"].SharedProps.Visible
                        = ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["ARTICLES"].Tools["Gestion des groupes"].SharedProps.Visible
                        = ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["STOCKS"].Tools["ARDP"].SharedProps.Visible = false;
                }



                // Without cash registers, tools for till statistics, labels, invoicing, loyalty,
                // station cards, SAV, sales statistics, bank file imports and the till date are
                // hidden. Some overlap with the habitat block, and setting false twice gives the
                // same result.
                if (!Class_params.caisse)
                {
                    // caisse
                    ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["stats_caisse"].Tools["stats_vent_per"]
                        .SharedProps.Visible = false;
                    // articles
                    ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["ARTICLES"].Tools["etiq_viv"].SharedProps.Visible = false;
                    ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["ARTICLES"].Tools["Etiquettes"].SharedProps.Visible = false;
                    ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["ARTICLES"].Tools["Gestion des groupes"].SharedProps.Visible = false;
                    ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["STOCKS"].Tools["ARDP"].SharedProps.Visible = false;
                    // clients
                    ultraToolbarsManager1.Ribbon.Tabs["CLIENTS"].Groups["FACTURATION"].Tools["Facturer un client"].SharedProps.Visible = false;
                    ultraToolbarsManager1.Ribbon.Tabs["CLIENTS"].Groups["FACTURATION"].Tools["Saisie Facture/BL HT"].SharedProps.Visible = false;
                    ultraToolbarsManager1.Ribbon.Tabs["CLIENTS"].Groups["FACTURATION"].Tools["renumBL"].SharedProps.Visible = false;
                    ultraToolbarsManager1.Ribbon.Tabs["CLIENTS"].Groups["FACTURATION"].Tools["coeff_vente_art_cli"].SharedProps.Visible = false;
                    ultraToolbarsManager1.Ribbon.Tabs["CLIENTS"].Groups["gestion"].Tools["Clients fidèles"].SharedProps.Visible = false;
                    ultraToolbarsManager1.Ribbon.Tabs["CLIENTS"].Groups["suiv_cli"].Tools["Commandes clients"].SharedProps.Visible = false;
                    ultraToolbarsManager1.Ribbon.Tabs["CLIENTS"].Groups["suiv_cli"].Tools["Cartes station"].SharedProps.Visible = false;
                    ultraToolbarsManager1.Ribbon.Tabs["CLIENTS"].Groups["suiv_cli"].Tools["GESTION SAV"].SharedProps.Visible = false;
                    // stats
                    ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["VENTES DIVERSES"].Tools["stats_group"].SharedProps.Visible = false;
                    ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["VENTES DIVERSES"].Tools["Ventes par Tranches horaires"].SharedProps.Visible = false;
                    ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["VENTES DIVERSES"].Tools["ca__mode_recuperation"].SharedProps.Visible = false;
                    ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["VENTES DIVERSES"].Tools["CA journalier par Agence"].SharedProps.Visible = false;
                    ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["VENTES DIVERSES"].Tools["Déclaration douane / CA"].SharedProps.Visible = false;
                    ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["VENTES DIVERSES"].Tools["Qtés articles vendus/Famille/Jour/Période"].SharedProps.Visible = false;
                    ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["VENTES DIVERSES"].Tools["Récap par mode de paiement"].SharedProps.Visible = false;
                    ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["VENTES DIVERSES"].Tools["vente_art_famille"].SharedProps.Visible = false;
                    ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["VENTES DIVERSES"].Tools["Quantités de produits vendus sur une période"].SharedProps.Visible = false;
                    ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["VENTES DIVERSES"].Tools["Articles les plus vendus"].SharedProps.Visible = false;
                    ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["VENTES DIVERSES"].Tools["Ca ttc par jour et heure"].SharedProps.Visible = false;
                    ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["VENTES DIVERSES"].Tools["panier_moyen"].SharedProps.Visible = false;
                    ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["MARGES BENEFICIAIRES"].Tools["Comparaison marges par famille et période"].SharedProps.Visible = false;
                    // compta
                    ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["banques"].Tools["Intégration fichier Nickel"].SharedProps.Visible = false;
                    ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["banques"].Tools["Intégration fichier Factor"].SharedProps.Visible = false;
                    ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["banques"].Tools["Paiements remontés dans le Factor"].SharedProps.Visible = false;
                    // divers
                    ultraToolbarsManager1.Ribbon.Tabs["DIVERS"].Groups["utilitaires"].Tools["Maj caisse USB"].SharedProps.Visible = false;
                    // date caisse
                    ultraToolbarsManager1.Ribbon.Tabs["DIVERS"].Groups["utilitaires"].Tools["Modification date caisse du jour"].SharedProps.Visible = false;


                }
                 // With sale prices entered excluding tax (vente_prix_ht), the sale price analysis
                 // tool is hidden.
                 if (societe_parametres.FormParamsDivers.vente_prix_ht)
                {
                    ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["ARTICLES"].Tools["Analyse des prix de vente"].SharedProps.Visible = false;
                }
                 // The customs/turnover declaration tool stays visible only for a company whose
                 // current name contains the given store name, and only when cash registers are
                 // on, since the block above hides it otherwise.
                 if(!Class_societe._nom_courant.ToUpper().Contains("MAGASIN ZETA"))
                {
                    ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["VENTES DIVERSES"].Tools["Déclaration douane / CA"].SharedProps.Visible = false;
                }
                // DesactiverClients runs last, after every ribbon change, in both startup modes.
                DesactiverClients();
            }
            catch(Exception ex)
            {
                // Any exception stops the remaining startup steps and is reported with the company
                // name and Program.maj.
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}

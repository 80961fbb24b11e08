/*
 * Builds one row per table name in each of two group boxes, each row being a checkbox and a date
 * editor inside a panel. From the first box's rows it deletes, in one transaction, every row dated
 * up to that row's date. On Load, Raz copies the hidden template panels into the boxes and names
 * each new panel after its table. Changing the journal box's header date copies that date into
 * every row through ModifierDatesJournaux. The Nettoyer button walks the same panels, reads back
 * the name, date and checkbox, and runs one DELETE per checked table, so the panel Name is the
 * only link between the arrays and the SQL. The data box's button performs no database work.
 */
using System;
using System.Windows.Forms;
using System.Linq;
namespace BraleZo.GestionCommerciale.divers {
    public partial class FormNettoyageJournaux : Form {
        /// <summary>
        /// Only the designer controls exist after this; the per-table rows are added later by Raz
        /// when the form loads.
        /// </summary>
        public FormNettoyageJournaux() {
            InitializeComponent();
        }
        /// <summary>
        /// Table names for the journal box, listed in display order. Each name becomes a panel Name
        /// and is concatenated verbatim into the DELETE text, so an entry must be an exact table
        /// name. A name missing from the database is skipped by the OBJECT_ID test in
        /// NettoyerJournaux.
        /// </summary>
        private string[] j_tables = new string [] { "j_adresse_livraison_client" ,
            "j_agence" ,
            "j_agence_transfert" ,
            "j_article" ,
            "j_article_categorie" ,
            "j_article_collection" ,
            "j_article_pret" ,
            "j_article_pret_sav" ,
            "j_article_remplacement" ,
            "j_article_sous_famille" ,
            "j_article_sous_rayon" ,
            "j_Banque_personne" ,
            "j_BANQUE_societe" ,
            "j_billetage" ,
            "j_bon_achat" ,
            "j_bon_commande" ,
            "j_bon_liv_vente" ,
            "j_Bon_livraison" ,
            "j_bon_redution" ,
            "j_caisse" ,
            "j_carte_station" ,
            "j_categorie" ,
            "j_categorie_meuble" ,
            "j_chauffeur" ,
            "j_cheque_cadeau" ,
            "j_cheque_encaiss" ,
            "j_cheque_impaye" ,
            "j_client_credit" ,
            "j_client_fidele" ,
            "j_colis_article" ,
            "j_collection" ,
            "j_commande_carte" ,
            "j_commentaire_bon_commande" ,
            "j_commentaire_devis" ,
            "j_commentaire_fac" ,
            "j_commentaire_remise" ,
            "j_commercial" ,
            "j_compl_billetage" ,
            "j_conditionnement" ,
            "j_contact_client" ,
            "j_cotisation_retraite" ,
            "j_cotisation_sal" ,
            "j_couleur" ,
            "j_cuve" ,
            "j_DECL_TVA" ,
            "j_DEVIS" ,
            "j_dispatch" ,
            "j_dossier_import" ,
            "j_echeancier" ,
            "j_ecriture_client" ,
            "j_ecriture_comptable" ,
            "j_elem_bl_vente" ,
            "j_elem_dispatch" ,
            "j_elem_fac_vente" ,
            "j_elem_inventaire" ,
            "j_elem_LOT" ,
            "j_elem_paye" ,
            "j_elem_paye_repet" ,
            "j_elem_promo" ,
            "j_emploi" ,
            "j_entree_stock" ,
            "j_etiq_model" ,
            "j_etiq_model_meuble" ,
            "j_exercice_comptable" ,
            "j_facture_achat" ,
            "j_facture_vente" ,
            "j_famille" ,
            "j_famille_carte_petrolier" ,
            "j_famille_cat_meuble" ,
            "j_famille_immo" ,
            "j_famille_points" ,
            "j_famille_redution" ,
            "j_famille_taille" ,
            "j_fiche_remplacement" ,
            "j_fiche_sav" ,
            "j_fiche_sav_commentaire" ,
            "j_fiche_sav_intervention" ,
            "j_fiche_sav_personne_autre" ,
            "j_fiche_sav_piece" ,
            "j_fournisseur" ,
            "j_garantie_article" ,
            "j_groupe" ,
            "j_guide_saisie" ,
            "j_Immobilisation" ,
            "j_indice_CARBURANT" ,
            "j_info_conso" ,
            "j_infos_paye" ,
            "j_inventaire" ,
            "j_JAUGEAGE" ,
            "j_journal_comptable" ,
            "j_liste_noire" ,
            "j_livr_meuble" ,
            "j_livraison_meuble" ,
            "j_livreur" ,
            "j_login_sav" ,
            "j_magasin_dispatch" ,
            "j_majoration" ,
            "j_manoeuvre" ,
            "j_marque" ,
            "j_mecanicien" ,
            "j_meuble" ,
            "j_mode_reglement" ,
            "j_modif_stock_article" ,
            "j_mvt_caisse" ,
            "j_nb_visiteurs" ,
            "j_ordre_reparation" ,
            "j_param_carte_station" ,
            "j_param_cheque_cadeau_accompte" ,
            "j_param_points_fidele" ,
            "j_param_vente_vendeur" ,
            "j_paye" ,
            "j_periodicite_decl" ,
            "j_permis" ,
            "j_personne" ,
            "j_personne_reseau" ,
            "j_plan_analytique" ,
            "j_plan_comptable" ,
            "j_points_fidelite" ,
            "j_position_stock" ,
            "j_prix_art_2" ,
            "j_prix_article_fidele" ,
            "j_prix_cli_ht" ,
            "j_prix_mini" ,
            "j_prix_vente" ,
            "j_prix_vente_agence" ,
            "j_proforma_fourn" ,
            "j_promotion" ,
            "j_prop_vetement" ,
            "j_rayon" ,
            "j_reassort" ,
            "j_ref_article" ,
            "j_ref_vetement" ,
            "j_reference_gm" ,
            "j_registre_carb" ,
            "j_reglement" ,
            "j_reglement_carte" ,
            "j_remarque_vente" ,
            "j_remise_client" ,
            "j_remise_en_cuve" ,
            "j_remise_type_client" ,
            "j_reservation_client" ,
            "j_reservation_client_labo" ,
            "j_retouche" ,
            "j_retraite_complementaire" ,
            "j_retraite_salarie" ,
            "j_salarie" ,
            "j_seuil_ajout_points" ,
            "j_situation_sav" ,
            "j_societe" ,
            "j_sous_caisse" ,
            "j_sous_famille" ,
            "j_sous_rayon" ,
            "j_sous_type_client" ,
            "j_sous_type_client_client" ,
            "j_stock" ,
            "j_stock_article" ,
            "j_stock_article_ext" ,
            "j_stock_externe" ,
            "j_stock_manuel" ,
            "j_stock_manuel_article" ,
            "j_stock_min_article" ,
            "j_stock_min_magasin",
            "j_suivi_sav_fournisseur",
            "j_taille",
            "j_taux_cotisation",
            "j_technicien_sav",
            "j_transfert_article",
            "j_transfert_inter_agence",
            "j_TVA",
            "j_unite",
            "j_utilisateur",
            "j_veh_marque",
            "j_veh_modele",
            "j_veh_type",
            "j_vehicule_cli",
            "j_vehicule_livraison",
            "j_vendeur",
            "j_vente_stock_fac"
    };
        /// <summary>
        /// The same names without the j_ prefix, used only to build the rows of
        /// donneesUltraGroupBox1.
        /// </summary>
        private string[] f_tables = new string[] { "adresse_livraison_client" ,
            "agence" ,
            "agence_transfert" ,
            "article" ,
            "article_categorie" ,
            "article_collection" ,
            "article_pret" ,
            "article_pret_sav" ,
            "article_remplacement" ,
            "article_sous_famille" ,
            "article_sous_rayon" ,
            "Banque_personne" ,
            "BANQUE_societe" ,
            "billetage" ,
            "bon_achat" ,
            "bon_commande" ,
            "bon_liv_vente" ,
            "Bon_livraison" ,
            "bon_redution" ,
            "caisse" ,
            "carte_station" ,
            "categorie" ,
            "categorie_meuble" ,
            "chauffeur" ,
            "cheque_cadeau" ,
            "cheque_encaiss" ,
            "cheque_impaye" ,
            "client_credit" ,
            "client_fidele" ,
            "colis_article" ,
            "collection" ,
            "commande_carte" ,
            "commentaire_bon_commande" ,
            "commentaire_devis" ,
            "commentaire_fac" ,
            "commentaire_remise" ,
            "commercial" ,
            "compl_billetage" ,
            "conditionnement" ,
            "contact_client" ,
            "cotisation_retraite" ,
            "cotisation_sal" ,
            "couleur" ,
            "cuve" ,
            "DECL_TVA" ,
            "DEVIS" ,
            "dispatch" ,
            "dossier_import" ,
            "echeancier" ,
            "ecriture_client" ,
            "ecriture_comptable" ,
            "elem_bl_vente" ,
            "elem_dispatch" ,
            "elem_fac_vente" ,
            "elem_inventaire" ,
            "elem_LOT" ,
            "elem_paye" ,
            "elem_paye_repet" ,
            "elem_promo" ,
            "emploi" ,
            "entree_stock" ,
            "etiq_model" ,
            "etiq_model_meuble" ,
            "exercice_comptable" ,
            "facture_achat" ,
            "facture_vente" ,
            "famille" ,
            "famille_carte_petrolier" ,
            "famille_cat_meuble" ,
            "famille_immo" ,
            "famille_points" ,
            "famille_redution" ,
            "famille_taille" ,
            "fiche_remplacement" ,
            "fiche_sav" ,
            "fiche_sav_commentaire" ,
            "fiche_sav_intervention" ,
            "fiche_sav_personne_autre" ,
            "fiche_sav_piece" ,
            "fournisseur" ,
            "garantie_article" ,
            "groupe" ,
            "guide_saisie" ,
            "Immobilisation" ,
            "indice_CARBURANT" ,
            "info_conso" ,
            "infos_paye" ,
            "inventaire" ,
            "JAUGEAGE" ,
            "journal_comptable" ,
            "liste_noire" ,
            "livr_meuble" ,
            "livraison_meuble" ,
            "livreur" ,
            "login_sav" ,
            "magasin_dispatch" ,
            "majoration" ,
            "manoeuvre" ,
            "marque" ,
            "mecanicien" ,
            "meuble" ,
            "mode_reglement" ,
            "modif_stock_article" ,
            "mvt_caisse" ,
            "nb_visiteurs" ,
            "ordre_reparation" ,
            "param_carte_station" ,
            "param_cheque_cadeau_accompte" ,
            "param_points_fidele" ,
            "param_vente_vendeur" ,
            "paye" ,
            "periodicite_decl" ,
            "permis" ,
            "personne" ,
            "personne_reseau" ,
            "plan_analytique" ,
            "plan_comptable" ,
            "points_fidelite" ,
            "position_stock" ,
            "prix_art_2" ,
            "prix_article_fidele" ,
            "prix_cli_ht" ,
            "prix_mini" ,
            "prix_vente" ,
            "prix_vente_agence" ,
            "proforma_fourn" ,
            "promotion" ,
            "prop_vetement" ,
            "rayon" ,
            "reassort" ,
            "ref_article" ,
            "ref_vetement" ,
            "reference_gm" ,
            "registre_carb" ,
            "reglement" ,
            "reglement_carte" ,
            "remarque_vente" ,
            "remise_client" ,
            "remise_en_cuve" ,
            "remise_type_client" ,
            "reservation_client" ,
            "reservation_client_labo" ,
            "retouche" ,
            "retraite_complementaire" ,
            "retraite_salarie" ,
            "salarie" ,
            "seuil_ajout_points" ,
            "situation_sav" ,
            "societe" ,
            "sous_caisse" ,
            "sous_famille" ,
            "sous_rayon" ,
            "sous_type_client" ,
            "sous_type_client_client" ,
            "stock" ,
            "stock_article" ,
            "stock_article_ext" ,
            "stock_externe" ,
            "stock_manuel" ,
            "stock_manuel_article" ,
            "stock_min_article" ,
            "stock_min_magasin",
            "suivi_sav_fournisseur",
            "taille",
            "taux_cotisation",
            "technicien_sav",
            "transfert_article",
            "transfert_inter_agence",
            "TVA",
            "unite",
            "utilisateur",
            "veh_marque",
            "veh_modele",
            "veh_type",
            "vehicule_cli",
            "vehicule_livraison",
            "vendeur",
            "vente_stock_fac"
    };
        /// <summary>
        /// Stacks the generated rows below the hidden templates ultraPanel2 and ultraPanel4 and
        /// grows each group box to fit them. Calling it again would add a second set of panels with
        /// the same names. An exception is logged, and any rows already built stay on the form.
        /// </summary>
        private void Raz() {
            try {
                // i is incremented before use, so the first row sits one template height below the
                // template rather than on top of it.
                int i = 0;
                foreach(string t_table in j_tables) {
                    i++;
                    // Takes the template editor's position and size inside its panel. All three
                    // controls of a row share the table name as Name.
                    var maDateTime = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor {
                        Location = jounrItemultraDateTimeEditor2.Location,
                        Name = t_table,
                        Size = jounrItemultraDateTimeEditor2.Size
                    };
                    // Starts checked, so every table is selected by default. The label drops "j_"
                    // and turns underscores into spaces, e.g. "j_bon_commande" shows as "bon
                    // commande".
                    var maCheckBox = new CheckBox {
                        AutoSize = true,
                        BackColor = System.Drawing.Color.Transparent,
                        Checked = true,
                        CheckState = CheckState.Checked,
                        Location = new System.Drawing.Point(7, 5),
                        Margin = new System.Windows.Forms.Padding(4, 5, 4, 5),
                        Name = t_table,
                        Size = new System.Drawing.Size(91, 20),
                        Text = t_table.Replace("j_", "").Replace("_", " "),
                        UseVisualStyleBackColor = false
                    };
                    // Reuses the template's Appearance object, so the row is transparent like the
                    // template.
                    var maPanel = new Infragistics.Win.Misc.UltraPanel {
                        Appearance = ultraPanel2.Appearance
                    };
                    maPanel.ClientArea.Controls.Add(maDateTime);
                    maPanel.ClientArea.Controls.Add(maCheckBox);
                    maPanel.Left = ultraPanel2.Left;
                    // With the template at Top 70 and Height 28, the first row lands at 70+28=98
                    // and the second at 126, so rows tile without gaps.
                    maPanel.Top = ultraPanel2.Top + i * ultraPanel2.Height;
                    maPanel.Name = t_table;
                    maPanel.Size = ultraPanel2.Size;
                    // Visible true is what separates generated rows from the template panel, whose
                    // Visible is false. The loops in ModifierDatesJournaux and NettoyerJournaux
                    // test Visible to skip the template.
                    maPanel.Visible = true;
                    journultraGroupBox5.Controls.Add(maPanel);

                }

                // 125 is the box's designer height and each row adds 28, so three rows would give
                // 125+84=209. The outer panel has AutoScroll, so a tall box can be scrolled.
                journultraGroupBox5.Height = 125 + i * ultraPanel2.Height;
                // The default cut-off is one month before today, and AddMonths clamps the day to
                // the end of a shorter month. It is set after the rows exist so that
                // ModifierDatesJournaux, run from ValueChanged, has row editors to update.
                journUltraDateTimeEditor1.DateTime = DateTime.Today.AddMonths(-1);

                // Resets the counter so data rows are placed from the ultraPanel4 template.
                i = 0;
                foreach(string t_table in f_tables) {
                    i++;
                    var maDateTime = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor {
                        Location = jounrItemultraDateTimeEditor2.Location,
                        Name = t_table,
                        Size = jounrItemultraDateTimeEditor2.Size
                    };
                    // These names have no j_ prefix, so only the underscore replacement changes
                    // the label, e.g. "bon_commande" becomes "bon commande".
                    var maCheckBox = new CheckBox {
                        AutoSize = true,
                        BackColor = System.Drawing.Color.Transparent,
                        Checked = true,
                        CheckState = CheckState.Checked,
                        Location = new System.Drawing.Point(7, 5),
                        Margin = new System.Windows.Forms.Padding(4, 5, 4, 5),
                        Name = t_table,
                        Size = new System.Drawing.Size(91, 20),
                        Text = t_table.Replace("j_", "").Replace("_", " "),
                        UseVisualStyleBackColor = false
                    };
                    var maPanel = new Infragistics.Win.Misc.UltraPanel {
                        Appearance = ultraPanel2.Appearance
                    };
                    maPanel.ClientArea.Controls.Add(maDateTime);
                    maPanel.ClientArea.Controls.Add(maCheckBox);
                    // Position comes from ultraPanel4, while size and appearance are taken from
                    // ultraPanel2. Both templates are 317x28 in the designer.
                    maPanel.Left = ultraPanel4.Left;
                    maPanel.Top = ultraPanel4.Top + i * ultraPanel4.Height;
                    maPanel.Name = t_table;
                    maPanel.Size = ultraPanel2.Size;
                    maPanel.Visible = true;
                    donneesUltraGroupBox1.Controls.Add(maPanel);

                }

                // Uses the same height rule as the journal box, with ultraPanel4's height of 28.
                donneesUltraGroupBox1.Height = 125 + i * ultraPanel4.Height;
                donneesUltraDateTimeEditor4.DateTime = DateTime.Today.AddMonths(-1);
            } catch(Exception err) {
                // Logs the error text together with the current company name and the version, and
                // shows no message box.
                BraleZo.RecupErreur.ClassErreur.Erreur(err.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var._version.ToString());
            }
        }
        /// <summary>
        /// Copies the header date, with its time dropped, into every visible row editor of the
        /// journal box, overwriting any date set on an individual row. Only direct UltraPanel
        /// children are examined, and because GetType is compared for equality, subclasses of the
        /// panel or editor types are not matched.
        /// </summary>
        private void ModifierDatesJournaux() {
            try {
                DateTime maDate = journUltraDateTimeEditor1.DateTime.Date;
                foreach(Control maPanel in journultraGroupBox5.Controls) {
                    if(maPanel.GetType() == typeof(Infragistics.Win.Misc.UltraPanel) && maPanel.Visible) {
                        foreach(Control control in ((Infragistics.Win.Misc.UltraPanel)maPanel).ClientArea.Controls) {
                            if(control.GetType() == typeof(Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)) {
                                ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)control).DateTime = maDate;
                            }
                        }
                    }
                }
            } catch(Exception err) {
                BraleZo.RecupErreur.ClassErreur.Erreur(err.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var._version.ToString());
            }
        }
        /// <summary>
        /// After a Yes confirmation, deletes from each checked table every row whose j_date is on
        /// or before that row's date, all in one transaction. Returns true only after the commit.
        /// Answering No returns false without touching the database.
        /// </summary>
        public bool NettoyerJournaux() {
            if(MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer toutes les données dont la date est antérieure à la date affichée ?", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.No) {
                return false;
            }
            // A new connection object is built from the application settings on each call; the
            // finally block closes it on every exit path.
            BraleZo.BD.ClassBD maConnectionBD = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try {
                maConnectionBD.Cmd.Connection.Open();
                // The transaction is attached to the shared command, so every DELETE run through
                // Cmd joins it and is committed or rolled back together with the others.
                maConnectionBD.Trans = maConnectionBD.Cmd.Connection.BeginTransaction();
                maConnectionBD.Cmd.Transaction = maConnectionBD.Trans;
                // Runs on the open transactional connection, with the current user's id, before
                // any delete.
                BraleZo.BD.ClassBD.ChargerUtilCour(maConnectionBD, BraleZo.Utilisateur.Class_user._id);
                // The parameter is declared once with a null value and reassigned for each table,
                // so the one command is reused without adding parameters again.
                maConnectionBD.AjouterParam("@date", DBNull.Value);

                int lignesDel = 0;
                foreach(Control maPanel in journultraGroupBox5.Controls) {
                    if(maPanel.GetType() == typeof(Infragistics.Win.Misc.UltraPanel) && maPanel.Visible) {
                        // Fallback cut-off, used only if the panel holds no date editor.
                        DateTime maDate = Convert.ToDateTime("01/01/2000");
                        // The panel Name given in Raz is the table name that goes into the SQL
                        // text.
                        string maTable = maPanel.Name;
                        // A panel without a checkbox counts as unchecked and is skipped.
                        bool maCheck = false;

                        foreach(Control control in ((Infragistics.Win.Misc.UltraPanel)maPanel).ClientArea.Controls) {
                            if(control.GetType() == typeof(Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)) {
                                maDate = ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)control).DateTime.Date;
                            }
                            if(control.GetType() == typeof(CheckBox)) {
                                maCheck = ((CheckBox)control).Checked;
                            }
                        }
                        if(maCheck) {
                            maConnectionBD.Cmd.Parameters["@date"].Value = maDate;
                            // OBJECT_ID with 'U' checks for a user table of that name, so an
                            // absent table runs no DELETE and raises no error. The test is <=, so
                            // rows dated exactly on the cut-off day are deleted too; @date holds
                            // only the date part.
                            maConnectionBD.Cmd.CommandText = "IF OBJECT_ID('" + maTable + "', 'U') IS NOT NULL " +
                                " delete from " + maTable + " where j_date<=@date";
                            // For these two tables, rows whose j_type is 'I' are kept. ToLower
                            // makes the name test case-insensitive.
                            if(maTable.ToLower() == "j_article" || maTable.ToLower() == "j_client_credit") {
                                maConnectionBD.Cmd.CommandText += " and j_type<>'I' ";
                            }
                            // The affected-row counts are summed for the final message.
                            lignesDel += maConnectionBD.Cmd.ExecuteNonQuery();
                        }
                    }
                }

                // Commits only after every checked table has run. A database error on any table
                // goes to the DbException handler, which rolls back all earlier deletes.
                maConnectionBD.Trans.Commit();
                maConnectionBD.Cmd.Connection.Close();
                MessageBox.Show("Nettoyage des journaux effectué avec succès!\n" + lignesDel.ToString() + " lignes supprimées");
                return true;
            } catch(System.Data.Common.DbException err) {
                // Trans can still be null when the failure came from opening the connection,
                // before BeginTransaction ran.
                if(maConnectionBD.Trans != null) {
                    maConnectionBD.Trans.Rollback();
                }
                maConnectionBD.Cmd.Connection.Close();
                RecupErreur.ClassErreur.Erreur(err.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var._version);
                return false;
            } catch(Exception err) {
                // Any other exception is logged and returns false; the finally block closes the
                // connection.
                RecupErreur.ClassErreur.Erreur(err.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var._version.ToString());
                return false;
            } finally {
                // Runs on every path, including after the explicit Close calls above.
                maConnectionBD.Cmd.Connection.Close();
            }
        }
        /// <summary>
        /// Does for the data box what ModifierDatesJournaux does for the journal box, reading the
        /// date from donneesUltraDateTimeEditor4 and writing it into each visible row's editor.
        /// </summary>
        private void ModifierDatesDonnees() {
            try {
                DateTime maDate = donneesUltraDateTimeEditor4.DateTime.Date;
                foreach(Control maPanel in donneesUltraGroupBox1.Controls) {
                    if(maPanel.GetType() == typeof(Infragistics.Win.Misc.UltraPanel) && maPanel.Visible) {
                        foreach(Control control in ((Infragistics.Win.Misc.UltraPanel)maPanel).ClientArea.Controls) {
                            if(control.GetType() == typeof(Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)) {
                                ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)control).DateTime = maDate;
                            }
                        }
                    }
                }
            } catch(Exception err) {
                BraleZo.RecupErreur.ClassErreur.Erreur(err.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var._version.ToString());
            }
        }
        /// <summary>
        /// Shows a message and returns false with no database work, so the data box's Nettoyer
        /// button deletes nothing.
        /// </summary>
        public bool NettoyerFichiers() {
            MessageBox.Show("a faire ! ");
            return false;
        }
        /// <summary>
        /// Builds every per-table row and the default dates once, when the form first loads.
        /// </summary>
        private void FormNettoyageJournaux_Load(object sender, EventArgs e) {
            Raz();
        }

        private void journauxUltraButton1_Click(object sender, EventArgs e) {
            // The result is ignored because NettoyerJournaux shows its own success and
            // confirmation messages.
            NettoyerJournaux();
        }

        /// <summary>
        /// Runs when the journal box's header date changes and pushes the new date into every row.
        /// </summary>
        private void ultraDateTimeEditor1_ValueChanged(object sender, EventArgs e) {
            ModifierDatesJournaux();
        }

        private void donneesUltraButton1_Click(object sender, EventArgs e) {
            // The returned value is ignored; the call only shows a message.
            NettoyerFichiers();
        }
    }
}

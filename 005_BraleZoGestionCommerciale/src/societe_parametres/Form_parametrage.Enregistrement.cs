/*
 * Saves the settings edited on this form. After a yes/no confirmation, Enregistrer reads every
 * control, converts each value to its stored form and binds it as a named parameter of one insert
 * into parametrage. Upserts into param_divers for two extra settings then run on the same
 * connection. While binding, a few values are also copied straight into static Class_params
 * fields, and the whole set is reloaded through Class_params.Charger_params once the writes
 * succeed. A conversion error or a missing invoice footer stops the method before anything is
 * written, because every value, including the reference length, is read before the connection
 * opens. On success the form disposes itself.
 */
using System;
using System.Windows.Forms;
using BraleZo.Utilisateur;
using BraleZo.ComptaPaye;
using Infragistics.Win.UltraWinGrid;
using BraleZo.BD;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale.societe_parametres
{
    public partial class Form_parametrage : Form
    {
        private void Enregistrer()
        {
            // A No answer returns at once, without opening a connection or changing any
            // Class_params field.
            if (MessageBox.Show("Êtes vous sûr(e) de vouloir enregistrer ces paramètres ? ", 
                "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The outer try only catches what escapes the inner block, such as a failure while
                // constructing ClassBD or while closing the connection in the inner finally. Both
                // catch blocks log through ClassErreur in the same format.
                try
                {
                    //enregistrement des paramètres

                    string st = @"insert into parametrage (
                              param_id,param_date_application,param_agence,param_soc,param_util,
                              param_caisse,param_sous_caisse,param_paye,param_compta,param_garage,
                              param_planning,param_ardp,param_credit_tiket,param_qte_neg_caisse,
                              param_pied_facture,param_inventaire_scanne,param_etiket_electronique,
                              param_code_compte_station,param_niveau_max_rectif,param_rappel_jaugeage,
                              param_rectif_stk_carbu,param_modif_index_carbu,param_index_litrage,
                              param_gel_pompe,param_raz_index,param_vet_ref_auto,param_location_veh,
                              param_message_tiket,param_niv_histo_achats,param_chauffeur,
                              param_force_montant,param_compte_soc_max,param_commission_pompiste,
                              param_edit_confirm,param_date_liv_bl,param_kheops,param_affiche_remise,
                              param_vente_kdo,param_delai_fac,param_period_fac,param_cli_divers,
                              param_redev_carbu,param_point_cli_fidel,param_jour_bloque_credit,
                              param_cadencier,param_echap_caisse,param_option_telecollecte,param_option_prorata_tva
                              ,param_gm_vending,param_affich_qte_caisse,param_afacturage,param_id_ardp
                              , param_comm_ardp, param_lecteur_sauvegarde,param_tiket_auto,param_nb_transaction_carbu
                              ,param_facturation_immediate,param_reglement,param_multi_stock_vente,param_stock_depot , param_prix_client_credit,param_stock_caisse,param_detail_mvt_portefeuille,param_stock_sav
                              , param_compte_ecosysteme 
                              , param_num_bl_libre,param_vendeur,param_saisie_apres_controle,param_une_sous_caisse 
                              , param_impression_caisse_pdf,param_tiket_toute_vente 
                              , param_mess_ouverture,param_edit_caisse_ticket,param_fond_de_caisse,param_affiche_remise_caisse
                              ,param_niveau_total_vente,param_edit_bl_A4,param_vendeur_comptoir,param_edit_recu,param_cli_repertoire
                              ,param_art_id_libre,param_cheq_echeance_billetage,param_demande_fidele,param_credit_solde_mois,param_affiche_raison_siret
                              ,param_fac_non_recap_bl,param_fourn_reassort,param_ouvre_tiroir_tte_vente,param_sens_banque
                              ,param_ticket_compte_soc_auto,param_cpt_soc_neg,param_ajout_ch_billetage,param_compte_ecomeuble,
                              param_bloc_vente_negatif,param_sa_caisse,param_pas_modif_ss_caisse,param_presente_controle_bl_par_bon 
                              ,param_controle_fond_de_caisse,param_ed_1_page_controle 
                              ,param_stock_affich_saisie_fac,
                              param_stat_caisse_meme_jour,param_paye_ordre_arrivee 
                              ,param_compta_exo_courant,param_fac_caisse,param_force_cheque_echeance,param_edit_ticket_carbu
                              , param_un_seul_controle,param_achat_caisse 
                              ,param_non_corrige_sc,param_pompe_vendeur,param_geko,param_visu_prod_echap 
                              ,param_rappel_echeancier,param_appel_client_V1,param_billetage_auto 
                              ,param_arret_control,param_date_limite,param_nb_visiteurs,param_comm_vendeur_encaiss,param_long_lib 
                              ,param_fac_ref_bl,param_fac_escompte 
                              ,param_long_colref,param_jour_portefeuille,param_multiregl_classique
                              ,param_montant_min_impr 
                              ,param_affiche_salarie_repertoire,param_recherche_vente_ancien,param_caisse_deportee 
                              , param_montant_caisse 
                              , param_num_fac_libre,param_sans_report,param_wacom
                              ,param_import_isis 
                              ,param_id_article_inconnu 
                              ,param_bd_docs 
                             ) 
                             values (
                             @param_id,@param_date_application,@param_agence,@param_soc,@param_util,
                              @param_caisse,@param_sous_caisse,@param_paye,@param_compta,@param_garage,
                              @param_planning,@param_ardp,@param_credit_tiket,@param_qte_neg_caisse,
                              @param_pied_facture,@param_inventaire_scanne,@param_etiket_electronique,
                              @param_code_compte_station,@param_niveau_max_rectif,@param_rappel_jaugeage,
                              @param_rectif_stk_carbu,@param_modif_index_carbu,@param_index_litrage,
                              @param_gel_pompe,@param_raz_index,@param_vet_ref_auto,@param_location_veh,
                              @param_message_tiket,@param_niv_histo_achats,@param_chauffeur,
                              @param_force_montant,@param_compte_soc_max,@param_commission_pompiste,
                              @param_edit_confirm,@param_date_liv_bl,@param_kheops,@param_affiche_remise,
                              @param_vente_kdo,@param_delai_fac,@param_period_fac,@param_cli_divers,
                              @param_redev_carbu,@param_point_cli_fidel,@param_jour_bloque_credit,
                              @param_cadencier,@param_echap_caisse,@param_option_telecollecte,@param_option_prorata_tva
                              ,@param_gm_vending,@param_affich_qte_caisse,@param_afacturage,@param_id_ardp
                              ,@param_comm_ardp, @param_lecteur_sauvegarde,@param_tiket_auto,@param_nb_transaction_carbu
                              ,@param_facturation_immediate,@param_reglement,@param_multi_stock_vente,@param_stock_depot , @param_prix_client_credit,@param_stock_caisse,@param_detail_mvt_portefeuille,@param_stock_sav
                              , @param_compte_ecosysteme 
                              , @param_num_bl_libre,@param_vendeur,@param_saisie_apres_controle,@param_une_sous_caisse 
                              , @param_impression_caisse_pdf,@param_tiket_toute_vente 
                              , @param_mess_ouverture,@param_edit_caisse_ticket,@param_fond_de_caisse,@param_affiche_remise_caisse
                              ,@param_niveau_total_vente,@param_edit_bl_A4,@param_vendeur_comptoir,@param_edit_recu,@param_cli_repertoire
                              ,@param_art_id_libre,@param_cheq_echeance_billetage,@param_demande_fidele,@param_credit_solde_mois,@param_affiche_raison_siret
                              ,@param_fac_non_recap_bl,@param_fourn_reassort,@param_ouvre_tiroir_tte_vente,@param_sens_banque
                              ,@param_ticket_compte_soc_auto,@param_cpt_soc_neg,@param_ajout_ch_billetage,@param_compte_ecomeuble,
                              @param_bloc_vente_negatif,@param_sa_caisse,@param_pas_modif_ss_caisse,@param_presente_controle_bl_par_bon
                              ,@param_controle_fond_de_caisse,@param_ed_1_page_controle 
                              ,@param_stock_affich_saisie_fac,
                              @param_stat_caisse_meme_jour,@param_paye_ordre_arrivee 
                              ,@param_compta_exo_courant,@param_fac_caisse,@param_force_cheque_echeance,@param_edit_ticket_carbu
                              , @param_un_seul_controle,@param_achat_caisse 
                              ,@param_non_corrige_sc,@param_pompe_vendeur,@param_geko,@param_visu_prod_echap 
                              ,@param_rappel_echeancier,@param_appel_client_V1,@param_billetage_auto 
                              ,@param_arret_control,@param_date_limite,@param_nb_visiteurs,@param_comm_vendeur_encaiss,@param_long_lib  
                              ,@param_fac_ref_bl,@param_fac_escompte 
                              ,@param_long_colref,@param_jour_portefeuille,@param_multiregl_classique
                              ,@param_montant_min_impr 
                              ,@param_affiche_salarie_repertoire,@param_recherche_vente_ancien,@param_caisse_deportee 
                              , @param_montant_caisse 
                              , @param_num_fac_libre,@param_sans_report,@param_wacom
                              ,@param_import_isis 
                              ,@param_id_article_inconnu 
                              ,@param_bd_docs 
                             ) ";

                    // Connection settings come from the Class_var getters. This one command object
                    // is reused for every statement below, with its CommandText swapped between
                    // executions rather than a new command being built.
                    ClassBD p_BD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(),Class_var.Get_instance());

                    // The insert text is attached now but runs only after every parameter has been
                    // bound. A conversion failure anywhere below therefore leaves the parametrage
                    // table untouched.
                    p_BD.Cmd.CommandText = st;

                    // Everything from binding to the label refresh runs inside this try. Its
                    // finally closes the connection however the block ends, including the early
                    // return for a missing invoice footer.
                    try
                    {
                        // param_id starts at 1, the value used when the id box is empty, as it is
                        // before any row has been saved.
                        int param_id = 1;

                        // Trim makes a whitespace-only id box count as empty, so it also keeps the
                        // default of 1.
                        if (id_textBox1.Text.Trim() != "")
                        {
                            // The new row takes the displayed id plus one, so a box showing 41
                            // gives param_id 42. Convert.ToInt16 throws on non-numeric text or on
                            // anything above 32767, and the inner catch then logs the error before
                            // any write.
                            param_id = Convert.ToInt16(id_textBox1.Text) + 1;
                        }

                        // The id of the user who is saving, recorded as param_util on the new row
                        // and reused later as pd_util for the param_divers rows.
                        int pUtil = Class_user._id;

                        p_BD.AjouterParam("@param_id", param_id);
                        // DateTime.Now is the local machine time, so the application date reflects
                        // the workstation clock at the moment the values are bound.
                        p_BD.AjouterParam("@param_date_application", DateTime.Now);

                        // An empty account box is stored as NULL. Any other text must parse as
                        // Int32, or the save is abandoned in the catch with nothing written.
                        if (eco_textBox1.Text.Trim() != "") 
                        {
                            // Parsed into a local before binding; for example, text 706 binds the
                            // integer 706.
                            int res_eco = Convert.ToInt32(eco_textBox1.Text);
                            p_BD.AjouterParam("@param_compte_ecosysteme", res_eco);
                        }
                        else
                        {
                            // DBNull.Value rather than an empty string, so the column holds a real
                            // NULL.
                            p_BD.AjouterParam("@param_compte_ecosysteme", DBNull.Value);
                        }

                        // The agency id is bound and also written into Class_params.agence_id at
                        // once, before the insert has run. An empty box sets the static to 0 while
                        // the column gets NULL, so the stored and in-memory forms differ for an
                        // empty agency.
                        if (agence_id_textBox4.Text.Trim() != "")
                        {
                            // If the text does not fit an Int16, this line throws before the
                            // static below is touched, so Class_params.agence_id keeps its earlier
                            // value.
                            p_BD.AjouterParam("@param_agence", Convert.ToInt16(agence_id_textBox4.Text));
                            // The same text is converted a second time, which gives the same Int16
                            // that was just bound.
                            Class_params.agence_id = Convert.ToInt16(agence_id_textBox4.Text);
                        }
                        else
                        {
                            p_BD.AjouterParam("@param_agence", DBNull.Value);
                            Class_params.agence_id = 0;
                        }

                        //param_soc,
                        p_BD.AjouterParam("@param_soc",Convert.ToInt16(soc_id_textBox3.Text));

                        //param_util,
                        p_BD.AjouterParam("@param_util",pUtil);

                        //param_caisse,
                        p_BD.AjouterParam("@param_caisse",caisse_comboBox4.SelectedItem.ToString().Substring(0, 1));

                        //param_sous_caisse,
                        if(sous_caisse_comboBox5.SelectedItem != null)
                        {
                            // Only the first character of the selected item's text is stored; an
                            // item whose text begins with O stores O. With no selection, the
                            // sub-till setting is written as N, so this column never gets NULL
                            // from here.
                            p_BD.AjouterParam("@param_sous_caisse", sous_caisse_comboBox5.SelectedItem.ToString().Substring(0, 1));
                        }
                        else
                        {
                            p_BD.AjouterParam("@param_sous_caisse", "N");
                        }

                        //param_paye, param_compta,
                        p_BD.AjouterParam("@param_paye",(paye_checkBox2.Checked?"O":"N"));
                        // Boolean settings are stored as one-letter flags, O when checked and N
                        // when not. Most checkboxes below follow this pattern, and the exceptions
                        // are noted where they occur.
                        p_BD.AjouterParam("@param_compta", (compta_checkBox1.Checked?"O":"N"));

                        //param_garage, param_planning,
                        p_BD.AjouterParam("@param_garage",(garage_checkBox1.Checked?"O":""));
                        // Planning follows the O/N rule. The garage flag on the line just above
                        // stores an empty string instead of N when its box is unchecked.
                        p_BD.AjouterParam("@param_planning", (planning_checkBox4.Checked ? "O" : "N"));

                        //param_ardp, 
                        p_BD.AjouterParam("@param_ardp", (ardp_checkBox3.Checked?"O":"N"));

                        //param_credit_tiket,
                        p_BD.AjouterParam("@param_credit_tiket", (affiche_credit_tiket_checkBox1.Checked?"O":"N"));

                        //param_qte_neg_caisse,
                        p_BD.AjouterParam("@param_qte_neg_caisse",Convert.ToInt16(nivo_qte_neg_numericUpDown4.Value));

                        //param_pied_facture,
                        if(pied_facture_comboBox3.SelectedItem == null)
                        {
                            // A missing invoice footer is the only condition that shows the user a
                            // warning and stops cleanly. Nothing has been written at this point,
                            // and the inner finally still runs on the return.
                            MessageBox.Show("Vous devez sélectionner un pied de facture !");
                            // Returning here leaves the form open, so the user can pick a footer
                            // and save again without re-entering anything.
                            return;
                        }
                        else if (pied_facture_comboBox3.SelectedItem.ToString()=="Pénalités de retard")
                        {
                            // The visible combo labels map to stored codes: Pénalités de retard
                            // gives P.
                            p_BD.AjouterParam("@param_pied_facture", "P");
                        }
                        else if (pied_facture_comboBox3.SelectedItem.ToString() == "Centre de Gestion")
                        {
                            // Centre de Gestion gives O.
                            p_BD.AjouterParam("@param_pied_facture", "O");
                        }
                        else if (pied_facture_comboBox3.SelectedItem.ToString() == "Préimprimé")
                        {
                            // Préimprimé gives X. A selected item whose text matches none of the
                            // three labels binds no value for @param_pied_facture.
                            p_BD.AjouterParam("@param_pied_facture", "X");
                        }

                        //param_inventaire_scanne,
                        p_BD.AjouterParam("@param_inventaire_scanne", (inventaire_scanne_checkBox1.Checked ? "O" : "N"));

                        //param_etiket_electronique,
                        p_BD.AjouterParam("@param_etiket_electronique", etiquette_electronique_textBox1.Text.Trim());

                        //param_code_compte_station,
                        p_BD.AjouterParam("@param_code_compte_station", code_compte_textBox7.Text.Trim());

                        //param_niveau_max_rectif,
                        p_BD.AjouterParam("@param_niveau_max_rectif", Convert.ToInt16(nivo_max_rectif_stk_numericUpDown3.Value));

                        //param_rappel_jaugeage,
                        p_BD.AjouterParam("@param_rappel_jaugeage", Convert.ToInt16(interval_jaugeage_numericUpDown6.Value));

                        //param_rectif_stk_carbu,
                        p_BD.AjouterParam("@param_rectif_stk_carbu", Convert.ToInt16(rectif_carb_numericUpDown7.Value));

                        //param_modif_index_carbu,
                        p_BD.AjouterParam("@param_modif_index_carbu", Convert.ToInt16(modif_index_carb_numericUpDown8.Value));

                        //param_index_litrage,
                        if(index_litrage_comboBox1.SelectedItem!=null)
                        {
                            // Stores the first character of the item text, trimmed. An item whose
                            // text began with a space would therefore store an empty string.
                            p_BD.AjouterParam("@param_index_litrage", index_litrage_comboBox1.SelectedItem.ToString().Substring(0,1).Trim());
                        }
                        else
                        {
                            // With no selection, an empty string is stored rather than NULL.
                            p_BD.AjouterParam("@param_index_litrage", "");
                        }

                        //param_gel_pompe,
                        p_BD.AjouterParam("@param_gel_pompe", (gel_pompes_checkBox16.Checked ? "O" : "N"));

                        //param_raz_index,
                        p_BD.AjouterParam("@param_raz_index", (raz_index_checkBox17.Checked ? "O" : "N"));

                        //param_vet_ref_auto, 
                        p_BD.AjouterParam("@param_vet_ref_auto", (ref_vet_auto_checkBox8.Checked ? "O" : "N"));

                        //param_location_veh,
                        p_BD.AjouterParam("@param_location_veh", (location_veh_checkBox5.Checked ? "O" : "N"));

                        //param_message_tiket,
                        p_BD.AjouterParam("@param_message_tiket",message_tiket_textBox8.Text);

                        //param_niv_histo_achats,
                        p_BD.AjouterParam("@param_niv_histo_achats", Convert.ToInt16(histo_achat_numericUpDown2.Value));

                        //param_chauffeur,
                        p_BD.AjouterParam("@param_chauffeur", (chauffeur_tiket_checkBox18.Checked ? "O" : "N"));

                        //param_force_montant,
                        p_BD.AjouterParam("@param_force_montant", Convert.ToInt16(force_montant_numericUpDown1.Value));

                        //param_compte_soc_max,
                        p_BD.AjouterParam("@param_compte_soc_max", Convert.ToInt16(compte_soc_max_numericUpDown1.Value));

                        //param_commission_pompiste,
                        p_BD.AjouterParam("@param_commission_pompiste", Convert.ToDecimal(comm_pompiste_textBox9.Text));

                        //param_edit_confirm,
                        p_BD.AjouterParam("@param_edit_confirm", (edit_caisse_auto_checkBox9.Checked ? "O" : "N"));

                        //param_date_liv_bl,
                        p_BD.AjouterParam("@param_date_liv_bl", (date_bl_checkBox11.Checked ? "O" : "N"));

                        //param_kheops,
                        p_BD.AjouterParam("@param_kheops", (kheops_checkBox15.Checked ? "O" : "N"));

                        //param_affiche_remise,
                        p_BD.AjouterParam("@param_affiche_remise", (affiche_remise_tiket_checkBox19.Checked ? "O" : "N"));

                        //param_vente_kdo,
                        p_BD.AjouterParam("@param_vente_kdo", Convert.ToInt16(vent_kdo_textBox1.Text));

                        //param_delai_fac,
                        p_BD.AjouterParam("@param_delai_fac", Convert.ToInt16(delai_reglement_numericUpDown10.Value));

                        //param_period_fac,
                        p_BD.AjouterParam("@param_period_fac", Convert.ToInt16(periode_facturation_numericUpDown9.Value));

                        //param_cli_divers,
                        if (client_divers_textBox5.Text.Trim() != "")
                        {
                            // The miscellaneous-customer id is converted to Int32. A blank box
                            // stores NULL, and non-numeric text aborts the save.
                            p_BD.AjouterParam("@param_cli_divers", Convert.ToInt32(client_divers_textBox5.Text));
                        }
                        else
                        {
                            p_BD.AjouterParam("@param_cli_divers", DBNull.Value);
                        }

                        //param_redev_carbu,
                        p_BD.AjouterParam("@param_redev_carbu", Convert.ToDecimal(redevance_carbu_textBox6.Text));

                        //param_point_cli_fidel,
                        p_BD.AjouterParam("@param_point_cli_fidel",Convert.ToInt16(points_clients_fideles_textBox10.Text));

                        //param_jour_bloque_credit,
                        p_BD.AjouterParam("@param_jour_bloque_credit", Convert.ToInt16(jour_blocage_credit_numericUpDown11.Value));

                        //param_cadencier,
                        p_BD.AjouterParam("@param_cadencier", (cadenciier_checkBox6.Checked ? "O" : "N"));

                        //param_echap_caisse,
                        p_BD.AjouterParam("@param_echap_caisse", Convert.ToInt16(echap_numericUpDown5.Value));

                        //param_option_telecollecte,
                        p_BD.AjouterParam("@param_option_telecollecte", telecollecte_comboBox2.SelectedItem.ToString().Substring(0, 1));

                        // param_prorata_tva
                        p_BD.AjouterParam("@param_option_prorata_tva", (prorata_tva_checkBox10.Checked ? "O" : "N"));

                        //param_gm_vending,
                        p_BD.AjouterParam("@param_gm_vending", gmvend_textBox1.Text.Trim());


                        //param_lecteur_sauvegarde,
                        if (lect_sauv_textBox1.Text.Trim() != "")
                        {
                            // The backup drive text is trimmed before it is stored. A blank box
                            // becomes NULL rather than an empty string.
                            p_BD.AjouterParam("@param_lecteur_sauvegarde", lect_sauv_textBox1.Text.Trim());
                        }
                        else
                        {
                            p_BD.AjouterParam("@param_lecteur_sauvegarde", DBNull.Value);
                        }

                        //param_tiket_auto,
                        p_BD.AjouterParam("@param_tiket_auto", Convert.ToInt16(nb_tiket_numericUpDown1.Value));

                        //param_id_ardp,
                        if (ardp_fourn_id_textBox1.Text.Trim() != "") 
                        {
                            // The ARDP supplier id is converted to Int16, so an id above 32767
                            // makes the save fail in the catch.
                            p_BD.AjouterParam("@param_id_ardp",Convert.ToInt16(ardp_fourn_id_textBox1.Text));
                        }
                        else
                        {
                            p_BD.AjouterParam("@param_id_ardp",DBNull.Value);
                        }

                        //param_comm_ardp, 
                        if (ardp_comm_textBox1.Text.Trim() != "") 
                        {
                            // Unlike the ARDP id above, the ARDP commission is converted to Int32,
                            // so its range is far wider.
                            p_BD.AjouterParam("@param_comm_ardp",Convert.ToInt32(ardp_comm_textBox1.Text));
                        }
                        else
                        {
                            p_BD.AjouterParam("@param_comm_ardp",DBNull.Value);
                        }

                        //param_affich_qte_caisse, 
                        p_BD.AjouterParam("@param_affich_qte_caisse", Convert.ToInt16(affich_qte_caisse_numericUpDown1.Value));

                        //param_stock_caisse
                        p_BD.AjouterParam("@param_stock_caisse", Convert.ToInt16(stock_caisse_numericUpDown.Value));

                        //param_afacturage, 
                        if (affacturage_textBox1.Text.Trim() == "")
                        {
                            // The blank test is written the other way round from the neighbouring
                            // settings but has the same effect: blank stores NULL.
                            p_BD.AjouterParam("@param_afacturage", DBNull.Value);
                        }
                        else
                        {
                            // Non-numeric factoring text throws here. All the earlier parameters
                            // have been bound by then, but nothing has been executed.
                            p_BD.AjouterParam("@param_afacturage", Convert.ToInt32(affacturage_textBox1.Text));
                        }

                        //param_nb_transaction_carbu
                        if (nb_transac_checkBox1.Checked == true)
                        {
                            // Written as an explicit if/else, but it stores the same O/N flag as
                            // the ternary form used elsewhere.
                            p_BD.AjouterParam("@param_nb_transaction_carbu", "O");
                        }
                        else
                        {
                            p_BD.AjouterParam("@param_nb_transaction_carbu", "N");
                        }

                        // Immediate invoicing is bound and also pushed into
                        // Class_params._facturation_immediate in the same branch.
                        if (facturation_immediate_checkBox1.Checked == true)
                        {
                            p_BD.AjouterParam("@param_facturation_immediate", "O");
                            // The static flag is set before the insert runs, so it already holds
                            // the new value if a later step throws.
                            Class_params._facturation_immediate = true;
                        }
                        else
                        {
                            p_BD.AjouterParam("@param_facturation_immediate", "N");
                            Class_params._facturation_immediate = false;
                        }

                        // param_reglement is always stored as O, whatever any control shows, and
                        // the static flag is forced to true to match.
                        p_BD.AjouterParam("@param_reglement", "O");
                        Class_params._reglement = true;

                        // param_multi_stock_vente
                        if (multi_stock_checkBox1.Checked == true)
                        {
                            // Multi-stock selling mirrors its stored flag into
                            // Class_params._multi_stock_vente, in the same way as immediate
                            // invoicing.
                            p_BD.AjouterParam("@param_multi_stock_vente", "O");
                            Class_params._multi_stock_vente = true;
                        }
                        else
                        {
                            p_BD.AjouterParam("@param_multi_stock_vente", "N");
                            Class_params._multi_stock_vente = false;
                        }

                        // param_stock_depot
                        if (depot_ultraNumericEditor1.Value != null && Convert.ToInt32(depot_ultraNumericEditor1.Value) > 0)
                        {
                            // Only a strictly positive depot id is stored. An empty editor, 0 or a
                            // negative number all store NULL; for example, 3 stores 3 and -2
                            // stores NULL.
                            p_BD.AjouterParam("@param_stock_depot", Convert.ToInt32(depot_ultraNumericEditor1.Value));
                        }
                        else
                        {
                            p_BD.AjouterParam("@param_stock_depot", DBNull.Value);
                        }

                        //param_prix_client_credit 
                        if (prix_client_checkBox1.Checked == true)
                        {
                            p_BD.AjouterParam("@param_prix_client_credit ", "O");
                        }
                        else
                        {
                            p_BD.AjouterParam("@param_prix_client_credit ", "N");
                        }

                        //param_detail_mvt_portefeuille
                        if (detail_portefeuille_checkBox1.Checked == true)
                        {
                            p_BD.AjouterParam("@param_detail_mvt_portefeuille", "O");
                        }
                        else
                        {
                            p_BD.AjouterParam("@param_detail_mvt_portefeuille", "N");
                        }

                        // The after-sales stock id is stored for any non-zero value, so a negative
                        // number is kept here, where the depot test above would store NULL. For
                        // example, -1 stores -1 and 0 stores NULL.
                        if (sav_ultraNumericEditor1.Value != null && Convert.ToInt32(sav_ultraNumericEditor1.Value) != 0)
                        {
                            p_BD.AjouterParam("@param_stock_sav", Convert.ToInt32(sav_ultraNumericEditor1.Value));
                        }
                        else
                        {
                            p_BD.AjouterParam("@param_stock_sav", DBNull.Value);
                        }

                        //num_bl_libre
                        if (num_bl_libre_checkBox1.Checked == true)
                        {
                            p_BD.AjouterParam("@param_num_bl_libre", "O");
                        }
                        else
                        {
                            p_BD.AjouterParam("@param_num_bl_libre", "N");
                        }

                        //param_vendeur
                        if (vendeur_checkBox1.Checked == true)
                        {
                            p_BD.AjouterParam("@param_vendeur", "O");
                        }
                        else
                        {
                            p_BD.AjouterParam("@param_vendeur", "N");
                        }

                        // Convert.ToInt32 on the decimal Value rounds to the nearest integer, with
                        // ties going to the even number, so a fractional entry of 2.5 would store
                        // 2.
                        p_BD.AjouterParam("@param_saisie_apres_controle", Convert.ToInt32(bloc_saise_controle_numericUpDown1.Value));

                        if (une_sous_caisse_checkBox1.Checked == true)
                        {
                            p_BD.AjouterParam("@param_une_sous_caisse", "O");
                        }
                        else
                        {
                            p_BD.AjouterParam("@param_une_sous_caisse", "N");
                        }

                        if (imp_caisse_pdf_checkBox2.Checked == true)
                        {
                            p_BD.AjouterParam("@param_impression_caisse_pdf", "O");
                        }
                        else
                        {
                            p_BD.AjouterParam("@param_impression_caisse_pdf", "N");
                        }

                        //param_tiket_toute_vente 
                        if (ticket_auto_checkBox1.Checked == true)
                        {
                            // Printing a ticket for every sale is its own O/N flag, separate from
                            // the automatic ticket count bound earlier as param_tiket_auto.
                            p_BD.AjouterParam("@param_tiket_toute_vente", "O");
                        }
                        else
                        {
                            p_BD.AjouterParam("@param_tiket_toute_vente", "N");
                        }

                        // The opening message is taken from the form's _message_ouverture field
                        // rather than from a control, so it stores whatever that field holds at
                        // save time.
                        p_BD.AjouterParam("@param_mess_ouverture", _message_ouverture);

                        if (edit_ticket_checkBox1.Checked == true)
                        {
                            p_BD.AjouterParam("@param_edit_caisse_ticket", "O");
                        }
                        else
                        {
                            p_BD.AjouterParam("@param_edit_caisse_ticket", "N");
                        }

                        if (fond_caisse_checkBox1.Checked == true)
                        {
                            p_BD.AjouterParam("param_fond_de_caisse", "O");
                        }
                        else
                        {
                            p_BD.AjouterParam("param_fond_de_caisse", "N");
                        }

                        if (aff_remise_checkBox1.Checked == true)
                        {
                            p_BD.AjouterParam("@param_affiche_remise_caisse", "O");
                        }
                        else
                        {
                            p_BD.AjouterParam("@param_affiche_remise_caisse", "N");
                        }

                        // The sales-total visibility level comes from a numeric up-down and is
                        // converted to Int16, which rounds the decimal Value in the same way as
                        // Convert.ToInt32.
                        p_BD.AjouterParam("@param_niveau_total_vente", Convert.ToInt16(visu_tot_vente_numericUpDown1.Value));

                        //edit_bl_A4_checkBox1
                        if (edit_bl_A4_checkBox1.Checked)
                        {
                            p_BD.AjouterParam("@param_edit_bl_A4", "O");
                        }
                        else
                        {
                            p_BD.AjouterParam("@param_edit_bl_A4", "N");
                        }

                        // The editor can report "no value" either as null or as DBNull. Both store
                        // NULL, and any other value is converted to Int16.
                        if (vendeur_comptoir_ultraNumericEditor1.Value != null && vendeur_comptoir_ultraNumericEditor1.Value != DBNull.Value)
                        {
                            p_BD.AjouterParam("@param_vendeur_comptoir", Convert.ToInt16(vendeur_comptoir_ultraNumericEditor1.Value));
                        }
                        else
                        {
                            p_BD.AjouterParam("@param_vendeur_comptoir", DBNull.Value);
                        }

                        if (recu_checkBox.Checked)
                        {
                            p_BD.AjouterParam("@param_edit_recu", "O");
                        }
                        else
                        {
                            p_BD.AjouterParam("@param_edit_recu", "N");
                        }

                        // This checkbox works in reverse. When it is checked, the customer
                        // directory flag is stored as N and Class_params._client_repertoire
                        // becomes false; when it is unchecked, the flag is O and the static is
                        // true.
                        if (repertoire_cli_checkBox1.Checked)
                        {
                            p_BD.AjouterParam("@param_cli_repertoire", "N");
                            Class_params._client_repertoire = false;
                        }
                        else
                        {
                            p_BD.AjouterParam("@param_cli_repertoire", "O");
                            Class_params._client_repertoire = true;
                        }

                        // id_art_checkBox1

                        if (id_art_checkBox1.Checked)
                        {
                            // The free article id flag is stored and mirrored into
                            // Class_params._id_art_libre at once, before the insert runs.
                            p_BD.AjouterParam("@param_art_id_libre", "O");
                            Class_params._id_art_libre = true;
                        }
                        else
                        {
                            p_BD.AjouterParam("@param_art_id_libre", "N");
                            Class_params._id_art_libre = false;
                        }

                        if (_cheq_echeance_billetage_checkBox1.Checked)
                        {
                            p_BD.AjouterParam("@param_cheq_echeance_billetage", "O");
                        }
                        else
                        {
                            p_BD.AjouterParam("@param_cheq_echeance_billetage", "N");
                        }

                        if (demande_fidele_checkBox1.Checked)
                        {
                            p_BD.AjouterParam("@param_demande_fidele", "O");
                        }
                        else
                        {
                            p_BD.AjouterParam("@param_demande_fidele", "N");
                        }

                        if (credit_solde_mois_checkBox1.Checked)
                        {
                            p_BD.AjouterParam("@param_credit_solde_mois", "O");
                        }
                        else
                        {
                            p_BD.AjouterParam("@param_credit_solde_mois", "N");
                        }

                        if (raison_sociale_checkBox1.Checked)
                        {
                            p_BD.AjouterParam("@param_affiche_raison_siret", "O");
                        }
                        else
                        {
                            p_BD.AjouterParam("@param_affiche_raison_siret", "N");
                        }

                        if (recap_bl_checkBox1.Checked)
                        {
                            p_BD.AjouterParam("@param_fac_non_recap_bl", "O");
                        }
                        else
                        {
                            p_BD.AjouterParam("@param_fac_non_recap_bl", "N");
                        }

                        //param_fourn_reassort
                        if (fourn_reassort_textBox1.Text.Trim() != "")
                        {
                            // The restocking supplier id stores NULL when blank. Otherwise the
                            // text must parse as Int32; for example, 1200 binds 1200.
                            int result_fourn_reassort = Convert.ToInt32(fourn_reassort_textBox1.Text);
                            p_BD.AjouterParam("@param_fourn_reassort", result_fourn_reassort);
                        }
                        else
                        {
                            p_BD.AjouterParam("@param_fourn_reassort", DBNull.Value);
                        }

                        //param_ouvre_tiroir_tte_vente
                        if (ouvre_tiroir_tte_vente_checkBox1.Checked)
                        {
                            p_BD.AjouterParam("@param_ouvre_tiroir_tte_vente", "O");
                        }
                        else
                        {
                            p_BD.AjouterParam("@param_ouvre_tiroir_tte_vente", "N");
                        }

                        // param_sens_banque
                        if (sens_banque_checkBox1.Checked)
                        {
                            // The bank direction setting stores O when checked but NULL, not N,
                            // when unchecked, so this column holds only O or NULL.
                            p_BD.AjouterParam("@param_sens_banque", "O");
                        }
                        else
                        {
                            p_BD.AjouterParam("@param_sens_banque", DBNull.Value);
                        }

                        //param_ticket_compte_soc_auto 
                        if (edit_ticket_compte_soc_auto_checkBox1.Checked)
                        {
                            p_BD.AjouterParam("@param_ticket_compte_soc_auto", "O");
                        }
                        else
                        {
                            p_BD.AjouterParam("@param_ticket_compte_soc_auto", "N");
                        }

                        // The negative company account flag follows the plain O/N rule.
                        if (cpt_soc_neg_checkBox1.Checked)
                        {
                            p_BD.AjouterParam("@param_cpt_soc_neg", "O");
                        }
                        else
                        {
                            p_BD.AjouterParam("@param_cpt_soc_neg", "N");
                        }

                        //param_ajout_ch_billetage

                        if (ajout_cheq_bill_checkBox1.Checked)
                        {
                            p_BD.AjouterParam("@param_ajout_ch_billetage", "O");
                        }
                        else
                        {
                            p_BD.AjouterParam("@param_ajout_ch_billetage", "N");
                        }

                        //param_compte_ecomeuble, param_bloc_vente_negatif,

                        if (ecomob_textBox1.Text.Trim() != "")
                        {
                            // The eco-furniture account id stores NULL when blank; otherwise it is
                            // parsed as Int32.
                            p_BD.AjouterParam("@param_compte_ecomeuble", Convert.ToInt32(ecomob_textBox1.Text));
                        }
                        else
                        {
                            p_BD.AjouterParam("@param_compte_ecomeuble", DBNull.Value);
                        }

                        // The negative-sale blocking setting is stored as a number from its
                        // up-down control, not as an O/N flag.
                        p_BD.AjouterParam("@param_bloc_vente_negatif", Convert.ToInt32(bloc_vente_neg_numericUpDown1.Value));

                        //param_sa_caisse,param_pas_modif_ss_caisse, param_presente_controle_bl_par_bon
                        p_BD.AjouterParam("@param_sa_caisse", Convert.ToInt32(sa_caisse_numericUpDown1.Value));
                        // Both till settings bound here are numeric levels, converted with
                        // Convert.ToInt32 from the up-down values.
                        p_BD.AjouterParam("@param_pas_modif_ss_caisse", Convert.ToInt32(modif_pas_ss_caisse_numericUpDown2.Value));

                        p_BD.AjouterParam("@param_presente_controle_bl_par_bon", (presente_controle_bl_checkBox1.Checked ? "O" : "N"));

                        //param_controle_fond_de_caisse param_ed_1_page_controle
                        p_BD.AjouterParam("@param_controle_fond_de_caisse", (controle_fond_de_caisse_checkBox1.Checked ? "O" : "N"));
                        p_BD.AjouterParam("@param_ed_1_page_controle", (ed_1_page_checkBox1.Checked ? "O" : "N"));


                        //param_stock_affich_saisie_fac param_stat_caisse_meme_jour param_paye_ordre_arrivee
                        if (saisie_fac_stock_textBox2.Text.Trim() == "")
                        {
                            // A blank stock display setting for invoice entry stores NULL.
                            // Otherwise the text is converted to Int16, so values above 32767 fail
                            // the save.
                            p_BD.AjouterParam("@param_stock_affich_saisie_fac", DBNull.Value);
                        }
                        else
                        {
                            p_BD.AjouterParam("@param_stock_affich_saisie_fac", Convert.ToInt16(saisie_fac_stock_textBox2.Text));
                        }

                        p_BD.AjouterParam("@param_stat_caisse_meme_jour", (stat_caisse_meme_jour_checkBox1.Checked ? "O" : "N"));
                        p_BD.AjouterParam("@param_paye_ordre_arrivee", (edit_paye_anciennete_checkBox1.Checked ? "O" : "N"));

                        //param_compta_exo_courant  param_fac_caisse param_force_cheque_echeance  param_edit_ticket_carbu
                        p_BD.AjouterParam("@param_compta_exo_courant", (exo_cpt_checkBox1.Checked ? "O" : "N"));

                        if (fac_caisse_checkBox1.Checked)
                        {
                            p_BD.AjouterParam("@param_fac_caisse", "O");
                        }
                        else
                        {
                            p_BD.AjouterParam("@param_fac_caisse", "N");
                        }

                        if (forec_echeance_checkBox1.Checked)
                        {
                            p_BD.AjouterParam("@param_force_cheque_echeance", "O");
                        }
                        else
                        {
                            p_BD.AjouterParam("@param_force_cheque_echeance", "N");
                        }

                        if (edit_carb_checkBox1.Checked)
                        {
                            p_BD.AjouterParam("@param_edit_ticket_carbu", "O");
                        }
                        else
                        {
                            p_BD.AjouterParam("@param_edit_ticket_carbu", "N");
                        }

                        //param_un_seul_controle param_achat_caisse
                        if (un_controle_ultraCheckEditor1.Checked)
                        {
                            // The Infragistics check editors expose Checked in the same way as the
                            // WinForms checkboxes, and their values are stored with the same O/N
                            // flags.
                            p_BD.AjouterParam("@param_un_seul_controle", "O");
                        }
                        else
                        {
                            p_BD.AjouterParam("@param_un_seul_controle", "N");
                        }

                        if (achats_caisse_ultraCheckEditor1.Checked)
                        {
                            p_BD.AjouterParam("@param_achat_caisse", "O");
                        }
                        else
                        {
                            p_BD.AjouterParam("@param_achat_caisse", "N");
                        }

                        //param_non_corrige_sc,param_pompe_vendeur,param_geko
                        p_BD.AjouterParam("@param_non_corrige_sc", Convert.ToInt32(non_corrige_sc_numericUpDown1.Value));

                        if (pompeultraCheckEditor1.Checked)
                        {
                            p_BD.AjouterParam("@param_pompe_vendeur", "O");
                        }
                        else
                        {
                            p_BD.AjouterParam("@param_pompe_vendeur", "N");
                        }

                        if (gekocheckBox1.Checked)
                        {
                            p_BD.AjouterParam("@param_geko", "O");
                        }
                        else
                        {
                            p_BD.AjouterParam("@param_geko", "N");
                        }

                        //param_visu_prod_echap
                        if (visuProdEchapUltraCheckEditor1.Checked)
                        {
                            p_BD.AjouterParam("@param_visu_prod_echap", "O");
                        }
                        else
                        {
                            p_BD.AjouterParam("@param_visu_prod_echap", "N");
                        }

                        //param_rappel_echeancier,param_appel_client_V1,param_billetage_auto
                        if (rappelecheanciertextBox1.Text.Trim().Length > 0)
                        {
                            // Trim makes a whitespace-only box count as blank, which stores NULL.
                            // Anything else must parse as Int16.
                            p_BD.AjouterParam("@param_rappel_echeancier", Convert.ToInt16(rappelecheanciertextBox1.Text));
                        }
                        else
                        {
                            p_BD.AjouterParam("@param_rappel_echeancier", DBNull.Value);
                        }

                        if (sel_client_credit_ultraCheckEditor1.Checked)
                        {
                            p_BD.AjouterParam("@param_appel_client_V1", "O");
                        }
                        else
                        {
                            p_BD.AjouterParam("@param_appel_client_V1", "N");
                        }

                        if (billetage_ultraCheckEditor1.Checked)
                        {
                            p_BD.AjouterParam("@param_billetage_auto", "O");
                        }
                        else
                        {
                            p_BD.AjouterParam("@param_billetage_auto", "N");
                        }

                        //param_arret_control,param_date_limite,param_nb_visiteurs
                        if (arretControlultraCheckEditor1.Checked)
                        {
                            p_BD.AjouterParam("@param_arret_control", "O");
                        }
                        else
                        {
                            p_BD.AjouterParam("@param_arret_control", "N");
                        }

                        if (DLultraCheckEditor1.Checked)
                        {
                            p_BD.AjouterParam("@param_date_limite", "O");
                        }
                        else
                        {
                            p_BD.AjouterParam("@param_date_limite", "N");
                        }

                        if (nbVisiteursultraCheckEditor1.Checked)
                        {
                            p_BD.AjouterParam("@param_nb_visiteurs", "O");
                        }
                        else
                        {
                            p_BD.AjouterParam("@param_nb_visiteurs", "N");
                        }

                        //param_comm_vendeur_encaiss, param_long_lib

                        if (commVendeurReglementultraCheckEditor1.Checked)
                        {
                            p_BD.AjouterParam("@param_comm_vendeur_encaiss", "O");
                        }
                        else
                        {
                            p_BD.AjouterParam("@param_comm_vendeur_encaiss", "N");
                        }

                        // The label length is stored only when it exceeds 30: 40 stores 40, while
                        // 30, 25 or blank all store NULL. The Length test runs first and
                        // short-circuits, so blank text is never converted, but non-numeric text
                        // still throws.
                        if (long_lib_textBox1.Text.Trim().Length > 0 && Convert.ToInt32(long_lib_textBox1.Text.Trim()) > 30)
                        {
                            // Parsed again from the same trimmed text that passed the test above,
                            // so the stored value equals the one that was compared.
                            p_BD.AjouterParam("@param_long_lib", Convert.ToInt32(long_lib_textBox1.Text.Trim()));
                        }
                        else
                        {
                            p_BD.AjouterParam("@param_long_lib", DBNull.Value);
                        }

                        //param_fac_ref_bl,param_fac_escompte 
                        if (fac_ref_bl_checkBox1.Checked)
                        {
                            // The invoice BL reference setting stores O when checked, or NULL
                            // rather than N when unchecked.
                            p_BD.AjouterParam("@param_fac_ref_bl", "O");
                        }
                        else
                        {
                            p_BD.AjouterParam("@param_fac_ref_bl", DBNull.Value);
                        }

                        if (escompteultraCheckEditor1.Checked)
                        {
                            p_BD.AjouterParam("@param_fac_escompte", "O");
                        }
                        else
                        {
                            p_BD.AjouterParam("@param_fac_escompte", "N");
                        }

                        //param_long_colref,param_jour_portefeuille,param_multiregl_classique
                        p_BD.AjouterParam("@param_long_colref", Convert.ToInt16(long_col_reffactextBox1.Text.Trim()));
                        // Convert.ToInt16 turns a null Value into 0, so an empty editor stores 0
                        // for the portfolio days, not NULL.
                        p_BD.AjouterParam("@param_jour_portefeuille", Convert.ToInt16(echeanceportefeuilleultraNumericEditor1.Value));
                        // pmcc defaults to N and becomes O only when the classic multi-payment
                        // layout box is checked.
                        string pmcc = "N";
                        if (multi_regl_presentation_classique_ultraCheckEditor1.Checked)
                            pmcc = "O";
                        p_BD.AjouterParam("param_multiregl_classique", pmcc);

                        //param_montant_min_impr ,param_affiche_salarie_repertoire,param_recherche_vente_ancien,param_caisse_deportee 
                        p_BD.AjouterParam("@param_montant_min_impr", 0);
                        // The minimum print amount on the line above is always bound as 0. The
                        // three settings here are plain O/N flags.
                        p_BD.AjouterParam("@param_affiche_salarie_repertoire", (repertoire_salarie_ultraCheckEditor1.Checked? "O" : "N"));
                        p_BD.AjouterParam("@param_recherche_vente_ancien", (rech_vente_ancien_ultraCheckEditor1.Checked ? "O" : "N"));
                        p_BD.AjouterParam("@param_caisse_deportee", (caisse_deporte_ultraCheckEditor1.Checked ? "O" : "N"));

                        // param_montant_caisse 
                        p_BD.AjouterParam("@param_montant_caisse", (montant_carbu_ultraCheckEditor1.Checked ? "O" : "N"));

                        //param_num_fac_libre, param_sans_report,param_wacom
                        p_BD.AjouterParam("@param_num_fac_libre", (numFacLibrecheckBox1.Checked ? "O" : "N"));
                        p_BD.AjouterParam("@param_sans_report", (sans_report_ultraCheckEditor1.Checked ? "O" : "N"));
                        p_BD.AjouterParam("@param_wacom", (wacom_checkBox1.Checked ? "O" : "N"));

                        //param_import_isis
                        p_BD.AjouterParam("@param_import_isis", (import_isis_ultraCheckEditor1.Checked ? "O" : "N"));

                        //param_id_article_inconnu
                        if (id_article_inconnu_textBox1.Text.Trim().Length > 0)
                        {
                            // The unknown-article id stores NULL when blank or whitespace-only;
                            // otherwise it is parsed as Int32.
                            p_BD.AjouterParam("@param_id_article_inconnu", Convert.ToInt32(id_article_inconnu_textBox1.Text.Trim()));
                        }
                        else
                        {
                            p_BD.AjouterParam("@param_id_article_inconnu", DBNull.Value);
                        }

                        // The documents database name is trimmed and stored as it is, so a blank
                        // box stores an empty string, not NULL.
                        p_BD.AjouterParam("@param_bd_docs",bd_docs_textBox1.Text.Trim());

                        // Parsed before anything is written; empty or non-numeric text throws here.
                        int long_ref_max = Convert.ToInt32(long_ref_max_textBox1.Text);

                        //execution des insertions

                        p_BD.Cmd.Connection.Open();

                        // Runs the single insert. Each save adds a new parametrage row with its
                        // own param_id and application date; it does not change an earlier row.
                        p_BD.Cmd.ExecuteNonQuery();

                        //enregistrement de la longueur max de la référence

                        p_BD.Cmd.CommandText = @"if not exists (select pd_id from param_divers where pd_id=@pd_id )
                        insert into param_divers (pd_id,pd_libelle,pd_valeur,pd_util) 
                        values (@pd_id,@pd_libelle,@pd_valeur,@pd_util)
                        else 
                        update param_divers 
                        set pd_valeur=@pd_valeur,pd_libelle=@pd_libelle,pd_util=@pd_util 
                        where pd_id=@pd_id ";

                        // From here the command text is an upsert: when a param_divers row with
                        // @pd_id exists it is updated, otherwise it is inserted. Saving twice
                        // therefore leaves one row per pd_id.
                        p_BD.AjouterParam("@pd_util", Class_user._id);
                        // pd_id 50 is the param_divers key for the maximum reference length.
                        p_BD.AjouterParam("@pd_id", 50);
                        // The label text comes from a FormParamsDivers constant rather than a
                        // literal, and it is rewritten on every save by the update branch.
                        p_BD.AjouterParam("@pd_libelle", FormParamsDivers.st_art_longueur_max_ref);
                        // The value was parsed before the parametrage insert ran.
                        p_BD.AjouterParam("@pd_valeur", long_ref_max);

                        // Runs on the connection that was opened for the insert, so the
                        // parametrage insert has already been executed by the time this statement
                        // runs.
                        p_BD.Cmd.ExecuteNonQuery();

                        // la centralisaton des comptes client

                        p_BD.AjouterParam("@pd_util", Class_user._id);
                        // The same upsert text runs again for pd_id 86, the customer account
                        // centralisation flag. pd_util and the other parameters are supplied again
                        // under the same names.
                        p_BD.AjouterParam("@pd_id", 86);
                        p_BD.AjouterParam("@pd_libelle", FormParamsDivers.st_cli_centr_411);
                        // Stored as O or N from the centralisation checkbox, in the same text
                        // column as the other pd_valeur entries.
                        p_BD.AjouterParam("@pd_valeur",(cli_centr_411_checkBox1.Checked? "O" : "N"));

                        p_BD.Cmd.ExecuteNonQuery();

                        // The migration is offered only when centralisation goes from off to on.
                        // Class_params.cli_centr_411 still holds the previous setting here,
                        // because it is updated only after this block. Switching centralisation
                        // off moves nothing back.
                        if (Class_params.cli_centr_411 == false && cli_centr_411_checkBox1.Checked == true)
                        {
                            // If the user declines, the flag stays saved as O, and existing
                            // entries remain on 41010000.
                            if (MessageBox.Show("Passer toutes les ecritures du 4101 vers le 4111 ? ","", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                // Creates account 41110000 with its centraliser label only when it
                                // does not already exist, so running the migration again does not
                                // add a second row.
                                p_BD.Cmd.CommandText = @" if not exists (select pc_poste from plan_comptable where pc_poste=41110000) insert into plan_comptable (pc_poste,pc_intitule) values (41110000,'CENTRALISATEUR CLIENT') ";
                                p_BD.Cmd.ExecuteNonQuery();

                                // Moves every accounting entry from 41010000 to 41110000 in a
                                // single update. It runs after the statement above, so the target
                                // account exists first.
                                p_BD.Cmd.CommandText = "update ecriture_comptable set ec_poste=41110000 where ec_poste=41010000";
                                p_BD.Cmd.ExecuteNonQuery();
                            }
                        }

                        // Closed before the message boxes, the reload and the label refresh. The
                        // finally block closes it again on the way out.
                        p_BD.Cmd.Connection.Close();

                        // The success message is shown before the statics are reloaded and before
                        // the optional label update.
                        MessageBox.Show("Enregistrement des nouveaux paramètres effectué avec succès !");

                        // Updated only now, after the off-to-on test above has used the old value.
                        // Setting it earlier would stop the migration from ever being offered.
                        Class_params.cli_centr_411 = cli_centr_411_checkBox1.Checked;

                        //rechargement des paramètres

                        Class_params.Charger_params();

                        // Charger_params has just reloaded the settings, so these addresses
                        // reflect the saved state. The label update is offered when either address
                        // is non-empty.
                        if (Class_params.adresse_etiquettes_electroniques.Trim() != "" || Class_params.ses_adresse.Trim().Length > 0)
                        {
                            // maj_etik is a form field. When it is false, no label update is
                            // offered, even if an address is set.
                            if (maj_etik == true)
                            {
                                if (MessageBox.Show("Mise à jour de toutes les étiquettes électroniques ?", "ETIQUETTES", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    // Updates every electronic label through the static Maj_tous,
                                    // and this finishes before the form disposes.
                                    stocks.stock.Form_etiket_electronique.Maj_tous();
                                }
                            }
                        }

                        //obligation de sortir du formulaire afin de réinitialiser les paramètres dans la sélection de fournisseurs 
                        //en fonction du reassort et de l'ardp

                        this.Dispose();

                    }
                    catch (Exception exp)
                    {
                        // Any failure in binding, executing or reloading ends up here. The full
                        // exception text is logged with the current company name and Program.maj,
                        // and the form stays open because Dispose is skipped.
                        ClassErreur.Erreur(exp.ToString(),
                            @Class_societe._nom_courant + " " + Program.maj);
                    }
                    finally
                    {
                        // Runs on success, on failure and on the early footer return alike, so the
                        // connection is closed on every exit from the inner block.
                        p_BD.Cmd.Connection.Close();
                    }
                }
                catch (Exception exp)
                {
                    // Logs failures from outside the inner block, such as the ClassBD
                    // construction, in the same format as the inner catch.
                    ClassErreur.Erreur(exp.ToString(), 
                        @Class_societe._nom_courant + " " + Program.maj);
                }
            }
        }
    }
}

/*
 * Raz refreshes the miscellaneous company parameters and copies each one onto its control on the
 * form: check boxes, masked text boxes, numeric up-downs and one plain text box.
 * ChargerParamsDivers is called before any control is set, and the form fields read afterwards are
 * then mirrored one by one, mostly as plain Checked assignments. A few values come instead from
 * the static Class_params and FormFicheArticle members. The user's level decides whether one box
 * is visible and another editable. Any exception during loading or copying is reported through
 * ClassErreur rather than propagated.
 */
using System;
using System.Windows.Forms;
using BraleZo.RecupErreur;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using BraleZo.BD;
using BraleZo.Utilisateur;

namespace BraleZo.GestionCommerciale.societe_parametres
{
    public partial class FormParamsDivers : Form
    {
        /// <summary>
        /// Reloads and redisplays every parameter; nothing is saved here, so calling it discards
        /// unsaved edits on the controls and replaces them with the values read by
        /// ChargerParamsDivers.
        /// </summary>
        private void Raz()
        {           
            // Each assignment runs in sequence inside this one try, so a failure part way leaves
            // earlier controls updated and later ones showing whatever they held before.
            try
            {
                // Must stay ahead of the assignments below, which read the form fields as they
                // stand once this call returns.
                ChargerParamsDivers();
                // Users with level above 1 no longer see this box, but its Text is still filled
                // further down, so the stored value survives untouched in the hidden control.
                if (Class_user._niveau > 1)
                {
                    controle_nb_caisse_non_clot_maskedTextBox1.Visible = false;
                }
                // From here most lines copy a boolean field straight to Checked; ticking a box on
                // screen does not change the field until some other code reads the control back.
                achat_afficher_marge_ultraCheckEditor1.Checked= achat_affiche_marge_coeff;
                achat_prix_vente_ultraCheckEditor1.Checked = achat_affiche_prix_vente;

                achat_creation_article_ultraCheckEditor2.Checked = achat_creation_article;
                achat_lettrage__ultraCheckEditor2.Checked = achat_lettrage_cheq;
                achat_montant_0_ultraCheckEditor2.Checked = achat_montant_0;
                achat_calcul_stock_qte_ultraCheckEditor2.Checked= achat_stock_maj;
                achat_affiche_avant_apres_ultraCheckEditor2.Checked = achat_stock_affiche_avant_apres;

                achat_import_frais_6081_ultraCheckEditor2.Checked = achat_import_frais_doss_6081;
                achat_recherche_ancienne_ultraCheckEditor2.Checked = achat_recherche_ancienne;
                achat_calcul_stock_qte_ultraCheckEditor2.Checked = achat_calcul_stock;
                utilise_pcb_ultraCheckEditor2.Checked = achat_utilise_pcb;
                // Zero or a negative level is shown as an empty box rather than "0"; for example 3
                // displays "3" while 0 displays "".
                if (achat_zone_montant_niveau > 0)
                {
                    achat_zone_montant_niveau_maskedTextBox1.Text = achat_zone_montant_niveau.ToString();
                }
                else
                {
                    achat_zone_montant_niveau_maskedTextBox1.Text = "";
                }
                vente_modif_prix_ultraCheckEditor2.Checked = vente_demande_modif_prix;
                vente_affiche_2_stocks_ultraCheckEditor1.Checked = vente_affiche_2_stocks;
                vente_affiche_revient_remise_ultraCheckEditor1.Checked = vente_affiche_revient_remise;
                vente_reinitialise_recherche_ultraCheckEditor1.Checked = vente_reinitialise_recherche;
                vente_non_gere_montant_ultraCheckEditor2.Checked = vente_non_gere_montant;
                vente_coul_mode_r_ultraCheckEditor1.Checked = vente_coul_mode_r;
                eco_taxeultraCheckEditor1.Checked = vente_ecotaxe;
                vente_imprim_menu_ultraCheckEditor1.Checked = vente_imprim_menu;
                vente_force_regl_imm_ultraCheckEditor2.Checked = vente_force_regl_imm;
                vente_affich_regl_ultraCheckEditor2.Checked = vente_affiche_regl;
                cheque_telecol_ultraCheckEditor2.Checked = vente_telcol_cheque;
                vente_bloq_inf_revient_ultraCheckEditor2.Checked = vente_bloque_prix_inferieur;
                vente_f12_v1_ultraCheckEditor2.Checked = vente_f12_v1;
                // NumericUpDown.Value throws ArgumentOutOfRangeException when the value lies
                // outside the control's Minimum and Maximum, which would jump to the catch and
                // leave every later control unset.
                numericUpDown_visu_tal_cheque_portefeuille.Value = vente_niveau_max_visu_tot_portefeuille;
                numericUpDown_niveau_saisie_mt_carburant.Value = vente_niveau_max_saisie_mt_carbu;
                valide_ligne_1_ultraCheckEditor2.Checked = vente_valide_ligne_1;
                quest_fusion_sous_caisse_ultraCheckEditor2.Checked = vente_quest_fusion_sc;

                vente_ticket_ref_ultraCheckEditor2.Checked =vente_ticket_ref;
                vente_gnr_a4_ultraCheckEditor2.Checked = vente_gnr_a4;
                // Inverted mapping: the box is ticked when vente_affiche_majo_ticket is false,
                // because the control expresses "do not show".
                vente_ne_pas_affiche_majo_ticket_ultraCheckEditor2.Checked =!vente_affiche_majo_ticket;
                v_cacher_bc_credit_ultraCheckEditor2.Checked = vente_cacher_bc_credit;
                vente_wacom_sign_f3_ultraCheckEditor2.Checked = vente_wacom_sign_f3;

                ouvre_tiroir_caisse_ultraCheckEditor2.Checked = vente_ouvre_tiroir_caisse;
                v_recherche_entree_ultraCheckEditor2.Checked = vente_recherche_entree;
                
                wac_recu_fourn_ultraCheckEditor2.Checked = wac_recu_regl_fourn;
                wac_nb_ultraCheckEditor2.Checked = wac_nb;
                wac_reduit_ultraCheckEditor2.Checked = wac_reduit;
                controle_sc_edition_pdf_ultraCheckEditor2.Checked = controle_sc_edition_pdf;
                // Only users below level 2 may change this box; others still see the stored value,
                // since Checked is assigned further down whatever Enabled is.
                if (Utilisateur.Class_user._niveau<2)
                {
                    vente_compta_mvt_ultraCheckEditor2.Enabled = true;
                }
                else
                {
                    vente_compta_mvt_ultraCheckEditor2.Enabled = false;                    
                }

               
                vente_cumul_qte_meme_produit_ultraCheckEditor2.Checked = vente_cumul_qte_meme_produit;
                vente_compta_mvt_ultraCheckEditor2.Checked = vente_compta_mvt_caisse;
                vente_wacom_sans_signature8ultraCheckEditor2.Checked = vente_wacom_sans_signature;
                vente_gnr_cli_credit_ultraCheckEditor2.Checked = vente_gnr_cli_credit;
                vente_reglement_client_credit_ultraCheckEditor2.Checked = vente_reglement_client_credit;
                compta_invidualise_ecr_cli_ultraCheckEditor2.Checked= compta_individualise_cli;

                coeff_pua_ultraCheckEditor2.Checked = art_coeff_puaht;
                // Inverted like the ticket flag above, and read from the static
                // FormFicheArticle.chargerToutArt rather than from a field of this form, so it
                // reflects that shared setting.
                chargertoutart_ultraCheckEditor2.Checked = !FormFicheArticle.chargerToutArt;
                compta_quest_annee_ultraCheckEditor2.Checked = compta_quest_annee;

                compta_recharge_ecr_visu_ultraCheckEditor2.Checked = compta_recharge_ecr_visu;
                fac_vente_solde_ultraCheckEditor3.Checked = fv_solde;
                fv_selection_periode_wacom_ultraCheckEditor2.Checked = fv_selection_periode_wacom;
                ref_saisie_vente_ultraCheckEditor2.Checked= fv_affich_ref_saisie;
                fv_affiche_code_image_ultraCheckEditor2.Checked = fv_affich_code_image;
                fv_envoi_mail_auto_ultraCheckEditor2.Checked = fv_envoi_mail_auto;
                fv_pu_rem_ultraCheckEditor2.Checked = fv_pu_rem_facture;
                faccli_charge_auto_ultraCheckEditor2.Checked = faccli_charge_auto;
                paye_cp_valeur_ultraCheckEditor5.Checked = paye_valeur_cp;

                // Numeric values shown through ToString with no special case, so a zero threshold
                // displays "0" rather than an empty box.
                cli_verrou_seuil_maskedTextBox1.Text = cli_verrou_seuil.ToString();
                mail_par_defaut_ultraCheckEditor2.Checked = mail_par_defaut;

               
              
                telecoll_bil_ultraCheckEditor2.Checked = vente_telecollecte_billetage_auto;
                choix_agence_ultraCheckEditor2.Checked = choix_agence;
               

                // Comes from the static Class_params, not from this form's loaded fields; both
                // branches amount to copying the flag directly.
                if (Class_params._demande_fidele)
                {
                    demande_carte_fidel_ultraCheckEditor1.Checked = true;
                }
                else
                {
                    demande_carte_fidel_ultraCheckEditor1.Checked = false;
                }

                // Same pattern as the loyalty-card flag: the static Class_params value decides the
                // tick.
                if (Class_params.recherche_vente_ancien)
                {
                    ancienne_recherche_vente_ultraCheckEditor1.Checked = true;
                }
                else
                {
                    ancienne_recherche_vente_ultraCheckEditor1.Checked = false;
                }

                // Shown as plain ToString of the static value, with no blank for zero unlike the
                // amount level above.
                echeancier_nbj_maskedTextBox1.Text = Class_params.rappelEcheancier.ToString();
                
                commande_produit_etat_ultraCheckEditor2.Checked = commande_produit_etat;
                commande_produit_UVC_ultraCheckEditor2.Checked = commande_produit_UVC;
                inv_elem_unite_ultraCheckEditor2.Checked = inv_elem_unite;
                art_etik_pricer_ultraCheckEditor2.Checked = art_etik_pricer;

                art_etik_stock_ultraCheckEditor2.Checked = art_etik_stock;
                vente_fid_tel_ultraCheckEditor2.Checked = vente_fidel_tel;
                fid_force_tel_code_ultraCheckEditor3.Checked = fid_force_tel_code;
                v_affiche_remarque_client_ultraCheckEditor2.Checked = vente_affiche_remarque_client;
                v_conf_rem_carb_ultraCheckEditor2.Checked = vente_confirme_remise_carbu;

                // The amount is shown with its default ToString formatting; whatever reads it back
                // must accept that same form.
                mt_remise_carbu_maskedTextBox1.Text = vente_montant_remise_carbu.ToString();
                vente_affiche_remise_carbu_ultraCheckEditor2.Checked = vente_affiche_remise_carbu;
                v_cache_solde_cli_niveau_maskedTextBox1.Text = vente_cache_solde_cli_niveau.ToString();
                fv_affiche_nom_courant_ultraCheckEditor2.Checked = fv_affich_nom_courant;

                v_tacos_ultraCheckEditor2.Checked = vente_tacos;
                
                billetage_remise_banque_ultraCheckEditor2.Checked = billetage_remise_banque;
                non_impr_ticket_cli_fidel_ultraCheckEditor2.Checked = ne_pas_imprimer_ticket_client_fidel;
                v_detail_solde_ticket_ultraCheckEditor2.Checked = vente_detail_solde_ticket_client;
                compta_recharge_ecr_visu_ultraCheckEditor2.Checked = compta_recharge_ecr_visu;

                lettre_change_ultraCheckEditor.Checked = fv_lettre_change;
                vente_allege_chargement_ultraCheckEditor2.Checked = vente_allege_reset;

                vente_prix_ht_ultraCheckEditor2.Checked = vente_prix_ht;
                ticket_recap_fam_ultraCheckEditor2.Checked = ticket_recap_famille;
                 v_bloc_sign_wacom_ultraCheckEditor2.Checked = wac_cache_bouton_valid_tablette;
                wac_force_signature_ultraCheckEditor2.Checked = wac_force_signature;
                WAC_non_affich_bl_ultraCheckEditor2.Checked = wac_non_affich_bl_envoi;

                ventes_negatives_auto_ultraCheckEditor2.Checked = ventes_negatives_auto_controle;
              
                ag_nb_pose_max_maskedTextBox1.Text= ag_nb_pose_max_jour.ToString();
                col_prix_majo_ultraCheckEditor2.Checked = vente_col_prix_majo;
                report_libelle_ultraCheckEditor2.Checked = report_libelle;
                timer_close_maskedTextBox1.Text = timer_close_minutes.ToString();

                controle_non_imprime__ultraCheckEditor2.Checked =controle_non_imprime;
               
                // Trim removes surrounding spaces before display; a null string here would throw
                // and send control to the catch, leaving the remaining controls unset.
                vente_plage_credit_textBox1.Text = vente_plage_credit.Trim();
                cli_voir_compte_desactive_ultraCheckEditor2.Checked = cli_voir_compte_desactivé;

                vente_famille_cadeau_client_maskedTextBox1.Text = vente_famille_cadeau_client.ToString();
                vente_gnr_credit_uniquement_ultraCheckEditor2.Checked = vente_gnr_credit_uniquement;
                vente_bloque_cli_2_fac_ultraCheckEditor2.Checked = vente_bloque_cli_2_fac;

                // Filled even when the box was hidden for higher-level users at the start, so the
                // control always carries the current value.
                controle_nb_caisse_non_clot_maskedTextBox1.Text = controle_nb_caisse_non_clot.ToString();
                controle_arret_caisse_ultraCheckEditor2.Checked = controle_arret_caisse;
                edition_pdf_bralezo_ultraCheckEditor2.Checked = edition_pdf_bralezo;

                controle_art_sensibles_ventes_ultraCheckEditor2.Checked = controle_art_sensibles_ventes;
                // Only a positive id is written; zero or negative leaves the text box as it was,
                // unlike the amount level above, which is cleared to "".
                if (vente_client_snack > 0)
                {
                    vente_client_snack_textBox1.Text= vente_client_snack.ToString();
                }

                // The remaining assignments copy flags one to one, with no inversion or level
                // check.
                mvt_caisse_virement_ultraCheckEditor2.Checked = regcli_virement;
                tactile_sans_clavier_ultraCheckEditor2.Checked = tactile_sans_clavier;
                controle_sequence_ultraCheckEditor2.Checked = controle_sequence;

                non_cheque_portefeuille_ultraCheckEditor2.Checked = vente_non_cheque_portefeuille;
                controle_ne_pas_imprimer_sous_caisse_ultraCheckEditor2.Checked = controle_ne_pas_imprimer_sous_caisse;
                controle_2_volumes_carbu_ultraCheckEditor2.Checked = controle_2_volumes_sous_caisse;
                art_val_puaht_ultraCheckEditor2.Checked = art_val_puaht;
                fv_ne_pas_afficher_prop_ultraCheckEditor2.Checked = fv_nepas_afficher_colonne_prop_facture;
                v_cont_cli_carb_bleu_ultraCheckEditor2.Checked = v_cont_cli_carbu_bleu;
                   v_gm_vending_reseau_ultraCheckEditor2.Checked = v_gm_vending_reseau; 
            }
            catch (Exception err)
            {
                // Sends the full exception text, including its stack trace, together with the
                // current company name and Program.maj so the report shows which company and
                // program state raised it.
                ClassErreur.Erreur(err.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
    }
}

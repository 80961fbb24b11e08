/*
 * Writes the settings shown on this form to the database in one transaction, then reloads them.
 * Enregistrer opens a new ClassBD connection, loads the current user onto it, and runs one
 * insert-or-update statement 114 times. Each run uses a param_divers id between 1 and 123, with
 * the label and value taken from the form's controls. It then switches the same command to an
 * update of the newest parametrage row, commits, closes the connection, and calls
 * ChargerParamsDivers and Class_params.Charger_params so that both the form and the shared
 * settings show the saved data.
 */
using System;
using System.Windows.Forms;
using BraleZo.Utilisateur;
using BraleZo.BD;
using System.Data.Common;
using BraleZo.ComptaPaye;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.Printing;
using System.Xml.XPath;
using BraleZo.RecupErreur;
using System.Xml.Serialization;
using BraleZo.Variables;
using Infragistics.Win.UltraWinEditors;
using BraleZo.DefautMail;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.societe_parametres
{
    public partial class FormParamsDivers : Form
    {
        /// <summary>
        /// Saves every option on the form as one row of param_divers, then updates the latest
        /// parametrage row, all in one transaction. Returns true after commit and reload, false
        /// after any exception. On false the user has already seen the error report.
        /// </summary>
        public bool Enregistrer()
        {
            // bd is created before the try so that the catches and the finally can reach its
            // command and transaction. The database target comes from the four Class_var getters,
            // which are read again on every save. This constructor sits outside the try, so an
            // exception from it goes straight to the caller, with no error report and no false
            // return.
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            // Every step from opening the connection to the reload is inside this try. The method
            // therefore ends either with return true after the success message, or with return
            // false from one of the catches after the error has been reported.
            try
            {
                // Because the connection is opened inside the try, a failure here goes to a catch.
                // At that point this method has not yet assigned bd.Trans, which is why the
                // database catch checks it for null before calling Rollback.
                bd.Cmd.Connection.Open();
                // The transaction has to be attached to the command before the first
                // ExecuteNonQuery. Otherwise the writes would not be part of the commit or
                // rollback below.
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                // This runs after the transaction is opened and before any settings row is
                // written, using the same bd.
                ClassBD.ChargerUtilCour(bd, Class_user._id);

                // This one upsert text serves every param_divers row below. Between executions
                // only the parameter values change, so each block must set @pd_id, @pd_libelle and
                // @pd_valeur before ExecuteNonQuery. @pd_util stays the same for the whole loop.
                // Existing rows get their value, label and user overwritten, and missing ids are
                // inserted.
                bd.Cmd.CommandText = "if not exists (select pd_id from param_divers where pd_id=@pd_id ) " +
                    "insert into param_divers (pd_id,pd_libelle,pd_valeur,pd_util) " +
                    " values (@pd_id,@pd_libelle,@pd_valeur,@pd_util) " +
                    "else " +
                    " update param_divers " +
                    " set pd_valeur=@pd_valeur,pd_libelle=@pd_libelle,pd_util=@pd_util " +
                    " where pd_id=@pd_id ";
                // The current user is set once and recorded on every row written in this loop.
                bd.AjouterParam("@pd_util", Class_user._id);
                // pd_id is the key the settings are read back by, so an id must keep its meaning.
                // The sequence has gaps (22, 38, 42, 50 and others are never written here), and
                // renumbering would attach saved values to different options.
                bd.AjouterParam("@pd_id", 1);
                // Labels come from the form's st_ fields and are written again on every save.
                // Editing one of those strings therefore changes the stored label of its row at
                // the next save, while the id, and so the meaning of the row, stays the same.
                bd.AjouterParam("@pd_libelle", st_achat_marge);
                // Check boxes are stored as "O" when checked and "N" when not. Readers compare
                // against these two letters.
                bd.AjouterParam("@pd_valeur", achat_afficher_marge_ultraCheckEditor1.Checked ? "O" : "N");
                // Each execution writes the row for the pd_id currently set. pd_util is part of
                // both the insert and the update, so every one of the 114 rows records the user of
                // the latest save, even when its value has not changed.
                bd.Cmd.ExecuteNonQuery();

                // Rows 1 to 21 all follow the plain check-box pattern. Later rows also hold other
                // kinds of value: numeric counters (24, 26), masked or plain text boxes (44, 69,
                // 71, 91, 95, 97, 98, 100, 107, 111) and inverted check boxes (23, 40). Each of
                // these is commented where it occurs.
                bd.AjouterParam("@pd_id", 2);
                bd.AjouterParam("@pd_libelle", st_achat_prix_vente);
                bd.AjouterParam("@pd_valeur", achat_prix_vente_ultraCheckEditor1.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 3);
                bd.AjouterParam("@pd_libelle", st_vente_modif_prix);
                bd.AjouterParam("@pd_valeur", vente_modif_prix_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 4);
                bd.AjouterParam("@pd_libelle", st_vente_affiche_2_stocks);
                bd.AjouterParam("@pd_valeur", vente_affiche_2_stocks_ultraCheckEditor1.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 5);
                bd.AjouterParam("@pd_libelle", st_vente_affiche_revient_remise);
                bd.AjouterParam("@pd_valeur", vente_affiche_revient_remise_ultraCheckEditor1.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 6);
                bd.AjouterParam("@pd_libelle", st_vente_reinitialise_recherche);
                bd.AjouterParam("@pd_valeur", vente_reinitialise_recherche_ultraCheckEditor1.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 7);
                bd.AjouterParam("@pd_libelle", st_vente_non_gere_montant);
                bd.AjouterParam("@pd_valeur", vente_non_gere_montant_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 8);
                bd.AjouterParam("@pd_libelle", st_art_coef_pua);
                bd.AjouterParam("@pd_valeur", coeff_pua_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 9);
                bd.AjouterParam("@pd_libelle", st_vente_coul_mode_r);
                bd.AjouterParam("@pd_valeur", vente_coul_mode_r_ultraCheckEditor1.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 10);
                bd.AjouterParam("@pd_libelle", st_vente_ecotaxe);
                bd.AjouterParam("@pd_valeur", eco_taxeultraCheckEditor1.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 11);
                bd.AjouterParam("@pd_libelle", st_vente_imprim_menu);
                bd.AjouterParam("@pd_valeur", vente_imprim_menu_ultraCheckEditor1.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 12);
                bd.AjouterParam("@pd_libelle", st_compta_annee);
                bd.AjouterParam("@pd_valeur", compta_quest_annee_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 13);
                bd.AjouterParam("@pd_libelle", st_vente_force_regl_imm);
                bd.AjouterParam("@pd_valeur", vente_force_regl_imm_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 14);
                bd.AjouterParam("@pd_libelle", st_fv_solde);
                bd.AjouterParam("@pd_valeur", fac_vente_solde_ultraCheckEditor3.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 15);
                bd.AjouterParam("@pd_libelle", st_vente_affiche_regl);
                bd.AjouterParam("@pd_valeur", vente_affich_regl_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 16);
                bd.AjouterParam("@pd_libelle", st_achat_creation_article);
                bd.AjouterParam("@pd_valeur", achat_creation_article_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 17);
                bd.AjouterParam("@pd_libelle", st_vente_telcol_cheque);
                bd.AjouterParam("@pd_valeur", cheque_telecol_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 18);
                bd.AjouterParam("@pd_libelle", st_achat_lettrage_cheq);
                bd.AjouterParam("@pd_valeur", achat_lettrage__ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 19);
                bd.AjouterParam("@pd_libelle", st_faccli_charge_auto);
                bd.AjouterParam("@pd_valeur", faccli_charge_auto_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 20);
                bd.AjouterParam("@pd_libelle", st_vente_bloque_prix_inf);
                bd.AjouterParam("@pd_valeur", vente_bloq_inf_revient_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 21);
                bd.AjouterParam("@pd_libelle", st_vente_F12_V1);
                bd.AjouterParam("@pd_valeur", vente_f12_v1_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 23);
                bd.AjouterParam("@pd_libelle", st_art_charger_tout_art);
                // This value is inverted on purpose. A checked box stores "N" and an unchecked one
                // stores "O", so the box means the opposite of what row 23 holds.
                bd.AjouterParam("@pd_valeur", chargertoutart_ultraCheckEditor2.Checked ? "N" : "O");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 24);
                bd.AjouterParam("@pd_libelle", st_vente_niveau_max_visu_tot_portefeuille);
                // NumericUpDown.Value is a decimal, and ToString uses the current culture. With a
                // French culture, 2.5 is stored as "2,5", and a whole number such as 3 is stored
                // as "3".
                bd.AjouterParam("@pd_valeur", numericUpDown_visu_tal_cheque_portefeuille.Value.ToString());
                // Row 24 is therefore stored as text built from the decimal, unlike rows 91, 95
                // and 111, which pass an int.
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 25);
                bd.AjouterParam("@pd_libelle", st_vente_valide_ligne_1);
                bd.AjouterParam("@pd_valeur", valide_ligne_1_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 26);
                bd.AjouterParam("@pd_libelle", st_vente_niveau_max_saisie_mt_carbu);
                // Row 26 is formatted the same way as row 24, with the current culture's number
                // format.
                bd.AjouterParam("@pd_valeur", numericUpDown_niveau_saisie_mt_carburant.Value.ToString());
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 27);
                bd.AjouterParam("@pd_libelle", st_achat_montant_0);
                bd.AjouterParam("@pd_valeur", achat_montant_0_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 28);
                bd.AjouterParam("@pd_libelle", st_vente_quest_fusion_sc);
                bd.AjouterParam("@pd_valeur", quest_fusion_sous_caisse_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 29);
                bd.AjouterParam("@pd_libelle", st_vente_ticket_ref);
                bd.AjouterParam("@pd_valeur", vente_ticket_ref_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 30);
                bd.AjouterParam("@pd_libelle", st_achat_stock_maj);
                bd.AjouterParam("@pd_valeur", achat_calcul_stock_qte_ultraCheckEditor2.Checked ? "O" : "N");
                // This check box also feeds row 76 further down.
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 31);
                bd.AjouterParam("@pd_libelle", st_achat_stock_affiche_avant_apres);
                bd.AjouterParam("@pd_valeur", achat_affiche_avant_apres_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 32);
                bd.AjouterParam("@pd_libelle", st_vente_compta_mvt);
                bd.AjouterParam("@pd_valeur", vente_compta_mvt_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 33);
                bd.AjouterParam("@pd_libelle", st_vente_wacom_sans_signature);
                bd.AjouterParam("@pd_valeur", vente_wacom_sans_signature8ultraCheckEditor2.Checked ? "O" : "N");
                // This check box also feeds row 43 further down.
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 34);
                bd.AjouterParam("@pd_libelle", st_vente_gnr_cli_credit);
                bd.AjouterParam("@pd_valeur", vente_gnr_cli_credit_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 35);
                bd.AjouterParam("@pd_libelle", st_vente_reglement_client_credit);
                bd.AjouterParam("@pd_valeur", vente_reglement_client_credit_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 36);
                bd.AjouterParam("@pd_libelle", st_fv_selection_periode_wacom);
                bd.AjouterParam("@pd_valeur", fv_selection_periode_wacom_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 37);
                bd.AjouterParam("@pd_libelle", st_vente_gnr_a4);
                bd.AjouterParam("@pd_valeur", vente_gnr_a4_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 39);
                bd.AjouterParam("@pd_libelle", st_paye_valeur_cp);
                bd.AjouterParam("@pd_valeur", paye_cp_valeur_ultraCheckEditor5.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 40);
                bd.AjouterParam("@pd_libelle", st_vente_affiche_majo_ticket);
                // This value is also inverted. The box asks not to show, so checked stores "N" and
                // unchecked stores "O" in row 40.
                bd.AjouterParam("@pd_valeur", vente_ne_pas_affiche_majo_ticket_ultraCheckEditor2.Checked ? "N" : "O");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 41);
                bd.AjouterParam("@pd_libelle", st_vente_cacher_bc_credit);
                bd.AjouterParam("@pd_valeur", v_cacher_bc_credit_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 43);
                bd.AjouterParam("@pd_libelle", st_vente_wacom_sign_f3);
                // Row 43 reads the same check box as row 33, so after a save both rows hold the
                // same letter, and toggling that one box changes both.
                bd.AjouterParam("@pd_valeur", vente_wacom_sans_signature8ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 44);
                bd.AjouterParam("@pd_libelle", st_cli_verrou_seuil);
                // A blank or whitespace-only entry stores 0 instead of an empty string. Any other
                // entry is stored as the raw, untrimmed text.
                if (cli_verrou_seuil_maskedTextBox1.Text.Trim().Length > 0)
                    bd.AjouterParam("@pd_valeur", cli_verrou_seuil_maskedTextBox1.Text);
                else
                    bd.AjouterParam("@pd_valeur", 0);
                // The two branches above pass different kinds of value to the same parameter,
                // either a string or the int 0. An entry of "150" gives the parameter the text
                // "150", while an entry of only spaces gives it 0.
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 45);
                bd.AjouterParam("@pd_libelle", st_mail_par_defaut);
                bd.AjouterParam("@pd_valeur", mail_par_defaut_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 46);
                bd.AjouterParam("@pd_libelle", st_achat_import_frais_doss_6081);
                bd.AjouterParam("@pd_valeur", achat_import_frais_6081_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 47);
                bd.AjouterParam("@pd_libelle", st_fv_affich_ref_saisie);
                bd.AjouterParam("@pd_valeur", ref_saisie_vente_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 48);
                bd.AjouterParam("@pd_libelle", st_vente_telecollecte_billetage_auto);
                bd.AjouterParam("@pd_valeur", telecoll_bil_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 49);
                bd.AjouterParam("@pd_libelle", st_vente_cumul_qte_meme_produit);
                bd.AjouterParam("@pd_valeur", vente_cumul_qte_meme_produit_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 51);
                bd.AjouterParam("@pd_libelle", st_choix_agence);
                bd.AjouterParam("@pd_valeur", choix_agence_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 52);
                bd.AjouterParam("@pd_libelle", st_fv_affich_code_image);
                bd.AjouterParam("@pd_valeur", fv_affiche_code_image_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 53);
                bd.AjouterParam("@pd_libelle", st_inv_elem_unite);
                bd.AjouterParam("@pd_valeur", inv_elem_unite_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 54);
                bd.AjouterParam("@pd_libelle", st_commande_produit_etat);
                bd.AjouterParam("@pd_valeur", commande_produit_etat_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 55);
                bd.AjouterParam("@pd_libelle", st_commande_produit_UVC);
                bd.AjouterParam("@pd_valeur", commande_produit_UVC_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 56);
                bd.AjouterParam("@pd_libelle", st_vente_ouvre_tiroir_caisse);
                bd.AjouterParam("@pd_valeur", ouvre_tiroir_caisse_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 57);
                bd.AjouterParam("@pd_libelle", st_compta_individualise_ecr_cli);
                bd.AjouterParam("@pd_valeur", compta_invidualise_ecr_cli_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 58);
                bd.AjouterParam("@pd_libelle", st_fv_envoi_mail_auto);
                bd.AjouterParam("@pd_valeur", fv_envoi_mail_auto_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 59);
                bd.AjouterParam("@pd_libelle", st_fv_pu_rem_facture);
                bd.AjouterParam("@pd_valeur", fv_pu_rem_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 60);
                bd.AjouterParam("@pd_libelle", st_vente_choix_agence);
                bd.AjouterParam("@pd_valeur", v_choix_agence_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 61);
                bd.AjouterParam("@pd_libelle", st_vente_recherche_entree);
                bd.AjouterParam("@pd_valeur", v_recherche_entree_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 62);
                bd.AjouterParam("@pd_libelle", st_achat_recherche_ancienne);
                bd.AjouterParam("@pd_valeur", achat_recherche_ancienne_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 63);
                bd.AjouterParam("@pd_libelle", st_vente_demande_imprimante);
                bd.AjouterParam("@pd_valeur", vente_demande_impr_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 64);
                bd.AjouterParam("@pd_libelle", st_art_etik_pricer);
                bd.AjouterParam("@pd_valeur", art_etik_pricer_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 65);
                bd.AjouterParam("@pd_libelle", st_vente_fidel_tel);
                bd.AjouterParam("@pd_valeur", vente_fid_tel_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 66);
                bd.AjouterParam("@pd_libelle", st_fid_force_tel_code);
                bd.AjouterParam("@pd_valeur", fid_force_tel_code_ultraCheckEditor3.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 67);
                bd.AjouterParam("@pd_libelle", st_vente_affiche_remarque_client);
                bd.AjouterParam("@pd_valeur", v_affiche_remarque_client_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 68);
                bd.AjouterParam("@pd_libelle", st_vente_confirme_remise_carbu);
                bd.AjouterParam("@pd_valeur", v_conf_rem_carb_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 69);
                bd.AjouterParam("@pd_libelle", st_vente_montant_remise_carbu);
                // The trimmed text is stored as typed, with no numeric conversion. A blank field
                // therefore stores an empty string.
                bd.AjouterParam("@pd_valeur", mt_remise_carbu_maskedTextBox1.Text.Trim());
                // Unlike rows 44 and 95, this row does not replace a blank entry with 0.
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 70);
                bd.AjouterParam("@pd_libelle", st_vente_affiche_remise_carbu);
                bd.AjouterParam("@pd_valeur", vente_affiche_remise_carbu_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 71);
                bd.AjouterParam("@pd_libelle", st_vente_cache_solde_cli_niveau);
                // The trimmed text is stored as typed. A blank field stores an empty string, not
                // 0.
                bd.AjouterParam("@pd_valeur", v_cache_solde_cli_niveau_maskedTextBox1.Text.Trim());
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 72);
                bd.AjouterParam("@pd_libelle", st_fv_affich_nom_courant);
                bd.AjouterParam("@pd_valeur", fv_affiche_nom_courant_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 73);
                bd.AjouterParam("@pd_libelle", st_vente_tacos);
                bd.AjouterParam("@pd_valeur", v_tacos_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 74);
                bd.AjouterParam("@pd_libelle", st_billetage_remise_banque);
                bd.AjouterParam("@pd_valeur", billetage_remise_banque_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 75);
                bd.AjouterParam("@pd_libelle", st_ne_pas_imprimer_ticket_client_fidel);
                bd.AjouterParam("@pd_valeur", non_impr_ticket_cli_fidel_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 76);
                bd.AjouterParam("@pd_libelle", st_achat_calcul_stock);
                // Row 76 reads the same check box as row 30, so those two rows always receive the
                // same letter.
                bd.AjouterParam("@pd_valeur", achat_calcul_stock_qte_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 77);
                bd.AjouterParam("@pd_libelle", st_vente_detail_solde_ticket_client);
                bd.AjouterParam("@pd_valeur", v_detail_solde_ticket_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 78);
                bd.AjouterParam("@pd_libelle", st_compta_recharge_ecr_visu);
                bd.AjouterParam("@pd_valeur", compta_recharge_ecr_visu_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 79);
                bd.AjouterParam("@pd_libelle", st_fv_lettre_change);
                bd.AjouterParam("@pd_valeur", lettre_change_ultraCheckEditor.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 80);
                bd.AjouterParam("@pd_libelle", st_vente_allege_reset);
                bd.AjouterParam("@pd_valeur", vente_allege_chargement_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 81);
                bd.AjouterParam("@pd_libelle", st_vente_prix_ht);
                bd.AjouterParam("@pd_valeur", vente_prix_ht_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 82);
                bd.AjouterParam("@pd_libelle", st_ticket_recap_famille);
                bd.AjouterParam("@pd_valeur", ticket_recap_fam_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 83);
                bd.AjouterParam("@pd_libelle", st_v_bloc_sign_wacom);
                bd.AjouterParam("@pd_valeur", v_bloc_sign_wacom_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 84);
                bd.AjouterParam("@pd_libelle", st_wac_force_signature);
                bd.AjouterParam("@pd_valeur", wac_force_signature_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 85);
                bd.AjouterParam("@pd_libelle", st_wac_non_affich_bl_envoi);
                bd.AjouterParam("@pd_valeur", WAC_non_affich_bl_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                // Ids 86 and 88 to 90 are skipped here, and so is 112 further down. As with the
                // other gaps, this save leaves any rows with those ids exactly as they are.
                bd.AjouterParam("@pd_id", 87);
                bd.AjouterParam("@pd_libelle", st_ventes_negatives_auto_controle);
                bd.AjouterParam("@pd_valeur", ventes_negatives_auto_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 91);
                bd.AjouterParam("@pd_libelle", st_ag_nb_pose_max_jour);
                // The text is converted with no blank check. An empty or non-numeric entry throws
                // FormatException, which goes to the general catch, so nothing is committed and
                // the method returns false.
                bd.AjouterParam("@pd_valeur", Convert.ToInt32(ag_nb_pose_max_maskedTextBox1.Text));
                // If the conversion above threw, this execution and every later row are skipped.
                // That path runs through the general catch into the finally's Close, and closing a
                // DbConnection rolls back any pending transaction, so the rows written before this
                // point are not kept.
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 92);
                bd.AjouterParam("@pd_libelle", st_vente_col_prix_majo);
                bd.AjouterParam("@pd_valeur", col_prix_majo_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 93);
                bd.AjouterParam("@pd_libelle", st_report_libelle);
                bd.AjouterParam("@pd_valeur", report_libelle_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 94);
                bd.AjouterParam("@pd_libelle", st_achat_utilise_pcb);
                bd.AjouterParam("@pd_valeur", utilise_pcb_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 95);
                bd.AjouterParam("@pd_libelle", st_timer_close);
                // A blank entry stores 0. Otherwise the text must parse as an Int32, or the save
                // stops in the general catch.
                bd.AjouterParam("@pd_valeur", timer_close_maskedTextBox1.Text.Trim().Length > 0 ? Convert.ToInt32(timer_close_maskedTextBox1.Text) : 0);
                // The blank check trims, and Convert.ToInt32 also accepts leading and trailing
                // spaces. So " 30 " is stored as the int 30, and "   " is stored as 0.
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 96);
                bd.AjouterParam("@pd_libelle", st_controle_non_imprime);
                bd.AjouterParam("@pd_valeur", controle_non_imprime__ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 97);
                bd.AjouterParam("@pd_libelle", st_achat_zone_montant_niveau);
                // The trimmed text is stored as typed. A blank field stores an empty string.
                bd.AjouterParam("@pd_valeur", achat_zone_montant_niveau_maskedTextBox1.Text.Trim());
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 98);
                bd.AjouterParam("@pd_libelle", st_vente_plage_credit);
                // This is free text from a plain TextBox, trimmed and stored without checks.
                bd.AjouterParam("@pd_valeur", vente_plage_credit_textBox1.Text.Trim());
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 99);
                bd.AjouterParam("@pd_libelle", st_cli_voir_compte_desactive);
                bd.AjouterParam("@pd_valeur", cli_voir_compte_desactive_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 100);
                bd.AjouterParam("@pd_libelle", st_vente_famille_cadeau_client);
                // The trimmed text is stored as typed, with no conversion.
                bd.AjouterParam("@pd_valeur", vente_famille_cadeau_client_maskedTextBox1.Text.Trim());
                // Like rows 69, 71, 97 and 98, this row keeps the entry in its text form. Readers
                // get a string such as "12", or an empty string, never a number.
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 101);
                bd.AjouterParam("@pd_libelle", st_vente_gnr_credit_uniquement);
                bd.AjouterParam("@pd_valeur", vente_gnr_credit_uniquement_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 102);
                bd.AjouterParam("@pd_libelle", st_vente_bloque_cli_2_fac);
                bd.AjouterParam("@pd_valeur", vente_bloque_cli_2_fac_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 103);
                bd.AjouterParam("@pd_libelle", st_wac_recu_reglt_fourn);
                bd.AjouterParam("@pd_valeur", wac_recu_fourn_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 104);
                bd.AjouterParam("@pd_libelle", st_wac_nb);
                bd.AjouterParam("@pd_valeur", wac_nb_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 105);
                bd.AjouterParam("@pd_libelle", st_wac_reduit);
                bd.AjouterParam("@pd_valeur", wac_reduit_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 106);
                bd.AjouterParam("@pd_libelle", st_controle_sc_edition_pdf);
                bd.AjouterParam("@pd_valeur", controle_sc_edition_pdf_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 107);
                bd.AjouterParam("@pd_libelle", st_controle_nb_caisse_non_clot);
                // The value goes through Int32 and back to text, which normalises it. For example,
                // "007" is stored as "7". A blank entry throws and the save is abandoned.
                bd.AjouterParam("@pd_valeur", Convert.ToInt32(controle_nb_caisse_non_clot_maskedTextBox1.Text).ToString());
                // Row 107 therefore holds a string made from an int, while rows 91, 95 and 111
                // pass the int itself.
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 108);
                bd.AjouterParam("@pd_libelle", st_controle_arret_caisse);
                bd.AjouterParam("@pd_valeur", controle_arret_caisse_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 109);
                bd.AjouterParam("@pd_libelle", st_edition_pdf_bralezo);
                bd.AjouterParam("@pd_valeur", edition_pdf_bralezo_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 110);
                bd.AjouterParam("@pd_libelle", st_controle_art_sensibles_ventes);
                bd.AjouterParam("@pd_valeur", controle_art_sensibles_ventes_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 111);
                bd.AjouterParam("@pd_libelle", st_vente_client_snack);

                // Only an empty string gives 0. The length is taken without Trim, so a value of
                // spaces reaches Convert.ToInt32 and throws. A value like "12" is stored as 12.
                if (vente_client_snack_textBox1.Text.Length > 0)
                    bd.AjouterParam("@pd_valeur", Convert.ToInt32(vente_client_snack_textBox1.Text));
                else
                    bd.AjouterParam("@pd_valeur", 0);

                // Row 111 is the last row whose value comes from a text field. Every row after it,
                // up to 123, is a plain O/N check box.
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 113);
                bd.AjouterParam("@pd_libelle", st_regcli_virement);
                bd.AjouterParam("@pd_valeur", mvt_caisse_virement_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 114);
                bd.AjouterParam("@pd_libelle", st_art_etik_stock);
                bd.AjouterParam("@pd_valeur", art_etik_stock_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 115);
                bd.AjouterParam("@pd_libelle", st_tactile_sans_clavier);
                bd.AjouterParam("@pd_valeur", tactile_sans_clavier_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 116);
                bd.AjouterParam("@pd_libelle", st_controle_sequence);
                bd.AjouterParam("@pd_valeur", controle_sequence_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 117);
                bd.AjouterParam("@pd_libelle", st_controle_ne_pas_imprimer_sous_caisse);
                bd.AjouterParam("@pd_valeur", controle_ne_pas_imprimer_sous_caisse_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 118);
                bd.AjouterParam("@pd_libelle", st_vente_non_cheque_portefeuille);
                bd.AjouterParam("@pd_valeur", non_cheque_portefeuille_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 119);
                bd.AjouterParam("@pd_libelle", st_controle_2_volumes_sous_caisse);
                bd.AjouterParam("@pd_valeur", controle_2_volumes_carbu_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 120);
                bd.AjouterParam("@pd_libelle", st_art_val_puaht);
                bd.AjouterParam("@pd_valeur", art_val_puaht_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 121);
                bd.AjouterParam("@pd_libelle", st_fv_nepas_afficher_colonne_prop_facture);
                bd.AjouterParam("@pd_valeur", fv_ne_pas_afficher_prop_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 122);
                bd.AjouterParam("@pd_libelle", st_v_cont_cli_carbu_bleu);
                bd.AjouterParam("@pd_valeur", v_cont_cli_carb_bleu_ultraCheckEditor2.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                bd.AjouterParam("@pd_id", 123);
                bd.AjouterParam("@pd_libelle", st_v_gm_vending_reseau);
                bd.AjouterParam("@pd_valeur", v_gm_vending_reseau_ultraCheckEditor2.Checked ? "O" : "N");
                // A new param_divers setting must be added above this point, while CommandText
                // still holds the upsert. A block placed after the switch below would run the
                // parametrage update instead of writing its own row.
                bd.Cmd.ExecuteNonQuery();

                // Only the parametrage row with the highest param_id is updated. If the table is
                // empty, no row matches and nothing is written, without an error.
                bd.Cmd.CommandText = "update parametrage set " +
                " param_recherche_vente_ancien=@param_recherche_vente_ancien " +
                " ,param_demande_fidele=@param_demande_fidele" +
                ",param_rappel_echeancier=@param_rappel_echeancier " +
                " where param_id in (select max(param_id) from parametrage) ";
                // These flags are passed as char 'O' or 'N', unlike the string values in
                // param_divers.
                bd.AjouterParam("@param_recherche_vente_ancien", ancienne_recherche_vente_ultraCheckEditor1.Checked ? 'O' : 'N');
                bd.AjouterParam("@param_demande_fidele", demande_carte_fidel_ultraCheckEditor1.Checked ? 'O' : 'N');

                // A blank delay stores NULL in the database and sets the in-memory value to -1.
                // Code reading rappelEcheancier must treat -1 as "no reminder set".
                if (echeancier_nbj_maskedTextBox1.Text.Trim().Length > 0)
                {
                    // The text is parsed twice, once for the database and once for the in-memory
                    // copy. Both copies must stay the same number.
                    bd.AjouterParam("@param_rappel_echeancier", Convert.ToInt32(echeancier_nbj_maskedTextBox1.Text));
                    // For the input "30", both the parameter and Class_params.rappelEcheancier get
                    // 30. Text that cannot be parsed throws at the parameter line above, before
                    // either of them is set.
                    Class_params.rappelEcheancier = Convert.ToInt32(echeancier_nbj_maskedTextBox1.Text);
                }
                else
                {
                    // Passing DBNull.Value rather than null is what makes the provider send a
                    // database NULL for this parameter.
                    bd.AjouterParam("@param_rappel_echeancier", DBNull.Value);
                    Class_params.rappelEcheancier = -1;
                }

                // This runs the parametrage update once, with the two flags and the delay. When no
                // parametrage row exists it changes nothing, and none of the three values is
                // written anywhere else in the database by this method.
                bd.Cmd.ExecuteNonQuery();

                // Commit comes before the reload, so ChargerParamsDivers and Charger_params read
                // the values just saved.
                bd.Trans.Commit();
                // The connection is closed before the reload. The reload calls are not given this
                // bd.
                bd.Cmd.Connection.Close();

                // The form is refreshed first, then the global settings, so Class_params reflects
                // the committed rows.
                ChargerParamsDivers();
                // Both reloads run inside the try after Commit. A non-database exception from
                // either one is therefore reported by the general catch, and the method returns
                // false even though the rows are already saved.
                Class_params.Charger_params();

                // The success message is shown only after commit and reload have both finished.
                MessageBox.Show("Enregistrement effectué avec succès!");

                // MessageBox.Show is modal, so true is returned only after the user has closed the
                // success message.
                return true;


            }
            catch (DbException bbe)
            {
                // A database error undoes every row written so far in this call. The table is then
                // left as it was before the save.
                if (bd.Trans != null)
                    bd.Trans.Rollback();
                // The connection is released here, before the error report is produced. The second
                // Close in the finally does no harm.
                bd.Cmd.Connection.Close();
                // The label sent with the error report is the current company name followed by
                // 603.
                ClassErreur.Erreur(bbe.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString()); return false;
            }
            catch (Exception bbe)
            {
                // Non-database exceptions land here. These include the FormatException thrown by
                // the numeric conversions above.
                ClassErreur.Erreur(bbe.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString()); return false;
            }
            finally
            {
                // Close runs on every path, including after the explicit Close calls above.
                // Calling Close on a DbConnection that is already closed is allowed and has no
                // effect.
                bd.Cmd.Connection.Close();
            }
        }
    }
}

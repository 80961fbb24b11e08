/*
 * Resets and reloads the state of the touch-screen sales form around each sale. Raz2 picks the
 * open cash session and its end date, and Raz then loads reference tables, promotions and
 * discounts for that date into the form's data tables. During a sale, SousTotal,
 * Verif_cat_melverio and Ecrire_gm work on the rows of vente_ultraGrid. Ecrire_gm stores the
 * counts returned by the network dialog in tab_clopes_retour, and Reset_grille reads them to
 * re-enter those items after clearing the sale. Editer_tiket_note prints tickets or price notes at
 * the end of a sale. Most methods catch any exception and pass its text to ClassErreur.Erreur with
 * the company name and Program.maj instead of letting it reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BraleZo.BD;
using System.Data;
using System.IO;
using Infragistics.Win.UltraWinGrid;
using Modele = BraleZo.Data.Modele;
using OpenNETCF.Desktop.Communication;
using Infragistics.Win.UltraWinEditors;
using BraleZo.GestionCommerciale.caisse.ventes;
using BraleZo.Norme;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using BraleZo.ComptaPaye;


namespace BraleZo.GestionCommerciale.caisse
{
    public partial class Form_vente_tactile_2 : Form
    {

      

        /// <summary>
        /// Clears the menu and customer-tag state, then reloads the cash sessions not yet closed
        /// and takes the first row whose cais_arrete is null as the current session. That row sets
        /// Class_params.caisse_jour, caisse and date_fin_caisse, which Raz uses for the window
        /// title and for its promotion date filters. When no such row exists, only a message is
        /// shown and those three values keep whatever they held before.
        /// </summary>
        private void Raz2()
        {
            try
            {
                GestionCommerciale.societe_parametres.FormParametrageCadeauAleatoire.CreerHeuresCadeaux();
                _liste_menu = new List<Class_menu>();
                commande_menu = null;
                remise_carbu = false;

                Class_vente._tam_cat_autorise = "";
                // -1 means no balance limit from a customer tag. An empty category string means no
                // category restriction. Verif_cat_melverio relies on both values.
                Class_vente._tam_solde_rest = -1;

                // _prix_majores only triggers a warning here; nothing in this method changes any
                // price.
                if (_prix_majores)
                {
                    MessageBox.Show("Les articles seront majorés !");
                }

                caisseTableAdapter2.Fillnonclot(gestion_comm2.caisse);
                if (gestion_comm2.caisse.Select("cais_arrete is null").Length == 0)
                {
                    MessageBox.Show("Pas de caisse non arretée ! traitement impossible !");
                }
                else
                {
                    // The id and end date are both read from the first matching row; if several
                    // sessions are open, the others are ignored.
                    Class_params.caisse_jour = System.Convert.ToInt32(gestion_comm2.caisse.Select("cais_arrete is null")[0]["cais_id"]);
                    caisse = Class_params.caisse_jour;
                    date_fin_caisse = System.Convert.ToDateTime(gestion_comm2.caisse.Select("cais_arrete is null")[0]["cais_fin"]);
                }
            }
            catch (System.Exception ex2)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex2.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Reloads everything the sale screen reads during a sale: articles, families, surcharges,
        /// VAT, promotions, discounts and menus. It also resets the per-sale fields and rebuilds
        /// the helper forms for the current caisse. caisse and date_fin_caisse must already hold
        /// the open session's values, because the title and every promotion filter are built from
        /// them.
        /// </summary>
        private void Raz()
        {
            try
            {
                if (Class_societe._type_societe == "habitat")
                {
                    ClassVente.vente_modif_stock = false;
                }

                remise_carbu = false;
              
                famille_aut_vehiculTableAdapter.Fill(dataset_2.famille_aut_vehicul);
                GestionCommerciale.societe_parametres.FormParametrageCadeauAleatoire.CreerHeuresCadeaux();
                Class_vente.Raz_challenge();
                // The gift-cheque menu entry is hidden when the counter is zero or negative;
                // nothing in this method makes it visible again.
                if (Class_params._cheq_kdo_cpt <= 0)
                {
                    eMISSIONCHEQUECADEAUToolStripMenuItem.Visible = false;

                }

                categorie_melverioTableAdapter.Fill(this.DataSet_categorie_melverio.categorie_melverio);
                liaison_categorie_melverioTableAdapter.Fill(this.DataSet_categorie_melverio.liaison_categorie_melverio);
                rech._produit = true;
                // A new payment-mode grid form is built on each reset and receives vente_ultraGrid
                // by reference.
                mode_regl = new Form_grille_mode_reglement(true, 0,ref vente_ultraGrid);
                _kdo_id = 0;
                fod = false;
                cli_fidele = 0;
                carb_bleu = false;
                divers = "";
                comptant = true;
                _devis = false;
                _vc_id = 0;
                _vc_immat = "";
                _km = 0;
                fod_nom = "";
                fod_conteneur = "";


                if (Class_params._tiroir_caisse == true)
                    tiroir_toolStripMenuItem1.Visible = true;
                else
                    tiroir_toolStripMenuItem1.Visible = false;

                if (BraleZo.ComptaPaye.Class_societe._type_societe == "vetement")
                {
                    rech_vet = new GestionCommerciale.stocks.vetement.Form_recherche_ref_modele_vetement(false);
                }

                // visu_2 is only created when Class_params._reglement is set. Editer_tiket_note
                // uses visu_2 under that same condition and visu otherwise, so the two checks must
                // stay in step.
                if (Class_params._reglement == true)
                    visu_2 = new Form_visu_ventes_regl_2(caisse);
                
                visu = new Form_visu_ventes(caisse);
                // ------- Chargement des articles/familles...

                Class_params.data.familleTableAdapter1.Fill(Class_params.data.gestion_comm1.famille);
                Class_params.data.articleTableAdapter1.Fill(Class_params.data.gestion_comm1.article);

                majo.Fill(dataset.majoration);
                ref_gmtable.Fill(dataset.reference_gm);

                caisseTableAdapter1.Fill(gestion_commercialeDataSet11.caisse);
                sous_caisseTableAdapter1.Fill(gestion_commercialeDataSet11.sous_caisse);
                parametrageTableAdapter1.Fill(gestion_commercialeDataSet11.PARAMETRAGE);
                tvaTableAdapter1.Fill(gestion_commercialeDataSet11.TVA);

             
            
                promotionTableAdapter1.Fill(gestion_comm1.promotion);
                elem_promoTableAdapter1.Fill(gestion_comm1.elem_promo);

                visu = new Form_visu_ventes(caisse);

           

                Text = " CAISSE " + caisse.ToString();
                if (Class_agence.ag_nom_courant != null && Class_agence.ag_nom_courant.Trim() != "")
                    Text = Text + " Agence : " + Class_agence.ag_nom_courant.Trim();



                // A promotion matches when it starts on or before date_fin_caisse and ends on or
                // after that day at midnight. The general promotion (promo_agence null) is tried
                // first, then one for the current agency, and a match on the agency assigns promo
                // last. Example: general promotion 5 and agency promotion 8 both valid gives promo
                // = 8. When neither matches, promo keeps its earlier value.
                if (gestion_comm1.promotion.Select("promo_debut<='" + date_fin_caisse + "' and promo_fin>='" + date_fin_caisse.Date + "' and promo_agence is null").Length != 0)
                    promo = System.Convert.ToInt32(gestion_comm1.promotion.Select("promo_debut<='" + date_fin_caisse + "' and promo_fin>='" + date_fin_caisse.Date + "' and promo_agence is null")[0]["promo_id"]);
                if (gestion_comm1.promotion.Select("promo_debut<='" + date_fin_caisse + "' and promo_fin>='" + date_fin_caisse.Date + "' and promo_agence=" + Class_params.agence_id.ToString()).Length != 0)
                    promo = System.Convert.ToInt32(gestion_comm1.promotion.Select("promo_debut<='" + date_fin_caisse + "' and promo_fin>='" + date_fin_caisse.Date + "' and promo_agence=" + Class_params.agence_id.ToString())[0]["promo_id"]);


                



                Charger_panneaux();

                // One connection and one command object serve every query below; each query only
                // swaps CommandText and re-points SelectCommand.
                ClassBD co = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                co.Cmd.CommandText = "select * from famille_exclue_2_total";
                co.DataAdapter.SelectCommand = co.Cmd;
                co.DataAdapter.Fill(dt_fam_exclu);

                co.Cmd.CommandText = "select * from prix_art_2 ";
                co.DataAdapter.SelectCommand = co.Cmd;
                // Fill adds to the rows already in a table, so clearing first makes a second reset
                // reload prices from scratch rather than adding to the old rows.
                dt_prix_2.Clear();
                co.DataAdapter.Fill(dt_prix_2);

                tab_clope.Clear();

                commentaire_articleTableAdapter.Fill(DataSet_article.commentaire_article);

                co.Cmd.CommandText = "select distinct rms_menu from  rubrique_menu_specifiquel";
                co.DataAdapter.SelectCommand = co.Cmd;
                co.DataAdapter.Fill(dt_menus_variables);




               



                dt_remise_famille.Clear();
                dt_promos.Clear();
                // The date-bound promotions, family discounts and surcharge tables are only loaded
                // on posts where Class_params.caisse is set. Elsewhere, dt_promos and
                // dt_remise_famille stay empty after the clears above.
                if (Class_params.caisse == true)
                {
                    // Keeps promotions valid on the session day for all agencies or for the
                    // current one, with one row per promotion element from the join. @pr_date is
                    // the day without its time, so a promotion ending that day still matches.
                    co.Cmd.CommandText = "select * from promotion join elem_promo on promo_id=ep_promo and promo_debut<=@pr_date and promo_fin>=@pr_date and ( promo_agence is null or promo_agence=@pr_ag) ";
                    co.AjouterParam("@pr_date", date_fin_caisse.Date);
                    co.AjouterParam("@pr_ag", Class_params.agence_id);
                    co.DataAdapter.SelectCommand = co.Cmd;
                    co.DataAdapter.Fill(dt_promos);

                    dt_remise_famille.Clear();
                    // This query refers to @pr_date, which is only added before the promotion
                    // query on this same command object, so it has to stay after that query.
                    co.Cmd.CommandText = "select * from remise_famille join elem_remise_famille on remf_id=erf_id and remf_debut<=@pr_date and remf_fin>=@pr_date  ";
                    co.DataAdapter.SelectCommand = co.Cmd;
                    co.DataAdapter.Fill(dt_remise_famille);


                    dt_majo_jours_divers.Clear();
                    co.Cmd.CommandText = "select * from majoration_jour_divers";
                    co.DataAdapter.SelectCommand = co.Cmd;
                    co.DataAdapter.Fill(dt_majo_jours_divers);



                    dt_majo_divers.Clear();
                    co.Cmd.CommandText = "select * from majoration_divers join famille_majo on md_id=fm_majo ";
                    co.DataAdapter.SelectCommand = co.Cmd;
                    co.DataAdapter.Fill(dt_majo_divers);

                    co.Cmd.CommandText = "select distinct rms_menu from  rubrique_menu_specifiquel";
                    co.DataAdapter.SelectCommand = co.Cmd;
                    co.DataAdapter.Fill(dt_menus_variables);
                }



             



                // Order-only posts are marked by the COMMANDE label and grey backgrounds.
                // Reset_grille applies a similar marking after each sale.
                if (Class_params.poste_commande_uniquement == true)
                {
                    cli_ultraLabel.Text = "COMMANDE";
                    vente_ultraGrid.DisplayLayout.Appearance.BackColor2 = System.Drawing.Color.LightGray;
                    ultraGroupBox6.ContentAreaAppearance.BackColor2 = flowLayoutPanel_droit.BackColor = flowLayoutPanel_bas.BackColor = System.Drawing.Color.LightGray;
                }



                // Quantity discounts are filtered on DateTime.Today, not on the session end date
                // used for promotions. They are also loaded into a new DataTable each time instead
                // of a cleared one.
                co.Cmd.CommandText = " select * from remise_article_qte where raq_debut<=@date and raq_fin>=@date";
                co.AjouterParam("@date", DateTime.Today);
                co.DataAdapter.SelectCommand = co.Cmd;
                dtRemiseArticleQte = new DataTable();
                co.DataAdapter.Fill(dtRemiseArticleQte);




                Transfert_donnees();
            }
            catch (System.Exception e2)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e2.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }





        /// <summary>
        /// Appends a comment row showing the sum of Montant since the last subtotal row, so each
        /// subtotal covers only the lines entered after the previous one. Example: lines of 10 and
        /// 5, a subtotal row, then a line of 3 give a new subtotal of 3.
        /// </summary>
        private void SousTotal()
        {
            try
            {
                if (vente_ultraGrid.Rows.Count == 0) return;
                string texte_s = "SOUS-TOTAL : ";
                decimal sommes_d = 0;

                foreach (UltraGridRow rr in vente_ultraGrid.Rows)
                {
                    // Meeting an earlier subtotal row restarts the sum. That row's own Montant is
                    // 0, so adding it afterwards changes nothing.
                    if (rr.Tag != null && rr.Tag.ToString() == "comm" && rr.Cells["Libelle"].Text.StartsWith(texte_s))
                    {
                        sommes_d = 0;
                    }
                    // Blank Montant cells are skipped. A value that cannot be converted throws,
                    // and the whole subtotal is abandoned through the catch.
                    if (rr.Cells["Montant"].Text.Trim().Length > 0) sommes_d += System.Convert.ToDecimal(rr.Cells["Montant"].Value);
                }

                ajout_ligne_auto = true;


                // The subtotal is written into the last row, which is the blank entry row; AddNew
                // then opens a fresh entry row under it.
                UltraGridRow row_st = vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1];

                row_st.Tag = "comm";
                // art_id and art_famille are copied from the first line, so the comment row has a
                // non-empty art_id and Nouvelle_ligne treats it as a filled row. Quantity, price
                // and amount are zero, so later totals are not changed.
                row_st.Cells["art_id"].Value = vente_ultraGrid.Rows[0].Cells["art_id"].Value;
                row_st.Cells["art_famille"].Value = vente_ultraGrid.Rows[0].Cells["art_famille"].Value;
                row_st.Cells["Libelle"].Value = texte_s + sommes_d.ToString("0.00") + " Euros";
                row_st.Cells["tva_id"].Value = 0;
                row_st.Cells["art_pruht"].Value = 0;
                row_st.Cells["PU"].Value = 0;
                row_st.Cells["Qté"].Value = 0;
                row_st.Cells["Montant"].Value = 0;
                vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                ajout_ligne_auto = false;

            }
            catch (System.Exception e2)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e2.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }


        }

        //-----------------------------------------------------------------------------------------
        //   CHEQUE CADEAU
        //-----------------------------------------------------------------------------------------
        private void Cheque_cadeau()
        {
            try
            {
                // Opens the gift-cheque creation dialog modally for the current caisse and
                // sous_caisse; nothing is read back from it.
                GestionCommerciale.cheques_cadeau.Form_creation_cheque_cadeau ff = new GestionCommerciale.cheques_cadeau.Form_creation_cheque_cadeau(caisse, sous_caisse);
                ff.ShowDialog();
            }
            catch (System.Exception e2)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e2.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        //-----------------------------------------------------------------------------------------



        //--------------------------------------------------------------------------------------------
        // D -> Ajout des clopes GM dans tableau avant débit Stock
        //--------------------------------------------------------------------------------------------
        private void Ecrire_gm()
        {
            // Totals the quantity per reference_gm reference over the sale lines and sends the
            // totals out in one of two ways. In the network case, the packets go to
            // FormGMVendingReseau, whose returned counts are kept for Reset_grille. Otherwise, a
            // text file is written and then copied under a .con name in the folder or drive set by
            // lecteur_gm_vending.
            System.IO.StreamWriter fic = null;
            try
            {
                // Holds the same totals as tab_clope, together with each reference's line label,
                // for the network dialog.
                List<BraleZo.GestionCommerciale.caisse.ventes.PaquetGM> temp_t_gm = new List<BraleZo.GestionCommerciale.caisse.ventes.PaquetGM>();

                tab_clope.Clear();
                // Reset to null on every call, so Reset_grille re-enters nothing unless the
                // network dialog returns counts this time.
                tab_clopes_retour = null;
                // The foreach below is the whole body of this if, so a blank lecteur_gm_vending
                // skips the scan and leaves tab_clope empty.
                if (Class_params.lecteur_gm_vending.Trim() != "")

                    foreach (UltraGridRow r in vente_ultraGrid.Rows)
                    {
                        // Only lines with an article that has a row in reference_gm are counted;
                        // free lines and other articles are ignored.
                        if (r.Cells["art_id"].Value != null && r.Cells["art_id"].Value != DBNull.Value
                            && dataset.reference_gm.Select("rg_art=" + r.Cells["art_id"].Value.ToString()).Length != 0
                           )
                        {
                            try
                            {
                                int qte_gm = System.Convert.ToInt32(r.Cells["Qté"].Value);
                                string ref_gm = dataset.reference_gm.Select("rg_art=" + r.Cells["art_id"].Value.ToString())[0]["rg_ref"].ToString().Trim();

                                // A reference first met with a zero or negative quantity is not
                                // added, but once it is present, later lines add their quantity
                                // even when it is negative. Example: lines of 2 and 3 give 5;
                                // lines of 0 then 4 give 4; lines of 3 then -1 give 2.
                                if (tab_clope.ContainsKey(ref_gm) == false)
                                {
                                    if (qte_gm > 0) tab_clope.Add(ref_gm, qte_gm);
                                }
                                else
                                {

                                    tab_clope[ref_gm] = System.Convert.ToInt32(tab_clope[ref_gm]) + qte_gm;

                                }
                                //-------- Pour Vending Réseau
                                string libelle_gm = r.Cells["Libelle"].Text;
                                // The list follows the same rule as tab_clope and keeps the label
                                // of the first line added for each reference.
                                if (temp_t_gm.Where(x => x.refer == ref_gm).FirstOrDefault() == null)
                                {
                                    if (qte_gm > 0) temp_t_gm.Add(new PaquetGM() { lib = libelle_gm, refer = ref_gm, qte = qte_gm });
                                }
                                else
                                {

                                    (temp_t_gm.Where(x => x.refer == ref_gm).First()).qte += qte_gm;

                                }



                            }
                            catch (System.Exception ex)
                            {
                                // A failure on one line is logged and that line is skipped; the
                                // scan goes on with the next line.
                                BraleZo.RecupErreur.ClassErreur.Erreur("La quantité renseigné doit être un nombre entier ! \n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                            }
                        }


                    }

                if (tab_clope.Count > 0)
                {
                    try
                    {
                        // The network path needs a setting longer than six characters that
                        // contains a dot, with v_gm_vending_reseau on. The dialog's tab_retours
                        // are stored in tab_clopes_retour for Reset_grille to re-enter.
                        if (Class_params.lecteur_gm_vending.Trim().Length > 6 && Class_params.lecteur_gm_vending.Trim().Contains(".")
                             && GestionCommerciale.societe_parametres.FormParamsDivers.v_gm_vending_reseau
                            )
                        {
                            using (FormGMVendingReseau ffr = new FormGMVendingReseau(temp_t_gm))
                            {

                                ffr.ShowDialog();
                                tab_clopes_retour = ffr.tab_retours;
                            }

                        }
                        else
                        {

                            // The name joins the post number with the current minute and second.
                            // Example: post 3 at 14:05:09 gives "30509", so the files are
                            // gm30509.txt and gm30509.con. Two sales on the same post at the same
                            // minute and second produce the same name.
                            string num_ticket = Class_params.num_poste.ToString() + DateTime.Now.Minute.ToString(("00")) + DateTime.Now.Second.ToString(("00"));
                            // A one-character setting is taken as a drive letter with a gestatio
                            // folder, for example "E" gives E:\gestatio\gm30509.txt. Any other
                            // value is taken as a folder path.
                            if (Class_params.lecteur_gm_vending.Trim().Length == 1)
                            {
                                fic_gm = Class_params.lecteur_gm_vending + ":\\gestatio\\gm" + num_ticket + ".txt";
                                fic_gm_conf = Class_params.lecteur_gm_vending + ":\\gestatio\\gm" + num_ticket + ".con";
                            }
                            else
                            {
                                fic_gm = Class_params.lecteur_gm_vending + "\\gm" + num_ticket + ".txt";
                                fic_gm_conf = Class_params.lecteur_gm_vending + "\\gm" + num_ticket + ".con";

                            }

                            // AppendText adds to an existing file of the same name instead of
                            // replacing it.
                            fic = System.IO.File.AppendText(fic_gm);


                            // Each entry takes two lines: the reference, then its total quantity.
                            foreach (string cle in tab_clope.Keys)
                            {
                                fic.WriteLine(cle);
                                fic.WriteLine(tab_clope[cle].ToString());

                            }

                            // Flushing before the copy makes the .con file hold every line, and it
                            // only appears once the .txt content is complete. File.Copy throws if
                            // the .con file already exists; the catch then logs it and tab_clope
                            // is not cleared.
                            fic.Flush();
                            System.IO.File.Copy(fic_gm, fic_gm_conf);

                        }

                        // Reached only after the dialog or the file copy succeeds.
                        tab_clope.Clear();
                    }
                    catch (System.Exception e1)
                    {
                        BraleZo.RecupErreur.ClassErreur.Erreur("La quantité renseigné doit être un nombre entier ! \n" + e1.ToString(), Class_societe._nom_courant + " " + Program.maj);
                    }
                }




            }
            catch (System.Exception e2)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e2.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                // The writer is closed here even when an exception was logged above.
                if (fic != null) fic.Close();
            }

        }
        //--------------------------------------------------------------------------------------------





        private void Transfert_donnees()
        {
        }
        //--------------------------------------------------------------------------------------------

        public static bool Creer_caisse(int num_caisse, ref int sous_caisse)
        {

            // Returns false in every case and leaves sous_caisse unchanged.
            return false;
        }


        //------------------------------------------------------------
        // D -> Réinitialise la grille de la caisse apres encaissement
        //------------------------------------------------------------
        private void Reset_grille()
        {
            // Brings the screen back to an empty sale after a payment. It clears all per-sale
            // fields and grid rows, adds one blank entry row, and re-enters any items stored in
            // tab_clopes_retour by Ecrire_gm. Focus then goes to the reference editor, and the
            // second screen is reset too when there is one.
            try
            {

                if (!Class_params._degrade)
                {
                    GestionCommerciale.divers.Form_maj_degrade.TestCaisse();
                }

                demande_conf_remise_carbu = true;
                conf_remise_carbu = true;
                ref_bon_commande_cli = "";


                remise_carbu = false;

                snack = false;
                tab_clope.Clear();
                _liste_menu = new List<Class_menu>();
                commande_menu = null;

                Class_vente._tam_cat_autorise = "";
                Class_vente._tam_solde_rest = -1;


                // The menus are hidden again only when the previous sale switched est_modif_util
                // on.
                if (est_modif_util == true)
                {
                    est_modif_util = false;
                    Masquer_menus();
                }

                _bon_id = 0;
                menu_bon_commande = false;
                bon_libelle = "";
                bon_etat = 0;
                bon_date_liv = DateTime.Today;

                _vc_montant_max_mois = 0;
                _cc_montant_max_mois = 0;


                _vc_carb = "";
                cli_fidel_nom = "";


                pts_fidel_avant = 0;
                pt_fidel_acquis = 0;
                _kdo_id = 0;
                mess_tab = "";
                cli_fidele = 0;
                // Rows are deleted from the front one at a time with no confirmation prompt until
                // the grid is empty.
                while (vente_ultraGrid.Rows.Count > 0)
                    vente_ultraGrid.Rows[0].Delete(false);
                fod = false;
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
                Vcomptant();
                total_ultraLabel.Text = "0,00";
                qte_ultraLabel.Text = "0";

                Afficher("      BONJOUR");

                // A single blank entry row follows the clear. Nouvelle_ligne and SousTotal both
                // index the last row, so the grid must not be left empty.
                vente_ultraGrid.DisplayLayout.Bands[0].AddNew();

                if (Class_params.poste_commande_uniquement == true)
                {
                    cli_ultraLabel.Text = "COMMANDE";
                    vente_ultraGrid.DisplayLayout.Appearance.BackColor2 = vente_panel.BackColor = ultraGroupBox6.ContentAreaAppearance.BackColor = flowLayoutPanel_droit.BackColor = flowLayoutPanel_bas.BackColor = System.Drawing.Color.Gray;
                }

                ListMessageRemise = new List<int>();

                int nb_ligne = 0;




                // Each returned reference is looked up through the reference editor and
                // ChercherArt, and its quantity is then set to the returned count. Example: two
                // references make the first fill the blank row added above, and the second first
                // calls AddNew. The stored count must be a boxed int for the (int) cast.
                if (tab_clopes_retour != null && tab_clopes_retour.Count > 0)
                {
                    ajout_ligne_auto = true;

                    foreach (string ref_art in tab_clopes_retour.Keys)
                    {
                        nb_ligne++;
                        if (nb_ligne > 1) vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                        ref_ultraTextEditor1.Text = ref_art;
                        ChercherArt();
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Qté"].Value = (int)tab_clopes_retour[ref_art];

                    }

                    ref_ultraTextEditor1.Text = "";
                    qte_ultraTextEditor1.Text = "";
                    ajout_ligne_auto = false;
                    // Leaves a blank entry row after the last re-entered item, or reuses the last
                    // row if ChercherArt did not fill it.
                    Nouvelle_ligne();
                }

                
                ActiveControl = ref_ultraTextEditor1;
                VerrouillerVente();

                // deuxieme_Ecran may be null when no second screen is in use, so it is only reset
                // when present.
                if (deuxieme_Ecran != null)
                {
                    deuxieme_Ecran.Raz();
                }
            }
            catch (System.Exception e2)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e2.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }



        }

        private void Nouvelle_ligne()
        {
            // Adds a new entry row only when the last row already has an art_id; otherwise it
            // reuses that empty row by activating its Référence cell. The entry editors are then
            // cleared, the amount editor is made read-only, and focus returns to the reference
            // editor. With no rows at all, the index is out of range and the exception is logged.
            try
            {
                if (vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["art_id"].Value != null && vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["art_id"].Value.ToString().Trim() != "")
                {
                    vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                }
                else
                {
                    vente_ultraGrid.ActiveCell = vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Référence"];
                }
                ref_ultraTextEditor1.Text = "";
                qte_ultraTextEditor1.Text = "";
                mt_ultraTextEditor2.Text = "";
                mt_ultraTextEditor2.ReadOnly = true;
                ref_ultraTextEditor1.Focus();
            }
            catch (System.Exception e2)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e2.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        //--------------------------------------------------------------
        // End D
        //--------------------------------------------------------------


        //------------------------------------------------------------
        // D -> Reglement en reduction carte station
        //------------------------------------------------------------
        private void Reglement_carte_station()
        {
            try
            {
                // Opens the station card order list modally for the current caisse and
                // sous_caisse; nothing is read back from it.
                GestionCommerciale.clients.carte_station.Form_liste_commande ff = new GestionCommerciale.clients.carte_station.Form_liste_commande(false, caisse, sous_caisse);
                ff.ShowDialog();
            }
            catch (System.Exception e2)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e2.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }





        //------------------------------------------------------------
        // D -> Edition tiket/note de prix en fin de vente
        //------------------------------------------------------------
        private void Editer_tiket_note(DateTime date, bool note)
        {
            // Nothing is printed when _multi_stock_vente is set, or when none of snack, _tiket,
            // _note_de_prix, _tiket_auto or kdoAleatoire is set.
            try
            {
                if (Class_params._multi_stock_vente == false)
                {
                    if (snack || _tiket || _note_de_prix || Class_params._tiket_auto || Class_vente.kdoAleatoire)
                    {



                        // A receipt goes through ImprimerDernierTicket when note is false and a
                        // printer port, a USB printer name, snack or _tiket is set. Every other
                        // case prints a price note through visu_2 or visu.
                        if (note == false && (snack || _tiket || Class_params.port_tik != null || Class_params._usb_tik.Trim() != ""))
                        {


                            bool edit_pour_les_clopes = false;
                            if (snack) edit_pour_les_clopes = true;

                            Class_vente.ImprimerDernierTicket(edit_pour_les_clopes, Class_params.num_poste, caisse, fod_nom, fod_conteneur, true);
                            // Prints nb_tiket_credit copies in total: the first with its last
                            // argument true, the rest with it false. Example: 3 gives one first
                            // print plus 2 extra copies; 0 or 1 gives the first print only.
                            for (int mm = 0; mm < Class_params.nb_tiket_credit - 1; mm++)
                            {
                                Class_vente.ImprimerDernierTicket(false, Class_params.num_poste, caisse, fod_nom, fod_conteneur, false);
                            }
                        }
                        else
                        {

                            if (Class_params._reglement == true)
                            {
                                // The form is reset and shown while printing, then hidden; the
                                // note is printed nb_tiket_credit times in total, and at least
                                // once.
                                visu_2.Raz();
                                visu_2.Show();
                                visu_2.Impr_note_de_prix(date, true, Class_params.num_poste, BraleZo.Utilisateur.Class_user._id);

                                for (int mm = 0; mm < Class_params.nb_tiket_credit - 1; mm++)
                                {
                                    visu_2.Impr_note_de_prix(date, true, Class_params.num_poste, BraleZo.Utilisateur.Class_user._id);
                                }

                                visu_2.Hide();
                            }
                            else
                            {
                                visu.Raz();
                                visu.Show();
                                visu.Impr_note_de_prix(date, true, Class_params.num_poste, BraleZo.Utilisateur.Class_user._id);
                                for (int mm = 0; mm < Class_params.nb_tiket_credit - 1; mm++)
                                {
                                    visu.Impr_note_de_prix(date, true, Class_params.num_poste, BraleZo.Utilisateur.Class_user._id);
                                }
                                visu.Hide();
                            }
                        }
                    }
                }
            }
            catch (System.Exception e2)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e2.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        //-------------------------------------------------------------
        // End D
        //-------------------------------------------------------------



        //-------------------------------------------------------------
        //   Verif Catégorie Melverio
        //-------------------------------------------------------------
        private bool Verif_cat_melverio()
        {
            // Returns true when the customer tag sets neither a balance limit nor a category list,
            // or when the sale passes both checks. It warns and returns false when the label total
            // exceeds the balance, or when any line's category is outside the allowed list.
            try
            {
                if (Class_vente._tam_solde_rest >= 0 || Class_vente._tam_cat_autorise.Trim() != "")
                {
                    bool prbt = false;

                    // The total is parsed from the label text under the current culture. Example:
                    // a balance of 20 and a label of 25,50 trigger the warning.
                    if (Class_vente._tam_solde_rest >= 0 && Convert.ToDecimal(total_ultraLabel.Text) > Class_vente._tam_solde_rest)
                    {
                        MessageBox.Show("Le client n'a qu'un solde de : " + Class_vente._tam_solde_rest.ToString() + " sur son tag.\nVous devez supprimer des articles pour ne pas dépasser ce montant !", "SOLDE INSUFFISANT", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        prbt = true;
                    }
                    foreach (UltraGridRow rr in vente_ultraGrid.Rows)
                    {
                        if (rr.Cells["art_id"].Value != null && rr.Cells["art_id"].Value != DBNull.Value)
                        {
                            int id_fam = Convert.ToInt32(rr.Cells["art_famille"].Value);
                            // A family with no link row in liaison_categorie_melverio falls back
                            // to category code "2".
                            string code_cat = "2";
                            if (DataSet_categorie_melverio.liaison_categorie_melverio.Select("lct_fam=" + id_fam.ToString()).Length != 0)
                            {
                                code_cat = DataSet_categorie_melverio.categorie_melverio.Select("ct_id=" + DataSet_categorie_melverio.liaison_categorie_melverio.Select("lct_fam=" + id_fam.ToString())[0]["lct_id"].ToString())[0]["ct_code"].ToString().Trim();
                            }
                            // The check is a substring test on the allowed string, so a code
                            // passes whenever it appears anywhere in it; for example "2" passes
                            // against "123". Refused lines are tagged "suppr" and painted red, and
                            // every such line gets its own message.
                            if (Class_vente._tam_cat_autorise.Trim() != "" && !Class_vente._tam_cat_autorise.Contains(code_cat.Trim()))
                            {
                                MessageBox.Show("Ce produit : " + rr.Cells["Libelle"].Text + " doit être supprimé car il n'est pas autorisé sur le tag du client !");
                                rr.Tag = "suppr";
                                rr.Appearance.BackColor = System.Drawing.Color.Red;
                                prbt = true;
                            }
                        }
                    }
                    if (prbt == true)
                    {
                        return false;
                    }
                }
                return true;
            }
            catch (System.Exception e2)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e2.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

            // Only reached after an exception, so a failed check also blocks the sale.
            return false;
        }

        //-------------------------------------------------------------
        //   Fin  Verif Catégorie Melverio
        //-------------------------------------------------------------


    }



    //-----------------------------------------------
    // Fin Clase
    //-----------------------------------------------


}

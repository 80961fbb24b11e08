/*
 * Holds the reset and checkout helpers of the touch-screen sales form, all working on the sale
 * grid vente_ultraGrid and on fields shared by the form's partial class. Raz2 picks the open
 * register and sets caisse and date_fin_caisse, which Raz then uses to title the window and to
 * load the promotions, discounts and surcharges valid on that date. Reset_grille empties the grid
 * and per-sale fields before each new sale and ends with the VerrouillerVente check. At checkout,
 * Regroupe_cat_melverio (through Verif_cat_melverio) and Verifier_cli accept or refuse the sale,
 * Ecrire_gm writes reference/quantity files, and Editer_tiket_note prints the ticket or price
 * note.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using BraleZo.BD;
using BraleZo.Variables;
using BraleZo.ComptaPaye;
using BraleZo.Norme;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using BraleZo.GestionCommerciale.clients.carte_station;
using BraleZo.GestionCommerciale.stocks.vetement;
using BraleZo.GestionCommerciale.cheques_cadeau;
using System.IO;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters;
using BraleZo.GestionCommerciale.datasets.DataSet_2TableAdapters;
using System.Data;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters;
using BraleZo.GestionCommerciale.datasets.DataSet_articleTableAdapters;
using System.Collections;
using BraleZo.GestionCommerciale.caisse.ventes;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Shared;
using Infragistics.Win;
using BraleZo.GestionCommerciale.datasets.DataSet_categorie_melverioTableAdapters;
using BraleZo.GestionCommerciale.societe_parametres;
using Renci.SshNet.Common;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.caisse
{
    public partial class Form_vente_tactile_3 : System.Windows.Forms.Form
    {
        private void Raz2()
        {
            try
            {
                // Starts from a clean per-sale state: the menu list is replaced and the tag limits
                // are set to their "no restriction" values, -1 for the balance and empty for the
                // categories, which Verif_cat_melverio reads as no check.
                BraleZo.GestionCommerciale.societe_parametres.FormParametrageCadeauAleatoire.CreerHeuresCadeaux();
                _liste_menu = new List<Class_menu>();
                commande_menu = null;// menu et modificateur
                remise_carbu = false;

                Class_vente._tam_cat_autorise = "";
                Class_vente._tam_solde_rest = -1;
                if (_prix_majores == true)
                {
                    MessageBox.Show("Les articles seront majorés !");
                }
            
                ///selection de la premiere caisse non arrétée
                caisseTableAdapter2.Fillnonclot(gestion_comm2.caisse);
                // Only rows with a null cais_arrete count as open registers; if none is loaded, a
                // message is shown and caisse and date_fin_caisse keep their previous values.
                if (gestion_comm2.caisse.Select("cais_arrete is null").Length == 0)
                {
                    MessageBox.Show("Pas de caisse non arretée ! traitement impossible !");
                }
                else
                {
                    // The first open row found sets the day's register id, both globally in
                    // Class_params.caisse_jour and in the form's caisse field, and its cais_fin
                    // becomes date_fin_caisse, the reference date for promotion lookups in Raz.
                    Class_params.caisse_jour = Convert.ToInt32(gestion_comm2.caisse.Select("cais_arrete is null")[0]["cais_id"]);
                    caisse = Convert.ToInt32(Class_params.caisse_jour);
                    date_fin_caisse = Convert.ToDateTime(gestion_comm2.caisse.Select("cais_arrete is null")[0]["cais_fin"]);
                }



            }
            catch (Exception ex)
            {
                // Any failure is logged with the company name and Program.maj instead of being
                // rethrown, so the form stays open.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }


        /// <summary>
        /// Reloads the reference tables the sale screen reads from memory and recreates the helper
        /// forms bound to caisse; it relies on caisse and date_fin_caisse already holding the
        /// values set by Raz2.
        /// </summary>
        private void Raz()
        {
            try
            {
                remise_carbu = false;
                famille_aut_vehiculTableAdapter.Fill(dataset_2.famille_aut_vehicul);
                BraleZo.GestionCommerciale.societe_parametres.FormParametrageCadeauAleatoire.CreerHeuresCadeaux();
                Class_vente.Raz_challenge();
                // The gift-cheque issue menu is only hidden here when the counter is zero or
                // negative; a positive counter leaves its visibility unchanged.
                if (Class_params._cheq_kdo_cpt <= 0)
                {
                    eMISSIONCHEQUECADEAUToolStripMenuItem.Visible = false;
                }
                categorie_melverioTableAdapter.Fill(DataSet_categorie_melverio.categorie_melverio);
                liaison_categorie_melverioTableAdapter.Fill(DataSet_categorie_melverio.liaison_categorie_melverio);

                rech._produit = true;
                // A new payment-mode grid form is built on each reset and is handed the sale grid
                // by reference.
                mode_regl = new Form_grille_mode_reglement(true, 0, ref vente_ultraGrid);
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
                {
                    tiroir_toolStripMenuItem1.Visible = true;
                }
                else
                {
                    tiroir_toolStripMenuItem1.Visible = false;
                }
                // The clothing reference search form is only created for companies of type
                // "vetement".
                if (Class_societe._type_societe == "vetement")
                {
                    rech_vet = new Form_recherche_ref_modele_vetement(false);
                }
                // visu_2 exists only when Class_params._reglement is set; Editer_tiket_note uses
                // the same flag to pick visu_2 or visu.
                if (Class_params._reglement)
                {
                    visu_2 = new Form_visu_ventes_regl_2(caisse);
                }
                visu = new Form_visu_ventes(caisse);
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
                // The window title shows the register number, plus the agency name when one is set
                // and not blank.
                this.Text = " CAISSE " + caisse.ToString();
                if (Class_agence.ag_nom_courant != null && Class_agence.ag_nom_courant.Trim() != "")
                {
                    this.Text += " Agence : " + Class_agence.ag_nom_courant.Trim();
                }

                //chargement code promo






                if (gestion_comm1.promotion.Select("promo_debut<='" + date_fin_caisse + "' and promo_fin>='" + date_fin_caisse.Date + "' and promo_agence is null").Length > 0)
                {
                    promo = Convert.ToInt32(gestion_comm1.promotion.Select("promo_debut<='" + date_fin_caisse + "' and promo_fin>='" + date_fin_caisse.Date + "' and promo_agence is null")[0]["promo_id"]);
                }

                // Checked after the general one, so an agency-specific promotion replaces it: if
                // promotion 4 has no agency and promotion 7 is for Class_params.agence_id, promo
                // ends as 7. With several matches, the first row returned is taken.
                if (gestion_comm1.promotion.Select("promo_debut<='" + date_fin_caisse + "' and promo_fin>='" + date_fin_caisse.Date + "' and promo_agence=" + Class_params.agence_id).Length > 0)
                {
                    promo = Convert.ToInt32(gestion_comm1.promotion.Select("promo_debut<='" + date_fin_caisse + "' and promo_fin>='" + date_fin_caisse.Date + "' and promo_agence=" + Class_params.agence_id)[0]["promo_id"]);
                }

                Charger_panneaux();

                // One ClassBD object is reused for every raw query below, with its command text
                // replaced before each Fill.
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.Cmd.CommandText = "select * from famille_exclue_2_total";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt_fam_exclu);


                //recupération des prix de base
                bd.Cmd.CommandText = "select * from prix_art_2 ";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                // dt_prix_2 is cleared before filling so that calling Raz again does not stack a
                // second copy of the base prices.
                dt_prix_2.Clear();
                bd.DataAdapter.Fill(dt_prix_2);

                tab_clope.Clear();//utilisé pour les clopes (station)

                commentaire_articleTableAdapter.Fill(DataSet_article.commentaire_article);

                bd.Cmd.CommandText = "select distinct rms_menu from  rubrique_menu_specifiquel";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt_menus_variables);


                //donnée necessaire au calcul des remise famille,promo et majo jours divers
                dt_remise_famille.Clear();
                dt_promos.Clear();
                // The promotion, family discount and surcharge tables are only loaded when
                // Class_params.caisse is set; otherwise they stay empty after the Clear calls
                // above.
                if (Class_params.caisse == true)
                {
                    // Promotions are joined with their elements and kept when valid on the
                    // register date and either global or for this agency.
                    bd.Cmd.CommandText = "select * from promotion join elem_promo on promo_id=ep_promo and promo_debut<=@pr_date and promo_fin>=@pr_date and ( promo_agence is null or promo_agence=@pr_ag) ";
                    bd.AjouterParam("@pr_date", date_fin_caisse.Date);
                    bd.AjouterParam("@pr_ag", Class_params.agence_id);
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt_promos);
                    dt_remise_famille.Clear();
                    // This query adds no parameter of its own; it relies on @pr_date already added
                    // to bd for the promotion query.
                    bd.Cmd.CommandText = "select * from remise_famille join elem_remise_famille on remf_id=erf_id and remf_debut<=@pr_date and remf_fin>=@pr_date  ";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt_remise_famille);
                    dt_majo_jours_divers.Clear();
                    bd.Cmd.CommandText = "select * from majoration_jour_divers";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt_majo_jours_divers);

                    dt_majo_divers.Clear();
                    bd.Cmd.CommandText = "select * from majoration_divers join famille_majo on md_id=fm_majo ";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt_majo_divers);


                    bd.Cmd.CommandText = "select distinct rms_menu from  rubrique_menu_specifiquel";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt_menus_variables);

                }




                Transfert_donnees();




            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }




        /// <summary>
        /// Adds a "SOUS-TOTAL : " line carrying the sum of amounts since the previous subtotal
        /// line; an empty grid is left unchanged.
        /// </summary>
        private void SousTotal()
        {
            try
            {

                if (vente_ultraGrid.Rows.Count == 0)
                {
                    return;
                }

                string st = "SOUS-TOTAL : ";

                decimal d = 0;

                foreach (UltraGridRow row in vente_ultraGrid.Rows)
                {
                    // Meeting an earlier subtotal row (tag "comm" and the prefix) restarts the
                    // sum, so only the following lines count. Example: rows of 10, 5, a subtotal,
                    // then 3 give "SOUS-TOTAL : 3,00 Euros" with a French culture.
                    if (row.Tag!=null && row.Tag.ToString() == "comm" && row.Cells["Libelle"].Text.StartsWith(st))
                    {
                        d = 0;
                    }
                    // Rows with a blank amount, such as the empty entry row, are skipped so
                    // Convert.ToDecimal is not called on them.
                    if (row.Cells["Montant"].Text.Trim().Length > 0)
                    {
                        d += Convert.ToDecimal(row.Cells["Montant"].Value);
                    }
                }

                ajout_ligne_auto = true;
                // The last grid row, normally the blank entry row, is turned into the subtotal
                // line with zero price, quantity and amount, so the new line does not change later
                // sums.
                UltraGridRow rr = vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1];
                rr.Tag = "comm";
                // art_id and art_famille are copied from the first row so the comment line has
                // non-empty article values like the other rows.
                rr.Cells["art_id"].Value = vente_ultraGrid.Rows[0].Cells["art_id"].Value;
                rr.Cells["art_famille"].Value = vente_ultraGrid.Rows[0].Cells["art_famille"].Value;
                rr.Cells["Libelle"].Value = st + d.ToString("0.00") + " Euros";
                rr.Cells["tva_id"].Value = 0;
                rr.Cells["art_pruht"].Value = 0;
                rr.Cells["PU"].Value = 0;
                rr.Cells["Qté"].Value = 0;
                rr.Cells["Montant"].Value = 0;
                // A fresh blank row is added after the subtotal; ajout_ligne_auto stays true only
                // while this automatic fill and insertion take place.
                vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                ajout_ligne_auto = false;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }

        /// <summary>
        /// Opens the gift-cheque creation dialog modally for the current register and sub-register.
        /// </summary>
        private void Cheque_cadeau()
        {
            try
            {
                Form_creation_cheque_cadeau f = new Form_creation_cheque_cadeau(caisse, sous_caisse);
                f.ShowDialog();

            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// When a drive or folder is configured in lecteur_gm_vending, sums quantities per
        /// reference_gm reference for the sale's articles and writes them to a text file, then
        /// copies it to a .con file of the same name.
        /// </summary>
        private void Ecrire_gm()
        {
            StreamWriter vFichier = null;

            try
            {
                tab_clope.Clear();
                if (Class_params.lecteur_gm_vending.Trim() != "")
                {

                    foreach (UltraGridRow r in vente_ultraGrid.Rows)
                    {
                        // Only rows with an article that has a reference_gm entry are counted;
                        // other rows are ignored.
                        if (r.Cells["art_id"].Value != null && r.Cells["art_id"].Value != DBNull.Value && dataset.reference_gm.Select("rg_art=" + r.Cells["art_id"].Value.ToString()).Length > 0)
                        {
                            try
                            {
                                // A row whose quantity cannot be converted is logged and skipped,
                                // and the remaining rows are still added up.
                                int qte = Convert.ToInt32(r.Cells["Qté"].Value);
                                string cle = dataset.reference_gm.Select("rg_art=" + r.Cells["art_id"].Value.ToString())[0]["rg_ref"].ToString().Trim();
                                // Rows that share a reference are merged: quantities 2 and 3 for
                                // the same rg_ref give one entry of 5.
                                if (!tab_clope.ContainsKey(cle))
                                {
                                    tab_clope.Add(cle, qte);
                                }
                                else
                                {
                                    tab_clope[cle] = Convert.ToInt32(tab_clope[cle]) + qte;
                                }
                            }
                            catch (Exception ex)
                            {

                                ClassErreur.Erreur("La quantité renseigné doit être un nombre entier ! \n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                            }
                        }
                    }
                    if (tab_clope.Count > 0)
                    {
                        try
                        {

                            // The file name is the workstation number followed by the current
                            // minute and second: workstation 3 at 14:07:09 gives "30709".
                            string num = Class_params.num_poste.ToString() + DateTime.Now.Minute.ToString("00") + DateTime.Now.Second.ToString("00");
                            // A one-character setting is taken as a drive letter and gets the
                            // gestatio folder (e.g. "X" gives X:\gestatio\gm30709.txt); any longer
                            // value is used as the folder path itself.
                            if (Class_params.lecteur_gm_vending.Trim().Length == 1)
                            {
                                fic_gm = Class_params.lecteur_gm_vending + ":\\gestatio\\gm" + num + ".txt";
                                fic_gm_conf = Class_params.lecteur_gm_vending + ":\\gestatio\\gm" + num + ".con";
                            }
                            else
                            {
                                fic_gm = Class_params.lecteur_gm_vending + "\\gm" + num + ".txt";
                                fic_gm_conf = Class_params.lecteur_gm_vending + "\\gm" + num + ".con";

                            }

                            // AppendText adds to an existing file of the same name, which happens
                            // when the same workstation writes twice in the same minute and
                            // second.
                            vFichier = File.AppendText(fic_gm);
                            foreach (string cle in tab_clope.Keys)
                            {
                                // Each reference takes two lines: the rg_ref text, then its total
                                // quantity.
                                vFichier.WriteLine(cle);
                                vFichier.WriteLine(tab_clope[cle].ToString());

                            }
                            // Flushing before File.Copy makes the .con copy hold every written
                            // line; File.Copy without overwrite throws if the .con already exists,
                            // and that error is logged with tab_clope left uncleared.
                            vFichier.Flush();
                            File.Copy(fic_gm, fic_gm_conf);
                            tab_clope.Clear();
                        }
                        catch (Exception ex)
                        {

                            ClassErreur.Erreur("La quantité renseigné doit être un nombre entier ! \n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                // The writer is closed here, so the file handle is released even when the write or
                // copy fails.
                if (vFichier != null)
                {
                    vFichier.Close();
                }
            }
        }

        private void Transfert_donnees()
        {

        }

        public static bool Creer_caisse(int num_caisse, ref int sous_caisse)
        {
            return false;
        }

        /// <summary>
        /// Prepares the form for a new sale: per-sale client, vehicle, loyalty and tag fields go
        /// back to their defaults, every grid row is removed, and one blank entry row is added.
        /// </summary>
        private void Reset_grille()
        {
            try
            {



                remise_carbu = false;
                snack = false;
                tab_clope.Clear();//utilisé pour les clopes (station)
                _liste_menu = new List<Class_menu>();
                commande_menu = null;




                Class_vente._tam_cat_autorise = "";
                Class_vente._tam_solde_rest = -1;

                // Menus unlocked by a user modification are hidden again and the flag cleared, so
                // the next sale starts without them.
                if (est_modif_util == true)
                {
                    est_modif_util = false;
                    Masquer_menus();
                }
                _vc_montant_max_mois =0;
                _cc_montant_max_mois = 0;
                _vc_carb = "";
                nom_cli = "";
                cli_fidel_nom = "";
                pts_fidel_avant = 0;
                pt_fidel_acquis = 0;
                _kdo_id = 0;
                mess_tab = "";

                cli_fidele = 0;

                // Always deletes row 0 until the grid is empty; false asks the grid not to show a
                // confirmation prompt for each row.
                while (vente_ultraGrid.Rows.Count > 0)
                {
                    vente_ultraGrid.Rows[0].Delete(false);
                }
                fod = false;
                carb_bleu = false;
                divers = "";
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
                // The customer display text and totals are reset before the blank row is added and
                // focus goes back to the reference editor.
                Afficher("      BONJOUR");
                vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                this.ActiveControl = ref_ultraTextEditor1;

                // The sale lock check runs last, after the grid is ready, and the second screen is
                // reset only when it exists.
                VerrouillerVente();

                if (deuxieme_Ecran != null)
                {
                    deuxieme_Ecran.Raz();
                }

            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Reuses the last grid row if it has no article yet, by activating its Référence cell, and
        /// otherwise adds a new row; the grid needs at least one row, else the exception is logged.
        /// </summary>
        private void Nouvelle_ligne()
        {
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
                // The amount editor is cleared and made read-only again, and focus goes back to
                // the reference editor for the next scan.
                mt_ultraTextEditor2.ReadOnly = true;
                ref_ultraTextEditor1.Focus();

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }



        }

        /// <summary>
        /// Opens the order list dialog modally for the current register and sub-register, with
        /// false as its first argument.
        /// </summary>
        private void Reglement_carte_station()
        {
            try
            {
                Form_liste_commande f = new Form_liste_commande(false, caisse, sous_caisse);
                f.ShowDialog();

            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Prints nothing when multi-stock sale mode is on or when none of snack, _tiket,
        /// _note_de_prix, automatic ticket or random gift is set.
        /// </summary>
        private void Editer_tiket_note(DateTime date, bool note)
        {
            try
            {
                if (Class_params._multi_stock_vente == false)
                {
                    if (snack || _tiket || _note_de_prix || Class_params._tiket_auto || Class_vente.kdoAleatoire)
                    {
                        if (note == false)
                        {
                            // For a ticket (note false), the ticket printer path is used when
                            // snack or _tiket is set or a serial port or USB printer is
                            // configured; otherwise a price note is printed instead.
                            if (snack || _tiket || Class_params.port_tik != null || Class_params._usb_tik.Trim() != "")
                            {
                                bool res = false;
                                if (snack == true)
                                {
                                    res = true;
                                }

                                // The first print passes true as its last argument and the copies
                                // pass false; nb_tiket_credit counts all prints, so 3 gives one
                                // print plus two copies, and 0 or 1 gives only the first.
                                Class_vente.ImprimerDernierTicket(res, Class_params.num_poste, caisse, fod_nom, fod_conteneur, true);
                                for (int t = 0; t < Class_params.nb_tiket_credit - 1; t++)
                                {
                                    Class_vente.ImprimerDernierTicket(false, Class_params.num_poste, caisse, fod_nom, fod_conteneur, false);
                                }

                            }
                            else
                            {
                                // The price note goes through visu_2 when payment mode is enabled
                                // and through visu otherwise; the form is reset, shown for
                                // printing, printed nb_tiket_credit times in all, then hidden.
                                if (Class_params._reglement)
                                {
                                    visu_2.Raz();
                                    visu_2.Show();
                                    visu_2.Impr_note_de_prix(date, true, Class_params.num_poste, Class_user._id);
                                    for (int t = 0; t < Class_params.nb_tiket_credit - 1; t++)
                                    {
                                        visu_2.Impr_note_de_prix(date, true, Class_params.num_poste, Class_user._id);
                                    }
                                    visu_2.Hide();
                                }
                                else
                                {
                                    visu.Raz();
                                    visu.Show();
                                    visu.Impr_note_de_prix(date, true, Class_params.num_poste, Class_user._id);
                                    for (int t = 0; t < Class_params.nb_tiket_credit - 1; t++)
                                    {
                                        visu.Impr_note_de_prix(date, true, Class_params.num_poste, Class_user._id);
                                    }
                                    visu.Hide();
                                }
                            }
                        }
                        else
                        {
                            // When a note is requested, a price note is always printed, whatever
                            // printer is configured.
                            if (Class_params._reglement)
                            {
                                visu_2.Raz();
                                visu_2.Show();
                                visu_2.Impr_note_de_prix(date, true, Class_params.num_poste, Class_user._id);
                                for (int t = 0; t < Class_params.nb_tiket_credit - 1; t++)
                                {
                                    visu_2.Impr_note_de_prix(date, true, Class_params.num_poste, Class_user._id);
                                }
                                visu_2.Hide();
                            }
                            else
                            {
                                visu.Raz();
                                visu.Show();
                                visu.Impr_note_de_prix(date, true, Class_params.num_poste, Class_user._id);
                                for (int t = 0; t < Class_params.nb_tiket_credit - 1; t++)
                                {
                                    visu.Impr_note_de_prix(date, true, Class_params.num_poste, Class_user._id);
                                }
                                visu.Hide();
                            }
                        }
                    }
                }


            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Applies the client tag limits set for the sale: returns false when the total is above
        /// the tag balance or when any article's category is not allowed, true when both limits are
        /// unset.
        /// </summary>
        private bool Verif_cat_melverio()
        {
            try
            {

                if (Class_vente._tam_solde_rest >= 0 || Class_vente._tam_cat_autorise.Trim() != "")
                {
                    bool bl = false;
                    // A balance of -1 means no balance limit; with a balance of 20 and a total of
                    // 25, the warning is shown and the sale refused.
                    if (Class_vente._tam_solde_rest >= 0 && Convert.ToDecimal(total_ultraLabel.Text) > Class_vente._tam_solde_rest)
                    {
                        MessageBox.Show("Le client n'a qu'un solde de : " + Class_vente._tam_solde_rest.ToString() + " sur son tag.\nVous devez supprimer des articles pour ne pas dépasser ce montant !", "SOLDE INSUFFISANT", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        bl = true;
                    }

                    foreach (UltraGridRow row in vente_ultraGrid.Rows)
                    {
                        if (row.Cells["art_id"].Value != null && row.Cells["art_id"].Value != DBNull.Value)
                        {
                            // Each article's family is mapped through liaison_categorie_melverio
                            // to a category code; families without a link get the default code
                            // "2".
                            int fam_id = Convert.ToInt32(row.Cells["art_famille"].Value);
                            string cat = "2";//catégorie fuel de base
                            if (DataSet_categorie_melverio.liaison_categorie_melverio.Select("lct_fam=" + fam_id.ToString()).Length > 0)
                            {
                                cat = DataSet_categorie_melverio.categorie_melverio.Select("ct_id=" + DataSet_categorie_melverio.liaison_categorie_melverio.Select("lct_fam=" + fam_id.ToString())[0]["lct_id"].ToString())[0]["ct_code"].ToString().Trim();
                            }

                            if (Class_vente._tam_cat_autorise.Trim() != "")
                            {
                                // The allowed list is tested with a substring match on the
                                // category code. Failing rows are tagged "suppr" and coloured red,
                                // and the loop continues so every such row is marked before false
                                // is returned.
                                if (Class_vente._tam_cat_autorise.Contains(cat.Trim()) == false)
                                {
                                    MessageBox.Show("Ce produit : " + row.Cells["Libelle"].Text + " doit être supprimé car il n'est pas autorisé sur le tag du client !");
                                    row.Tag = "suppr";
                                    row.Appearance.BackColor = Color.Red;
                                    bl = true;

                                }
                            }


                        }
                    }
                    if (bl == true)
                    {
                        return false;
                    }

                }



                return true;
            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                // An exception counts as a refusal, so the sale does not go through when the check
                // fails.
                return false;
            }
        }

        /// <summary>
        /// Builds Class_vente._tab_prod_melverio, the sale's TTC amounts grouped by category code
        /// and VAT, for station companies of the listed petroliers; for all other companies it
        /// returns true and leaves the table empty.
        /// </summary>
        private bool Regroupe_cat_melverio()
        {
            bool b = true;
            try
            {


                // The table is recreated first, so no amounts from an earlier sale remain even
                // when the method returns early.
                Class_vente._tab_prod_melverio = new Hashtable();

                if (Class_societe._type_societe != "station")
                {
                    return true;
                }


                if (
                     Class_societe._petrolier.ToUpper() == "MELVERIO"
                     || Class_societe._petrolier.ToUpper() == "OILIBYA"
                     || Class_societe._petrolier.ToUpper() == "LIBYA OIL"
                     )
                {

                    // The tag checks run first; if they refuse the sale, nothing is grouped and
                    // false is returned.
                    if (!Verif_cat_melverio())
                    {
                        return false;
                    }

                    foreach (UltraGridRow row in vente_ultraGrid.Rows)
                    {

                        if (row.Cells["art_id"].Value != null && row.Cells["art_id"].Value != DBNull.Value)
                        {
                            int fam_id = Convert.ToInt32(row.Cells["art_famille"].Value);
                            int tva_id = Convert.ToInt32(row.Cells["tva_id"].Value);
                            decimal m = Convert.ToDecimal(row.Cells["Montant"].Value);

                            string cat = "2";//catégorie fuel de base
                            if (DataSet_categorie_melverio.liaison_categorie_melverio.Select("lct_fam=" + fam_id.ToString()).Length > 0)
                            {
                                cat = DataSet_categorie_melverio.categorie_melverio.Select("ct_id=" + DataSet_categorie_melverio.liaison_categorie_melverio.Select("lct_fam=" + fam_id.ToString())[0]["lct_id"].ToString())[0]["ct_code"].ToString();
                            }


                            // The key is the category code followed by a VAT digit: ids 0 to 2 add
                            // their own digit, 8 adds "3" and 9 adds "0". Category "5" with tva_id
                            // 8 gives "53"; any other id adds no digit.
                            if (tva_id < 3)
                            {
                                cat += tva_id.ToString();
                            }
                            else
                            {
                                if (tva_id == 8)
                                {
                                    cat += "3";
                                }
                                if (tva_id == 9)
                                {
                                    cat += "0";
                                }
                            }

                            // Amounts for the same key are summed into one Cat_melverio entry, so
                            // _tab_prod_melverio holds one TTC total per category and VAT pair.
                            if (Class_vente._tab_prod_melverio.ContainsKey(cat))
                            {
                                ((Cat_melverio)Class_vente._tab_prod_melverio[cat])._mt_ttc += m;
                            }
                            else
                            {
                                Class_vente._tab_prod_melverio.Add(cat, new Cat_melverio(cat, m));
                            }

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

            // Reached only after grouping, so a completed grouping returns true.
            return b;
        }

        /// <summary>
        /// Checks the client's caution before a sale: it only applies when the client has a
        /// positive caution and the balance plus the sale total exceeds it.
        /// </summary>
        private bool Verifier_cli()
        {
            bool bl = true;
            try
            {
                if (cli != null && cli.cc_caution > 0 && clli.solde + Convert.ToDecimal(total_ultraLabel.Text) > cli.cc_caution)
                {
                    // A client locked with "O" is refused without asking; otherwise the cashier
                    // decides, and answering Yes cancels the sale.
                    if (cli.cc_verrou == "O")
                    {
                        MessageBox.Show("Le solde de ce client dépasse le montant de la caution et il est verouillé . Vente annulée !");
                        bl = false;
                    }
                    else
                    {
                        if (MessageBox.Show("Le solde de ce client dépasse le montant de la caution !\nVoulez vous annuler la vente ?", "SOLDE > CAUTION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            bl = false;
                        }
                    }
                }

                return bl;
            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                // An exception returns false, so the sale is treated as cancelled.
                return false;
            }
        }
        /// <summary>
        /// In fuel-only mode, a card login dialog is shown and shown again by calling this method
        /// until it returns OK; in other modes nothing happens.
        /// </summary>
        private void VerrouillerVente()
        {
            try
            {
                if (Class_params.carbuUniquement)
                {
                    Form_login_carte f = new Form_login_carte();
                    if (f.ShowDialog() != DialogResult.OK)
                    {
                        VerrouillerVente();
                    }


                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

    }
}

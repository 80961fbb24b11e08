/*
 * Resets and drives a touch-screen till sale. Raz loads reference tables and the state for a till
 * session, Reset_grille clears the sale grid between customers, and the other methods check,
 * group, print or export the rows of vente_ultraGrid. These methods share the grid and fields such
 * as tab_clope, cli and the fod values, so Reset_grille must clear those fields before the next
 * sale. Raz must run before printing, because it builds the visu and visu_2 viewers that
 * Editer_tiket_note uses. Each method catches its own exceptions and passes them to
 * ClassErreur.Erreur with the company name and Program.maj instead of rethrowing, so callers get a
 * default result such as false.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.Data.Modele;
using BraleZo.GestionCommerciale.cheques_cadeau;
using BraleZo.GestionCommerciale.clients;
using BraleZo.GestionCommerciale.clients.carte_station;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.Norme;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using BraleZo.Variables;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using BraleZo.GestionCommerciale.stocks.vetement;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.caisse
{
    public partial class Form_vente_tactile : Form
    {
        /// <summary>
        /// Loads the tables and defaults a till session needs. It resets many of the same sale
        /// fields as Reset_grille but leaves the grid rows in place. It also rebuilds the visu
        /// forms and reloads the catalogue, VAT, promotion and pricing tables from the database.
        /// </summary>
        private void Raz()
        {
            try
            {
                // The gift-hour setup and Class_vente.Raz_challenge run first, before any sale
                // data is loaded.
                BraleZo.GestionCommerciale.societe_parametres.FormParametrageCadeauAleatoire.CreerHeuresCadeaux();
                Class_vente.Raz_challenge();
                // The gift-cheque issue menu is hidden when _cheq_kdo_cpt is zero or negative. It
                // is never made visible here, so a positive value leaves it as it was.
                if (Class_params._cheq_kdo_cpt <= 0)
                {
                    eMISSIONCHEQUECADEAUToolStripMenuItem.Visible = false;
                }
                famille_aut_vehiculTableAdapter.Fill(dataset_2.famille_aut_vehicul);
                // These category and link tables are the ones Verif_cat_melverio and
                // Regroupe_cat_melverio read to map article families to category codes.
                categorie_melverioTableAdapter.Fill(DataSet_categorie_melverio.categorie_melverio);
                liaison_categorie_melverioTableAdapter.Fill(DataSet_categorie_melverio.liaison_categorie_melverio);
                rech._produit = true;
                // A new payment-mode form is created on each reset and receives the same sale grid
                // by reference.
                mode_regl = new Form_grille_mode_reglement(reglement: true, 0, ref vente_ultraGrid);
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
                if (Class_params._tiroir_caisse)
                {
                    tiroir_toolStripMenuItem1.Visible = true;
                }
                else
                {
                    tiroir_toolStripMenuItem1.Visible = false;
                }
                // The clothing search form is created only for companies whose type is vetement;
                // otherwise rech_vet keeps its earlier value.
                if (Class_societe._type_societe == "vetement")
                {
                    rech_vet = new Form_recherche_ref_modele_vetement(_achat: false);
                }
                // visu_2 is built only when _reglement is set, and Editer_tiket_note uses visu_2
                // under the same condition and visu otherwise.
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
                // The title shows the till number, followed by the current agency name when that
                // name is not blank.
                Text = " CAISSE " + caisse;
                if (Class_agence.ag_nom_courant != null && Class_agence.ag_nom_courant.Trim() != "")
                {
                    Text = Text + " Agence : " + Class_agence.ag_nom_courant.Trim();
                }
                // Picks the promotion for the till's closing date. The first row with no agency is
                // taken, then the first row for the current agency, if one exists, overwrites it,
                // so an agency promotion wins. A row qualifies when it starts on or before
                // date_fin_caisse and ends on or after its date part. If no row matches, promo
                // keeps its previous value.
                if (gestion_comm1.promotion.Select("promo_debut<='" + date_fin_caisse + "' and promo_fin>='" + date_fin_caisse.Date + "' and promo_agence is null").Length != 0)
                {
                    promo = Convert.ToInt32(gestion_comm1.promotion.Select("promo_debut<='" + date_fin_caisse + "' and promo_fin>='" + date_fin_caisse.Date + "' and promo_agence is null")[0]["promo_id"]);
                }
                if (gestion_comm1.promotion.Select("promo_debut<='" + date_fin_caisse + "' and promo_fin>='" + date_fin_caisse.Date + "' and promo_agence=" + Class_params.agence_id).Length != 0)
                {
                    promo = Convert.ToInt32(gestion_comm1.promotion.Select("promo_debut<='" + date_fin_caisse + "' and promo_fin>='" + date_fin_caisse.Date + "' and promo_agence=" + Class_params.agence_id)[0]["promo_id"]);
                }
                int caisse_jour = Class_params.caisse_jour;
                   Charger_panneaux();
                // One ClassBD instance and its command serve every query below. Before each Fill,
                // CommandText is swapped and the SelectCommand is reassigned.
                ClassBD db= new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                db.Cmd.CommandText = "select * from famille_exclue_2_total";
                db.DataAdapter.SelectCommand = db.Cmd;
                db.DataAdapter.Fill(dt_fam_exclu);
                db.Cmd.CommandText = "select * from prix_art_2 ";
                db.DataAdapter.SelectCommand = db.Cmd;
                // dt_prix_2 is cleared before filling so rows from an earlier reset do not remain.
                dt_prix_2.Clear();
                db.DataAdapter.Fill(dt_prix_2);
                tab_clope.Clear();
                commentaire_articleTableAdapter
               .Fill(DataSet_article.commentaire_article);
                db.Cmd.CommandText = "select distinct rms_menu from  rubrique_menu_specifiquel";
                db.DataAdapter.SelectCommand = db.Cmd;
                db.DataAdapter.Fill(dt_menus_variables);
                dt_remise_famille.Clear();
                dt_promos.Clear();
                // The promotion, family-discount and daily-surcharge tables load only when the
                // caisse parameter is set. Otherwise dt_promos and dt_remise_famille stay empty
                // after the clears above.
                if (Class_params.caisse)
                {
                    // Promotions valid on the closing date, for all agencies (null agency) or for
                    // this agency, are joined with their elements. The same @pr_date value also
                    // bounds the family-discount query below.
                    db.Cmd.CommandText = "select * from promotion join elem_promo on promo_id=ep_promo and promo_debut<=@pr_date and promo_fin>=@pr_date and " +
                        "( promo_agence is null or promo_agence=@pr_ag) ";
                    db.AjouterParam("@pr_date", date_fin_caisse.Date);
                    db.AjouterParam("@pr_ag", Class_params.agence_id);
                    db.DataAdapter.SelectCommand = db.Cmd;
                    db.DataAdapter.Fill(dt_promos);
                    dt_remise_famille.Clear();
                    db.Cmd.CommandText = "select * from remise_famille join elem_remise_famille on remf_id=erf_id and remf_debut<=@pr_date and remf_fin>=@pr_date  ";
                    db.DataAdapter.SelectCommand = db.Cmd;
                    db.DataAdapter.Fill(dt_remise_famille);
                    dt_majo_jours_divers.Clear();
                    db.Cmd.CommandText = "select * from majoration_jour_divers";
                    db.DataAdapter.SelectCommand = db.Cmd;
                    db.DataAdapter.Fill(dt_majo_jours_divers);
                    db.Cmd.CommandText = "select distinct rms_menu from  rubrique_menu_specifiquel";
                    db.DataAdapter.SelectCommand = db.Cmd;
                    db.DataAdapter.Fill(dt_menus_variables);
                }
                Transfert_donnees();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Opens the gift-cheque creation dialog for this till and sub-till and waits until it
        /// closes.
        /// </summary>
        private void Cheque_cadeau()
        {
            try
            {
                Form_creation_cheque_cadeau form_cheque = new Form_creation_cheque_cadeau(caisse, sous_caisse);
                form_cheque.ShowDialog();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Writes the quantities of grid articles that have a reference_gm entry to a text file in
        /// the location given by lecteur_gm_vending, then copies that file to a .con file with the
        /// same name.
        /// </summary>
        private void Ecrire_gm()
        {
            // sw is declared outside the try so the finally block can close it.
            StreamWriter sw = null;
            try
            {
                tab_clope.Clear();
                // Nothing is written when lecteur_gm_vending is blank.
                if (Class_params.lecteur_gm_vending.Trim() != "")
                {
                    foreach (UltraGridRow vente_row in vente_ultraGrid.Rows)
                    {
                        // Only rows whose article id appears in reference_gm are exported, and the
                        // first matching rg_ref is used as the code.
                        if (vente_row.Cells["art_id"].Value != null && vente_row.Cells["art_id"].Value != DBNull.Value && dataset.reference_gm.Select("rg_art=" + vente_row.Cells["art_id"].Value).Length != 0)
                        {
                            try
                            {
                                // Quantities are summed per code, so two rows of one article with
                                // quantities 2 and 3 give a single entry of 5. A quantity that
                                // cannot be converted to an int is reported, and that row is
                                // skipped.
                                int qte = Convert.ToInt32(vente_row.Cells["Qté"].Value);
                                string code = dataset.reference_gm.Select("rg_art=" + vente_row.Cells["art_id"].Value)[0]["rg_ref"].ToString().Trim();
                                if (!tab_clope.ContainsKey(code))
                                {
                                    tab_clope.Add(code, qte);
                                }
                                else
                                {
                                    tab_clope[code] = Convert.ToInt32(tab_clope[code]) + qte;
                                }
                            }
                            catch (Exception ex1)
                            {
                                ClassErreur.Erreur("La quantité renseigné doit être un nombre entier ! \n" + ex1.ToString(), Class_societe._nom_courant + " " + Program.maj);
                            }
                        }
                    }
                    if (tab_clope.Count > 0)
                    {
                        try
                        {
                            // The file name is the station number followed by the current minute
                            // and second; station 3 at 14:05:09 gives 30509. A one-character
                            // setting is taken as a drive letter, so E gives
                            // E:\gestatio\gm30509.txt. A longer setting is used as the folder
                            // itself.
                            string ref_gm = Class_params.num_poste + DateTime.Now.Minute.ToString("00") + DateTime.Now.Second.ToString("00");
                            if (Class_params.lecteur_gm_vending.Trim().Length == 1)
                            {
                                fic_gm = Class_params.lecteur_gm_vending + ":\\gestatio\\gm" + ref_gm + ".txt";
                                fic_gm_conf = Class_params.lecteur_gm_vending + ":\\gestatio\\gm" + ref_gm + ".con";
                            }
                            else
                            {
                                fic_gm = Class_params.lecteur_gm_vending + "\\gm" + ref_gm + ".txt";
                                fic_gm_conf = Class_params.lecteur_gm_vending + "\\gm" + ref_gm + ".con";
                            }

                            // AppendText adds to any existing file of that name. Each code goes on
                            // one line and its total quantity on the next.
                            sw = File.AppendText(fic_gm);
                            foreach (string r in tab_clope.Keys)
                            {
                                sw.WriteLine(r);
                                sw.WriteLine(tab_clope[r].ToString());
                            }

                            sw.Flush();

                            // The .con copy is made after the flush so it holds the written lines.
                            // If the copy throws, the error is reported and tab_clope keeps its
                            // entries until the next clear.
                            File.Copy(fic_gm, fic_gm_conf);
                            tab_clope.Clear();
                        }
                        catch (Exception ex1)
                        {
                            ClassErreur.Erreur("La quantité renseigné doit être un nombre entier ! \n" + ex1.ToString(), Class_societe._nom_courant + " " + Program.maj);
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
                // The writer is closed even when a step above throws.
                if (sw != null)
                {
                    sw.Close();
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
        /// Clears every per-sale field and empties the grid. It then shows the greeting, adds one
        /// blank row for the next entry and finally applies the card lock of VerrouillerVente.
        /// </summary>
        private void Reset_grille()
        {
            try
            {
                ref_bon_commande_cli = "";
                tab_clope.Clear();
                _liste_menu = new List<Class_menu>();
                commande_menu = null;
                // An empty allowed-category string, together with the MinusOne balance below,
                // turns off both checks in Verif_cat_melverio.
                Class_vente._tam_cat_autorise = "";
                // MinusOne means no fuel-card balance is known. Verif_cat_melverio only checks the
                // balance when this value is zero or more.
                Class_vente._tam_solde_rest = decimal.MinusOne;

                // Menus changed for a user are hidden again once, and then the flag is cleared.
                if (est_modif_util)
                {
                    est_modif_util = false;
                    Masquer_menus();
                }
                _vc_montant_max_mois = 0m;
                _cc_montant_max_mois = 0m;
                _vc_carb = "";
                cli_fidel_nom = "";
                pts_fidel_avant = 0;
                pt_fidel_retires = 0;
                pt_fidel_acquis = 0;
                _kdo_id = 0;
                mess_tab = "";
                cli_fidele = 0;
                // Rows are removed at index 0 until none remain, with no prompt, because each
                // deletion shrinks the collection.
                while (vente_ultraGrid.Rows.Count > 0)
                {
                    vente_ultraGrid.Rows[0].Delete(displayPrompt: false);
                }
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
                // Vcomptant runs after comptant is set back to true and the customer fields are
                // cleared.
                Vcomptant();
                total_ultraLabel.Text = "0,00";
                qte_ultraLabel.Text = "0";
                Afficher("      BONJOUR");
                
                // A blank row is added so Nouvelle_ligne finds a last row to test. Focus then
                // moves to the reference editor.
                this.vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                this.ActiveControl = this.ref_ultraTextEditor1;
                this.VerrouillerVente();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Prepares entry of the next article. A new row is added only when the last row already
        /// holds an article id; otherwise the empty last row is reused by activating its Référence
        /// cell. It relies on the grid having at least one row, which Reset_grille ensures.
        /// </summary>
        private void Nouvelle_ligne()
        {
            try
            {
                if (this.vente_ultraGrid.Rows[this.vente_ultraGrid.Rows.Count - 1].Cells["art_id"].Value != null && this.vente_ultraGrid.Rows[this.vente_ultraGrid.Rows.Count - 1].Cells["art_id"].Value.ToString().Trim() != "")
                {
                    this.vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                }
                else
                {
                    this.vente_ultraGrid.ActiveCell = this.vente_ultraGrid.Rows[this.vente_ultraGrid.Rows.Count - 1].Cells["Référence"];
                }
                this.ref_ultraTextEditor1.Text = "";
                this.qte_ultraTextEditor1.Text = "";
                this.mt_ultraTextEditor2.Text = "";
                // The amount editor is made read-only again after its text is cleared.
                this.mt_ultraTextEditor2.ReadOnly = true;
                this.ref_ultraTextEditor1.Focus();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Opens the order list dialog for this till without export and waits until it closes.
        /// </summary>
        private void Reglement_carte_station()
        {
            try
            {
                Form_liste_commande form_liste_commande = new Form_liste_commande(_export: false, caisse, sous_caisse);
                form_liste_commande.ShowDialog();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Prints the receipt or a price note for the sale just recorded. When multi-stock selling
        /// is active, it returns without printing.
        /// </summary>
        private void Editer_tiket_note(DateTime date, bool note)
        {
            try
            {
                if (Class_params._multi_stock_vente)
                {
                    return;
                }
                // Printing happens only when a ticket or price note was requested, automatic
                // tickets are on, or a random gift was triggered in Class_vente.
                if (_tiket || _note_de_prix || Class_params._tiket_auto || Class_vente.kdoAleatoire)
                {
                    // The receipt printer is used when no note is asked for and either a ticket
                    // was requested or a serial port or USB ticket printer is configured.
                    // Otherwise a price note is printed through visu_2 or visu.
                    if (!note && (_tiket || Class_params.port_tik != null || Class_params._usb_tik.Trim() != ""))
                    {
                        Class_vente.ImprimerDernierTicket(facture: false, Class_params.num_poste, caisse, fod_nom, fod_conteneur, false);
                        // One copy is printed, then nb_tiket_credit - 1 more, so a setting of 3
                        // gives three copies and a setting of 0 or 1 gives one. The same count
                        // applies to the price notes below.
                        for (int i = 0; i < Class_params.nb_tiket_credit - 1; i++)
                        {
                            Class_vente.ImprimerDernierTicket(facture: false, Class_params.num_poste, caisse, fod_nom, fod_conteneur, false);
                        }
                    }
                    else if (Class_params._reglement)
                    {
                        // The viewer is reset and shown before printing and hidden afterwards.
                        visu_2.Raz();
                        visu_2.Show();
                        visu_2.Impr_note_de_prix(date, proforma: true, Class_params.num_poste, Class_user._id);
                        for (int j = 0; j < Class_params.nb_tiket_credit - 1; j++)
                        {
                            visu_2.Impr_note_de_prix(date, proforma: true, Class_params.num_poste, Class_user._id);
                        }
                        visu_2.Hide();
                    }
                    else
                    {
                        visu.Raz();
                        visu.Show();
                        visu.Impr_note_de_prix(date, proforma: true, Class_params.num_poste, Class_user._id);
                        for (int k = 0; k < Class_params.nb_tiket_credit - 1; k++)
                        {
                            visu.Impr_note_de_prix(date, proforma: true, Class_params.num_poste, Class_user._id);
                        }
                        visu.Hide();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Checks the sale against the customer's tag. The total must not exceed the remaining
        /// balance when one is known, and each article's category code must appear in the
        /// allowed-category string when that string is not blank. With neither restriction set, it
        /// returns true at once.
        /// </summary>
        private bool Verif_cat_melverio()
        {
            try
            {
                if (Class_vente._tam_solde_rest >= 0m || Class_vente._tam_cat_autorise.Trim() != "")
                {
                    bool sup = false;
                    // Example: a balance of 20 with a total of 25,50 fails. The message is shown,
                    // but the rows are still checked so every refused article gets marked.
                    if (Class_vente._tam_solde_rest >= 0m && Convert.ToDecimal(this.total_ultraLabel.Text) > Class_vente._tam_solde_rest)
                    {
                        MessageBox.Show("Le client n'a qu'un solde de : " + Class_vente._tam_solde_rest.ToString() + " sur son tag.\nVous devez supprimer des articles pour ne pas dépasser ce montant !", "SOLDE INSUFFISANT", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        sup = true;
                    }
                    foreach (UltraGridRow row in vente_ultraGrid.Rows)
                    {
                        if (row.Cells["art_id"].Value != null && row.Cells["art_id"].Value != DBNull.Value)
                        {
                            // An article whose family has no link in liaison_categorie_melverio
                            // gets category code 2; otherwise the code comes from the linked
                            // categorie_melverio row.
                            int fam = new ClassArticle(Convert.ToInt32(row.Cells["art_id"].Value), recup_img: false, null).art_famille;
                            string codetam = "2";
                            if (DataSet_categorie_melverio.liaison_categorie_melverio.Select("lct_fam=" + fam).Length != 0)
                            {
                                codetam = DataSet_categorie_melverio.categorie_melverio.Select("ct_id=" + DataSet_categorie_melverio.liaison_categorie_melverio.Select("lct_fam=" + fam)[0]["lct_id"].ToString())[0]["ct_code"].ToString().Trim();
                            }
                            // The check is a substring test, so code 2 passes when the allowed
                            // string is 123 and fails when it is 13. Refused rows are tagged suppr
                            // and painted red.
                            if (Class_vente._tam_cat_autorise.Trim() != "" && !Class_vente._tam_cat_autorise.Contains(codetam.Trim()))
                            {
                                MessageBox.Show("Ce produit : " + (string)row.Cells["Libelle"].Text + " doit être supprimé car il n'est pas autorisé sur le tag du client !");
                                row.Tag = "suppr";
                                row.Appearance.BackColor = Color.Red;
                                sup = true;
                            }
                        }
                    }
                    // Any failed check makes the method return false, and an exception also
                    // returns false.
                    if (sup)
                    {
                        return false;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }

        /// <summary>
        /// For stations of the listed oil brands, groups the sale amounts by category code plus a
        /// VAT suffix into Class_vente._tab_prod_melverio. The table is reset first, so it is empty
        /// for other companies and when the check fails.
        /// </summary>
        private bool Regroupe_cat_melverio()
        {
            bool reponse = true;
            try
            {
                Class_vente._tab_prod_melverio = new Hashtable();
                // Companies that are not stations pass without grouping.
                if (Class_societe._type_societe != "station")
                {
                    return true;
                }
                if (Class_societe._petrolier.ToUpper() == "MELVERIO" || Class_societe._petrolier.ToUpper() == "OILIBYA" || Class_societe._petrolier.ToUpper() == "LIBYA OIL")
                {
                    // A failed tag check stops the grouping and leaves the table empty.
                    if (!Verif_cat_melverio())
                    {
                        return false;
                    }
                    foreach (UltraGridRow row in vente_ultraGrid.Rows)
                    {
                        if (row.Cells["art_id"].Value != null && row.Cells["art_id"].Value != DBNull.Value)
                        {
                            ClassArticle art = new ClassArticle(Convert.ToInt32(row.Cells["art_id"].Value), recup_img: false, null);
                            int fam = art.art_famille;
                            decimal mt = Convert.ToDecimal(row.Cells["Montant"].Value);
                            string code_tam = "2";
                            if (DataSet_categorie_melverio.liaison_categorie_melverio.Select("lct_fam=" + fam).Length != 0)
                            {
                                code_tam = DataSet_categorie_melverio.categorie_melverio.Select("ct_id=" + DataSet_categorie_melverio.liaison_categorie_melverio.Select("lct_fam=" + fam)[0]["lct_id"])[0]["ct_code"].ToString();
                            }
                            // The VAT code is appended to the category code: codes below 3 are
                            // appended as they are, 8 becomes 3, 9 becomes 0, and any other code
                            // adds nothing. Example: category 5 with VAT code 1 gives 51, and with
                            // VAT code 8 gives 53.
                            if (art.art_tva < 3)
                            {
                                code_tam += art.art_tva;
                            }
                            else
                            {
                                if (art.art_tva == 8)
                                {
                                    code_tam += "3";
                                }
                                if (art.art_tva == 9)
                                {
                                    code_tam += "0";
                                }
                            }
                            // Rows that share a key have their amounts added to the existing
                            // Cat_melverio entry; the first row for a key creates that entry.
                            if (Class_vente._tab_prod_melverio.ContainsKey(code_tam))
                            {
                                ((Cat_melverio)Class_vente._tab_prod_melverio[code_tam])._mt_ttc += mt;
                                continue;
                            }
                            Class_vente._tab_prod_melverio.Add(code_tam, new Cat_melverio(code_tam, mt));
                        }
                    }
                    return reponse;
                }
                // Stations of other oil brands also return true, with an empty table.
                return true;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }

        /// <summary>
        /// Returns false when the customer has a positive deposit limit, clli.solde plus the sale
        /// total exceeds it, and either the account is locked with O or the cashier chooses to
        /// cancel. Example: a limit of 500, a solde of 450 and a total of 60 give 510, which is
        /// over the limit. Without a customer, or with a zero limit, it returns true.
        /// </summary>
        private bool Verifier_cli()
        {
            bool reponse = true;
            try
            {
                if (cli != null && cli.cc_caution > 0m && clli.solde + Convert.ToDecimal(total_ultraLabel.Text) > cli.cc_caution)
                {
                    if (cli.cc_verrou == "O")
                    {
                        MessageBox.Show("Le solde de ce client dépasse le montant de la caution et il est verouillé . Vente annulée !");
                        reponse = false;
                    }
                    else if (MessageBox.Show("Le solde de ce client dépasse le montant de la caution !\nVoulez vous annuler la vente ?", "SOLDE > CAUTION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        reponse = false;
                    }
                }
                return reponse;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }

        /// <summary>
        /// When carbuUniquement is set, the card login form is shown again through a recursive call
        /// after every result other than OK, so the sale stays blocked until a login succeeds. When
        /// the setting is off, nothing is shown.
        /// </summary>
        private void VerrouillerVente()
        {
            try
            {
                if (Class_params.carbuUniquement && new Form_login_carte().ShowDialog() != DialogResult.OK)
                {
                    VerrouillerVente();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }



    }
}

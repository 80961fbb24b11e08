/*
 * Loads customer orders into the sales grid and governs when the sales window may close. A load
 * first empties or reuses grid rows, reads the order header and its ordered lines, then builds one
 * grid row per line, priced from the stored amounts or from the current article. The shared flags
 * chargeBon, appel_client, facture_bon, _bonCommande and ajout_ligne_auto are set before the rows
 * are built and reset afterwards, so other grid handlers can tell a load apart from manual entry.
 * Vbon switches the grid between order mode and the cash or credit modes.
 */
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using BraleZo.Variables;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using System.Data;
using Infragistics.Win.UltraWinToolbars;
using BraleZo.BD;
using System.Drawing.Imaging;
using System.Linq;
using System.Security.Cryptography;
using Microsoft.Win32;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinDataSource;
using BraleZo.Utilisateur;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.caisse
{
    public partial class Form_vente : Form
    {
        /// <summary>
        /// Closes the window unless unvalidated sales must be kept. When the closure is blocked, a
        /// database round trip decides whether the refusal holds: if the database is reachable the
        /// user is told to validate first, and if it is not the window closes anyway.
        /// </summary>
        private void Fermer()
        {
            try
            {
                // A window opened with a positive _res_id or _devis_id closes at once, without the
                // confirmation, without SupprF12 and without closing the second screen.
                if (_res_id > 0 || _devis_id > 0)
                {
                    Afficher("      BONJOUR");
                    Dispose();
                    return;
                }
                // Either answer No, or the escape-level rule, leads to the blocked branch. That
                // rule applies only when _niveau_echap is set above zero, the user's level reaches
                // it, and the grid holds something: more than one row, or a single row with an
                // article id.
                if (MessageBox.Show("Êtes vous sûr(e) de vouloir fermer cette fenètre ?", "CONFIRMATION",MessageBoxButtons.YesNo) == DialogResult.No
                    || (Class_params._niveau_echap > 0
                    && Class_user._niveau >= Class_params._niveau_echap
                    && (vente_ultraGrid.Rows.Count > 1 || vente_ultraGrid.Rows[0].Cells["art_id"].Text.Trim() != "")))
                {
                    //verifier si bd ok
                    try
                    {
                        // The connection is opened and closed only to test that the server
                        // answers. Any exception here goes to the catch below instead of the
                        // refusal message.
                        ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance(), 3);
                        bd.Cmd.Connection.Open();
                        bd.Cmd.Connection.Close();
                        MessageBox.Show("Vous ne pouvez pas fermer cette fenètre car il y a des ventes non validées !");
                    }
                    catch(Exception)
                    {
                        // With no database reachable the pending sales cannot be kept, so the
                        // window is released even though it was blocked.
                        MessageBox.Show("Pas de connexion à la base de donnée , fermeture de la fenêtre...");
                        Afficher("      BONJOUR");
                        SupprF12();
                        Dispose();
                    }
                }
                else
                {
                    // Normal close: shows the idle text, runs SupprF12, closes the second screen
                    // with its fermer flag set first, then disposes the form.
                    Afficher("      BONJOUR");
                    SupprF12();
                    if (deuxieme_Ecran != null)
                    {
                        deuxieme_Ecran.fermer = true;
                        deuxieme_Ecran.Close();
                        deuxieme_Ecran.Dispose();
                    }
                    Dispose();
                }
            }
            catch (Exception erreur)
            {
                // Every failure is reported with the current company name and Program.maj instead
                // of being thrown to the caller.
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Replaces the grid content with the lines of order bon_id, then shows the form. dupliquer
        /// loads a copy not tied to the order id. facturer loads it for invoicing, setting
        /// facture_bon and choosing credit or cash mode from the order's customer. Otherwise the
        /// grid stays in order mode.
        /// </summary>
        public void Charger_bon_commande(int bon_id, bool dupliquer, bool facturer)
        {
            try
            {
                // A grid with one row or fewer counts as empty, since the last row is the blank
                // entry row, so no confirmation is asked. Answering No leaves the grid untouched
                // and nothing is loaded.
                if (vente_ultraGrid.Rows.Count <= 1 || MessageBox.Show("La grille n'est pas vide , êtes vous sûr(e) de vouloir la vider pour charger le bon de commande ?",
                    "CONFIRMATION",
                    MessageBoxButtons.YesNo) != DialogResult.No)
                {
                    // Rows[0] is deleted repeatedly because each deletion shifts the collection.
                    // Delete(false) removes the row without the grid's own confirmation prompt.
                    while (vente_ultraGrid.Rows.Count > 0)
                    {
                        vente_ultraGrid.Rows[0].Delete(false);
                    }
                    // chargeBon stays true for the whole load and is cleared in the finally block,
                    // whichever way the method exits.
                    chargeBon = true;
                    if (facturer)
                    {
                        facture_bon = true;
                    }
                    else
                    {
                        if (dupliquer)
                        {
                            titre_ultraLabel1.Text = "DUPLICATION BON DE COMMANDE";
                        }
                        else
                        {
                            titre_ultraLabel1.Text = "MODIFICATION BON DE COMMANDE";
                        }
                        _bonCommande = true;
                    }
                    appel_client = false;
                    if (dupliquer)
                    {
                        // A duplicate gets _bon_id 0, while the queries below still read the
                        // source order through the bon_id parameter.
                        _bon_id = 0;
                    }
                    else
                    {
                        _bon_id = bon_id;
                    }
                    // The @id parameter added once is reused by both queries, because only
                    // CommandText changes between them.
                    ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    DataTable dt = new DataTable();
                    DataTable dt1 = new DataTable();
                    bd.AjouterParam("@id", bon_id);
                    // The inner joins drop an order whose customer or person record is missing,
                    // which then ends in the not-found branch. The left join keeps orders that
                    // have no label row, so obc_libelle may be empty.
                    bd.Cmd.CommandText = "select * from bon_commande join client_credit on cc_id=bc_cli join personne on pers_id=cc_pers " +
                                        " left join objet_bon_commande on obc_bc=bc_id " +
                                        " where bc_id=@id";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt);
                    //tester si date limite pour cette fiche
                    bd.Cmd.CommandText = "select * from elem_bon_commande " +
                                            " where ebc_bc=@id order by ebc_ligne asc";
                    if (Class_params.dateLimite && !ne_pas_demander_date_peremption)
                    {
                        // The expiry-date variant joins commande_date_limite on order, line and
                        // article. The loop reads cdl_date under the same condition, so that
                        // column exists whenever it is read.
                        bd.Cmd.CommandText = "select * from elem_bon_commande " +
                                            " left join commande_date_limite on cdl_bc=ebc_bc and cdl_ligne=ebc_ligne and cdl_art=ebc_art" +
                                            " where ebc_bc=@id order by ebc_ligne asc";
                    }
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt1);
                    if (dt.Rows.Count > 0)
                    {
                        DataRow dr = dt.Rows[0];
                        vente_ultraGrid.DisplayLayout.Appearance.BackColor2 = coul_bon;
                        // Delivery date and state are converted only when not blank, so a NULL
                        // column leaves the previous bon_date_liv or bon_etat value in place.
                        if (dr["bc_date_liv"].ToString().Trim().Length>0)
                        {
                            bon_date_liv = Convert.ToDateTime(dr["bc_date_liv"]);
                        }
                        if (dr["bc_etat"].ToString().Trim().Length > 0)
                        {
                            bon_etat = Convert.ToInt32(dr["bc_etat"]);
                        }

                        bon_libelle = dr["obc_libelle"].ToString().Trim();
                        if (!dupliquer)
                        {
                            // The order id is shown in the balance label here. Outside invoicing
                            // it is later overwritten with "BON DE COMMANDE".
                            cli_solde_ultraLabel.Text = dr["bc_id"].ToString();
                            cli_ultraLabel.Text = dr["pers_nom"].ToString() + " " + dr["pers_prenom"].ToString();
                            // num_cli is set only when bc_cli is not blank. Otherwise the value
                            // already held by the field decides between credit and cash mode
                            // below.
                            if (dr["bc_cli"].ToString().Trim() != "")
                            {
                                num_cli = Convert.ToInt32(dr["bc_cli"]);
                                cli = new Class_client_credit(num_cli);
                            }
                            if (facturer)
                            {
                                if (num_cli > 0)
                                {
                                    cli = new Class_client_credit(num_cli);
                                    Vcredit();
                                }
                                else
                                {
                                    Vcomptant();
                                }
                            }
                        }

                        int i = 0;
                        foreach (DataRow drow in dt1.Rows)
                        {
                            i++;
                            UltraGridRow row;
                            row = vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                            row.Cells["ligne"].Value = i;
                            row.Cells["art_id"].Value = drow["ebc_art"];
                            // With no stored reference, the article's first reference row is
                            // shown. An article with no reference row makes Rows[0] throw, which
                            // the outer catch reports, leaving the grid partly filled.
                            if (drow["ebc_ref"].ToString().Trim() == "")
                            {
                                row.Cells["ref_id"].Value = null;
                                row.Cells["Référence"].Value = Class_params.TableRefArticle(Convert.ToInt32(drow["ebc_art"])).Rows[0]["ra_ref"];
                            }
                            else if (Class_societe._type_societe == "vetement")
                            {
                                row.Cells["ref_id"].Value = drow["ebc_ref"];
                                row.Cells["Référence"].Value = Form_rech_art_vente_lib.RechercherRef(Convert.ToInt32(drow["ebc_art"]), Convert.ToInt32(drow["ebc_ref"]));
                                if (societe_parametres.FormParamsDivers.fv_affich_ref_saisie)
                                {
                                    row.Cells["ref_id"].Value = DBNull.Value;
                                    row.Cells["divers"].Value = row.Cells["Référence"].Value;
                                }
                            }
                            else if (societe_parametres.FormParamsDivers.fv_affich_ref_saisie)
                            {
                                row.Cells["ref_id"].Value = null;
                                row.Cells["Référence"].Value = Class_params.TableRefArticle(Convert.ToInt32(drow["ebc_art"]), Convert.ToInt32(drow["ebc_ref"])).Rows[0]["ra_ref"];
                                row.Cells["Divers"].Value = row.Cells["Référence"].Value;
                            }
                            // The stored line total including tax is ht plus tva, for example
                            // 10.00 + 2.00 = 12.00. It becomes the row's Montant whatever the
                            // quantity.
                            Decimal prix = Convert.ToDecimal(drow["ebc_ht"]) + Convert.ToDecimal(drow["ebc_tva"]);
                            Decimal qte1 = Convert.ToDecimal(drow["ebc_qte"]);
                            row.Cells["Libelle"].Value = drow["ebc_libelle"];
                            // A zero-quantity line carries no article pricing: its unit price
                            // equals the stored total and the row is tagged "comm".
                            if (qte1 == 0)
                            {
                                row.Cells["PU"].Value = prix;
                                row.Cells["art_puvttc"].Value = prix;
                                row.Tag = "comm";
                            }
                            else
                            {
                                // For real lines the unit price and cost data come from the
                                // current article, not from the order. Only Montant keeps the
                                // stored amount.
                                ClassArticle art = new ClassArticle(Convert.ToInt32(drow["ebc_art"]), false);
                                row.Cells["tva_id"].Value = art.art_tva;
                                row.Cells["type"].Value = art.art_type;
                                row.Cells["PU"].Value = art.art_puvttc;
                                
                                row.Cells["art_coeff_port"].Value = art.art_coeff_port;
                                row.Cells["art_code_gestion"].Value = art.art_code_gestion;
                                row.Cells["art_famille"].Value = art.art_famille;
                                row.Cells["art_pruht"].Value = art.art_pruht;
                                // The second sale price replaces the normal one only when a
                                // customer is loaded, the option is on and that price is non-zero.
                                if (cli != null && Class_params.prix_vente_2_client && art._prix_2 != 0)
                                {
                                    row.Cells["PU"].Value = art._prix_2;
                                    row.Cells["art_puvttc"].Value = art._prix_2;
                                }
                                else
                                {
                                    row.Cells["art_puvttc"].Value = art.art_puvttc;
                                }
                            }
                            // Whole quantities are shown as integers, so 3.000 becomes 3, while
                            // 2.5 equals neither 2 nor 3 after rounding and stays decimal.
                            if (Math.Round(qte1, 0, MidpointRounding.AwayFromZero) == qte1)
                            {
                                row.Cells["Qté"].Value = (int)qte1;
                            }
                            else
                            {
                                row.Cells["Qté"].Value = qte1;
                            }
                            row.Cells["Montant"].Value = prix;
                            if (Class_params.dateLimite && !ne_pas_demander_date_peremption)
                            {
                                if (drow["cdl_date"].ToString().Trim().Length > 0)
                                {
                                    row.Cells["DLUO"].Value = drow["cdl_date"];
                                }
                            }
                        }
                        UltraGridRow rowvide;
                        // A blank row is added after the loaded lines to serve as the entry row.
                        rowvide = vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                        if (!facturer)
                        {
                            vente_ultraGrid.DisplayLayout.Appearance.BackColor2 = coul_bon;
                            _bonCommande = true;
                            cli_solde_ultraLabel.Text = "BON DE COMMANDE";
                        }
                        appel_client = false;
                        // Without an MDI parent the form opens modally, so the success message and
                        // focus moves run only after that dialog closes.
                        if (MdiParent == null)
                        {
                            ShowDialog();
                        }
                        else
                        {
                            Show();
                            Activate();
                        }
                        MessageBox.Show("Chargement effectué avec succès");
                        this.ActiveControl = vente_ultraGrid;
                        // appel_client is turned back on only after focus is moved, so customer
                        // handling is not triggered during the load itself.
                        SendKeys.Send("{TAB}");
                        appel_client = true;
                    }
                    else
                    {
                        // An unknown id, or an order dropped by the joins, disposes the form after
                        // the message.
                        MessageBox.Show("Bon Commande n° " + bon_id.ToString() + " non trouvé !");
                        Dispose();
                    }
                }
            }
            catch (Exception  erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                chargeBon = false;
            }
        }

        /// <summary>
        /// Appends the lines of order bon_id to the grid for invoicing and shows the form. It
        /// returns true once they are loaded, and false when the order is missing, already
        /// validated, has no lines, or an error occurs. The grid is not cleared first.
        /// </summary>
        public bool Charger_bon_commande_snack(int bon_id)
        {
            try
            {
                chargeBon = true;
                facture_bon = true;
                appel_client = false;
                _bon_id = bon_id;
                // ajout_ligne_auto stays true during the load. It is reset with chargeBon and
                // appel_client in the finally block on every return path.
                ajout_ligne_auto = true;
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                DataTable dt = new DataTable();
                bd.AjouterParam("@id", bon_id);
                // Here dt1 holds the order header and dt its lines, the reverse of the previous
                // method.
                bd.Cmd.CommandText = "select * from bon_commande where bc_id=@id";
                DataTable dt1 = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt1);
                if (dt1.Rows.Count == 0)
                {
                    MessageBox.Show("Bon Commande n° " + bon_id.ToString() + " non trouvé !");
                    return false;
                }
                else
                {
                    // A non-blank bc_date_valid marks the order as already validated, and it is
                    // refused.
                    if (dt1.Rows[0]["bc_date_valid"].ToString().Trim().Length > 0)
                    {
                        MessageBox.Show("Bon Commande n° " + bon_id.ToString() + " déjà validé !");
                        return false;
                    }
                    else
                    {
                        bd.Cmd.CommandText = "select * from elem_bon_commande " +
                                            " where ebc_bc=@id order by ebc_ligne asc";
                        if (Class_params.dateLimite && !ne_pas_demander_date_peremption)
                        {
                            bd.Cmd.CommandText = "select * from elem_bon_commande " +
                                                " left join commande_date_limite on cdl_bc=ebc_bc and cdl_ligne=ebc_ligne and cdl_art=ebc_art" +
                                                " where ebc_bc=@id order by ebc_ligne asc";
                        }
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(dt);
                        if (dt.Rows.Count > 0)
                        {
                            int i = 0;
                            foreach (DataRow dr in dt.Rows)
                            {
                                i++;
                                UltraGridRow row;
                                // The last grid row is reused when it has no article id, for
                                // example the blank entry row. Otherwise a new row is added, so
                                // existing lines are kept.
                                row = vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1];
                                if (row.Cells["art_id"].Value != null && row.Cells["art_id"].Value != DBNull.Value)
                                {
                                    row = vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                                }
                                row.Cells["ligne"].Value = i;
                                row.Cells["art_id"].Value = dr["ebc_art"];
                                if (dr["ebc_ref"].ToString().Trim() == "")
                                {
                                    row.Cells["ref_id"].Value = null;
                                    row.Cells["Référence"].Value = Class_params.TableRefArticle(Convert.ToInt32(dr["ebc_art"])).Rows[0]["ra_ref"];
                                }
                                else if (Class_societe._type_societe == "vetement")
                                {
                                    row.Cells["ref_id"].Value = dr["ebc_ref"];
                                    row.Cells["Référence"].Value = Form_rech_art_vente_lib.RechercherRef(Convert.ToInt32(dr["ebc_art"]), Convert.ToInt32(dr["ebc_ref"]));
                                    if (societe_parametres.FormParamsDivers.fv_affich_ref_saisie)
                                    {
                                        row.Cells["ref_id"].Value = DBNull.Value;
                                        row.Cells["divers"].Value = row.Cells["Référence"].Value;
                                    }
                                }
                                else if (societe_parametres.FormParamsDivers.fv_affich_ref_saisie)
                                {
                                    row.Cells["ref_id"].Value = null;
                                    row.Cells["Référence"].Value = Class_params.TableRefArticle(Convert.ToInt32(dr["ebc_art"]), Convert.ToInt32(dr["ebc_ref"])).Rows[0]["ra_ref"];
                                    row.Cells["Divers"].Value = row.Cells["Référence"].Value;
                                }
                                // Pricing, reference and quantity handling match the previous
                                // method: zero quantity keeps the stored total as unit price, and
                                // whole quantities become integers.
                                Decimal prix = Convert.ToDecimal(dr["ebc_ht"]) + Convert.ToDecimal(dr["ebc_tva"]);
                                Decimal qte1 = Convert.ToDecimal(dr["ebc_qte"]);
                                row.Cells["Libelle"].Value = dr["ebc_libelle"];
                                if (qte1 == 0)
                                {
                                    row.Cells["PU"].Value = prix;
                                    row.Cells["art_puvttc"].Value = prix;
                                    row.Tag = "comm";
                                }
                                else
                                {
                                    ClassArticle art = new ClassArticle(Convert.ToInt32(dr["ebc_art"]), false);
                                    row.Cells["tva_id"].Value = art.art_tva;
                                    row.Cells["type"].Value = art.art_type;
                                    row.Cells["PU"].Value = art.art_puvttc;
                                    row.Cells["art_coeff_port"].Value = art.art_coeff_port;
                                    row.Cells["art_code_gestion"].Value = art.art_code_gestion;
                                    row.Cells["art_famille"].Value = art.art_famille;
                                    row.Cells["art_pruht"].Value = art.art_pruht;
                                    if (cli != null && Class_params.prix_vente_2_client && art._prix_2 != 0)
                                    {
                                        row.Cells["PU"].Value = art._prix_2;
                                        row.Cells["art_puvttc"].Value = art._prix_2;
                                    }
                                    else
                                    {
                                        row.Cells["art_puvttc"].Value = art.art_puvttc;
                                    }
                                }
                                if (Math.Round(qte1, 0, MidpointRounding.AwayFromZero) == qte1)
                                {
                                    row.Cells["Qté"].Value = (int)qte1;
                                }
                                else
                                {
                                    row.Cells["Qté"].Value = qte1;
                                }
                                row.Cells["Montant"].Value = prix;
                                if (Class_params.dateLimite && !ne_pas_demander_date_peremption)
                                {
                                    if (dr["cdl_date"].ToString().Trim().Length > 0)
                                    {
                                        row.Cells["DLUO"].Value = dr["cdl_date"];
                                    }
                                }
                            }
                            if (MdiParent == null)
                            {
                                ShowDialog();
                            }
                            else
                            {
                                Show();
                                Activate();
                            }
                            this.ActiveControl = vente_ultraGrid;
                            UltraGridRow rowvide;
                            // The blank entry row is added after the form is shown, then activated
                            // on its ligne cell so typing resumes there.
                            rowvide = vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                            vente_ultraGrid.Focus();
                            rowvide.Cells["ligne"].Activate();
                            SendKeys.Send("{TAB}");
                            return true;
                        }
                        else
                        {
                            MessageBox.Show("Bon Commande n° " + bon_id.ToString() + " non trouvé !");
                            return false;
                        }
                    }
                }
            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            {
                chargeBon = false;
                appel_client = true;
                ajout_ligne_auto = false;
            }
        }

        #region bon commande
        /// <summary>
        /// gérer le mode bon de commande
        /// </summary>
        private void Vbon()
        {
            try
            {
                // In degraded mode order mode cannot be entered or left, and only a message is
                // shown.
                if (Class_params._degrade == true)
                {
                    MessageBox.Show("Vous ne pouvez pas enregistrer de bon de commande en mode dégradé");
                }
                else if (!_bonCommande)
                {
                    vente_ultraGrid.DisplayLayout.Appearance.BackColor2 = coul_bon;
                    _bonCommande = true;
                    cli_solde_ultraLabel.Text = "BON DE COMMANDE";
                }
                else if (_bonCommande)
                {
                    // Leaving order mode returns to cash or credit according to the comptant flag.
                    _bonCommande = false;
                    if (comptant)
                    {
                        Vcomptant();
                    }
                    else
                    {
                        Vcredit();
                    }
                }
            }
            catch (Exception erreur)
            {
                // Errors are logged with the company name and Program.maj, and the mode stays as
                // far as it got.
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        #endregion
    }
}

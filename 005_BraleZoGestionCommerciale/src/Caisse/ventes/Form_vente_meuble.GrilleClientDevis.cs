/*
 * Runs the furniture sale window's item grid, customer panel, quotes and toolbar, all working on
 * one grid whose cells carry the article, price, quantity and amount of each line. Editing a
 * price, quantity or discount cell recomputes that line's amount and then the sale total, and the
 * total label's text in turn feeds the amount due and recap labels. A quote is loaded into the
 * grid from the devis and elem_devis tables and saved back inside one transaction, which converts
 * each line's amount to excluding-tax and tax parts. The fields cli, num_cli, _devis and _devis_id
 * are shared by the customer, quote, payment and closing steps. The chargeDevis and appel_client
 * flags are lowered while a quote loads, and appel_client also while an article search moves the
 * cursor.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.GestionCommerciale.caisse.mvts;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win.UltraWinGrid;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.caisse.ventes
{
    /// <summary>
    /// Membres de la vente meuble que ses autres morceaux et son designer appellent : gestionnaires
    /// de la barre d'outils et de la grille, client, devis, recherche d'article (sur le modèle de la
    /// vente caisse.Form_vente).
    /// </summary>
    public partial class Form_vente_meuble
    {
        #region grille de vente

        /// <summary>
        /// Runs after any grid cell changes. Lines with no article yet are ignored, so art_id must
        /// be filled before PU and Qté for the amount to be computed.
        /// </summary>
        private void Vente_ultraGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            try
            {
                // Any edit on a row whose art_id is null or DBNull stops here, including the total
                // refresh further down.
                if (e.Cell.Row.Cells["art_id"].Value == null || e.Cell.Row.Cells["art_id"].Value == DBNull.Value)
                    return;
                // Writing the Montant cell below raises this handler again for the Montant column;
                // that pass matches neither branch and only refreshes the total.
                if (e.Cell.Column.Key == "Qté" || e.Cell.Column.Key == "PU")
                {
                    // Tant que la ligne n'a pas encore ses deux valeurs (ligne en cours de remplissage),
                    // rien n'est calculé.
                    if (e.Cell.Row.Cells["PU"].Text.Trim() == "" || e.Cell.Row.Cells["Qté"].Text.Trim() == "")
                        return;
                    // Le montant suit prix x quantité, remise de la ligne déduite.
                    e.Cell.Row.Cells["Montant"].Value = Class_params.Arrondir(Math.Round(Convert.ToDecimal(e.Cell.Row.Cells["PU"].Value) * Convert.ToDecimal(e.Cell.Row.Cells["Qté"].Value), 2, MidpointRounding.AwayFromZero));
                    // Example: PU 12.50 and Qté 3 give a Montant of 37.50 before rounding through
                    // Class_params.Arrondir. The line's discount is reapplied only when this is
                    // the active row, because CalculRemise is given only the discount text.
                    if (e.Cell.Row.Cells["Remise"].Text.Trim() != "" && e.Cell.Row.IsActiveRow)
                        CalculRemise(e.Cell.Row.Cells["Remise"].Text);
                }
                else if (e.Cell.Column.Key == "Remise")
                {
                    // A change to the discount cell applies the new text through CalculRemise.
                    CalculRemise(e.Cell.Text);
                }
                // Runs for every handled column, so the total stays in step after an amount,
                // price, quantity or discount change.
                Calculer_total();
            }
            catch (InvalidCastException)
            {
                // On an InvalidCastException the same cell is reactivated and put back into edit
                // mode, so the user has to correct the value before going on.
                MessageBox.Show("Il faut entrer un nombre !");
                e.Cell.Activated = true;
                vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
            }
            catch (Exception ex)
            {
                // Any other failure is passed to the error log together with the current company
                // name and Program.maj.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Total de la vente : somme des montants des lignes.
        /// </summary>
        private void Calculer_total()
        {
            // Adds up every row's Montant. Rows with a null, DBNull or blank amount, such as the
            // empty new line, add nothing.
            decimal total = 0;
            foreach (UltraGridRow r in vente_ultraGrid.Rows)
            {
                // A row counts only if its Montant value is set and its text is not blank.
                if (r.Cells["Montant"].Value != null && r.Cells["Montant"].Value != DBNull.Value && r.Cells["Montant"].Text.Trim() != "")
                    total += Convert.ToDecimal(r.Cells["Montant"].Value);
            }
            // The "0.00" format writes two decimals with the current culture's separator. Example:
            // amounts of 37.5 and 12 give "49.50".
            total_ultraLabel.Text = total.ToString("0.00");
        }

        /// <summary>
        /// Once rows are gone the total is rebuilt from the rows that are left.
        /// </summary>
        private void Vente_ultraGrid_AfterRowsDeleted(object sender, EventArgs e)
        {
            try
            {
                Calculer_total();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Replaces the grid's built-in delete prompt with a yes/no box of its own. When the grid
        /// asks for no prompt, the rows are deleted without asking.
        /// </summary>
        private void Vente_ultraGrid_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            if (e.DisplayPromptMsg)
            {
                // The built-in message is turned off before the custom box is shown, so the user
                // sees only one question.
                e.DisplayPromptMsg = false;
                if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer cette ligne ?", "CONFIRMATION SUPPRESSION", MessageBoxButtons.YesNo) == DialogResult.No)
                    e.Cancel = true;
            }
        }

        private void Vente_ultraGrid_ClickCell(object sender, ClickCellEventArgs e)
        {
        }

        /// <summary>
        /// Each new total text is copied to the amount label and the recap label and parsed back
        /// into _montant, which makes this label the single source of the sale amount.
        /// </summary>
        private void Total_ultraLabel_TextChanged(object sender, EventArgs e)
        {
            try
            {
                mt_ultraLabel4.Text = total_ultraLabel.Text;
                // The text was written by Calculer_total in the current culture, so converting it
                // back uses the same culture.
                _montant = Convert.ToDecimal(total_ultraLabel.Text);
                recap_total_ultraLabel2.Text = total_ultraLabel.Text;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Total_ultraLabel_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the total hands off to Remise_globale.
            Remise_globale();
        }

        /// <summary>
        /// Cherche l'article de la référence saisie dans la recherche multi-stock (ou la recherche
        /// d'article) et remplit la ligne active.
        /// </summary>
        private void ChercherArt()
        {
            try
            {
                // With no active row, the last grid row is used, which is normally the empty line
                // kept at the bottom.
                UltraGridRow ligne = vente_ultraGrid.ActiveRow ?? vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1];
                // Single quotes are doubled only in the text given to the multi-stock search. The
                // direct lookup further down uses the raw trimmed reference.
                string reference = ligne.Cells["Référence"].Text.Replace("'", "''");
                int art_id = 0;
                decimal prix = 0;
                int code_stock = 0;
                // When the multi-stock search exists it is the only lookup used, and it can supply
                // the price, stock and origin code. Otherwise the reference is looked up directly
                // and the article search form is opened only if nothing matched.
                if (rech_muti != null)
                {
                    rech_muti.Set_recherche(reference);
                    // Cancelling the search leaves the line untouched.
                    if (rech_muti.ShowDialog() != DialogResult.OK)
                        return;
                    art_id = rech_muti._art_id;
                    prix = rech_muti._pvttc;
                    code_stock = rech_muti._code_stock;
                    // stk_id is written only when the search returned a positive stock and the
                    // grid band actually has that column.
                    if (rech_muti._stock > 0 && ligne.Band.Columns.Exists("stk_id"))
                        ligne.Cells["stk_id"].Value = rech_muti._stock;
                }
                else
                {
                    ClassArticle trouve = new ClassArticle(ligne.Cells["Référence"].Text.Trim(), false, null);
                    // An art_id of zero or less means the reference matched no article.
                    if (trouve.art_id <= 0)
                    {
                        if (rech.ShowDialog() != DialogResult.OK)
                            return;
                        art_id = rech.art_id;
                    }
                    else
                        art_id = trouve.art_id;
                }
                // The full article is reloaded from art_id in every case, so the label, purchase
                // price, family, management code and tax code always come from the article record.
                ClassArticle art = new ClassArticle(art_id, false, null);
                // A zero price, either because the search returned none or because the direct
                // lookup was used, falls back to the article's selling price including tax.
                if (prix == 0)
                    prix = art.art_puvttc;
                // art_id is written first so that the cell updates that follow pass the early
                // return in Vente_ultraGrid_AfterCellUpdate.
                ligne.Cells["art_id"].Value = art_id;
                // The reference cell is replaced by the first row returned for this article, so
                // the line shows that reference even when another one was typed.
                ligne.Cells["Référence"].Value = Class_params.TableRefArticle(art_id).Rows[0]["ra_ref"];
                ligne.Cells["Libelle"].Value = art.art_libelle;
                ligne.Cells["PU"].Value = prix;
                ligne.Cells["art_puvttc"].Value = art.art_puvttc;
                ligne.Cells["art_pruht"].Value = art.art_pruht;
                ligne.Cells["art_famille"].Value = art.art_famille;
                ligne.Cells["art_code_gestion"].Value = art.art_code_gestion;
                ligne.Cells["tva_id"].Value = art.art_tva;
                // Qté is set last, after PU, so the update it raises finds both values and
                // computes Montant. Example: a PU of 450 gives a Montant of 450.
                ligne.Cells["Qté"].Value = 1;
                // Le code de stock rendu par la recherche coche l'origine de la ligne.
                switch (code_stock)
                {
                    case 200: ligne.Cells["depot"].Value = true; break;
                    case 300: ligne.Cells["liv"].Value = true; break;
                    case 400: ligne.Cells["livmont"].Value = true; break;
                    // Codes 200, 300 and 400 tick depot, liv and livmont. Any other value,
                    // including the 0 left when the direct lookup was used, ticks the
                    // BraleZo.Magasin column.
                    default: ligne.Cells["BraleZo.Magasin"].Value = true; break;
                }
                // appel_client is lowered only around the synthetic TAB that moves the cursor off
                // the reference cell.
                appel_client = false;
                SendKeys.Send("{TAB}");
                appel_client = true;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Lets the user pick a spare part, writes its reference into the active line and then runs
        /// the normal article lookup on it.
        /// </summary>
        private void Chercher_piece_datachee()
        {
            try
            {
                if (rech_piece.ShowDialog() == DialogResult.OK)
                {
                    // ChercherArt reads its reference from the active row, so the cell has to be
                    // filled before it is called.
                    vente_ultraGrid.ActiveRow.Cells["Référence"].Value = Class_params.TableRefArticle(rech_piece._art_id).Rows[0]["ra_ref"];
                    ChercherArt();
                }
                else
                {
                    // When the part search is cancelled, the cursor goes back to the line number
                    // cell of the active row.
                    vente_ultraGrid.ActiveCell = vente_ultraGrid.ActiveRow.Cells["ligne"];
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Une ligne de commentaire saisie : une nouvelle ligne vide suit.
        /// </summary>
        private void Ajout_ligne_comm()
        {
            // Adds a new empty row to the first band of the comment grid.
            comm_ultraGrid.DisplayLayout.Bands[0].AddNew();
        }

        /// <summary>
        /// Opens the sales viewer as a modal window with the current sub-till.
        /// </summary>
        private void Visu_ventes()
        {
            // Does nothing when payments are turned off, when no viewer exists, or when the viewer
            // is already showing. Calling ShowDialog on a form that is already visible throws.
            if (!Class_params._reglement || visu_2 == null || visu_2.Visible)
                return;
            visu_2.sous_caisse = sous_caisse;
            visu_2.ShowDialog();
        }

        #endregion

        #region client

        /// <summary>
        /// Clears both cli and num_cli, which Passer_reglt checks together, as well as nom_cli and
        /// every customer label.
        /// </summary>
        private void Raz_client()
        {
            cli = null;
            num_cli = 0;
            nom_cli = "";
            nom_ultraLabel.Text = "";
            prenom_ultraLabel.Text = "";
            adr1_ultraLabel.Text = "";
            adr2_ultraLabel.Text = "";
            cpost_ultraLabel.Text = "";
            ville_ultraLabel.Text = "";
            tel_ultraLabel.Text = "";
            gsm_ultraLabel.Text = "";
        }

        /// <summary>
        /// Loads the customer record and fills the customer labels. cli is assigned first, so if
        /// the constructor throws, cli and the labels keep their earlier values and only the error
        /// is logged.
        /// </summary>
        private void Charger_fiche_client(int num_cli)
        {
            try
            {
                cli = new Class_client_credit(num_cli);
                nom_cli = cli.nom;
                nom_ultraLabel.Text = cli.nom;
                prenom_ultraLabel.Text = cli.prenom;
                adr1_ultraLabel.Text = cli.adr1;
                adr2_ultraLabel.Text = cli.adr2;
                // The postcode is stored as a non-string value and is turned into text here.
                cpost_ultraLabel.Text = cli.cpost.ToString();
                ville_ultraLabel.Text = cli.ville;
                tel_ultraLabel.Text = cli.tel;
                gsm_ultraLabel.Text = cli.gsm;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Choix du client dans la fiche client, puis onglet client.
        /// </summary>
        private void Infos_clients()
        {
            // The search box is cleared so that each time the picker opens it starts with an empty
            // filter.
            clli.recherche_ultraTextEditor.Text = "";
            if (clli.ShowDialog() != DialogResult.OK)
                return;
            num_cli = clli.num_cli;
            Charger_fiche_client(num_cli);
            // The record is loaded before it is checked. When Verifier_cli returns false the tab
            // is not switched, but cli and num_cli remain set to the chosen customer.
            if (!Verifier_cli())
                return;
            ultraTabControl1.Tabs["cli"].Active = true;
            ultraTabControl1.Tabs["cli"].Selected = true;
            // After the customer tab opens, focus moves to the salesperson list, which is the next
            // value Passer_reglt asks for.
            ActiveControl = vendeur_comboBox1;
        }

        private void Cli_toolStripButton1_Click(object sender, EventArgs e)
        {
            Infos_clients();
        }

        private void Cli_ultraButton1_Click(object sender, EventArgs e)
        {
            Infos_clients();
        }

        /// <summary>
        /// Passe à l'onglet des règlements : un client et un vendeur sont demandés.
        /// </summary>
        private void Passer_reglt()
        {
            try
            {
                // The customer is checked before the salesperson. A missing customer opens the
                // picker and stops here, so the user has to ask for the payment tab again.
                if (cli == null || num_cli <= 0)
                {
                    MessageBox.Show("Vous devez sélectionner un client !");
                    Infos_clients();
                    return;
                }
                if (vendeur_comboBox1.SelectedValue == null)
                {
                    MessageBox.Show("Vous devez sélectionner un vendeur !");
                    vendeur_comboBox1.Focus();
                    return;
                }
                // The payment tab is reached only once both a customer and a salesperson are
                // chosen.
                ultraTabControl1.Tabs["reglt"].Active = true;
                ultraTabControl1.Tabs["reglt"].Selected = true;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Asks for a name through Form_demande_nom and returns it. It returns an empty string if
        /// the user cancels or an error occurs.
        /// </summary>
        private string Demander_nom()
        {
            string nom = "";
            try
            {
                Form_demande_nom frmDemandeNom = new Form_demande_nom(true);
                if (frmDemandeNom.ShowDialog() == DialogResult.OK)
                    nom = frmDemandeNom._nom;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            return nom;
        }

        private void Affiche_liste_noire()
        {
            try
            {
                // The blacklist opens as a non-modal window with no MDI parent.
                new BraleZo.ComptaPaye.COMPTA.Form_liste_noire().Show();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Liste_noire_toolStripButton1_Click(object sender, EventArgs e)
        {
            Affiche_liste_noire();
        }

        #endregion

        #region devis

        /// <summary>
        /// Switches between quote mode and cash sale mode and shows the current mode through the
        /// grid's second background colour and the "DEVIS" label.
        /// </summary>
        private void Vdevis()
        {
            // In degraded mode the switch is refused and _devis stays as it was.
            if (Class_params._degrade)
            {
                MessageBox.Show("Vous ne pouvez pas enregistrer de devis en mode dégradé");
                return;
            }
            _devis = !_devis;
            vente_ultraGrid.DisplayLayout.Appearance.BackColor2 = _devis ? coul_devis : coul_comptant;
            cli_solde_ultraLabel.Text = _devis ? "DEVIS" : "";
        }

        private void Devis_toolStripButton1_Click(object sender, EventArgs e)
        {
            Vdevis();
        }

        private void Liste_devis_toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // The MDI parent is passed to the quote list's constructor and is also set as its
                // own parent when one exists.
                Form_liste_devis form = new Form_liste_devis(caisse, sous_caisse, MdiParent);
                if (MdiParent != null)
                    form.MdiParent = MdiParent;
                form.Show();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Charge le devis dans la vente : pour le modifier, le dupliquer (nouveau devis) ou le
        /// facturer. Un devis introuvable ferme la fenêtre.
        /// </summary>
        public void Charger_devis(int devis_id, bool dupliquer, bool facturer)
        {
            try
            {
                // Both flags stay lowered for the whole load, and the finally block raises them
                // again whether the load succeeds, fails or returns early.
                chargeDevis = true;
                appel_client = false;
                // When duplicating, _devis_id is set to 0 so that Enregistrer_devis creates a new
                // quote number and does not overwrite the source quote.
                _devis_id = dupliquer ? 0 : devis_id;
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                DataTable dt_devis = new DataTable();
                DataTable dt_devis_art = new DataTable();
                // The single @id parameter serves both queries: the adapter's select command is
                // the same bd.Cmd object, and only its text is changed between the two fills.
                bd.AjouterParam("@id", devis_id);
                bd.Cmd.CommandText = "select * from devis where dev_id=@id";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt_devis);
                bd.Cmd.CommandText = "select * from elem_devis where ed_devis=@id order by ed_ligne asc";
                bd.DataAdapter.Fill(dt_devis_art);
                // The line query has already run by this point. A missing header closes the
                // window, and the finally block still resets the flags.
                if (dt_devis.Rows.Count == 0)
                {
                    MessageBox.Show("Devis n° " + devis_id.ToString() + " non trouvé !");
                    Dispose();
                    return;
                }
                DataRow devis = dt_devis.Rows[0];
                // A duplicate never takes over the customer. A blank dev_cli also leaves the
                // current customer in place.
                if (!dupliquer && devis["dev_cli"].ToString().Trim() != "")
                {
                    num_cli = Convert.ToInt32(devis["dev_cli"]);
                    Charger_fiche_client(num_cli);
                }
                int ligne = 0;
                foreach (DataRow item in dt_devis_art.Rows)
                {
                    ligne++;
                    UltraGridRow ugr = vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                    ugr.Cells["ligne"].Value = ligne;
                    ugr.Cells["art_id"].Value = item["ed_art"];
                    ugr.Cells["Référence"].Value = Class_params.TableRefArticle(Convert.ToInt32(item["ed_art"])).Rows[0]["ra_ref"];
                    ugr.Cells["Libelle"].Value = item["ed_libelle"];
                    // The line amount including tax is rebuilt as the stored HT plus TVA. Example:
                    // HT 100 and TVA 20 give a Montant of 120.
                    decimal ttc = Convert.ToDecimal(item["ed_ht"]) + Convert.ToDecimal(item["ed_tva"]);
                    decimal qte = Convert.ToDecimal(item["ed_qte"]);
                    // The article is read through the same bd object, so its tax code, family,
                    // purchase price and selling price are the current ones, not those saved in
                    // the quote.
                    ClassArticle article = new ClassArticle(Convert.ToInt32(item["ed_art"]), false, bd);
                    ugr.Cells["tva_id"].Value = article.art_tva;
                    ugr.Cells["art_famille"].Value = article.art_famille;
                    ugr.Cells["art_pruht"].Value = article.art_pruht;
                    ugr.Cells["art_code_gestion"].Value = article.art_code_gestion;
                    ugr.Cells["art_puvttc"].Value = article.art_puvttc;
                    // A zero quantity shows the line's total as its unit price. Any other quantity
                    // shows the article's current price, so PU × Qté may differ from the Montant
                    // taken from the quote.
                    ugr.Cells["PU"].Value = qte == 0 ? ttc : article.art_puvttc;
                    ugr.Cells["Qté"].Value = qte;
                    // Le montant de la ligne est celui du devis (HT + TVA enregistrés).
                    ugr.Cells["Montant"].Value = ttc;
                    // Every loaded line is marked as coming from the shop.
                    ugr.Cells["BraleZo.Magasin"].Value = true;
                }
                // An empty row is left at the bottom, matching the last row that Enregistrer_devis
                // skips.
                vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                Calculer_total();
                // When facturer is true, the grid is left in sale mode so the loaded lines are
                // billed and not saved again as a quote.
                if (!facturer)
                {
                    titre_ultraLabel1.Text = dupliquer ? "DUPLICATION DEVIS" : "MODIFICATION DEVIS";
                    _devis = true;
                    vente_ultraGrid.DisplayLayout.Appearance.BackColor2 = coul_devis;
                    cli_solde_ultraLabel.Text = "DEVIS";
                }
                chargeDevis = false;
                MessageBox.Show("Chargement effectué avec succès");
                // A window with no MDI parent opens as a modal dialog. Otherwise it is shown and
                // brought to the front.
                if (MdiParent == null)
                    ShowDialog();
                else
                {
                    Show();
                    Activate();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                chargeDevis = false;
                appel_client = true;
            }
        }

        /// <summary>
        /// Enregistre la grille comme devis (nouveau numéro dans la plage du poste, ou devis chargé
        /// dont les lignes sont remplacées), puis vide la vente.
        /// </summary>
        private void Enregistrer_devis()
        {
            // Every statement below runs on one open connection inside one transaction, so the
            // header and its lines are saved together or not at all.
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            bd.Cmd.CommandText = "";
            bd.Cmd.Connection.Open();
            bd.Trans = bd.Cmd.Connection.BeginTransaction();
            bd.Cmd.Transaction = bd.Trans;
            try
            {
                // _devis_id is 0 for a new or duplicated quote, and otherwise holds the quote that
                // was loaded.
                int dev_id = _devis_id;
                ClassBD.ChargerUtilCour(bd, Class_user._id);
                if (dev_id == 0)
                {
                    string nom = cli != null ? cli.nom : nom_cli;
                    // The name is cut to 30 characters before it is written to the quote header.
                    if (nom.Length > 30)
                        nom = nom.Substring(0, 30);
                    // Each till position has its own block of ten million numbers. Example:
                    // position 3 searches strictly between 30,000,000 and 40,000,000, starts at
                    // 30,000,001 when empty, and follows 30,000,005 with 30,000,006.
                    int p = 10000000;
                    bd.Cmd.CommandText = "select max(dev_id) from devis where dev_id>@num1 and dev_id<@num2";
                    bd.AjouterParam("@num1", Class_params.num_poste * p);
                    bd.AjouterParam("@num2", (Class_params.num_poste + 1) * p);
                    object max = bd.Cmd.ExecuteScalar();
                    dev_id = (max == null || max == DBNull.Value) ? Class_params.num_poste * p + 1 : Convert.ToInt32(max) + 1;
                    // @dev_id is added in both branches because the line insert below uses it.
                    bd.AjouterParam("@dev_id", dev_id);
                    // The same date value fills both dev_date and dev_date_valid.
                    bd.AjouterParam("@dev_date", DateTime.Now);
                    // With no customer object, dev_cli is stored as NULL and the address fields
                    // are empty strings.
                    bd.AjouterParam("@dev_cli", cli != null ? (object)cli.cli_id : DBNull.Value);
                    bd.AjouterParam("@dev_util", Class_user._id);
                    bd.AjouterParam("@dev_poste", Class_params.num_poste);
                    bd.AjouterParam("@dev_nom", nom);
                    bd.AjouterParam("@dev_adresse_1", cli != null ? cli.adr1 : "");
                    bd.AjouterParam("@dev_adresse_2", cli != null ? cli.adr2 : "");
                    bd.AjouterParam("@dev_adresse_3", cli != null ? cli.cpost + " " + cli.ville : "");
                    bd.Cmd.CommandText = "insert into devis (dev_id,dev_date,dev_cli,dev_util,dev_date_valid,dev_type,dev_poste,dev_nom,dev_adresse_1,dev_adresse_2,dev_adresse_3) " +
                        "values (@dev_id,@dev_date,@dev_cli,@dev_util,@dev_date,'',@dev_poste,@dev_nom,@dev_adresse_1,@dev_adresse_2,@dev_adresse_3)";
                    bd.Cmd.ExecuteNonQuery();
                }
                else
                {
                    // An existing quote keeps its header, and all of its lines are deleted and
                    // inserted again from the grid.
                    bd.AjouterParam("@dev_id", dev_id);
                    bd.Cmd.CommandText = "delete from elem_devis where ed_devis=@dev_id";
                    bd.Cmd.ExecuteNonQuery();
                }
                string insert_ligne = "insert into elem_devis (ed_devis,ed_ligne,ed_art,ed_libelle,ed_famille,ed_qte,ed_pruht,ed_ht,ed_tva,ed_remise,ed_ctva) " +
                    "values (@dev_id,@ed_ligne,@ed_art,@ed_libelle,@ed_famille,@ed_qte,@ed_pruht,@ed_ht,@ed_tva,0,@ed_ctva)";
                // The line parameters are added once with DBNull, and each row then only changes
                // their values.
                foreach (string nom_param in new[] { "@ed_ligne", "@ed_art", "@ed_libelle", "@ed_famille", "@ed_qte", "@ed_pruht", "@ed_ht", "@ed_tva", "@ed_ctva" })
                    bd.AjouterParam(nom_param, DBNull.Value);
                foreach (UltraGridRow r in vente_ultraGrid.Rows)
                {
                    // The last row is the empty new line and is never saved.
                    if (r.Index >= vente_ultraGrid.Rows.Count - 1)
                        continue;
                    ClassArticle art = new ClassArticle(Convert.ToInt32(r.Cells["art_id"].Value), false, bd);
                    decimal taux = Convert.ToDecimal(Class_params.TableTVA(art.art_tva).Rows[0]["tva_taux"]);
                    decimal ttc = Convert.ToDecimal(r.Cells["Montant"].Value);
                    // The amount including tax is split using the article's tax rate. Example: 120
                    // at 20% gives HT 120 / 1.2 = 100.00 and TVA 20.00. The unit price is
                    // converted the same way into ed_pruht.
                    decimal ht = Math.Round(ttc / (1 + taux / 100), 2, MidpointRounding.AwayFromZero);
                    string libelle = r.Cells["Libelle"].Text.Trim();
                    bd.Cmd.Parameters["@ed_ligne"].Value = r.Index + 1;
                    bd.Cmd.Parameters["@ed_art"].Value = art.art_id;
                    bd.Cmd.Parameters["@ed_libelle"].Value = libelle.Length > 30 ? libelle.Substring(0, 30) : libelle;
                    bd.Cmd.Parameters["@ed_famille"].Value = art.art_famille;
                    bd.Cmd.Parameters["@ed_qte"].Value = Convert.ToDecimal(r.Cells["Qté"].Value);
                    bd.Cmd.Parameters["@ed_pruht"].Value = Math.Round(Convert.ToDecimal(r.Cells["PU"].Value) / (1 + taux / 100), 2, MidpointRounding.AwayFromZero);
                    bd.Cmd.Parameters["@ed_ht"].Value = ht;
                    // TVA is taken as the remainder, not computed separately, so HT plus TVA
                    // always equals the grid amount when the quote is reloaded.
                    bd.Cmd.Parameters["@ed_tva"].Value = ttc - ht;
                    bd.Cmd.Parameters["@ed_ctva"].Value = art.art_tva;
                    // La lecture de l'article et de sa TVA sur bd a remplacé la requête : elle est remise.
                    bd.Cmd.CommandText = insert_ligne;
                    bd.Cmd.ExecuteNonQuery();
                }
                // The commit comes before the message and the reset, so the grid is emptied only
                // once the quote is saved.
                bd.Trans.Commit();
                MessageBox.Show("Devis n° " + dev_id.ToString() + " enregistré.");
                Raz();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                // After the error is logged, everything written in this transaction is rolled back
                // and the grid is left as it was.
                bd.Trans.Rollback();
            }
            finally
            {
                // The connection is closed whether the save was committed or rolled back.
                bd.Cmd.Connection.Close();
            }
        }

        #endregion

        #region barre d'outils

        private void Voir_lignes_toolStripButton1_Click(object sender, EventArgs e)
        {
            Visu_ventes();
        }

        /// <summary>
        /// The article card opens non-modal and is attached to this window's MDI parent when one
        /// exists.
        /// </summary>
        private void Art_toolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                FormFicheArticle form = new FormFicheArticle();
                if (MdiParent != null)
                    form.MdiParent = MdiParent;
                form.Show();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Raz_toolStripButton1_Click(object sender, EventArgs e)
        {
            // Clears the whole form only after the user confirms.
            if (MessageBox.Show("Attention vous allez perdre toutes les informations non enregistrées sur ce formulaire , Êtes vous sûr(e) de vouloir vider ce formulaire ?", "CONFIRMATION REMISE A ZERO", MessageBoxButtons.YesNo) == DialogResult.Yes)
                Raz();
        }

        private void Encaiss_cli_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // This entry and the reservation payment entry open the same customer credit payment
            // window.
            Afficher_dialogue(new Form_encaiss_cred_cli(caisse, sous_caisse));
        }

        private void Cheques_toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            try
            {
                // The due cheques report opens non-modal with no MDI parent.
                new Form_reports_cheque_portefeuilles_echus(caisse, false, sous_caisse, false).Show();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Remb_imp_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Afficher_dialogue(new Form_remb_cheq_impaye(caisse, sous_caisse));
        }

        private void Avance_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Afficher_dialogue(new Form_avance_salarie(caisse, sous_caisse));
        }

        private void Regl_fourn_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Afficher_dialogue(new Form_regl_fourn(caisse, sous_caisse));
        }

        private void Deb_cred_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Miscellaneous debit and credit and the association deduction open the same form,
            // told apart only by its last argument.
            Afficher_dialogue(new Form_deb_cred_div(caisse, sous_caisse, false));
        }

        private void Prél_assoc_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Afficher_dialogue(new Form_deb_cred_div(caisse, sous_caisse, true));
        }

        private void EncaissementReservationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Afficher_dialogue(new Form_encaiss_cred_cli(caisse, sous_caisse));
        }

        private void EMISSIONCHEQUECADEAUToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cheque_cadeau();
        }

        private void RéservationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Reservation();
        }

        private void VersementsEnBanqueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Form_versement_banque form = new Form_versement_banque(caisse, false);
                // The form is shown only if it did not dispose itself while it was being built.
                if (!form.IsDisposed)
                    form.Show();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Fenêtre de mouvement de caisse, montrée si elle ne s'est pas fermée à sa création.
        /// </summary>
        private void Afficher_dialogue(Form form)
        {
            try
            {
                // A form that disposed itself in its constructor is skipped without an error.
                if (!form.IsDisposed)
                    form.ShowDialog();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Bons de commande clients non validés : le bon choisi est chargé dans cette vente.
        /// </summary>
        private void listeBonCommande()
        {
            new ListeBonsCommande(this).ShowDialog();
        }

        /// <summary>
        /// A nested choice list; being nested, it can call the sale's private members through the
        /// stored window.
        /// </summary>
        private class ListeBonsCommande : Form_liste_choix
        {
            private readonly Form_vente_meuble vente;

            public ListeBonsCommande(Form_vente_meuble vente)
            {
                this.vente = vente;
                Text = "BONS DE COMMANDE";
                titre_label.Text = "BONS DE COMMANDE CLIENTS";
                // Lists only orders with no validation date, newest first. The customer column
                // joins last name and first name, and COALESCE keeps a missing name from making
                // the whole column NULL.
                Charger("select bc_id as \"N°\", bc_date as \"Date\", bc_date_liv as \"Livraison\", " +
                        "rtrim(coalesce(pers_nom,'')) + ' ' + rtrim(coalesce(pers_prenom,'')) as \"Client\" " +
                        "from bon_commande left join client_credit on cc_id=bc_cli left join personne on pers_id=cc_pers " +
                        "where bc_date_valid is null order by bc_date desc");
            }

            protected override bool Valider(DataRow ligne)
            {
                // With no row selected, false is returned and no order is loaded.
                if (ligne == null)
                    return false;
                // The order is loaded into the sale that opened this list, with its third argument
                // set to the opposite of menu_bon_commande.
                vente.Charger_bon_commande(Convert.ToInt32(ligne["N°"]), false, !vente.menu_bon_commande);
                return true;
            }
        }

        /// <summary>
        /// Fermeture de la vente : confirmée, et refusée quand une vente est en cours pour un
        /// utilisateur soumis au niveau d'échappement.
        /// </summary>
        private void Fermer()
        {
            try
            {
                // A window holding a loaded reservation or quote closes straight away, with no
                // confirmation and no check for unsaved lines.
                if (_res_id > 0 || _devis_id > 0)
                {
                    Dispose();
                    return;
                }
                if (MessageBox.Show("Êtes vous sûr(e) de vouloir fermer cette fenètre ?", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.No)
                    return;
                // The refusal applies only when an escape level is set and the user's level
                // reaches it. Example: level 2 with a user at 3 and two grid rows is refused,
                // while a single empty row closes.
                if (Class_params._niveau_echap > 0 && Class_user._niveau >= Class_params._niveau_echap
                    && (vente_ultraGrid.Rows.Count > 1 || (vente_ultraGrid.Rows.Count == 1 && vente_ultraGrid.Rows[0].Cells["art_id"].Text.Trim() != "")))
                {
                    MessageBox.Show("Vous ne pouvez pas fermer cette fenètre car il y a des ventes non validées !");
                    return;
                }
                // A greeting text is sent through Afficher before the window is disposed.
                Afficher("      BONJOUR");
                Dispose();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        #endregion
    }
}

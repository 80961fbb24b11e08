/*
 * Handles the touch-screen till's article entry, quotes and side windows, the customer pole
 * display and the close checks. A reference typed in ref_ultraTextEditor1 is resolved to an
 * article id, and Cherche_coul fills the active grid row; articles of type "V" first go through a
 * colour and size picker. The grid keeps one blank entry row at the end, and loops that save or
 * total lines skip that last row. Enregistrer_devis writes a quote header and its lines in one
 * transaction, then prints the quote and resets the grid. Almost every method catches its own
 * exceptions and passes them to ClassErreur.Erreur with the current company name and Program.maj.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinCalcManager;
using Infragistics.Win.UltraWinDataSource;
using BraleZo.BD;
using BraleZo.RecupErreur;
using BraleZo.ComptaPaye;
using System.IO;
using System.Drawing.Printing;
using Zen.Barcode;
namespace BraleZo.GestionCommerciale.caisse
{
    public partial class Form_vente_tactile : Form
    {

        #region méthodes

        /// <summary>
        /// Offers the article's stored comments. If there are none, it returns true and changes
        /// nothing. If a comment is accepted, it adds a grid row tagged "comm" with zero price,
        /// quantity and amount, and returns true. If the dialog is cancelled, it drops the line
        /// being entered, leaves one fresh blank row and returns false. An exception also returns
        /// false.
        /// </summary>
        private bool Commentaire_art(int art)
        {
            try
            {
                // The filter is built from an int, so no quoting is needed; rows come back in
                // ca_ordre order for the dialog.
                DataRow[] rows = DataSet_article.commentaire_article.Select("ca_art=" + art.ToString(), "ca_ordre asc");
                if (rows.Length > 0)
                {
                    stocks.article.Form_commentaire_tactiles fcom = new stocks.article.Form_commentaire_tactiles(rows);
                    if (fcom.ShowDialog() == DialogResult.OK)
                    {
                        UltraGridRow row = vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                        // Remise_globale checks this tag to let a zero-quantity comment row
                        // through its quantity check.
                        row.Tag = "comm";
                        row.Cells["art_id"].Value = art;
                        row.Cells["Libelle"].Value = fcom._commentaire;
                        row.Cells["PU"].Value = 0;
                        row.Cells["Qté"].Value = 0;
                        row.Cells["Montant"].Value = 0;
                        // The guard stops the code from reading Rows[-1] when the comment row is
                        // the first row in the grid.
                        if (row.Index > 0)
                        {
                            vente_ultraGrid.ActiveRow = vente_ultraGrid.Rows[row.Index - 1];
                        }
                        return true;
                    }
                    else
                    {
                        // Delete(false) removes the last row without a confirmation prompt, and
                        // the new AddNew puts back the blank entry row that other methods expect
                        // at the end.
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Delete(false);
                        vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                        vente_ultraGrid.ActiveRow = vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1];

                        ref_ultraTextEditor1.Text = "";
                        qte_ultraTextEditor1.Text = "";
                        // Locks the amount editor again; Cherche_coul unlocks it only for an
                        // article priced at zero.
                        mt_ultraTextEditor2.ReadOnly = true;
                        ref_ultraTextEditor1.Focus();
                        return false;
                    }
                }
                else
                    return true;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }
        /// <summary>
        /// cherche vêtement par code barre
        /// </summary>
        void Chercher_code_vet()
        {
            try
            {
                // Resets the shared search form before it is used again for this lookup.
                rech_vet.raz();
                string ref_art_vet = ref_ultraTextEditor1.Text.Trim();
                // Doubles single quotes so the reference can sit inside the quoted DataTable
                // filter; for example, O'NEIL becomes O''NEIL.
                string ref_filtre = ref_art_vet.Replace("'", "''");

                {
                    // Exactly one model with this reference goes straight to the colour step. No
                    // match, or several matches, opens the search dialog with the typed text
                    // filled in.
                    if (rech_vet.dataSet_vetement.recherche_vet_ref_model.Select("rv_ref='" + ref_filtre + "'").Length == 1)
                    {
                        int art_id = Convert.ToInt32(rech_vet.dataSet_vetement.recherche_vet_ref_model.Select("rv_ref='" + ref_filtre + "'")[0]["art_id"]);
                        Cherche_coul(art_id);
                    }
                    else
                    {
                        rech_vet.rech_ultraTextEditor.Text = ref_art_vet;
                        if (rech_vet.ShowDialog() == DialogResult.OK)
                        {
                            int art_id = rech_vet._art_id;
                            Cherche_coul(art_id);
                        }
                        else
                        {
                            // If the search is cancelled, focus goes back to the reference field
                            // and the active row is left as it was.
                            Retour_grille();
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
        /// Fills the active grid row from the article loaded by id, so ActiveRow must not be null.
        /// Articles not of type "V" are filled directly with their TTC price and ref0. Type "V"
        /// needs a colour and size choice, and the reference and ref_id come from the chosen
        /// variant.
        /// </summary>
        void Cherche_coul(int art_id)
        {
            try
            {
                ClassArticle art = new ClassArticle(art_id, null);
                string lib = art.art_libelle;
                if (art.art_type != "V")
                {
                    
                    string libelle = lib;
                    vente_ultraGrid.ActiveRow.Cells["art_id"].Value = art_id;
                    vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = libelle;
                    vente_ultraGrid.ActiveRow.Cells["PU"].Value = art.art_puvttc;
                    vente_ultraGrid.ActiveRow.Cells["Référence"].Value = art.ref0;
                    // A ref_id of 0 marks a line with no colour or size variant.
                    vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = 0;
                    vente_ultraGrid.ActiveRow.Cells["Qté"].Value = 1;
                    qte_ultraTextEditor1.Focus();
                    // A zero sale price unlocks the amount editor so the cashier can type the
                    // amount.
                    if (art.art_puvttc == 0)
                    {
                        mt_ultraTextEditor2.ReadOnly = false;
                    }
                }
                else
                {
                    using (stocks.vetement.Form_choix_couleur fcoul = new stocks.vetement.Form_choix_couleur(art_id, lib, true))
                    {
                        if (fcoul.ShowDialog() == DialogResult.OK)
                        {
                            string couleur = fcoul._coul_libelle;
                            string taille = fcoul._taille_libelle;
                            // Builds the label from its parts; for example, "Jean", "Bleu" and
                            // "42" give "Jean Bleu 42".
                            string libelle = (lib + " " + couleur + " " + taille);
                            vente_ultraGrid.ActiveRow.Cells["art_id"].Value = art_id;
                            vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = libelle;
                            vente_ultraGrid.ActiveRow.Cells["PU"].Value = art.art_puvttc;
                            vente_ultraGrid.ActiveRow.Cells["Référence"].Value = fcoul._ra_ref;
                            vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = fcoul._ra_id;
                            vente_ultraGrid.ActiveRow.Cells["Qté"].Value = 1;

                            // Only this branch also writes "1" into the quantity editor; the other
                            // branch sets just the cell.
                            qte_ultraTextEditor1.Text = "1";
                            qte_ultraTextEditor1.Focus();


                        }
                        else
                        {
                            Retour_grille();
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        void Retour_grille()
        {
            try
            {
                // Sends the cashier back to the reference field after a cancelled lookup.
                ref_ultraTextEditor1.Focus();
            }
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        void Chercher_piece_datachee()
        {
        }
        /// <summary>
        /// affiche la liste des clients en interdit de credit
        /// 
        /// </summary>
        void Affiche_liste_noire()
        {
            try
            {
                // Shown with Show rather than ShowDialog, so the sale form stays usable while the
                // list is open.
                ComptaPaye.COMPTA.Form_liste_noire fl = new ComptaPaye.COMPTA.Form_liste_noire();
                fl.Show();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }


        }

        void Garage()
        {
            try
            {
                // Opens nothing when the garage toolbar button is disabled.
                if (gar_toolStripButton1.Enabled)
                {
                    garage.Form_ordre_reparation form_ordre_reparation = new BraleZo.GestionCommerciale.garage.Form_ordre_reparation(caisse, sous_caisse);
                    // Skips Show when the new form has already been disposed by the time its
                    // constructor returns.
                    if (!form_ordre_reparation.IsDisposed)
                    {
                        // The repair order joins this form's MDI container only when this form has
                        // one.
                        if (this.MdiParent != null)
                        {
                            form_ordre_reparation.MdiParent = this.MdiParent;
                        }
                        form_ordre_reparation.Show();

                    }
                }
            }
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// demande le nom du client de passage
        /// </summary>
        /// <returns></returns>
        string Demander_nom()
        {
            // Stays empty when the dialog is cancelled or fails, so the caller gets "" as the name
            // of a walk-in customer.
            string nom = "";
            try
            {
                Form_demande_nom fdn = new Form_demande_nom(true);
                if (fdn.ShowDialog() == DialogResult.OK)
                {
                    nom = fdn._nom;
                }
                return nom;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return nom;
            }
        }

        void Ajouter_ligne_art(int art_id)
        {
            try
            {

                // A new row is added only when the last row already has both an article and a
                // quantity, so a blank or half-filled entry row is reused rather than followed by
                // another.
                if (vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["art_id"].Value != DBNull.Value && vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Qté"].Value != DBNull.Value)
                {
                    vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                }
                // Puts the article's first ra_ref into the reference field and runs the normal
                // lookup through ChercherArt. An article with no ref_article row makes [0] throw,
                // and the exception is logged.
                ref_ultraTextEditor1.Text = Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + art_id.ToString())[0]["ra_ref"].ToString();
                ChercherArt();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        void Chercher_fam_art()
        {
            try
            {
                // fam_art is a shared family and article browser; if it is cancelled, focus only
                // returns to the reference field.
                if (fam_art.ShowDialog() == DialogResult.OK)
                {
                    int art_id = fam_art._art_id;
                    Ajouter_ligne_art(art_id);
                }
                else
                {
                    ref_ultraTextEditor1.Focus();
                }
            }
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        void Prix2(int art_id)
        {
            try
            {
                // Only articles with rows in dt_prix_2 get the price dialog. A confirmed choice
                // replaces the active row's PU, and a cancel keeps the current price.
                if (dt_prix_2.Select("pa2_art=" + art_id.ToString()).Length > 0)
                {
                    ventes.Form_demande_prix_2 fdp2 = new ventes.Form_demande_prix_2(art_id);
                    if (fdp2.ShowDialog() == DialogResult.OK)
                    {
                        vente_ultraGrid.ActiveRow.Cells["PU"].Value = fdp2._prix;

                    }
                }
            }
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        void Nvocaisse()
        {
            try
            {
                // Opens another till window for the same caisse and sous_caisse, in the same MDI
                // parent, and brings it to the front.
                Form_vente_tactile form_vente_tactile = new Form_vente_tactile(caisse, sous_caisse);
                if (!form_vente_tactile.IsDisposed)
                {
                    form_vente_tactile.MdiParent = this.MdiParent;
                    form_vente_tactile.Show();
                    form_vente_tactile.Activate();
                }
            }
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        void Vdevis()

        {
            try
            {
                // Switches quote mode. Turning it on tints the grid with coul_devis and shows
                // "DEVIS" in the balance label. Turning it off restores the cash or credit look,
                // depending on comptant.
                if (!_devis)
                {

                    vente_ultraGrid.DisplayLayout.Appearance.BackColor2 = coul_devis;
                    _devis = true;
                    cli_solde_ultraLabel.Text = "DEVIS";
                }
                else
                {
                    _devis = false;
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
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }


        void Enregistrer_devis()
        {
            // The connection and transaction are opened before the try, so a failure to connect is
            // not handled by this method's catch.
            ClassBD BD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            BD.Cmd.CommandText = "";
            BD.Cmd.Connection.Open();
            BD.Trans = BD.Cmd.Connection.BeginTransaction();
            BD.Cmd.Transaction = BD.Trans;
            try
            {
                string nom = "";
                int cli_id = 0;
                // With no selected customer, a walk-in name is asked for and dev_cli is stored as
                // NULL; otherwise the customer's id and name are used.
                if (this.cli == null)
                {
                    nom = Demander_nom();
                }
                else
                {
                    cli_id = cli.cli_id;
                    nom = cli.nom;
                }

                // Each till station (num_poste) owns a block of 10,000,000 quote ids. Station 3
                // searches strictly between 30,000,000 and 40,000,000 and takes the highest id
                // plus 1.
                BD.Cmd.CommandText = "select max(dev_id) from devis where dev_id>@num1 and dev_id<@num2";
                BD.AjouterParam("@num1", Class_params.num_poste * 10000000);
                BD.AjouterParam("@num2", (Class_params.num_poste + 1) * 10000000);
                int num_devis = Class_params.num_poste * 10000000 + 1;
                try
                {
                    // When the block is still empty, MAX returns NULL, Convert.ToInt32 throws, and
                    // the default id stays in place; for station 3 that is 30,000,001.
                    num_devis = Convert.ToInt32(BD.Cmd.ExecuteScalar()) + 1;
                }
                catch
                {
                }
                ClassBD.ChargerUtilCour(BD, Utilisateur.Class_user._id);

                BD.AjouterParam("@dev_id", num_devis);
                BD.AjouterParam("@dev_date", DateTime.Now);
                if (cli_id > 0)
                {
                    BD.AjouterParam("@dev_cli", cli_id);
                }
                else
                {
                    BD.AjouterParam("@dev_cli", DBNull.Value);
                }
                BD.AjouterParam("@dev_fac", DBNull.Value);
                BD.AjouterParam("@dev_bl", DBNull.Value);
                BD.AjouterParam("@dev_util", Utilisateur.Class_user._id);
                BD.AjouterParam("@dev_date_valid", DateTime.Now);
                BD.AjouterParam("@dev_type", "");
                BD.AjouterParam("@dev_poste", Class_params.num_poste);
                BD.AjouterParam("@dev_nom", nom);

                BD.Cmd.CommandText = "insert into devis (dev_id,dev_date,dev_cli,dev_fac,dev_bl, dev_util,dev_date_valid,dev_type,dev_poste,dev_nom) " +
                    " values (@dev_id,@dev_date,@dev_cli,@dev_fac,@dev_bl, @dev_util,@dev_date_valid,@dev_type,@dev_poste,@dev_nom) ";
                BD.Cmd.ExecuteNonQuery();
                // The line parameters are created once as DBNull, and each row below only
                // overwrites their values before the same insert runs again.
                BD.Cmd.CommandText = "insert into elem_devis (ed_devis,ed_ligne,ed_art,ed_ref, ed_libelle,ed_famille,ed_qte,ed_pruht,ed_ht,ed_tva,ed_remise,ed_ctva) " +
                        " values (@dev_id,@ed_ligne,@ed_art,@ed_ref, @ed_libelle,@ed_famille,@ed_qte,@ed_pruht,@ed_ht,@ed_tva,@ed_remise,@ed_ctva) ";
                BD.AjouterParam("@ed_ligne", DBNull.Value);
                BD.AjouterParam("@ed_art", DBNull.Value);
                BD.AjouterParam("@ed_ref", DBNull.Value);
                BD.AjouterParam("@ed_libelle", DBNull.Value);
                BD.AjouterParam("@ed_famille", DBNull.Value);
                BD.AjouterParam("@ed_qte", DBNull.Value);
                BD.AjouterParam("@ed_pruht", DBNull.Value);
                BD.AjouterParam("@ed_ht", DBNull.Value);
                BD.AjouterParam("@ed_tva", DBNull.Value);
                BD.AjouterParam("@ed_remise", DBNull.Value);
                BD.AjouterParam("@ed_ctva", DBNull.Value);


                foreach (UltraGridRow ul in vente_ultraGrid.Rows)
                {
                    // Skips the last grid row, which is the blank entry row; ed_ligne is the grid
                    // index plus 1.
                    if (ul.Index < vente_ultraGrid.Rows.Count - 1)
                    {

                        BD.Cmd.Parameters["@ed_ligne"].Value = ul.Index + 1;
                        BD.Cmd.Parameters["@ed_art"].Value = Convert.ToInt32(ul.Cells["art_id"].Value.ToString());
                        BD.Cmd.Parameters["@ed_ref"].Value = 1;
                        string libelle = ul.Cells["Libelle"].Value.ToString().Trim();
                        // The line label is cut to its first 30 characters.
                        if (libelle.Length > 30)
                        {
                            libelle = libelle.Substring(0, 30);
                        }
                        BD.Cmd.Parameters["@ed_libelle"].Value = libelle;
                        BD.Cmd.Parameters["@ed_qte"].Value = Convert.ToDecimal(ul.Cells["Qté"].Value.ToString());
                        decimal remise = 0;
                        // A missing, null or blank mt_remise is saved as a discount of 0.
                        if (ul.Cells["mt_remise"].Value != null && ul.Cells["mt_remise"].Value != DBNull.Value && ul.Cells["mt_remise"].Value.ToString().Trim() != "")
                        {
                            remise = Convert.ToDecimal(ul.Cells["mt_remise"].Value);
                        }
                        BD.Cmd.Parameters["@ed_remise"].Value = remise;
                        DataRow art = Class_params.data.gestion_comm1.article.Select("art_id=" + ul.Cells["art_id"].Value.ToString())[0];
                        int famille = Convert.ToInt32(art["art_famille"]);
                        // Reads the VAT rate as a percentage from the article's art_tva code; that
                        // code is also saved as ed_ctva.
                        decimal taux_tva = Convert.ToDecimal(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + art["art_tva"].ToString())[0]["tva_taux"]);
                        decimal tot_ttc = Convert.ToDecimal(ul.Cells["montant"].Value);
                        // The line amount includes VAT, so the net is taken back out. For example,
                        // 12.00 at 20 gives 12 / 1.2 = 10.00 net and 2.00 VAT, and the VAT is the
                        // remainder so that net plus VAT equals the amount.
                        decimal ht = Math.Round(tot_ttc / (1 + taux_tva / 100), 2, MidpointRounding.AwayFromZero);
                        decimal tva = tot_ttc - ht;
                        BD.Cmd.Parameters["@ed_famille"].Value = famille;
                        BD.Cmd.Parameters["@ed_ht"].Value = ht;
                        BD.Cmd.Parameters["@ed_tva"].Value = tva;
                        BD.Cmd.Parameters["@ed_ctva"].Value = Convert.ToInt32(art["art_tva"]);
                        // The unit price excluding VAT is worked out the same way from PU and
                        // rounded to 2 decimals, away from zero.
                        BD.Cmd.Parameters["@ed_pruht"].Value = Math.Round((Convert.ToDecimal(ul.Cells["PU"].Value) / (1 + taux_tva / 100)), 2, MidpointRounding.AwayFromZero);
                        BD.Cmd.ExecuteNonQuery();
                    }
                }
                // Printing and the grid reset run only after the commit succeeds, and printing
                // uses the new quote id.
                BD.Trans.Commit();
                BD.Cmd.Connection.Close();
                Imprimer_devis(num_devis);
                Reset_grille();
            }
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                BD.Trans.Rollback();
                BD.Cmd.Connection.Close();
            }
            finally
            {
                BD.Cmd.Connection.Close();
            }

        }

        void Imprimer_devis(int dev_id)
        {
            try
            {
                // Opened as a modal dialog, so the grid reset in Enregistrer_devis waits until the
                // print window is closed.
                Form_edit_devis fed = new Form_edit_devis(dev_id);
                fed.ShowDialog();
            }
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        bool Fermer()
        {
            try
            {
                // The confirmation defaults to No. Closing is refused if the user answers No, or
                // if the user's level is at least _niveau_echap and the grid holds more than the
                // blank entry row.
                if (System.Windows.Forms.MessageBox.Show("Êtes vous sûr(e) de vouloir fermer cette fenètre ?", "CONFIRMATION", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No || (Utilisateur.Class_user._niveau >= Class_params._niveau_echap && vente_ultraGrid.Rows.Count > 1))
                {
                    System.Windows.Forms.MessageBox.Show("Vous ne pouvez pas fermer cette fenètre car il y a des ventes non validées !");
                    return false;
                }
                else
                {
                    // Clears the customer display to a greeting before the form is disposed.
                    Afficher("      BONJOUR");
                    this.Dispose();
                }
                return true;
            }
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }
        void Afficher(string mess)
        {
            // Does nothing when no display port is configured; the port is opened on first use.
            if (Class_params.port_affich != null)
            {
                try
                {
                    if (!Class_params.port_affich.IsOpen)
                    {
                        Class_params.port_affich.Open();
                    }
                    // "ligne" shows the active row, or the last row if none is active, on a
                    // 20-character line made of the label plus "*quantity=amount". The running
                    // total follows, right-aligned on 20 characters. Any other text is padded to
                    // 40 characters.
                    if (mess == "ligne")
                    {
                        string libelle = "";
                        string fin_line = "";
                        if (vente_ultraGrid.Rows.Count > 0)
                        {
                            if (vente_ultraGrid.ActiveRow!=null)
                            {
                                libelle = vente_ultraGrid.ActiveRow.Cells["Libelle"].Value.ToString();
                                fin_line = "*" + vente_ultraGrid.ActiveRow.Cells["Qté"].Value.ToString() + "=" + vente_ultraGrid.ActiveRow.Cells["Montant"].Value.ToString();
                            }
                            else
                            {
                                libelle = vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Libelle"].Value.ToString();
                                fin_line = "*" + vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Qté"].Value.ToString() + "=" + vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Montant"].Value.ToString();
                            }

                                // Example: "CHEMISE LIN BLANCHE XL" (22 characters) with
                                // "*2=45.00" (8 characters) is cut to "CHEMISE LIN " (12
                                // characters), so the two parts fill exactly 20. Shorter labels
                                // are padded with spaces.
                                if (fin_line.Length + libelle.Length > 20)
                                {
                                    libelle = libelle.Substring(0, 20 - fin_line.Length);
                                }
                                while (fin_line.Length + libelle.Length < 20) 
                                {
                                    libelle = libelle + " ";
                                }
                            
                        
                            
                            Class_params.port_affich.Write(libelle+fin_line);
                            string mess2="TOTAL : "+total_ultraLabel.Text;
                            while(mess2.Length<20)
                            {
                                mess2=" "+mess2;
                            }
                            Class_params.port_affich.Write(mess2);
                        }
                    }
                    else
                    {
                        string pt = mess;
                        // Pads to 40 characters, which fills both 20-character lines of the
                        // display.
                        while (pt.Length < 40)
                        {
                            pt += " ";
                        }
                        Class_params.port_affich.Write(pt);
                    }
                }
                catch (IOException ex)
                {
                    ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                    // After a port I/O error the port is set to null, so later calls skip the
                    // display until it is set up again.
                    Class_params.port_affich = null;
                }
                catch (System.Exception ex)
                {
                    ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);

                }

            }
        }
        int Demander_paquet(int art, decimal qte)
        {
            int res = 0;
            StreamWriter sw = null;
            try
            {
                // Writes a request only when the quantity is positive, a gm_vending reader is
                // configured and the article has a reference_gm row.
                if (qte > 0 && Class_params.lecteur_gm_vending.Trim() != "" && dataset.reference_gm.Select("rg_art=" + art.ToString()).Length > 0)
                {

                    try
                    {
                        int z = Convert.ToInt32(qte);

                        // The file is deleted first so that AppendText starts it empty. It holds
                        // two lines: the rg_ref code, then the quantity.
                        if (File.Exists(fic_gm))
                        {
                            File.Delete(fic_gm);
                        }
                        string r = dataset.reference_gm.Select("rg_art=" + art.ToString())[0]["rg_ref"].ToString().Trim();
                        sw = File.AppendText(fic_gm);
                        sw.WriteLine(r);
                        r = qte.ToString();

                        sw.WriteLine(r);
                        sw.Flush();
                    }
                    catch (Exception ex)
                    {
                        ClassErreur.Erreur("La quantité renseigné doit être un nombre entier ! \n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                    }

                }
                return res;
            }
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return res;
            }
            finally
            {
                // The writer is closed in finally, whether or not the write succeeded.
                if (sw != null)
                {
                    sw.Close();
                }
            }
        }
        void Remise_globale()
        {
            try
            {
                // Needs the ua_caisse_jour_saisie_vente_remise right; without it only a message is
                // shown.
                if ((bool)BraleZo.Utilisateur.Class_user.tab_droits["ua_caisse_jour_saisie_vente_remise"])
                {
                    decimal tot = 0;
                    decimal tot_ttc = 0;

                    // Needs at least one sale line, and the last row must still be the empty entry
                    // row, before the discount dialog is allowed.
                    if (vente_ultraGrid.Rows.Count <= 1 || (vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["art_id"].Value != null && vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["art_id"].Value != DBNull.Value))
                    {
                        MessageBox.Show("Vous devez valider la derniere ligne de vente avant de pouvoir faire une remise !");
                        return;
                    }

                    foreach (UltraGridRow ultraGridRow in vente_ultraGrid.Rows)
                    {
                        if (ultraGridRow.Index < vente_ultraGrid.Rows.Count - 1 || (ultraGridRow.Cells["art_id"].Value != null && ultraGridRow.Cells["art_id"].Value != DBNull.Value))
                        {
                            DataRow art;
                            // Looks the article up in the search form's article table when the
                            // search form is a Form_recherche_vetement, and in its rech_article
                            // table otherwise.
                            if (rech.GetType() == typeof(Form_recherche_vetement))
                            {
                                art = rech.gestion_commercialeDataSet1.article.Select("art_id=" + ultraGridRow.Cells["art_id"].Value.ToString())[0];
                            }
                            else
                            {
                                art = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + ultraGridRow.Cells["art_id"].Value.ToString())[0];
                            }

                            // A zero quantity on a non-comment line stops the discount and puts
                            // that quantity cell into edit mode.
                            if (Convert.ToDecimal(ultraGridRow.Cells["Qté"].Value) == 0 && ultraGridRow.Tag != "comm")
                            {
                                MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle");
                                ultraGridRow.Cells["Qté"].Activate();
                                vente_ultraGrid.Focus();
                                vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                                return;
                            }

                            decimal tot_tva = Convert.ToDecimal(gestion_commercialeDataSet11.TVA.Select("tva_id=" + art["art_tva"].ToString())[0]["tva_taux"]) / 100;
                            // tot sums quantity times current PU. tot_ttc sums quantity times
                            // art_pruht with VAT, rounded per unit; for example, 10.00 at 20%
                            // gives 12.00 per unit.
                            tot += (Convert.ToDecimal(ultraGridRow.Cells["Qté"].Value) * Convert.ToDecimal(ultraGridRow.Cells["PU"].Value));
                            tot_ttc += Convert.ToDecimal(ultraGridRow.Cells["Qté"].Value) * Math.Round(Convert.ToDecimal(art["art_pruht"]) * (1 + tot_tva), 2, MidpointRounding.AwayFromZero);
                        }
                    }
                    // The grid is passed by ref together with both totals, so the discount dialog
                    // works directly on the sale rows.
                    using (ventes.Form_remise_globale resultat_fom = new ventes.Form_remise_globale(ref vente_ultraGrid, tot_ttc, tot))
                    {
                        resultat_fom.StartPosition = FormStartPosition.Manual;
                        resultat_fom.ShowDialog();
                    }
                }
                else
                {
                    MessageBox.Show("Vous n'avez pas le niveau requis pour faire une remise ! Veuillez contacter votre responsable pour qu'il modifie cet accès.");
                }

            }
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }
        }

        #endregion

        #region Control Events

        private void Form_vente_vetement_2_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Only a close started by the user goes through Fermer; closes for other reasons
                // are not checked here.
                if (e.CloseReason == CloseReason.UserClosing)
                {
                    if (!Fermer())
                    {

                        e.Cancel = true;
                    }
                }
            }
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }
        }
        #endregion


        private void Form_vente_vetement_Load(object sender, EventArgs e)
        {
            // Calls Raz when the form loads.
            Raz();
        }
    }
}

/*
 * Manages the sale grid of the habitat sale form: it fills the delivery address and contact
 * labels, imports sale lines from an Excel or CSV file, and hides menu items according to company
 * type, parameters and user rights. It also inserts comment lines, splits pack articles into their
 * component lines, applies a global discount, checks lines before validation and computes a line
 * discount from a rate or an amount. The methods share vente_ultraGrid, whose last row is kept as
 * the empty entry row, and rows tagged st_commentaire_tag are treated as comment lines. The flags
 * import_fichier, ajout_ligne_auto, _calc_rem and _vente_express are raised or cleared around
 * specific steps. Most methods catch their exceptions and report them through ClassErreur.Erreur
 * with the current company name and Program.maj.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.FormulairePDF;
using BraleZo.GestionCommerciale.cheques_cadeau;
using BraleZo.GestionCommerciale.habitat;
using BraleZo.Variables;
using BraleZo.Norme;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using BraleZo.RecupErreur;
using Syncfusion.XlsIO;
using BraleZo.Outils;
using System.Net.Http;
using Class_societe = BraleZo.ComptaPaye.Class_societe;
using Form = System.Windows.Forms.Form;
using TextBox = System.Windows.Forms.TextBox;

namespace BraleZo.GestionCommerciale.caisse.ventes
{
    public partial class Form_vente_habitat
    {
        /// <summary>
        /// remplir l'adresse de livraison
        /// </summary>
        private void RemplirAdrl()
        {
            try
            {
                adrLivrUltraLabel.Text = adrlivr.pers_nom + " " + adrlivr.pers_prenom + "\n" + adrlivr.pers_adr1;
                // A null, empty or blank pers_adr2 adds no line.
                if (!string.IsNullOrWhiteSpace(adrlivr.pers_adr2))
                    adrLivrUltraLabel.Text += ("\n" + adrlivr.pers_adr2.Trim());
                // The postcode starts its own line. BDIS is added after a space only when it is
                // not null, so an empty BDIS still leaves a trailing space.
                adrLivrUltraLabel.Text += "\n" + adrlivr.pers_cpost.ToString().Trim();
                if (adrlivr.pers_BDIS != null)
                    adrLivrUltraLabel.Text += " " + adrlivr.pers_BDIS.Trim();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// remplir la personne contact
        /// </summary>
        private void RemplirContact()
        {
            try
            {
                // Three lines: name, then both phone numbers joined by " - ", then mail. Null
                // parts concatenate as empty strings, so a missing mobile number gives "Tel :
                // <tel> - ".
                contactCliUltraLabel.Text = contact.pers_nom + " " + contact.pers_prenom + "\nTel : " + contact.pers_tel + " - " + contact.pers_gsm + "\nMail : " + contact.pers_email;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void ImporterFichierInSituOld()
        {
        }

        /// <summary>
        /// Importation d'un fichier excel ou CSV pour ajouter des lignes dans la vente
        /// </summary>
        private void ImporterFichierInSitu()
        {
            try
            {
                // The column numbers are 1-based and each use subtracts 1 to get the DataTable
                // index: reference 2 becomes index 1, designation 4 becomes 3, quantity 5 becomes
                // 4 and amount 12 becomes 11. The file therefore needs at least 12 columns.
                const int intColonneRef = 2;
                const int intColonneDesi = 4;
                const int intColonneQte = 5;
                const int intColonneMont = 12;

                // The grid always has a trailing empty row, so a count above 1 means at least one
                // line has been entered. Answering No leaves the sale untouched.
                if (vente_ultraGrid.Rows.Count > 1)
                    if (MessageBox.Show("Des lignes on été saisies... Voulez vous les remplacer ?", "Confirmation", MessageBoxButtons.YesNo) == DialogResult.No)
                        return;

                var dialog = new OpenFileDialog();
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // The flag stays raised for the whole import. The finally block lowers it
                    // again on every exit path, including the early returns and exceptions.
                    import_fichier = true;
                    DataTable dt = ClassOutils.TransformerExcelouCSVenDatatable(dialog.FileName);
                    // A null table aborts the import with a message. Existing lines have not been
                    // cleared yet at this point.
                    if (dt == null)
                    {
                        MessageBox.Show("Erreur dans la récupération du tableau ! ");
                        return;
                    }
                    // This clears the existing lines, which is the replacement the user accepted
                    // above.
                    ultraDataSource1.Rows.Clear();
                    try
                    {
                        // When the first column header is named "1", the header names are read as
                        // a first sale line before the data rows, using the same column positions.
                        if (dt.Columns[0].ColumnName == "1")
                        {
                            UltraDataRow la = ultraDataSource1.Rows.Add();
                            // lib_fichier takes the designation before ChercherArt is called for
                            // this row.
                            lib_fichier = dt.Columns[intColonneDesi-1].ColumnName;
                            la["Référence"] = dt.Columns[intColonneRef-1].ColumnName;
                            // The newly added row is the last grid row, and it is made active
                            // before ChercherArt runs.
                            vente_ultraGrid.ActiveRow = vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1];
                            ChercherArt();
                            string strQte = dt.Columns[intColonneQte-1].ColumnName;
                            // A header may carry a suffix after an underscore, which is cut off
                            // before conversion. For example "2.5_1" becomes "2.5". Decimal
                            // conversion uses the current culture.
                            if (strQte.Contains("_"))
                                strQte = strQte.Substring(0, strQte.IndexOf("_"));
                            la["Qté"] = Convert.ToDecimal(strQte);

                            string strMnt = dt.Columns[intColonneMont-1].ColumnName;
                            if (strMnt.Contains("_"))
                                strMnt = strMnt.Substring(0, strMnt.IndexOf("_"));
                            la["Montant"] = Convert.ToDecimal(strMnt);
                        }

                        // Each data row becomes one sale line. A conversion failure reaches the
                        // inner catch, which reports it and keeps the lines added so far, and the
                        // discount pass below still runs.
                        foreach (DataRow row in dt.Rows)
                        {
                            UltraDataRow l = ultraDataSource1.Rows.Add();
                            lib_fichier = row[intColonneDesi-1].ToString().Trim();
                            l["Référence"] = row[intColonneRef-1].ToString().Trim();
                            vente_ultraGrid.ActiveRow = vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1];
                            ChercherArt();

                            l["Qté"] = Convert.ToDecimal(row[intColonneQte-1]);

                            l["Montant"] = Convert.ToDecimal(row[intColonneMont-1]);
                        }
                    }
                    catch (Exception e)
                    {
                        ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                    }

                    // Line discounts are recomputed only for rows that have an article, which
                    // skips empty rows such as the trailing entry row.
                    foreach (UltraGridRow row in vente_ultraGrid.Rows)
                    {
                        if (row.Cells["art_id"].Text.Trim().Length > 0)
                            Calculer_remise(row.Index);
                    }
                }
                return;
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
            finally
            {
                import_fichier = false;
            }
        }

        /// <summary>
        /// masquer les menus inutiles
        /// </summary>
        private void Masquer_menus()
        {
            try
            {
                #region éléments caisse
                // The gift-voucher issuing item is hidden for every company type except
                // "vetement".
                if ("vetement" != Class_societe._type_societe)
                {
                    eMISSIONCHEQUECADEAUToolStripMenuItem.Visible = false;
                }
                #endregion

                #region élément réservation
                // The reservation item is shown only when payments are enabled and the deposit
                // account is greater than 0.
                if (Class_params._reglement && Class_params._accompte_cpt > 0)
                    réservationToolStripMenuItem.Visible = true;
                else
                    réservationToolStripMenuItem.Visible = false;
                #endregion

                #region élément compta
                var compSelectResult = Class_params.caisse_jour;
                // Higher _niveau values lose items: above 2 hides this entry, and 4 or more also
                // hides the advance and bank-deposit items below.
                if (Utilisateur.Class_user._niveau > 2)
                {
                    prél_assoc_ToolStripMenuItem.Visible = false;
                }
                #endregion

                #region habitat
                if (Utilisateur.Class_user._niveau >= 4)
                {
                    avance_toolStripMenuItem1.Visible = false;
                    vesermentsEnBanqueToolStripMenuItem.Visible = false;
                }
                #endregion

                #region droits utilisateurs
                // For "meuble" and "vetement" companies the per-right checks are skipped entirely.
                // For other types, each missing right hides or disables one element.
                if (!(Class_societe._type_societe == "meuble" || Class_societe._type_societe == "vetement"))
                {
                    if (!(bool)Utilisateur.Class_user.tab_droits["ua_caisse_jour_saisie_vente_echap"])
                    {
                        raz_toolStripButton1.Visible = false;
                        // Besides hiding the reset button, the escape level is set to 0.
                        Class_params._niveau_echap = 0;
                    }
                    if (!(bool)Utilisateur.Class_user.tab_droits["ua_caisse_jour_saisie_vente_remise"])
                    {
                        // The Remise column is disabled rather than hidden, so discounts stay
                        // visible but cannot be edited.
                        vente_ultraGrid.DisplayLayout.Bands[0].Columns["Remise"].CellActivation = Activation.Disabled;
                    }
                    if (!(bool)Utilisateur.Class_user.tab_droits["ua_caisse_jour_saisie_mvt_caisse"])
                    {
                        mvt_toolStripDropDownButton1.Visible = false;
                    }
                    if (!(bool)Utilisateur.Class_user.tab_droits["ua_caisse_jour_saisie_mvt_caisse_cli"])
                    {
                        encaiss_cli_toolStripMenuItem1.Visible = false;
                    }
                    if (!(bool)Utilisateur.Class_user.tab_droits["ua_caisse_jour_saisie_mvt_caisse_fourn"])
                    {
                        regl_fourn_toolStripMenuItem1.Visible = false;
                    }
                    if (!(bool)Utilisateur.Class_user.tab_droits["ua_caisse_jour_saisie_mvt_caisse_portefeuille"])
                    {
                        cheques_toolStripMenuItem2.Visible = false;
                    }
                    if (!(bool)Utilisateur.Class_user.tab_droits["ua_caisse_jour_saisie_mvt_caisse_cheq_impaye"])
                    {
                        remb_imp_toolStripMenuItem1.Visible = false;
                    }
                    if (!(bool)Utilisateur.Class_user.tab_droits["ua_caisse_jour_saisie_mvt_caisse_es_deb_cred"])
                    {
                        deb_cred_toolStripMenuItem1.Visible = false;
                    }
                    if (!(bool)Utilisateur.Class_user.tab_droits["ua_caisse_jour_saisie_vente_affiche_stock_menu_vente"])
                    {
                        vente_ultraGrid.DisplayLayout.Bands[0].Columns["Stock"].Hidden = true;
                    }
                    if (!(bool)Utilisateur.Class_user.tab_droits["ua_caisse_jour_saisie_vente_fiche_article"])
                    {
                        art_toolStripButton.Visible = false;
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Création de caisse non gérée ici : renvoie toujours false
        /// </summary>
        /// <param name="num_caisse">caisse à créer</param>
        /// <param name="sous_caisse">sous caisse à creer</param>
        /// <returns></returns>
        public static Boolean Creer_caisse(Int32 num_caisse, ref Int32 sous_caisse)
        {
            return false;
        }

        /// <summary>
        /// Ajouter un commentaire
        /// </summary>
        private void AjouterCommentaire()
        {
            try
            {
                // If the dialog is not confirmed, the grid is left unchanged.
                FormSaisieCommentaire formCommentaire = new FormSaisieCommentaire();
                if (formCommentaire.ShowDialog() == DialogResult.OK)
                {
                    // The trailing empty row becomes the comment line. Its tag makes
                    // Nouvelle_ligne, Remise_globale and Verifier_unicite_art skip it. art_id and
                    // art_famille are copied from the row above, so at least two rows must exist.
                    vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Tag = st_commentaire_tag;
                    vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["art_id"].Value = vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 2].Cells["art_id"].Value;
                    vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["tva_id"].Value = 0;
                    vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["art_code_gestion"].Value = "N";
                    vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["art_pruht"].Value = 0;
                    vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Qté"].Value = 0;
                    // The chained assignment sets PU and Montant on the active row, and art_puvttc
                    // on the last row, all to 0.
                    vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["art_puvttc"].Value = vente_ultraGrid.ActiveRow.Cells["PU"].Value = vente_ultraGrid.ActiveRow.Cells["Montant"].Value = 0;
                    vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["art_coeff_port"].Value = 1;
                    vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["art_famille"].Value = vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 2].Cells["art_famille"].Value;
                    // Libelle is made editable, then it receives the text typed in the dialog.
                    vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Libelle"].Activation = Activation.AllowEdit;
                    vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Libelle"].Value = formCommentaire.comm;
                    // Nouvelle_ligne adds a fresh empty row. Because this comment row has Qté 0
                    // and the comment tag, it does not prompt for yet another comment.
                    Nouvelle_ligne();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Active une nouvelle ligne dans le tableau de vente
        /// </summary>
        private void Nouvelle_ligne()
        {
            try
            {
                #region gestion des lots
                // The active row's article is looked up in rech_article, and the first match gives
                // its art_type.
                DataRow[] tab_rech = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString());
                var strTypeArticle = tab_rech[0]["art_type"].ToString();
                // Pack and lot articles are replaced by one line per component. An article with no
                // component rows is kept as a single line.
                if (strTypeArticle == "Pack" || strTypeArticle == "Menu / Lot ")
                {
                    DataTable lots = Class_params.TableElemLot(Convert.ToInt32(vente_ultraGrid.ActiveRow.Cells["art_id"].Value));
                    if (lots.Rows.Count > 0)
                    {
                        // ajout_ligne_auto is raised while the component rows are being added and
                        // lowered afterwards. It is not lowered if an exception interrupts the
                        // loop.
                        ajout_ligne_auto = true;
                        // The pack quantity is read before the pack row is deleted. Delete(false)
                        // removes the row without a confirmation prompt.
                        Decimal k = Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Qté"].Value);
                        vente_ultraGrid.ActiveRow.Delete(false);
                        //pour chaque composant de lot
                        foreach (DataRow row in lots.Rows)
                        {
                            vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                            // Each component is entered through the first reference of its
                            // article, then looked up with ChercherArt on the new row.
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Référence"].Value = Class_params.TableRefArticle(Convert.ToInt32(row["el_art"])).Rows[0]["ra_ref"].ToString();
                            ChercherArt();
                            // The unit price is the component's total price divided by its
                            // quantity per pack, rounded to 2 decimals, and the quantity is scaled
                            // by the pack count. For example, 2 packs of a component with el_qte 3
                            // and el_prix_ttc 10 give PU 3.33 and Qté 6.
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["PU"].Value = Math.Round(Convert.ToDecimal(row["el_prix_ttc"]) / Convert.ToDecimal(row["el_qte"]), 2, System.MidpointRounding.AwayFromZero);
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Qté"].Value = k * Convert.ToDecimal(row["el_qte"]);
                        }
                        ajout_ligne_auto = false;
                    }
                }
                #endregion

                // If the last row holds an article, a new empty row is added and the previous row
                // (now Count-2) is checked. When its quantity is not zero, its article has an
                // entry in dt_commentaire_article or its type is "H", and it is not itself a
                // comment, the user is asked for a comment. Otherwise focus moves to the Référence
                // cell of the empty last row.
                if (vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["art_id"].Value != null && vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["art_id"].Value.ToString().Trim() != "") // si la ligne n'est pas vide : on passe à la suivante
                {
                    vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                    var numArt = Convert.ToInt32(vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 2].Cells["art_id"].Value);
                    if (Convert.ToDecimal(vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 2].Cells["Qté"].Value) != 0)
                        if (dt_commentaire_article.Select("ca_art=" + numArt).Length != 0 || vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 2].Cells["type"].Text == "H")
                            if (vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 2].Tag != st_commentaire_tag)
                            {
                                AjouterCommentaire();
                            }
                }
                else
                    vente_ultraGrid.ActiveCell = vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Référence"];
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Calcul de la remise globale pour le habitat.
        /// ouvre le form remise globale et calcul la représentation de la remise qui
        /// sera répercutée sur toutes les lignes
        /// </summary>
        private void Remise_globale()
        {
            try
            {
                Decimal remtotal = 0,
                    qit_tot = 0;

                foreach (UltraGridRow row in vente_ultraGrid.Rows)
                {
                    // The trailing entry row is skipped. Any other non-comment line with quantity
                    // 0 stops the discount with a message and focus on that cell.
                    if (row.Index < vente_ultraGrid.Rows.Count - 1)
                    {
                        // on ne peut pas enregistrer avec des quantités nulles.
                        if (Convert.ToDecimal(row.Cells["Qté"].Value) == 0 && row.Tag != st_commentaire_tag)
                        {
                            MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle");
                            row.Cells["Qté"].Activate();
                            vente_ultraGrid.Focus();
                            vente_ultraGrid.PerformAction(UltraGridAction.ExitEditMode);
                            return;
                        }
                        // The VAT rate is turned into a fraction, so 20 becomes 0.20.
                        Decimal val = Convert.ToDecimal(gestion_commercialeDataSet11.TVA.Select("tva_id=" + row.Cells["tva_id"].Value.ToString())[0]["tva_taux"]) / 100;
                        // Lines in families marked "N" for discount add their current Montant.
                        // Other lines add Qté × PU, the amount before any line discount.
                        if (Class_params.dt_familles.Select("fam_id=" + row.Cells["art_famille"].Text)[0]["fam_remise_possible"].ToString().ToUpper() == "N")
                        {
                            remtotal += Convert.ToDecimal(row.Cells["Montant"].Value);
                        }
                        else
                            remtotal += Convert.ToDecimal(row.Cells["Qté"].Value) * Convert.ToDecimal(row.Cells["PU"].Value);
                        var pru = Convert.ToDecimal(row.Cells["art_pruht"].Value);
                        // qit_tot adds quantity times the unit cost including VAT, rounded per
                        // unit. For example, pru 8.33 at 0.20 gives 9.996, which rounds to 10.00,
                        // and 3 units add 30.00.
                        qit_tot += Convert.ToDecimal(row.Cells["Qté"].Value) * Math.Round(pru * (1 + val), 2, System.MidpointRounding.AwayFromZero);
                    }
                }
                // The dialog receives the grid by reference together with both totals. Afterwards,
                // line discounts are recomputed for every row that has an article.
                using (Form_remise_globale remise_globale = new Form_remise_globale(ref vente_ultraGrid, qit_tot, remtotal))
                {
                    remise_globale.ShowDialog();
                }
                foreach (UltraGridRow row in vente_ultraGrid.Rows)
                {
                    if (row.Cells["art_id"].Text.Trim().Length > 0)
                        Calculer_remise(row.Index);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// verifie qu'il n'y pas d'article unique sur 2 lignes (dans le cas de multimagasin)
        /// </summary>
        /// <returns></returns>
        private Boolean Verifier_unicite_art()
        {
            try
            {
                //multi-stock : on vérifie les modes de livraison et qu'il n'y a pas 
                // 2 lignes avec le même article en stock
                if (Class_params._multi_stock_vente && !_vente_express)
                {
                    Boolean blnModeLiv = false,
                        blnArtLoc = false;
                    foreach (UltraGridRow r in vente_ultraGrid.Rows) // on vérifie les articles 
                    {
                        // A row whose article is not flagged BraleZo.Magasin must have at least
                        // one delivery mode ticked. Any row with none ticked sets blnModeLiv. This
                        // check assumes every flag cell holds a boolean, not DBNull.
                        if (r.Cells["art_id"].Value != null && r.Cells["art_id"].Value != DBNull.Value)
                            if ((Boolean)r.Cells["BraleZo.Magasin"].Value == false && (Boolean)r.Cells["depot"].Value == false &&
                                (Boolean)r.Cells["liv"].Value == false && (Boolean)r.Cells["livmont"].Value == false
                                && (Boolean)r.Cells["livmag"].Value == false && (Boolean)r.Cells["Expo"].Value == false && (Boolean)r.Cells["livD"].Value == false)
                            {
                                blnModeLiv = true;
                            }
                        // blnArtLoc becomes true as soon as any article line is not flagged
                        // BraleZo.Magasin.
                        if (r.Cells["art_id"].Value != null && r.Cells["art_id"].Value != DBNull.Value)
                            if ((Boolean)r.Cells["BraleZo.Magasin"].Value == false)
                                blnArtLoc = true;
                    }

                    // s'il n'y a que des articles BraleZo.magasin, on valide le doc 
                    // sinon,les articles "libre" ne sont pas gérés en stock
                    if (!blnArtLoc) return true;


                    //on vérifie que l'on n'a pas de doublons d'articles dans la vente
                    Hashtable ht = new Hashtable();
                    foreach (UltraGridRow r in vente_ultraGrid.Rows)
                    {
                        // Comment rows are ignored. The duplicate check comes before the
                        // delivery-mode check, so when both problems exist only the duplicate
                        // message appears.
                        if (r.Cells["art_id"].Value != null && r.Cells["art_id"].Value != DBNull.Value && r.Tag != st_commentaire_tag)
                        {
                            var art_id = Convert.ToInt32(r.Cells["art_id"].Value);
                            if (!ht.ContainsKey(art_id))
                            {
                                ht.Add(art_id, art_id);
                            }
                            else
                            {
                                MessageBox.Show("L'article " + r.Cells["Libelle"].Value.ToString() + " a été saisi sur plusieurs lignes\nVous devez les regrouper en 1 seule pour que cela ne génère pas de problème à l'édition de la Facture !");
                                return false;
                            }
                        }
                    }

                    //on vérifie que chaque ligne a un mode de livraison coché
                    if (blnModeLiv)
                    {
                        MessageBox.Show("Des modes de livraison n'ont pas été cochés pour certaines lignes...");
                        return false;
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                // Any exception makes the check fail, so FinVente cancels the sale.
                return false;
            }
        }

        /// <summary>
        /// Finalisation de la vente : on teste qu'il n'y a pas de ligne vide à la fin, on choisit un client
        /// si besoin ou on va sur la saisie des comptes et reglement
        /// </summary>
        private void FinVente()
        {
            try
            {
                // The last row must be the empty entry row (art_id null or DBNull). Otherwise
                // validation stops with a message.
                if (vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["art_id"].Value != null && vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["art_id"].Value != DBNull.Value)
                {
                    MessageBox.Show("Vous devez avoir une derniere ligne vide avant de valider !");
                    return;
                }

                if (Class_params._vendeur_comptoir > 0 && Class_params._client_divers > 0)
                {
                    Boolean bln = true;
                    foreach (UltraGridRow row in vente_ultraGrid.Rows)
                    {
                        // bln stays true only when every line except the trailing one is flagged
                        // BraleZo.Magasin. In that case, with a counter seller and a default
                        // customer configured, no checks or customer choice happen here.
                        if (row.Index < vente_ultraGrid.Rows.Count - 1 && (Boolean)row.Cells["BraleZo.Magasin"].Value == false) bln = false;
                    }

                    if (!bln)
                    {
                        // _vente_express is cleared first so that Verifier_unicite_art actually
                        // runs its multi-stock checks.
                        _vente_express = false;
                        if (Verifier_unicite_art() == false)
                        {
                            MessageBox.Show("Vente annulée !");
                            return;
                        }
                        // With no customer selected, the customer choice opens. Otherwise the
                        // customer tab is shown and focus goes to the salesperson combo.
                        if (clientC == null) ChoixClient();
                        else
                        {
                            ultraTabControl1.Tabs["cli"].Active = true;
                            ultraTabControl1.Tabs["cli"].Selected = true;
                            ActiveControl = commercialComboBox;
                        }
                    }
                }
                else
                {
                    // Without a counter seller and a default customer configured, the checks and
                    // the customer choice always apply, but no tab switch happens.
                    _vente_express = false;
                    if (Verifier_unicite_art() == false)
                    {
                        MessageBox.Show("Vente annulée !");
                        return;
                    }
                    if (clientC == null) ChoixClient();
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }




        /// <summary>
        /// Donne la possibilité de récupérer un chèque cadeau (seulement pour les magasins
        /// de vêtements)
        /// </summary>
        private void Cheque_cadeau()
        {
            try
            {
                // The voucher dialog receives the current register and sub-register and is shown
                // modally.
                Form_creation_cheque_cadeau form_creation_cheque_cadeau = new Form_creation_cheque_cadeau(caisse, sous_caisse);
                form_creation_cheque_cadeau.ShowDialog();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }


        /// <summary>
        /// Calcule les remises sur une ligne dans une vente.
        /// rem : taux de la remise ou montant de la remise
        /// (pas de % référée sur le qté mais sur le prix)
        /// </summary>
        private void CalculRemise(String rem, UltraGridRow rw)
        {
            try
            {
                // _calc_rem is lowered during the computation and restored in finally. A nested
                // call made while one is running therefore does nothing.
                if (_calc_rem)
                {
                    _calc_rem = false;
                    // An empty or blank discount leaves the line as it is.
                    if (rem.Trim() == "")
                        return;
                    if (rw.Cells["art_id"].Value != DBNull.Value && rw.Cells["art_id"].Value != null)
                    {
                        // For habitat companies, a family marked "N" has its Remise cell cleared
                        // and the amount left unchanged.
                        if (Class_societe._type_societe == "habitat"
                            && Class_params.dt_familles.Select("fam_id=" + rw.Cells["art_famille"].Text)[0]["fam_remise_possible"].ToString().ToUpper() == "N")
                        {
                            rw.Cells["Remise"].Value = "";
                            MessageBox.Show("Pas de remise possible sur cette famille");
                            return;
                        }
                        // A rate applies to the whole line: PU × Qté × (100 − rate) / 100, rounded
                        // to 2 decimals and then passed to Class_params.Arrondir. For example, PU
                        // 19.99, Qté 3 and "10%" give 53.973, which rounds to 53.97 before
                        // Arrondir. A rate that cannot be converted leaves Montant unchanged.
                        if (rem.Contains("%"))
                        {
                            String sP = rem.Replace("%", "");
                            try
                            {
                                Decimal rP = Convert.ToDecimal(sP);
                                Decimal rm = Class_params.Arrondir(Math.Round(Convert.ToDecimal(rw.Cells["PU"].Value) * Convert.ToDecimal(rw.Cells["Qté"].Value) * (100 - rP) / 100, 2, System.MidpointRounding.AwayFromZero));
                                rw.Cells["Montant"].Value = rm;
                            }
                            catch (Exception)
                            { }
                        }
                        else
                        {
                            // A plain value is an amount taken off the line total. For example, PU
                            // 19.99, Qté 3 and "5" give 54.97. A non-numeric value reaches the
                            // outer catch.
                            Decimal rm = Convert.ToDecimal(rem);
                            var result = Convert.ToDecimal(rw.Cells["PU"].Value) * Convert.ToDecimal(rw.Cells["Qté"].Value) - rm;
                            Decimal fin = Math.Round(result, 2, System.MidpointRounding.AwayFromZero);
                            rw.Cells["Montant"].Value = fin;
                        }
                    }
                    // When the edit happened in the Remise cell, a TAB key press moves on to the
                    // next cell.
                    if (vente_ultraGrid.ActiveCell.Column.Key == "Remise")
                        SendKeys.Send("{TAB}");
                }
            }
            catch (Exception error)
            {
                // The report includes the active row index to locate the failing line.
                ClassErreur.Erreur("pb ligne : " + vente_ultraGrid.ActiveRow.Index.ToString() + "\n" + error.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
            finally
            {
                _calc_rem = true;
            }
        }
    }
}

/*
 * Event handlers for a touch-screen sale window. It confirms and guards closing, mirrors the
 * current sale line on a serial customer display, and writes an article reference and quantity to
 * a file for the vending reader. It also totals the grid before opening the global-discount dialog
 * and reacts to grid edits, inserts and deletions. Grid edits call Calculer_prix, Calculer_remise,
 * Calculer_total and CalculRemise, and each insert, update or confirmed deletion is also passed to
 * the optional second screen (deuxieme_Ecran) so both views stay in step. Shortcut keys and
 * toolbar or menu items mostly open other forms with the current caisse and sous_caisse. Each
 * handler catches its own exceptions and hands them to ClassErreur.Erreur, so a failing step is
 * logged and the window stays open.
 */
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using BraleZo.Data.Modele;
using BraleZo.BD;
using System;
using Infragistics.Win.UltraWinGrid;
using BraleZo.Variables;
using RowEventArgs = Infragistics.Win.UltraWinGrid.RowEventArgs;
using RowsCollection = Infragistics.Win.UltraWinGrid.RowsCollection;
using RowScrollRegion = Infragistics.Win.UltraWinGrid.RowScrollRegion;
using BraleZo.Printings;
using BraleZo.Norme;
using BraleZo.RecupErreur;
using System.IO;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.caisse.ventes;
using BraleZo.GestionCommerciale.caisse.mvts;
using BraleZo.Utilisateur;
using Infragistics.Win.UltraWinEditors;
using BraleZo.Outils;
using Infragistics.Shared;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.caisse
{
    public partial class Form_vente_tactile_3 : Form
    {
        /// <summary>
        /// Imprime un devis par rapport à son code
        /// </summary>
        /// <param name="dev_id">Le code du devis</param>
        private void Imprimer_devis(int dev_id)
        {
            // The quote form is modal, so this method returns only after the user closes it.
            try
            {
              
                Form_edit_devis m_aChildForm = new Form_edit_devis(dev_id);
                m_aChildForm.ShowDialog();
            }
            catch (Exception ex)
            {
                // Every handler in this file logs with the current company name followed by the
                // same fixed tag.
                ClassErreur.Erreur(ex.ToString(), (string)Class_societe._nom_courant + " " + (object)603);
            }
        }


        /// <summary>
        /// Ferme la fenètre si tous les articles sont validés
        /// </summary>
        private bool Fermer()
        {
            try
            {
                // Button2 (No) is the default, so pressing Enter does not close the window;
                // returning false lets the FormClosing handler cancel the close.
                if (MessageBox.Show("Êtes vous sûr(e) de vouloir fermer cette fenètre ?", "CONFIRMATION"
                , MessageBoxButtons.YesNo, MessageBoxIcon.Information
                , MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    return false;
                }
                // Only users whose level is at or above Class_params._niveau_echap are checked,
                // and only when the grid holds more than one row, i.e. some line besides the last
                // one.
                if (Class_user._niveau >= Class_params._niveau_echap && vente_ultraGrid.Rows.Count > 1)
                {

                    try
                    {
                        // The connection is opened and closed just to probe the database. If it
                        // works, the pending lines block the close. If it fails, the window is
                        // disposed anyway so the cashier is not stuck on a dead connection.
                        ClassBD Ibd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance(), 3);

                        Ibd.Cmd.Connection.Open();
                        Ibd.Cmd.Connection.Close();

                        MessageBox.Show("Vous ne pouvez pas fermer cette fenètre car il y a des ventes non validées !");
                        return false;
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Pas de connexion à la base de donnée , fermeture de la fenêtre...");
                        Afficher("      BONJOUR");
                        this.Dispose();

                    }
                }

                // The second screen is disposed before this window, and the customer display is
                // reset to the greeting, which Afficher pads to 40 characters.
                if (deuxieme_Ecran != null)
                {
                    deuxieme_Ecran.Dispose();
                }
                Afficher("      BONJOUR");
                this.Dispose();
                // True tells the caller that the window has been disposed.
                return true;

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), (string)Class_societe._nom_courant + " " + (object)603);
                return false;
            }

        }
        /// <summary>
        /// affiche le prix de l'article en cours sur l'afficheur
        /// </summary>
        private void Afficher(string mess)
        {
            // Nothing is sent when no display port is configured. The port is opened on first use
            // and then left open.
            if (Class_params.port_affich != null)
            {
                try
                {
                    if (!Class_params.port_affich.IsOpen)
                    {
                        Class_params.port_affich.Open();
                    }

                    // "ligne" is a keyword, not text. The active row, or the last row when none is
                    // active, is written as a 20-character line made of the label and
                    // "*Qty=Amount", followed by a second 20-character line with the total.
                    if (mess == "ligne")
                    {
                        string libelle = "";
                        string prix = "";
                        if (vente_ultraGrid.Rows.Count > 0)
                        {
                            if (vente_ultraGrid.ActiveRow != null)
                            {
                                libelle = vente_ultraGrid.ActiveRow.Cells["Libelle"].Value.ToString();
                                prix ="*"+ vente_ultraGrid.ActiveRow.Cells["Qté"].Value.ToString() + "=" +  vente_ultraGrid.ActiveRow.Cells["Montant"].Value.ToString();
                            }
                            else
                            {
                                libelle = vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Libelle"].Value.ToString();
                                prix = "*"+vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Qté"].Value.ToString() + "=" + vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Montant"].Value.ToString();
                            }
                            // Only the label is cut to fit. With label "CHOCOLAT NOIR 200G EXTRA"
                            // (24 characters) and price "*2=5.40" (7 characters), the label
                            // becomes its first 13 characters, "CHOCOLAT NOIR", for 20 in all. If
                            // the price part alone exceeds 20, the Substring length is negative
                            // and the exception is logged by the generic catch.
                            while (prix.Length + libelle.Length > 20)
                            {
                                libelle = libelle.Substring(0, 20 - prix.Length);
                            }
                            // Right padding keeps the price aligned at the end of the 20-character
                            // line.
                            while (prix.Length + libelle.Length < 20)
                            {
                                libelle = libelle + " ";
                            }
                            Class_params.port_affich.Write(libelle + prix);

                            // The total is padded on the left so it is right-aligned. A string
                            // longer than 20 characters is sent as is.
                            string mess2 = "TOTAL : " + this.total_ultraLabel.Text;
                            while (mess2.Length < 20)
                            {
                                mess2 = " " + mess2;
                            }
                            Class_params.port_affich.Write(mess2);
                        }
                    }
                    else
                    {
                        // Any other message is padded with spaces to 40 characters, the size of
                        // the two 20-character writes above, so no older text is left on screen.
                        // Longer messages are sent uncut.
                        string mess2 = mess;
                        while (mess2.Length < 40)
                        {
                            mess2 = mess2 + " ";
                        }
                        Class_params.port_affich.Write(mess2);
                    }
                }
                catch (IOException ex)
                {
                    ClassErreur.Erreur(ex.ToString(), (string)Class_societe._nom_courant + " " + (object)603);
                    Class_params.port_affich = null;
                }
                catch (Exception ex)
                {
                    ClassErreur.Erreur(ex.ToString(), (string)Class_societe._nom_courant + " " + (object)603);
                }
            }
        }

        /// <summary>
        /// Envoit au gm vending la référence pour lancer un paquand du système
        /// </summary>
        /// <param name="art">code de l'article</param>
        /// <param name="qte">quantité du paquand</param>
        private int Demander_paquet(int art, decimal qte)
        {
            // retour is never changed below, so every path returns 0.
            int retour = 0;
            StreamWriter fichier = null;
            try
            {
                // A request is made only for a positive quantity, a non-blank lecteur_gm_vending
                // setting, and an article that has a row in reference_gm.
                if (qte > 0 && Class_params.lecteur_gm_vending.Trim() != "")
                {
                    if (dataset.reference_gm.Select("rg_art=" + art.ToString()).Length > 0)
                    {
                        try
                        {
                            int qteint = Convert.ToInt32(qte);
                            // fic_gm is deleted first so that, after writing, it holds exactly two
                            // lines: the trimmed rg_ref of the first matching reference_gm row,
                            // then the quantity as text.
                            if (File.Exists(fic_gm))
                            {
                                File.Delete(fic_gm);
                            }
                            string txt = dataset.reference_gm.Select("rg_art=" + art.ToString())[0]["rg_ref"].ToString().Trim();
                            fichier = File.AppendText(fic_gm);

                            fichier.WriteLine(txt);
                            txt = qte.ToString();
                            fichier.WriteLine(txt);
                            fichier.Flush();
                        }
                        catch (Exception ex)
                        {
                            // Any failure while writing the file ends here with this message,
                            // whatever its cause.
                            ClassErreur.Erreur("La quantité renseigné doit être un nombre entier ! \n"
                                + ex.ToString(), (string)Class_societe._nom_courant + " " + (object)603);
                        }
                    }
                }
                return retour;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), (string)Class_societe._nom_courant + " " + (object)603);
                return retour;
            }
            finally
            {
                // The writer is closed on every path, including after a failed write, so the file
                // is not left locked.
                if (fichier != null)
                {
                    fichier.Close();
                }
            }
        }

  
        /// <summary>
        /// Affiche le formulaire pour entrer la remise
        /// </summary>
        private void Remise_globale()
        {
            try
            {
                // The user's right for discounts on sales is read from tab_droits; without it only
                // the message below is shown.
                if ((bool)Class_user.tab_droits["ua_caisse_jour_saisie_vente_remise"])
                {
                    decimal mont, express;
                    mont = 0;
                    express = 0;
                    // A discount is allowed only when the grid has more than one row and the last
                    // row has no article yet. This means every sale line is already entered and
                    // the last row is the empty entry line.
                    if (vente_ultraGrid.Rows.Count <= 1
                        || (vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["art_id"].Value != null
                        && vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["art_id"].Value != DBNull.Value))
                    {
                        MessageBox.Show("Vous devez valider la derniere ligne de vente avant de pouvoir faire une remise !");
                    }
                    else
                    {
                        // After the check above, the last row never has an article, so each row
                        // except the last is summed.
                        foreach (UltraGridRow r in vente_ultraGrid.Rows)
                        {
                            if (r.Index < vente_ultraGrid.Rows.Count - 1
                                       || (r.Cells["art_id"].Value != null && r.Cells["art_id"].Value != DBNull.Value))
                            {
                                DataRow dr;
                                // The article is read from the search form's dataset. The article
                                // table is used when rech is a Form_recherche_vetement, and
                                // rech_article otherwise. If no row matches, [0] throws and the
                                // exception is logged.
                                if (rech.GetType() == typeof(Form_recherche_vetement))
                                {
                                    dr = rech.gestion_commercialeDataSet1.article.Select("art_id=" + r.Cells["art_id"].Value.ToString())[0];
                                }
                                else
                                {
                                    dr = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + r.Cells["art_id"].Value.ToString())[0];
                                }

                                // A zero quantity on a row not tagged "comm" stops the whole
                                // calculation. The cell is put back into edit mode before the
                                // dialog opens.
                                if (Convert.ToDecimal(r.Cells["Qté"].Value) == 0 && r.Tag != "comm")
                                {
                                    MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle");
                                    r.Cells["Qté"].Activate();
                                    vente_ultraGrid.Focus();
                                    vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                                    return;
                                }
                                else
                                {
                                    // The TVA rate is stored as a percentage, so 20 becomes 0.20.
                                    decimal tauxtva = Convert.ToDecimal(gestion_commercialeDataSet11.TVA.Select("tva_id=" + dr["art_tva"].ToString())[0]["tva_taux"]) / 100;
                                    // mont is the sum of sale amounts: Qté × PU, or the Montant
                                    // cell as entered when PU is zero.
                                    if (Convert.ToDecimal(r.Cells["PU"].Value) != 0)
                                    {
                                        mont += Convert.ToDecimal(r.Cells["Qté"].Value) * Convert.ToDecimal(r.Cells["PU"].Value);
                                    }
                                    else
                                    {
                                        mont += Convert.ToDecimal(r.Cells["Montant"].Value);
                                    }
                                    // express adds Qté times art_pruht with VAT, rounded to cents.
                                    // For example, 4.165 with 20% gives 4.998, rounded to 5.00,
                                    // and a quantity of 3 adds 15.00.
                                    express += Convert.ToDecimal(r.Cells["Qté"].Value) * Math.Round(Convert.ToDecimal(dr["art_pruht"]) * (1 + tauxtva), 2, MidpointRounding.AwayFromZero);
                                }
                            }

                        }

                        // The dialog receives the grid by reference along with both sums, and is
                        // disposed when it closes.
                        using (Form_remise_globale fr = new Form_remise_globale(ref vente_ultraGrid, express, mont))
                        {
                            fr.StartPosition = FormStartPosition.Manual;
                            fr.ShowDialog();
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Vous n'avez pas le niveau requis pour faire une remise ! Veuillez contacter votre responsable pour qu'il modifie cet accès.");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), (string)Class_societe._nom_courant + " " + (object)603);
            }
        }


        //Fonction liées a la form
        private void Form_vente_vetement_2_FormClosing(object sender, FormClosingEventArgs e)
        {
           
            try
            {
                // Only closes started by the user go through Fermer's confirmation. Other close
                // reasons pass unchecked.
                if (e.CloseReason == CloseReason.UserClosing)
                {
                    if (Fermer() == false)
                    {
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), (string)Class_societe._nom_courant + " " + (object)603);
            }

        }

        private void Form_vente_vetement_Load(object sender, EventArgs e)
        {
            // The sale state is reset when the window loads.
            Raz();
        }
        private void Form_vente_vetement_VisibleChanged(object sender, EventArgs e)
        {
            try
            {
                // Each time the window becomes visible with its grid shown, it is brought to the
                // front, and an empty grid is rebuilt by Reset_grille.
                if (Visible && vente_ultraGrid.Visible)
                {
                    Activate();
                    if (vente_ultraGrid.Rows.Count == 0)
                    {
                        Reset_grille();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), (string)Class_societe._nom_courant + " " + (object)603);
            }

        }

        private void Form_vente_vetement_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape) //echap
                {
                    // The key is suppressed so the grid does not handle Escape too. Fermer's
                    // result is ignored: a refused close leaves the window open.
                    e.SuppressKeyPress = true;

                    Fermer();
                }
                else if (e.KeyCode == Keys.F2)//mouvements diveres
                {
                    mvt_toolStripDropDownButton1.DropDown.Show();
                }
                else if (e.KeyCode == Keys.F1 && Class_params.piece_detachee)
                {
                    // F1 searches for spare parts only when Class_params.piece_detachee is set.
                    Chercher_piece_datachee();
                }
                else if (e.KeyCode == Keys.F4)
                {
                    // Shortcuts that match toolbar buttons check Enabled, so the keyboard cannot
                    // start an action whose button is disabled.
                    if (gar_toolStripButton1.Enabled)
                    {
                        Garage();
                    }
                }
                else if (e.KeyCode == Keys.F3)//reedition du dernier tiket
                {
                    // F3 prints the last ticket again for this post and this caisse.
                    Class_vente.ImprimerDernierTicket(false,Class_params.num_poste, caisse, fod_nom, fod_conteneur, false);
                }
                else if (e.KeyCode == Keys.F5)//Edition de note de prix
                {
                    DateTime date =DateTime.Now;

                    // MAX over no rows still returns one row, with NULL, so an empty string after
                    // ToString means this caisse has no sale yet.
                    ClassBD Ibd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    Ibd.Cmd.CommandText = "select max(v_date)  as date from vente where v_caisse=@v_caisse";
                    Ibd.AjouterParam("@v_caisse", caisse);
                    DataTable dt_date = new DataTable();
                    Ibd.DataAdapter.SelectCommand = Ibd.Cmd;
                    Ibd.DataAdapter.Fill(dt_date);
                    if (dt_date.Rows[0]["date"].ToString().Trim().Length > 0)
                    {
                        // The flag is set before Editer_tiket_note is called with the date of the
                        // latest sale.
                        _note_de_prix = true;
                        date = Convert.ToDateTime(dt_date.Rows[0]["date"]);
                        Editer_tiket_note(date,true);
                    }
                    else
                    {
                        MessageBox.Show("Pas de vente trouvée dans cette caisse !");
                    }
                }
                else if (e.KeyCode == Keys.D && e.Control)
                {
                    // Ctrl+D opens quotes, like the quote toolbar button.
                    if (devis_toolStripButton1.Enabled)
                    {
                        Vdevis();
                    }
                }
                else if (e.KeyCode == Keys.F9)
                {
                    // F9 opens the totalizer as an owned form, so it stays above this window and
                    // closes with it. It is shown only if its constructor did not already dispose
                    // it.
                    outils.Form_totalisateur ff = new outils.Form_totalisateur(Class_user._id, caisse, sous_caisse);
                    if (!ff.IsDisposed)
                    {
                        AddOwnedForm(ff);
                        ff.Show();
                    }
                }
                else if (e.KeyCode == Keys.F12)
                {
                    // F12 opens another Form_vente_tactile_2 inside the same MDI parent, on the
                    // same caisse and sous_caisse.
                    Form_vente_tactile_2 f = new Form_vente_tactile_2(caisse, sous_caisse);
                    if (!f.IsDisposed)
                    {
                        f.MdiParent = MdiParent;
                        f.Show();
                        f.Activate();
                    }
                }
                else if (e.KeyCode == Keys.End)
                {
                    // End is suppressed so the grid does not also move to its last cell.
                    e.SuppressKeyPress = true;

                    Affiche_liste_noire();
                }

            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), (string)Class_societe._nom_courant + " " + (object)603);
            }
        }

 

        private void Form_vente_Activated(object sender, EventArgs e)
        {
            try
            {
                // Each time this window is activated, the second screen is brought to the front.
                if (deuxieme_Ecran != null)
                {
                    deuxieme_Ecran.BringToFront();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), (string)Class_societe._nom_courant + " " + (object)603);
            }
        }

        //Fonctions du UltraGrid
        private void Vente_ultraGrid_AfterCellActivate(object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// Fonction associée à l'ajout d'une ligne dans le grid, le numéro de ligne prend le numéro suivant la dernière ligne
        /// </summary>
        private void Vente_ultraGrid_AfterRowInsert(object sender, RowEventArgs e)
        {
            try
            {
                // Rows.Count already includes the new row, so with three rows present the new row
                // is numbered 4.
                e.Row.Cells["ligne"].Value = vente_ultraGrid.Rows.Count;
                e.Row.Cells["ligne"].Activate();
            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), (string)Class_societe._nom_courant + " " + (object)603);
            }
            // The second screen receives the new row even when numbering it failed, since this
            // call is outside the try.
            if (deuxieme_Ecran != null)
            {
                deuxieme_Ecran.Ajouter_ligne(e);
            }

        }
        private void Vente_ultraGrid_KeyDown(object sender, KeyEventArgs e)
        {
        }
        private void Vente_ultraGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            try
            {
                // Choosing an article on a row not tagged "comm" shows that article's comment.
                if (e.Cell.Column.Key == "art_id" && e.Cell.Value != null && e.Cell.Value != DBNull.Value && e.Cell.Row.Tag != "comm")
                {
                    Commentaire_art(Convert.ToInt32(e.Cell.Value));
                }

                if (e.Cell.Column.Key == "Qté" && e.Cell.Row.Cells["art_id"].Value != null)
                {
                    // A quantity above 10000 is taken as a reference, not a quantity. The old
                    // value is restored, a new row is added, the number is moved to the reference
                    // box, and Enter is sent to process it.
                    if (Convert.ToDouble(e.Cell.Value) > 10000)
                    {
                        string nb = e.Cell.Value.ToString();
                        e.Cell.Value = e.Cell.OriginalValue;
                        vente_ultraGrid.DisplayLayout.Bands[0].AddNew().Activate();
                        qte_ultraTextEditor1.Text = "";
                        mt_ultraTextEditor2.Text = "";
                        ref_ultraTextEditor1.Text = nb;
                        ref_ultraTextEditor1.Focus();


                        // SendKeys queues Enter to the focused control, which is the reference box
                        // just focused.
                        SendKeys.Send("{ENTER}");
                       
                    }
                    else
                    {
                        // A zero quantity on a row not tagged "comm" is rejected. The return skips
                        // the item count and the second-screen update.
                        if (Convert.ToDecimal(e.Cell.Value) == 0 && e.Cell.Row.Tag != "comm")
                        {
                            MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle !");
                            e.Cell.Activated = true;
                            vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                            return;
                        }
                        else
                        {
                            // The row's price is recomputed from its index and its article.
                            Calculer_prix(e.Cell.Row.Index, Convert.ToInt32(e.Cell.Row.Cells["art_id"].Value));
                        }
                    }

                    // Rows with a blank quantity add nothing. With quantities "3", "1,5" and "2",
                    // the count is 3 + 1 + 2 = 6. Every article is looked up in rech_article.
                    int nb_vente = 0;
                    // This is the item count shown to the cashier. A row with a decimal quantity
                    // or a fuel article counts as 1; otherwise its quantity is added.
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in vente_ultraGrid.Rows)
                    {
                        if (r.Cells["Qté"].Value != null && r.Cells["Qté"].Value.ToString().Trim() != "")
                        {
                            if (r.Cells["Qté"].Value.ToString().Contains(",") || rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + r.Cells["art_id"].Value.ToString())[0]["art_type"].ToString().ToUpper() == "C")
                            {
                                nb_vente++;
                            }
                            else
                            {
                                nb_vente += Convert.ToInt32(r.Cells["Qté"].Value.ToString());
                            }
                        }
                        // The label is set on each pass, so it ends with the count of all rows.
                        qte_ultraLabel.Text = nb_vente.ToString();
                    }
                }

                else if (e.Cell.Column.Key == "Montant")
                {
                    // For an article of type "C", the amount drives the quantity. For example,
                    // 50.00 divided by a PU of 1.85 is 27.027, rounded to 27.03.
                    if (rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + e.Cell.Row.Cells["art_id"].Value.ToString())[0]["art_type"].ToString().ToUpper() == "C")
                    {
                        if (e.Cell.Value != null && Convert.ToDecimal(e.Cell.Value) != 0)
                        {
                            // When remise_carbu is set and a quantity is already present, the
                            // quantity is kept as it is.
                            if (!remise_carbu || e.Cell.Row.Cells["Qté"].Text.Trim().Length == 0)
                            {
                                e.Cell.Row.Cells["Qté"].Value = Math.Round(Convert.ToDecimal(e.Cell.Value) / Convert.ToDecimal(e.Cell.Row.Cells["PU"].Value), 2, MidpointRounding.AwayFromZero);
                            }

                        }
                        else if (Class_params.data.gestion_comm1.article.Select("art_id=" + e.Cell.Row.Cells["art_id"].Value.ToString())[0]["art_type"].ToString() != "C"
                          && (Class_params.data.gestion_comm1.article.Select("art_id=" + e.Cell.Row.Cells["art_id"].Value.ToString())[0]["art_code_gestion"].ToString() != "N"
                             || Convert.ToDecimal(Class_params.data.gestion_comm1.article.Select("art_id=" + e.Cell.Row.Cells["art_id"].Value.ToString())[0]["art_puvttc"].ToString()) != 0))
                        {
                            // The return here also skips Calculer_total and the second-screen
                            // update.
                            MessageBox.Show("Vous devez entrer un montant non nul !");
                            e.Cell.Activate();
                            return;
                        }
                    }
                    else if (rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + e.Cell.Row.Cells["art_id"].Value.ToString())[0]["art_code_gestion"].ToString().ToUpper() != "N"
                        || Convert.ToDecimal(rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + e.Cell.Row.Cells["art_id"].Value.ToString())[0]["art_puvttc"].ToString()) != 0)
                    {
                        // Other articles get their discount recomputed unless their
                        // art_code_gestion is "N" and their art_puvttc is zero.
                        Calculer_remise(e.Cell.Row.Index);

                       
                    }
                    // Unless an earlier return was taken, the total is recomputed after any amount
                    // change.
                    Calculer_total();
                }
                else if (e.Cell.Column.Key == "Remise" && e.Cell.Value!=e.Cell.OriginalValue)
                {
                    // A change of the discount cell passes its displayed text to CalculRemise.
                    CalculRemise(e.Cell.Text);


                   
                }

            }
            catch (System.InvalidCastException)
            {
                // After a cast failure, the same cell goes back into edit mode so the user can
                // correct it.
                MessageBox.Show("Il faut entrer un nombre !");
                e.Cell.Activated = true;
                vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), (string)Class_societe._nom_courant + " " + (object)603);
            }
            // Except after an early return, the second screen is updated after each cell update,
            // even when an error was logged.
            if (deuxieme_Ecran != null)
            {
                deuxieme_Ecran.Maj_ligne(e);
            }
        }
        private void Vente_ultraGrid_AfterRowsDeleted(object sender, System.EventArgs e)
        {
            // The total is recomputed after each deletion.
            Calculer_total();
        }
        /// <summary>
        /// Demande confirmation avant de supprimer si le mode est en validation !
        /// </summary>
        private void Vente_ultraGrid_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
            try
            {
                // Only deletions that would show the grid's own prompt go through here, and that
                // prompt is replaced by the one below.
                if (e.DisplayPromptMsg)
                {
                    e.DisplayPromptMsg = false;

                    // Users at level 5 or above cannot delete lines; the deletion is cancelled
                    // without any message.
                    if (Class_user._niveau >= 5)
                    {
                        e.Cancel = true;

                        return;
                    }

                    if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer cette ligne ?", "CONFIRMATION SUPPRESSION"
                      , MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        e.Cancel = true;
                    }
                    else
                    {
                        if (deuxieme_Ecran != null)
                        {
                            // The second screen is updated before the grid actually removes the
                            // rows.
                            deuxieme_Ecran.Supprimer_ligne(e);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), (string)Class_societe._nom_courant + " " + (object)603);
            }
        }

        //Fonctions liés au toolstrip

        private void Art_toolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The article form opens non-modal, so sales can go on while it is open.
                FormFicheArticle ff = new FormFicheArticle();
                ff.Show();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), (string)Class_societe._nom_courant + " " + (object)603);
            }
        }

        private void Voir_lignes_toolStripButton1_Click(object sender, EventArgs e)
        {
            Visu_ventes();
        }

        private void Cli_toolStripButton1_Click(object sender, EventArgs e)
        {
            Client_credit();
        }
        private void Liste_noire_toolStripButton1_Click(object sender, EventArgs e)
        {
            Affiche_liste_noire();
        }
        private void Gar_toolStripButton1_Click(object sender, EventArgs e)
        {
            Garage();
        }
        private void Devis_toolStripButton1_Click(object sender, EventArgs e)
        {
            Vdevis();
        }
        private void Raz_toolStripButton1_Click(object sender, EventArgs e)
        {
            Reset_grille();
        }

        //Fonctions liés au control mvt_toolStripDropDownButton1
        /// <summary>
        /// provoque l'affichage des items du sous menu si l'utilisateur ne bouge pas la souris des items
        /// </summary>
        private void Mvt_toolStripDropDownButton1_DropDownOpened(object sender, EventArgs e)
        {
            try
            {
                // The first item is selected when the menu opens, so the arrow keys work at once
                // after F2.
                mvt_toolStripDropDownButton1.DropDownItems[0].Select();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), (string)Class_societe._nom_courant + " " + (object)603);
            }
        }
        private void Encaiss_cli_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // The cash-movement forms below open modal on the current caisse and sous_caisse.
                // Each is shown only if its constructor did not dispose it.
                Form_encaiss_cred_cli fv = new Form_encaiss_cred_cli(caisse, sous_caisse);
                if (!fv.IsDisposed)
                {
                    fv.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), (string)Class_societe._nom_courant + " " + (object)603);
            }
        }

        private void Cheques_toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            try
            {
                // The overdue cheques report opens non-modal for this caisse; its false flags
                // differ from other callers of the same form.
                Form_reports_cheque_portefeuilles_echus fc = new Form_reports_cheque_portefeuilles_echus(caisse, false, sous_caisse, false);
                fc.Show();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), (string)Class_societe._nom_courant + " " + (object)603);
            }
        }

        private void Remb_imp_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                Form_remb_cheq_impaye fr = new Form_remb_cheq_impaye(caisse, sous_caisse);
                if (!fr.IsDisposed)
                {
                    fr.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), (string)Class_societe._nom_courant + " " + (object)603);
            }
        }

        private void Avance_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                Form_avance_salarie fa = new Form_avance_salarie(caisse, sous_caisse);
                if (!fa.IsDisposed)
                {
                    fa.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), (string)Class_societe._nom_courant + " " + (object)603);
            }
        }

        private void Regl_fourn_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                Form_regl_fourn ff = new Form_regl_fourn(caisse, sous_caisse);
                if (!ff.IsDisposed)
                {
                    ff.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), (string)Class_societe._nom_courant + " " + (object)603);
            }
        }
        private void Loto_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                Form_remb_loto f = new Form_remb_loto(caisse, sous_caisse);
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), (string)Class_societe._nom_courant + " " + (object)603);
            }
        }

        private void Deb_cred_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // The false flag here is the only difference from the prélèvement item below,
                // which opens the same form with true.
                Form_deb_cred_div fd = new Form_deb_cred_div(caisse, sous_caisse,false);
                if (!fd.IsDisposed)
                {
                    fd.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), (string)Class_societe._nom_courant + " " + (object)603);
            }
        }

        private void Prél_assoc_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Form_deb_cred_div fd = new Form_deb_cred_div(caisse, sous_caisse, true);
                if (!fd.IsDisposed)
                {
                    fd.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), (string)Class_societe._nom_courant + " " + (object)603);
            }
        }

        private void VersementsEnBanqueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The bank deposit item and the next-caisse carry-over item open the same form,
                // with false and true respectively.
                Form_versement_banque fv = new Form_versement_banque(caisse,false);
                if (!fv.IsDisposed)
                {
                    fv.Show();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), (string)Class_societe._nom_courant + " " + (object)603);
            }
        }

        private void ReportCaisseSuivanteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Form_versement_banque fv = new Form_versement_banque(caisse,true);
                if (!fv.IsDisposed)
                {
                    fv.Show();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), (string)Class_societe._nom_courant + " " + (object)603);
            }

        }
    }

   
}

/*
 * Handles the sales grid's events and the form's toolbar and menu actions. Keystrokes in
 * vente_ultraGrid drive the sale: Enter on Référence looks up an article or, on an empty
 * reference, ends the document according to its type; Enter on Qté or Montant checks the line and
 * opens the next one. Cell updates recompute prices, discounts and totals through the form's other
 * partial methods. Afficher writes line and total text to the display port held in Class_params,
 * and Demander_paquet writes an article reference and quantity to the file read by the
 * distributor. Most other handlers open cash-desk forms with the current caisse and sous_caisse,
 * and errors are logged through RecupErreur with the company name and version.
 */
using BraleZo.Data.Modele;
using BraleZo.GestionCommerciale.caisse.mvts;
using BraleZo.GestionCommerciale.caisse.reservations;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.GestionFacture;
using BraleZo.Norme;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Version = BraleZo.Variables.Version;

namespace BraleZo.GestionCommerciale.caisse.ventes
{
    /// <summary>
    /// Formulaire de saisie des ventes
    /// </summary>
    public partial class Form_vente_habitat : Form
    {
        #region doc commerciaux

        /// <summary>
        /// imprimer bon de commande
        /// </summary>
        /// <param name="bc_id"></param>
        private void ImprimerBon(int bc_id)
        {
            try
            {
                // The company type picks the editor: "VIN" uses the wine document editor and every
                // other type uses the habitat editor. Both receive the order id with the document
                // kind "B".
                if (BraleZo.ComptaPaye.Class_societe._type_societe == "VIN")
                {
                    FormEditDocCommercialVin form = new FormEditDocCommercialVin(bc_id, "B", false);
                    // Show is modeless, so this method returns while the order window stays open.
                    // ImprimerFac uses ShowDialog instead.
                    form.Show();
                }
                else
                {
                    FormEditDocCommercialHabitat form = new FormEditDocCommercialHabitat(bc_id, "B");
                    form.Show();
                }


            }
            catch (Exception e)
            {
                // Any exception is logged with the company name and version number and then
                // swallowed, so the caller gets no sign that the document did not open.
                RecupErreur.ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Version.NUM_VER);
            }

        }

        /// <summary>
        /// imprimer facture
        /// </summary>
        /// <param name="fv_id"></param>
        private void ImprimerFac(int fv_id)
        {
            try
            {
                if (BraleZo.ComptaPaye.Class_societe._type_societe == "VIN")
                {
                    FormEditDocCommercialVin form = new FormEditDocCommercialVin(fv_id, "F", false);
                    // ShowDialog blocks until the invoice window is closed. The kind passed here
                    // is "F" rather than the "B" used by ImprimerBon.
                    form.ShowDialog();
                }
                else
                {
                    FormEditDocCommercialHabitat form = new FormEditDocCommercialHabitat(fv_id, "F");
                    form.ShowDialog();
                }
            }
            catch (Exception e)
            {
                RecupErreur.ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Version.NUM_VER);
            }

        }
        #endregion
        #region evennements

        /// <summary>
        /// permet d'afficher les différents types de réservation
        /// </summary>
        private void Reservation()
        {
            try
            {
                Form_reservations form = new Form_reservations(caisse, sous_caisse);
                // The reservation form is shown only if it is not already disposed once its
                // constructor returns. Showing a disposed form would throw.
                if (form.IsDisposed == false)
                    form.ShowDialog();

            }
            catch (Exception e)
            {
                RecupErreur.ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Version.NUM_VER);
            }
        }

        /// <summary>
        /// permet de modifier l'affichage du port d'affichage avec le markeur passé en paramètre
        /// </summary>
        /// <param name="mess"></param>
        private void Afficher(string mess)
        {
            // When no display port is set, including after an IOException has cleared it below,
            // the method sends nothing.
            if (Class_params.port_affich != null)
            {
                try
                {

                    // The port is opened on first use, so callers never need to open it
                    // themselves.
                    if (!Class_params.port_affich.IsOpen)
                    {
                        Class_params.port_affich.Open();
                    }
                    // The "ligne" marker shows the active row: two 20-character lines, with the
                    // article line first and the total second. Any other text is written as a
                    // single 40-character block.
                    if (mess == "ligne" && vente_ultraGrid.ActiveRow != null)
                    {
                        string libelle = vente_ultraGrid.ActiveRow.Cells["Libelle"].Value.ToString(); // choix du libelle
                        // For Qté 2 and Montant 15,00, suite is "*2=15,00", which is 8 characters,
                        // leaving 12 characters for the label.
                        string suite = "*" + vente_ultraGrid.ActiveRow.Cells["Qté"].Value.ToString() + "=" + vente_ultraGrid.ActiveRow.Cells["Montant"].Value.ToString();// choix montant
                        if ((suite.Length + libelle.Length) > 20)
                        {
                            // When the label and suite together exceed 20 characters, the label is
                            // cut to what remains. For example, "LAMPE DE BUREAU BLANC" (21
                            // characters) with an 8-character suite becomes "LAMPE DE BUR".
                            libelle = libelle.Substring(0, 20 - suite.Length); // raccourcir libelle
                        }
                        // Shorter labels are padded on the right so that label plus suite is
                        // exactly 20 characters, keeping the quantity and amount flush right.
                        while ((suite.Length + libelle.Length) < 20)
                        {
                            libelle = libelle + " ";
                        }
                        Class_params.port_affich.Write(libelle + suite);
                        // The total is read from total_ultraLabel, so it reflects whatever total
                        // was last calculated before this call.
                        string suite2 = "TOTAL : " + total_ultraLabel.Text;
                        // The total line is right-aligned by adding leading spaces. "TOTAL :
                        // 15,00" has 13 characters and gets 7 spaces; text already 20 characters
                        // or longer is sent unchanged.
                        while (suite2.Length < 20)
                        {
                            suite2 = " " + suite2;
                        }
                        Class_params.port_affich.Write(suite2);

                    }
                    else
                    {
                        string chaine = mess;
                        // Plain messages are padded to 40 characters so they overwrite both
                        // display lines. Longer messages are written as they are.
                        while (chaine.Length < 40)
                        {
                            chaine = chaine + " ";
                        }
                        Class_params.port_affich.Write(chaine);

                    }
                }
                catch (IOException ex)
                {
                    RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Version.NUM_VER);
                    // An I/O failure drops the port, so later calls skip the display until
                    // something sets it again. Other exceptions are logged but keep the port.
                    Class_params.port_affich = null;
                }
                catch (Exception ex)
                {
                    RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Version.NUM_VER);
                }
            }
        }
        #endregion
        #region methodes
        #region vente en lignes
        /// <summary>
        /// écrit la référence et la quantité de l'article dans le fichier lu par le distributeur
        /// </summary>
        /// <param name="art"></param>
        /// <param name="qte"></param>
        /// <returns></returns>
        private int Demander_paquet(int art, decimal qte)
        {
            // retour is never changed, so the method returns 0 on every path. The caller's ">= 0"
            // test in KeyDown therefore always passes.
            int retour = 0;
            System.IO.StreamWriter fichier_txt = null;
            try
            {
                // A request is written only when the quantity is positive, a vending reader is
                // configured, and the article has at least one row in reference_gm. In any other
                // case nothing is written and 0 is returned.
                if (qte > 0 && Class_params.lecteur_gm_vending.Trim() != "" && dataset.reference_gm.Select("rg_art=" + art.ToString()).Length != 0)
                {
                    try
                    {
                        // The result is discarded. Convert.ToInt32 rounds a decimal fraction, so
                        // only a quantity outside the Int32 range throws here. That exception
                        // lands in the inner catch with the whole-number message.
                        Convert.ToInt32(qte);
                        // Any earlier request file is deleted first, so AppendText creates a fresh
                        // file holding only this request.
                        if (File.Exists(fic_gm))
                            File.Delete(fic_gm);
                        // Only the first reference_gm row for the article is used; the reference
                        // is trimmed before it is written.
                        string sRef = dataset.reference_gm.Select("rg_art=" + art.ToString())[0]["rg_ref"].ToString().Trim();
                        // The file contains two lines: the distributor reference, then the
                        // quantity as formatted by decimal.ToString under the current culture.
                        fichier_txt = File.AppendText(fic_gm);
                        fichier_txt.WriteLine(sRef);
                        sRef = qte.ToString();
                        fichier_txt.WriteLine(sRef);
                        fichier_txt.Flush();

                    }
                    catch (Exception ex)
                    {
                        // Errors while writing are logged with the whole-number message and the
                        // method still returns 0.
                        RecupErreur.ClassErreur.Erreur("La quantité renseigné doit être un nombre entier ! \n" + ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Version.NUM_VER);
                    }

                }
                return retour;
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Version.NUM_VER);
                return retour;
            }
            finally
            {
                // The writer is closed on every path, including after an exception, so the file is
                // not left locked for the distributor.
                if (fichier_txt != null)
                {
                    fichier_txt.Close();
                }



            }
        }

        /// <summary>
        ///  méthode exécutée quand la cellule de vente_ultragrid est selectionnée permet laisser l'utilisateur rentrer directement dans la cellule ou de se déplacer à l'aide de la touche tabulation
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Vente_ultraGrid_AfterCellActivate(object sender, EventArgs e)
        {
            try
            {
                // Focus is put back on the grid so the edit-mode action or the TAB keystroke below
                // goes to it.
                vente_ultraGrid.Focus();
                // While ajout_ligne_auto is set, activating a cell neither opens editing nor skips
                // ahead.
                if (!ajout_ligne_auto)
                {
                    // Editable cells open for typing at once. Read-only cells send a TAB, so
                    // activation moves on until an editable cell is reached. A null ActiveCell
                    // throws and is logged.
                    if (vente_ultraGrid.ActiveCell.CanEnterEditMode)
                        vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                    else
                        SendKeys.Send("{TAB}");
                }

            }
            catch (Exception ex)
            {

                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Version.NUM_VER);


            }
        }

        /// <summary>
        /// méthode exécutée si une ligne est ajoutée par l'utilisateur
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Vente_ultraGrid_AfterRowInsert(object sender, RowEventArgs e)
        {
            try
            {
                // New lines start with liv checked. The ligne number is the row count including
                // the new row, so the first line gets 1 and the third gets 3.
                e.Row.Cells["liv"].Value = true;
                e.Row.Cells["ligne"].Value = vente_ultraGrid.Rows.Count;
                // Activating the ligne cell raises AfterCellActivate, which then opens editing or
                // tabs to the next usable cell.
                e.Row.Cells["ligne"].Activate();

            }
            catch (Exception ex)
            {

                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Version.NUM_VER);


            }
        }

        /// <summary>
        ///  fonction exécutée lorsque qu'une touche est pressée. cest fonction permet de mettre en place la gestion de la gille.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Vente_ultraGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Any key pressed on an editable cell that is not yet editing opens edit mode
                // first, so the keystroke goes into the cell.
                if (vente_ultraGrid.ActiveCell != null)
                {
                    if (vente_ultraGrid.ActiveCell.CanEnterEditMode && vente_ultraGrid.ActiveCell.IsInEditMode == false)
                        vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);

                }
                if (e.KeyCode == Keys.Return)
                {
                    //Si la celule dans laquelle on est se nomme , libelle et que celle ci est renseignée , la celule devient non activée et l'utilisateur passe a la celule suivante : quantité
                    if (vente_ultraGrid.ActiveCell.Column.Key == "Libelle" && vente_ultraGrid.ActiveCell.Text.Trim() != "")
                    {
                        // The setting applies to the Libelle column of the whole band, so once a
                        // label is entered, no row's label can be edited again from here. The TAB
                        // keystroke is queued and moves to the next cell after this handler.
                        vente_ultraGrid.DisplayLayout.Bands[0].Columns["Libelle"].CellActivation = Activation.ActivateOnly;
                        SendKeys.Send("{TAB}");


                    }
                    if (vente_ultraGrid.ActiveCell.Column.Key == "Qté" || vente_ultraGrid.ActiveCell.Column.Key == "Remise" || vente_ultraGrid.ActiveCell.Column.Key == "Montant")
                    {
                        // For the numeric columns, the cell value is replaced by its text with
                        // dots turned into commas, so "2.5" is stored as "2,5".
                        vente_ultraGrid.ActiveCell.Value = vente_ultraGrid.ActiveCell.Text.Replace(".", ",");
                    }

                    // Enter on Référence either searches for the typed article or, when the cell
                    // is empty, ends the document.
                    if (vente_ultraGrid.ActiveCell.Column.Key == "Référence")
                    {

                        if (vente_ultraGrid.ActiveCell.Text != "")
                        {
                            ChercherArt();
                        }
                        else
                        {
                            // With one row or fewer, an empty reference does nothing. At least two
                            // rows must exist before a document can be finished.
                            if (vente_ultraGrid.Rows.Count > 1)
                            {
                                if (typeDocComboBox.SelectedItem == null)
                                {

                                    MessageBox.Show("Vous devez sélectionner un type de document");
                                    typeDocComboBox.Focus();
                                    return;
                                }
                                // The dispatch order is fixed. A quote is saved first for any
                                // company type. For "VIN", a bon de commande is saved with
                                // EnregistrerBonCommande(false) and anything else goes to
                                // FinVente. For other types, an invoice or credit note goes to
                                // Fin_reglement and the rest to Passer_reglt.
                                if (typeDocComboBox.SelectedItem.ToString() == stdevis)
                                {
                                    EnregistrerDevis(true);
                                }
                                else if (BraleZo.ComptaPaye.Class_societe._type_societe == "VIN")
                                {
                                    if (typeDocComboBox.SelectedItem.ToString() == stbc)
                                    {
                                        EnregistrerBonCommande(false);
                                    }
                                    else
                                    {
                                        FinVente();
                                    }
                                }
                                else if (typeDocComboBox.SelectedItem.ToString() == stfac || typeDocComboBox.SelectedItem.ToString() == stavoir)
                                {
                                    Fin_reglement();
                                }
                                else
                                {
                                    Passer_reglt();
                                }

                            }

                        }
                    }
                    else if (vente_ultraGrid.ActiveCell.Column.Key == "Qté")
                    {
                        // With no article on the row, Enter on Qté or Montant sends the user back
                        // to the ligne cell.
                        if (vente_ultraGrid.ActiveRow.Cells["art_id"].Value != null)
                        {
                            // Non-numeric text makes Convert.ToDecimal throw FormatException. The
                            // catch below then asks for a number and reopens editing.
                            if (Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Qté"].Text) != 0)
                            {
                                vente_ultraGrid.ActiveCell.Value = vente_ultraGrid.ActiveCell.Text;
                                // The article is read from rech's rech_article table. One with
                                // art_code_gestion "N" and a zero price has its amount typed by
                                // hand, so the cursor goes to Montant on the last grid row.
                                if (rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveCell.Row.Cells["art_id"].Value.ToString())[0]["art_code_gestion"].ToString() == "N"
                                    && (Convert.ToDecimal(rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveCell.Row.Cells["art_id"].Value.ToString())[0]["art_puvttc"]) == 0))
                                {
                                    vente_ultraGrid.ActiveCell = vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Montant"];
                                }
                                else if (Demander_paquet(Convert.ToInt32(vente_ultraGrid.ActiveCell.Row.Cells["art_id"].Value), Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Qté"].Text)) >= 0)
                                {
                                    Nouvelle_ligne();
                                }

                            }
                            else if (vente_ultraGrid.ActiveRow.Tag != null && vente_ultraGrid.ActiveRow.Tag.ToString() != st_commentaire_tag)
                            {
                                MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle !");
                            }
                        }
                        else
                        {
                            vente_ultraGrid.ActiveRow.Cells["ligne"].Activate();
                        }
                    }
                    else if (vente_ultraGrid.ActiveCell.Column.Key == "Montant")
                    {
                        if (vente_ultraGrid.ActiveRow.Cells["art_id"].Value != null)
                        {

                            vente_ultraGrid.ActiveCell.Value = vente_ultraGrid.ActiveCell.Text;

                            // An article of type "C" with a zero amount sends the cursor back to
                            // Qté. Any other amount opens a new line.
                            if (rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveCell.Row.Cells["art_id"].Value.ToString())[0]["art_type"].ToString() == "C" && System.Convert.ToDecimal(vente_ultraGrid.ActiveCell.Value) == 0)
                            {
                                vente_ultraGrid.ActiveCell.Row.Cells["Qté"].Activate();
                            }
                            else
                            {
                                Nouvelle_ligne();
                            }
                        }
                        else
                        {
                            vente_ultraGrid.ActiveRow.Cells["ligne"].Activate();
                        }

                    }
                }
                else if (e.KeyCode == Keys.Prior)
                {
                    // PageUp on Qté jumps to the Remise cell, but only for users whose level is
                    // below 6.
                    if (vente_ultraGrid.ActiveCell.Column.Key == "Qté" && BraleZo.Utilisateur.Class_user._niveau < 6)
                        vente_ultraGrid.ActiveRow.Cells["Remise"].Activate();
                }
                else if (e.Control == true)
                {
                    // Ctrl with OemMinus or D6 removes the last entered line, and only when the
                    // user's level is below Class_params._niveau_echap.
                    if (e.KeyCode == Keys.OemMinus || e.KeyCode == Keys.D6)
                    {
                        if (BraleZo.Utilisateur.Class_user._niveau < Class_params._niveau_echap)
                            if (vente_ultraGrid.ActiveRow.Index == vente_ultraGrid.Rows.Count - 1 && vente_ultraGrid.Rows.Count >= 2)
                            {
                                // Delete(false) asks for no confirmation, so BeforeRowsDeleted
                                // sees no prompt to replace and the line goes without a question.
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 2].Delete(false);
                                // The cursor returns to Référence on the input row, ready for the
                                // next article.
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Référence"].Activate();
                                vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                            }
                    }
                }
            }
            catch (FormatException ex)
            {
                // A number-format error is logged and reported to the user, and the cell is
                // reopened for correction.
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Version.NUM_VER);
                MessageBox.Show("Il faut entrer un nombre !");
                vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Version.NUM_VER);
            }
        }

        /// <summary>
        /// méthode exécutée quand une cellule est mise à jour
        /// permet :
        /// recalculer les totaux , 
        /// vérificier certaines infos comme la quantité ou le prix
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Vente_ultraGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            try
            {
                // Updates on rows without an article, whether null or DBNull, are ignored
                // entirely.
                if (e.Cell.Row.Cells["art_id"].Value != null && e.Cell.Row.Cells["art_id"].Value != DBNull.Value)
                {
                    if (e.Cell.Column.Key == "Qté" && e.Cell.Row.Cells["art_id"].Value != null)
                    {
                        // A quantity above 10000 is taken as a reference rather than a quantity.
                        // The old quantity is restored and the value is put into Référence on a
                        // newly added row.
                        if (Convert.ToDouble(e.Cell.Value) > 10000)
                        {
                            string sValeur = e.Cell.Value.ToString();
                            e.Cell.Value = e.Cell.OriginalValue;
                            vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Référence"].Value = sValeur;
                            // SendKeys queues an Enter that reaches the grid's KeyDown after this
                            // handler returns. That KeyDown then runs the reference search.
                            SendKeys.Send("{ENTER}");
                        }
                        else
                        {
                            //si la valeur est nulle et que la ligne n'est pas un commentaire
                            if (Convert.ToDecimal(e.Cell.Value) == 0 && e.Cell.Row.Tag != null && e.Cell.Row.Tag.ToString() != st_commentaire_tag)
                            {
                                MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle !");
                                e.Cell.Activated = true;

                                vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                                return;
                            }
                            bool retour = false;
                            // Calculer_prix recomputes the row's price from the new quantity. The
                            // ref flag it sets is not read here.
                            Calculer_prix(e.Cell.Row.Index, Convert.ToInt32(e.Cell.Row.Cells["art_id"].Value), true, ref retour);
                        }

                        decimal total_qte = 0;
                        foreach (UltraGridRow r in vente_ultraGrid.Rows)
                        {
                            if (r.Cells["Qté"].Value != null && r.Cells["Qté"].Value.ToString().Trim() != "")
                            {
                                total_qte = total_qte + Convert.ToDecimal(r.Cells["Qté"].Value.ToString());
                            }
                        }
                    }
                    else if (e.Cell.Column.Key == "Montant")
                    {
                        // Comment rows accept any amount, with no checks and no total
                        // recalculation.
                        if (e.Cell.Row.Tag == st_commentaire_tag)
                            return;
                        // The checks are skipped only for articles with gestion code "N" and a
                        // zero price. Unlike KeyDown, this test reads the row's own cells rather
                        // than rech_article.
                        if (e.Cell.Row.Cells["art_code_gestion"].Text.ToUpper() != "N" || Convert.ToDecimal(e.Cell.Row.Cells["art_puvttc"].Text) != 0)
                        {
                            // The minimum-price check is skipped for the "meuble" company type. A
                            // failing check keeps the user editing the amount, and the total is
                            // not recalculated.
                            if ("meuble" != BraleZo.ComptaPaye.Class_societe._type_societe && !Verif_prix_mini(e.Cell.Row.Index))
                            {
                                vente_ultraGrid.Focus();
                                vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                                return;
                            }
                            // The amount and quantity must have the same sign. With Qté -1 and
                            // Montant 20, 20 / -1 is negative, so the amount is flipped to -20 and
                            // the method returns before the discount and total are recalculated.
                            if (Convert.ToDecimal(e.Cell.Value) / Convert.ToDecimal(e.Cell.Row.Cells["Qté"].Value) < 0)
                            {
                                MessageBox.Show("Les quantités et montants doivent être du même signe !");
                                e.Cell.Value = -Convert.ToDecimal(e.Cell.Value);
                                return;
                            }
                            // The row's discount is derived from the accepted amount before the
                            // sale total is recalculated.
                            Calculer_remise(e.Cell.Row.Index);
                        }
                        Calculer_total();
                    }
                    else if (e.Cell.Column.Key == "Remise")
                    {
                        // The discount text is applied to the row by CalculRemise; no total is
                        // recalculated in this branch.
                        CalculRemise(e.Cell.Text, e.Cell.Row);
                    }
                }
            }
            catch (InvalidCastException)
            {
                // A failed cast prompts for a number and reopens the same cell. Any other
                // exception is only logged.
                MessageBox.Show("Il faut entrer un nombre !");
                e.Cell.Activated = true;
                vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);

            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Version.NUM_VER);
            }
        }

        /// <summary>
        ///  méthode exécutée quand des lignes sont supprimées calcul le montant de la vente
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Vente_ultraGrid_AfterRowsDeleted(object sender, EventArgs e)
        {
            try
            {
                // Deleting lines changes the sale, so the total is recalculated after each
                // deletion.
                Calculer_total();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Version.NUM_VER);
            }
        }

        /// <summary>
        ///  méthode permettant de demander une confirmation de supprésion
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Vente_ultraGrid_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            try
            {
                // The grid's own deletion prompt is replaced by a yes/no question, and answering
                // No cancels the deletion. Deletions made with Delete(false) carry no prompt and
                // are not asked about.
                if (e.DisplayPromptMsg)
                {
                    e.DisplayPromptMsg = false;
                    if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer cette ligne ?", "CONFIRMATION SUPPRESSION", MessageBoxButtons.YesNo) == DialogResult.No)
                        e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Version.NUM_VER);
            }
        }

        /// <summary>
        ///  affiche le formulaire de fiche d'article en changeant celui ci en fonction du type de société
        /// </summary>

        private void Art_toolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                // "vetement" companies get the clothing article form as a standalone window. Other
                // types get the generic form, attached to the same MDI parent when there is one.
                if ("vetement" == BraleZo.ComptaPaye.Class_societe._type_societe)
                {
                    Form_fiche_article_vet form = new Form_fiche_article_vet();
                    form.Show();

                }
                else
                {
                    FormFicheArticle form = new FormFicheArticle();
                    if (this.MdiParent != null)
                        form.MdiParent = this.MdiParent;
                    form.Show();

                }

            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Version.NUM_VER);
            }
        }

        /// <summary>
        ///  affiche la liste noire
        /// </summary>

        private void Liste_noire_toolStripButton1_Click(object sender, EventArgs e)
        {
            Affiche_liste_noire();
        }

        private void Raz_toolStripButton1_Click(object sender, EventArgs e)
        {
            // The form is emptied by ViderForm only after the user confirms, since unsaved lines
            // are lost.
            if (MessageBox.Show("Attention vous allez perdre toutes les informations non enregistrées sur ce formulaire , Êtes vous sûr(e) de vouloir vider ce formulaire ?", "CONFIRMATION REMISE A ZERO", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }
            ViderForm();

        }

        private void Mvt_toolStripDropDownButton1_DropDownOpened(object sender, EventArgs e)
        {
            try
            {

                {
                    // Opening the movements menu selects its first item, so keyboard navigation
                    // starts there.
                    mvt_toolStripDropDownButton1.DropDownItems[0].Select();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Version.NUM_VER);
            }

        }


        private void Encaiss_cli_toolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// permet d'afficher les chéques en portefeuille échus
        /// </summary>

        private void Cheques_toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            try
            {
                // The report of matured cheques is opened modeless with the current caisse and
                // sous_caisse.
                Form_reports_cheque_portefeuilles_echus form = new Form_reports_cheque_portefeuilles_echus(caisse, false, sous_caisse, false);
                form.Show();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Version.NUM_VER);
            }
        }



        /// <summary>
        /// affiche la fenètre de remboursement des chéques impayés
        /// </summary>
        private void Remb_imp_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // Like the other cash forms below, it is shown modally only if it is not already
                // disposed once constructed.
                Form_remb_cheq_impaye form = new Form_remb_cheq_impaye(caisse, sous_caisse);
                if (form.IsDisposed == false)
                    form.ShowDialog();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Version.NUM_VER);
            }
        }

        /// <summary>
        /// affiche le formulaire des avances sur salaire
        /// </summary>
        private void Avance_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                Form_avance_salarie form = new Form_avance_salarie(caisse, sous_caisse);
                if (form.IsDisposed == false)
                    form.ShowDialog();

            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Version.NUM_VER);
            }
        }

        /// <summary>
        /// affiche le formulaire de règlement fournisseur
        /// </summary>
        private void Regl_fourn_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                Form_regl_fourn form = new Form_regl_fourn(caisse, sous_caisse);
                if (form.IsDisposed == false)
                    form.ShowDialog();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Version.NUM_VER);
            }
        }

        /// <summary>
        /// affiche le formulaire de remboursement de loto
        /// </summary>
        private void Loto_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // Unlike the neighbouring handlers, this form is shown without an IsDisposed
                // check.
                Form_remb_loto form = new Form_remb_loto(this.caisse, sous_caisse);
                form.ShowDialog();

            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Version.NUM_VER);
            }
        }

        /// <summary>
        /// affiche le formulaire des de débit crédits
        /// </summary>
        private void Deb_cred_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // The same form serves both menu items; the boolean passed is the only difference,
                // false here and true for the association direct debits.
                Form_deb_cred_div form = new Form_deb_cred_div(caisse, sous_caisse, false);
                if (form.IsDisposed == false)
                    form.ShowDialog();

            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Version.NUM_VER);
            }
        }

        /// <summary>
        /// affiche le formulaire des prélévements associations
        /// </summary>
        private void Prél_assoc_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Form_deb_cred_div form = new Form_deb_cred_div(caisse, sous_caisse, true);
                if (form.IsDisposed == false)
                    form.ShowDialog();

            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Version.NUM_VER);
            }
        }

        /// <summary>
        /// affiche le formulaire de versements en banque
        /// </summary>
        private void VersementsEnBanqueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Both bank-deposit menu items open the same form modeless. Only the boolean
                // differs: false here, true for the carry-over to the next cash session.
                Form_versement_banque form = new Form_versement_banque(this.caisse, false);
                if (form.IsDisposed == false)
                    form.Show();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Version.NUM_VER);
            }
        }

        /// <summary>
        /// affiche le formulaire pour réaliser un report sur la caisse suivante d'un versement en banque
        /// </summary>
        private void ReportCaisseSuivanteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Form_versement_banque form = new Form_versement_banque(this.caisse, true);
                if (form.IsDisposed == false)
                    form.Show();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Version.NUM_VER);
            }
        }

        private void Vente_ultraGrid_ClickCell(object sender, ClickCellEventArgs e)
        {

        }

        /// <summary>
        ///  rajoute une remise globale en double cliquant sur le label total
        /// </summary>
        private void Total_ultraLabel_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the total applies a discount to the whole sale through
            // Remise_globale.
            Remise_globale();
        }

        private void Vente_ultraGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {

        }

        /// <summary>
        /// affiche la liste des devis
        /// </summary>
        private void Liste_devis_toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // Opening the quote list logs any exception rather than letting it reach the
                // toolbar.
                ListeDevis();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Version.NUM_VER);
            }
        }

        /// <summary>
        /// affiche formulaire de reboursement des acomptes alimentés par les réservation
        /// </summary>
        private void EncaissementReservationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Form_encaiss_cred_cli form = new Form_encaiss_cred_cli(caisse, sous_caisse);
                if (form.IsDisposed == false)
                    form.ShowDialog();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Version.NUM_VER);
            }
        }

        /// <summary>
        /// affiche fenètre d'edition cheque cadeau
        /// </summary>
        private void EMISSIONCHEQUECADEAUToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cheque_cadeau();
        }

        /// <summary>
        /// affiche form de reservation
        /// </summary>
        private void RéservationToolStripMenuItem_Click(object sender, EventArgs e)
        {

            Reservation();

        }

        /// <summary>
        /// permet d'afficher le form de compte société toolstrip
        /// </summary>
        private void Compte_soc_toolStripButton1_Click(object sender, EventArgs e)
        {
            CompteSociete();
        }
        /// <summary>
        /// met a jour les labels en même temps que les textes de ultra grid
        /// </summary>
        private void Total_ultraLabel_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Each change of the total is copied to the two summary labels and to _montant. If
                // the text is not a decimal, mt_ultraLabel4 is already updated but _montant and
                // the recap label keep their old values.
                mt_ultraLabel4.Text = total_ultraLabel.Text;
                _montant = Convert.ToDecimal(total_ultraLabel.Text);
                recap_total_ultraLabel2.Text = total_ultraLabel.Text;
            }

            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Version.NUM_VER);
            }
        }

        /// <summary>
        /// réinitialise le client en cours
        /// </summary>
        private void Raz_client()
        {
            try
            {
                // Only the reference to the current client is cleared; no displayed client fields
                // are reset here.
                clientC = null;
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Version.NUM_VER);
            }
        }

        /// <summary>
        ///  charge les données du client en fonction du numéro
        /// </summary>
        /// <param name="num_cli"></param>
        private void Charger_fiche_client(int num_cli)
        {
            try
            {
                // The client is loaded with its personne and type_client navigation data in the
                // same query. FirstOrDefault leaves clientC null when no client has this number.
                clientC = cont.client_credit.Include("personne").Include("type_client").Where(c => c.cc_id == num_cli).FirstOrDefault();
                // RemplirClient runs even when no client was found, with clientC null.
                RemplirClient();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Version.NUM_VER);
            }
        }
        #endregion vente en lignes

        #endregion
    }
}

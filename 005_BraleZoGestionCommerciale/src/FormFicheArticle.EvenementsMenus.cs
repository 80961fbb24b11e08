/*
 * Handles the article form's menu items, toolbar buttons, combo boxes, grids and keys. Most
 * handlers read the loaded article's id from id_ultraLabel and its label from
 * libelle_ultraTextEditor, then pass them to a secondary form or to one of the form's own methods.
 * An empty id_ultraLabel text means no saved article is loaded, and most handlers that need an id
 * check for that before calling Convert.ToInt32. On Return, each composition combo box looks its
 * trimmed text up as a prefix in the matching dataSet_meuble table, offers to create the value
 * when nothing matches, and otherwise moves focus on with a simulated Tab. Most handlers send any
 * exception to ClassErreur.Erreur with the company name and Program.maj.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using System.Drawing;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale
{
    public partial class FormFicheArticle : Form
    {
        #region privates

        #region event handlers

        private void ToolStrip2_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void Raz_toolStripButton2_Click(object sender, EventArgs e)
        {
            this.Raz(false);
        }

  
        private void HistoriqueDesPromosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToInt32 throws FormatException when id_ultraLabel is empty or not
                // numeric, so with no article loaded this handler ends in the catch block instead
                // of showing a message.
                stocks.article.Form_histo_promo form_histo_promo = new stocks.article.Form_histo_promo(Convert.ToInt32(id_ultraLabel.Text.Trim()), libelle_ultraTextEditor.Text);
                // The history form is shown only if it was not disposed while it was being
                // constructed.
                if (!form_histo_promo.IsDisposed)
                {
                    // With an MDI parent the history opens as a child window of the main window,
                    // otherwise as a top-level window; Show is non-modal, so both forms stay
                    // usable.
                    if (this.MdiParent != null)
                    {
                        form_histo_promo.MdiParent = this.MdiParent;
                    }
                    form_histo_promo.Show();
                }
            }
            catch (Exception ex)
            {
                // The error context joins the company name and Program.maj with a plain space,
                // while some handlers below put " v." before the version.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void FicheTechniqueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.FicheTech();
        }


        private void MarqueComboBox1_TextChanged(object sender, EventArgs e)
        {
            // Runs on every keystroke in the marque combo, so each typed character repeats the
            // lookup below.
            try
            {
                if (!init)
                {
                    // Blank text is never checked, so clearing the combo calls nothing.
                    if (marqueComboBox1.Text.Trim().Length > 0)
                    {
                        // A prefix LIKE filter on the marque table: typing "Bo" matches a row
                        // whose m_libelle is "Bois clair", so Verif_marque runs only once the
                        // typed text is no longer the start of any known m_libelle. Doubling
                        // single quotes keeps an apostrophe, as in "l'atelier", from closing the
                        // filter's string literal.
                        if (dataSet_article.marque.Select("m_libelle like '" + marqueComboBox1.Text.Trim().Replace("'", "''") + "%'").Length == 0)
                        {
                            this.Verif_marque();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void MarqueComboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only Return is handled; other keys pass through to the combo unchanged.
                if (e.KeyCode == Keys.Return)
                {
                    // Creation happens only while _creer_marque is true, and the text is passed as
                    // typed, without Trim, unlike the composition handlers below.
                    if (this._creer_marque)
                    {
                        this.Creer_marque(marqueComboBox1.Text);
                    }
                }
            }
            catch (Exception ex)
            {
                // This error context puts " v." before the version number.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void PropriétésAmpouleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PropAmpoule();
        }

        private void StockManuelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Testing the id text before converting shows a message for an unsaved article
                // instead of raising FormatException.
                if (id_ultraLabel.Text.Trim().Length > 0)
                {
                    // The using block disposes the dialog after ShowDialog returns, because a form
                    // shown modally is hidden, not disposed, when it closes. The third constructor
                    // argument is true here.
                    using (stocks.meuble.FormModifStockManuel form_modif_article = new stocks.meuble.FormModifStockManuel(Convert.ToInt32(id_ultraLabel.Text), libelle_ultraTextEditor.Text, true))
                    {
                        // The dialog is shown only if it did not dispose itself during
                        // construction.
                        if (!form_modif_article.IsDisposed)
                        {
                            form_modif_article.ShowDialog();
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Vous devez sélectionner un article existant");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void GroupecomboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            FiltrerGroupe();
        }

        private void FicheProduitCadencierToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (id_ultraLabel.Text.Trim().Length > 0)
                {
                    // ShowDialog blocks this form until the product sheet is closed.
                    stocks.article.FormFicheProduitCad form_fich = new stocks.article.FormFicheProduitCad(Convert.ToInt32(id_ultraLabel.Text));
                    form_fich.ShowDialog();
                }
                else
                {
                    MessageBox.Show("Vous ne pouvez pas accéder à la fiche produit tant que l'article n'est pas créé ou sélectionné");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        /// <summary>
        /// The puvttc editor and the code_tva combo both call CalculPUVHT, so a change to either
        /// input reruns the same calculation with the current value of the other.
        /// </summary>
        private void Puvttc_ultraMaskedEdit_ValueChanged(object sender, EventArgs e)
        {
            CalculPUVHT();
        }

        private void Code_tva_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            CalculPUVHT();
        }

        private void DLtoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            DatesLimites();
        }

        /// <summary>
        /// The empty-id check stops Convert.ToInt32 from throwing on a new article that has not
        /// been saved.
        /// </summary>
        private void PrixDimtoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (id_ultraLabel.Text.Trim().Length > 0)
            {
                // The article id is passed to PrixDim as an int after the emptiness check above.
                PrixDim(Convert.ToInt32(id_ultraLabel.Text));
            }
            else
            {
                MessageBox.Show("Vous devez sélectionner un article existant");
            }
        }
        #endregion event handlers

        private void UltraGroupBox6_Click(object sender, EventArgs e)
        {

        }

        #region Composition article


        private void SpecifiquecomboBox1_TextChanged(object sender, EventArgs e)
        {

        }
        private void ProcedecomboBox2_TextChanged(object sender, EventArgs e)
        {

        }

        private void NatureFinitioncomboBox3_TextChanged(object sender, EventArgs e)
        {

        }

        private void TextilecomboBox4_TextChanged(object sender, EventArgs e)
        {

        }

        private void CuirAnimalcomboBox5_TextChanged(object sender, EventArgs e)
        {

        }

        private void CuirEtatSurfacecomboBox6_TextChanged(object sender, EventArgs e)
        {

        }

        private void CuirTypeFinitioncomboBox7_TextChanged(object sender, EventArgs e)
        {

        }

        private void StyleCopiecomboBox8_TextChanged(object sender, EventArgs e)
        {

        }

        private void ImitationcomboBox9_TextChanged(object sender, EventArgs e)
        {

        }
        private void SpecifiquecomboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only Return is handled; every other key reaches the combo normally.
                if (e.KeyCode == Keys.Return)
                {
                    // Verification et creation composition specifique article si le spécifique n'existe pas
                    if (!init && specifiquecomboBox1.Text.Trim().Length > 0 && dataSet_meuble.meuble_specifique.Select("ms_libelle like '" + specifiquecomboBox1.Text.Trim().Replace("'", "''") + "%'").Length == 0)
                    {
                        // The Yes/No prompt makes creation explicit; answering No leaves the typed
                        // text in place and focus on the combo.
                        if (MessageBox.Show("Le spécifique entré: " + this.specifiquecomboBox1.Text.Trim() + " n'existe pas, souhaitez vous le créer ?", "CREATION SPECIFIQUE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            // CreerSpecifique receives the trimmed text, the same string that was
                            // looked up.
                            this.CreerSpecifique(specifiquecomboBox1.Text.Trim());
                        }
                    }
                    else if (specifiquecomboBox1.SelectedItem != null || specifiquecomboBox1.Text.Trim().Length == 0)
                    {
                        // Focus moves on only when an item is selected or the field is empty.
                        // Example: with rows "Chêne" and "Chêne massif", typing "Chê" and pressing
                        // Return does nothing until an item is picked, while "Pin" with no match
                        // brings up the creation prompt.
                        SendKeys.Send("{TAB}");
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void ProcedecomboBox2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Verification et creation composition procede article si le procédé n'existe pas
                    if (!init && procedecomboBox2.Text.Trim().Length > 0 && dataSet_meuble.meuble_procede_mise_oeuvre.Select("mpmo_libelle like '" + procedecomboBox2.Text.Trim().Replace("'", "''") + "%'").Length == 0)
                    {
                        if (MessageBox.Show("Le procédé de mise en oeuvre entré: " + this.procedecomboBox2.Text.Trim() + " n'existe pas, souhaitez vous le créer ?", "CREATION PROCEDE DE MISE EN OEUVRE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            this.CreerProcede(procedecomboBox2.Text.Trim());
                        }
                    }
                    else if (procedecomboBox2.SelectedItem != null || procedecomboBox2.Text.Trim().Length == 0)
                    {
                        // SendKeys sends Tab to the active window, so focus goes to the next
                        // control in tab order.
                        SendKeys.Send("{TAB}");
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void NatureFinitioncomboBox3_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Verification et creation composition nature finition article si la nature finition n'existe pas
                    if (!init && natureFinitioncomboBox3.Text.Trim().Length > 0 && dataSet_meuble.meuble_nature_finition.Select("mnf_libelle like '" + natureFinitioncomboBox3.Text.Trim().Replace("'", "''") + "%'").Length == 0)
                    {
                        if (MessageBox.Show("La nature finition entrée: " + this.natureFinitioncomboBox3.Text.Trim() + " n'existe pas, souhaitez vous la créer ?", "CREATION NATURE FINITION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            // CreerNatureFinition receives the trimmed text.
                            this.CreerNatureFinition(natureFinitioncomboBox3.Text.Trim());
                        }
                    }
                    else if (natureFinitioncomboBox3.SelectedItem != null || natureFinitioncomboBox3.Text.Trim().Length == 0)
                    {
                        SendKeys.Send("{TAB}");
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void TextilecomboBox4_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Verification et creation composition textile article si le textile n'existe pas
                    if (!init && textilecomboBox4.Text.Trim().Length > 0 && dataSet_meuble.meuble_textile.Select("mt_libelle like '" + textilecomboBox4.Text.Trim().Replace("'", "''") + "%'").Length == 0)
                    {
                        if (MessageBox.Show("Le textile entré: " + this.textilecomboBox4.Text.Trim() + " n'existe pas, souhaitez vous le créer ?", "CREATION TEXTILE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            this.CreerTextile(textilecomboBox4.Text.Trim());
                        }
                    }
                    else if (textilecomboBox4.Text.Trim().Length == 0 || textilecomboBox4.SelectedItem != null)
                    {
                        SendKeys.Send("{TAB}");
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void CuirAnimalcomboBox5_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Verification et creation composition cuir animal article si le cuir animal n'existe pas
                    if (!init && cuirAnimalcomboBox5.Text.Trim().Length > 0 && dataSet_meuble.meuble_cuir_animal.Select("mca_libelle like '" + cuirAnimalcomboBox5.Text.Trim().Replace("'", "''") + "%'").Length == 0)
                    {
                        if (MessageBox.Show("Le cuir animal entré: " + this.cuirAnimalcomboBox5.Text.Trim() + " n'existe pas, souhaitez vous le créer ?", "CREATION CUIR ANIMAL", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            // CreerAnimal receives the trimmed text.
                            this.CreerAnimal(cuirAnimalcomboBox5.Text.Trim());
                        }
                    }
                    else if (cuirAnimalcomboBox5.SelectedItem != null || cuirAnimalcomboBox5.Text.Trim().Length == 0)
                    {
                        SendKeys.Send("{TAB}");
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void CuirEtatSurfacecomboBox6_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Verification et creation composition cuir etat surface article si le cuir etat surface n'existe pas
                    if (!init && cuirEtatSurfacecomboBox6.Text.Trim().Length > 0 && dataSet_meuble.meuble_cuir_etat_surface.Select("mces_libelle like '" + cuirEtatSurfacecomboBox6.Text.Trim().Replace("'", "''") + "%'").Length == 0)
                    {
                        if (MessageBox.Show("Le cuir etat surface entré: " + this.cuirEtatSurfacecomboBox6.Text.Trim() + " n'existe pas, souhaitez vous le créer ?", "CREATION CUIR ETAT SURFACE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            this.CreerEtatSurface(cuirEtatSurfacecomboBox6.Text.Trim());
                        }
                    }
                    else if (cuirEtatSurfacecomboBox6.SelectedItem != null || cuirEtatSurfacecomboBox6.Text.Trim().Length == 0)
                    {
                        SendKeys.Send("{TAB}");
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void CuirTypeFinitioncomboBox7_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Verification et creation composition cuir type finition article si le cuir type finition n'existe pas
                    if (!init && cuirTypeFinitioncomboBox7.Text.Trim().Length > 0 && dataSet_meuble.meuble_cuir_type_finition.Select("mctf_libelle like '" + cuirTypeFinitioncomboBox7.Text.Trim().Replace("'", "''") + "%'").Length == 0)
                    {
                        if (MessageBox.Show("Le cuir type finition entré: " + this.cuirTypeFinitioncomboBox7.Text.Trim() + " n'existe pas, souhaitez vous le créer ?", "CREATION CUIR TYPE FINITION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            this.CreerTypeFinition(cuirTypeFinitioncomboBox7.Text.Trim());
                        }
                    }
                    else if (cuirTypeFinitioncomboBox7.SelectedItem != null || cuirTypeFinitioncomboBox7.Text.Trim().Length == 0)
                    {
                        SendKeys.Send("{TAB}");
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void StyleCopiecomboBox8_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Verification et creation composition style copie article si le style copie n'existe pas
                    if (!init && styleCopiecomboBox8.Text.Trim().Length > 0 && dataSet_meuble.meuble_style_copie.Select("msc_libelle like '" + styleCopiecomboBox8.Text.Trim().Replace("'", "''") + "%'").Length == 0)
                    {
                        if (MessageBox.Show("Le style copie entré: " + this.styleCopiecomboBox8.Text.Trim() + " n'existe pas, souhaitez vous le créer ?", "CREATION STYLE COPIE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            this.CreerStyleCopie(styleCopiecomboBox8.Text.Trim());
                        }
                    }
                    else if (styleCopiecomboBox8.SelectedItem != null || styleCopiecomboBox8.Text.Trim().Length == 0)
                    {
                        SendKeys.Send("{TAB}");
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void ImitationcomboBox9_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Verification et creation composition imitation article si l'imitation n'existe pas
                    if (!init && imitationcomboBox9.Text.Trim().Length > 0 && dataSet_meuble.meuble_imitation.Select("mi_libelle like '" + imitationcomboBox9.Text.Trim().Replace("'", "''") + "%'").Length == 0)
                    {
                        if (MessageBox.Show("L'imitation entreé: " + this.imitationcomboBox9.Text.Trim() + " n'existe pas, souhaitez vous la créer ?", "CREATION IMITATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            this.CreerImitation(imitationcomboBox9.Text.Trim());
                        }
                    }
                    else if (imitationcomboBox9.SelectedItem != null || imitationcomboBox9.Text.Trim().Length == 0)
                    {
                        SendKeys.Send("{TAB}");
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        #endregion Composition article

        private void Ecomeuble_ultraMaskedEdit2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // In this masked editor Return acts like Tab and moves to the next control in tab
                // order.
                if (e.KeyCode == Keys.Return)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        
        private void SplitContainer1_Panel1_SizeChanged(object sender, EventArgs e)
        {
            
        }

        private void Editeur_comboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // This handler has no dataset lookup and no confirmation: any non-blank text that is
            // not a selected list item calls CreerEditeur. Exceptions from it are not caught here.
            if (e.KeyCode == Keys.Return)
            {
                if (editeur_comboBox1.SelectedItem == null && editeur_comboBox1.Text.Trim().Length > 0)
                {
                    this.CreerEditeur();
                }
                else
                {
                    // A selected or blank editeur moves focus straight to famille_comboBox rather
                    // than following the tab order.
                    famille_comboBox.Focus();
                }

            }
        }

        private void Auteur_comboBox2_KeyDown(object sender, KeyEventArgs e)
        {
            // Like the editeur combo, non-blank text that is not a selected item calls
            // CreerAuteur; otherwise focus goes to editeur_comboBox1, so Return moves through
            // auteur, editeur, famille.
            if (e.KeyCode == Keys.Return)
            {
                if (auteur_comboBox2.SelectedItem == null && auteur_comboBox2.Text.Trim().Length > 0)
                {
                    this.CreerAuteur();
                }
                else
                {
                    editeur_comboBox1.Focus();
                }

            }
        }

        private void EnableDisplayCombo_EnabledChanged(object sender, EventArgs e)
        {
            // The sender is cast to ComboBox, so this handler can serve any combo box. Enabled
            // combos get DropDown so text can be typed; disabled ones get DropDownList, where the
            // edit area is painted through DrawItem when the combo is owner-drawn.
            if (((ComboBox)sender).Enabled)
            {
                ((ComboBox)sender).DropDownStyle = ComboBoxStyle.DropDown;
                return;
            }
            ((ComboBox)sender).DropDownStyle = ComboBoxStyle.DropDownList;
        }
        private void EnableDisplayCombo_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Only raised for owner-drawn combos; it paints one item, or the edit area, for the
            // given index.
            Graphics graphics = e.Graphics;
            Rectangle bounds = e.Bounds;
            // Index is -1 when the edit area is painted with no selection; nothing is drawn then.
            if (e.Index >= 0)
            {
                string text = "";
                // Items can be plain strings or DataRowView rows from a bound DataTable; for a row
                // the text comes from the column named by DisplayMember. Any other item type is
                // drawn as empty text.
                object obj = ((ComboBox)sender).Items[e.Index];
                if (obj is string)
                {
                    text = (string)obj;
                }
                else if (obj is DataRowView)
                {
                    text = ((DataRowView)obj)[((ComboBox)sender).DisplayMember].ToString();
                }
                // The first branch takes either the exact flag set of a disabled edit area or any
                // disabled combo, and paints black text on white, so a disabled value stays
                // readable instead of greyed out.
                if (e.State == (DrawItemState.ComboBoxEdit | DrawItemState.Disabled | DrawItemState.NoAccelerator | DrawItemState.NoFocusRect) || !((ComboBox)sender).Enabled)
                {
                    e.Graphics.FillRectangle(new SolidBrush(Color.White), bounds);
                    graphics.DrawString(text, e.Font, Brushes.Black, bounds);
                    // DrawFocusRectangle draws only when the state includes Focus, so unfocused
                    // items get no focus rectangle.
                    e.DrawFocusRectangle();
                }
                else if (e.State == (DrawItemState.NoAccelerator | DrawItemState.NoFocusRect) || ((ComboBox)sender).Enabled)
                {
                    e.Graphics.FillRectangle(new SolidBrush(e.BackColor), bounds);
                    graphics.DrawString(text, e.Font, Brushes.Black, bounds);
                    e.DrawFocusRectangle();
                }
                else
                {
                    e.Graphics.FillRectangle(new SolidBrush(e.BackColor), bounds);
                    graphics.DrawString(text, e.Font, Brushes.White, bounds);
                    e.DrawFocusRectangle();
                }
            }
        }



        private void Prix_2_ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys.Next is the Page Down key: here it returns to the first tab of ultraTabControl1
            // and puts focus on the puvttc editor.
            if (e.KeyCode == Keys.Next)
            {
                ultraTabControl1.SelectedTab = ultraTabControl1.Tabs[0];
                puvttc_ultraMaskedEdit.Focus();
            }
        }

        private void Button1_Click_1(object sender, EventArgs e)
        {
            // Sets the preferred size of the art_libelle cell in the search grid's first band to
            // 500 by 18 pixels; RowLayoutColumnInfo sizes apply when the band uses row layout.
            rech_ultraGrid.DisplayLayout.Bands[0].Columns["art_libelle"].RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(500, 18);
        }

        private void VentesAssociéesACeProduitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The id comes from the search grid's active row, not from id_ultraLabel, so the
                // statistics follow the highlighted row even if another article is loaded. With no
                // active row, ActiveRow is null and the exception goes to the catch block.
                stocks.article.stats.FormVenteAssocieArticle form_vente_associe_article = new stocks.article.stats.FormVenteAssocieArticle(Convert.ToInt32(rech_ultraGrid.ActiveRow.Cells["art_id"].Value));
                
                // Show is called only inside the MdiParent test, so the statistics form appears
                // only as an MDI child.
                if (MdiParent != null)
                {
                    form_vente_associe_article.MdiParent = MdiParent;
                    form_vente_associe_article.Show();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void RubriqueSnackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (id_ultraLabel.Text.Trim().Length > 0)
            {
                // This dialog is the same one opened by the options menu entry; the two differ
                // only in the third constructor argument, true here, and both pass false as the
                // fourth.
                stocks.article.FormRubriqueSnack form_rubrique_snack = new stocks.article.FormRubriqueSnack(Convert.ToInt32(id_ultraLabel.Text),libelle_ultraTextEditor.Text,true, false);
                form_rubrique_snack.ShowDialog();
            }
            else
            {
                MessageBox.Show("Vous devez sélectionner un article existant");
            }
           
        }

        private void OptionsSanckToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (id_ultraLabel.Text.Trim().Length > 0)
            {
                // The third argument is false here, against true in the rubrique entry.
                stocks.article.FormRubriqueSnack form_rubrique_snack = new stocks.article.FormRubriqueSnack(Convert.ToInt32(id_ultraLabel.Text), libelle_ultraTextEditor.Text, false, false);
                form_rubrique_snack.ShowDialog();
            }
            else
            {
                MessageBox.Show("Vous devez sélectionner un article existant");
            }
        }

        private void DétailStockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // These menu handlers forward to parameterless methods of the form, which do their own
            // work on the loaded article or the grid.
            this.DetailStock();
        }

        private void CorrectionValeurStockEtPUMPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CorrPump();
        }

        private void EtiquettesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Etiquette();
        }

        private void AfficheStockultraCheckEditor1_CheckedChanged(object sender, EventArgs e)
        {

        }

       
        private void Stock_ultraCheckEditor1_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox state is passed straight to AfficherStock, so checking and unchecking
            // call the same method with true or false.
            this.AfficherStock(stock_ultraCheckEditor1.Checked);
        }

        private void IntégrationImagesArticlesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.IntegrerImages();
        }

        private void Import_art_csv_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.ImporterArt();
        }

        private void Description_article_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.DescriptionArticle();
        }

        private void ListeArticeldésactivéstoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // The constructor receives true; this form does not depend on the loaded article.
                stocks.article.FormListeArticlesDesactivesStock form_liste_art = new GestionCommerciale.stocks.article.FormListeArticlesDesactivesStock(true);
                // IsDisposed is tested in both places, so a form that disposed itself during
                // construction is neither parented nor shown.
                if (this.MdiParent != null && !form_liste_art.IsDisposed)
                {

                    form_liste_art.MdiParent = this.MdiParent;
                }
                if (!form_liste_art.IsDisposed)
                {
                    form_liste_art.Show();
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Qrcode_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.QrCodes();
        }

        private void ArticlesPérimésToolStripMenuItem_Click(object sender, EventArgs e)
        {
           Perimes();
        }

        private void SuiviDesCommandesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.SuiviDesCommandes();
        }

        private void MajPrixCandeciertoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.MajPrixCadencier();
        }

        private void dupliq_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.Dupliquer();
        }

        private void Pbmpump_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // Unlike the other secondary forms, this one takes no article id and is shown
                // without an IsDisposed check.
                stocks.article.Form_article_pbm_pruht form_pbm_pruht = new stocks.article.Form_article_pbm_pruht();
                if (this.MdiParent != null)
                {
                    form_pbm_pruht.MdiParent = this.MdiParent;
                }
                form_pbm_pruht.Show();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Code_blocage_article_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.Code_blocage_article();
        }

        private void Affect_ref_stock_autre_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.AffecterRefStockAutreArticle();
        }

        private void export_ref_art_Click(object sender, EventArgs e)
        {
            this.ExporterRefsArticlesTexte();
        }

        private void Rech_ultraGrid_ClickCell(object sender, ClickCellEventArgs e)
        {
            try
            {
                // Activating the row makes it the grid's ActiveRow before ChargerFiche runs.
                e.Cell.Row.Activate();
                // ChargerFiche is called only when both the id and the label are blank, so a click
                // never replaces a loaded article or a label being typed for a new one. Example:
                // on a blank form, clicking a row calls ChargerFiche; after typing a label, clicks
                // only move the active row.
                if (id_ultraLabel.Text.Trim().Length == 0 && libelle_ultraTextEditor.Text.Trim().Length == 0)
                {
                    this.ChargerFiche();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void RemqtetoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.RemiseQte();
        }

        private void Equiv_ultraGrid1_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {

        }

        #endregion privates

        #region protecteds
        /// <summary>
        /// Runs the dispose pattern for the form: with disposing true, an explicit Dispose rather
        /// than finalization, the designer's components container and the non-visual components
        /// registered with it are released, then Form.Dispose releases the controls and the window
        /// handle. Calling base.Dispose last keeps the form's own resources in place until its
        /// components are gone.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion protecteds
    }
}

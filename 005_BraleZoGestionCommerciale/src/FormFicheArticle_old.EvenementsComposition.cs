/*
 * Keyboard, drawing and menu handlers for an article sheet form. In the furniture section,
 * pressing Return in an attribute combo box checks that combo's table in dataSet_meuble for a
 * label starting with the typed text, and offers to create the entry when none matches; otherwise
 * it tabs to the next control. The editor and author combos create an entry or move focus along a
 * fixed order. Two shared handlers toggle combo styles and custom-draw combo items. The context
 * menu handlers open other forms for the current article, either the grid's active row or the id
 * shown in id_ultraLabel.
 */
using BraleZo.GestionCommerciale.datasets;
using BraleZo.RecupErreur;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale
{
    public partial class FormFicheArticle_old : Form
    {
        //****************************MEUBLE****************************
        private void CuirTypeFinitioncomboBox7_TextChanged(object sender, EventArgs e)
        {
        }

        private void StyleCopiecomboBox8_TextChanged(object sender, EventArgs e)
        {
        }

        private void ImitationcomboBox9_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Return handler for the specific combo. While init is false and the trimmed text is not
        /// empty, meuble_specifique.Select runs a LIKE 'text%' prefix filter on ms_libelle. Only
        /// when no row starts with the text is the user asked to confirm creation. Doubling single
        /// quotes keeps a label such as L'or valid inside the quoted filter, which becomes
        /// 'L''or%'. Errors are passed to ClassErreur along with the current company name and
        /// Program.maj.
        /// </summary>
        private void SpecifiquecomboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {


                if (e.KeyCode == Keys.Return)
                {
                    // Prefix matching example: if the table holds "Chêne massif" and the user
                    // types "Chê", one row matches, so there is no prompt. Typing "Noyer" with no
                    // row starting that way triggers the prompt.
                    if (!init && specifiquecomboBox1.Text.Trim().Length > 0 && this.dataSet_meuble.meuble_specifique.Select("ms_libelle like '" + specifiquecomboBox1.Text.Trim().Replace("'", "''") + "%'").Length == 0)
                    {
                        if (MessageBox.Show("Le spécifique entré: " + specifiquecomboBox1.Text.Trim() + " n'existe pas, souhaitez vous le créer ?", "CREATION SPECIFIQUE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            CreerSpecifique(specifiquecomboBox1.Text.Trim());
                        }
                    }
                    else if (specifiquecomboBox1.SelectedItem != null || specifiquecomboBox1.Text.Trim().Length == 0)
                    {
                        // SendKeys posts a Tab keystroke, so focus moves to the next control in
                        // tab order, as if the user had pressed Tab.
                        SendKeys.Send("{TAB}");
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Same Return flow as the specific combo, against meuble_procede_mise_oeuvre.mpmo_libelle,
        /// with creation through CreerProcede.
        /// </summary>
        private void ProcedecomboBox2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {


                if (e.KeyCode == Keys.Return)
                {
                    // The prefix test looks for rows whose mpmo_libelle begins with the trimmed
                    // text. An exact match is not required.
                    if (!init && procedecomboBox2.Text.Trim().Length > 0 && this.dataSet_meuble.meuble_procede_mise_oeuvre.Select("mpmo_libelle like '" + procedecomboBox2.Text.Trim().Replace("'", "''") + "%'").Length == 0)
                    {
                        if (MessageBox.Show("Le procédé de mise en oeuvre entré: " + procedecomboBox2.Text.Trim() + " n'existe pas, souhaitez vous le créer ?", "CREATION PROCEDE DE MISE EN OEUVRE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            CreerProcede(procedecomboBox2.Text.Trim());
                        }
                    }
                    else if (procedecomboBox2.SelectedItem != null || procedecomboBox2.Text.Trim().Length == 0)
                    {
                        SendKeys.Send("{TAB}");
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Same Return flow for the finish nature combo, filtering meuble_nature_finition on
        /// mnf_libelle and creating through CreerNatureFinition.
        /// </summary>
        private void NatureFinitioncomboBox3_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {


                if (e.KeyCode == Keys.Return)
                {
                    if (!init && natureFinitioncomboBox3.Text.Trim().Length > 0 && this.dataSet_meuble.meuble_nature_finition.Select("mnf_libelle like '" + natureFinitioncomboBox3.Text.Trim().Replace("'", "''") + "%'").Length == 0)
                    {
                        if (MessageBox.Show("La nature finition entrée: " + natureFinitioncomboBox3.Text.Trim() + " n'existe pas, souhaitez vous la créer ?", "CREATION NATURE FINITION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            CreerNatureFinition(natureFinitioncomboBox3.Text.Trim());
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
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Same Return flow for the textile combo against meuble_textile.mt_libelle. The two tab
        /// conditions are written in the opposite order but test the same thing.
        /// </summary>
        private void TextilecomboBox4_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {


                if (e.KeyCode == Keys.Return)
                {
                    if (!init && textilecomboBox4.Text.Trim().Length > 0 && this.dataSet_meuble.meuble_textile.Select("mt_libelle like '" + textilecomboBox4.Text.Trim().Replace("'", "''") + "%'").Length == 0)
                    {
                        if (MessageBox.Show("Le textile entré: " + textilecomboBox4.Text.Trim() + " n'existe pas, souhaitez vous le créer ?", "CREATION TEXTILE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            CreerTextile(textilecomboBox4.Text.Trim());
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
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Same Return flow for the animal leather combo: meuble_cuir_animal filtered on
        /// mca_libelle, with creation through CreerAnimal.
        /// </summary>
        private void CuirAnimalcomboBox5_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {


                if (e.KeyCode == Keys.Return)
                {
                    if (!init && cuirAnimalcomboBox5.Text.Trim().Length > 0 && this.dataSet_meuble.meuble_cuir_animal.Select("mca_libelle like '" + cuirAnimalcomboBox5.Text.Trim().Replace("'", "''") + "%'").Length == 0)
                    {
                        if (MessageBox.Show("Le cuir animal entré: " + cuirAnimalcomboBox5.Text.Trim() + " n'existe pas, souhaitez vous le créer ?", "CREATION CUIR ANIMAL", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            CreerAnimal(cuirAnimalcomboBox5.Text.Trim());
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
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Same Return flow for the leather surface state combo: meuble_cuir_etat_surface filtered
        /// on mces_libelle, with creation through CreerEtatSurface.
        /// </summary>
        private void CuirEtatSurfacecomboBox6_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {


                if (e.KeyCode == Keys.Return)
                {
                    if (!init && cuirEtatSurfacecomboBox6.Text.Trim().Length > 0 && this.dataSet_meuble.meuble_cuir_etat_surface.Select("mces_libelle like '" + cuirEtatSurfacecomboBox6.Text.Trim().Replace("'", "''") + "%'").Length == 0)
                    {
                        if (MessageBox.Show("Le cuir etat surface entré: " + cuirEtatSurfacecomboBox6.Text.Trim() + " n'existe pas, souhaitez vous le créer ?", "CREATION CUIR ETAT SURFACE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            CreerEtatSurface(cuirEtatSurfacecomboBox6.Text.Trim());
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
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Same Return flow for the leather finish type combo: meuble_cuir_type_finition filtered
        /// on mctf_libelle, with creation through CreerTypeFinition.
        /// </summary>
        private void CuirTypeFinitioncomboBox7_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (!init && cuirTypeFinitioncomboBox7.Text.Trim().Length > 0 && this.dataSet_meuble.meuble_cuir_type_finition.Select("mctf_libelle like '" + cuirTypeFinitioncomboBox7.Text.Trim().Replace("'", "''") + "%'").Length == 0)
                    {
                        if (MessageBox.Show("Le cuir type finition entré: " + cuirTypeFinitioncomboBox7.Text.Trim() + " n'existe pas, souhaitez vous le créer ?", "CREATION CUIR TYPE FINITION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            CreerTypeFinition(cuirTypeFinitioncomboBox7.Text.Trim());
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
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Same Return flow for the style copy combo: meuble_style_copie filtered on msc_libelle,
        /// with creation through CreerStyleCopie.
        /// </summary>
        private void StyleCopiecomboBox8_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (!init && styleCopiecomboBox8.Text.Trim().Length > 0 && this.dataSet_meuble.meuble_style_copie.Select("msc_libelle like '" + styleCopiecomboBox8.Text.Trim().Replace("'", "''") + "%'").Length == 0)
                    {
                        if (MessageBox.Show("Le style copie entré: " + styleCopiecomboBox8.Text.Trim() + " n'existe pas, souhaitez vous le créer ?", "CREATION STYLE COPIE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            CreerStyleCopie(styleCopiecomboBox8.Text.Trim());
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
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Same Return flow for the imitation combo: meuble_imitation filtered on mi_libelle, with
        /// creation through CreerImitation.
        /// </summary>
        private void ImitationcomboBox9_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {


                if (e.KeyCode == Keys.Return)
                {
                    if (!init && imitationcomboBox9.Text.Trim().Length > 0 && this.dataSet_meuble.meuble_imitation.Select("mi_libelle like '" + imitationcomboBox9.Text.Trim().Replace("'", "''") + "%'").Length == 0)
                    {
                        if (MessageBox.Show("L'imitation entreé: " + imitationcomboBox9.Text.Trim() + " n'existe pas, souhaitez vous la créer ?", "CREATION IMITATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            CreerImitation(imitationcomboBox9.Text.Trim());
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
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Return in this masked edit only advances to the next control in tab order. It does no
        /// lookup or creation.
        /// </summary>
        private void Ecomeuble_ultraMaskedEdit2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void SplitContainer1_Panel1_SizeChanged(object sender, EventArgs e)
        {

        }
        //********************************************************

        private void Editeur_comboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // The editor combo has no init check and no try block. Any exception from CreerEditeur
            // or from the focus change propagates to the caller.
            if (e.KeyCode == Keys.Return)
            {
                // Creation is offered only when nothing is selected and text was typed. A selected
                // item or a blank box sends focus to the family combo.
                if (editeur_comboBox1.SelectedItem == null && this.editeur_comboBox1.Text.Trim().Length > 0)
                {
                    #region CreerEditeur
                    CreerEditeur();
                    #endregion
                }
                else
                {
                    this.famille_comboBox.Focus();
                }
            }
        }

        /// <summary>
        /// Entry order via Return is author, then editor, then family. The author combo hands focus
        /// to the editor combo, which hands it on to the family combo.
        /// </summary>
        private void Auteur_comboBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Same rule as the editor combo: typed text with no selected item calls
                // CreerAuteur, and anything else moves on to the editor combo.
                if (auteur_comboBox2.SelectedItem == null && this.auteur_comboBox2.Text.Trim().Length > 0)
                {
                    #region CreerAuteur
                    CreerAuteur();
                    #endregion
                }
                else
                {
                    this.editeur_comboBox1.Focus();
                }
            }
        }

        /// <summary>
        /// Shared EnabledChanged handler for several combos. An enabled combo gets DropDown style
        /// so text can be typed. A disabled one gets DropDownList style, so its text area is shown
        /// as an item rather than an edit box.
        /// </summary>
        private void EnableDisplayCombo_EnabledChanged(object sender, EventArgs e)
        {
            // The sender is cast with "as" on each use. The handler must therefore only be
            // attached to ComboBox controls, or the cast yields null and the property access
            // throws.
            if ((sender as ComboBox).Enabled)
            {
                (sender as ComboBox).DropDownStyle = ComboBoxStyle.DropDown;
            }
            else
            {
                (sender as ComboBox).DropDownStyle = ComboBoxStyle.DropDownList;
            }
        }

        /// <summary>
        /// Shared DrawItem handler that paints each combo item itself, using the item text and
        /// colours chosen from the combo's enabled state.
        /// </summary>
        private void EnableDisplayCombo_DrawItem(object sender, DrawItemEventArgs e)
        {
            Graphics g = e.Graphics;

            Rectangle rect = e.Bounds;

            // Index is -1 when there is no item to paint, for example an empty edit area. In that
            // case no text is drawn.
            if (e.Index >= 0)
            {
                // Item text comes from a plain string item, or from the DisplayMember column of a
                // DataRowView when the combo is data-bound. Items of any other type are drawn with
                // empty text.
                string n = "";

                object o = (sender as ComboBox).Items[e.Index];
                if (o is string)
                {
                    n = (string)o;
                }
                else
                {
                    if (o is DataRowView)
                    {
                        n = ((DataRowView)o)[(sender as ComboBox).DisplayMember].ToString();
                    }
                }

                // A disabled combo, or an item drawn in the disabled edit-area state combination,
                // gets a white background with black text. The value stays readable instead of
                // using the system's greyed-out rendering.
                if (e.State == (DrawItemState.ComboBoxEdit | DrawItemState.Disabled | DrawItemState.NoAccelerator | DrawItemState.NoFocusRect) || !(sender as ComboBox).Enabled)
                {
                    e.Graphics.FillRectangle(new SolidBrush(Color.White), rect);
                    g.DrawString(n, e.Font, Brushes.Black, rect);
                    e.DrawFocusRectangle();
                }

                else if (e.State == (DrawItemState.NoAccelerator | DrawItemState.NoFocusRect) || (sender as ComboBox).Enabled)
                {
                    e.Graphics.FillRectangle(new SolidBrush(e.BackColor), rect);
                    g.DrawString(n, e.Font, Brushes.Black, rect);
                    e.DrawFocusRectangle();
                }
                else
                {
                    e.Graphics.FillRectangle(new SolidBrush(e.BackColor), rect);
                    g.DrawString(n, e.Font, Brushes.White, rect);
                    e.DrawFocusRectangle();
                }

            }
            g.Dispose();
        }

        /// <summary>
        /// Page Down (Keys.Next) in this price field jumps back to the first tab and puts the
        /// cursor in puvttc_ultraMaskedEdit.
        /// </summary>
        private void Prix_2_ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Next)
            {
                ultraTabControl1.SelectedTab = ultraTabControl1.Tabs[0];
                this.puvttc_ultraMaskedEdit.Focus();
            }
        }

        /// <summary>
        /// Widens the art_libelle column of the search grid's first band by setting its preferred
        /// cell size to 500 by 18 pixels.
        /// </summary>
        private void Button1_Click_1(object sender, EventArgs e)
        {
            rech_ultraGrid.DisplayLayout.Bands[0].Columns["art_libelle"].RowLayoutColumnInfo.PreferredCellSize = new Size(500, 18);
        }

        /// <summary>
        /// Opens the associated sales form for the article on the search grid's active row, using
        /// its art_id cell converted to int.
        /// </summary>
        private void VentesAssociéesACeProduitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // If no row is active, or art_id cannot be converted, the exception is caught
                // below and reported through ClassErreur. No form is opened in that case.
                BraleZo.GestionCommerciale.stocks.article.stats.FormVenteAssocieArticle ventesss = new BraleZo.GestionCommerciale.stocks.article.stats.FormVenteAssocieArticle(Convert.ToInt32(this.rech_ultraGrid.ActiveRow.Cells["art_id"].Value));

                // The form is attached to this form's MDI parent and shown. When there is no MDI
                // parent, it is created but not displayed.
                if (this.MdiParent != null)
                {
                    ventesss.MdiParent = this.MdiParent;
                    ventesss.Show();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void RubriqueSnackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The id is parsed from the label text: an empty label opens nothing, and a
            // non-numeric one throws outside any try block. The two boolean flags distinguish this
            // menu from the options menu.
            if (this.id_ultraLabel.Text.Trim() == "") return;
            BraleZo.GestionCommerciale.stocks.article.FormRubriqueSnack snack = new BraleZo.GestionCommerciale.stocks.article.FormRubriqueSnack(Convert.ToInt32(this.id_ultraLabel.Text), libelle_ultraTextEditor.Text, true, false);
            snack.ShowDialog();
        }

        /// <summary>
        /// Opens the same FormRubriqueSnack dialog as the rubric menu for the article in
        /// id_ultraLabel, with false as the first flag.
        /// </summary>
        private void OptionsSanckToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A blank id label stops here, before Convert.ToInt32 runs on an empty string.
            if (this.id_ultraLabel.Text.Trim() == "") return;
            BraleZo.GestionCommerciale.stocks.article.FormRubriqueSnack snack = new BraleZo.GestionCommerciale.stocks.article.FormRubriqueSnack(Convert.ToInt32(this.id_ultraLabel.Text), libelle_ultraTextEditor.Text, false, false);
            snack.ShowDialog();
        }

        /// <summary>
        /// Delegates to DetailStock, which works on whatever article the form currently holds.
        /// </summary>
        private void DétailStockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DetailStock();
        }

        /// <summary>
        /// Standard form disposal: the components container owns the non-control components created
        /// for the form, so it is disposed only on an explicit dispose and before the base Form
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

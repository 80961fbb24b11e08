/*
 * Event handlers for the habitat article form: keyboard moves between editors, owner drawing that
 * keeps disabled combo boxes readable, and menu items that either call a method of this form or
 * open another form. Launched forms are attached as MDI children when this form has an MDI parent.
 * Some launchers show the form only in that case, and others show it either way. Exceptions raised
 * while opening a form are passed to ClassErreur.Erreur, tagged with _nom_courant and Program.maj.
 * The Dispose override releases the designer's components container before the base form is
 * disposed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinTabControl;
using BraleZo.ComptaPaye;
using BraleZo.Data.Modele;
using BraleZo.RecupErreur;
using static BraleZo.ComptaPaye.Class_societe;
using Infragistics.Win.Misc;

namespace BraleZo.GestionCommerciale
{
    public partial class FormFicheArticleHabitat
    {
        /// <summary>
        /// Only Enter is handled. If the text matches no list entry (SelectedItem null) and is not
        /// blank after trimming, CreerAuteur is called. Otherwise focus moves to the publisher
        /// combo. For example, typing "  " and pressing Enter trims to length 0, so it only moves
        /// focus.
        /// </summary>
        private void Auteur_comboBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
            {
                return;
            }

            if (this.auteur_comboBox2.SelectedItem == null &&
                this.auteur_comboBox2.Text.Trim().Length > 0)
            {
                this.CreerAuteur();
            }
            else
            {
                this.editeur_comboBox1.Focus();
            }
        }

        /// <summary>
        /// Enabled combos become editable (DropDown). Disabled ones switch to DropDownList, the
        /// style in which an owner-drawn combo's edit area is painted through DrawItem, so the
        /// handler below can draw it. Attach this handler only to ComboBox controls, since the cast
        /// gives null otherwise.
        /// </summary>
        private void EnableDisplayCombo_EnabledChanged(object sender, EventArgs e)
        {
            ComboBox cb = sender as ComboBox;

            if (cb.Enabled)
            {
                cb.DropDownStyle = ComboBoxStyle.DropDown;
            }
            else
            {
                cb.DropDownStyle = ComboBoxStyle.DropDownList;
            }
        }

        /// <summary>
        /// The text to draw comes from the item: a string as is, or a DataRowView read through the
        /// combo's DisplayMember column. Any other item type draws an empty string. Index -1,
        /// meaning no item, draws nothing at all.
        /// </summary>
        private void EnableDisplayCombo_DrawItem(object sender, DrawItemEventArgs e)
        {
            System.Drawing.Graphics g = e.Graphics;
            System.Drawing.Rectangle r = e.Bounds;
            if (e.Index >= 0)
            {
                string n = "";

                object o = (sender as ComboBox).Items[e.Index];
                if (o is String)
                {
                    n = (string)o;
                }
                else if (o is System.Data.DataRowView)
                {
                    n = ((System.Data.DataRowView)o)[(sender as ComboBox).DisplayMember].ToString();
                }

                // A disabled combo, or the exact disabled edit-area state, is filled white with
                // black text, so its value stays legible instead of the system grey.
                if (
                    e.State == (DrawItemState.NoAccelerator | DrawItemState.NoFocusRect | DrawItemState.ComboBoxEdit |
                                DrawItemState.Disabled) ||
                    ((sender as ComboBox).Enabled == false))
                {
                    e.Graphics.FillRectangle(new System.Drawing.SolidBrush(Color.White), r);
                    g.DrawString(n, e.Font, Brushes.Black, r);
                    e.DrawFocusRectangle();
                }
                else if (e.State == (DrawItemState.NoAccelerator | DrawItemState.NoFocusRect) ||
                         ((sender as ComboBox).Enabled == true))
                {
                    // Every enabled combo lands here, because the Enabled == true test catches all
                    // cases the first branch left. Items get the state's background colour with
                    // black text.
                    e.Graphics.FillRectangle(new System.Drawing.SolidBrush(e.BackColor), r);
                    g.DrawString(n, e.Font, Brushes.Black, r);
                    e.DrawFocusRectangle();
                }
                else
                {
                    e.Graphics.FillRectangle(new System.Drawing.SolidBrush(e.BackColor), r);
                    g.DrawString(n, e.Font, Brushes.White, r);
                    e.DrawFocusRectangle();
                }
            }
        }

        /// <summary>
        /// Keys.Next is the Page Down key. Pressing it in this second price editor returns to the
        /// first tab and puts focus on the TTC price editor there.
        /// </summary>
        private void Prix_2_ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Next)
            {
                this.ultraTabControl1.SelectedTab = this.ultraTabControl1.Tabs[0];
                this.puvttc_ultraMaskedEdit.Focus();
            }
        }

        /// <summary>
        /// Sets a preferred cell size of 500 by 18 for the art_libelle column in band 0 of the
        /// search grid, which widens the label column.
        /// </summary>
        private void Button1_Click_1(object sender, EventArgs e)
        {
            rech_ultraGrid.DisplayLayout.Bands[0].Columns["art_libelle"].RowLayoutColumnInfo.PreferredCellSize =
                new Size(500, 18);
        }

        /// <summary>
        /// Opens the associated-sales view for the active grid row's art_id. With no active row,
        /// the exception from reading ActiveRow is caught and reported. When there is no MDI
        /// parent, the form is built but never shown.
        /// </summary>
        private void VentesAssociéesACeProduitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                BraleZo.GestionCommerciale.stocks.article.stats.FormVenteAssocieArticle f =
                    new BraleZo.GestionCommerciale.stocks.article.stats.FormVenteAssocieArticle(
                        Convert.ToInt32(rech_ultraGrid.ActiveRow.Cells["art_id"].Value));
                if (this.MdiParent != null)
                {
                    f.MdiParent = this.MdiParent;
                    f.Show();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), _nom_courant + " " + Program.maj);
            }
        }

        private void RubriqueSnackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The item id is parsed from the label text: an empty label (no item loaded) opens
            // nothing, and a non-numeric one throws here, with no catch. The true third argument
            // opens the section view, while the options handler below passes false.
            if (id_ultraLabel.Text.Trim() == "") return;
            BraleZo.GestionCommerciale.stocks.article.FormRubriqueSnack f =
                new BraleZo.GestionCommerciale.stocks.article.FormRubriqueSnack(
                    Convert.ToInt32(id_ultraLabel.Text), libelle_ultraTextEditor.Text, true, false);
            f.ShowDialog();
        }

        private void OptionsSanckToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same guard and unguarded parse as the section handler above. Only the third
            // constructor argument differs.
            if (id_ultraLabel.Text.Trim() == "") return;
            BraleZo.GestionCommerciale.stocks.article.FormRubriqueSnack f =
                new BraleZo.GestionCommerciale.stocks.article.FormRubriqueSnack(
                    Convert.ToInt32(id_ultraLabel.Text), libelle_ultraTextEditor.Text, false, false);
            f.ShowDialog();
        }

        /// <summary>
        /// This one-line menu handler, like the others that follow it, passes straight to a form
        /// method and adds no try/catch of its own.
        /// </summary>
        private void DétailStockToolStripMenuItem_Click(object sender, EventArgs e)
        {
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
            // Passes the new checked state, so both checking and unchecking refresh the stock
            // display.
            this.AfficherStock(this.stock_ultraCheckEditor1.Checked);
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
                // The constructor receives true. As with the associated-sales launcher, the list
                // is shown only when this form is an MDI child.
                BraleZo.GestionCommerciale.stocks.article.FormListeArticlesDesactivesStock f =
                    new BraleZo.GestionCommerciale.stocks.article.FormListeArticlesDesactivesStock(true);
                if (this.MdiParent != null)
                {
                    f.MdiParent = this.MdiParent;
                    f.Show();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), _nom_courant + " " + Program.maj);
            }
        }

        private void Qrcode_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.QrCodes();
        }

        private void ArticlesPérimésToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Perimes();
        }

        private void SuiviDesCommandesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.SuiviDesCommandes();
        }

        private void dupliq_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.Dupliquer();
        }

        private void StockArticleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.StockArticle();
        }

        private void BaseArticlesEtComposantsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.BaseArticlesCompo();
        }

        private void intégrationArticlesComposésrecetteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Unlike the earlier launchers, Show is called even without an MDI parent. In that
                // case the import form opens as a separate top-level window.
                BraleZo.GestionCommerciale.divers.import.FormImportArticlesRecettes f =
                    new BraleZo.GestionCommerciale.divers.import.FormImportArticlesRecettes();
                if (MdiParent != null)
                {
                    f.MdiParent = this.MdiParent;
                }

                f.Show();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), _nom_courant + " " + Program.maj);
            }
        }

        private void ModificationsDeRéférencesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Same launch pattern as the recipe import above: an MDI child when possible, a
                // standalone window otherwise.
                BraleZo.GestionCommerciale.divers.import.FormModfiRefs f =
                    new BraleZo.GestionCommerciale.divers.import.FormModfiRefs();
                if (MdiParent != null)
                {
                    f.MdiParent = this.MdiParent;
                }

                f.Show();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), _nom_courant + " " + Program.maj);
            }
        }

        private void ImportFichierModificationsPrixDeVentesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Same launch pattern again, for the sale-price update import.
                BraleZo.GestionCommerciale.divers.import.FormImportMajPrixVente f =
                    new BraleZo.GestionCommerciale.divers.import.FormImportMajPrixVente();
                if (MdiParent != null)
                {
                    f.MdiParent = this.MdiParent;
                }

                f.Show();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), _nom_courant + " " + Program.maj);
            }
        }

        private void ListesanssousfamtoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                BraleZo.GestionCommerciale.habitat.FormListeArticleSansSousfamille f =
                    new BraleZo.GestionCommerciale.habitat.FormListeArticleSansSousfamille();
                // If the form was already disposed during construction, the MDI assignment is
                // skipped, but Show is still called and throws ObjectDisposedException. That
                // exception is reported by the catch below.
                if (!f.IsDisposed)
                {
                    if (MdiParent != null)
                    {
                        f.MdiParent = this.MdiParent;
                    }
                }

                f.Show();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), _nom_courant + " " + Program.maj);
            }
        }

        private void ultraTabControl1_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
        }

        /// <summary>
        /// With disposing true (an explicit Dispose call), the designer components container is
        /// released first. With false, only the base form's cleanup runs. components is null when
        /// the designer created no components.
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

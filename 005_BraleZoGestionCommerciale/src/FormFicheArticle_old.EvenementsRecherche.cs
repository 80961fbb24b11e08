/*
 * Event handlers for an article sheet form, in French. Toolbar and menu clicks open related
 * article windows such as purchase history, stock rectifications, dispatch, tank and sales
 * statistics. The search box and result grid pick which article ChargerFiche loads. The reference
 * grid gives new references an id and saves them, with a recovery path when a reference already
 * exists. Key handlers drive keyboard entry through the fields. The handlers share the nvo, modif,
 * init and chargerArt flags and the gestion_commercialeDataSet1 tables, and nearly every handler
 * passes exceptions to ClassErreur.Erreur with the current company name and Global.version.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Management;
using System.Windows.Forms;

using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.societe_parametres;
using BraleZo.GestionCommerciale.stocks;
using BraleZo.RecupErreur;
using BraleZo.Variables;

using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;

namespace BraleZo.GestionCommerciale
{
  public partial class FormFicheArticle_old : Form
  {
    private void Modif_toolStripButton_Click(object sender, EventArgs e)
    {
      try
      {
        // Any exception from Modifier is logged here instead of reaching the message loop, the
        // same pattern most handlers in this form follow.
        Modifier();
      }
      catch (Exception Err)
      {
        ClassErreur.Erreur(Err.ToString(), Class_societe._nom_courant + " " + Global.version);
      }
    }

    private void Annul_toolStripButton1_Click(object sender, EventArgs e)
    {
      Raz(true);
    }

    private void Justif_toolStripMenuItem1_Click(object sender, EventArgs e)
    {
      Justifier();
    }

    private void DispatchToolStripMenuItem_Click(object sender, EventArgs e)
    {
      // An empty id label means no article is loaded, so the dispatch window is only opened for a
      // saved article.
      if (id_ultraLabel.Text.Trim() != "")
      {
        Form_dispatch frm = new Form_dispatch(Convert.ToInt32(id_ultraLabel.Text));
        frm.Show();
      }
    }

    private void Cuv_toolStripMenuItem1_Click(object sender, EventArgs e)
    {
      try
      {
        // There is no empty-id guard here, so with no article loaded Convert.ToInt32 throws on the
        // blank label and the error is logged.
        Form_cuve frmc = new Form_cuve(Convert.ToInt32(id_ultraLabel.Text), libelle_ultraTextEditor.Text);
        frmc.ShowDialog();
      }
      catch (Exception Err)
      {
        ClassErreur.Erreur(Err.ToString(), Class_societe._nom_courant + " " + Global.version);
      }
    }

    private void Histo_achat_toolStripMenuItem1_Click(object sender, EventArgs e)
    {
      try
      {
        if (id_ultraLabel.Text.Trim() != "")
        {
          // The display label is the trimmed name followed by packaging, capacity and unit, each
          // added only when set: "Huile", "Bidon", "5", "L" gives "Huile Bidon 5 L". The same
          // assembly is repeated in the two handlers below.
          string libelle_article = libelle_ultraTextEditor.Text.Trim();
          if (conditionnement_comboBox.SelectedItem != null)
            libelle_article = libelle_article + " " + conditionnement_comboBox.Text.Trim();
          if (capa_ultraMaskedEdit.Text.Trim() != "")
            libelle_article = libelle_article + " " + capa_ultraMaskedEdit.Text.Trim();
          if (unite_comboBox.SelectedItem != null)
            libelle_article = libelle_article + " " + unite_comboBox.Text.Trim();

          stocks.article.Form_histo_achats frm = new stocks.article.Form_histo_achats(Convert.ToInt32(id_ultraLabel.Text), libelle_article);
          // The history window is non-modal, and Activate brings this sheet back to the front
          // after it opens.
          frm.Show();
          Activate();
        }
        else
          MessageBox.Show("Vous devez d'abord sélectionner un article!");
      }
      catch (Exception Err)
      {
        ClassErreur.Erreur(Err.ToString(), Class_societe._nom_courant + " " + Global.version);
      }
    }

    private void ListeDesArticlesLotsSansÉlémentToolStripMenuItem_Click(object sender, EventArgs e)
    {
      try
      {
        Form_articles_lots_sans_elem frm = new Form_articles_lots_sans_elem();
        frm.Show();
      }
      catch (Exception Err)
      {
        ClassErreur.Erreur(Err.ToString(), Class_societe._nom_courant + " " + Global.version);
      }
    }

    private void RectificationsDeStockToolStripMenuItem_Click(object sender, EventArgs e)
    {
      try
      {
        if (id_ultraLabel.Text.Trim() != "")
        {
          string libelle_article = libelle_ultraTextEditor.Text.Trim();
          if (conditionnement_comboBox.SelectedItem != null)
            libelle_article = libelle_article + " " + conditionnement_comboBox.Text.Trim();
          if (capa_ultraMaskedEdit.Text.Trim() != "")
            libelle_article = libelle_article + " " + capa_ultraMaskedEdit.Text.Trim();
          if (unite_comboBox.SelectedItem != null)
            libelle_article = libelle_article + " " + unite_comboBox.Text.Trim();

          stocks.article.Form_grille_rectifs_stock frm = new stocks.article.Form_grille_rectifs_stock(Convert.ToInt32(id_ultraLabel.Text), libelle_article);
          frm.ShowDialog();
          // ShowDialog blocks until the rectifications grid closes, so ChargerFiche reloads the
          // sheet only afterwards.
          ChargerFiche();
          Activate();
        }
        else
          MessageBox.Show("Vous devez d'abord sélectionner un article!");
      }
      catch (Exception Err)
      {
        ClassErreur.Erreur(Err.ToString(), Class_societe._nom_courant + " " + Global.version);
      }
    }

    private void Ventes_mois_et_annee_toolStripMenuItem1_Click(object sender, EventArgs e)
    {
      string libelle_article = libelle_ultraTextEditor.Text.Trim();
      if (conditionnement_comboBox.SelectedItem != null)
        libelle_article = libelle_article + " " + conditionnement_comboBox.Text.Trim();
      if (capa_ultraMaskedEdit.Text.Trim() != "")
        libelle_article = libelle_article + " " + capa_ultraMaskedEdit.Text.Trim();
      if (unite_comboBox.SelectedItem != null)
        libelle_article = libelle_article + " " + unite_comboBox.Text.Trim();

      // Unlike the two handlers above, this one has no check for a selected article and passes the
      // article field as it stands.
      stocks.article.stats.Form_vente_mois_annee frm = new stocks.article.stats.Form_vente_mois_annee(article, libelle_article);
      frm.ShowDialog();
    }

    private void DétailDesVenteSurUnPériodeToolStripMenuItem_Click(object sender, EventArgs e)
    {
      DetailVentes();
    }

    private void Recherche_ultraTextEditor_KeyDown(object sender, KeyEventArgs e)
    {
      try
      {
        if (e.KeyCode == Keys.Down)
        {
          // The cursor keys move the selection in the result grid while focus stays in the search
          // box, wrapping around at both ends. Only the Down key has its keystroke suppressed.
          e.SuppressKeyPress = true;
          int pos = articleBindingSource.Position;
          if (pos < articleBindingSource.Count - 1)
          {
            pos++;
            articleBindingSource.Position = pos;
            // This uses the binding source position as the grid row index, so it relies on the
            // grid rows following the binding source order.
            rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows[pos];
            rech_ultraGrid.ActiveRow.Selected = true;
          }
          else
          {
            // Past the last row the selection wraps to the first. With 5 rows at position 4, the
            // next position is 0.
            pos = 0;
            articleBindingSource.Position = pos;
            rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows[pos];
            rech_ultraGrid.ActiveRow.Selected = true;
          }
        }
        else if (e.KeyCode == Keys.Up)
        {
          int pos = articleBindingSource.Position;
          if (pos > 0)
          {
            pos--;
            articleBindingSource.Position = pos;
            rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows[pos];
            rech_ultraGrid.ActiveRow.Selected = true;
          }
          else
          {
            // Before the first row the selection wraps to the last, Count - 1. With an empty list
            // this gives -1, the row lookup throws, and the error is logged.
            pos = articleBindingSource.Count - 1;
            articleBindingSource.Position = pos;
            rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows[pos];
            rech_ultraGrid.ActiveRow.Selected = true;
          }
        }
      }
      catch (Exception Err)
      {
        ClassErreur.Erreur(Err.ToString(), Class_societe._nom_courant + " " + Global.version);
      }
    }

    private void Rech_ref_ultraTextEditor_KeyDown(object sender, KeyEventArgs e)
    {
      try
      {
        if (e.KeyCode == Keys.Return)
        {
          ChercherRef();
        }
      }
      catch (SyntaxErrorException)
      {
        MessageBox.Show("Mettre le clavier en position majuscule !");
        rech_ref_ultraTextEditor.Text = "";
        rech_ref_ultraTextEditor.Focus();
      }
      catch (Exception Err)
      {
        ClassErreur.Erreur(Err.ToString(), Class_societe._nom_courant + " " + Global.version);
      }
    }

    private void Recherche_ultraTextEditor_TextChanged(object sender, EventArgs e)
    {
      try
      {
        // Text changes made while the form is initialising or being disposed do not start a
        // search.
        if (!Disposing && !init)
        {
          Rechercher();
        }
      }
      catch (Exception Err)
      {
        ClassErreur.Erreur(Err.ToString(), Class_societe._nom_courant + " " + Global.version);
      }
    }

    private void Rech_ultraGrid_SizeChanged(object sender, EventArgs e)
    {
      try
      {
        // Above 306 px the name column is the grid width minus 70, capped at 400: a 350 px grid
        // gives 280, and 600 gives 530, capped to 400. At 306 px or less the column is fixed at
        // 155. Both branches keep the current cell height.
        if (rech_ultraGrid.Width > 306)
        {
          int W = rech_ultraGrid.Width - 70;
          if (W > 400)
            W = 400;
          int H = rech_ultraGrid.DisplayLayout.Bands[0].Columns["art_libelle"].RowLayoutColumnInfo.PreferredCellSize.Height;
          rech_ultraGrid.DisplayLayout.Bands[0].Columns["art_libelle"].RowLayoutColumnInfo.PreferredCellSize = new Size(W, H);
        }
        else
        {
          int W1 = 155;
          int H1 = rech_ultraGrid.DisplayLayout.Bands[0].Columns["art_libelle"].RowLayoutColumnInfo.PreferredCellSize.Height;
          rech_ultraGrid.DisplayLayout.Bands[0].Columns["art_libelle"].RowLayoutColumnInfo.PreferredCellSize = new Size(W1, H1);
        }
      }
      catch (Exception Err)
      {
        ClassErreur.Erreur(Err.ToString(), Class_societe._nom_courant + " " + Global.version);
      }
    }

    private void Rech_ultraGrid_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
    {
      try
      {
        // The sheet is loaded only when the active row is actually selected. If there is no active
        // row, the access throws and the error is logged.
        if (rech_ultraGrid.ActiveRow.Selected)
        {
          ChargerFiche();
        }
      }
      catch (Exception Err)
      {
        ClassErreur.Erreur(Err.ToString(), Class_societe._nom_courant + " " + Global.version);
      }
    }

    private void Ref_ultraGrid_AfterExitEditMode(object sender, EventArgs e)
    {
    }

    private void Ref_ultraGrid_KeyDown(object sender, KeyEventArgs e)
    {
      try
      {
        // The Delete key is swallowed, so references can only be removed through the context menu,
        // which confirms first and also removes them from the database.
        if (e.KeyCode == Keys.Delete)
        {
          e.Handled = true;
          e.SuppressKeyPress = true;
        }
      }
      catch (Exception Err)
      {
        ClassErreur.Erreur(Err.ToString(), Class_societe._nom_courant + " " + Global.version);
      }
    }

    private void Ref_ultraGrid_AfterCellUpdate(object sender, CellEventArgs e)
    {
    }

    private void Ref_ultraGrid_AfterRowInsert(object sender, RowEventArgs e)
    {
      try
      {
        if (e.Row.Band.Key == "ref_article")
        {
          // The new id is one more than the largest ra_id already in the grid, and never less than
          // the new row's index plus 1. With ids 3 and 7 and a new row at index 2, it gets 8. Null
          // and DBNull ids are skipped.
          int index = e.Row.Index;

          foreach (UltraGridRow row in ref_ultraGrid.Rows)
          {
            if (row.Cells["ra_id"].Value != null && row.Cells["ra_id"].Value != DBNull.Value)
            {
              index = Math.Max(index, Convert.ToInt32(row.Cells["ra_id"].Value));
            }
          }

          e.Row.Cells["ra_id"].Value = index + 1;

          e.Row.Cells["ra_ref"].Value = ref_ultraTextEditor.Text.Trim();

          // A new article has no id yet, so ra_art is set to 0 for now and the row is only pushed
          // into the dataset.
          if (nvo)
          {
            e.Row.Cells["ra_art"].Value = 0;
            ref_ultraGrid.UpdateData();
          }

          if (modif)
          {
            // When editing, the reference is tied to the article of the active search row and
            // saved straight to the database.
            e.Row.Cells["ra_art"].Value = rech_ultraGrid.ActiveRow.Cells["art_id"].Value;
            ref_ultraGrid.UpdateData();
            ref_articleTableAdapter1.Update(gestion_commercialeDataSet1.ref_article);

            // Electronic shelf labels are refreshed when either of the two label addresses is
            // configured.
            if (Class_params.adresse_etiquettes_electroniques.Trim() != "" || Class_params.ses_adresse.Trim().Length > 0)
            {
              stocks.stock.Form_etiket_electronique.Maj_article(Convert.ToInt32(e.Row.Cells["ra_art"].Value));
            }
          }
        }
        else if (e.Row.Band.Key == "prop_vet_ref_ref")
        {
          // Clothing property rows take the size and colour codes and labels currently held by the
          // form.
          e.Row.Cells["pv_taille"].Value = code_taille;
          e.Row.Cells["pv_couleur"].Value = code_couleur;
          e.Row.Cells["Taille"].Value = taille;
          e.Row.Cells["Couleur"].Value = couleur;

          if (modif)
          {
            ref_ultraGrid.UpdateData();
            prop_vetementTableAdapter1.Update(gestion_commercialeDataSet1.prop_vetement);
            // The stock update uses the new row's pv_ref, and the furniture branch below does the
            // same with pm_ref.
            MajStock(Convert.ToInt32(e.Row.Cells["pv_ref"].Value));
          }
        }
        else if (e.Row.Band.Key == "prop_meuble_ref_ref")
        {
          e.Row.Cells["pm_couleur"].Value = code_couleur;
          e.Row.Cells["Couleur"].Value = couleur;

          if (modif)
          {
            ref_ultraGrid.UpdateData();
            prop_meubleTableAdapter1.Update(gestion_commercialeDataSet1.prop_meuble);
            MajStock(Convert.ToInt32(e.Row.Cells["pm_ref"].Value));
          }
        }
      }
      catch (Exception Err)
      {
        // An error whose text contains "UNIQ" or "PRIMARY" is treated as a duplicate reference and
        // leads to the recovery dialog. Any other error is only logged.
        if (Err.ToString().ToUpper().Contains("UNIQ") || Err.ToString().ToUpper().Contains("PRIMARY"))
        {
          ClassErreur.Erreur(Err.ToString(), Class_societe._nom_courant + " " + Global.version);
          // The rejected row is removed before the owner is looked up. This assumes the typed
          // reference is already in the local ref_article table; if it is not, only a warning is
          // shown.
          e.Row.Delete(false);
          // Apostrophes are doubled so the typed reference stays one quoted literal in the
          // DataTable filter.
          DataRow[] refs = gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + ref_ultraTextEditor.Text.Trim().Replace("'", "''") + "'");
          if (refs.Length == 0)
          {
            MessageBox.Show("Cette référence est déjà attribuée à un autre article !", "REFERENCE DEJA EXISTANTE !");
            return;
          }
          int art = Convert.ToInt32(refs[0]["ra_art"]);
          string lib = gestion_commercialeDataSet1.article.Select("art_id=" + art)[0]["art_libelle"].ToString().Trim();
          DialogResult rep = MessageBox.Show("Cette référence est déjà attribuée à un autre article : " + lib + "\n" + "Cliquez sur :\n[OUI]     pour supprimer l'autre référence et l'enregistrer dans cette fiche article.\n[NON]     pour visualiser l'autre fiche article.\n[ANNULER] pour abandonner.", "REFERENCE DEJA EXISTANTE !", MessageBoxButtons.YesNoCancel);
          switch (rep)
          {
            case DialogResult.Cancel:
              break;
            case DialogResult.Yes:
              // Yes deletes the existing reference from the other article. If that works, NvoRef
              // adds it again to this sheet.
              if (ClassArticle.SupprimerRef(ref_ultraTextEditor.Text.Trim()))
              {
                NvoRef();
              }
              else
              {
                MessageBox.Show("Problème lors de la suppression!", "OPERATION ANNULEE");
              }
              break;
            case DialogResult.No:
              // No opens the other owner in a new FormFicheArticle, in the same MDI parent when
              // there is one, and selects that article there.
              FormFicheArticle frm1 = new FormFicheArticle();
              if (MdiParent != null)
              {
                frm1.MdiParent = MdiParent;
              }

              frm1.Show();
              frm1.SelectionnerArt(art);
              break;
          }
        }
        else
        {
          ClassErreur.Erreur(Err.ToString(), Class_societe._nom_courant + " " + Global.version);
        }
      }
    }

    private void Ref_ultraGrid_AfterCellActivate(object sender, EventArgs e)
    {
    }

    private void Ref_ultraGrid_Leave(object sender, EventArgs e)
    {
    }

    private void Ref_ultraTextEditor_KeyDown(object sender, KeyEventArgs e)
    {
      try
      {
        // References can only be entered while creating or editing an article.
        if (modif || nvo)
        {
          if (e.KeyCode == Keys.Return)
          {
            if (ref_ultraTextEditor.Text.Trim() == "")
            {
              // Enter on an empty field moves to the next control, except for a new article with
              // no reference yet, which must get one first.
              if (nvo && ref_ultraGrid.Rows.Count <= 0)
              {
                MessageBox.Show("Vous devez absolument entrer un référence !");
                return;
              }

              e.SuppressKeyPress = true;

              SendKeys.Send("{TAB}");
            }
            else
            {
              if (ref_ultraTextEditor.Text.Trim().Length < 1)
              {
                MessageBox.Show("Vous devez absolument entrer au moins 1 caractère !");
                return;
              }
              else
              {
                // The limit is checked on the untrimmed text: 19 characters are refused unless
                // Program._long_lib is set.
                if (ref_ultraTextEditor.Text.Length > 18 && !Program._long_lib)
                {
                  MessageBox.Show("Vous devez absolument entrer moins de 18 caractère !");
                  return;
                }
                else
                {
                  e.SuppressKeyPress = true;
                  // NvoRef adds the typed reference as a row, and its insertion goes through
                  // Ref_ultraGrid_AfterRowInsert above.
                  NvoRef();
                }
              }
            }
          }
        }
      }
      catch (Exception Err)
      {
        ClassErreur.Erreur(Err.ToString(), Class_societe._nom_courant + " " + Global.version);
      }
    }

    private void Ref_contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
    {
      if (modif || nvo)
      {
        // The reference menu opens only in create or edit mode, and only when the active grid row
        // is also selected.
        if (ref_ultraGrid.ActiveRow == null || (ref_ultraGrid.ActiveRow != null && !ref_ultraGrid.ActiveRow.Selected))
        {
          e.Cancel = true;
        }
      }
      else
      {
        e.Cancel = true;
      }
    }

    private void Suppr_ref_toolStripMenuItem1_Click(object sender, EventArgs e)
    {
      try
      {
        if (ref_ultraGrid.ActiveRow != null && ref_ultraGrid.ActiveRow.Selected)
        {
          if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer la référence : " + ref_ultraGrid.ActiveRow.Cells["ra_ref"].Value + " ? ", "CONFIMATION SUPPRESSION", MessageBoxButtons.YesNo) == DialogResult.Yes)
          {
            // The row is removed from the grid only after ClassArticle.SupprimerRef reports
            // success.
            if (ClassArticle.SupprimerRef(ref_ultraGrid.ActiveRow.Cells["ra_ref"].Value.ToString()))
            {
              int index = ref_ultraGrid.ActiveRow.Index;
              // The active row is cleared before the row at the saved index is deleted. Passing
              // false to Delete skips the grid's own confirmation prompt, since the user has
              // already confirmed.
              ref_ultraGrid.ActiveRow = null;
              ref_ultraGrid.Rows[index].Delete(false);
            }
          }
        }
      }
      catch (Exception Err)
      {
        ClassErreur.Erreur(Err.ToString(), Class_societe._nom_courant + " " + Global.version);
      }
    }

    private void Modif_ref_toolStripMenuItem1_Click(object sender, EventArgs e)
    {
      MessageBox.Show("fonction non implémentée");
    }

    private void Form_article_2_Load(object sender, EventArgs e)
    {
      // When chargerArt is set the form starts with Raz(true). Otherwise it goes into new-article
      // mode further down.
      if (chargerArt)
        Raz(true);
      // With the coefficient-on-purchase-price option on, the coefficient label reads as a
      // sale/purchase-price ratio.
      if (FormParamsDivers.art_coeff_puaht)
      {
        ultraLabel18.Text = "Coef vente/pua:";
      }

      // Both the size and colour pickers sit at the same place, 30 px to the right of the
      // reference editor and 10 px below the form's top edge.
      grill_taille.Top = Top + 10;
      grill_taille.Left = Left + ref_ultraTextEditor.Right + 30;
      grill_coul.Top = Top + 10;
      grill_coul.Left = Left + ref_ultraTextEditor.Right + 30;
      MasquerMenus();
      if (!chargerArt)
      {
        // NvoArt runs only if new-article mode is not already set, and focus then goes to the name
        // field.
        if (!nvo)
        {
          NvoArt();
        }
        ActiveControl = libelle_ultraTextEditor;
        if (ref_recherche.Trim().Length > 0)
        {
          // A reference passed in when the form was created starts a Dilicom lookup right away.
          ChercherDilicom(ref_recherche);
        }
      }
    }

    private void Control_KeyDown(object sender, KeyEventArgs e)
    {
      try
      {
        if (e.KeyCode == Keys.Return)
        {
          // With the book type selected, Enter jumps straight to the author combo. In every other
          // case Enter acts like Tab.
          if (sender == type_comboBox && type_comboBox.SelectedItem == livre)
          {
            ActiveControl = auteur_comboBox2;
          }
          else
          {
            e.SuppressKeyPress = true;
            SendKeys.Send("{TAB}");
          }
        }
      }
      catch (Exception Err)
      {
        ClassErreur.Erreur(Err.ToString(), Class_societe._nom_courant + " " + Global.version);
      }
    }

    private void Form_article_KeyDown(object sender, KeyEventArgs e)
    {
      try
      {
        // Shortcuts: Ctrl+N new, Ctrl+M edit, Ctrl+R reset, Ctrl+D duplicate, Ctrl+S save or stock
        // detail, and F12 validate.
        if (e.Control)
        {
          if (e.KeyCode == Keys.N)
          {
            NvoArt();
          }
          else if (e.KeyCode == Keys.M)
          {
            Modifier();
          }
          else if (e.KeyCode == Keys.R)
          {
            Raz(false);
          }
          else if (e.KeyCode == Keys.D)
          {
            Dupliquer();
          }
          else if (e.KeyCode == Keys.S)
          {
            // Ctrl+S saves only while the save button is visible. Otherwise it opens the stock
            // detail.
            if (enr_toolStripButton.Visible)
            {
              Enregistrer();
            }
            else
            {
              DetailStock();
            }
          }
        }
        else if (e.KeyCode == Keys.F12)
        {
          ValiderArt();
        }
      }
      catch (Exception Err)
      {
        ClassErreur.Erreur(Err.ToString(), Class_societe._nom_courant + " " + Global.version);
      }
    }

    private void Type_comboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
      try
      {
        TraiterType();
      }
      catch (Exception Err)
      {
        ClassErreur.Erreur(Err.ToString(), Class_societe._nom_courant + " " + Global.version);
      }
    }

    private void Gestion_comboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
      try
      {
        if (gestion_comboBox.SelectedItem != null)
        {
          // The stock panel is hidden when management is "Non" and shown for any other value.
          if (gestion_comboBox.SelectedItem.ToString() == "Non")
          {
            stock_gere_panel.Visible = false;
          }
          else
          {
            stock_gere_panel.Visible = true;
          }

          // The warning about stock inconsistencies appears only when a user changes the mode
          // while editing, not while the form fills the combo.
          if (!init && modif)
          {
            MessageBox.Show("Attention ! Modification du code gestion de l'article " + "\n" + "Ceci peut entrainer des anomalies sur le stock de cet article" + "\n" + "Si vous êtes sur(e) de vouloir changer de mode de gestion veuillez vérifier que tout est cohérant pour ce produit après enregistrement ! Quantité en stock , valeur du stock , pump , etc... sinon assurez vous de bien faire les modifications nécessaires");
          }
        }
      }
      catch (Exception Err)
      {
        ClassErreur.Erreur(Err.ToString(), Class_societe._nom_courant + " " + Global.version);
      }
    }

    private void Stock_detail_ultraButton1_Click(object sender, EventArgs e)
    {
      DetailStock();
    }

    private void Libelle_ultraTextEditor_AfterExitEditMode(object sender, EventArgs e)
    {
      try
      {
        if (nvo)
        {
          // Apostrophes become spaces so the name can sit inside the quoted filter below without
          // ending the literal early.
          libelle_ultraTextEditor.Text = libelle_ultraTextEditor.Text.Replace("'", " ");

          if (gestion_commercialeDataSet1.article.Select("art_libelle='" + libelle_ultraTextEditor.Text.Trim() + "'").Length > 0)
          {
            // Answering No to the duplicate-name warning resets the sheet with Raz(true).
            if (MessageBox.Show("Un article avec le même libellé existe déjà ! Êtes vous sûr(e) de vouloir continuer ?", "ARTICLE AVEC MEME LIBELLE", MessageBoxButtons.YesNo) == DialogResult.No)
            {
              Raz(true);
            }
          }
        }
      }
      catch (Exception Err)
      {
        ClassErreur.Erreur(Err.ToString(), Class_societe._nom_courant + " " + Global.version);
      }
    }

    private void Puvttc_ultraMaskedEdit_KeyDown(object sender, KeyEventArgs e)
    {
      try
      {
        if (e.KeyCode == Keys.Return)
        {
          // Enter checks the sale price first. While creating or editing, it then offers to save
          // only if at least one reference exists, and otherwise sends focus to the reference
          // editor.
          ControlePrixVente();
          if (nvo || modif)
          {
            if (ref_ultraGrid.Rows.Count > 0)
            {
              if (MessageBox.Show("Voulez vous enregistrer cet article ?", "VALIDATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
              {
                Enregistrer();
              }
            }
            else
            {
              ref_ultraTextEditor.Focus();
            }
          }
        }
        else if (e.KeyCode == Keys.Next)
        {
          // Page Down opens the second tab and focuses its first price field.
          e.Handled = true;
          e.SuppressKeyPress = true;
          ultraTabControl1.SelectedTab = ultraTabControl1.Tabs[1];
          ActiveControl = prix_2_ultraMaskedEdit1;
          prix_2_ultraMaskedEdit1.Focus();
        }
      }
      catch (Exception Err)
      {
        ClassErreur.Erreur(Err.ToString(), Class_societe._nom_courant + " " + Global.version);
      }
    }

    private void Eco_taxe_ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
    {
      try
      {
        if (e.KeyCode == Keys.Return)
        {
          // Enter moves from the eco-tax field to the markup field, which in turn checks the price
          // and moves on to the minimum price.
          majo_ultraMaskedEdit1.Focus();
        }
      }
      catch (Exception Err)
      {
        ClassErreur.Erreur(Err.ToString(), Class_societe._nom_courant + " " + Global.version);
      }
    }

    private void Majo_ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
    {
      try
      {
        if (e.KeyCode == Keys.Return)
        {
          ControlePrixVente();
          prix_mini_ultraMaskedEdit1.Focus();
        }
      }
      catch (Exception Err)
      {
        ClassErreur.Erreur(Err.ToString(), Class_societe._nom_courant + " " + Global.version);
      }
    }
  }
}

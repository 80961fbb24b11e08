/*
 * Lets the user search clothing articles by label and enter quantities in a color-by-size grid,
 * then collects the non-zero entries as lines for the calling form. Search typing filters the
 * article grid, and activating a row rebuilds the size/color grid from the cached dataset tables.
 * Choosing the row (Enter or double-click) locks it, so the grid can be edited and a different
 * article needs confirmation. Validation reads every editable quantity cell into list_ligne and
 * sets DialogResult. The field selectionne, with art_index_sel and art_id_sel, is the lock state
 * that every handler checks before acting.
 */
namespace BraleZo.GestionCommerciale
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Formulaire de recherche d'articles vêtements avec grille taille × couleur
    /// Permet de saisir les quantités pour chaque combinaison taille/couleur depuis la référence article
    /// </summary>
    public partial class Form_rech_vetement_grille_taille_couleur : Form
    {
        /// <summary>
        /// Identifiant du stock utilisé pour afficher les quantités disponibles
        /// </summary>
        public int stock = 1;

        /// <summary>
        /// Fermeture du formulaire autorisée ; sinon le formulaire est masqué
        /// </summary>
        bool close = true;

        /// <summary>
        /// Article déjà sélectionné pour l'édition d'une ligne existante
        /// </summary>
        bool selectionne = false;

        /// <summary>
        /// Index de la ligne article sélectionnée dans la grille
        /// </summary>
        int art_index_sel = 0;

        /// <summary>
        /// ID de l'article sélectionné
        /// </summary>
        int art_id_sel = 0;

        /// <summary>
        /// Liste de lignes résultante : Liste d'objets ligne_vente_fac
        /// Contient toutes les combinaisons article/couleur/taille avec quantité non nulle
        /// </summary>
        public System.Collections.ArrayList list_ligne = new System.Collections.ArrayList();

        /// <summary>
        /// Constructeur du formulaire
        /// </summary>
        public Form_rech_vetement_grille_taille_couleur()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);

            // Colonne couleur non modifiable
            ultraGrid1.DisplayLayout.Bands[0].Columns[0].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            // The color column shares the header appearance object, so the color names look like
            // row headers rather than data cells.
            ultraGrid1.DisplayLayout.Bands[0].Columns[0].CellAppearance = ultraGrid1.DisplayLayout.Override.HeaderAppearance;

            // raz runs here and runs again in the Load handler, so the dataset tables are filled
            // twice before the form is first shown.
            this.raz();
            ActiveControl = this.rech_ultraTextEditor;
        }

        /// <summary>
        /// Charge les tables depuis la base de données
        /// </summary>
        void raz()
        {
            try
            {
                // Clearing the lock means the next keystroke in the search box filters the article
                // list instead of raising the already-selected warning.
                selectionne = false;
                art_index_sel = 0;
                art_id_sel = 0;

                // Each table adapter has ClearBeforeFill set, so a reload replaces the cached rows
                // instead of appending duplicates.
                this.articleTableAdapter.Fill(gestion_comm.article);
                this.articleBindingSource.Sort = "art_libelle";
                this.ref_articleTableAdapter1.Fill(gestion_comm.ref_article);
                this.prop_vetementTableAdapter1.Fill(gestion_comm.prop_vetement);
                this.couleurTableAdapter1.Fill(gestion_comm.couleur);
                this.tailleTableAdapter1.Fill(gestion_comm.taille);
                // The whole stock_article table is loaded. charger_infos then narrows it in memory
                // by the public stock id together with the article and reference.
                this.stock_articleTableAdapter1.Fill(gestion_comm.stock_article);
                this.famille_tailleTableAdapter1.Fill(gestion_comm.famille_taille);
                this.familleTableAdapter1.Fill(gestion_comm.famille);
                this.fournisseurTableAdapter1.Fill(gestion_comm.fournisseur);
            }
            catch (Exception e)
            {
                RecupErreur.ClassErreur.Erreur(e.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Recherche des articles par libellé
        /// </summary>
        public void rechercher()
        {
            try
            {
                // While an article is locked, typing does not refilter the grid. Keeping the rows
                // unchanged keeps art_index_sel pointing at the locked row.
                if (!selectionne)
                {
                    // Single quotes are doubled so the text stays inside the LIKE literal: typing
                    // l'été gives art_libelle like '%l''été%'. Empty text gives '%%', which shows
                    // every article.
                    this.articleBindingSource.Filter = "art_libelle like '%" + rech_ultraTextEditor.Text.Replace("'", "''") + "%'";
                }
                else
                {
                    article_deja_selectionne();
                }
            }
            catch (Exception e)
            {
                RecupErreur.ClassErreur.Erreur(e.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Charge les infos de l'article sélectionné et construit la grille dynamique
        /// </summary>
        void charger_infos()
        {
            try
            {
                // The row must be both active and selected. AfterRowActivate forces the selection,
                // so keyboard moves from the search box also reach this branch.
                if (rech_ultraGrid.ActiveRow != null && rech_ultraGrid.ActiveRow.Selected == true)
                {
                    if (selectionne == false)
                    {
                        // Quantity entry stays disabled until selectionner locks the article.
                        ultraGrid1.Enabled = false;
                        string id_article = rech_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString();

                        id_ultraLabel1.Text = "Id : " + id_article;
                        art_ultraLabel1.Text = "Article : " + rech_ultraGrid.ActiveRow.Cells["art_libelle"].Value.ToString();
                        puvttc_ultraLabel2.Text = "Puv TTC : " + rech_ultraGrid.ActiveRow.Cells["art_puvttc"].Value.ToString();

                        string fam_id = rech_ultraGrid.ActiveRow.Cells["art_famille"].Value.ToString();
                        // Select(...)[0] throws when no famille row matches. The catch below then
                        // logs the error and leaves the grid in its previous state.
                        fam_ultraLabel1.Text = "Famille : " + gestion_comm.famille.Select("fam_id=" + fam_id)[0]["fam_libelle"].ToString();
                        string fourn_id = rech_ultraGrid.ActiveRow.Cells["art_fournisseur"].Value.ToString();
                        fourn_ultraLabel.Text = "Fournisseur : " + gestion_comm.fournisseur.Select("fourn_id=" + fourn_id)[0]["pers_nom"].ToString();

                        // Nettoyer les colonnes et lignes existantes
                        while (ultraDataSource1.Band.Columns.Count > 1)
                        {
                            // Column 0 (Couleur) is permanent. Every column after it belongs to
                            // the previous article's sizes and is removed, last column first.
                            ultraDataSource1.Band.Columns.RemoveAt(ultraDataSource1.Band.Columns.Count - 1);
                        }
                        while (ultraDataSource1.Rows.Count > 0)
                        {
                            ultraDataSource1.Rows.RemoveAt(ultraDataSource1.Rows.Count - 1);
                        }

                        // Construire les colonnes dynamiques : chaque taille a 2 colonnes (Stock + Quantité)
                        foreach (DataRow r in gestion_comm.famille_taille.Select("ft_fam=" + fam_id))
                        {
                            // Colonne Stock pour cette taille
                            ultraDataSource1.Band.Columns.Add(r["ft_taille"].ToString() + "_stk", typeof(decimal));
                            // The stock column is keyed by the size id plus "_stk" and tagged with
                            // the size id. Cells in this column get NoEdit below, so they are
                            // display only.
                            ultraGrid1.DisplayLayout.Bands[0].Columns[ultraGrid1.DisplayLayout.Bands[0].Columns.Count - 1].Tag = r["ft_taille"];
                            ultraGrid1.DisplayLayout.Bands[0].Columns[ultraGrid1.DisplayLayout.Bands[0].Columns.Count - 1].Header.Caption = "Stock";
                            ultraGrid1.DisplayLayout.Bands[0].Columns[ultraGrid1.DisplayLayout.Bands[0].Columns.Count - 1].Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
                            ultraGrid1.DisplayLayout.Bands[0].Columns[ultraGrid1.DisplayLayout.Bands[0].Columns.Count - 1].Width = 50;
                            ultraGrid1.DisplayLayout.Bands[0].Columns[ultraGrid1.DisplayLayout.Bands[0].Columns.Count - 1].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                            ultraGrid1.DisplayLayout.Bands[0].Columns[ultraGrid1.DisplayLayout.Bands[0].Columns.Count - 1].CellAppearance = ultraGrid1.DisplayLayout.Override.HeaderAppearance;
                            ultraGrid1.DisplayLayout.Bands[0].Columns[ultraGrid1.DisplayLayout.Bands[0].Columns.Count - 1].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;

                            // Colonne Quantité pour cette taille
                            ultraDataSource1.Band.Columns.Add(r["ft_taille"].ToString(), typeof(decimal));
                            // The quantity column is keyed by the bare size id and captioned with
                            // the size label. For family sizes 3 and 4, the columns are Couleur,
                            // 3_stk, 3, 4_stk, 4 at indexes 0 to 4. Each quantity column sits just
                            // after its own stock column.
                            ultraGrid1.DisplayLayout.Bands[0].Columns[ultraGrid1.DisplayLayout.Bands[0].Columns.Count - 1].Header.Caption = gestion_comm.taille.Select("taille_id=" + r["ft_taille"].ToString())[0]["taille_libelle"].ToString();
                            ultraGrid1.DisplayLayout.Bands[0].Columns[ultraGrid1.DisplayLayout.Bands[0].Columns.Count - 1].Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
                            ultraGrid1.DisplayLayout.Bands[0].Columns[ultraGrid1.DisplayLayout.Bands[0].Columns.Count - 1].Width = 80;
                            // Quantity cells start with the header look. Only size/color
                            // combinations that exist for this article are repainted white and
                            // made editable below.
                            ultraGrid1.DisplayLayout.Bands[0].Columns[ultraGrid1.DisplayLayout.Bands[0].Columns.Count - 1].CellAppearance = ultraGrid1.DisplayLayout.Override.HeaderAppearance;
                        }

                        // Traiter les références articles
                        Hashtable htCouleurs = new Hashtable();
                        // Each prop_vetement row is one reference of the article (a size and a
                        // color). Rows are sorted by size, and references that share a color land
                        // on the same grid row.
                        foreach (DataRow r in gestion_comm.prop_vetement.Select("pv_art=" + id_article, "pv_taille"))
                        {
                            int indexLigne = 0;
                            string couleurId = r["pv_couleur"].ToString();

                            // htCouleurs maps a color id to its grid row index, so a color met
                            // again fills its existing row instead of adding a new one.
                            if (htCouleurs.ContainsKey(couleurId))
                            {
                                indexLigne = Convert.ToInt32(htCouleurs[couleurId]);
                            }
                            else
                            {
                                ultraDataSource1.Rows.Add();
                                htCouleurs.Add(couleurId, ultraDataSource1.Rows.Count - 1);

                                // This uses the grid row count, which assumes the grid shows the
                                // data-source row as soon as it is added.
                                indexLigne = ultraGrid1.Rows.Count - 1;
                                // Ajouter la couleur
                                ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Couleur"].Value = gestion_comm.couleur.Select("coul_id=" + couleurId)[0]["coul_libelle"].ToString();
                            }

                            // Récupérer le stock pour cette taille/couleur
                            decimal stockQte = Convert.ToDecimal(gestion_comm.stock_article.Select("sa_stock=" + stock + " and sa_art=" + id_article + " and sa_ref=" + r["pv_ref"].ToString())[0]["sa_qte"]);
                            // The stock quantity comes from the stock_article row for the current
                            // stock, this article and this reference. The code indexes [0], so a
                            // missing row throws and stops the build. The value is shown with no
                            // decimals, for example 12.4 shows as 12. The reference is kept in the
                            // cell Tag.
                            ultraGrid1.Rows[indexLigne].Cells[r["pv_taille"].ToString() + "_stk"].Value = stockQte.ToString("0");
                            ultraGrid1.Rows[indexLigne].Cells[r["pv_taille"].ToString() + "_stk"].Tag = r["pv_ref"];

                            // Rendre la cellule taille saisissable et y stocker la référence article
                            ultraGrid1.Rows[indexLigne].Cells[r["pv_taille"].ToString()].Appearance.BackColor = Color.White;
                            ultraGrid1.Rows[indexLigne].Cells[r["pv_taille"].ToString()].Appearance.BackColor2 = Color.White;
                            ultraGrid1.Rows[indexLigne].Cells[r["pv_taille"].ToString()].Appearance.ForeColor = Color.Black;
                            ultraGrid1.Rows[indexLigne].Cells[r["pv_taille"].ToString()].Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
                            // An editable cell whose Tag holds the reference is what marks a real
                            // combination. AfterCellActivate skips cells without a Tag, and
                            // valider reads the Tag as ra_id.
                            ultraGrid1.Rows[indexLigne].Cells[r["pv_taille"].ToString()].Activation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                            ultraGrid1.Rows[indexLigne].Cells[r["pv_taille"].ToString()].Tag = r["pv_ref"];
                        }
                    }
                    else
                    {
                        // When another article is already locked, a change of selection only asks
                        // whether to switch.
                        article_deja_selectionne();
                    }
                }
                else
                {
                    // With no selected article, the labels are blanked and the dynamic grid is
                    // emptied back to the color column.
                    id_ultraLabel1.Text = "";
                    art_ultraLabel1.Text = "";
                    puvttc_ultraLabel2.Text = "";
                    fam_ultraLabel1.Text = "";

                    while (ultraDataSource1.Band.Columns.Count > 1)
                    {
                        ultraDataSource1.Band.Columns.RemoveAt(ultraDataSource1.Band.Columns.Count - 1);
                    }
                    while (ultraDataSource1.Rows.Count > 0)
                    {
                        ultraDataSource1.Rows.RemoveAt(ultraDataSource1.Rows.Count - 1);
                    }
                }
            }
            catch (Exception e)
            {
                RecupErreur.ClassErreur.Erreur(e.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Sélectionne l'article pour édition des quantités
        /// </summary>
        void selectionner()
        {
            try
            {
                if (selectionne == false)
                {
                    // Locking the article blocks filtering and reloading until the user validates
                    // or confirms a switch.
                    selectionne = true;
                    ultraGrid1.Enabled = true;
                    // The row index is saved so article_deja_selectionne can reactivate this row.
                    // It stays valid because filtering is suspended while locked.
                    art_index_sel = this.rech_ultraGrid.ActiveRow.Index;
                    art_id_sel = Convert.ToInt32(this.rech_ultraGrid.ActiveRow.Cells["art_id"].Value);

                    ultraGrid1.Focus();
                    // Cells[2] is the first quantity column, after Couleur and the first stock
                    // column. Activating it fires AfterCellActivate, which tabs forward to the
                    // first editable cell. If the article has no references, Rows[0] throws after
                    // the lock is already set, and the catch logs it.
                    ultraGrid1.ActiveCell = ultraGrid1.Rows[0].Cells[2];
                }
                else
                {
                    article_deja_selectionne();
                }
            }
            catch (Exception e)
            {
                RecupErreur.ClassErreur.Erreur(e.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Méthode appelée quand l'article a déjà été traité
        /// </summary>
        void article_deja_selectionne()
        {
            try
            {
                // This only reacts when the active row is no longer the locked article. Moving
                // back onto the locked article does nothing.
                if (Convert.ToInt32(rech_ultraGrid.ActiveRow.Cells["art_id"].Value) != art_id_sel)
                {
                    int index = this.rech_ultraGrid.ActiveRow.Index;
                    // The locked row is reactivated first, so the message names the locked
                    // article. It also stays active if the user answers No.
                    this.rech_ultraGrid.ActiveRow = this.rech_ultraGrid.Rows[art_index_sel];
                    if (MessageBox.Show("L'article : " + this.rech_ultraGrid.ActiveRow.Cells["art_libelle"].Value.ToString() + " a déjà été selectionné.\nVoulez vous en sélectionner un autre ?", "CHANGER", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        selectionne = false;
                        // On Yes, the lock is released before returning to the row the user chose,
                        // so charger_infos rebuilds the grid for that article.
                        this.rech_ultraGrid.ActiveRow = this.rech_ultraGrid.Rows[index];
                        charger_infos();
                    }
                }
            }
            catch (Exception e)
            {
                RecupErreur.ClassErreur.Erreur(e.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Valider la saisie : construit la liste des lignes à ajouter
        /// </summary>
        void valider()
        {
            try
            {
                // Clearing first stops a second validation from appending the same lines again.
                list_ligne.Clear();
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in ultraGrid1.Rows)
                {
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridCell c in r.Cells)
                    {
                        // Skip la colonne couleur et les colonnes stock
                        if (c.Column.Index > 1 && !c.Column.Key.Contains("_stk"))
                        {
                            // Index > 1 skips Couleur (0) and the first stock column (1). Later
                            // stock columns are excluded by their _stk suffix, so only quantity
                            // cells get here.
                            if (c.Text.Trim() != "")
                            {
                                // Text still being typed in an edit cell is copied into Value, so
                                // a quantity entered just before validating is counted.
                                c.Value = c.Text;
                            }

                            // Créer la ligne si la quantité est non nulle
                            if (c.Value != null && c.Value.ToString().Trim() != "" && Convert.ToDecimal(c.Value) != 0)
                            {
                                // Blank and zero quantities are skipped, and negative ones are
                                // kept. Non-numeric text makes Convert.ToDecimal throw, so
                                // DialogResult is not set and lines already added stay in
                                // list_ligne. The stock is read from Index - 1, the paired stock
                                // column: quantity column 4 reads column 4_stk at index 3. The
                                // size is the header caption, that is, the size label.
                                ligne_vente_fac vf = new ligne_vente_fac
                                {
                                    art_id = art_id_sel,
                                    art_lib = rech_ultraGrid.ActiveRow.Cells["art_libelle"].Value.ToString(),
                                    coul = r.Cells["Couleur"].Value.ToString(),
                                    ctva = rech_ultraGrid.ActiveRow.Cells["art_tva"].Value.ToString(),
                                    fam = Convert.ToInt16(rech_ultraGrid.ActiveRow.Cells["art_famille"].Value.ToString()),
                                    pruht = Convert.ToDecimal(rech_ultraGrid.ActiveRow.Cells["art_pruht"].Value.ToString()),
                                    puvtcc = Convert.ToDecimal(rech_ultraGrid.ActiveRow.Cells["art_puvttc"].Value.ToString()),
                                    qte = Convert.ToDecimal(c.Value),
                                    ra_id = Convert.ToInt16(c.Tag),
                                    ra_ref = gestion_comm.ref_article.Select("ra_art=" + art_id_sel.ToString() + " and ra_id=" + c.Tag.ToString())[0]["ra_ref"].ToString(),
                                    stock = Convert.ToDecimal(r.Cells[c.Column.Index - 1].Value.ToString()),
                                    taille = c.Column.Header.Caption
                                };

                                list_ligne.Add(vf);
                            }
                        }
                    }
                }

                // Setting DialogResult closes the form when it is shown modally, and the caller
                // then reads list_ligne.
                this.DialogResult = DialogResult.OK;
                // The lock is cleared before the search text is emptied, so the resulting
                // TextChanged resets the filter instead of showing the switch warning.
                selectionne = false;
                art_index_sel = 0;
                art_id_sel = 0;
                rech_ultraTextEditor.Text = "";
            }
            catch (Exception e)
            {
                RecupErreur.ClassErreur.Erreur(e.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Annuler la saisie
        /// </summary>
        void annuler()
        {
            try
            {
                // Cancel leaves list_ligne as it was, so the caller should check DialogResult
                // before using it.
                this.DialogResult = DialogResult.Cancel;
            }
            catch (Exception e)
            {
                RecupErreur.ClassErreur.Erreur(e.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        // Événements du formulaire

        private void Form_rech_vetement_grille_taille_couleur_Load(object sender, EventArgs e)
        {
            // The tables are reloaded each time the form loads, which also clears any lock left
            // from an earlier use of the form.
            raz();
        }

        private void splitContainer1_Panel1_SizeChanged(object sender, EventArgs e)
        {
        }

        private void rech_ultraTextEditor_TextChanged(object sender, EventArgs e)
        {
            // Every keystroke re-applies the filter, or asks about a switch while an article is
            // locked.
            rechercher();
        }

        private void rech_ultraTextEditor_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // With an empty result list, keys in the search box are ignored, including the
                // locked-article check.
                if (rech_ultraGrid.Rows.Count > 0)
                {
                    if (selectionne == false)
                    {
                        if (e.KeyCode == Keys.Return)
                        {
                            if (this.rech_ultraGrid.ActiveRow != null)
                            {
                                // The key press is suppressed so Enter only selects the article
                                // and does not reach the text box.
                                e.SuppressKeyPress = true;
                                selectionner();
                            }
                        }
                        else
                        {
                            // Down moves to the next row and wraps from the last row to the first.
                            // With no active row, it starts at row 0.
                            if (e.KeyCode == Keys.Down)
                            {
                                e.SuppressKeyPress = true;
                                if (this.rech_ultraGrid.ActiveRow != null)
                                {
                                    if (this.rech_ultraGrid.ActiveRow.Index < rech_ultraGrid.Rows.Count - 1)
                                    {
                                        this.rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows[this.rech_ultraGrid.ActiveRow.Index + 1];
                                    }
                                    else
                                    {
                                        this.rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows[0];
                                    }
                                }
                                else
                                {
                                    this.rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows[0];
                                }
                            }
                            else
                            {
                                // Up moves to the previous row and wraps from row 0 to the last
                                // row. With no active row, it still starts at row 0.
                                if (e.KeyCode == Keys.Up)
                                {
                                    e.SuppressKeyPress = true;
                                    if (this.rech_ultraGrid.ActiveRow != null)
                                    {
                                        if (this.rech_ultraGrid.ActiveRow.Index > 0)
                                        {
                                            this.rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows[this.rech_ultraGrid.ActiveRow.Index - 1];
                                        }
                                        else
                                        {
                                            this.rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows[rech_ultraGrid.Rows.Count - 1];
                                        }
                                    }
                                    else
                                    {
                                        this.rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows[0];
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // While an article is locked, any key in the search box runs the switch
                        // check.
                        article_deja_selectionne();
                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void rech_ultraGrid_AfterRowActivate(object sender, EventArgs e)
        {
            try
            {
                // Selecting the activated row fires AfterSelectChange, which reaches charger_infos
                // and meets its Selected check.
                this.rech_ultraGrid.ActiveRow.Selected = true;
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void rech_ultraGrid_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            // Every selection change rebuilds the size/color grid, unless an article is locked.
            charger_infos();
        }

        private void rech_ultraGrid_DoubleClickCell(object sender, Infragistics.Win.UltraWinGrid.DoubleClickCellEventArgs e)
        {
            // A double-click on a cell and a double-click on a row both lock the article.
            selectionner();
        }

        private void rech_ultraGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            selectionner();
        }

        private void ultraGrid1_AfterCellActivate(object sender, EventArgs e)
        {
            // The cursor skips the color and stock cells and any size that does not exist in this
            // color: each sends Tab, which activates the next cell and runs this handler again
            // until a tagged, editable cell is reached.
            try
            {
                // Si la cellule a un Tag (référence article) et elle est activable, aller en édition
                if (ultraGrid1.ActiveCell.Tag == null || !ultraGrid1.ActiveCell.CanEnterEditMode)
                {
                    // Aller à la cellule suivante accessible
                    SendKeys.Send("{TAB}");
                }
                else
                {
                    if (ultraGrid1.ActiveCell.CanEnterEditMode)
                    {
                        // Entering edit mode at once lets the user type a quantity without first
                        // clicking the cell.
                        ultraGrid1.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void ultraGrid1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Enter is turned into Tab, so Enter also moves to the next cell, skipping
                    // non-editable ones.
                    e.SuppressKeyPress = true;
                    SendKeys.Send("{TAB}");
                }
                else if (e.KeyCode == Keys.Tab && ultraGrid1.ActiveCell == ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells[ultraGrid1.DisplayLayout.Bands[0].Columns.Count - 1])
                {
                    // Tab sur la dernière cellule = Valider
                    if (MessageBox.Show("Valider ?", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // Tab on the last column of the last row asks for confirmation. Yes builds
                        // list_ligne and closes the form.
                        valider();
                    }
                    else
                    {
                        // No sends the cursor back to the first quantity column, which tabs
                        // forward to the first editable cell.
                        ultraGrid1.ActiveCell = ultraGrid1.Rows[0].Cells[2];
                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void annul_toolStripButton1_Click(object sender, EventArgs e)
        {
            annuler();
        }

        private void valider_toolStripButton1_Click(object sender, EventArgs e)
        {
            valider();
        }

        private void Form_rech_vetement_grille_taille_couleur_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a user close with no result set is cancelled and the form hidden, which keeps
            // its loaded tables and grid for later reuse. When close is true, or a result was set,
            // the form closes normally.
            if (e.CloseReason == CloseReason.UserClosing && this.DialogResult == DialogResult.None && !close)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}

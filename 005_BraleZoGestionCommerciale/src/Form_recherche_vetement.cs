/*
 * Lets the user find an active article by label or id, narrow it by size and colour to one
 * reference, and hand that reference back in the public reference field with DialogResult OK. raz
 * loads the dataset tables, trier filters the article list as the search text changes, and
 * activating a grid row selects it. That selection runs selection_art, which limits the size and
 * colour lists to the article's prop_vetement rows. Choosing a size or a colour narrows the other
 * list through selection_taille or selection_couleur, and envoyer_selection resolves the final
 * reference. d_ref_prop_null and the visibility of the Autre button carry state between these
 * steps; when close is false, closing the window by the user only hides it.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BraleZo.RecupErreur;
using BraleZo.ComptaPaye;

namespace BraleZo.GestionCommerciale
{
    public partial class Form_recherche_vetement : Form
    {
        #region initialisation
        /// <summary>
        /// First ref_article row of the active article that has no prop_vetement row. selection_art
        /// resets it on every row change and sets it; envoyer_selection(false) reads its ra_ref. It
        /// stays null when every reference has properties.
        /// </summary>
        private DataRow d_ref_prop_null = null;
        /// <summary>
        /// token pour je fermeture de la fenetre des produits
        /// </summary>
        bool close = true;
        /// <summary>
        /// cette variable retourne par la methode showdialog contient la reference de l'article choisi
        /// </summary>
        public string reference = "";
        /// <summary>
        /// constructeur de la forme qui sera apeller affin de trouver un vetement
        /// </summary>
        /// <param name="close">la fenetre doit elle ce fermer lors d'un clic sur la croix</param>
        public Form_recherche_vetement(bool close)
        {
            // Must run before raz, which uses the table adapters and binding sources created here.
            InitializeComponent();
            //couleur
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            //fermeture ou invisible
            this.close = close;
            //remise a plat des variables et composants
            this.raz();
        }
        /// <summary>
        /// remettre les variables et composants a plat
        /// </summary>
        private void raz()
        {
            try
            {
                // Only active articles are fetched, while the other tables are loaded in full so
                // the selection methods can query them in memory with DataTable.Select.
                this.articleTableAdapter.FillByactif(this.gestion_commercialeDataSet1.article);
                this.ref_articleTableAdapter1.Fill(this.gestion_commercialeDataSet1.ref_article);
                this.stock_articleTableAdapter1.Fill(this.gestion_commercialeDataSet1.stock_article);
                this.prop_vetementTableAdapter1.Fill(this.gestion_commercialeDataSet1.prop_vetement);
                this.couleurTableAdapter1.Fill(this.gestion_commercialeDataSet1.couleur);
                this.tailleTableAdapter1.Fill(this.gestion_commercialeDataSet1.taille);
                this.tvaTableAdapter1.Fill(this.gestion_commercialeDataSet1.TVA);
                // Keeps the grid in alphabetical order of label whatever filter is applied.
                this.articleBindingSource.Sort = "art_libelle";
                // Focus starts in the search box so typing filters at once.
                this.ActiveControl = this.rech_ultraTextEditor;
            }
            catch (Exception e)
            {
                // Tables filled before the failure stay loaded and the form stays usable.
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }
        #endregion
        #region fonctionnement
        /// <summary>
        /// echapper une valeur placee dans un filtre like
        /// </summary>
        private static string echapper_like(string valeur)
        {
            // Prepares text for a quoted DataColumn LIKE expression: brackets and the wildcards *
            // and % are wrapped in brackets and a single quote is doubled. For example 50%'s
            // becomes 50[%]''s. A null value becomes an empty string, which matches every label.
            StringBuilder sb = new StringBuilder();
            foreach (char c in valeur ?? "")
            {
                if (c == '[' || c == ']' || c == '*' || c == '%')
                    sb.Append('[').Append(c).Append(']');
                else if (c == '\'')
                    sb.Append("''");
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }
        /// <summary>
        /// previligier les articles
        /// </summary>
        private void trier()
        {
            try
            {
                int id;
                // Numeric text also matches on the id. For 12 the filter is art_actif='O' and
                // (art_libelle like '%12%' or art_id=12). Only the parse uses the trimmed text.
                string filtre_id = int.TryParse(rech_ultraTextEditor.Text.Trim(), out id) ? " or art_id=" + id : "";
                articleBindingSource.Filter = "art_actif='O' and (art_libelle like '%" + echapper_like(rech_ultraTextEditor.Text) + "%'" + filtre_id + ")";
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// quand on selectionne une ligne on met a jour les comboBox taille et couleur
        /// </summary>
        private void selection_art()
        {
            try {
                if (ultraGrid1.ActiveRow != null)
                {
                    // Clears the state left by the previously selected article before the scan.
                    d_ref_prop_null = null;
                    autre_vet_ultraButton.Visible = false;
                    //reinitialiser la selection
                    taille_comboBox.SelectedItem = null;
                    coul_comboBox.SelectedItem = null;
                    //REF=> si au moins une refs n'a pas de propriétés cela veut dire qu'il existe un produit sans couleur et sans taille donc on affiche taille et couleur =0
                    string filtre_taille = "";
                    string filtre_couleur = "";
                    // For each reference of the article, only the first prop_vetement row of that
                    // reference counts in this loop. Only the first reference without any row
                    // shows the Autre button and is stored, because the Visible check blocks later
                    // ones.
                    foreach (DataRow ref_r in gestion_commercialeDataSet1.ref_article.Select("ra_art=" + ultraGrid1.ActiveRow.Cells["art_id"].Value.ToString()))
                    {
                        var prop_vet = gestion_commercialeDataSet1.prop_vetement.Select("pv_art=" + ref_r["ra_art"].ToString() + " and pv_ref=" + ref_r["ra_id"].ToString());
                        if (prop_vet.Length > 0)
                        {
                            filtre_taille += "taille_id=" + prop_vet[0]["pv_taille"].ToString() + " or ";
                            filtre_couleur += "coul_id=" + prop_vet[0]["pv_couleur"].ToString() + " or ";
                        }
                        else
                        {
                            if (!autre_vet_ultraButton.Visible)
                            {
                                autre_vet_ultraButton.Visible = true;
                                d_ref_prop_null = ref_r;
                            }
                        }

                    }
                    // Adds every property row of the article, so ids from the first loop may be
                    // repeated; repeated or-terms do not change the filter's result.
                    foreach (DataRow pv_r in gestion_commercialeDataSet1.prop_vetement.Select("pv_art=" + ultraGrid1.ActiveRow.Cells["art_id"].Value.ToString()))
                    {
                        filtre_taille += "taille_id=" + pv_r["pv_taille"].ToString() + " or ";
                        filtre_couleur += "coul_id=" + pv_r["pv_couleur"].ToString() + " or ";
                    }
                    //quand on choisi un article, au moins une reference n'as pas de propriétés on affiche les propriétés avec id = 0
                    filtre_taille += "taille_id=0";
                    // The id=0 term closes the or-chain so the expression stays valid even with no
                    // property row. One reference with size 3 gives taille_id=3 or taille_id=3 or
                    // taille_id=0.
                    filtre_couleur += "coul_id=0";
                    tailleBindingSource.Filter = filtre_taille;
                    // Selection is cleared after each filter change so the combo handlers, which
                    // require a selected item, do nothing.
                    taille_comboBox.SelectedItem = null;
                    couleurBindingSource.Filter = filtre_couleur;
                    coul_comboBox.SelectedItem = null;
                    //si il y a seulement une propriété choisi on choisi
                    if (taille_comboBox.Items.Count == 1 && coul_comboBox.Items.Count == 1)
                    {
                        taille_comboBox.SelectedIndex = 0;
                        coul_comboBox.SelectedIndex = 0;
                    }
                    else
                    {
                        taille_comboBox.SelectedItem = null;
                        coul_comboBox.SelectedItem = null;
                    }
                }
                else
                {
                    // Reached only when no row is active.
                    MessageBox.Show("erreur selection art");
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// choisir l'article actif et les propriétés associés utile via readonly grid, textchanged, definir la plus proche, touch enter ou doubleclick
        /// </summary>
        private void valider_art()
        {
            try
            {
                // Nothing happens when the filter left no rows.
                if (ultraGrid1.Rows.Count > 0)
                {
                    if (ultraGrid1.ActiveRow == null)
                    {
                        MessageBox.Show("valider_art : on devrait forcement avoir un element actif");
                        return;
                    }
                    //si un seul article envoyer le produit ; si plusieurs ouvrir le dropdown
                    if ((taille_comboBox.Items.Count <= 1 && coul_comboBox.Items.Count <= 1))
                    {
                        if (taille_comboBox.Items.Count > 0)
                        {
                            taille_comboBox.SelectedIndex = 0;
                            coul_comboBox.SelectedIndex = 0;
                            //si au moins une reference est null et qu'il y a une propiété le msgBox doit pouvoir ce lancer
                            if (!autre_vet_ultraButton.Visible)
                            {
                                envoyer_selection(true);
                            }
                        }
                        else
                        {
                            envoyer_selection(false);
                        }

                    }
                    else
                    {
                        // Several choices remain, so the user picks a size first.
                        taille_comboBox.Focus();

                    }
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// recalcul le contentieux de couleurs en fonction de la taille choisie
        /// </summary>
        private void selection_taille()
        {
            try
            {
                // Acts only for a selected active row and a chosen size; if a colour is already
                // chosen the pair is complete and is sent at once.
                if (ultraGrid1.ActiveRow != null && ultraGrid1.ActiveRow.Selected && taille_comboBox.SelectedItem != null)
                {
                    if (coul_comboBox.SelectedItem != null)
                    {
                        envoyer_selection(true);
                        return;
                    }
                    string filtre_couleur = "";
                    foreach (DataRow ref_r in gestion_commercialeDataSet1.ref_article.Select("ra_art=" + ultraGrid1.ActiveRow.Cells["art_id"].Value.ToString()))
                    {
                        // SelectedValue is a taille_id because ValueMember is taille_id, so only
                        // colours paired with that size on the article's references remain.
                        var prop_vet = gestion_commercialeDataSet1.prop_vetement.Select("pv_art=" + ref_r["ra_art"].ToString() + " and pv_ref=" + ref_r["ra_id"].ToString() + " and pv_taille=" + taille_comboBox.SelectedValue.ToString());
                        if (prop_vet.Length > 0)
                        {
                            filtre_couleur += "coul_id=" + prop_vet[0]["pv_couleur"].ToString() + " or ";
                        }
                    }
                    // Same closing id=0 term as in selection_art.
                    filtre_couleur += "coul_id=0";
                    couleurBindingSource.Filter = filtre_couleur;
                    coul_comboBox.SelectedItem = null;
                    // A single remaining colour completes the pair automatically; otherwise focus
                    // moves to the colour list.
                    if (coul_comboBox.Items.Count == 1)
                    {
                        coul_comboBox.SelectedIndex = 0;
                        envoyer_selection(true);
                    }
                    else
                    {
                        coul_comboBox.Focus();
                    }
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// recalcul le contentieux de taille en fonction de la couleur choisie
        /// </summary>
        private void selection_couleur()
        {
            try
            {
                // Mirror of selection_taille with the roles of size and colour swapped.
                if (ultraGrid1.ActiveRow != null && ultraGrid1.ActiveRow.Selected && coul_comboBox.SelectedItem != null)
                {
                    if (taille_comboBox.SelectedItem != null)
                    {
                        envoyer_selection(true);
                        return;
                    }
                    string filtre_taille = "";
                    foreach (DataRow ref_r in gestion_commercialeDataSet1.ref_article.Select("ra_art=" + ultraGrid1.ActiveRow.Cells["art_id"].Value.ToString()))
                    {
                        // Keeps only sizes paired with the chosen colour; SelectedValue is a
                        // coul_id.
                        var prop_vet = gestion_commercialeDataSet1.prop_vetement.Select("pv_art=" + ref_r["ra_art"].ToString() + " and pv_ref=" + ref_r["ra_id"].ToString() + " and pv_couleur=" + coul_comboBox.SelectedValue.ToString());
                        if (prop_vet.Length > 0)
                        {
                            filtre_taille += "taille_id=" + prop_vet[0]["pv_taille"].ToString() + " or ";
                        }
                    }
                    filtre_taille += "taille_id=0";
                    tailleBindingSource.Filter = filtre_taille;
                    taille_comboBox.SelectedItem = null;
                    // A single remaining size completes the pair; otherwise the size list gets
                    // focus.
                    if (taille_comboBox.Items.Count == 1)
                    {
                        taille_comboBox.SelectedIndex = 0;
                        envoyer_selection(true);
                    }
                    else
                    {
                        taille_comboBox.Focus();
                    }
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// envoyer les données utile à la méthode show dialog
        /// </summary>
        private void envoyer_selection(bool prop)
        {
            try {
                if (prop)
                {
                    // Two lookups: the first prop_vetement row of the article with the chosen size
                    // and colour gives pv_ref, then the ref_article row with that ra_id gives
                    // ra_ref. For article 7, size 3 and colour 5, a property row with pv_ref 2
                    // leads to ref_article row ra_art=7 and ra_id=2. If either lookup finds
                    // nothing, indexing [0] throws, the catch logs it and DialogResult stays
                    // unchanged.
                    reference = gestion_commercialeDataSet1.ref_article.Select("  ra_art=" + ultraGrid1.ActiveRow.Cells["art_id"].Value.ToString() + " and ra_id=" + gestion_commercialeDataSet1.prop_vetement.Select("   pv_art=" + ultraGrid1.ActiveRow.Cells["art_id"].Value.ToString() + " and pv_taille=" + taille_comboBox.SelectedValue.ToString() + "and pv_couleur=" + coul_comboBox.SelectedValue.ToString())[0]["pv_ref"].ToString())[0]["ra_ref"].ToString();
                }
                else
                {
                    // Returns the reference stored by selection_art for an article reference
                    // without size or colour.
                    reference = d_ref_prop_null["ra_ref"].ToString();

                }
                // Setting DialogResult on a modal form closes it, and ShowDialog returns OK to the
                // caller, who reads reference.
                DialogResult = DialogResult.OK;
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        #endregion
        #region events
        private void Form_recherche_vetement_Load(object sender, EventArgs e)
        {
            // ClearBeforeFill is set on every adapter, so reloading replaces rows instead of
            // appending them.
            this.raz();
        }

        private void Form_recherche_vetement_FormClosing(object sender, FormClosingEventArgs e)
        {
            // With close false, a title-bar close with no result yet is cancelled and the form is
            // hidden, so the same instance and its loaded tables can be shown again. Closings
            // caused by setting DialogResult pass through.
            if (e.CloseReason == CloseReason.UserClosing && this.DialogResult == DialogResult.None && !close)
            {
                e.Cancel = true;
                this.Hide();
            }
        }

        private void Form_recherche_vetement_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                // Activating and selecting the first row runs selection_art, so the combos match
                // the highlighted article as soon as the form appears.
                if (ultraGrid1.Rows.Count > 0)
                {
                    ultraGrid1.Rows[0].Activate();
                    ultraGrid1.Rows[0].Selected = true;
                }
            }
        }

        private void Form_recherche_vetement_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // KeyPreview is set, so Escape reaches the form whichever control has focus.
                DialogResult = DialogResult.Cancel;
            }
        }

        private void rech_ultraTextEditor_TextChanged(object sender, EventArgs e)
        {
            // Each change of text refilters the grid.
            this.trier();
        }

        private void rech_ultraTextEditor_KeyDown(object sender, KeyEventArgs e)
        {
            try {
                if (e.KeyCode == Keys.Enter)
                {
                    // Keeps Enter from also reaching the editor itself.
                    e.SuppressKeyPress = true;
                    this.valider_art();
                }
                if (e.KeyCode == Keys.Down)
                {
                    e.SuppressKeyPress = true;
                    // Down and Up move the active row with wraparound. With 3 rows and index 2
                    // active, Down goes to row 0; from row 0, Up goes to row 2. An exception, for
                    // example with no active row, is logged.
                    if (ultraGrid1.ActiveRow.Index < ultraGrid1.Rows.Count - 1)
                    {
                        ultraGrid1.Rows[ultraGrid1.ActiveRow.Index + 1].Activate();
                    }
                    else
                    {
                        ultraGrid1.Rows[0].Activate();
                    }
                }
                else if (e.KeyCode == Keys.Up)
                {
                    e.SuppressKeyPress = true;
                    if (ultraGrid1.ActiveRow.Index > 0)
                    {
                        ultraGrid1.Rows[ultraGrid1.ActiveRow.Index - 1].Activate();
                    }
                    else
                    {
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Activate();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void ultraGrid1_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            try
            {
                // Activating first makes valider_art work on the double-clicked row.
                e.Row.Activate();
                this.valider_art();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void ultraGrid1_Enter(object sender, EventArgs e)
        {
        }

        private void ultraGrid1_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            if (ultraGrid1.ActiveRow != null)
            {
                // AfterRowActivate selects the active row, so this message shows only if that link
                // is broken.
                if (!ultraGrid1.ActiveRow.Selected)
                {
                    MessageBox.Show("zut");
                    return;
                }
                //lors de l'ouverture de la form la grid dois avoir un element selectionner si ce n'est pas le cas le soft plante
                this.selection_art();
            }
        }

        private void ultraGrid1_AfterRowActivate(object sender, EventArgs e)
        {
            // Selecting here fires AfterSelectChange and so selection_art, which is how arrow keys
            // in the search box update the combos.
            ultraGrid1.ActiveRow.Selected = true;
        }

        private void taille_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Fires for programmatic changes too, such as those made in selection_art and
            // valider_art.
            this.selection_taille();
        }

        private void coul_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.selection_couleur();
        }

        private void taille_comboBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                // Stops the arrow key from changing the selected size and triggering
                // selection_taille.
                e.SuppressKeyPress = true;
            }
        }

        private void coul_comboBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                // Stops the arrow key from changing the selected colour and triggering
                // selection_couleur.
                e.SuppressKeyPress = true;
            }
        }

        private void taille_comboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }

        private void autre_vet_ultraButton_Click(object sender, EventArgs e)
        {
            // Explicit choice of the article's reference that has no size or colour.
            this.envoyer_selection(false);
        }
        #endregion
    }
}

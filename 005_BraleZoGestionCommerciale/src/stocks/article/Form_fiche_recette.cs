/*
 * Edits the ingredient list (recipe) of one article. On Load, Raz reads the recipe rows of the
 * article whose id came into the constructor and binds them to the grid. The user types a
 * reference in a row and presses Enter. ChercherArt then resolves it, by exact match or through
 * the search dialog, fills the row's read-only cells and tabs on to the quantity. Enter on a
 * quantity adds or reuses a blank row. Enregistrer replaces the stored recipe with the grid's rows
 * in one transaction. _art_id, the reused search form rech and the last resolved article art are
 * shared across these calls.
 */
using Infragistics.Win.UltraWinGrid;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;


namespace BraleZo.GestionCommerciale.stocks.article
{
    public partial class Form_fiche_recette : Form
    {
        /// <summary>
        /// Only stores the id; the grid is filled later by the Load handler, by which time _art_id
        /// is set.
        /// </summary>
        public Form_fiche_recette(int art_id)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            _art_id = art_id;
        }
        /// <summary>
        /// A single search form is built with this form and reused by every ChercherArt call
        /// instead of one per lookup.
        /// </summary>
        Form_rech_art_vente rech = new Form_rech_art_vente(false, "F");
        int _art_id;
        /// <summary>
        /// Set by ChercherArt when a reference resolves, and read in the same call for the type
        /// check and to fill the row.
        /// </summary>
        ClassArticle art;
        private void Raz()
        {
            try
            {
                ClassArticle rarticle = new ClassArticle(_art_id, false, null);
                titre_ultraLabel1.Text = rarticle.art_libelle + " " + rarticle.art_capacite.ToString() + " " + rarticle.art_unite;
                BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // The rec_art filter sits in the join. The ref_article join keeps, for each
                // ingredient, only the reference with the smallest ra_id, so an ingredient with
                // several references yields one row and one with none yields no row. The aliases
                // must match the grid's column keys LIBELLE, CAPA, UNITE and Référence.
                bd.Cmd.CommandText = "select rec_ingredient,rec_qte,art_libelle as LIBELLE, art_capacite as CAPA, art_unite as UNITE,"
                   + @"ra_ref as Référence 
                    ,art_pruht as pruht 
                    from recette_article" +
                   " join article on rec_art=@art and art_id=rec_ingredient" +
                    @" join ref_article on rec_ingredient=ra_art and ra_id in (select min(ra_id) from ref_article where ra_art=rec_ingredient) ";
                bd.AjouterParam("@art", _art_id);
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                ultraGrid.DataSource = dt;
                // An empty recipe gets one blank row so typing can start at once.
                if (dt.Rows.Count == 0)
                {
                    ajouter_ligne();
                }
            }

            catch (Exception ex)
            { BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + BraleZo.ComptaPaye.Class_version.numero_version); }

        }

        private void ajouter_ligne()
        {
            try
            {
                // A row is added only when the grid is empty or the last row already holds an
                // ingredient id; otherwise the blank last row is reused, so repeated Ctrl+N never
                // stacks empty rows. Focus lands on the id cell, which the layout sets to NoEdit,
                // so AfterCellActivate tabs on to the reference cell beside it.
                if ((ultraGrid.Rows.Count == 0) || (ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["rec_ingredient"].Text.Trim() != ""))
                {
                    UltraGridRow unevente = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    ultraGrid.ActiveCell = unevente.Cells["rec_ingredient"];

                }
                else { ultraGrid.ActiveCell = ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["rec_ingredient"]; }
            }
            catch (Exception ex)
            { BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + BraleZo.ComptaPaye.Class_version.numero_version); }
        }

        private void ChercherArt()
        {
            try
            {

                // Reloads the search form's article data before each lookup, so the exact-match
                // test below sees current references.
                rech.Charger_art();
                // Exactly one ref_article row whose ra_ref equals the typed text counts as a
                // direct hit; zero or several matches go to the search dialog.
                if (rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + ultraGrid.ActiveCell.Text + "'").Length == 1)
                {
                    // If the row already holds the article this reference belongs to, nothing is
                    // reloaded and focus just moves on.
                    if ((ultraGrid.ActiveRow.Cells["rec_ingredient"].Value != null) && (ultraGrid.ActiveRow.Cells["rec_ingredient"].Value != DBNull.Value)
                            && (Convert.ToInt32(ultraGrid.ActiveRow.Cells["rec_ingredient"].Value) == Convert.ToInt32(rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + ultraGrid.ActiveRow.Cells["Référence"].Text.Trim() + "'")[0]["ra_art"])))
                    {
                        SendKeys.Send("{TAB}");
                        return;
                    }
                    ultraGrid.ActiveRow.Cells["Référence"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + ultraGrid.ActiveCell.Text + "'")[0]["ra_ref"];
                    // The article id is looked up again from the reference just stored, then the
                    // full article is loaded for the checks below.
                    ultraGrid.ActiveRow.Cells["rec_ingredient"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + ((object)ultraGrid.ActiveRow.Cells["Référence"].Value).ToString() + "'")[0]["ra_art"];
                    art = new ClassArticle(Convert.ToInt32(ultraGrid.ActiveRow.Cells["rec_ingredient"].Value), false, null);
                }
                else
                {
                    // The dialog opens prefilled with the typed text; on OK it supplies both the
                    // chosen reference and the article id.
                    rech.rech_ultraTextEditor.Text = ultraGrid.ActiveCell.Text;
                    if (rech.ShowDialog() == DialogResult.OK)
                    {
                        ultraGrid.ActiveRow.Cells["Référence"].Value = rech.reference;
                        ultraGrid.ActiveRow.Cells["rec_ingredient"].Value = rech.art_id;
                        art = new ClassArticle(rech.art_id, false, null);
                    }
                    else
                    {
                        // On cancel the row is left unchanged and focus returns to the id cell,
                        // which passes it on again through AfterCellActivate.
                        ultraGrid.ActiveCell = ultraGrid.ActiveRow.Cells["rec_ingredient"];
 
                        return;
                    }

                }
                // Articles of type "P" or "M" are refused: both key cells are cleared and focus
                // returns, so the row stays empty and is skipped on save.
                switch (art.art_type)
                {
                    case "P":
                    case "M": MessageBox.Show("Vous ne pouvez pas enregistrer d'article de type Pack ou Lot à partir de ce menu pour l'instant !\nIl faut sélectionner l'article unitaire");
                        ultraGrid.ActiveRow.Cells["Référence"].Value = DBNull.Value;
                        ultraGrid.ActiveRow.Cells["rec_ingredient"].Value = DBNull.Value;
                        ultraGrid.ActiveCell = ultraGrid.ActiveRow.Cells["rec_ingredient"];
                        return;
                }
                ultraGrid.ActiveRow.Cells["LIBELLE"].Value = art.art_libelle;
                // Référence is overwritten with art.ref0. The Tab below runs through LIBELLE,
                // CAPA, UNITE and Pruht, each tabbed past by AfterCellActivate, and ends on the
                // editable quantity cell.
                ultraGrid.ActiveRow.Cells["Référence"].Value = art.ref0;
                ultraGrid.ActiveRow.Cells["CAPA"].Value = art.art_capacite;
                ultraGrid.ActiveRow.Cells["UNITE"].Value = art.art_unite;
                SendKeys.Send("{TAB}");
            }
            catch (Exception ex)
            { BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + BraleZo.ComptaPaye.Class_version.numero_version); }
        }


        /// <summary>
        /// Replaces the whole recipe: every stored row of the article is deleted, then each usable
        /// grid row is inserted, all inside one transaction, so a database error rolls back and
        /// leaves the previous recipe in place. Returns true on commit and false after logging any
        /// error; the callers in this form ignore the result.
        /// </summary>
        public bool Enregistrer()
        {
            BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(BraleZo.ComptaPaye.Class_var.Get_bd_type(), BraleZo.ComptaPaye.Class_var.Get_catalog(), BraleZo.ComptaPaye.Class_var.Get_serveur(), BraleZo.ComptaPaye.Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                BraleZo.BD.ClassBD.ChargerUtilCour(bd, BraleZo.Utilisateur.Class_user._id);
                // The three parameters are added once with DBNull placeholders; the delete uses
                // only @rec_art, and the insert loop overwrites the other two for each row.
                bd.AjouterParam("@rec_art", _art_id);
                bd.AjouterParam("@rec_ingredient", DBNull.Value);
                bd.AjouterParam("@rec_qte", DBNull.Value);
                bd.Cmd.CommandText = "delete from recette_article where rec_art=@rec_art";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "insert into recette_article (rec_art,rec_ingredient,rec_qte) values (@rec_art,@rec_ingredient,@rec_qte)";
                foreach (UltraGridRow ligne in ultraGrid.Rows)
                {
                    // Rows without an id or with an id of zero or below, such as the blank
                    // trailing row from ajouter_ligne, are not saved.
                    if ((ligne.Cells["rec_ingredient"].Value != null) && (ligne.Cells["rec_ingredient"].Value != DBNull.Value)
                        && Convert.ToDecimal(ligne.Cells["rec_ingredient"].Value) > 0)
                    {
                        bd.Cmd.Parameters["@rec_ingredient"].Value = Convert.ToDecimal(ligne.Cells["rec_ingredient"].Value);
                        bd.Cmd.Parameters["@rec_qte"].Value = Convert.ToDecimal(ligne.Cells["rec_qte"].Value);
                        bd.Cmd.ExecuteNonQuery();
                    }
                }
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement effectué avec succès !");
                return true;
            }
            catch (System.Data.Common.DbException e2)
            {
                if (bd.Trans != null)
                    bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                BraleZo.RecupErreur.ClassErreur.Erreur(e2.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + BraleZo.ComptaPaye.Class_version.numero_version);
                return false;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + BraleZo.ComptaPaye.Class_version.numero_version);
                return false;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }

        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts reach the form even while the grid has focus:
        /// Ctrl+N adds or reuses a blank row, Ctrl+S saves.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control && e.KeyCode != Keys.P && e.KeyCode != Keys.X)
                {
                    if (e.KeyCode == Keys.N)
                    {
                        ajouter_ligne();
                    }
                    else if (e.KeyCode == Keys.S)
                    { Enregistrer(); }
                }

            }

            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + BraleZo.ComptaPaye.Class_version.numero_version);
            }
        }

        /// <summary>
        /// Raz runs here rather than in the constructor, so the grid is bound and the blank starter
        /// row added when the form first loads.
        /// </summary>
        private void Form_fiche_recette_Load(object sender, EventArgs e)
        {
            Raz();
        }

        private void nvo_toolStripButton_Click(object sender, EventArgs e)
        {
            ajouter_ligne();
        }

        private void enr_toolStripButton_Click(object sender, EventArgs e)
        {
            // The success message comes from Enregistrer itself; the result is not used.
            Enregistrer();
        }

        private void ultraGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter on an empty cell does nothing.
                if (e.KeyCode == Keys.Enter && ultraGrid.ActiveCell != null)
                {
                    // Enter on a filled reference starts the lookup. Enter on a filled quantity
                    // turns points into commas, so "1.5" is stored as "1,5", then moves to a new
                    // or reused blank row.
                    if (ultraGrid.ActiveCell.Column.Key == "Référence" && ultraGrid.ActiveCell.Text.Trim() != "")
                    { ChercherArt(); }
                    else if (ultraGrid.ActiveCell.Column.Key == "rec_qte" && ultraGrid.ActiveCell.Text.Trim() != "")
                    { ultraGrid.ActiveCell.Value = ultraGrid.ActiveCell.Text.Replace(".", ","); ajouter_ligne(); }
                }

            }
            catch (Exception ex)
            { BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + BraleZo.ComptaPaye.Class_version.numero_version); }

        }

        private void ultraGrid_AfterCellActivate(object sender, EventArgs e)
        {
            try
            {
                // Editable cells open straight into edit mode; read-only cells are skipped with a
                // Tab, which is what carries focus past the NoEdit columns.
                if (ultraGrid.ActiveCell.CanEnterEditMode)
                {
                    ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                }
                else
                {

                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            { BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + BraleZo.ComptaPaye.Class_version.numero_version); }
        }

        private void ultraGrid_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
        }

        private void Form_fiche_recette_VisibleChanged(object sender, EventArgs e)
        {
            try
            {
                // Each time the form becomes visible with rows present, editing resumes on the
                // reference cell of the last row.
                if (this.Visible && ultraGrid.Rows.Count > 0)
                {
                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["Référence"].Activate();
                    ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                }
            }
            catch (Exception ex)
            { BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + BraleZo.ComptaPaye.Class_version.numero_version); }
        }
    }
}

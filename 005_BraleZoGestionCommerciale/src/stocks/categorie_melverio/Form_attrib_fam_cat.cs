/*
 * Lets the user pick a category, load the families and articles already linked to it into two
 * grids, add more, and write the whole set back in one transaction. Raz fills the category and
 * family lists and disables both panels; the Valider button stores the chosen id in _id_cat and
 * calls Charger_cat, which enables the panels and fills both grids for that id. Ajouter_famille
 * and Ajouter_art only add grid rows, after asking when the item already has a category link.
 * Nothing reaches the database until Enregistrer, run by the save button or Ctrl+S, replaces the
 * category's links and then calls Raz again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.ComptaPaye;
using UltraWinGrid = Infragistics.Win.UltraWinGrid;

namespace BraleZo.GestionCommerciale.stocks.categorie_melverio {
    /// <summary>
    /// Formulaire permettant d'attribuer une famille ou un article à une catégorie MELVERIO.
    /// </summary>
    public partial class Form_attrib_fam_cat : Form {
        /// <summary>
        /// identifiant de la catégorie courante.
        /// </summary>
        private int _id_cat = 0;

        /// <summary>
        /// Indique que la catégorie est déjà chargées
        /// </summary>
        private bool _modif = false;

        /// <summary>
        /// Recherche article.
        /// </summary>
        private Form_rech_art_vente rech = new Form_rech_art_vente(false);

        /// <summary>
        /// Constructeur par défaut.
        /// </summary>
        public Form_attrib_fam_cat() {
            InitializeComponent();
            // Applies the shared user colour scheme, so it has to run after InitializeComponent
            // has created the controls.
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }

        /// <summary>
        /// Raz du formulaire.
        /// </summary>
        private void Raz() {
            // Raz runs at load and after each successful save, so it returns the form to the state
            // where a category must be chosen first.
            try {
                //activer recherche article produit
                rech._produit = true;
                // The search form instance lives as long as this form; its _produit flag and
                // article list are set here, before Ajouter_art opens it.
                rech.Charger_art();
                // chargement
                categorie_melverioTableAdapter.Fill(this.dataSet_categorie_melverio.categorie_melverio);
                // Both adapters have ClearBeforeFill set, so calling Raz again replaces the combo
                // lists instead of appending duplicates.
                familleTableAdapter.Fill(this.dataSet_categorie_melverio.famille);

                //désactiver les champs
                fam_ultraGroupBox2.Enabled = false;
                // With both panels disabled, families and articles can only be added once Valider
                // has loaded a category.
                art_ultraGroupBox1.Enabled = false;

                //Vider les champs
                art_textBox1.Text = "";
                while (this.art_ultraGrid1.Rows.Count > 0) this.art_ultraGrid1.Rows[0].Delete(false);
                while (this.fam_ultraGrid.Rows.Count > 0) this.fam_ultraGrid.Rows[0].Delete(false);

                //Mettre le projecteur sur la combo
                this.ActiveControl = cat_comboBox1;

            }
            catch (Exception ex) {
                // Errors are passed to the shared error handler with the company name and version,
                // and the form stays in whatever state it had reached.
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " v." + version.ver);
            }
        }

        /// <summary>
        /// Charger la catagorie.
        /// </summary>
        /// <param name="cat_id">identifiant de la catégorie</param>
        private void Charger_cat(int cat_id) {
            try {
                //activer les champs
                fam_ultraGroupBox2.Enabled = true;
                // Enabling the two panels here is what unlocks adding families and articles.
                art_ultraGroupBox1.Enabled = true;

                // The id is cast to short to match the FillBy_cat parameter; the grids are bound
                // to these two tables, so switching category replaces what they show.
                liaison_familleTableAdapter.FillBy_cat(this.dataSet_categorie_melverio.liaison_famille, (short)cat_id);
                lisaison_articleTableAdapter.FillBy_cat(this.dataSet_categorie_melverio.lisaison_article, (short)cat_id);
            } catch (Exception ex) {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " v." + version.ver);
            }
        }

        /// <summary>
        /// Ajouter une famille à la catégorie en cours.
        /// </summary>
        private void Ajouter_famille() {
            try {
                // When the combo has no selected family, nothing happens.
                if (fam_comboBox1.SelectedItem != null) {
                    int fam_id = Convert.ToInt32(fam_comboBox1.SelectedValue);

                    BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    // Finds any existing link for this family, whichever category it points to,
                    // the current one included; only the first row found is used below.
                    bd.Cmd.CommandText = "select lct_id,ct_libelle from liaison_categorie_melverio join categorie_melverio on ct_id=lct_id and lct_fam=@fam";
                    bd.AjouterParam("@fam", fam_id);
                    DataTable dt = new DataTable();
                    try {
                        bd.Cmd.Connection.Open();
                        // The finally block closes the connection even when the read throws.
                        dt.Load(bd.Cmd.ExecuteReader());
                    }
                    finally { bd.Cmd.Connection.Close(); }
                    
                    //voir si une attribution a déjà été faite
                    if (dt.Rows.Count > 0) {
                        int id_cat = Convert.ToInt32(dt.Rows[0]["lct_id"]);
                        string libelle_cat = dt.Rows[0]["ct_libelle"].ToString();
                        // Yes carries on and adds the row; No returns before the grid is touched.
                        if (MessageBox.Show("La famille : " + fam_comboBox1.Text + " a deja été attribuée à la catégorie : " + libelle_cat + ". Voulez vous la changer de catégorie ?", "FAMILLE DEJA ATTRIBUEE", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                            // L'ancienne attribution est supprimée à l'enregistrement, dans sa transaction.
                        }
                        else {
                            MessageBox.Show("Opération annulée");
                            return;
                        }
                    }

                    //Ajouter à la table
                    UltraWinGrid.UltraGridRow row = fam_ultraGrid.DisplayLayout.Bands[0].AddNew();
                    // The row is tied to the category loaded by Valider, and Enregistrer reads
                    // only fam_id from it; the label is there for display.
                    row.Cells["lct_id"].Value = _id_cat;
                    row.Cells["fam_id"].Value = fam_id;
                    row.Cells["fam_libelle"].Value = fam_comboBox1.Text.Trim();
                }
            }
            catch (Exception ex) {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " v." + version.ver);
            }
        }

        /// <summary>
        /// Ajouter un article à la catégorie en cours.
        /// </summary>
        private void Ajouter_art() {
            try {
                //Recherche de l'article
                rech.rech_ultraTextEditor.Text = art_textBox1.Text.Trim();
                // The text typed in art_textBox1 seeds the search; only an OK result adds an
                // article.
                if (rech.ShowDialog() == DialogResult.OK) {//si un article est choisi
                    int art_id = rech.art_id;

                    // The article is loaded to supply the label for the warning and the label,
                    // capacity and unit shown in the grid row.
                    ClassArticle art = new ClassArticle(art_id, false, null);

                    BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    // Same check as for families, but on lct_art: any existing link of this
                    // article, in any category, triggers the question.
                    bd.Cmd.CommandText = "select lct_id,ct_libelle from liaison_categorie_melverio join categorie_melverio on ct_id=lct_id and lct_art=@art";
                    bd.AjouterParam("@art", art_id);
                    DataTable dt = new DataTable();
                    try {
                        bd.Cmd.Connection.Open();
                        dt.Load(bd.Cmd.ExecuteReader());
                    }
                    finally { bd.Cmd.Connection.Close(); }

                    //voir si une attribution a déjà été faite
                    if (dt.Rows.Count > 0) {
                        int id_cat = Convert.ToInt32(dt.Rows[0]["lct_id"]);
                        string libelle_cat = dt.Rows[0]["ct_libelle"].ToString();
                        // Yes falls through to add the row; No returns without changing the grid.
                        if (MessageBox.Show("L'article : " + art.art_libelle + " a deja été attribuée à la catégorie : " + libelle_cat + ". Voulez vous le changer de catégorie ?", "ARTICLE DEJA ATTRIBUE", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                            // L'ancienne attribution est supprimée à l'enregistrement, dans sa transaction.
                        }
                        else {
                            MessageBox.Show("Opération annulée");
                            return;
                        }
                    }

                    //Ajouter à la table
                    UltraWinGrid.UltraGridRow row = art_ultraGrid1.DisplayLayout.Bands[0].AddNew();
                    // As with families, only art_id is used at save; the other cells only describe
                    // the article.
                    row.Cells["lct_id"].Value = _id_cat;
                    row.Cells["art_id"].Value = art_id;
                    row.Cells["art_libelle"].Value = art.art_libelle;
                    row.Cells["art_capacite"].Value = art.art_capacite;
                    row.Cells["art_unite"].Value = art.art_unite;
                }
            }
            catch (Exception ex) {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " v." + version.ver);
            }
        }

        /// <summary>
        /// Enregistrer l'attribution.
        /// </summary>
        private void Enregistrer() {
            // One ClassBD object carries the connection, command, parameters and transaction for
            // the whole save.
            BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try {
                bd.Cmd.Connection.Open();
                // Every delete and insert below runs in this single transaction, so a database
                // error leaves the previously stored links as they were.
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;

                BraleZo.BD.ClassBD.ChargerUtilCour(bd, BraleZo.Utilisateur.Class_user._id);

                #region requetes tamoilcategorie
                //Paramétrage
                bd.AjouterParam("@lct_id", _id_cat);
                // The parameters are added once and reused: @lct_id stays fixed, while @lct_fam
                // and @lct_art start as NULL and get a new value for each grid row.
                bd.AjouterParam("@lct_fam", DBNull.Value);
                bd.AjouterParam("@lct_art", DBNull.Value);
                //désactiver les attributions
                bd.Cmd.CommandText = "delete from liaison_categorie_melverio where lct_id=@lct_id ";
                // All links of the current category are removed first, so the links written
                // afterwards are exactly the rows now in the two grids.
                bd.Cmd.ExecuteNonQuery();

                // ATTRIBUTION FAMILLES
                // Une famille ajoutée quitte ici sa catégorie précédente.
                bd.Cmd.CommandText = "delete from liaison_categorie_melverio where lct_fam=@lct_fam; " +
                    "insert into liaison_categorie_melverio(lct_id,lct_fam) " +
                    " values (@lct_id,@lct_fam)";
                // Example: category 3 shows families 10, 11 and 12, where 12 was linked to
                // category 5. The first delete clears category 3; the loop then deletes and
                // reinserts each family, which also removes 12 from category 5. A family listed
                // twice ends up with a single link, because the second delete removes the first
                // insert.
                foreach (UltraWinGrid.UltraGridRow rowFam in fam_ultraGrid.Rows) {
                    // Rows whose fam_id is empty are skipped.
                    if (rowFam.Cells["fam_id"].Value != DBNull.Value) {
                        bd.Cmd.Parameters["@lct_fam"].Value = rowFam.Cells["fam_id"].Value;
                        bd.Cmd.ExecuteNonQuery();
                    }
                }

                // ATTRIBUTION ARTICLES
                bd.Cmd.CommandText = "delete from liaison_categorie_melverio where lct_art=@lct_art; " +
                    "insert into liaison_categorie_melverio(lct_id,lct_art) " +
                    " values (@lct_id,@lct_art)";
                // Same delete-then-insert per row for articles, so an article also leaves any
                // other category it was in.
                foreach (UltraWinGrid.UltraGridRow rowFam in art_ultraGrid1.Rows) {
                    if (rowFam.Cells["art_id"].Value != DBNull.Value) {
                        bd.Cmd.Parameters["@lct_art"].Value = rowFam.Cells["art_id"].Value;
                        bd.Cmd.ExecuteNonQuery();
                    }
                }
                #endregion

                // The commit happens only after every row has been written; Raz then reloads the
                // lists and disables the panels, so the next edit starts with Valider again.
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement effectué avec succès !");
                Raz();
            } catch (System.Data.Common.DbException ex) {
                // The rollback also undoes the category-wide delete, so a failed save loses no
                // link that was already stored.
                if (bd.Trans != null)
                    bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + version.ver);
            } catch (Exception ee) {
                // Exceptions that are not database errors are only reported.
                BraleZo.RecupErreur.ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant + " v." + version.ver);
            } finally {
                bd.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Chargement du formulaire.
        /// </summary>
        private void Form_attrib_fam_cat_Load(object sender, EventArgs e) {
            Raz();
        }

        /// <summary>
        /// Charger la catégorie.
        /// </summary>
        private void valid_ultraButton1_Click(object sender, EventArgs e) {
            // If no category is selected, SelectedValue is null and Convert.ToInt32 returns 0, so
            // category 0 is loaded and becomes the target of later saves.
            try {
                //catégorie en cours
                _id_cat = Convert.ToInt32(cat_comboBox1.SelectedValue);

                Charger_cat(_id_cat);

            } catch (Exception ex) {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " v." + version.ver);
            }
        }

        /// <summary>
        /// Raccourcis d'enregistrement.
        /// </summary>
        private void Form_attrib_fam_cat_KeyDown(object sender, KeyEventArgs e) {
            try {
                // KeyPreview is on, so Ctrl+S reaches this handler from any control, even before a
                // category has been loaded.
                if (e.Control && e.KeyCode == Keys.S) {
                    Enregistrer();
                }

            } catch (Exception ex) {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " v." + version.ver);
            }
        }

        /// <summary>
        /// Ajouter une famille.
        /// </summary>
        private void ok_fam_button1_Click(object sender, EventArgs e) {
            // Only adds a grid row; saving is a separate step.
            Ajouter_famille();
        }

        /// <summary>
        /// Recherche d'article.
        /// </summary>
        private void Art_textBox1_KeyDown(object sender, KeyEventArgs e) {
            try {
                // Only Enter starts the article search; other keys just type into the box.
                if (e.KeyCode == Keys.Return) {
                    Ajouter_art();
                }

            } catch (Exception ex) {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " v." + version.ver);
            }
        }

        /// <summary>
        /// Enregistrer.
        /// </summary>
        private void Enr_toolStripButton_Click(object sender, EventArgs e) {
            Enregistrer();
        }
    }
}

/*
 * Loads a recipe file into an in-memory table, checks every line against the database, shows it in
 * the inherited grid, and only then lets the user write it. ChargerFichier fills the private table
 * lignes, turning each reference into an article id and noting faults in the Erreur column; Lire
 * hands that table to the grid. Integrer refuses to run while lignes is empty or any line has an
 * error. Otherwise, in one transaction, it clears the ingredients of each recipe in the file,
 * creates missing recipe headers and inserts one ingredient per line.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale.divers.import
{
    /// <summary>
    /// Intégration des recettes des articles composés (ruban "Intégration articles recettes",
    /// menu des fiches articles "Intégration articles composés (recette)") : les
    /// ingrédients de chaque recette, lus d'un fichier texte à champs séparés par ';' (en-tête sur
    /// la première ligne, comme l'import CSV des articles) : référence de l'article recette ;
    /// référence de l'ingrédient ; quantité ; unité (facultative : l'unité de l'ingrédient). La
    /// disposition de ce fichier ne se lit nulle part dans le code : c'est ici sa forme la plus
    /// simple. Intégrer remplace les ingrédients (ingredient_recette) de chaque recette du fichier,
    /// comme l'enregistrement de la fiche recette (stocks.article.Form_fiche_recette_2), et lui crée
    /// son en-tête (fiche_recette) d'après l'article quand il n'en a pas, comme cette fiche l'affiche.
    /// </summary>
    public class FormImportArticlesRecettes : STATS.Form_etat_grille
    {
        /// <summary>
        /// Starts empty, so Integrer before any load only shows a message; each successful load
        /// replaces it whole.
        /// </summary>
        private DataTable lignes = NouvelleTable();
        private OpenFileDialog openFileDialog1 = new OpenFileDialog { Filter = "Fichiers texte (*.csv;*.txt)|*.csv;*.txt|Tous les fichiers (*.*)|*.*" };

        public FormImportArticlesRecettes()
            : base("INTEGRATION DES RECETTES DES ARTICLES", "")
        {
            Panel haut = new Panel { Dock = DockStyle.Top, Height = 40 };
            Button ouvrir_button = new Button { Location = new Point(8, 6), Size = new Size(140, 28), Text = "Ouvrir le fichier" };
            ouvrir_button.Click += (s, e) => Ouvrir();
            Button integrer_button = new Button { Location = new Point(160, 6), Size = new Size(140, 28), Text = "Intégrer" };
            integrer_button.Click += (s, e) => Integrer();
            haut.Controls.Add(ouvrir_button);
            haut.Controls.Add(integrer_button);
            Controls.Add(haut);
            // WinForms docks controls from the back of the z-order forward, so bringing the panel
            // and then the grid to the front lets the panel take its top strip first.
            haut.BringToFront();
            ultraGrid.BringToFront();
        }

        /// <summary>
        /// Qte stays text so the grid shows the file as typed; rec_art and ing_art hold the article
        /// ids found and stay null when a reference is unknown, and Erreur holds the joined error
        /// words or an empty string.
        /// </summary>
        private static DataTable NouvelleTable()
        {
            DataTable t = new DataTable();
            t.Columns.Add("Ligne", typeof(int));
            t.Columns.Add("Recette", typeof(string));
            t.Columns.Add("Ingredient", typeof(string));
            t.Columns.Add("Qte", typeof(string));
            t.Columns.Add("Unite", typeof(string));
            t.Columns.Add("rec_art", typeof(int));
            t.Columns.Add("ing_art", typeof(int));
            t.Columns.Add("Erreur", typeof(string));
            return t;
        }

        /// <summary>la grille montre les lignes du fichier (aucune requête)</summary>
        protected override object Lire(ClassBD bd)
        {
            dt = lignes;
            return dt;
        }

        /// <summary>
        /// min() returns one row even when no reference matches, giving DBNull rather than null;
        /// when several articles share a reference, the lowest id is taken.
        /// </summary>
        private static object Article(ClassBD bd, string reference)
        {
            bd.AjouterParam("@ref", reference);
            bd.Cmd.CommandText = "select min(ra_art) from ref_article where ra_ref=@ref";
            return bd.Cmd.ExecuteScalar();
        }

        private void Ouvrir()
        {
            // Cancelling the dialog leaves the current lines untouched.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
                ChargerFichier(openFileDialog1.FileName);
        }

        private void ChargerFichier(string chemin)
        {
            DataTable t = NouvelleTable();
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                string[] fichier = File.ReadAllLines(chemin, System.Text.Encoding.Default);
                bd.Cmd.Connection.Open();
                // Index 0 is the header and is skipped; blank lines are skipped but still counted,
                // so Ligne is the 1-based line number in the file: fichier[1] becomes Ligne 2.
                for (int i = 1; i < fichier.Length; i++)
                {
                    if (fichier[i].Trim().Length == 0)
                        continue;
                    // Fields are cut at every ';' with no quoting; fields past the fourth are
                    // ignored and missing ones become empty, so a line holding only a recipe
                    // reference fails as "ingrédient inconnu" and "quantité incorrecte".
                    string[] l = fichier[i].Split(';');
                    DataRow r = t.NewRow();
                    r["Ligne"] = i + 1;
                    r["Recette"] = l[0].Trim();
                    r["Ingredient"] = l.Length > 1 ? l[1].Trim() : "";
                    r["Qte"] = l.Length > 2 ? l[2].Trim() : "";
                    // The unit is upper-cased, like the upper(art_unite) that Integrer uses when
                    // the unit is left empty.
                    r["Unite"] = l.Length > 3 ? l[3].Trim().ToUpper() : "";
                    string erreur = "";
                    object art = Article(bd, r["Recette"].ToString());
                    if (art == null || art == DBNull.Value) erreur += "recette inconnue ";
                    else r["rec_art"] = art;
                    object ing = Article(bd, r["Ingredient"].ToString());
                    if (ing == null || ing == DBNull.Value) erreur += "ingrédient inconnu ";
                    else r["ing_art"] = ing;
                    decimal qte;
                    // A comma is turned into a dot before an invariant parse, so "1,5" and "1.5"
                    // both give 1.5; the parsed value is not kept, and Quantite repeats the same
                    // conversion at integration.
                    if (!decimal.TryParse(r["Qte"].ToString().Replace(",", "."), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out qte))
                        erreur += "quantité incorrecte ";
                    r["Erreur"] = erreur.Trim();
                    t.Rows.Add(r);
                }
                // lignes is only replaced once the whole file was read; on an exception the
                // previous lines stay, and Charger still runs after the finally and redisplays
                // them.
                lignes = t;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
            Charger();
        }

        /// <summary>
        /// Throws on text that TryParse rejected in ChargerFichier, but Integrer only calls it once
        /// no line carries an error.
        /// </summary>
        private static decimal Quantite(string texte)
        {
            return decimal.Parse(texte.Replace(",", "."), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
        }

        private void Integrer()
        {
            if (lignes.Rows.Count == 0)
            {
                MessageBox.Show("Aucune ligne à intégrer");
                return;
            }
            // ChargerFichier always sets Erreur, so this filter catches every line with at least
            // one fault.
            if (lignes.Select("Erreur<>''").Length > 0)
            {
                MessageBox.Show("Des lignes sont en erreur (colonne Erreur) : intégration refusée");
                return;
            }
            // Distinct recipe ids in order of first appearance; their count is shown in the
            // confirmation and the final message.
            List<int> recettes = new List<int>();
            foreach (DataRow r in lignes.Rows)
                if (!recettes.Contains(Convert.ToInt32(r["rec_art"])))
                    recettes.Add(Convert.ToInt32(r["rec_art"]));
            if (MessageBox.Show("Remplacer les ingrédients de " + recettes.Count + " recettes ?", "confirmation", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();
                // Deletes, header creation and inserts share one transaction, so a failure on any
                // line leaves every recipe as it was.
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, BraleZo.Utilisateur.Class_user._id);
                // Each recipe in the file loses all its current ingredients, including any not
                // listed in the file; recipes absent from the file are not touched.
                bd.Cmd.CommandText = "delete from ingredient_recette where ic_recette=@art";
                foreach (int art in recettes)
                {
                    bd.AjouterParam("@art", art);
                    bd.Cmd.ExecuteNonQuery();
                }
                // An existing fiche_recette row is kept unchanged; a missing one takes the
                // article's label, its capacity as quantity and its upper-cased unit.
                bd.Cmd.CommandText = "if not exists (select fr_art from fiche_recette where fr_art=@art) " +
                    " insert into fiche_recette (fr_art,fr_libelle,fr_qte,fr_unite) select art_id, art_libelle, art_capacite, upper(art_unite) from article where art_id=@art";
                foreach (int art in recettes)
                {
                    bd.AjouterParam("@art", art);
                    bd.Cmd.ExecuteNonQuery();
                }
                // One insert per file line, with no merging: an ingredient listed twice for the
                // same recipe gets two rows.
                foreach (DataRow r in lignes.Rows)
                {
                    bd.AjouterParam("@art", r["rec_art"]);
                    bd.AjouterParam("@ing", r["ing_art"]);
                    bd.AjouterParam("@qte", Quantite(r["Qte"].ToString()));
                    string unite = r["Unite"].ToString();
                    if (unite.Length == 0)
                    {
                        // The shared command is switched to this lookup, and the insert text is
                        // set again just after, so that assignment must stay after the lookup.
                        bd.Cmd.CommandText = "select art_unite from article where art_id=@ing";
                        object u = bd.Cmd.ExecuteScalar();
                        // With no unit on the line, the ingredient's own unit is used upper-cased,
                        // for example "kg" becomes "KG"; a null or blank art_unite gives "U".
                        unite = u == null || u == DBNull.Value || u.ToString().Trim().Length == 0 ? "U" : u.ToString().Trim().ToUpper();
                    }
                    bd.AjouterParam("@unite", unite);
                    bd.Cmd.CommandText = "insert into ingredient_recette (ic_recette,ic_ingredient,ic_unite,ic_qte) values (@art,@ing,@unite,@qte)";
                    bd.Cmd.ExecuteNonQuery();
                }
                bd.Trans.Commit();
                // lignes is kept after commit, so integrating again repeats the same delete and
                // reinsert and gives the same result.
                MessageBox.Show(lignes.Rows.Count + " ingrédients intégrés pour " + recettes.Count + " recettes");
            }
            catch (Exception ex)
            {
                // Rolls back only when a transaction was begun and is still attached to a
                // connection.
                if (bd.Trans != null && bd.Trans.Connection != null) bd.Trans.Rollback();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }
    }
}

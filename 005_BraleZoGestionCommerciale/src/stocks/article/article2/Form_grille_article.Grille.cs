/*
 * Loads articles into an editable grid and writes each edited row back to the database as soon as
 * the user leaves it. On load the lookup tables are filled first. Charger then builds one SQL
 * query whose select list and where clause depend on four check boxes, runs it through a new
 * ClassBD and merges the result into the dataset's article table. It accepts the changes, so that
 * only later edits count as modified. When the grid reports a finished row, EnregistrerLigne
 * compares original and current values and, in a single transaction, updates the changed art_
 * columns and replaces the sub-family link. The remaining methods handle keyboard shortcuts, a
 * column chooser, printing, and exports to Excel and CSV.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinGrid;

namespace BraleZo.GestionCommerciale.stocks.article.article2
{
    /// <summary>
    /// Grille des articles : les articles actifs et/ou désactivés avec leur famille, sous-famille,
    /// TVA, fournisseur et stock, modifiables en place (chaque ligne quittée est enregistrée dans
    /// article, sa sous-famille dans article_sous_famille) ; sur demande, leurs ventes sur 6 mois
    /// et 1 an avec la date de la dernière vente, et les quantités en bons de commande.
    /// </summary>
    public partial class Form_grille_article
    {
        public Form_grille_article()
        {
            InitializeComponent();
            // Tris posés une fois les sources initialisées (Mono refuse un tri pendant BeginInit).
            familleBindingSource.Sort = "fam_libelle asc";
            // The art_id tiebreak keeps articles with the same label in a fixed order.
            articleBindingSource.Sort = "art_libelle asc, art_id asc";
        }

        private void Form_grille_article_Load(object sender, EventArgs e)
        {
            try
            {
                // The lookup tables are filled before Charger, so they are already loaded when the
                // articles arrive; a failure at any step skips the steps after it and is only
                // logged.
                familleTableAdapter.Fill(dataSet_article.famille);
                sous_familleTableAdapter.Fill(dataSet_article.sous_famille);
                tVATableAdapter.Fill(dataSet_article.TVA);
                fournisseurTableAdapter.Fill(dataSet_article.fournisseur);
                Charger();
            }
            catch (Exception excep)
            {
                ClassErreur.Erreur(excep.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private ClassBD NouvelleBD()
        {
            // Each call builds a new ClassBD from the current Class_var settings, so Charger and
            // EnregistrerLigne never share a connection or a parameter list.
            return new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
        }

        /// <summary>
        /// Remplit la grille des articles selon les cases Actifs / Désactivés (art_actif 'O' ou
        /// non), avec les ventes et les bons de commande quand leurs cases sont cochées.
        /// </summary>
        private void Charger()
        {
            try
            {
                // The top 1 subqueries give a single sub-family id and label per article. The
                // stock column is the sum over stock_article and is null when the article has no
                // stock rows.
                string sql = "select article.*, fam_libelle, tva_taux, tva_libelle, " +
                    " (select top 1 asf_sous_fam from article_sous_famille where asf_art=art_id) as soufam_id, " +
                    " (select top 1 soufam_libelle from article_sous_famille inner join sous_famille on soufam_id=asf_sous_fam where asf_art=art_id) as soufam_libelle, " +
                    " (select sum(sa_qte) from stock_article where sa_art=art_id) as stock ";
                if (vente_6_moisultraCheckEditor1.Checked)
                {
                    // The period bounds come from parameters: @d6m is today minus six months and
                    // @d1a is today minus one year. dern_vente is the latest sale on any date.
                    sql += ", (select sum(v_qte) from vente where v_art=art_id and v_date>=@d6m) as vente_6m, " +
                        " (select sum(v_qte) from vente where v_art=art_id and v_date>=@d1a) as vente_1a, " +
                        " (select max(v_date) from vente where v_art=art_id) as dern_vente ";
                }
                if (bon_commande_ultraCheckEditor1.Checked)
                {
                    // Commandes sums the ordered quantities of order lines whose order has no
                    // delivery date yet or a delivery date from today onward.
                    sql += ", (select sum(ebc_qte) from elem_bon_commande inner join bon_commande on bc_id=ebc_bc " +
                        " where ebc_art=art_id and (bc_date_liv is null or bc_date_liv>=@jour)) as Commandes ";
                }
                // "where 1=0" matches nothing by itself, so each checked box below widens it with
                // "or". For example, with only Actifs checked the clause is "1=0 or
                // art_actif='O'".
                sql += " from article left join famille on fam_id=art_famille left join tva on tva_id=art_tva where 1=0 ";
                if (actif_ultraCheckEditor1.Checked)
                {
                    sql += " or art_actif='O' ";
                }
                if (inactif_ultraCheckEditor2.Checked)
                {
                    // A null art_actif counts as deactivated, the same as any value other than
                    // 'O'.
                    sql += " or art_actif is null or art_actif<>'O' ";
                }
                sql += " order by art_libelle";

                ClassBD bd = NouvelleBD();
                bd.Cmd.CommandText = sql;
                // All three parameters are added on every load, whether or not the optional
                // columns that use them are in the query.
                bd.AjouterParam("@d6m", DateTime.Today.AddMonths(-6));
                bd.AjouterParam("@d1a", DateTime.Today.AddYears(-1));
                bd.AjouterParam("@jour", DateTime.Today);
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt = new DataTable();
                bd.DataAdapter.Fill(dt);

                // les colonnes absentes de la table (ventes, commandes) y sont ajoutées
                dataSet_article.article.Clear();
                // Because the table is only cleared and never reshaped, columns such as vente_6m
                // stay in it after their box is unchecked and are left empty on the next loads.
                dataSet_article.article.Merge(dt, false, MissingSchemaAction.Add);
                // The guard keeps the computed column from being added twice, since Columns.Add
                // would throw on a duplicate name. For example, stock 10 with Commandes 3 gives 7,
                // and a null in either value counts as 0.
                if (dataSet_article.article.Columns.Contains("Commandes") && !dataSet_article.article.Columns.Contains("Stock dispo"))
                {
                    dataSet_article.article.Columns.Add("Stock dispo", typeof(decimal), "IsNull(stock, 0) - IsNull(Commandes, 0)");
                }
                // After AcceptChanges every loaded row is Unchanged and its original values equal
                // the loaded ones, so EnregistrerLigne sees only the user's later edits.
                dataSet_article.article.AcceptChanges();
                articleBindingSource.ResetBindings(true);
                // The window title shows the number of loaded rows, for example "Grille des
                // articles (42)".
                Text = "Grille des articles (" + dataSet_article.article.Rows.Count + ")";
            }
            catch (Exception excep)
            {
                ClassErreur.Erreur(excep.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        /// <summary>
        /// Enregistre dans article les colonnes art_* modifiées de la ligne, et sa sous-famille
        /// dans article_sous_famille si elle a changé.
        /// </summary>
        private void EnregistrerLigne(DataRow row)
        {
            // Rows in any state other than Modified are not written, and that includes rows still
            // in the Added state.
            if (row == null || row.RowState != DataRowState.Modified)
            {
                return;
            }
            ClassBD bd = NouvelleBD();
            try
            {
                bd.Cmd.Connection.Open();
                // The update and both sub-family statements run in this one transaction, so they
                // are committed or rolled back together.
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, BraleZo.Utilisateur.Class_user._id);
                string set = "";
                // Only columns named art_ are written, and never art_id, so columns that come from
                // joins and subqueries (fam_libelle, stock, ventes) are never sent. For example,
                // if only art_libelle changed, the statement is "update article set
                // art_libelle=@art_libelle where art_id=@art_id".
                foreach (DataColumn c in row.Table.Columns)
                {
                    if (c.ColumnName.StartsWith("art_") && c.ColumnName != "art_id" &&
                        !Equals(row[c, DataRowVersion.Original], row[c, DataRowVersion.Current]))
                    {
                        set += (set.Length == 0 ? "" : ",") + c.ColumnName + "=@" + c.ColumnName;
                        bd.AjouterParam("@" + c.ColumnName, row[c]);
                    }
                }
                // @art_id is added after the loop because the update and the sub-family statements
                // both use it.
                bd.AjouterParam("@art_id", row["art_id"]);
                if (set.Length > 0)
                {
                    bd.Cmd.CommandText = "update article set " + set + " where art_id=@art_id";
                    bd.Cmd.ExecuteNonQuery();
                }
                // The sub-family link is replaced as a whole: every link of the article is
                // deleted, then one is inserted only if a sub-family is set. Clearing the cell
                // therefore leaves the article with no link at all.
                if (row.Table.Columns.Contains("soufam_id") &&
                    !Equals(row["soufam_id", DataRowVersion.Original], row["soufam_id", DataRowVersion.Current]))
                {
                    bd.AjouterParam("@soufam", row["soufam_id"]);
                    bd.Cmd.CommandText = "delete from article_sous_famille where asf_art=@art_id";
                    bd.Cmd.ExecuteNonQuery();
                    if (row["soufam_id"] != DBNull.Value)
                    {
                        bd.Cmd.CommandText = "insert into article_sous_famille (asf_sous_fam, asf_art) values (@soufam, @art_id)";
                        bd.Cmd.ExecuteNonQuery();
                    }
                }
                bd.Trans.Commit();
                // AcceptChanges runs only after the commit. If the save fails, the row stays
                // Modified and its original values are kept.
                row.AcceptChanges();
            }
            catch (Exception excep)
            {
                // Trans is still null when opening the connection or starting the transaction
                // failed, and then there is nothing to roll back.
                if (bd.Trans != null)
                {
                    bd.Trans.Rollback();
                }
                ClassErreur.Erreur(excep.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }

        private void ultraGrid_AfterRowUpdate(object sender, RowEventArgs e)
        {
            // Only rows backed by a DataRowView reach EnregistrerLigne.
            if (e.Row.ListObject is DataRowView)
            {
                EnregistrerLigne(((DataRowView)e.Row.ListObject).Row);
            }
        }

        private void ultraGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // la ligne est enregistrée quand on la quitte (AfterRowUpdate)
        }

        private void ultraGrid_AfterCellActivate(object sender, EventArgs e)
        {
            if (ultraGrid.ActiveCell != null)
            {
                // Selecting the whole text means that typing replaces the cell's value instead of
                // adding to it.
                ultraGrid.ActiveCell.SelectAll();
            }
        }

        private void ultraGrid_ClickCell(object sender, ClickCellEventArgs e)
        {
        }

        private void actif_ultraCheckEditor1_CheckedChanged(object sender, EventArgs e)
        {
            Charger();
        }

        private void inactif_ultraCheckEditor2_CheckedChanged(object sender, EventArgs e)
        {
            Charger();
        }

        private void Ventes_plus()
        {
            // The query reads the sales and order check boxes itself, so a plain reload is enough
            // to add or drop those columns.
            Charger();
        }

        private void BonsCommande()
        {
            Charger();
        }

        private void Sous_familles()
        {
            // Forwards to the sub-family menu handler, with this form as the sender.
            sousFamillesLiéesAuxFamillesToolStripMenuItem_Click(this, EventArgs.Empty);
        }

        private void Form_grille_article_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+P prints and Ctrl+X exports to Excel.
            if (e.Control && e.KeyCode == Keys.P)
            {
                Imprimer();
            }
            else if (e.Control && e.KeyCode == Keys.X)
            {
                Excel();
            }
        }

        private void affichageDesColonnesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // choix des colonnes affichées : une case par colonne de la grille des articles
                UltraGridBand band = ultraGrid.DisplayLayout.Bands[0];
                using (Form choix = new Form())
                {
                    CheckedListBox liste = new CheckedListBox();
                    liste.Dock = DockStyle.Fill;
                    liste.CheckOnClick = true;
                    foreach (UltraGridColumn c in band.Columns)
                    {
                        // Each item is a column Key, checked when the column is visible, so the
                        // list indexes and the band keys stay matched.
                        liste.Items.Add(c.Key, !c.Hidden);
                    }
                    choix.Text = "Affichage des colonnes";
                    choix.StartPosition = FormStartPosition.CenterParent;
                    choix.Controls.Add(liste);
                    choix.ShowDialog(this);
                    // The choices are applied however the dialog is closed, because its result is
                    // never checked.
                    for (int i = 0; i < liste.Items.Count; i++)
                    {
                        band.Columns[(string)liste.Items[i]].Hidden = !liste.GetItemChecked(i);
                    }
                }
            }
            catch (Exception excep)
            {
                ClassErreur.Erreur(excep.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void Imprimer()
        {
            try
            {
                // Nothing is printed when the grid has no rows.
                if (ultraGrid.Rows.Count != 0)
                {
                    ultraGridPrintDocument1.DocumentName = Text;
                    ultraGridPrintDocument1.Header.TextCenter = Text;
                    // The two leading line breaks push the date and the company name below the
                    // centred title.
                    ultraGridPrintDocument1.Header.TextRight = "\n\n" + "édité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                    printDialog1.Document = ultraGridPrintDocument1;
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (Exception excep)
            {
                ClassErreur.Erreur(excep.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void Excel()
        {
            try
            {
                // Only the suggested file name is set here; the export writes to whatever path the
                // user chooses.
                saveFileDialog1.FileName = "articles.xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception excep)
            {
                ClassErreur.Erreur(excep.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        /// <summary>
        /// Fichier CSV (séparateur ;) des colonnes visibles de la grille des articles.
        /// </summary>
        private void GenererFichierCSV()
        {
            try
            {
                saveFileDialog1.FileName = "articles.csv";
                if (saveFileDialog1.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                StringBuilder sb = new StringBuilder();
                UltraGridBand band = ultraGrid.DisplayLayout.Bands[0];
                string ligne = "";
                // The header row holds the captions of the visible columns, in band order,
                // separated by ";".
                foreach (UltraGridColumn c in band.Columns)
                {
                    if (!c.Hidden)
                    {
                        ligne += (ligne.Length == 0 ? "" : ";") + c.Header.Caption;
                    }
                }
                sb.AppendLine(ligne);
                foreach (UltraGridRow r in ultraGrid.Rows)
                {
                    ligne = "";
                    bool premier = true;
                    foreach (UltraGridColumn c in band.Columns)
                    {
                        if (!c.Hidden)
                        {
                            // Cells are exported by their displayed Text, and any ";" inside a
                            // cell becomes "," so the separator stays unambiguous; for example
                            // "a;b" is written as "a,b".
                            ligne += (premier ? "" : ";") + r.Cells[c.Key].Text.Replace(";", ",");
                            premier = false;
                        }
                    }
                    sb.AppendLine(ligne);
                }
                // The file is written in UTF-8 with a byte order mark, which is what Encoding.UTF8
                // emits.
                File.WriteAllText(saveFileDialog1.FileName, sb.ToString(), Encoding.UTF8);
            }
            catch (Exception excep)
            {
                ClassErreur.Erreur(excep.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        /// <summary>
        /// Export des mouvements pour ISIS : le menu est caché et le format de ce logiciel ne se
        /// lit nulle part dans le code ; on le dit.
        /// </summary>
        private void ExportmvtISIS()
        {
            MessageBox.Show("Export ISIS non disponible.");
        }
    }
}

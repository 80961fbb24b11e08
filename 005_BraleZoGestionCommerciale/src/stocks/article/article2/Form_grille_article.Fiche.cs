using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using Infragistics.Win.UltraWinGrid;

namespace BraleZo.GestionCommerciale.stocks.article.article2
{
    /// <summary>
    /// Grille des articles modifiables directement (liste articles modifs rapides) : chargement,
    /// filtre actifs / désactivés, enregistrement de chaque ligne modifiée, colonnes de ventes et de
    /// commandes à la demande, impression et exports.
    /// </summary>
    public partial class Form_grille_article
    {
        // Colonnes de la table article telles que lues : les seules écrites à l'enregistrement.
        private readonly List<string> colonnes_article = new List<string>();
        private const string COL_VENTES_6_MOIS = "Ventes 6 mois", COL_VENTES_1_AN = "Ventes 1 an", COL_DERN_VENTE = "Dernière vente", COL_QTE_COMMANDE = "Qté commandée";

        public Form_grille_article()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }

        private static ClassBD NouvelleBD()
        {
            return new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
        }

        private void Form_grille_article_Load(object sender, EventArgs e)
        {
            try
            {
                familleTableAdapter.Fill(dataSet_article.famille);
                sous_familleTableAdapter.Fill(dataSet_article.sous_famille);
                tVATableAdapter.Fill(dataSet_article.TVA);
                fournisseurTableAdapter.Fill(dataSet_article.fournisseur);
                articleTableAdapter.Fill(dataSet_article.article);
                colonnes_article.Clear();
                foreach (DataColumn c in dataSet_article.article.Columns)
                    colonnes_article.Add(c.ColumnName);
                Filtrer();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 603);
            }
        }

        private void Form_grille_article_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
            else if (e.Control && e.KeyCode == Keys.P)
                Imprimer();
            else if (e.Control && e.KeyCode == Keys.X)
                Excel();
        }

        /// <summary>Actifs et/ou désactivés : les deux cochés ou aucun montrent tout.</summary>
        private void Filtrer()
        {
            if (actif_ultraCheckEditor1.Checked == inactif_ultraCheckEditor2.Checked)
                articleBindingSource.Filter = "";
            else if (actif_ultraCheckEditor1.Checked)
                articleBindingSource.Filter = "art_actif='O'";
            else
                articleBindingSource.Filter = "art_actif is null or art_actif<>'O'";
        }

        private void actif_ultraCheckEditor1_CheckedChanged(object sender, EventArgs e)
        {
            Filtrer();
        }

        private void inactif_ultraCheckEditor2_CheckedChanged(object sender, EventArgs e)
        {
            Filtrer();
        }

        private void ultraGrid_AfterCellActivate(object sender, EventArgs e)
        {
            if (ultraGrid.ActiveCell != null && ultraGrid.ActiveCell.Column.Key.StartsWith("art_"))
                ultraGrid.ActiveCell.SelectAll();
        }

        private void ultraGrid_ClickCell(object sender, ClickCellEventArgs e)
        {
            if (e.Cell != null && e.Cell.Column.Key.StartsWith("art_"))
                ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
        }

        /// <summary>
        /// Le prix de revient suit le prix d'achat et le coefficient de port (art_pruht = art_puaht
        /// x art_coeff_port, coefficient 1 quand il est vide).
        /// </summary>
        private void ultraGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            try
            {
                if (e.Cell.Column.Key != "art_puaht" && e.Cell.Column.Key != "art_coeff_port")
                    return;
                UltraGridRow r = e.Cell.Row;
                decimal puaht = r.Cells["art_puaht"].Value == null || r.Cells["art_puaht"].Value == DBNull.Value ? 0 : Convert.ToDecimal(r.Cells["art_puaht"].Value);
                decimal coeff = r.Cells["art_coeff_port"].Value == null || r.Cells["art_coeff_port"].Value == DBNull.Value || Convert.ToDecimal(r.Cells["art_coeff_port"].Value) == 0
                    ? 1 : Convert.ToDecimal(r.Cells["art_coeff_port"].Value);
                r.Cells["art_pruht"].Value = Math.Round(puaht * coeff, 4);
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 603);
            }
        }

        /// <summary>Écrit la ligne d'article modifiée (colonnes de la table article seulement).</summary>
        private void ultraGrid_AfterRowUpdate(object sender, RowEventArgs e)
        {
            DataRowView drv = e.Row.ListObject as DataRowView;
            if (drv == null || drv.Row.RowState != DataRowState.Modified)
                return;
            ClassBD bd = NouvelleBD();
            try
            {
                StringBuilder set = new StringBuilder();
                foreach (string c in colonnes_article)
                {
                    if (c == "art_id")
                        continue;
                    set.Append(set.Length == 0 ? "" : ", ").Append(c).Append("=@").Append(c);
                    bd.AjouterParam("@" + c, drv.Row[c]);
                }
                bd.AjouterParam("@id", drv.Row["art_id"]);
                bd.Cmd.CommandText = "update article set " + set + " where art_id=@id";
                bd.Cmd.Connection.Open();
                bd.Cmd.ExecuteNonQuery();
                drv.Row.AcceptChanges();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 603);
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }

        private void affichageDesColonnesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (STATS.Form_affichage_colonnes f = new STATS.Form_affichage_colonnes(ultraGrid))
                f.ShowDialog();
        }

        private void Imprimer()
        {
            try
            {
                ultraGridPrintDocument1.Grid = ultraGrid;
                printDialog1.Document = ultraGridPrintDocument1;
                if (printDialog1.ShowDialog() == DialogResult.OK)
                    ultraGridPrintDocument1.Print();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 603);
            }
        }

        private void Excel()
        {
            try
            {
                saveFileDialog1.Filter = "Excel (*.xls)|*.xls";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 603);
            }
        }

        private void Sous_familles()
        {
            sousFamillesLiéesAuxFamillesToolStripMenuItem_Click(this, EventArgs.Empty);
        }

        /// <summary>Les lignes d'articles affichées, colonnes visibles, en fichier CSV (séparateur ;).</summary>
        private void GenererFichierCSV()
        {
            Exporter_csv("Fichier CSV (*.csv)|*.csv", ultraGrid.Rows);
        }

        /// <summary>
        /// Les mouvements de stock (modif_stock_article) des articles affichés, en fichier CSV
        /// (séparateur ;) à reprendre dans ISIS : article, stock, date, quantité, valeur, libellé.
        /// </summary>
        private void ExportmvtISIS()
        {
            try
            {
                saveFileDialog1.Filter = "Fichier CSV (*.csv)|*.csv";
                if (saveFileDialog1.ShowDialog() != DialogResult.OK)
                    return;
                List<string> ids = new List<string>();
                foreach (UltraGridRow r in ultraGrid.Rows)
                    if (!r.IsFilteredOut && r.Cells["art_id"].Value != DBNull.Value)
                        ids.Add(Convert.ToInt32(r.Cells["art_id"].Value).ToString());
                ClassBD bd = NouvelleBD();
                bd.Cmd.CommandText = "select msa_art, msa_stock, msa_date_appli, msa_qte, msa_valeur, msa_libelle from modif_stock_article " +
                    (ids.Count > 0 ? " where msa_art in (" + string.Join(",", ids) + ")" : " where 1=0") + " order by msa_art, msa_date_appli";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt = new DataTable();
                bd.DataAdapter.Fill(dt);
                StringBuilder sb = new StringBuilder("article;stock;date;quantite;valeur;libelle\r\n");
                foreach (DataRow r in dt.Rows)
                    sb.Append(r["msa_art"]).Append(';').Append(r["msa_stock"]).Append(';')
                      .Append(r["msa_date_appli"] == DBNull.Value ? "" : Convert.ToDateTime(r["msa_date_appli"]).ToString("dd/MM/yyyy")).Append(';')
                      .Append(r["msa_qte"]).Append(';').Append(r["msa_valeur"]).Append(';')
                      .Append(r["msa_libelle"].ToString().Replace(";", ",")).Append("\r\n");
                File.WriteAllText(saveFileDialog1.FileName, sb.ToString(), Encoding.UTF8);
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 603);
            }
        }

        private void Exporter_csv(string filtre, RowsCollection lignes)
        {
            try
            {
                saveFileDialog1.Filter = filtre;
                if (saveFileDialog1.ShowDialog() != DialogResult.OK)
                    return;
                StringBuilder sb = new StringBuilder();
                List<UltraGridColumn> cols = new List<UltraGridColumn>();
                foreach (UltraGridColumn c in ultraGrid.DisplayLayout.Bands[0].Columns)
                    if (!c.Hidden)
                        cols.Add(c);
                sb.Append(string.Join(";", cols.ConvertAll(c => c.Header.Caption.Length > 0 ? c.Header.Caption : c.Key))).Append("\r\n");
                foreach (UltraGridRow r in lignes)
                {
                    if (r.IsFilteredOut)
                        continue;
                    sb.Append(string.Join(";", cols.ConvertAll(c => r.Cells[c.Key].Text.Replace(";", ",")))).Append("\r\n");
                }
                File.WriteAllText(saveFileDialog1.FileName, sb.ToString(), Encoding.UTF8);
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 603);
            }
        }

        /// <summary>
        /// Coché : colonnes des quantités vendues (vente) sur 6 mois et 1 an et date de la dernière
        /// vente de chaque article ; décoché : elles sont retirées.
        /// </summary>
        private void Ventes_plus()
        {
            try
            {
                DataTable t = dataSet_article.article;
                if (!vente_6_moisultraCheckEditor1.Checked)
                {
                    foreach (string c in new[] { COL_VENTES_6_MOIS, COL_VENTES_1_AN, COL_DERN_VENTE })
                        if (t.Columns.Contains(c)) t.Columns.Remove(c);
                    return;
                }
                ClassBD bd = NouvelleBD();
                bd.Cmd.CommandText = "select v_art, sum(case when v_date>=@d6 then v_qte else 0 end) as q6, sum(v_qte) as q12, max(v_date) as dern " +
                    " from vente where v_date>=@d12 group by v_art";
                bd.AjouterParam("@d6", DateTime.Today.AddMonths(-6));
                bd.AjouterParam("@d12", DateTime.Today.AddYears(-1));
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable ventes = new DataTable();
                bd.DataAdapter.Fill(ventes);
                bd.Cmd.Parameters.Clear();
                bd.Cmd.CommandText = "select v_art, max(v_date) as dern from vente group by v_art";
                DataTable dern = new DataTable();
                bd.DataAdapter.Fill(dern);
                Ajouter_colonne(t, COL_VENTES_6_MOIS, typeof(decimal), ventes, "q6");
                Ajouter_colonne(t, COL_VENTES_1_AN, typeof(decimal), ventes, "q12");
                Ajouter_colonne(t, COL_DERN_VENTE, typeof(DateTime), dern, "dern");
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 603);
            }
        }

        /// <summary>
        /// Coché : colonne de la quantité en commande fournisseur (elem_commande) de chaque
        /// article ; décoché : elle est retirée.
        /// </summary>
        private void BonsCommande()
        {
            try
            {
                DataTable t = dataSet_article.article;
                if (!bon_commande_ultraCheckEditor1.Checked)
                {
                    if (t.Columns.Contains(COL_QTE_COMMANDE)) t.Columns.Remove(COL_QTE_COMMANDE);
                    return;
                }
                ClassBD bd = NouvelleBD();
                bd.Cmd.CommandText = "select ec_art as v_art, sum(ec_qte) as qte from elem_commande group by ec_art";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable cdes = new DataTable();
                bd.DataAdapter.Fill(cdes);
                Ajouter_colonne(t, COL_QTE_COMMANDE, typeof(decimal), cdes, "qte");
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 603);
            }
        }

        /// <summary>Colonne en lecture seule remplie, article par article (v_art), de la colonne valeur de source.</summary>
        private static void Ajouter_colonne(DataTable t, string nom, Type type, DataTable source, string valeur)
        {
            if (!t.Columns.Contains(nom))
                t.Columns.Add(nom, type);
            Dictionary<int, object> par_art = new Dictionary<int, object>();
            foreach (DataRow r in source.Rows)
                if (r["v_art"] != DBNull.Value)
                    par_art[Convert.ToInt32(r["v_art"])] = r[valeur];
            foreach (DataRow r in t.Rows)
            {
                if (r.RowState == DataRowState.Deleted || r["art_id"] == DBNull.Value)
                    continue;
                object v;
                bool inchangee = r.RowState == DataRowState.Unchanged;
                r[nom] = par_art.TryGetValue(Convert.ToInt32(r["art_id"]), out v) ? v : DBNull.Value;
                if (inchangee)
                    r.AcceptChanges();
            }
            t.Columns[nom].ReadOnly = true;
        }
    }
}

/*
 * Searches active articles for a text and hands the chosen one back through id_art and art_sel.
 * SetRecherche, or Enter in the search box, runs Chercher, which fills the grid from a
 * parameterised LIKE query and activates its first row. A double click, Enter in the grid or OK
 * runs Choisir, which copies the active row into the public fields and sets DialogResult to OK.
 * Annuler or Escape leaves those fields as they were. avec_stock is fixed at construction and
 * decides whether the stock column is summed or a constant 0.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale
{
    /// <summary>
    /// Recherche d'un article pour la saisie des factures d'importation MIBENIX : le texte cherché
    /// dans les références, les libellés et le libellé / la référence MIBENIX des articles actifs ;
    /// l'article choisi (double clic, Entrée ou OK) est rendu dans id_art et art_sel.
    /// </summary>
    public class FormRechercheArticleMibenix : Form
    {
        /// <summary>
        /// Article choisi : numéro, référence, libellé et quantité en stock.
        /// </summary>
        public class ArticleSelectionne
        {
            public int Id;
            public string Ref = "";
            public string Libelle = "";
            public decimal Qte;
        }

        /// <summary>
        /// Stays 0 until Choisir succeeds, then equals art_sel.Id.
        /// </summary>
        public int id_art;
        public ArticleSelectionne art_sel = new ArticleSelectionne();
        private readonly bool avec_stock;

        private UltraTextEditor rech_ultraTextEditor1;
        private UltraGrid art_ultraGrid1;
        private Button ok_button1;
        private Button annuler_button1;
        private Panel haut_panel1;
        private Panel bas_panel1;

        /// <param name="avec_stock">affiche la quantité en stock des articles (tous stocks)</param>
        public FormRechercheArticleMibenix(bool avec_stock)
        {
            this.avec_stock = avec_stock;
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }

        /// <summary>
        /// Met le texte cherché dans la zone de recherche et affiche les articles qui y répondent.
        /// </summary>
        public void SetRecherche(string texte)
        {
            rech_ultraTextEditor1.Text = (texte ?? "").Trim();
            Chercher();
        }

        private void Chercher()
        {
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // Only an art_actif of 'N' hides an article, and null counts as active. The
                // reference column shows the ref_article row with the lowest ra_id, while the
                // search matches any of the article's references.
                bd.Cmd.CommandText = "select art_id, (select top 1 ra_ref from ref_article where ra_art=art_id order by ra_id) as reference, art_libelle as libelle, "
                    + " art_mibenix_ref as ref_mibenix, art_mibenix_libelle as libelle_mibenix, "
                    + (avec_stock ? " isnull((select sum(sa_qte) from stock_article where sa_art=art_id),0) as stock " : " 0 as stock ")
                    + " from article where isnull(art_actif,'O')<>'N' and (art_libelle like @rech or art_mibenix_ref like @rech or art_mibenix_libelle like @rech "
                    + " or art_id in (select ra_art from ref_article where ra_ref like @rech)) order by art_libelle";
                // The text is wrapped in wildcards, so "vis" becomes "%vis%" and matches anywhere.
                // An empty box gives "%%", which lists every active article with a non-null value
                // in any searched column.
                bd.AjouterParam("@rech", "%" + rech_ultraTextEditor1.Text.Trim() + "%");
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt = new DataTable();
                bd.DataAdapter.Fill(dt);
                art_ultraGrid1.DataSource = dt;
                if (art_ultraGrid1.Rows.Count > 0)
                {
                    // Activating the first row lets Enter in the grid or OK pick it without a
                    // click.
                    art_ultraGrid1.ActiveRow = art_ultraGrid1.Rows[0];
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }

        private void Choisir()
        {
            try
            {
                UltraGridRow ligne = art_ultraGrid1.ActiveRow;
                if (ligne == null || ligne.Cells["art_id"].Value == DBNull.Value)
                {
                    MessageBox.Show("Vous devez choisir un article !");
                    return;
                }
                id_art = Convert.ToInt32(ligne.Cells["art_id"].Value);
                art_sel = new ArticleSelectionne
                {
                    Id = id_art,
                    Ref = ligne.Cells["reference"].Value.ToString().Trim(),
                    Libelle = ligne.Cells["libelle"].Value.ToString().Trim(),
                    Qte = ligne.Cells["stock"].Value == DBNull.Value ? 0 : Convert.ToDecimal(ligne.Cells["stock"].Value)
                };
                // When the form is shown with ShowDialog, setting DialogResult closes it.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }

        /// <summary>
        /// The Fill grid is added before the docked panels, so the panels take the top and bottom
        /// edges first and the grid gets the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.haut_panel1 = new Panel();
            this.bas_panel1 = new Panel();
            this.rech_ultraTextEditor1 = new UltraTextEditor();
            this.art_ultraGrid1 = new UltraGrid();
            this.ok_button1 = new Button();
            this.annuler_button1 = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.rech_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.art_ultraGrid1)).BeginInit();
            this.SuspendLayout();
            this.haut_panel1.Dock = DockStyle.Top;
            this.haut_panel1.Height = 34;
            this.rech_ultraTextEditor1.Location = new Point(8, 6);
            this.rech_ultraTextEditor1.Size = new Size(400, 21);
            this.rech_ultraTextEditor1.Name = "rech_ultraTextEditor1";
            this.rech_ultraTextEditor1.KeyDown += (s, e) => { if (e.KeyCode == Keys.Return) Chercher(); };
            this.haut_panel1.Controls.Add(this.rech_ultraTextEditor1);
            this.art_ultraGrid1.Dock = DockStyle.Fill;
            this.art_ultraGrid1.Name = "art_ultraGrid1";
            this.art_ultraGrid1.DoubleClickRow += (s, e) => Choisir();
            this.art_ultraGrid1.KeyDown += (s, e) => { if (e.KeyCode == Keys.Return) Choisir(); };
            this.bas_panel1.Dock = DockStyle.Bottom;
            this.bas_panel1.Height = 40;
            this.ok_button1.Text = "OK";
            this.ok_button1.Location = new Point(480, 8);
            this.ok_button1.Click += (s, e) => Choisir();
            this.annuler_button1.Text = "Annuler";
            this.annuler_button1.Location = new Point(570, 8);
            this.annuler_button1.DialogResult = DialogResult.Cancel;
            this.bas_panel1.Controls.Add(this.ok_button1);
            this.bas_panel1.Controls.Add(this.annuler_button1);
            this.CancelButton = this.annuler_button1;
            this.ClientSize = new Size(680, 460);
            this.Controls.Add(this.art_ultraGrid1);
            this.Controls.Add(this.bas_panel1);
            this.Controls.Add(this.haut_panel1);
            this.Name = "FormRechercheArticleMibenix";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "RECHERCHE ARTICLE";
            ((System.ComponentModel.ISupportInitialize)(this.rech_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.art_ultraGrid1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

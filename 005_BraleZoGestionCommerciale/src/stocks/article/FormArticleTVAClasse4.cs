using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale.stocks.article
{
    /// <summary>
    /// Rappel au démarrage : les articles d'une famille dont le poste de produit est de classe 4
    /// (commence par 4) doivent avoir le code TVA exonéré (0), comme la fiche article l'exige ; la
    /// liste montre ceux qui ne l'ont pas.
    /// </summary>
    public class FormArticleTVAClasse4 : Form
    {
        public static DataTable dtArt4NonExo = new DataTable();

        private UltraGrid articles_ultraGrid;

        public FormArticleTVAClasse4()
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            articles_ultraGrid.DataSource = dtArt4NonExo;
            this.Text = "Articles de classe 4 non exonérés de TVA (" + dtArt4NonExo.Rows.Count + ")";
        }

        /// <summary>
        /// Charge dans dtArt4NonExo les articles de classe 4 dont le code TVA n'est pas 0.
        /// </summary>
        public static void ChargerArticleNonExoClasse4()
        {
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.Cmd.CommandText = "select art_id as Article, art_libelle as Libellé, fam_libelle as Famille, fam_poste_produit as [Poste produit], tva_libelle as TVA " +
                    " from article join famille on fam_id=art_famille left join tva on tva_id=art_tva " +
                    " where convert(varchar, fam_poste_produit) like '4%' and art_tva<>0 order by art_id";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt = new DataTable();
                bd.DataAdapter.Fill(dt);
                dtArt4NonExo = dt;
            }
            catch (Exception ex)
            {
                dtArt4NonExo = new DataTable();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }

        private void InitializeComponent()
        {
            this.articles_ultraGrid = new UltraGrid();
            this.SuspendLayout();
            this.articles_ultraGrid.Dock = DockStyle.Fill;
            this.articles_ultraGrid.Name = "articles_ultraGrid";
            this.ClientSize = new System.Drawing.Size(640, 360);
            this.Controls.Add(this.articles_ultraGrid);
            this.Name = "FormArticleTVAClasse4";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Articles de classe 4 non exonérés de TVA";
            this.ResumeLayout(false);
        }
    }
}

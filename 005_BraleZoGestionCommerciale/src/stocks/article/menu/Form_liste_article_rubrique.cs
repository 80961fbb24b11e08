/*
 * Lists the articles offered by a menu section and lets the user tick them. Articles already
 * recorded for the given menu start ticked. Charger runs two queries with the same @rub and @menu
 * parameters: the first fills dt with articles named directly in prod_fam_rubrique_menu_general or
 * belonging to a family listed there, and the second reads the article ids of article_rub_menu. A
 * leading boolean column "select" is then set on each row. Valider commits pending grid edits and
 * closes with OK; ultraGrid is public so the caller can read the ticked rows.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinGrid;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.stocks.article.menu
{
    /// <summary>
    /// Articles d'une rubrique de menu (les articles et les familles que la rubrique propose,
    /// prod_fam_rubrique_menu_general), cochés quand le menu les contient déjà
    /// (article_rub_menu). Valider rend la grille ; l'appelant reprend les lignes cochées.
    /// </summary>
    public class Form_liste_article_rubrique : Form
    {
        public UltraGrid ultraGrid;
        private Button valider_button;
        private Button annuler_button;
        /// <summary>
        /// Bound to the grid, so the ticks the user changes are written into this table.
        /// </summary>
        private readonly DataTable dt = new DataTable();

        public Form_liste_article_rubrique(int rubrique, int menu)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            Charger(rubrique, menu);
        }

        private void Charger(int rubrique, int menu)
        {
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.AjouterParam("@rub", rubrique.ToString());
                bd.AjouterParam("@menu", menu.ToString());
                // The filter uses or on a single scan of article, so an article matched both by id
                // and by family appears only once. pfrmg_article is compared with '', so empty
                // values are dropped before the cast to int.
                bd.Cmd.CommandText = "select art_id, art_libelle, art_capacite, art_unite, art_puvttc, art_pruht from article " +
                    " where art_id in (select cast(pfrmg_article as int) from prod_fam_rubrique_menu_general where pfrmg_rubrique=@rub and pfrmg_article is not null and pfrmg_article<>'') " +
                    " or art_famille in (select pfrmg_famille from prod_fam_rubrique_menu_general where pfrmg_rubrique=@rub and pfrmg_famille is not null) " +
                    " order by art_libelle";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                // The command object is the same, so the @rub and @menu parameters already added
                // still apply, and the adapter's SelectCommand is that object, so the next Fill
                // runs this new text.
                bd.Cmd.CommandText = "select arm_article from article_rub_menu where arm_menu=@menu and arm_rubrique=@rub";
                DataTable dt_menu = new DataTable();
                bd.DataAdapter.Fill(dt_menu);
                // Ordinal 0 makes the tick column the first one in the grid.
                DataColumn sel = dt.Columns.Add("select", typeof(bool));
                sel.SetOrdinal(0);
                foreach (DataRow r in dt.Rows)
                    r["select"] = dt_menu.Select("arm_article=" + Convert.ToInt32(r["art_id"])).Length > 0;
                ultraGrid.DataSource = dt;
            }
            catch (Exception ex)
            {
                // An error before the binding leaves the grid without a data source.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }

        /// <summary>
        /// Valider calls UpdateData first, so a tick still being edited in a cell reaches dt before
        /// DialogResult OK closes the dialog.
        /// </summary>
        private void InitializeComponent()
        {
            this.ultraGrid = new UltraGrid();
            this.valider_button = new Button();
            this.annuler_button = new Button();
            Panel bas = new Panel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            this.SuspendLayout();
            this.ultraGrid.Dock = DockStyle.Fill;
            this.ultraGrid.Name = "ultraGrid";
            bas.Dock = DockStyle.Bottom;
            bas.Height = 44;
            this.valider_button.Location = new Point(480, 8);
            this.valider_button.Size = new Size(90, 28);
            this.valider_button.Text = "Valider";
            this.valider_button.Click += (s, e) => { ultraGrid.UpdateData(); DialogResult = DialogResult.OK; };
            this.annuler_button.DialogResult = DialogResult.Cancel;
            this.annuler_button.Location = new Point(576, 8);
            this.annuler_button.Size = new Size(90, 28);
            this.annuler_button.Text = "Annuler";
            bas.Controls.Add(this.valider_button);
            bas.Controls.Add(this.annuler_button);
            this.CancelButton = this.annuler_button;
            this.ClientSize = new Size(684, 461);
            this.Controls.Add(this.ultraGrid);
            this.Controls.Add(bas);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ARTICLES DE LA RUBRIQUE";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

/*
 * Base form of the grid reports. A subclass gives a title, a query and name/value parameter pairs.
 * On the first Load, Charger opens a ClassBD connection from the Class_var settings, binds the
 * pairs returned by Parametres and shows whatever Lire returns. Parametres, Lire and Entete are
 * the points that derived forms override. The toolbar prints, exports to Excel or chooses visible
 * columns on the same grid. The file also holds fixed reports that pass a date range, a stock or
 * an article id directly.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinGrid;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.STATS
{
    /// <summary>
    /// État en grille : la requête de l'état (paramètres nom, valeur) est lue à l'ouverture ;
    /// impression, export Excel et choix des colonnes comme les autres états.
    /// </summary>
    public class Form_etat_grille : Form
    {
        private readonly string requete;
        /// <summary>
        /// Default name/value pairs. They are used as they are unless Parametres is overridden.
        /// </summary>
        private readonly object[] parametres;
        protected DataTable dt = new DataTable();
        /// <summary>
        /// Set only after a load succeeds. The Load handler loads only while this is false.
        /// </summary>
        private bool charge;

        protected ToolStrip toolStrip1;
        private ToolStripButton impr_toolStripButton1;
        private ToolStripButton excel_toolStripButton1;
        private ToolStripButton colonnes_toolStripButton1;
        protected UltraGrid ultraGrid;
        private UltraGridPrintDocument ultraGridPrintDocument1;
        private PrintDialog printDialog1;
        private SaveFileDialog saveFileDialog1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;

        protected Form_etat_grille(string titre, string requete, params object[] parametres)
        {
            this.requete = requete;
            this.parametres = parametres;
            InitializeComponent();
            Text = titre;
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }

        /// <summary>paramètres de la requête, par paires nom, valeur</summary>
        protected virtual object[] Parametres()
        {
            // Returns the constructor's array unchanged. Derived forms instead build theirs at
            // each load from their pickers.
            return parametres;
        }

        /// <summary>lit les données de la grille (la requête et ses paramètres sont déjà dans bd)</summary>
        protected virtual object Lire(ClassBD bd)
        {
            // A new table on every load, so a reload replaces the previous rows instead of adding
            // to them. Fill runs the SelectCommand that Charger set beforehand.
            dt = new DataTable();
            bd.DataAdapter.Fill(dt);
            return dt;
        }

        /// <summary>titre imprimé en tête de l'état</summary>
        protected virtual string Entete()
        {
            return this.Text;
        }

        protected void Charger()
        {
            try
            {
                // Each load opens a new ClassBD built from the current Class_var connection
                // settings.
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.Cmd.CommandText = requete;
                object[] p = Parametres();
                // Reads the array as pairs, so {"@deb", d1, "@fin", d2} binds two parameters. An
                // odd last element is ignored, and a null value is sent as DBNull.Value, which
                // ADO.NET uses for SQL NULL.
                for (int i = 0; i + 1 < p.Length; i += 2)
                    bd.AjouterParam((string)p[i], p[i + 1] ?? DBNull.Value);
                // The adapter must hold the command with its parameters before Lire calls Fill.
                bd.DataAdapter.SelectCommand = bd.Cmd;
                ultraGrid.DataSource = Lire(bd);
                charge = true;
            }
            catch (Exception ex)
            {
                // A failed load is reported through ClassErreur with the company name and version.
                // The grid keeps its previous data and charge is not set.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }

        /// <summary>imprime la grille (rien quand elle est vide) ; demande : choix de l'imprimante, sinon celle par défaut</summary>
        protected void Imprimer(bool demande)
        {
            try
            {
                // An empty grid returns at once, so no blank page or print dialog appears.
                if (ultraGrid.Rows.Count == 0) return;
                ultraGridPrintDocument1.DocumentName = this.Text;
                ultraGridPrintDocument1.Header.TextCenter = Entete();
                ultraGridPrintDocument1.Header.TextLeft = Class_societe._nom_courant;
                ultraGridPrintDocument1.Header.TextRight = "édité le " + DateTime.Today.ToShortDateString();
                if (demande)
                {
                    printDialog1.Document = ultraGridPrintDocument1;
                    // Cancelling the printer dialog stops here without printing. With demande
                    // false, the default printer is used.
                    if (printDialog1.ShowDialog() != DialogResult.OK) return;
                }
                ultraGridPrintDocument1.Print();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }

        private void Excel()
        {
            try
            {
                // Slashes and colons, such as those in titles that contain short dates, are
                // replaced because Windows file names cannot contain them.
                saveFileDialog1.FileName = this.Text.Replace("/", "_").Replace(":", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }

        private void Colonnes()
        {
            // The using block disposes the column dialog after it closes.
            using (Form_affichage_colonnes f = new Form_affichage_colonnes(ultraGrid))
                f.ShowDialog();
        }

        private void InitializeComponent()
        {
            this.toolStrip1 = new ToolStrip();
            this.impr_toolStripButton1 = new ToolStripButton();
            this.excel_toolStripButton1 = new ToolStripButton();
            this.colonnes_toolStripButton1 = new ToolStripButton();
            this.ultraGrid = new UltraGrid();
            this.ultraGridPrintDocument1 = new UltraGridPrintDocument();
            this.printDialog1 = new PrintDialog();
            this.saveFileDialog1 = new SaveFileDialog();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            this.SuspendLayout();
            this.impr_toolStripButton1.Text = "Imprimer";
            this.impr_toolStripButton1.Click += (s, e) => Imprimer(true);
            this.excel_toolStripButton1.Text = "Excel";
            this.excel_toolStripButton1.Click += (s, e) => Excel();
            this.colonnes_toolStripButton1.Text = "Colonnes";
            this.colonnes_toolStripButton1.Click += (s, e) => Colonnes();
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.impr_toolStripButton1, this.excel_toolStripButton1, this.colonnes_toolStripButton1 });
            this.ultraGrid.Dock = DockStyle.Fill;
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGridPrintDocument1.Grid = this.ultraGrid;
            this.saveFileDialog1.Filter = "Fichiers Excel (*.xlsx)|*.xlsx";
            this.ClientSize = new Size(884, 561);
            this.Controls.Add(this.ultraGrid);
            this.Controls.Add(this.toolStrip1);
            this.Load += (s, e) => { if (!charge) Charger(); };
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    /// <summary>
    /// Détail des ventes des vendeurs sur la période : chaque article vendu, par vendeur et date.
    /// </summary>
    public class Form_detail_ventes_vendeur : Form_etat_grille
    {
        public Form_detail_ventes_vendeur(DateTime debut, DateTime fin)
            : base("DETAIL DES VENTES PAR VENDEUR du " + debut.ToShortDateString() + " au " + fin.ToShortDateString(),
                "select vend_libelle as Vendeur, vv_date as Date, vv_art as art_id, art_libelle as Article, vv_qte as Quantite, vv_caisse as Caisse " +
                " from vente_vendeur join vendeur on vend_id=vv_vendeur left join article on art_id=vv_art " +
                " where vv_date>=@deb and vv_date<@fin order by vend_libelle, vv_date",
                "@deb", debut.Date, "@fin", fin.Date.AddDays(1))
        {
        }
    }
}

namespace BraleZo.GestionCommerciale.stocks.inventaire
{
    /// <summary>
    /// Rectifications de stock de la période cumulées par famille : écart en quantité et en valeur.
    /// </summary>
    public class Form_ana_modif_stk_famille : STATS.Form_etat_grille
    {
        /// <summary>
        /// Same date bounds as the sales report: the start day is included, and the end day is
        /// included through midnight of the next day.
        /// </summary>
        public Form_ana_modif_stk_famille(DateTime debut, DateTime fin)
            : base("RECTIFICATIONS DE STOCK PAR FAMILLE du " + debut.ToShortDateString() + " au " + fin.ToShortDateString(),
                "select fam_libelle as Famille, sum(msa_qte) as ecart, sum(msa_valeur) as val from modif_stock_article " +
                " join article on art_id=msa_art join famille on fam_id=art_famille " +
                " where msa_date_appli>=@deb and msa_date_appli<@fin group by fam_libelle order by fam_libelle",
                "@deb", debut.Date, "@fin", fin.Date.AddDays(1))
        {
        }
    }

    /// <summary>
    /// Articles d'un stock sous leur stock minimum.
    /// </summary>
    public class Form_liste_stock_mini : STATS.Form_etat_grille
    {
        /// <summary>
        /// Only stock_article rows of this stock are listed, and only those with a minimum that is
        /// set and above the quantity.
        /// </summary>
        public Form_liste_stock_mini(int stock)
            : base("ARTICLES SOUS LE STOCK MINIMUM",
                "select art_id, art_libelle as Article, sa_ref as ref_id, sa_qte as Stock, sa_mini as Minimum, sa_mini-sa_qte as A_commander " +
                " from stock_article join article on art_id=sa_art where sa_stock=@stock and sa_mini is not null and sa_qte<sa_mini order by art_libelle",
                "@stock", stock)
        {
        }
    }
}

namespace BraleZo.GestionCommerciale.stocks.article
{
    /// <summary>
    /// Historique des prix de vente d'un article (prix_vente).
    /// </summary>
    public class Form_liste_prix_vente : STATS.Form_etat_grille
    {
        /// <summary>
        /// The article id appears in the title and filters prix_vente, newest application date
        /// first.
        /// </summary>
        public Form_liste_prix_vente(int art_id)
            : base("PRIX DE VENTE DE L'ARTICLE " + art_id,
                "select pv_date_application as Application, pv_date_fin as Fin, pv_ttc as PV_TTC, pv_paht as PA_HT, pv_date_modif as Modification, pv_util as Utilisateur " +
                " from prix_vente where pv_art=@art order by pv_date_application desc",
                "@art", art_id)
        {
        }
    }
}

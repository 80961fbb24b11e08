/*
 * Holds the controls and data components of the article grid form: the toolbar and its menus, the
 * filter check boxes, the lookup drop-downs, the grid, the print and export helpers, and the typed
 * dataset with five table adapters. The Load handler fills the famille, sous_famille, TVA and
 * fournisseur tables through their adapters, while the article table is filled by the query that
 * Charger builds.
 */
namespace BraleZo.GestionCommerciale.stocks.article.article2
{
    partial class Form_grille_article
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripDropDownButton edit_toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem impr_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem excel_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem affichageDesColonnesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cSVToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportmvtISISToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton nvo_toolStripButton;
        private System.Windows.Forms.ToolStripButton enr_toolStripButton;
        private System.Windows.Forms.ToolStripDropDownButton outils_toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem sous_fam_toolStripMenuItem1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        /// <summary>
        /// When checked, Charger adds the Commandes column to the query, and the derived Stock
        /// dispo column is then added to the article table.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor bon_commande_ultraCheckEditor1;
        /// <summary>
        /// When checked, Charger adds sales over six months and over one year, plus the date of the
        /// last sale.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor vente_6_moisultraCheckEditor1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cacher_sous_niveaux_ultraCheckEditor1;
        private Infragistics.Win.Misc.UltraPanel actif_ultraPanel1;
        /// <summary>
        /// Together with actif_ultraCheckEditor1 this builds the where clause in Charger: each
        /// checked box adds one "or" branch, so with both unchecked the grid is empty, and toggling
        /// either box reloads the grid.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor inactif_ultraCheckEditor2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor actif_ultraCheckEditor1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinGrid.UltraDropDown sous_fam_ultraDropDown1;
        private Infragistics.Win.UltraWinCalcManager.UltraCalcManager ultraCalcManager1;
        private System.Windows.Forms.BindingSource sousfamilleBindingSource;
        /// <summary>
        /// Shared by the lookup tables and the grid; its article table is cleared and refilled by
        /// every Charger call, and any column a load adds to that table stays in its schema
        /// afterwards.
        /// </summary>
        private BraleZo.GestionCommerciale.datasets.DataSet_article dataSet_article;
        private Infragistics.Win.UltraWinGrid.UltraDropDown fam_ultraDropDown1;
        private System.Windows.Forms.BindingSource familleBindingSource;
        private Infragistics.Win.UltraWinGrid.UltraDropDown TVA_ultraDropDown1;
        private System.Windows.Forms.BindingSource tVABindingSource;
        private Infragistics.Win.UltraWinGrid.UltraDropDown fourn_ultraDropDown1;
        private System.Windows.Forms.BindingSource fournisseurBindingSource;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        /// <summary>
        /// Sorted by art_libelle and then art_id; the sort is set in the constructor, not here.
        /// </summary>
        private System.Windows.Forms.BindingSource articleBindingSource;
        private System.Windows.Forms.PrintDialog printDialog1;
        /// <summary>
        /// Shared by the Excel and CSV exports, and each one sets its own default file name before
        /// showing the dialog.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private BraleZo.GestionCommerciale.datasets.DataSet_articleTableAdapters.articleTableAdapter articleTableAdapter;
        private BraleZo.GestionCommerciale.datasets.DataSet_articleTableAdapters.fournisseurTableAdapter fournisseurTableAdapter;
        private BraleZo.GestionCommerciale.datasets.DataSet_articleTableAdapters.TVATableAdapter tVATableAdapter;
        private BraleZo.GestionCommerciale.datasets.DataSet_articleTableAdapters.familleTableAdapter familleTableAdapter;
        private BraleZo.GestionCommerciale.datasets.DataSet_articleTableAdapters.sous_familleTableAdapter sous_familleTableAdapter;
    }
}

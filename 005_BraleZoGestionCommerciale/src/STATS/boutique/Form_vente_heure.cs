/*
 * Sets up a Windows Forms screen for hourly sales statistics, built on Infragistics grids and
 * typed table adapters. The constructor builds the controls and moves the start date back one
 * month. `Raz` then fills the agency and family lists and reloads the time-range tables through
 * `Raz_plages`. It also fills the time-boundary grid with preset rows that depend on the company
 * type, and lists the available statistics in `stats_comboBox1`. Both `Raz` and `Raz_plages` catch
 * every exception and pass it to the shared error reporter, so the form stays open after a load
 * failure.
 */
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using BraleZo.GestionCommerciale.datasets;
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;
using DataSet_statsTableAdapters = BraleZo.GestionCommerciale.datasets.DataSet_statsTableAdapters;
using gestion_commTableAdapters = BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters;

namespace BraleZo.GestionCommerciale.STATS.boutique
{
    public partial class Form_vente_heure : Form
    {
        private System.ComponentModel.IContainer components;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private UltraGrid ultraGrid;
        private ComboBox stats_comboBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private UltraDateTimeEditor fin_ultraDateTimeEditor1;
        private UltraDateTimeEditor deb_ultraDateTimeEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel titre_ultraLabel1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private UltraGrid tranches_ultraGrid1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.Misc.UltraButton remove_ultraButton2;
        private Infragistics.Win.Misc.UltraButton add_ultraButton1;
        public Infragistics.Win.Misc.UltraButton valid_ultraButton1;
        private ToolStrip toolStrip2;
        private ToolStripButton impr_toolStripButton1;
        private ToolStripButton toolStripButton1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private UltraGridPrintDocument ultraGridPrintDocument1;
        private FolderBrowserDialog folderBrowserDialog1;
        private Panel fam_panel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private ComboBox fam_comboBox1;
        private gestion_comm gestion_comm;
        private BindingSource familleBindingSource;
        private gestion_commTableAdapters.familleTableAdapter familleTableAdapter;
        private Panel agence_panel;
        private ComboBox agence_comboBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private BindingSource agenceBindingSource;
        private gestion_commTableAdapters.agenceTableAdapter agenceTableAdapter;
        private ToolStripSeparator enr_toolStripSeparator1;
        private ToolStripButton enr_toolStripButton2;
        private SplitContainer splitContainer1;
        private SplitContainer splitContainer2;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private UltraTextEditor lib_ultraTextEditor1;
        private UltraGrid model_ultraGrid1;
        private DataSet_stats dataSet_stats;
        private BindingSource plagesstathorairesBindingSource;
        private DataSet_statsTableAdapters.plages_stat_horairesTableAdapter plages_stat_horairesTableAdapter;
        private Panel panel1;
        private Panel lib_panel2;
        public Infragistics.Win.Misc.UltraButton ultraButton1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;
        private CheckBox qte_checkBox1;

        /// <summary>
        /// Article search form, created along with this form; `Raz` asks it to load its articles
        /// with `Charger_art` before anything else is filled.
        /// </summary>
        private Form_rech_art_vente rech = new Form_rech_art_vente(false);

        /// <summary>
        /// The date editors get their designer values in `InitializeComponent`, so the start date
        /// can only be shifted after it. The shift keeps only the date part and goes back one
        /// month: 15 March 14:30 becomes 15 February 00:00, and 31 March becomes the last day of
        /// February, because `AddMonths` clamps to the month's length.
        /// </summary>
        public Form_vente_heure()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            deb_ultraDateTimeEditor1.DateTime = deb_ultraDateTimeEditor1.DateTime.Date.AddMonths(-1);

        }
        private int _famille = 0;
        private int _article = 0;

        /// <summary>
        /// Detail rows of the time ranges, created here rather than in the designer; `Raz_plages`
        /// fills `dataSet_stats.plages_stat_horaires_detail` with it alongside the header table.
        /// </summary>
        DataSet_statsTableAdapters.plages_stat_horaires_detailTableAdapter plages_stat_horaires_detailTableAdapter = new DataSet_statsTableAdapters.plages_stat_horaires_detailTableAdapter();
        /// <summary>
        /// Resets the form's data in a fixed order: articles in `rech`, then agencies and families,
        /// then the time-range tables. After that it sets the agency panel, seeds the boundary grid
        /// and adds the statistic choices. Everything runs in one try block, so an exception in an
        /// early fill skips every later step, including the grid rows and combo entries.
        /// </summary>
        private void Raz()
        {
            try
            {
                rech.Charger_art();
                agenceTableAdapter.Fill(gestion_comm.agence);
                familleTableAdapter.Fill(gestion_comm.famille);
                Raz_plages();

                // With no agency rows there is nothing to pick, so the whole agency panel is
                // hidden. Otherwise the panel is shown and `SelectedItem` is cleared, so no agency
                // starts out selected even though the list was just filled.
                if (gestion_comm.agence.Rows.Count == 0)
                {
                    agence_panel.Visible = false;
                }
                else
                {
                    agence_panel.Visible = true;
                    agence_comboBox1.SelectedItem = null;
                }

                // The company type is compared with a literal string, so only the exact value
                // "meuble" selects the eleven-boundary preset; any other value, including null,
                // gets the five-boundary preset in the else branch.
                if ("meuble" == BraleZo.ComptaPaye.Class_societe._type_societe)
                {
                    // Each `AddNew` appends a row to band 0, and the next two lines write to the
                    // row at index `Rows.Count-1`, the one just added. For example, on an empty
                    // grid the first `AddNew` gives `Count` 1, so index 0 receives hour "08" and
                    // minute "00". Hours and minutes are stored as strings, exactly as written
                    // here.
                    tranches_ultraGrid1.DisplayLayout.Bands[0].AddNew();
                    tranches_ultraGrid1.Rows[tranches_ultraGrid1.Rows.Count-1].Cells["heure"].Value = "08";
                    tranches_ultraGrid1.Rows[tranches_ultraGrid1.Rows.Count-1].Cells["min"].Value = "00";

                    tranches_ultraGrid1.DisplayLayout.Bands[0].AddNew();
                    tranches_ultraGrid1.Rows[tranches_ultraGrid1.Rows.Count-1].Cells["heure"].Value = "8";
                    tranches_ultraGrid1.Rows[tranches_ultraGrid1.Rows.Count-1].Cells["min"].Value = "30";

                    tranches_ultraGrid1.DisplayLayout.Bands[0].AddNew();
                    tranches_ultraGrid1.Rows[tranches_ultraGrid1.Rows.Count-1].Cells["heure"].Value = "9";
                    tranches_ultraGrid1.Rows[tranches_ultraGrid1.Rows.Count-1].Cells["min"].Value = "00";

                    tranches_ultraGrid1.DisplayLayout.Bands[0].AddNew();
                    tranches_ultraGrid1.Rows[tranches_ultraGrid1.Rows.Count-1].Cells["heure"].Value = "12";
                    tranches_ultraGrid1.Rows[tranches_ultraGrid1.Rows.Count-1].Cells["min"].Value = "00";

                    tranches_ultraGrid1.DisplayLayout.Bands[0].AddNew();
                    tranches_ultraGrid1.Rows[tranches_ultraGrid1.Rows.Count-1].Cells["heure"].Value = "12";
                    tranches_ultraGrid1.Rows[tranches_ultraGrid1.Rows.Count-1].Cells["min"].Value = "30";

                    tranches_ultraGrid1.DisplayLayout.Bands[0].AddNew();
                    tranches_ultraGrid1.Rows[tranches_ultraGrid1.Rows.Count-1].Cells["heure"].Value = "13";
                    tranches_ultraGrid1.Rows[tranches_ultraGrid1.Rows.Count-1].Cells["min"].Value = "45";

                    tranches_ultraGrid1.DisplayLayout.Bands[0].AddNew();
                    tranches_ultraGrid1.Rows[tranches_ultraGrid1.Rows.Count-1].Cells["heure"].Value = "14";
                    tranches_ultraGrid1.Rows[tranches_ultraGrid1.Rows.Count-1].Cells["min"].Value = "00";

                    tranches_ultraGrid1.DisplayLayout.Bands[0].AddNew();
                    tranches_ultraGrid1.Rows[tranches_ultraGrid1.Rows.Count-1].Cells["heure"].Value = "17";
                    tranches_ultraGrid1.Rows[tranches_ultraGrid1.Rows.Count-1].Cells["min"].Value = "00";

                    tranches_ultraGrid1.DisplayLayout.Bands[0].AddNew();
                    tranches_ultraGrid1.Rows[tranches_ultraGrid1.Rows.Count-1].Cells["heure"].Value = "17";
                    tranches_ultraGrid1.Rows[tranches_ultraGrid1.Rows.Count-1].Cells["min"].Value = "30";

                    tranches_ultraGrid1.DisplayLayout.Bands[0].AddNew();
                    tranches_ultraGrid1.Rows[tranches_ultraGrid1.Rows.Count-1].Cells["heure"].Value = "17";
                    tranches_ultraGrid1.Rows[tranches_ultraGrid1.Rows.Count-1].Cells["min"].Value = "45";

                    tranches_ultraGrid1.DisplayLayout.Bands[0].AddNew();
                    tranches_ultraGrid1.Rows[tranches_ultraGrid1.Rows.Count-1].Cells["heure"].Value = "18";
                    tranches_ultraGrid1.Rows[tranches_ultraGrid1.Rows.Count-1].Cells["min"].Value = "00";
                }
                else
                {
                    // Default boundaries are 09:00, 12:00, 15:00, 18:00 and 21:00. `Raz` does not
                    // clear `tranches_ultraGrid1` before adding them, so these rows follow any
                    // rows the grid already holds.
                    tranches_ultraGrid1.DisplayLayout.Bands[0].AddNew();
                    tranches_ultraGrid1.Rows[tranches_ultraGrid1.Rows.Count-1].Cells["heure"].Value = "09";
                    tranches_ultraGrid1.Rows[tranches_ultraGrid1.Rows.Count-1].Cells["min"].Value = "00";

                    tranches_ultraGrid1.DisplayLayout.Bands[0].AddNew();
                    tranches_ultraGrid1.Rows[tranches_ultraGrid1.Rows.Count-1].Cells["heure"].Value = "12";
                    tranches_ultraGrid1.Rows[tranches_ultraGrid1.Rows.Count-1].Cells["min"].Value = "00";

                    tranches_ultraGrid1.DisplayLayout.Bands[0].AddNew();
                    tranches_ultraGrid1.Rows[tranches_ultraGrid1.Rows.Count-1].Cells["heure"].Value = "15";
                    tranches_ultraGrid1.Rows[tranches_ultraGrid1.Rows.Count-1].Cells["min"].Value = "00";

                    tranches_ultraGrid1.DisplayLayout.Bands[0].AddNew();
                    tranches_ultraGrid1.Rows[tranches_ultraGrid1.Rows.Count-1].Cells["heure"].Value = "18";
                    tranches_ultraGrid1.Rows[tranches_ultraGrid1.Rows.Count-1].Cells["min"].Value = "00";

                    tranches_ultraGrid1.DisplayLayout.Bands[0].AddNew();
                    tranches_ultraGrid1.Rows[tranches_ultraGrid1.Rows.Count-1].Cells["heure"].Value = "21";
                    tranches_ultraGrid1.Rows[tranches_ultraGrid1.Rows.Count-1].Cells["min"].Value = "00";
                }

                // Items are only appended, never cleared here. A station gets the four fuel and
                // transaction entries first, followed by the three common ones: seven entries on
                // an empty list. Any other site gets three.
                if (Class_params.station)
                {
                    stats_comboBox1.Items.Add(carbu);
                    stats_comboBox1.Items.Add(nb_trans_carbu);
                    stats_comboBox1.Items.Add(nb_trans_mixte);
                    stats_comboBox1.Items.Add(nb_trans_boutique);
                }
                stats_comboBox1.Items.Add(boutique);
                stats_comboBox1.Items.Add(famille);
                stats_comboBox1.Items.Add(produit);
            }
            catch (Exception ex)
            {
                // The full exception text is reported with the current company name and
                // `Program.maj` appended, and the method then returns normally.
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Hides `lib_panel2`, then reloads the time-range headers and their detail rows from the
        /// database into `dataSet_stats`. Both fills share one try block, so if the header fill
        /// throws, the detail table is not reloaded.
        /// </summary>
        private void Raz_plages()
        {
            try
            {
                lib_panel2.Visible = false;

                plages_stat_horairesTableAdapter.Fill(dataSet_stats.plages_stat_horaires);
                plages_stat_horaires_detailTableAdapter.Fill(dataSet_stats.plages_stat_horaires_detail);
            }
            catch (Exception ex)
            {
                // Same reporting as in `Raz`: the exception is logged with the company name and
                // `Program.maj`, and the method then returns normally.
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Display texts of the entries `Raz` adds to `stats_comboBox1`. `carbu` and the three
        /// `nb_trans_*` values are only added when `Class_params.station` is true; `boutique`,
        /// `famille` and `produit` are always added.
        /// </summary>
        private const string carbu = "CARBURANTS";
        private const string boutique = "BOUTIQUE";
        private const string famille = "FAMILLE";
        private const string produit = "PRODUIT";
        private const string nb_trans_carbu = "NBRE TRANSACTIONS CARBURANTS UNIQUEMENT";
        private const string nb_trans_mixte = "NBRE TRANSACTIONS CONTENANT CARBURANTS";
        private const string nb_trans_boutique = "NBRE TRANSACTIONS BOUTIQUE UNIQUEMENT";

    }
}

/*
 * A sales and payments viewing form for one cash register, holding its data adapters, designer
 * controls and three constructors that set up the form in different modes. Each constructor builds
 * the controls first, then applies colours, then stores its arguments. The register constructors
 * also create the movements form and hide one of the two "change selected lines" menu items,
 * depending on Class_params.option_sous_caisse. The parameterless constructor hides those items
 * and the reversal item, turns modifs off and calls Choix_caisse. The negatif variant skips the
 * movements form entirely.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale
{
    public partial class Form_visu_ventes_regl_2 : Form
    {
        /// <summary>
        /// Register number used by the movements form; the parameterless constructor leaves it at 0
        /// until Choix_caisse runs.
        /// </summary>
        int caisse;
        /// <summary>
        /// Fixed character sequences assembled with Convert.ToChar, which turns each integer code
        /// into the matching char.
        /// </summary>
        char[] rouge = new char[] { Convert.ToChar(27), 'r', Convert.ToChar(1) };
        private char[] cut = new char[] { Convert.ToChar(27), 'i' };
        private datasets.gestion_comm gestion_comm = new datasets.gestion_comm();
        private caisse.Form_visu_mvt mvts;
        datasets.gestion_commTableAdapters.ref_articleTableAdapter ref_articleTableAdapter = new datasets.gestion_commTableAdapters.ref_articleTableAdapter();
        datasets.DataSet1TableAdapters.visu_reglTableAdapter visu_reglTableAdapter = new datasets.DataSet1TableAdapters.visu_reglTableAdapter();
        datasets.gestion_commTableAdapters.cheque_encaissTableAdapter cheque_encaissTableAdapter4 = new datasets.gestion_commTableAdapters.cheque_encaissTableAdapter();
        datasets.gestion_commTableAdapters.TVATableAdapter tvaTableAdapter1 = new datasets.gestion_commTableAdapters.TVATableAdapter();
        datasets.DataSet1TableAdapters.remarque_venteTableAdapter remarque_venteTableAdapter = new datasets.DataSet1TableAdapters.remarque_venteTableAdapter();
        private string tagprobleme = "probleme";

        /// <summary>
        /// Public so callers can read it; only the three-argument constructor assigns it, otherwise
        /// it stays 0.
        /// </summary>
        public int sous_caisse;
        bool visuSoc;
        bool negatif;
        /// <summary>
        /// Field initializers run before any constructor body, so the register constructors pass
        /// true to Form_visu_mvt; only the parameterless constructor sets it to false.
        /// </summary>
        private bool modifs = true;
        private int niveauSupprRegl = 3;
        private bool demandeNom;
        /// <summary>
        /// Convert.ToDateTime parses with the current culture, but "01/01/1900" reads the same
        /// day-first or month-first, giving 1 January 1900 either way.
        /// </summary>
        public DateTime dern_vente_date = Convert.ToDateTime("01/01/1900");

        bool debug_temps = true;
        private bool initrow = true;

        /// <summary>
        /// From here on are designer controls and components, assigned by InitializeComponent.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid grid;
        private ToolStrip toolStrip1;
        private Panel total_panel;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private ToolStripButton tiket_toolStripButton1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton note_prix_toolStripButton2;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripDropDownButton outils_toolStripDropDownButton1;
        private ToolStripMenuItem sélectionnerToutToolStripMenuItem;
        private ToolStripMenuItem changerLesLignesSélectionnéesDeCaisseToolStripMenuItem;
        private ToolStripMenuItem changerLesLignesSélectionnéesDeSouscaisseToolStripMenuItem;
        private ToolStripMenuItem contrepasserLesLignesSélectionnéesToolStripMenuItem;
        public Infragistics.Win.Misc.UltraGroupBox total_ultraGroupBox4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel tot_ultraLabel2;
        private ToolStripMenuItem impr_toolStripMenuItem1;
        private ToolStripMenuItem excel_toolStripMenuItem1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private PrintDialog printDialog1;
        private SaveFileDialog saveFileDialog1;
        private ToolStripSeparator toolStripSeparator2;
        private datasets.DataSet1 dataSet1;
        private BindingSource visuventeBindingSource;
        private datasets.DataSet1TableAdapters.visu_venteTableAdapter visu_venteTableAdapter;
        private BindingSource heureventeBindingSource;
        private datasets.DataSet1TableAdapters.heure_venteTableAdapter heure_venteTableAdapter;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem change_cli_toolStripMenuItem1;
        private ToolStripMenuItem choixDesColonnesToolStripMenuItem;
        private ToolStripButton tri_toolStripButton2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton mode_reglt_toolStripButton2;
        private ToolStripMenuItem mode_toolStripMenuItem1;
        private ToolStripMenuItem controlerLesRèglementsToolStripMenuItem;
        private ToolStripMenuItem afficherLesRèglementsToolStripMenuItem;
        private ToolStripButton afficherRegltoolStripButton2;
        private ToolStripMenuItem supprimerLeReglementToolStripMenuItem;
        private ToolStripMenuItem ajouterRèglementToolStripMenuItem;
        private Infragistics.Win.UltraWinGrid.UltraDropDown fourn_ultraDropDown1;
        private datasets.DataSet_2 dataSet_2;
        private BindingSource utilisateurBindingSource;
        private datasets.DataSet_2TableAdapters.utilisateurTableAdapter utilisateurTableAdapter;
        private ToolTip toolTip1;
        private ToolStripMenuItem neVisualiserQueLesComptesSociétéToolStripMenuItem;
        private ToolStripMenuItem recapParModeDeRèglementToolStripMenuItem;
        private ToolStripMenuItem contrepasserLaLigneSélectionnéeToolStripMenuItem;
        private ToolStripMenuItem ventesContrePasséesToolStripMenuItem;
        private ToolStripMenuItem lignesAvecVentesNégativesToolStripMenuItem;
        private ToolStripButton fac_toolStripButton2;
        private Infragistics.Win.UltraWinGrid.UltraDropDown reglt_ultraDropDown1;
        private BindingSource reglementBindingSource;
        private datasets.DataSet1TableAdapters.reglementTableAdapter reglementTableAdapter;
        private datasets.gestion_comm gestion_comm1;
        private BindingSource modereglementBindingSource;
        private datasets.gestion_commTableAdapters.mode_reglementTableAdapter mode_reglementTableAdapter;
        private Infragistics.Win.UltraWinCalcManager.UltraCalcManager ultraCalcManager1;
        public Infragistics.Win.Misc.UltraGroupBox periode_ultraGroupBox5;
        private Infragistics.Win.Misc.UltraButton ok_date_ultraButton1;
        private Panel periode_panel;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor fin_ultraDateTimeEditor1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor deb_ultraDateTimeEditor2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;

        public Form_visu_ventes_regl_2(int num_caisse)
        {
            // Must run first: the menu items referenced below are null until InitializeComponent
            // creates them, and touching them earlier would throw.
            InitializeComponent();
            // Called after the controls exist so the whole built form is passed in.
            Utilisateur.Class_var.Appliquer_couleur(this);
            caisse = num_caisse;
            // The movements form gets the register number and the current modifs value, which is
            // true here.
            mvts = new BraleZo.GestionCommerciale.caisse.Form_visu_mvt(caisse, modifs);
            // With option_sous_caisse set to "N" or to blanks such as "  ", the sub-register item
            // is hidden and the register item stays. With any other value, such as "O", the
            // register item is hidden instead. Only one of the two change options is ever offered.
            if (Class_params.option_sous_caisse == "N" || Class_params.option_sous_caisse.Trim() == "")
                changerLesLignesSélectionnéesDeSouscaisseToolStripMenuItem.Visible = false;
            else
                changerLesLignesSélectionnéesDeCaisseToolStripMenuItem.Visible = false;
        }

        /// <summary>
        /// Constructor with no register argument: all line-changing actions are hidden and editing
        /// is disabled before the register is chosen.
        /// </summary>
        public Form_visu_ventes_regl_2()
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
            changerLesLignesSélectionnéesDeSouscaisseToolStripMenuItem.Visible = false;
            changerLesLignesSélectionnéesDeCaisseToolStripMenuItem.Visible = false;
            contrepasserLesLignesSélectionnéesToolStripMenuItem.Visible = false;
            // No Form_visu_mvt is created in this constructor, so mvts stays null here.
            modifs = false;
            // Runs last, after the controls exist and modifs is already false.
            Choix_caisse();

        }
        /// <summary>
        /// Same as the register constructor, plus the sub-register number and the negatif flag,
        /// which decides whether the movements form is set up.
        /// </summary>
        public Form_visu_ventes_regl_2(int num_caisse, int sous_caisse, bool negatif)
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
            caisse = num_caisse;
            this.sous_caisse = sous_caisse;
            this.negatif = negatif;
            // When negatif is true, mvts stays null and neither change item is hidden here, so
            // both keep whatever visibility InitializeComponent gave them.
            if (!negatif)
            {
                mvts = new BraleZo.GestionCommerciale.caisse.Form_visu_mvt(caisse, modifs);
                if (Class_params.option_sous_caisse == "N" || Class_params.option_sous_caisse.Trim() == "")
                    changerLesLignesSélectionnéesDeSouscaisseToolStripMenuItem.Visible = false;
                else
                    changerLesLignesSélectionnéesDeCaisseToolStripMenuItem.Visible = false;
            }
        }
    }
}

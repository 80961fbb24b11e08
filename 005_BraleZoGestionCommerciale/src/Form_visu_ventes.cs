/*
 * Shows recorded sales in an Infragistics grid, either for one till with editing tools or
 * read-only for a period or a client. The constructors fix the mode and hide menu items. Raz then
 * loads the data tables and, in till mode, walks the grid rows once. In that pass it adds a
 * discount percentage, a background colour by payment mode, a customer label, running subtotals
 * per group and a grand total. It ends by hiding tools by user level and rights flags. Raz must
 * run after construction, since the constructors load no sales.
 */
#pragma warning disable 1591

using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.Utilisateur;

namespace BraleZo.GestionCommerciale
{
    public partial class Form_visu_ventes : System.Windows.Forms.Form
    {
        /// <summary>
        /// Till number, set only by the first constructor. Raz uses it as the filter for the menu
        /// orders, the sales when till management is on, the payments, the tags and the fuel
        /// register.
        /// </summary>
        private int caisse;
        /// <summary>
        /// Movement window built by the first constructor from the till number and the modifs flag,
        /// which is still true at that point.
        /// </summary>
        BraleZo.GestionCommerciale.caisse.Form_visu_mvt mvts;
        private int cli;
        /// <summary>
        /// When true, Raz skips the whole till branch and only fills the reference tables. The
        /// sales grid is then not loaded by Raz.
        /// </summary>
        private bool periode;
        private bool demandeNom;
        private char[] rouge = { '\u001B', 'r', '\u0001' };

        /// <summary>
        /// True by default, so the till constructor keeps the editing tools. Both read-only
        /// constructors set it to false.
        /// </summary>
        private bool modifs = true;
        private string nom_cli = "";
        /// <summary>
        /// Starts at 1 January 1900. Raz raises it to the latest sale date entered by the current
        /// user on the current workstation, and it is public so other code can read it.
        /// </summary>
        public DateTime dern_vente_date = Convert.ToDateTime("01/01/1900");
        private datasets.gestion_commTableAdapters.ref_articleTableAdapter ref_articleTableAdapter = new datasets.gestion_commTableAdapters.ref_articleTableAdapter();
        private datasets.gestion_commTableAdapters.reglementTableAdapter reglementTableAdapter = new datasets.gestion_commTableAdapters.reglementTableAdapter();
        private datasets.DataSet_menus DataSet_menus = new datasets.DataSet_menus();
        private datasets.DataSet_menusTableAdapters.commande_menuTableAdapter commande_menuTableAdapter = new datasets.DataSet_menusTableAdapters.commande_menuTableAdapter();
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.Panel total_panel;
        private Infragistics.Win.UltraWinGrid.UltraGrid grid;
        private datasets.gestion_commTableAdapters.transaction_tag_melverioTableAdapter transaction_tag_melverioTableAdapter = new datasets.gestion_commTableAdapters.transaction_tag_melverioTableAdapter();

        /// <summary>
        /// Consumption records joined to customer vehicles, filled by Raz only for a company of
        /// type "station" that has at least one sale.
        /// </summary>
        private System.Data.DataTable dtInfosConsos = new DataTable();
        /// <summary>
        /// Fuel register rows for the till, filled in the same "station" case as dtInfosConsos.
        /// </summary>
        private System.Data.DataTable dtRegistre = new DataTable();

        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private datasets.gestion_comm gestion_comm;
        private System.Windows.Forms.BindingSource ventevetementBindingSource;
        private datasets.gestion_commTableAdapters.vente_vetementTableAdapter vente_vetementTableAdapter;
        private System.Windows.Forms.ToolStripButton tiket_toolStripButton1;
        private datasets.gestion_commTableAdapters.TVATableAdapter tvaTableAdapter1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton note_prix_toolStripButton2;
        private datasets.gestion_commTableAdapters.cheque_encaissTableAdapter cheque_encaissTableAdapter4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripDropDownButton outils_toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem sélectionnerToutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem changerLesLignesSélectionnéesDeCaisseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem changerLesLignesSélectionnéesDeSouscaisseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem contrepasserLesLignesSélectionnéesToolStripMenuItem;
        public Infragistics.Win.Misc.UltraGroupBox total_ultraGroupBox4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel tot_ultraLabel2;
        private System.Windows.Forms.ToolStripMenuItem impr_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem excel_toolStripMenuItem1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton visu_fac_toolStripButton2;
        private System.Windows.Forms.ToolStripMenuItem changerDeModeDeRèglementToolStripMenuItem;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.ToolStripMenuItem choixDesColonnesToolStripMenuItem;
        private Infragistics.Win.Misc.UltraPanel sel_ultraPanel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel sel_ultraLabel3;
        private System.Windows.Forms.ToolStripMenuItem voirLesTransactionsAvecLignesNégativesToolStripMenuItem;
        public Infragistics.Win.Misc.UltraGroupBox dateultraGroupBox5;
        private Infragistics.Win.Misc.UltraButton ok_date_ultraButton1;
        private System.Windows.Forms.Panel periode_panel;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor fin_ultraDateTimeEditor1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor deb_ultraDateTimeEditor2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private System.Windows.Forms.ToolStripButton ToutesVentestoolStripButton2;
        private Infragistics.Win.UltraWinGrid.UltraDropDown fourn_ultraDropDown1;
        private System.Windows.Forms.BindingSource utilisateurBindingSource;
        private datasets.gestion_commTableAdapters.utilisateurTableAdapter utilisateurTableAdapter;
        private System.Windows.Forms.ToolStripMenuItem neVoirQueLesVentesNégativesToolStripMenuItem;

        /// <summary>
        /// Till mode: editing tools stay available. InitializeComponent must run first, because the
        /// colour scheme and the menu items act on controls it creates.
        /// </summary>
        public Form_visu_ventes(int num_caisse)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            caisse = num_caisse;
            mvts = new BraleZo.GestionCommerciale.caisse.Form_visu_mvt(caisse, modifs);
            // A sub-till option of "N" or blank hides the sub-till move command; any other value
            // hides the till move command instead. Only one of the two move commands is ever
            // offered.
            if (Class_params.option_sous_caisse == "N" || Class_params.option_sous_caisse.Trim() == "") {
                changerLesLignesSélectionnéesDeSouscaisseToolStripMenuItem.Visible = false;
            } else {
                changerLesLignesSélectionnéesDeCaisseToolStripMenuItem.Visible = false;
            }
        }

        /// <summary>
        /// Read-only mode: every editing command in the tools menu is hidden and modifs is cleared.
        /// With periode true, the date range box is shown and the start date gets focus; otherwise
        /// Choix_caisse is called.
        /// </summary>
        public Form_visu_ventes(bool periode)
        
        {
            InitializeComponent();
        
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            changerLesLignesSélectionnéesDeSouscaisseToolStripMenuItem.Visible = false;
            changerLesLignesSélectionnéesDeCaisseToolStripMenuItem.Visible = false;
            sélectionnerToutToolStripMenuItem.Visible = false;
            changerDeModeDeRèglementToolStripMenuItem.Visible = false;
            contrepasserLesLignesSélectionnéesToolStripMenuItem.Visible = false;
            modifs = false;
            this.periode = periode;
            if (periode) {
                toolStripButton1.Visible = false;
                dateultraGroupBox5.Visible = true;
                ActiveControl = deb_ultraDateTimeEditor2;
            } else {
                Choix_caisse();
            }
        }

        /// <summary>
        /// Same read-only setup as the period constructor, plus a client id and name. The name is
        /// appended to the window title, but Raz later overwrites that title in till mode.
        /// </summary>
        public Form_visu_ventes(bool periode, int client, string cli_nom)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            changerLesLignesSélectionnéesDeSouscaisseToolStripMenuItem.Visible = false;
            changerLesLignesSélectionnéesDeCaisseToolStripMenuItem.Visible = false;
            sélectionnerToutToolStripMenuItem.Visible = false;
            changerDeModeDeRèglementToolStripMenuItem.Visible = false;
            contrepasserLesLignesSélectionnéesToolStripMenuItem.Visible = false;
            modifs = false;
            cli = client;
            nom_cli = cli_nom;
            Text ="VISUALISATION DES VENTES " + nom_cli;
            this.periode = periode;
            if (periode) {
                toolStripButton1.Visible = false;
                dateultraGroupBox5.Visible = true;
                ActiveControl = deb_ultraDateTimeEditor2;
            } else {
                Choix_caisse();
            }
        }

        /// <summary>
        /// Loads the data and decorates the grid. Everything runs inside one try, so any failure is
        /// reported by the catch below. The form then stays open with whatever had loaded.
        /// </summary>
        public void Raz()
        {
            try {
                if (!periode) {
                    commande_menuTableAdapter.FillBy_caisse(DataSet_menus.commande_menu, caisse);
                    // With payments managed separately, the invoice view button is shown and the
                    // editing commands are hidden. The later rights checks only hide items, so
                    // these stay hidden.
                    if (Class_params._reglement) {
                        visu_fac_toolStripButton2.Visible = true;
                        contrepasserLesLignesSélectionnéesToolStripMenuItem.Visible = false;
                        changerDeModeDeRèglementToolStripMenuItem.Visible = false;
                        changerLesLignesSélectionnéesDeCaisseToolStripMenuItem.Visible = false;
                        changerLesLignesSélectionnéesDeSouscaisseToolStripMenuItem.Visible = false;
                    }
                    // Lets the user drag columns into a group-by area above the grid.
                    ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
                    cheque_encaissTableAdapter4.Fill(gestion_comm.cheque_encaiss);
                    // With till management, only this till's sales are loaded. Without it, sales
                    // from ten days before to ten days after today are loaded, and the all-sales
                    // button is shown.
                    if (Class_params.caisse) {
                        vente_vetementTableAdapter.FillBycaisse(gestion_comm.vente_vetement, caisse);
                    } else {
                        ToutesVentestoolStripButton2.Visible = true;
                        vente_vetementTableAdapter.FillByPeriode(gestion_comm.vente_vetement, System.DateTime.Today.AddDays(-10), System.DateTime.Today.AddDays(10));
                    }

                    ref_articleTableAdapter.Fill(gestion_comm.ref_article);
                    reglementTableAdapter.FillBy_caisse(gestion_comm.reglement, caisse);
                    transaction_tag_melverioTableAdapter.FillBy_caisse(gestion_comm.transaction_tag_melverio, caisse);
                    if (Class_user._niveau >= 3) {
                        choixDesColonnesToolStripMenuItem.Visible = false;
                    }
                    // Newest sales first. The subtotal pass below depends on this order, because
                    // it only groups rows that sit next to each other.
                    ventevetementBindingSource.Sort = "v_date desc";
                    tvaTableAdapter1.Fill(gestion_comm.TVA);

                    // The window runs from one minute before the earliest sale to one minute after
                    // the latest. Select with min/max returns the rows holding that date, and the
                    // first one is taken.
                    if (gestion_comm.vente_vetement.Rows.Count > 0 && "station" == BraleZo.ComptaPaye.Class_societe._type_societe) {

                        DateTime dDate = Convert.ToDateTime(gestion_comm.vente_vetement.Select("v_date<=min(v_date)")[0]["v_date"]).AddMinutes(-1);
                        DateTime dFin = Convert.ToDateTime(gestion_comm.vente_vetement.Select("v_date>=max(v_date)")[0]["v_date"]).AddMinutes(1);
                        BraleZo.BD.ClassBD sqlv = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                        sqlv.AjouterParam("@deb", dDate);
                        sqlv.AjouterParam("@fin", dFin);
                        sqlv.Cmd.CommandText = "select * from info_conso join vehicule_cli on vc_id=ic_num_veh and ic_date>=@deb and ic_date<=@fin ";
                        dtInfosConsos.Clear();
                        sqlv.DataAdapter.SelectCommand = sqlv.Cmd;
                        sqlv.DataAdapter.Fill(dtInfosConsos);


                        // The same command object is reused, so @deb and @fin remain attached
                        // while the register query uses only @caisse.
                        sqlv.AjouterParam("@caisse", caisse);
                        sqlv.Cmd.CommandText = "select * from registre_carb where reg_caisse=@caisse";
                        dtRegistre.Clear();
                        sqlv.DataAdapter.SelectCommand = sqlv.Cmd;
                        sqlv.DataAdapter.Fill(dtRegistre);

                    }

                    // Replaces any client title set by the third constructor.
                    Text = "VISUALISATION DES VENTES DE LA CAISSE " + caisse.ToString();
                    DateTime dtDate = Convert.ToDateTime("01/01/1900");
                    int modp = 0, num_bl = 0;
                    Decimal sous_total = 0;

                    // With no rows, a message is shown and Raz returns at once. The total box and
                    // the rights-based hiding at the end are then not applied.
                    if (ultraGrid1.Rows.Count == 0) {
                        MessageBox.Show("Pas de ventes enrégistrées ... ");
                        return;
                    }

                    Decimal total_ttc = 0;

                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ultraGrid1.Rows) {

                        // The discount is worked out from the paid amount dB and the gross amount
                        // dH = dB + v_remise. For example, TTC 90 with v_remise 10 gives dH 100
                        // and 100 - 90.00 = "10.00%". A zero or negative gross is skipped to avoid
                        // dividing by it, and a zero result leaves the cell unchanged.
                        Decimal dB = Convert.ToDecimal(row.Cells["TTC"].Value);
                        Decimal dH = dB + Convert.ToDecimal(row.Cells["v_remise"].Value);
                        if (dH > 0) {
                            Decimal dRemise = new decimal(100) - Math.Round((dB / dH) * 100, 2, MidpointRounding.AwayFromZero);
                            if (dRemise != 0) {
                                row.Cells["Remise"].Value = dRemise.ToString("0.00") + "%";
                            }
                        }


                        // Only the current user's sales on this workstation count toward
                        // dern_vente_date.
                        if (Convert.ToDateTime(row.Cells["v_date"].Value) > dern_vente_date && Convert.ToInt32(row.Cells["v_util"].Value) == Class_user._id
                            && (Convert.ToInt32(row.Cells["v_poste"].Value) == Class_params.num_poste)) {
                            dern_vente_date = Convert.ToDateTime(row.Cells["v_date"].Value);
                        }
                        // No payment mode gives pale yellow, and modes 2 to 8 each get a colour.
                        // Any other value keeps the default background.
                        if (row.Cells["v_modp"].Value == System.DBNull.Value) {
                            row.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
                        } else if (row.Cells["v_modp"].Value.ToString() == "2") {
                            row.Appearance.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
                        } else if (row.Cells["v_modp"].Value.ToString() == "3") {
                            row.Appearance.BackColor = System.Drawing.Color.Violet;
                        } else if (row.Cells["v_modp"].Value.ToString() == "4") {
                            row.Appearance.BackColor = System.Drawing.Color.MediumSlateBlue;
                        } else if (row.Cells["v_modp"].Value.ToString() == "5") {
                            row.Appearance.BackColor = System.Drawing.Color.CornflowerBlue;
                        } else if (row.Cells["v_modp"].Value.ToString() == "6") {
                            row.Appearance.BackColor = System.Drawing.Color.LightCoral;
                        } else if (row.Cells["v_modp"].Value.ToString() == "7") {
                            row.Appearance.BackColor = System.Drawing.Color.GreenYellow;
                        } else if (row.Cells["v_modp"].Value.ToString() == "8") {
                            row.Appearance.BackColor = System.Drawing.Color.LightGray;
                        }

                        // This is the BL number of the current row, with 0 standing for none. It
                        // is compared below with the BL number of the current group.
                        if ((row.Cells["v_bl"].Value != null) && (row.Cells["v_bl"].Value != System.DBNull.Value)) {
                            num_bl = Convert.ToInt32(row.Cells["v_bl"].Value);
                        } else {
                            num_bl = 0;
                        }

                        // The divers column shows the free text v_divers when a client is set and
                        // that text is not blank. Otherwise it shows the client text, and a null
                        // client gives an empty string.
                        if (row.Cells["client"].Value != System.DBNull.Value && row.Cells["v_divers"].Value != System.DBNull.Value
                            && row.Cells["v_divers"].Value.ToString().Trim() != "") {
                            row.Cells["divers"].Value = row.Cells["v_divers"].Value.ToString().Trim();
                        } else {
                            row.Cells["divers"].Value = row.Cells["client"].Value.ToString().Trim();
                        }
                        // A sale whose family exists in the cached family table and that has no
                        // payment mode, BL or invoice is labelled as general expenses. The label
                        // carries the family's charge account, and the row turns gold, overriding
                        // the yellow set above.
                        if (Class_params.data.gestion_comm1.famille.Select("fam_id=" + row.Cells["v_famille"].Value.ToString()).Length != 0) {
                            if (row.Cells["v_modp"].Value == System.DBNull.Value && row.Cells["v_bl"].Value == System.DBNull.Value && row.Cells["v_fac"].Value == System.DBNull.Value) {
                                row.Cells["mr_libelle"].Value = "FRAIS GENERAUX ("
                                    + Class_params.data.gestion_comm1.famille.Select("fam_id=" + row.Cells["v_famille"].Value.ToString())[0]["fam_poste_charge"].ToString() + ")";
                                row.Appearance.BackColor = System.Drawing.Color.Gold;
                            }
                        }


                        // Here modp holds the BL number of the current group, not a payment mode.
                        // A new group starts when the date or the BL number changes, and the
                        // finished subtotal goes into the previous row's Total cell. For example,
                        // rows at 10:00/BL 5/20, 10:00/BL 5/30 and 10:05/no BL/15 give the second
                        // row "50.00" and, after the loop, the third row "15.00".
                        if (dtDate != Convert.ToDateTime(row.Cells["v_date"].Value) || modp != num_bl) {
                            if (row.Index > 0)
                                ultraGrid1.Rows[row.Index - 1].Cells["Total"].Value = sous_total.ToString("0.00");
                            dtDate = Convert.ToDateTime(row.Cells["v_date"].Value);
                            if ((row.Cells["v_bl"].Value != null) && (row.Cells["v_bl"].Value != System.DBNull.Value)) {
                                modp = Convert.ToInt32(row.Cells["v_bl"].Value);
                            } else {
                                modp = 0;
                            }
                            sous_total = Convert.ToDecimal(row.Cells["TTC"].Value);

                        } else {
                            sous_total += Convert.ToDecimal(row.Cells["TTC"].Value);
                        }
                        total_ttc += Convert.ToDecimal(row.Cells["TTC"].Value);
                    }
                    // The last group has no following row to close it, so its subtotal is written
                    // here. The earlier return guarantees at least one row.
                    ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Total"].Value = sous_total.ToString("0.00");
                    tot_ultraLabel2.Text = total_ttc.ToString("0.00");
                } else {
                    cheque_encaissTableAdapter4.Fill(gestion_comm.cheque_encaiss);
                    ref_articleTableAdapter.Fill(gestion_comm.ref_article);
                    tvaTableAdapter1.Fill(gestion_comm.TVA);
                    ultraGrid1.DisplayLayout.Bands[0].Columns["v_date"].Format = "dd/MM  HH:mm:ss";
                }
                // Users whose level is below the configured threshold see the total box. Others
                // lose it, and row summaries are turned off on every column except quantity, so
                // amounts cannot be summed in the grid.
                if (Class_user._niveau < Class_params._niveau_visu_total_ventes) {
                    total_ultraGroupBox4.Visible = true;
                } else {
                    total_ultraGroupBox4.Visible = false;
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn col in ultraGrid1.DisplayLayout.Bands[0].Columns) {
                        if (col.Key != "v_qte")
                            col.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
                    }
                }
                // Each false right hides either the whole tools menu or one item, which is looked
                // up by name in DropDownItems. Those names must match the designer item names
                // exactly.
                if (!(bool)Class_user.tab_droits["ua_caisse_jour_visualisation_outils"]) {
                    outils_toolStripDropDownButton1.Visible = false;
                }
                if (!(bool)Class_user.tab_droits["ua_caisse_jour_visualisation_outils_sous_caisse"]) {
                    outils_toolStripDropDownButton1.DropDownItems["changerLesLignesSélectionnéesDeCaisseToolStripMenuItem"].Visible = false;
                    outils_toolStripDropDownButton1.DropDownItems["changerLesLignesSélectionnéesDeSouscaisseToolStripMenuItem"].Visible = false;
                }
                if (!(bool)Class_user.tab_droits["ua_caisse_jour_visualisation_outils_contrepasse"]) {
                    outils_toolStripDropDownButton1.DropDownItems["contrepasserLesLignesSélectionnéesToolStripMenuItem"].Visible = false;
                }
                if (!(bool)Class_user.tab_droits["ua_caisse_jour_visualisation_outils_imprimer"]) {
                    outils_toolStripDropDownButton1.DropDownItems["impr_toolStripMenuItem1"].Visible = false;
                }
                if (!(bool)Class_user.tab_droits["ua_caisse_jour_visualisation_outils_excel"]) {
                    outils_toolStripDropDownButton1.DropDownItems["excel_toolStripMenuItem1"].Visible = false;
                }
                if (!(bool)Class_user.tab_droits["ua_caisse_jour_visualisation_outils_colonnes"]) {
                    outils_toolStripDropDownButton1.DropDownItems["choixDesColonnesToolStripMenuItem"].Visible = false;
                }
                if (!(bool)Class_user.tab_droits["ua_caisse_jour_visualisation_outils_mode_reglement"]) {
                    outils_toolStripDropDownButton1.DropDownItems["changerDeModeDeRèglementToolStripMenuItem"].Visible = false;
                }
                // Without till management the tools menu is always hidden, whatever the rights.
                // The date shows the two-digit year and no seconds.
                if (!Class_params.caisse) {
                    outils_toolStripDropDownButton1.Visible = false;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["v_date"].Format = "dd/MM/yy HH:mm";
                }
            } catch (Exception erreur) {
                // The full exception text is passed on with the current company name and
                // Program.maj; nothing is rethrown.
                BraleZo.RecupErreur.ClassErreur.Erreur(erreur.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}
#pragma warning restore 1591

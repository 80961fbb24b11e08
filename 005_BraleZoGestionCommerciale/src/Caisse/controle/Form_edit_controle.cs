/*
 * Builds a printable control report for a cash register ("caisse"), for a whole caisse, for one
 * sous-caisse, or for a Z ticket period. Each constructor sets the selection state (caisse id,
 * sous-caisse id, end date, user), writes the title labels, and then calls Controle_caisse or
 * Controle_sous_caisse. Controle_caisse fills the report grids one after another. It grows each
 * panel to fit its rows and places the next panel just below it, so the sections stack vertically
 * in a fixed order. Fuel sections appear only when Class_params.station is true. Each entry method
 * catches every exception and reports it through ClassErreur.Erreur, leaving the form partly
 * filled.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters;
using BraleZo.Variables;
using BraleZo.RecupErreur;
using BraleZo.ComptaPaye;

namespace BraleZo.GestionCommerciale.caisse.controle {
    public partial class Form_edit_controle : System.Windows.Forms.Form {
        /// <summary>
        /// A negative value selects the whole caisse and any value of zero or more selects one
        /// sous-caisse. The two-argument constructor and Choix_caisse both branch on this sign.
        /// </summary>
        private int sous_caisse = -1;
        /// <summary>
        /// Vertical gap, in pixels, between a panel's Bottom and the Top of the next stacked panel.
        /// </summary>
        private int ecart_interpanel = 3;
        /// <summary>
        /// Text written into the litrage and euros cells of a separator row placed above the fuel
        /// totals row.
        /// </summary>
        private string egale = "==========";
        private string _login = "";
        private int caisse;
        /// <summary>
        /// End date of the selected caisse, or the period end for a Z ticket. It appears in the
        /// titles and also caps the date used to price fuel volumes.
        /// </summary>
        private DateTime _date_fin_caisse = Class_constantes.date_nulle;
        /// <summary>
        /// Remains Class_constantes.date_nulle unless the Z ticket constructor finds an earlier
        /// daily grand total.
        /// </summary>
        private DateTime debut_periode = Class_constantes.date_nulle;
        private DateTime fin_periode = Class_constantes.date_nulle;
        private string numero_periode = "";
        private decimal ventes_esp;
        private decimal mvt_esp;
        private decimal ventes_cheq;
        private decimal mvt_cheq;
        private decimal total_ht;
        private decimal remise;
        private int nb_ventes;
        private decimal panier_moyen;
        private int nbVisiteurs;
        /// <summary>
        /// User id that owns the selected sous-caisse. It is used to look up the login shown in the
        /// titles.
        /// </summary>
        private int _util;
        /// <summary>
        /// When true, Controle_caisse shows a message box at the start of each stage so a slow step
        /// can be located.
        /// </summary>
        private bool debug_lent;

        private IContainer components;
        private Panel panel1;
        private Panel panel2;
        private Panel indice_carb_panel;
        private DataGridView indice_carb_dataGridView1;
        private Label label1;
        private Panel titre_panel;
        private Panel entrees_sorties_panel3;
        private DataGridView entrees_sorties_dataGridView1;
        private Label label2;
        private Label titre2_label;
        private Label titre1_label;
        private Panel recap_panel4;
        private DataGridView recap_dataGridView1;
        private Label label3;
        private Panel titrevente_panel;
        private Label titre_vente_label;
        private Panel vfam_panel;
        private DataGridView vfam_dataGridView;
        private Label label5;
        private Panel vcarb_panel;
        private DataGridView vcarb_dataGridView;
        private Label label4;
        private BraleZo.GestionCommerciale.datasets.gestion_comm gestion_comm1;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.indice_CARBURANT_sous_caisseTableAdapter indice_CARBURANT_sous_caisseTableAdapter1;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.indice_CARBURANTTableAdapter indice_CARBURANTTableAdapter1;
        private Label cpt_stat_label6;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private Label ca_ht_label7;
        private Label progress_an_label6;
        private Panel panel_carbu;
        private Panel commande_panel4;
        private DataGridView comm_dataGridView1;
        private Label label6;
        private Panel index_carbu_panel5;
        private DataGridView ic_dataGridView2;
        private Label label7;
        private Panel ana_panel3;
        private DataGridView suiv_dataGridView3;
        private Label label8;
        private DataGridView ana_dataGridView4;
        private DataGridViewTextBoxColumn ic_carbu_dataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn ic_index1_dataGridViewTextBoxColumn8;
        private DataGridViewTextBoxColumn ic_index2_dataGridViewTextBoxColumn9;
        private DataGridViewTextBoxColumn ic_debit_Column1;
        private DataGridViewTextBoxColumn ic_verif_Column1;
        private DataGridViewTextBoxColumn ic_litrage_Column1;
        private DataGridViewTextBoxColumn ana_prod_Column1;
        private DataGridViewTextBoxColumn ana_mois_Column1;
        private DataGridViewTextBoxColumn ana_journ_Column1;
        private DataGridViewTextBoxColumn ana_moyenne_Column1;
        private DataGridViewTextBoxColumn ana_pourc_Column1;
        private DataGridViewTextBoxColumn com_carb_Column1;
        private DataGridViewTextBoxColumn comm_vent_moy_Column1;
        private DataGridViewTextBoxColumn comm_stk_util_Column1;
        private DataGridViewTextBoxColumn comm_stk_tot_column;
        private DataGridViewTextBoxColumn comm_creux_Column1;
        private DataGridViewTextBoxColumn comm_mini_Column1;
        private DataGridViewTextBoxColumn comm_maxi_Column1;
        private DataGridViewTextBoxColumn suiv_art_Column1;
        private DataGridViewTextBoxColumn suiv_ouv_Column1;
        private DataGridViewTextBoxColumn suiv_achats_Column1;
        private DataGridViewTextBoxColumn suiv_ventes_Column1;
        private DataGridViewTextBoxColumn suiv_finColumn1;
        private DataGridViewTextBoxColumn suiv_euros_Column1;
        private Label cheque_echeance_label;
        private Panel remise_panel3;
        private Label panier_label9;
        private Label remise_label;
        private Label nb_transaction_label9;
        private Label nb_echange_label9;
        private Label sous_caisses_label9;
        private Panel panier_station_panel3;
        private Label nb_trans_carb_label9;
        private Label panier_carb_label10;
        private DataGridViewTextBoxColumn lib;
        private DataGridViewTextBoxColumn montant;
        private DataGridViewTextBoxColumn recap_mode;
        private DataGridViewTextBoxColumn recap_id;
        private DataGridViewTextBoxColumn recap_vente;
        private DataGridViewTextBoxColumn recap_autres;
        private DataGridViewTextBoxColumn recap_total;
        private DataGridViewTextBoxColumn recap_modp_ratio;
        private DataGridViewTextBoxColumn vent_fam;
        private DataGridViewTextBoxColumn vent_totva;
        private DataGridViewTextBoxColumn vent_HT;
        private DataGridViewTextBoxColumn vent_ttc;
        private DataGridViewTextBoxColumn vent_credit;
        private DataGridViewTextBoxColumn vent_ratio;
        private DataGridViewTextBoxColumn vcarb_produit;
        private DataGridViewTextBoxColumn vcarb_ttvente;
        private DataGridViewTextBoxColumn vcarb_credit;
        private Label diff_label9;
        private Label toTransformationlabel9;
        private Label indiceVenteLabel9;
        private ToolStripButton bil_toolStripButton2;
        private DataGridViewTextBoxColumn carb;
        private DataGridViewTextBoxColumn index1;
        private DataGridViewTextBoxColumn index2;
        private DataGridViewTextBoxColumn debit;
        private DataGridViewTextBoxColumn verif;
        private DataGridViewTextBoxColumn litrage;
        private DataGridViewTextBoxColumn vol_saisi_Column;
        private DataGridViewTextBoxColumn euros;

        /// <summary>
        /// With no arguments, the form asks the user to choose the caisse or sous-caisse through
        /// Choix_caisse.
        /// </summary>
        public Form_edit_controle()
        {
            InitializeComponent();
            Choix_caisse();
        }

        /// <summary>
        /// Opens the report directly for a known caisse, or for one of its sous-caisses when
        /// sous_caisse is zero or more.
        /// </summary>
        public Form_edit_controle(int caisse, int sous_caisse)
        {
            try
            {
                InitializeComponent();
                this.caisse = caisse;
                this.sous_caisse = sous_caisse;

                if (sous_caisse < 0)
                {
                    // The end date comes from the in-memory caisse table. If no row matches the
                    // id, indexing [0] throws and the catch below reports it.
                    _date_fin_caisse = Convert.ToDateTime(Class_params.data.gestion_comm1.caisse.Select("cais_id=" + caisse.ToString())[0]["cais_fin"]);
                    titre1_label.Text = "CONTROLE DE LA CAISSE N° " + caisse.ToString() + " du " + _date_fin_caisse.ToLongDateString();

                    if (Class_params._impr_heure_cont_caisse)
                        titre2_label.Text = "Edité le " + DateTime.Now.ToLongDateString() + " à " + DateTime.Now.ToLongTimeString() + " (par " + BraleZo.Utilisateur.Class_user._login + ") [ " + BraleZo.ComptaPaye.Class_societe._nom_courant + " ]";
                    else
                    { titre2_label.Text = ""; titre2_label.Visible = false; }
                    titre_vente_label.Text = "VENTES TTC DE LA CAISSE N°  du " + _date_fin_caisse.ToLongDateString();
                    Controle_caisse();
                }
                else
                {
                    _date_fin_caisse = Convert.ToDateTime(Class_params.data.gestion_comm1.caisse.Select("cais_id=" + caisse.ToString())[0]["cais_fin"]);
                    // Reloads the sous_caisse rows of this caisse only when the requested pair is
                    // not already cached, so the Select that follows can find it.
                    if (Class_params.data.gestion_comm1.sous_caisse.Select("sc_caisse=" + caisse.ToString() + " and sc_id=" + sous_caisse.ToString()).Length == 0)
                        Class_params.data.sous_caisseTableAdapter1.FillBy_caisse(Class_params.data.gestion_comm1.sous_caisse, caisse);
                    _util = Convert.ToInt32(Class_params.data.gestion_comm1.sous_caisse.Select("sc_caisse=" + caisse.ToString() + " and sc_id=" + sous_caisse.ToString())[0]["sc_util"]);
                    _login = Class_params.data.gestion_comm1.utilisateur.Select("util_id=" + _util.ToString())[0]["util_login"].ToString();

                    BraleZo.BD.ClassBD bd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    bd.Cmd.CommandText = "select * from agence";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    DataTable agence_dt = new DataTable();
                    bd.DataAdapter.Fill(agence_dt);
                    string agence_nom = "";
                    if (agence_dt.Rows.Count > 0)
                    {
                        // The agency id is the hundreds part of the sous-caisse number. For
                        // example, sous-caisse 305 gives Math.Floor(305 / 100) = 3, which selects
                        // the agence row with ag_id 3.
                        int agence_index = (int)Math.Floor((decimal)sous_caisse / 100);
                        if (agence_dt.Select("ag_id=" + agence_index.ToString()).Length != 0)
                            agence_nom = agence_dt.Select("ag_id=" + agence_index.ToString())[0]["ag_nom_courant"].ToString();
                    }
                    // With the print-time option set, the title includes the situation number from
                    // sc_num_impression and a second line with the edit date and time. Without it,
                    // the second title line is emptied and hidden.
                    if (Class_params._impr_heure_cont_caisse)
                    {
                        titre1_label.Text = "CAISSE N° " + caisse.ToString() + " du " + _date_fin_caisse.ToShortDateString() + " - Situation n° " + Class_params.data.gestion_comm1.sous_caisse.Select("sc_caisse=" + caisse.ToString() + " and sc_id=" + sous_caisse.ToString())[0]["sc_num_impression"].ToString() + " de la sous-caisse n° " + sous_caisse.ToString() + " de " + Class_params.data.gestion_comm1.utilisateur.Select("util_id=" + _util.ToString())[0]["util_login"].ToString();
                        if (agence_nom.Trim() != "")
                            titre1_label.Text += "  " + agence_nom;
                        titre2_label.Text = "Editée le " + DateTime.Now.ToLongDateString() + " à " + DateTime.Now.ToLongTimeString();
                    }
                    else
                    {
                        titre1_label.Text = "CAISSE N° " + caisse.ToString() + " du " + _date_fin_caisse.ToShortDateString() + " - Sous-caisse n° " + sous_caisse.ToString() + " de " + Class_params.data.gestion_comm1.utilisateur.Select("util_id=" + _util.ToString())[0]["util_login"].ToString();
                        if (agence_nom.Trim() != "")
                            titre1_label.Text += "  " + agence_nom;
                        titre2_label.Text = "";
                        titre2_label.Visible = false;
                    }
                    titre_vente_label.Text = "VENTES TTC DE LA SOUS CAISSE N° " + sous_caisse.ToString() + " de " + Class_params.data.gestion_comm1.utilisateur.Select("util_id=" + _util.ToString())[0]["util_login"].ToString();
                    // The fuel panel is disposed before the sous-caisse report is built. The later
                    // check on IsDisposed avoids touching it after that.
                    panel_carbu.Dispose();
                    Controle_sous_caisse();
                }
                // The one-page option hides panel2 and, if it still exists, the fuel panel.
                if (Class_params._ed_1_page_controle == true)
                {
                    panel2.Visible = false;
                    if (!panel_carbu.IsDisposed)
                        panel_carbu.Visible = false;
                }
            }
            catch (Exception ex)
            {
                // Every failure in this constructor ends here. The form stays open with whatever
                // was filled before the exception.
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Builds the report for a Z ticket period. caisse is set to 0 and the period is identified
        /// by its number and end date.
        /// </summary>
        public Form_edit_controle(string numero_periode, DateTime fin_periode)
        {
            try
            {
                InitializeComponent();
                this.caisse = 0;
                this.numero_periode = numero_periode;
                this.fin_periode = fin_periode;
                BraleZo.BD.ClassBD bd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // Finds the latest daily grand total strictly before the period end, which becomes
                // the period start.
                bd.Cmd.CommandText = "select max(gtj_date) as date from grand_total_journalier where gtj_date<@date ";
                bd.AjouterParam("@date", fin_periode);
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable date_dt = new DataTable();
                bd.DataAdapter.Fill(date_dt);
                // MAX over no rows still returns one row, holding DBNull. Its ToString is empty,
                // so the check leaves debut_periode at date_nulle in that case.
                if (date_dt.Rows.Count > 0 && date_dt.Rows[0]["date"].ToString().Trim().Length > 0)
                    debut_periode = Convert.ToDateTime(date_dt.Rows[0]["date"]);

                _date_fin_caisse = fin_periode;
                titre1_label.Text = "TICKET Z N° " + numero_periode.ToString() + " du " + fin_periode.ToLongDateString();

                if (Class_params._impr_heure_cont_caisse)
                    titre2_label.Text = "Edité le " + DateTime.Now.ToLongDateString() + " à " + DateTime.Now.ToLongTimeString() + " (par " + BraleZo.Utilisateur.Class_user._login + ") [ " + BraleZo.ComptaPaye.Class_societe._nom_courant + " ]";
                else
                { titre2_label.Text = ""; titre2_label.Visible = false; }
                titre_vente_label.Text = "VENTES TTC DE LA 'CAISSE' N° " + numero_periode.ToString() + " du " + fin_periode.ToLongDateString();


                // The period report reuses the whole-caisse layout. No sous-caisse branch exists
                // here.
                Controle_caisse();
                if (Class_params._ed_1_page_controle == true)
                {
                    panel2.Visible = false;
                    if (!panel_carbu.IsDisposed)
                        panel_carbu.Visible = false;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Shows the caisse chooser dialog and copies the chosen caisse, sous-caisse, end date and
        /// user into the fields. It then builds the matching report the same way the two-argument
        /// constructor does.
        /// </summary>
        private void Choix_caisse()
        {
            try
            {
                BraleZo.GestionCommerciale.caisse.outils.Form_choix_caisse_par_date fcpd = new BraleZo.GestionCommerciale.caisse.outils.Form_choix_caisse_par_date(true);
                // Any result other than OK disposes this form, so nothing is built when the choice
                // is cancelled.
                if (fcpd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    this.caisse = fcpd._cais_id;
                    sous_caisse = fcpd._sous_cais;
                    _date_fin_caisse = fcpd._date_fin_caisse;
                    _util = fcpd._util;
                    // Same sign rule as the two-argument constructor: a negative sous-caisse means
                    // the whole caisse.
                    if (sous_caisse < 0)
                    {
                        titre1_label.Text = "CONTROLE DE LA CAISSE N° " + caisse.ToString() + " du " + _date_fin_caisse.ToLongDateString();
                        if (Class_params._impr_heure_cont_caisse)
                            titre2_label.Text = "Edité le " + DateTime.Now.ToLongDateString() + " à " + DateTime.Now.ToLongTimeString() + " [" + BraleZo.ComptaPaye.Class_societe._nom_courant + "]";
                        else
                        { titre2_label.Text = ""; titre2_label.Visible = false; }
                        titre_vente_label.Text = "VENTES TTC DE LA CAISSE N°  du " + _date_fin_caisse.ToLongDateString();
                        Controle_caisse();
                    }
                    else
                    {
                        if (Class_params._impr_heure_cont_caisse)
                        {
                            titre1_label.Text = "CAISSE N° " + caisse.ToString() + " du " + _date_fin_caisse.ToShortDateString() + " - Situation de la sous-caisse n° " + sous_caisse.ToString() + " de " + Class_params.data.gestion_comm1.utilisateur.Select("util_id=" + _util.ToString())[0]["util_login"].ToString();
                            titre2_label.Text = "Editée le " + DateTime.Now.ToLongDateString() + " à " + DateTime.Now.ToLongTimeString();
                        }
                        else
                        {
                            titre1_label.Text = "CAISSE N° " + caisse.ToString() + " du " + _date_fin_caisse.ToShortDateString() + " - Sous-caisse n° " + sous_caisse.ToString() + " de " + Class_params.data.gestion_comm1.utilisateur.Select("util_id=" + _util.ToString())[0]["util_login"].ToString();
                            titre2_label.Text = "";
                            titre2_label.Visible = false;
                        }
                        titre_vente_label.Text = "VENTES TTC DE LA SOUS CAISSE N° " + sous_caisse.ToString() + " de " + Class_params.data.gestion_comm1.utilisateur.Select("util_id=" + _util.ToString())[0]["util_login"].ToString();
                        Controle_sous_caisse();
                    }
                }
                else
                    Dispose();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Fills each report section in top-to-bottom order. After each grid is filled, its panel
        /// grows by the row count times the row template height, and the next panel's Top is set
        /// from that Bottom plus ecart_interpanel. Swapping steps would place panels using heights
        /// that are not final yet.
        /// </summary>
        private void Controle_caisse()
        {
            try
            {
                if (debug_lent)
                    MessageBox.Show("debut controle caisse");
                // The fuel index section exists only for a station. Otherwise its panel is hidden
                // and the entries/exits panel moves up under the title panel.
                if (Class_params.station)
                {
                    if (debug_lent)
                        MessageBox.Show("debut carbu");

                    decimal total_lit = 0;
                    decimal total_euro = 0;

                    // Loads this caisse's fuel index rows, one per fuel article, from which volume
                    // and value are derived.
                    indice_CARBURANTTableAdapter1.FillBycaisse(gestion_comm1.indice_CARBURANT, caisse);
                    foreach (DataRow row in gestion_comm1.indice_CARBURANT.Rows)
                    {
                        indice_carb_dataGridView1.Rows.Add();
                        indice_carb_dataGridView1.Rows[indice_carb_dataGridView1.Rows.Count - 1].Cells["carb"].Value = row["art_libelle"].ToString();
                        indice_carb_dataGridView1.Rows[indice_carb_dataGridView1.Rows.Count - 1].Cells["index1"].Value = row["ic_index1"].ToString();
                        indice_carb_dataGridView1.Rows[indice_carb_dataGridView1.Rows.Count - 1].Cells["index2"].Value = row["ic_index2"].ToString();
                        indice_carb_dataGridView1.Rows[indice_carb_dataGridView1.Rows.Count - 1].Cells["verif"].Value = row["Vérif"].ToString();
                        // Calcul_volume is called with the new row's index. The debit cell is then
                        // read back as the starting volume.
                        Calcul_volume(indice_carb_dataGridView1.Rows.Count - 1);
                        decimal diff_litrage = Convert.ToDecimal(indice_carb_dataGridView1.Rows[indice_carb_dataGridView1.Rows.Count - 1].Cells["debit"].Value);
                        // A verification volume is subtracted only when the cell is not null, not
                        // DBNull and not blank. For example, debit 1200 and verif 20 give a
                        // litrage of 1180, while a blank verif leaves 1200.
                        if (indice_carb_dataGridView1.Rows[indice_carb_dataGridView1.Rows.Count - 1].Cells["verif"].Value != null &&
                            indice_carb_dataGridView1.Rows[indice_carb_dataGridView1.Rows.Count - 1].Cells["verif"].Value != DBNull.Value &&
                            indice_carb_dataGridView1.Rows[indice_carb_dataGridView1.Rows.Count - 1].Cells["verif"].Value.ToString().Trim() != "")
                            diff_litrage -= Convert.ToDecimal(indice_carb_dataGridView1.Rows[indice_carb_dataGridView1.Rows.Count - 1].Cells["verif"].Value);
                        indice_carb_dataGridView1.Rows[indice_carb_dataGridView1.Rows.Count - 1].Cells["litrage"].Value = diff_litrage.ToString();
                        // Fuel is priced on the caisse end date, or on today when that date is
                        // still in the future. The earlier of the two is always used.
                        DateTime date_caisse = DateTime.Now;
                        if (date_caisse > _date_fin_caisse)
                            date_caisse = _date_fin_caisse;
                        decimal taux_tva;
                        // Euros is litrage times the TTC unit price on that date, rounded to 2
                        // decimals away from zero. For example, 1180 L at 1.7895 gives 2111.61.
                        // The VAT rate output is not used here.
                        indice_carb_dataGridView1.Rows[indice_carb_dataGridView1.Rows.Count - 1].Cells["euros"].Value = Math.Round(Convert.ToDecimal(indice_carb_dataGridView1.Rows[indice_carb_dataGridView1.Rows.Count - 1].Cells["litrage"].Value) * Class_params.Calcul_prix_ventettc_date(Convert.ToInt32(row["art_id"]), date_caisse, out taux_tva), 2, MidpointRounding.AwayFromZero);
                        total_lit += Convert.ToDecimal(indice_carb_dataGridView1.Rows[indice_carb_dataGridView1.Rows.Count - 1].Cells["litrage"].Value);
                        total_euro += Convert.ToDecimal(indice_carb_dataGridView1.Rows[indice_carb_dataGridView1.Rows.Count - 1].Cells["euros"].Value);
                    }
                    // After the loop, one separator row and one totals row are appended. The
                    // totals hold the summed litrage and euros of all fuel rows.
                    indice_carb_dataGridView1.Rows.Add();
                    indice_carb_dataGridView1.Rows[indice_carb_dataGridView1.Rows.Count - 1].Cells["litrage"].Value = egale;
                    indice_carb_dataGridView1.Rows[indice_carb_dataGridView1.Rows.Count - 1].Cells["euros"].Value = egale;
                    indice_carb_dataGridView1.Rows.Add();
                    indice_carb_dataGridView1.Rows[indice_carb_dataGridView1.Rows.Count - 1].Cells["litrage"].Value = total_lit;
                    indice_carb_dataGridView1.Rows[indice_carb_dataGridView1.Rows.Count - 1].Cells["euros"].Value = total_euro;
                    // The added rows include the separator and totals. For example, 4 fuel rows
                    // plus 2 makes 6 rows, and with a template height of 22 the panel grows by
                    // 132.
                    indice_carb_panel.Height += indice_carb_dataGridView1.Rows.Count * indice_carb_dataGridView1.RowTemplate.Height;
                    entrees_sorties_panel3.Top = indice_carb_panel.Bottom + ecart_interpanel;
                }
                else
                {
                    // For a non-station, the fuel index panel is hidden rather than disposed, and
                    // the layout skips it.
                    indice_carb_panel.Visible = false;
                    entrees_sorties_panel3.Top = titre_panel.Bottom + ecart_interpanel;
                }
                if (debug_lent)
                    MessageBox.Show("debut elem caisse");
                // Each following fill is followed immediately by its panel resize and the next
                // panel's repositioning, so the stack keeps its order.
                Elem_caisse();
                entrees_sorties_panel3.Height += entrees_sorties_dataGridView1.RowCount * entrees_sorties_dataGridView1.RowTemplate.Height;
                recap_panel4.Top = entrees_sorties_panel3.Bottom + ecart_interpanel;
                // The recap panel's position depends on the entries/exits panel's final height set
                // just above.
                Recap_modp_caisse(false);
                recap_panel4.Height += recap_dataGridView1.RowCount * recap_dataGridView1.RowTemplate.Height;
                if (Class_params.station)
                {
                    if (debug_lent)
                        MessageBox.Show("debut ventes carb caisse");
                    Ventes_carb_caisse(false);
                    vcarb_panel.Height += vcarb_dataGridView.RowCount * vcarb_dataGridView.RowTemplate.Height;
                    vfam_panel.Top = vcarb_panel.Bottom + ecart_interpanel;
                }
                else
                {
                    vcarb_panel.Visible = false;
                    vfam_panel.Top = titrevente_panel.Bottom + ecart_interpanel;
                }
                // This is set before Ventes_fam_caisse, so rows created during that fill take the
                // value from the row template.
                vfam_dataGridView.RowTemplate.MinimumHeight = 2;
                Ventes_fam_caisse(false);
                vfam_panel.Height += vfam_dataGridView.RowCount * vfam_dataGridView.RowTemplate.Height;
                Ca_ht_progression();
                // A non-station disposes the fuel panel entirely. A station fills it last, after
                // all the stacked sections are placed.
                if (!Class_params.station)
                    panel_carbu.Dispose();
                else
                {
                    if (debug_lent)
                        MessageBox.Show("rempli panel carb");
                    Rempli_panel_carb();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}

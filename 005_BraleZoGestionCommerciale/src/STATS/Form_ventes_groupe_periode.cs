/*
 * Shows sales grouped by product group, with each group's families as child rows, for a chosen
 * period, and fills a totals bar under the grid. The base period form calls the overridden hooks
 * (charger, selection_agence, sous_caisse_util, valtelio, affiche_heure, affiche_cpt_soc,
 * Imprimer). charger picks a table adapter query based on the client, agency, hour and
 * company-account state held in fields, then always runs calculer_pour_ca and then calculer_totaux
 * over the grid rows. The per-row share of sales and the totals labels are computed in code, while
 * TTC, margin and rate columns are computed by grid formulas set in the designer. Deleting rows
 * recomputes the totals labels.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.ComptaPaye;

namespace BraleZo.GestionCommerciale.STATS
{
    public partial class Form_ventes_groupe_periode : BraleZo.GestionCommerciale.STATS.Form_stats_periode
    {
        /// <summary>
        /// Client id; any value above zero makes charger load client invoice data instead of period
        /// sales.
        /// </summary>
        int _cli;
        /// <summary>
        /// Till number; set only by the two-argument constructor, and above zero it switches the
        /// form into till mode.
        /// </summary>
        int _caisse;
        int _sous_caisse;
        bool _cpt_soc;
        /// <summary>
        /// Sub-till adapter created with the form; none of the methods here call it.
        /// </summary>
        sous_caisseTableAdapter sous_c = new sous_caisseTableAdapter();
        int _util;
        /// <summary>
        /// User levels above this value lose the cost and margin columns in cacher_colonnes; this
        /// matches the `&lt; 4` test in calculer_totaux that hides the matching labels.
        /// </summary>
        int niveau_marge = 3;
        /// <summary>
        /// Fills the vente_famille_groupe table that charger loads next to vente_groupe for the
        /// child band.
        /// </summary>
        vente_famille_groupeTableAdapter vente_famille_groupeTableAdapter=new vente_famille_groupeTableAdapter();

        /// <summary>
        /// Default view over every agency; the grid is switched to vertical band view after the
        /// designer layout is applied.
        /// </summary>
        public Form_ventes_groupe_periode()
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
            ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Vertical;
            cacher_colonnes();
        }
        /// <summary>
        /// Client view: only stores the id, so charger takes its client invoice branch.
        /// </summary>
        public Form_ventes_groupe_periode(int cli)
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
            _cli = cli;
            ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Vertical;
            cacher_colonnes();
        }
        /// <summary>
        /// Till view: hides the period group box and two toolbar buttons, then calls
        /// charger_caisse.
        /// </summary>
        public Form_ventes_groupe_periode(int caisse, int sous_caisse)
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
            _caisse = caisse;
            _sous_caisse = sous_caisse;
            ultraGroupBox1.Visible = false;
            cacher_colonnes();
            ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Vertical;
            toolStripButton2.Visible = false;
            cpt_stat_toolStripButton2.Visible = false;
            charger_caisse();
        }
        public Form_ventes_groupe_periode(bool choix_caisse)
        {
        }

        /// <summary>
        /// Runs from each constructor, after InitializeComponent, because it needs the grid bands
        /// to exist.
        /// </summary>
        private void cacher_colonnes()
        {
            try
            {
                foreach (Infragistics.Win.UltraWinGrid.UltraGridBand bd in ultraGrid1.DisplayLayout.Bands)
                {
                    // Only bands 0 (groups) and 1 (families) stay visible; any deeper band is
                    // hidden.
                    if (bd.Index > 1)
                    {
                        bd.Hidden=true;
                    }
                }
                // For example, a user at level 4 or higher sees neither cost nor margin columns,
                // while level 3 sees them all.
                if (Utilisateur.Class_user._niveau>niveau_marge)
                {
                    ultraGrid1.DisplayLayout.Bands[0].Columns["pruht"].Hidden=true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["Marge"].Hidden=true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["Taux_marge"].Hidden=true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["Taux_marque"].Hidden=true;

                    ultraGrid1.DisplayLayout.Bands[1].Columns["pruht"].Hidden=true;
                    ultraGrid1.DisplayLayout.Bands[1].Columns["Marge"].Hidden=true;
                    ultraGrid1.DisplayLayout.Bands[1].Columns["pourc_marge"].Hidden=true;
                }
            }
            catch (Exception ex)
            {
                // Every handler in this form reports errors the same way: the full exception text
                // plus the current company name and the assembly revision number.
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Revision);
            }
        }

        private void charger_caisse()
        {
        }

        /// <summary>
        /// Lets the base class apply the agency choice first, then reloads till data only when the
        /// form was opened for a till.
        /// </summary>
        protected override void selection_agence()
        {
            try
            {
                base.selection_agence();
                if (_caisse>0)
                {
                    charger_caisse();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Revision);
            }
        }

        /// <summary>
        /// Asks for a cashier through the user grid dialog and reloads figures for that cashier
        /// over the current period.
        /// </summary>
        protected override void sous_caisse_util()
        {
            try
            {
                base.sous_caisse_util();
                Utilisateur.Form_grille_utilisateurs form = new Utilisateur.Form_grille_utilisateurs("select");
                if (form.ShowDialog() == DialogResult.OK)
                {
                    if (_caisse > 0)
                    {
                        MessageBox.Show("Fonction non implémentée pour le moment au niveau caisse (voir dans stats ventes par période)");
                    }
                    else
                    {
                       _util = form._util_id;
                        this.Text = "STATISTIQUES DES CAISSES du " + _deb.ToShortDateString() + " au " + _fin.ToShortDateString() + " SOUS CAISSES de " + form._util_login;
                        // The end date is pushed one day forward so sales made during the last
                        // selected day are included; the cashier id is narrowed to short for the
                        // query.
                        vente_familleTableAdapter.FillBy_caissier_periode(this.gestion_comm.vente_famille, (short)_util, _deb, _fin.AddDays(1));
                        vente_articleTableAdapter1.FillBy_caissier_periode(this.gestion_comm.vente_article, (short)_util, _deb, _fin.AddDays(1));
                        // Share of sales must be computed before the totals, matching the order in
                        // charger.
                        calculer_pour_ca();
                        calculer_totaux();
                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur((ex.ToString()), Class_societe._nom_courant + " " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Revision);
            }
        }

        protected override void valtelio()
        {
            try
            {
                base.valtelio();
                // valtelio hides every cost, VAT, margin and share column in both bands, leaving
                // mainly quantities and net sales.
                ultraGrid1.DisplayLayout.Bands[0].Columns["pruht"].Hidden = true;
                ultraGrid1.DisplayLayout.Bands[0].Columns["TVA"].Hidden = true;
                ultraGrid1.DisplayLayout.Bands[0].Columns["Marge"].Hidden = true;
                ultraGrid1.DisplayLayout.Bands[0].Columns["Taux_marge"].Hidden = true;
                ultraGrid1.DisplayLayout.Bands[0].Columns["Taux_marque"].Hidden = true;
                ultraGrid1.DisplayLayout.Bands[0].Columns["pourc_ca"].Hidden = true;
                ultraGrid1.DisplayLayout.Bands[0].Columns["Coeff"].Hidden = true;
                ultraGrid1.DisplayLayout.Bands[0].Columns["TTC"].Hidden = true;

                ultraGrid1.DisplayLayout.Bands[1].Columns["pruht"].Hidden = true;
                ultraGrid1.DisplayLayout.Bands[1].Columns["TVA"].Hidden = true;
                ultraGrid1.DisplayLayout.Bands[1].Columns["art_puvttc"].Hidden = true;
                ultraGrid1.DisplayLayout.Bands[1].Columns["TTC"].Hidden = true;
                ultraGrid1.DisplayLayout.Bands[1].Columns["to_marge"].Hidden = true;
                ultraGrid1.DisplayLayout.Bands[1].Columns["Marge"].Hidden = true;
                ultraGrid1.DisplayLayout.Bands[1].Columns["to_marque"].Hidden = true;
                ultraGrid1.DisplayLayout.Bands[1].Columns["pourc_art_ca"].Hidden = true;
                ventefamilleBindingSource.Filter ="fam_libelle not like 'CARBURANT%' "+
                " and fam_libelle not like 'LUB%' "+
                " and fam_libelle not like 'TABAC%' "+
                " and fam_libelle not like 'GAZ%' "+
                " and fam_libelle not like 'CONSIGNE%' "+
                " and fam_libelle not like 'carte bancaire%' "+
                " and fam_libelle not like 'carte téléphonique%' "+
                " and fam_libelle not like 'cigares%' "+
                " and fam_libelle not like 'recharges CB%' "+
                " and fam_libelle not like 'viennoiseries V%' "+
                " and fam_libelle not like 'Boulangerie%' ";
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Revision);
            }
        }

        /// <summary>
        /// Data source depends on state in this order: a client id wins, then a negative agency id
        /// means all agencies, otherwise one agency.
        /// </summary>
        protected override void charger()
        {
            try
            {
                if (_cli > 0)
                {
                    vente_familleTableAdapter.FillBy_cli_fac(this.gestion_comm.vente_famille,_cli, _deb,_fin);
                    vente_articleTableAdapter1.FillBy_cli_fac(this.gestion_comm.vente_article, _cli, _deb,_fin);
                }
                else
                {
                    // A negative agency id selects every agency.
                    if (_ag_id < 0)
                    {
                        // With hours shown, the masked edits are read as "HH:mm": characters 0–1
                        // give hours, 3–4 give minutes, so "08:30" gives the selected date at
                        // 08:30 and the end time is used as is.
                        if(_heure)
                        {
                            _deb=deb_ultraDateTimeEditor1.DateTime.Date.AddHours(System.Convert.ToInt32(debh_ultraMaskedEdit1.Text.Substring(0,2))).AddMinutes(System.Convert.ToInt32(debh_ultraMaskedEdit1.Text.Substring(3,2)));
                            _fin=fin_ultraDateTimeEditor2.DateTime.Date.AddHours(System.Convert.ToInt32(finh_ultraMaskedEdit2.Text.Substring(0,2))).AddMinutes(System.Convert.ToInt32(finh_ultraMaskedEdit2.Text.Substring(3,2)));
                            vente_groupeTableAdapter.Fill(this.gestion_comm.vente_groupe, _deb, _fin);
                            vente_famille_groupeTableAdapter.Fill(gestion_comm.vente_famille_groupe, _deb, _fin);
                        }
                        else if(!_cpt_soc)
                        {
                            // Without hours, one day is added to the end date so the whole final
                            // day is covered.
                            vente_groupeTableAdapter.Fill(this.gestion_comm.vente_groupe, _deb, _fin.AddDays(1));
                            vente_famille_groupeTableAdapter.Fill(gestion_comm.vente_famille_groupe, _deb, _fin.AddDays(1));
                        }
                    }
                    else
                    {
                        // Looks up the agency name in dt_agence by id for the title; an id missing
                        // from that table throws and is caught below.
                        this.Text = "VENTES/FAMILLE/PERIODE " + dt_agence.Select("ag_id=" + _ag_id.ToString())[0]["ag_nom_courant"].ToString();
                        // Till numbers are derived from the agency id; for agency 3 the query
                        // receives 300 and 400.
                        int caisse_max = _ag_id * 100;
                        int caisse_min = (_ag_id + 1) * 100;
                        if(_heure)
                        {
                            _deb=deb_ultraDateTimeEditor1.DateTime.Date.AddHours(System.Convert.ToInt32(debh_ultraMaskedEdit1.Text.Substring(0,2))).AddMinutes(System.Convert.ToInt32(debh_ultraMaskedEdit1.Text.Substring(3,2)));
                            _fin=fin_ultraDateTimeEditor2.DateTime.Date.AddHours(System.Convert.ToInt32(finh_ultraMaskedEdit2.Text.Substring(0,2))).AddMinutes(System.Convert.ToInt32(finh_ultraMaskedEdit2.Text.Substring(3,2)));
                            vente_groupeTableAdapter.FillBy_date_caisse_agence(this.gestion_comm.vente_groupe,(short) caisse_max, (short)caisse_min, _deb, _fin);
                            vente_famille_groupeTableAdapter.FillBy_date_caisse_agence(gestion_comm.vente_famille_groupe,(short)caisse_max,(short)caisse_min,_deb,_fin);
                        }
                        else
                        {
                            vente_groupeTableAdapter.FillBy_date_caisse_agence(this.gestion_comm.vente_groupe,(short) caisse_max, (short)caisse_min, _deb, _fin.AddDays(1));
                            vente_famille_groupeTableAdapter.FillBy_date_caisse_agence(gestion_comm.vente_famille_groupe,(short)caisse_max,(short)caisse_min,_deb,_fin.AddDays(1));
                        }
                    }
                }

                calculer_pour_ca();
                calculer_totaux();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Revision);
            }
        }

        /// <summary>
        /// Sums cost, net sales and VAT over the top-level grid rows and writes them to the totals
        /// bar labels.
        /// </summary>
        private void calculer_totaux()
        {
            try
            {
                decimal cout_total = 0;
                decimal ht_total = 0;
                decimal tva_total = 0;
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ultraGrid1.Rows)
                {
                    cout_total=cout_total+System.Convert.ToDecimal(row.Cells["Pruht"].Value);
                    ht_total=ht_total+System.Convert.ToDecimal(row.Cells["HT"].Value);
                    tva_total=tva_total+System.Convert.ToDecimal(row.Cells["TVA"].Value);
                }
                // Cost and margin labels are filled only for levels below 4; others hide both the
                // values and their captions.
                if(Utilisateur.Class_user._niveau<4)
                {
                    rev_ultraLabel9.Text=cout_total.ToString("N",CultureInfo.CurrentCulture);
                    marge_ultraLabel13.Text=(ht_total-cout_total).ToString("N", CultureInfo.CurrentCulture);
                }
                else
                {
                    ultraLabel7.Visible=false;
                    ultraLabel8.Visible=false;
                    rev_ultraLabel9.Visible=false;
                    marge_ultraLabel13.Visible=false;
                }
                ht_ultraLabel10.Text=ht_total.ToString("N",CultureInfo.CurrentCulture);
                tva_ultraLabel12.Text=tva_total.ToString("N",CultureInfo.CurrentCulture);
                ttc_ultraLabel11.Text=(ht_total+tva_total).ToString("N", CultureInfo.CurrentCulture);
                // Markup rate is margin over net sales; for example HT 1500 and cost 1200 give 300
                // × 100 / 1500 = 20 %. With zero net sales the label keeps its previous text.
                if(ht_total!=0)
                {
                    to_marque_ultraLabel9.Text=Math.Round(((ht_total-cout_total)*100/ht_total),2,MidpointRounding.AwayFromZero).ToString()+" %";
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Revision);
            }
        }
        /// <summary>
        /// Fills the pourc_ca cells of group rows and their family rows with each row's share of
        /// the overall net sales.
        /// </summary>
        private void calculer_pour_ca()
        {
            try
            {
                long ht_total = 0;
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ultraGrid1.Rows)
                {
                    if (row.Band.Index == 0)
                    {
                        // Each group's HT is truncated to a whole number before summing; for
                        // example 1000.60 and 499.70 give 1499.
                        ht_total += (long)Convert.ToDecimal(row.Cells["HT"].Value);
                    }
                }
                // When the total is zero or negative, the shares are left as they were.
                if (ht_total > 0)
                {
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ultraGrid1.Rows)
                    {
                        if (row.Band.Index == 0)
                        {
                            // Using the example total, 1000.60 × 100 / 1499 rounds to 66.75.
                            row.Cells["pourc_ca"].Value = Math.Round(Convert.ToDecimal(row.Cells["HT"].Value) * 100 / ht_total, 2, MidpointRounding.AwayFromZero);

                            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row2 in row.ChildBands["famille_ref_groupe"].Rows)
                            {
                                // Family rows are divided by the same overall total, not by their
                                // group's total, so a family's share is of all sales.
                                row2.Cells["pourc_ca"].Value = Math.Round(Convert.ToDecimal(row2.Cells["HT"].Value) * 100 / ht_total, 2, MidpointRounding.AwayFromZero);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Revision);
            }
        }

        /// <summary>
        /// Records that company-account mode is on; charger then skips its default all-agency load.
        /// </summary>
        protected override void affiche_cpt_soc()
        {
            try
            {
                base.affiche_cpt_soc();
                _cpt_soc = true;
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Revision);
            }
        }
		  /// <summary>
		  /// Shows the hour inputs and sets _heure so charger builds start and end times from them.
		  /// </summary>
		  protected override void affiche_heure()
        {
            try
            {
                base.affiche_heure();
					 debh_ultraMaskedEdit1.Visible=true;
					 finh_ultraMaskedEdit2.Visible=true;
					 _heure=true;
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Revision);
            }
        }
        /// <summary>
        /// Builds the print footer from the totals bar labels, so it reflects the last
        /// calculer_totaux run, then forces landscape before the base class prints.
        /// </summary>
        protected override void Imprimer()
        {
            try
            {
                ultraGridPrintDocument1.Footer.TextCenter = "Revient ht: " + rev_ultraLabel9.Text + " - Total HT : " + ht_ultraLabel10.Text + " - Total TTC : " + ttc_ultraLabel11.Text + " - TVA : " + tva_ultraLabel12.Text + " - Marge : " + marge_ultraLabel13.Text;
                printDialog1.PrinterSettings.DefaultPageSettings.Landscape = true;
                base.Imprimer();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Revision);
            }
        }

        private void valid_period_ultraButton1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens a separate family sales form for the current till and the sub-till id stored in
        /// the menu item's Tag, under the same MDI parent.
        /// </summary>
        private void sous_caisse_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                Form_ventes_famille_periode frm_vente_sous = new Form_ventes_famille_periode(_caisse, System.Convert.ToInt32(((ToolStripItem)sender).Tag));
                // The new form is shown only if it was not already disposed during construction.
                if (!frm_vente_sous.IsDisposed)
                {
                    frm_vente_sous.MdiParent = this.MdiParent;
                    frm_vente_sous.Show();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Revision);
            }
        }

        /// <summary>
        /// Replaces the grid's own delete prompt with a yes/no box; answering No cancels the
        /// deletion.
        /// </summary>
        private void ultraGrid1_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
            try
            {
                e.DisplayPromptMsg = false;
                if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer ces lignes ?", "SUPPRESSION", MessageBoxButtons.YesNo) == DialogResult.No)
                    e.Cancel = true;
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Revision);
            }
        }

        /// <summary>
        /// Escape closes the form by disposing it.
        /// </summary>
        private void Form_ventes_famille_periode_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape)
                    Dispose();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Revision);
            }
        }

        private void Form_ventes_famille_periode_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Keeps the totals bar in line with the rows left after a deletion; the share column is
        /// not recomputed here.
        /// </summary>
        private void ultraGrid1_AfterRowsDeleted(object sender, EventArgs e)
        {
            calculer_totaux();
        }

        private void marge_ultraLabel13_Click(object sender, EventArgs e)
        {

        }

        private void ultraGrid1_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {

        }
    }
}

/*
 * Shows how articles rank by sales over a chosen date range. The user picks one of three measures:
 * the articles that together make 80% of pre-tax revenue, those that make 80% of the margin, or
 * the first 80 by quantity sold. On Load, Raz fills the family lists and chooses the column set.
 * When the company name contains LED, Raz also loads pending supplier orders, proformas,
 * references and the equivalence table, which the extra stock columns need. Valider runs Charger,
 * which sorts and fills the sales table and then calls Filtrer; Filtrer also reruns whenever the
 * excluded-family grid changes. Filtrer ranks the rows, computes shares, hides rows past the cut
 * and fills the reorder columns, and the grid can then be printed or exported to Excel.
 */
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Collections.Generic;

namespace BraleZo.GestionCommerciale.STATS.boutique
{
    /// <summary>
    /// State lives in the bound data sets and in DataTables that Raz loads once. Filtrer reads them
    /// on every pass, so Raz must have run before Charger; the Load handler ensures this.
    /// </summary>
    public class Form_80_art : Form
    {

        /// <summary>
        /// Set by Raz from the company name. When true, the grid shows two bands, and Filtrer fills
        /// Famille, Référence, averages, stock, orders and equivalence lines for each shown row.
        /// </summary>
        private bool affiche_colonnes_zenvitor = false;
        private IContainer components;

        private ToolStrip toolStrip1;

        private ToolStripButton impr_toolStripButton1;

        private ToolStripButton toolStripButton1;

        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;

        private UltraGrid ultraGrid;

        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;

        public Infragistics.Win.Misc.UltraButton valid_ultraButton1;

        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor fin_ultraDateTimeEditor1;

        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor deb_ultraDateTimeEditor1;

        private Infragistics.Win.Misc.UltraLabel ultraLabel2;

        private Infragistics.Win.Misc.UltraLabel ultraLabel1;

        /// <summary>
        /// Item order matters: index 0 ranks by ht, 1 by marge and 2 by qte. Charger and Filtrer
        /// both branch on SelectedIndex.
        /// </summary>
        private ComboBox type_comboBox1;

        private Infragistics.Win.Misc.UltraLabel ultraLabel3;

        private PrintDialog printDialog1;

        private SaveFileDialog saveFileDialog1;

        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;

        private UltraGridPrintDocument ultraGridPrintDocument1;

        private ComboBox fam_comboBox1;

        private Infragistics.Win.Misc.UltraLabel ultraLabel4;

        private BraleZo.GestionCommerciale.datasets.gestion_comm gestion_comm;

        private BindingSource familleBindingSource;

        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.familleTableAdapter familleTableAdapter;

        /// <summary>
        /// Its vente_article table is what ultraGrid shows through ventearticleBindingSource;
        /// Charger sets that source's Sort and Filtrer sets its Filter.
        /// </summary>
        private BraleZo.GestionCommerciale.datasets.DataSet_3 dataSet_3;

        private BindingSource ventearticleBindingSource;

        private BraleZo.GestionCommerciale.datasets.DataSet_3TableAdapters.vente_articleTableAdapter vente_articleTableAdapter;

        /// <summary>
        /// Receives from Filtrer the count of articles within the 80% cut; quantity mode does not
        /// change it.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel nb_ultraLabel5;

        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;

        /// <summary>
        /// Lists the families to exclude; each row's fam_id becomes one art_famille&lt;&gt;id term
        /// of the binding filter.
        /// </summary>
        private UltraGrid fam_ultraGrid1;

        private ToolStrip toolStrip2;

        private ToolStripButton toolStripButton2;

        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;

        private ToolStripSeparator col_toolStripSeparator1;

        private ToolStripButton col_toolStripButton3;

        /// <summary>
        /// Evaluates the Coeff formula column of ultraGrid.
        /// </summary>
        private Infragistics.Win.UltraWinCalcManager.UltraCalcManager ultraCalcManager1;

        /// <summary>
        /// Universe filter, read by Charger only when no family is chosen; its value is the ft_id
        /// of famille_total.
        /// </summary>
        private ComboBox univers_comboBox1;

        private Infragistics.Win.Misc.UltraLabel ultraLabel5;

        /// <summary>
        /// Second DataSet_3 instance that holds only famille_total for the universe combo, kept
        /// apart from dataSet_3, whose vente_article feeds the grid.
        /// </summary>
        private BraleZo.GestionCommerciale.datasets.DataSet_3 dataSet_31;

        private BindingSource familletotalBindingSource;

        private BraleZo.GestionCommerciale.datasets.DataSet_3TableAdapters.famille_totalTableAdapter famille_totalTableAdapter;

        /// <summary>
        /// Family chooser reused across Ajouter_fam calls; after OK, its _fam_id holds the pick.
        /// </summary>
        private Form_grille_familles grille_fam = new Form_grille_familles(true);

        private DataTable dtappro = new DataTable();

        /// <summary>
        /// Per-article quantity (columns art, qte) on supplier orders not yet received from the
        /// last year; filled by Raz in LED mode only.
        /// </summary>
        private DataTable dtcommandes = new DataTable();

        /// <summary>
        /// Per-article quantity on supplier proformas not in state V from the last year; filled by
        /// Raz in LED mode only.
        /// </summary>
        private DataTable dtproforma = new DataTable();

        /// <summary>
        /// Fills gestion_comm.ref_article, where Filtrer looks up the Référence of an article by
        /// ra_art.
        /// </summary>
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.ref_articleTableAdapter refarticleTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.ref_articleTableAdapter();

        /// <summary>
        /// Rows of piece_equiv. Filtrer searches it by pe_art and by pe_equiv, so a link counts
        /// from either side.
        /// </summary>
        private DataTable dtequiv = new DataTable();

        private ToolStripButton testtoolStripButton3;

        public Form_80_art()
        {
            InitializeComponent();
            // Appliquer_couleur is given the form after InitializeComponent, once every control
            // exists.
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }

        /// <summary>
        /// Prepares the form on Load: reloads families and universes, clears the filters, puts the
        /// cursor on the start date, then picks which extra columns the grid shows.
        /// </summary>
        private void Raz()
        {

            try
            {
                familleTableAdapter.Fill(gestion_comm.famille);
                famille_totalTableAdapter.Fill(dataSet_31.famille_total);
                // A null selection means Charger applies no family or universe filter.
                univers_comboBox1.SelectedItem = null;
                fam_comboBox1.SelectedItem = null;

                ActiveControl = deb_ultraDateTimeEditor1;
                deb_ultraDateTimeEditor1.SelectAll();

                // The extra columns are shown only when the upper-cased company name contains LED.
                if (Class_societe._raison_sociale.ToUpper().Contains("LED"))
                {
                    affiche_colonnes_zenvitor = true;
                }
                else
                {
                    affiche_colonnes_zenvitor = false;
                }

                if (affiche_colonnes_zenvitor)
                {
                    // MultiBand lets the band-1 equivalence lines appear under each article. Bands
                    // past index 1 are hidden, so only bands 0 and 1 ever show.
                    ultraGrid.DisplayLayout.ViewStyle = ViewStyle.MultiBand;
                    foreach (UltraGridBand band in ultraGrid.DisplayLayout.Bands)
                    {
                        if (band.Index > 1)
                        {
                            band.Hidden = true;
                        }
                    }
                    UltraGridColumn uc1 = ultraGrid.DisplayLayout.Bands[0].Columns["art_id"];
                    UltraGridColumn uc2 = ultraGrid.DisplayLayout.Bands[0].Columns["art_puaht"];
                    UltraGridColumn uc3 = ultraGrid.DisplayLayout.Bands[0].Columns["art_pruht"];
                    UltraGridColumn uc4 = ultraGrid.DisplayLayout.Bands[0].Columns["art_puvttc"];
                    UltraGridColumn uc5 = ultraGrid.DisplayLayout.Bands[0].Columns["art_tva"];
                    UltraGridColumn uc6 = ultraGrid.DisplayLayout.Bands[0].Columns["v_moy_mois"];
                    UltraGridColumn uc7 = ultraGrid.DisplayLayout.Bands[0].Columns["v_moy_semestre"];
                    UltraGridColumn uc8 = ultraGrid.DisplayLayout.Bands[0].Columns["Délai appro"];
                    UltraGridColumn uc9 = ultraGrid.DisplayLayout.Bands[0].Columns["Référence"];
                    UltraGridColumn ucf = ultraGrid.DisplayLayout.Bands[0].Columns["Famille"];
                    UltraGridColumn ucg = ultraGrid.DisplayLayout.Bands[0].Columns["Stock"];
                    UltraGridColumn uch = ultraGrid.DisplayLayout.Bands[0].Columns["Commandes"];
                    UltraGridColumn uci = ultraGrid.DisplayLayout.Bands[0].Columns["A Commander"];
                    UltraGridColumn ucj = ultraGrid.DisplayLayout.Bands[0].Columns["Stk_eq"];
                    UltraGridColumn uck = ultraGrid.DisplayLayout.Bands[0].Columns["Com_eq"];
                    // These columns are hidden in the designer and become visible only in this
                    // mode.
                    ucj.Hidden = uck.Hidden = uci.Hidden = uch.Hidden = ucg.Hidden = ucf.Hidden = uc9.Hidden = uc8.Hidden = uc7.Hidden = uc6.Hidden = uc5.Hidden = uc4.Hidden = uc3.Hidden = uc2.Hidden = uc1.Hidden = false;

                    // Filtrer needs ref_article for the Référence lookup.
                    refarticleTableAdapter.Fill(gestion_comm.ref_article);
                    ClassBD cl = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                    // Orders and proformas dated more than one year before today are left out of
                    // both sums.
                    DateTime d = DateTime.Today.AddYears(-1);
                    cl.AjouterParam("@date", d);
                    // Supplier orders with no reception date, summed per article.
                    cl.Cmd.CommandText = "select ec_art as art,sum(ec_qte) as qte from elem_commande where ec_commande in " +
                        " ( select cp_id from commande_produit where cp_date_recu is null and cp_date>=@date) " +
                        " group by ec_art ";
                    dtcommandes = new DataTable();
                    cl.DataAdapter.SelectCommand = cl.Cmd;
                    cl.DataAdapter.Fill(dtcommandes);

                    // Proformas whose pf_etat is null or not V, summed per article. Filtrer adds
                    // this sum to the order sum for the Commandes column.
                    cl.Cmd.CommandText = "select ep_art as art,sum(ep_qte) as qte from elem_proforma where ep_prof in " +
                        " ( select pf_id from proforma_fourn where (pf_etat is null or pf_etat<>'V' ) and pf_date_saisie>=@date) " +
                        " group by ep_art ";
                    dtproforma = new DataTable();
                    cl.DataAdapter.SelectCommand = cl.Cmd;
                    cl.DataAdapter.Fill(dtproforma);


                    // on lit la table d'équivlalence
                    cl.Cmd.CommandText = "select * from piece_equiv";
                    // Loaded whole; Filtrer filters it per article with Select.
                    dtequiv = new DataTable();
                    cl.DataAdapter.SelectCommand = cl.Cmd;
                    cl.DataAdapter.Fill(dtequiv);
                }
                else
                {
                    // Outside LED mode the same columns are forced hidden, whatever visibility
                    // they had before.
                    UltraGridColumn uc1 = ultraGrid.DisplayLayout.Bands[0].Columns["art_id"];
                    UltraGridColumn uc2 = ultraGrid.DisplayLayout.Bands[0].Columns["art_puaht"];
                    UltraGridColumn uc3 = ultraGrid.DisplayLayout.Bands[0].Columns["art_pruht"];
                    UltraGridColumn uc4 = ultraGrid.DisplayLayout.Bands[0].Columns["art_puvttc"];
                    UltraGridColumn uc5 = ultraGrid.DisplayLayout.Bands[0].Columns["art_tva"];
                    UltraGridColumn uc6 = ultraGrid.DisplayLayout.Bands[0].Columns["v_moy_mois"];
                    UltraGridColumn uc7 = ultraGrid.DisplayLayout.Bands[0].Columns["v_moy_semestre"];
                    UltraGridColumn uc8 = ultraGrid.DisplayLayout.Bands[0].Columns["Délai appro"];
                    UltraGridColumn uc9 = ultraGrid.DisplayLayout.Bands[0].Columns["Référence"];
                    UltraGridColumn uc10 = ultraGrid.DisplayLayout.Bands[0].Columns["Famille"];
                    UltraGridColumn uc11 = ultraGrid.DisplayLayout.Bands[0].Columns["Stock"];
                    UltraGridColumn uc12 = ultraGrid.DisplayLayout.Bands[0].Columns["Commandes"];
                    UltraGridColumn uc13 = ultraGrid.DisplayLayout.Bands[0].Columns["A Commander"];
                    uc13.Hidden = uc12.Hidden = uc11.Hidden = uc10.Hidden = uc9.Hidden = uc8.Hidden = uc7.Hidden = uc6.Hidden = uc5.Hidden = uc4.Hidden = uc3.Hidden = uc2.Hidden = uc1.Hidden = true;
                }



            }
            catch (Exception ex)
            {
                // Any failing step is reported with the site name and Program.maj, and the steps
                // after it are skipped.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Reads the choices, sets the sort and window title, refills vente_article, then calls
        /// Filtrer. Filtrer needs the rows already sorted to build cumulative shares.
        /// </summary>
        private void Charger()
        {


            try
            {
                // Without a type there is no ranking measure, so nothing is loaded.
                if (type_comboBox1.SelectedItem == null)
                {
                    MessageBox.Show("Vous devez sélectionner le type ! ");
                    type_comboBox1.Focus();
                    return;
                }
                if (type_comboBox1.SelectedIndex == 0)
                {
                    // A descending sort puts the largest values first, so the cumulative share
                    // reaches 80% with the fewest articles.
                    ventearticleBindingSource.Sort = " ht desc";
                    this.Text = "ARTICLES TOTALISANT 80% DU CA HT";
                    if (fam_comboBox1.SelectedItem != null)
                    {
                        // The family name is added to the title, which Imprimer and Excel reuse as
                        // the document name and file name.
                        this.Text = this.Text + " : FAMILLE " + fam_comboBox1.Text;
                    }
                }
                else if (type_comboBox1.SelectedIndex == 1)
                {
                    ventearticleBindingSource.Sort = " marge desc";
                    this.Text = "ARTICLES TOTALISANT 80% DE LA MARGE";
                    if (fam_comboBox1.SelectedItem != null)
                    {
                        this.Text = this.Text + " : FAMILLE " + fam_comboBox1.Text;

                    }
                }
                else if (type_comboBox1.SelectedIndex == 2)
                {
                    ventearticleBindingSource.Sort = " qte desc";
                    this.Text = "80 1ers ARTICLES VENDUS";
                    if (fam_comboBox1.SelectedItem != null)
                    {
                        this.Text = this.Text + " : FAMILLE " + fam_comboBox1.Text;
                    }
                }

                // A family choice takes priority: the universe combo is read only when no family
                // is selected.
                if (fam_comboBox1.SelectedItem == null)
                {
                    if (univers_comboBox1.SelectedItem == null)
                    {
                        // Both dates are cut to midnight and the end bound is moved one day on. A
                        // range ending on day D is therefore sent as D+1 at 00:00, which lies
                        // after every time on day D.
                        vente_articleTableAdapter.Fill_tout_date(dataSet_3.vente_article, deb_ultraDateTimeEditor1.DateTime.Date, fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1));
                    }
                    else
                    {
                        // SelectedValue is the ft_id bound through ValueMember.
                        int ft_id = Convert.ToInt32(univers_comboBox1.SelectedValue);

                        vente_articleTableAdapter.FillByUnivers(dataSet_3.vente_article, deb_ultraDateTimeEditor1.DateTime.Date, fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1), ft_id);
                    }

                }
                else
                {
                    // The family id is converted to a short before being passed to
                    // FillBy_fam_date.
                    short fam = Convert.ToInt16(fam_comboBox1.SelectedValue);
                    vente_articleTableAdapter.FillBy_fam_date(dataSet_3.vente_article, deb_ultraDateTimeEditor1.DateTime.Date, fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1), fam);

                }


                Filtrer();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Applies the family exclusions, then makes two passes over the grid rows in display
        /// order. The first pass numbers the rows and totals qte, ht and marge. The second builds
        /// each row's share and running share of the chosen measure and hides rows beyond the cut.
        /// </summary>
        private void Filtrer()
        {

            try
            {
                // on écarte les articles des familles à éliminer

                string flt = "";
                // Each excluded family adds one condition: ids 4 and 9 give " art_famille<>4 and
                // art_famille<>9". An empty grid leaves the filter empty, which shows every row.
                foreach (UltraGridRow row in fam_ultraGrid1.Rows)
                {
                    if (row.Index > 0)
                    {
                        flt += " and ";
                    }
                    flt += " art_famille<>" + row.Cells["fam_id"].Value.ToString();
                }

                ventearticleBindingSource.Filter = flt;

                decimal t_qte = 0;
                decimal t_ht = 0;
                decimal t_marge = 0;
                int pos_final = 0;

                // Day span between the two dates, with the end day not counted: from the 1st to
                // the 31st of a month gives 30 days.
                TimeSpan period = ((System.DateTime)fin_ultraDateTimeEditor1.DateTime).Date - ((System.DateTime)deb_ultraDateTimeEditor1.DateTime).Date;

               
                // The filter is set first, so the totals cover only the rows left after exclusion.
                foreach (UltraGridRow r in ultraGrid.Rows)
                {
                    // pos is 1-based: the first row gets 1.
                    pos_final++;
                    r.Cells["pos"].Value = pos_final;
                    t_qte = t_qte + Convert.ToDecimal(r.Cells["qte"].Value);
                    t_ht = t_ht + Convert.ToDecimal(r.Cells["ht"].Value);
                    t_marge = t_marge + Convert.ToDecimal(r.Cells["marge"].Value);

                }
               

                decimal cum_qte = 0;
                decimal cum_ht = 0;
                decimal cum_marge = 0;
                int pos_final2 = 0;
                // The running sums make each row's cum_part cover every row from the top down to
                // itself.
                foreach (UltraGridRow r in ultraGrid.Rows)
                {
                    cum_qte = cum_qte + Convert.ToDecimal(r.Cells["qte"].Value);
                    cum_ht = cum_ht + Convert.ToDecimal(r.Cells["ht"].Value);
                    cum_marge = cum_marge + Convert.ToDecimal(r.Cells["marge"].Value);

                    if (type_comboBox1.SelectedIndex == 0)
                    {
                        // Shares are percentages of the total, rounded to 2 decimals. For example,
                        // ht 250 out of a total of 1000 gives part 25.00, and if the rows above
                        // hold 600, cum_part is 85.00.
                        r.Cells["part"].Value = Math.Round(Convert.ToDecimal(r.Cells["ht"].Value) * 100.0M / t_ht, 2, MidpointRounding.AwayFromZero);
                        r.Cells["cum_part"].Value = Math.Round((cum_ht * 100.0M / t_ht), 2, MidpointRounding.AwayFromZero);
                        // The first row above 80 and every later row are hidden. That first row's
                        // Index equals the number of rows before it, so cumulative shares 45, 72,
                        // 85 make the label read 2 articles.
                        if (Convert.ToDecimal(r.Cells["cum_part"].Value) > 80)
                        {
                            r.Hidden = true;
                            if (pos_final2 == 0)
                            {
                                pos_final2 = r.Index;
                                nb_ultraLabel5.Text = pos_final2.ToString() + " articles totalisent 80% du CA HT ";
                            }
                        }
                        else
                        {
                            r.Hidden = false;
                        }
                    }
                    else if (type_comboBox1.SelectedIndex == 1)
                    {
                        // Same cut as above, measured on marge.
                        r.Cells["part"].Value = Math.Round(Convert.ToDecimal(r.Cells["marge"].Value) * 100.0M / t_marge, 2, MidpointRounding.AwayFromZero);
                        r.Cells["cum_part"].Value = Math.Round(cum_marge * 100.0M / t_marge, 2, MidpointRounding.AwayFromZero);
                        if (Convert.ToDecimal(r.Cells["cum_part"].Value) > 80)
                        {
                            r.Hidden = true;
                            if (pos_final2 == 0)
                            {
                                pos_final2 = r.Index;
                                nb_ultraLabel5.Text = pos_final2.ToString() + " articles totalisent 80% de la marge ";

                            }
                        }
                        else
                        {
                            r.Hidden = false;
                        }
                    }
                    else if (type_comboBox1.SelectedIndex == 2)
                    {
                        r.Cells["part"].Value = Math.Round(Convert.ToDecimal(r.Cells["qte"].Value) * 100.0M / t_qte, 2, MidpointRounding.AwayFromZero);
                        r.Cells["cum_part"].Value = Math.Round(cum_qte * 100.0M / t_qte, 2, MidpointRounding.AwayFromZero);
                        // Quantity mode keeps a fixed count instead of a percentage: indexes 0 to
                        // 79, the first 80 rows, stay visible.
                        if (r.Index >= 80)
                        {
                            r.Hidden = true;
                        }
                        else
                        {
                            r.Hidden = false;
                        }
                    }
                    // The lookups and article reads below run only for shown rows, so each pass
                    // handles only the rows within the cut.
                    if (!r.Hidden)
                    {
                        if (affiche_colonnes_zenvitor)
                        {
                            // Select(...)[0] takes the first match. A family or reference with no
                            // match throws, and the catch below reports it and ends the pass.
                            r.Cells["Famille"].Value = gestion_comm.famille.Select("fam_id=" + r.Cells["art_famille"].Value)[0]["fam_libelle"];
                            r.Cells["Référence"].Value = gestion_comm.ref_article.Select("ra_art=" + r.Cells["art_id"].Value)[0]["ra_ref"];

                            // Averages need at least 30 days; shorter ranges leave v_moy_mois as
                            // it was. Ranges under 180 days leave v_moy_semestre as it was.
                            if (period.TotalDays >= 30)
                            {
                                // For example, 90 days and qte 45 give 45 / 3 = 15 per month. 360
                                // days and qte 240 give 20 per month and 240 / 2 = 120 per
                                // semester.
                                decimal qte = Convert.ToDecimal(r.Cells["qte"].Value);
                                // un mois a normalement 30 jours !
                                decimal V_moy_mois = Math.Round(qte / (Convert.ToDecimal(period.TotalDays) / 30.00M), 0, MidpointRounding.AwayFromZero);
                                r.Cells["v_moy_mois"].Value = V_moy_mois;
                                if (period.TotalDays >= 180)
                                {
                                    decimal V_moy_sem = Math.Round(qte / (Convert.ToDecimal(period.TotalDays) / 180.00M), 0, MidpointRounding.AwayFromZero);
                                    r.Cells["v_moy_semestre"].Value = V_moy_sem;
                                }
                            }

                            // affichage des commandes en cours
                            string flt_comm_prof = "art=" + r.Cells["art_id"].Value;
                            // Commandes is the pending order quantity plus the pending proforma
                            // quantity, or 0 when neither table lists the article; 10 ordered and
                            // 5 on proforma give 15.
                            decimal decQTe = 0;
                            if (dtcommandes.Select(flt_comm_prof).Length != 0)
                            {
                                decQTe = Convert.ToInt32(dtcommandes.Select(flt_comm_prof)[0]["qte"]);

                            }
                            if (dtproforma.Select(flt_comm_prof).Length != 0)
                            {
                                decQTe = decQTe + Convert.ToInt32(dtproforma.Select(flt_comm_prof)[0]["qte"]);
                            }
                            r.Cells["Commandes"].Value = decQTe;

                            // on lit le delai de livraison prévu pour savoir si il y a un stock tampon

                            ClassArticle arti = new ClassArticle(Convert.ToInt32(r.Cells["art_id"].Value), true, null);
                            // arti, built just above from art_id, supplies the delay and the total
                            // stock; a new one is built for each shown row on each pass.
                            r.Cells["Délai appro"].Value = arti.duree_approvisionnement_jours;

                            r.Cells["Stock"].Value = arti._art_stk_tot;

                            // recherche d'équivalence
                            // The lines of an earlier pass are removed first, so each one shows once.
                            while (r.ChildBands[0].Rows.Count > 0) r.ChildBands[0].Rows[0].Delete(false);
                            // Records whether any link exists, in either direction, for this
                            // article.
                            bool trouveq = false;
                            decimal equiv_stk = 0;
                            decimal equiv_com = 0;
                            // Links where this article is pe_art. Each equivalent's stock and
                            // supplier quantity are added up and also listed as a child line.
                            foreach (DataRow eq in dtequiv.Select("pe_art=" + r.Cells["art_id"].Text))
                            {
                                trouveq = true;

                                int equiv = Convert.ToInt32(eq["pe_equiv"]);
                                ClassArticle ca = new ClassArticle(equiv, true, null);
                                equiv_stk = equiv_stk + ca._art_stk_tot;
                                // DetailCommandeFourn gives the equivalent's quantity on supplier
                                // order, which is added to Com_eq.
                                decimal decQTe2 = ClassArticle.DetailCommandeFourn(equiv, null);

                                equiv_com = equiv_com + decQTe2;
                                // on va rajouter une ligne descriptive
                                ultraGrid.ActiveRow = r;
                                
                                // AddNew on band 1 creates the line under the active row, which is
                                // why r was made active just before.
                                UltraGridRow ligne_equiv = ultraGrid.DisplayLayout.Bands[1].AddNew();
                                ligne_equiv.Cells["ra_art"].Value= ca.art_id;
                                ligne_equiv.Cells["ra_ref"].Value = ca.ref0;
                                ligne_equiv.Cells["Equivalence"].Value = ca.libelle_complet;
                                ligne_equiv.Cells["Stock"].Value = ca._art_stk_tot;
                                ligne_equiv.Cells["Commande"].Value = decQTe2;

                            }
                            // Reverse links, where this article is pe_equiv and the equivalent is
                            // pe_art.
                            foreach (DataRow eq in dtequiv.Select("pe_equiv=" + r.Cells["art_id"].Text))
                            {
                                trouveq = true;
                                int equiv = Convert.ToInt32(eq["pe_art"]);
                                ClassArticle ca = new ClassArticle(equiv, true, null);
                                equiv_stk = equiv_stk + ca._art_stk_tot;
                                decimal decQTe2 = ClassArticle.DetailCommandeFourn(equiv, null);
                                equiv_com = equiv_com + decQTe2;

                                ultraGrid.ActiveRow = r;
                                UltraGridRow ligne_equiv = ultraGrid.DisplayLayout.Bands[1].AddNew();
                                ligne_equiv.Cells["ra_art"].Value = ca.art_id;
                                ligne_equiv.Cells["ra_ref"].Value = ca.ref0;
                                ligne_equiv.Cells["Equivalence"].Value = ca.libelle_complet;
                                ligne_equiv.Cells["Stock"].Value = ca._art_stk_tot;
                                ligne_equiv.Cells["Commande"].Value = decQTe2;

                            }
                            // With no link the two cells keep whatever they held, and the step
                            // below skips a cell whose text is empty.
                            if (trouveq)
                            {
                                r.Cells["Stk_eq"].Value = equiv_stk;
                                r.Cells["Com_eq"].Value = equiv_com;
                            }

                            // A Commander is the quantity sold minus stock, equivalent stock and
                            // equivalent orders, skipping empty cells. For example, sold 50, stock
                            // 12, Stk_eq 8 and Com_eq 5 give 25; the result can be negative.
                            decimal acom = Convert.ToDecimal(r.Cells["qte"].Value);
                            if (r.Cells["Stock"].Text.Trim().Length > 0)
                            {
                                acom= acom - Convert.ToDecimal( r.Cells["Stock"].Text);
                            }
                            if (r.Cells["Stk_eq"].Text.Trim().Length > 0)
                            {
                                acom = acom - Convert.ToDecimal (r.Cells["Stk_eq"].Text);
                            }
                            if (r.Cells["Com_eq"].Text.Trim().Length > 0)
                            {
                                acom = acom - Convert.ToDecimal(r.Cells["Com_eq"].Text);
                            }
                            r.Cells["A Commander"].Value = acom;

                        }
                    }

                }
                // Child lines are collapsed, so each article shows on one line until expanded.
                ultraGrid.Rows.CollapseAll(true);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Adds the family picked in grille_fam to the exclusion grid. The row is added first, then
        /// its cells are set on the last row, which is the new one.
        /// </summary>
        private void Ajouter_fam()
        {


            try
            {
                if (grille_fam.ShowDialog() == DialogResult.OK)
                {
                    fam_ultraGrid1.DisplayLayout.Bands[0].AddNew();
                    int fam = grille_fam._fam_id;
                    // Setting fam_id fires fam_ultraGrid1_AfterCellUpdate, which reruns Filtrer
                    // with the new exclusion.
                    fam_ultraGrid1.Rows[fam_ultraGrid1.Rows.Count - 1].Cells["fam_id"].Value = fam;
                    // The label comes from gestion_comm.famille, loaded by Raz; an id missing
                    // there throws and is reported below.
                    fam_ultraGrid1.Rows[fam_ultraGrid1.Rows.Count - 1].Cells["fam_libelle"].Value = gestion_comm.famille.Select("fam_id=" + fam.ToString())[0]["fam_libelle"];
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Prints only when the grid has rows; the title set by Charger becomes the document name
        /// and the centred header.
        /// </summary>
        private void Imprimer()
        {


            try
            {
                if (ultraGrid.Rows.Count != 0)
                {
                    // PrintDocument margins are in hundredths of an inch, so 40 gives 0.4 inch on
                    // each side.
                    int marge = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
                    ultraGridPrintDocument1.DocumentName = this.Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    // The leading line breaks push the date and company text below the centred
                    // title line.
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                    printDialog1.Document = ultraGridPrintDocument1;
                    // Printing starts only after the user confirms the dialog.
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Excel()
        {

            try
            {
                // The colon that Charger puts in the title is replaced because Windows file names
                // cannot contain it; "… : FAMILLE X" becomes "… _ FAMILLE X.xlsx".
                saveFileDialog1.FileName = this.Text.Replace(":", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Cells go out as values, so the Coeff formula column is exported as numbers.
                    ultraGridExcelExporter1.ExportFormulas = false;

                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }


        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        /// <summary>
        /// Enter moves through the inputs in order: start date, end date, type, family, then the
        /// Valider button.
        /// </summary>
        private void deb_ultraDateTimeEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                fin_ultraDateTimeEditor1.Focus();
            }
        }

        private void fin_ultraDateTimeEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                type_comboBox1.Focus();
            }
        }

        private void type_comboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                fam_comboBox1.Focus();
            }
        }

        private void fam_comboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                valid_ultraButton1.Focus();
            }
        }


        private void Valid_ultraButton1_Click(object sender, EventArgs e)
        {
            Charger();
        }

        /// <summary>
        /// KeyPreview is on, so Ctrl+P and Ctrl+X reach the form from any control. SuppressKeyPress
        /// stops the focused control from also acting on the keys, such as cutting text on Ctrl+X.
        /// </summary>
        private void Form_80_art_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.P && e.Control)
            {
                e.SuppressKeyPress = true;
                Imprimer();
            }
            else if (e.KeyCode == Keys.X && e.Control)
            {
                e.SuppressKeyPress = true;
                Excel();
            }
        }

        private void Form_80_art_Load(object sender, EventArgs e)
        {
            Raz();
        }

        /// <summary>
        /// Wired to fam_ultraGrid1: removing an excluded family asks for no confirmation.
        /// </summary>
        private void ultraGrid1_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            e.DisplayPromptMsg = false;
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            Ajouter_fam();
        }


        private void fam_ultraGrid1_AfterRowInsert(object sender, RowEventArgs e)
        {
        }

        /// <summary>
        /// Removing a family from the exclusion list reruns Filtrer, so its articles come back.
        /// </summary>
        private void fam_ultraGrid1_AfterRowsDeleted(object sender, EventArgs e)
        {
            Filtrer();
        }

        /// <summary>
        /// Only a non-null fam_id change refilters; edits to fam_libelle do not.
        /// </summary>
        private void fam_ultraGrid1_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "fam_id" && e.Cell.Value != null)
            {
                Filtrer();
            }
        }

        private void col_toolStripButton3_Click(object sender, EventArgs e)
        {
            try
            {
                BraleZo.ComptaPaye.DIVERS.Form_affichage_colonnes Fo = new BraleZo.ComptaPaye.DIVERS.Form_affichage_colonnes(ultraGrid);
                Fo.ShowDialog();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// The button is created with Visible false. On click it adds one band-1 line with fixed
        /// values under the grid's active row.
        /// </summary>
        private void testtoolStripButton3_Click(object sender, EventArgs e)
        {
            
            try
            {
              UltraGridRow ligne_equiv = ultraGrid.DisplayLayout.Bands[1].AddNew();

                ligne_equiv.Cells["ra_art"].Value = 1;
                ligne_equiv.Cells["ra_ref"].Value = 2;
                ligne_equiv.Cells["Equivalence"].Value = 3;
                ligne_equiv.Cells["Stock"].Value = 4;
                ligne_equiv.Cells["Commande"].Value = 55;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// components holds the binding sources, calc manager, Excel exporter, print document and
        /// ultraDataSource1 created with it, so they are disposed together with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Band vente_article holds the sales columns plus unbound columns from part to A
        /// Commander, whose Hidden flags Raz changes. Band ref_ref_art2, index 1, receives the
        /// equivalence lines that Filtrer adds. Coeff computes ht / (ht − marge) rounded to 2
        /// decimals, so ht 150 and marge 50 give 1.5. fam_ultraGrid1 is bound to ultraDataSource1,
        /// whose fam_id column is typed short.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_80_art));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vente_article", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("qte");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ht");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marge");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_puvttc");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Fournisseur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_id");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_tva");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_puaht");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_pruht");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ref_ref_art2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bl_ardp_ref_article2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vente_ardp_ref_article2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vente_ref_article4");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("garanti_ref_article2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ardp_ref_article1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("part", 0);
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cum_part", 1);
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pos", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Coeff", 3);
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_moy_mois", 4);
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_moy_semestre", 5);
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Délai appro", 6);
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Référence", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Famille", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Stock", 9);
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Commandes", 10);
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Stk_eq", 11);
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Com_eq", 12);
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("A Commander", 13);
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ref_ref_art2", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_art");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Equivalence", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Stock", 1);
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Commande", 2);
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("bl_ardp_ref_article2", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bla_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bla_qte_liv");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bla_num_liv");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bla_num_ret");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bla_qte_ret");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bla_perte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bla_fac");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vente_ardp_ref_article2", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("va_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("va_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("va_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("va_poste");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("va_num");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("va_qte");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vente_ref_article4", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("revient");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TTC");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("garanti_ref_article2", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ga_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ga_garantie");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ardp_ref_article1", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ardp_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ardp_num");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ardp_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ardp_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ardp_date");
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("famille", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_libelle");
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("fam_id");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("fam_libelle");
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.col_toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.col_toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraCalcManager1 = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
            this.ventearticleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet_3 = new BraleZo.GestionCommerciale.datasets.DataSet_3();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.univers_comboBox1 = new System.Windows.Forms.ComboBox();
            this.familletotalBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet_31 = new BraleZo.GestionCommerciale.datasets.DataSet_3();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.nb_ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.fam_comboBox1 = new System.Windows.Forms.ComboBox();
            this.familleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gestion_comm = new BraleZo.GestionCommerciale.datasets.gestion_comm();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.type_comboBox1 = new System.Windows.Forms.ComboBox();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.valid_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.fin_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.deb_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.fam_ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.familleTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.familleTableAdapter();
            this.vente_articleTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_3TableAdapters.vente_articleTableAdapter();
            this.famille_totalTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_3TableAdapters.famille_totalTableAdapter();
            this.testtoolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ventearticleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.familletotalBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.familleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fam_ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.toolStripButton1,
            this.col_toolStripSeparator1,
            this.col_toolStripButton3,
            this.testtoolStripButton3});
            this.toolStrip1.Location = new System.Drawing.Point(2, 2);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(988, 25);
            this.toolStrip1.TabIndex = 52;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // impr_toolStripButton1
            // 
            this.impr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("impr_toolStripButton1.Image")));
            this.impr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Size = new System.Drawing.Size(143, 22);
            this.impr_toolStripButton1.Text = "Imprimer (ctrl+P)";
            this.impr_toolStripButton1.Click += new System.EventHandler(this.impr_toolStripButton1_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(210, 22);
            this.toolStripButton1.Text = "Exporter vers Excel (ctrl+X)";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // col_toolStripSeparator1
            // 
            this.col_toolStripSeparator1.Name = "col_toolStripSeparator1";
            this.col_toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // col_toolStripButton3
            // 
            this.col_toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.col_toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("col_toolStripButton3.Image")));
            this.col_toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.col_toolStripButton3.Name = "col_toolStripButton3";
            this.col_toolStripButton3.Size = new System.Drawing.Size(108, 22);
            this.col_toolStripButton3.Text = "Choix colonnes";
            this.col_toolStripButton3.Click += new System.EventHandler(this.col_toolStripButton3_Click);
            // 
            // ultraGroupBox2
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance1;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(267, 169);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(723, 495);
            this.ultraGroupBox2.TabIndex = 53;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.CalcManager = this.ultraCalcManager1;
            this.ultraGrid.DataSource = this.ventearticleBindingSource;
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.BackColor2 = System.Drawing.Color.Transparent;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.BorderColor2 = System.Drawing.Color.White;
            appearance2.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance2;
            ultraGridColumn1.Header.Caption = "Article";
            ultraGridColumn1.Header.VisiblePosition = 3;
            ultraGridColumn1.Width = 279;
            appearance3.TextHAlignAsString = "Right";
            ultraGridColumn2.CellAppearance = appearance3;
            ultraGridColumn2.Format = "0.00";
            ultraGridColumn2.Header.Caption = "Quantité";
            ultraGridColumn2.Header.VisiblePosition = 6;
            ultraGridColumn2.Width = 78;
            appearance4.TextHAlignAsString = "Right";
            ultraGridColumn3.CellAppearance = appearance4;
            ultraGridColumn3.Format = "0.00";
            ultraGridColumn3.Header.Caption = "Montant HT";
            ultraGridColumn3.Header.VisiblePosition = 7;
            ultraGridColumn3.Width = 95;
            appearance5.TextHAlignAsString = "Right";
            ultraGridColumn4.CellAppearance = appearance5;
            ultraGridColumn4.Format = "0.00";
            ultraGridColumn4.Header.Caption = "Marge";
            ultraGridColumn4.Header.VisiblePosition = 8;
            ultraGridColumn4.Width = 68;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance6.TextHAlignAsString = "Right";
            ultraGridColumn5.CellAppearance = appearance6;
            ultraGridColumn5.Header.Caption = "Puv ttc";
            ultraGridColumn5.Header.VisiblePosition = 16;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn5.Width = 90;
            ultraGridColumn6.Header.VisiblePosition = 12;
            appearance7.TextHAlignAsString = "Right";
            ultraGridColumn7.CellAppearance = appearance7;
            ultraGridColumn7.Header.Caption = "Id";
            ultraGridColumn7.Header.VisiblePosition = 1;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.Caption = "Famille";
            ultraGridColumn8.Header.VisiblePosition = 5;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn8.Width = 200;
            appearance8.TextHAlignAsString = "Center";
            ultraGridColumn9.CellAppearance = appearance8;
            ultraGridColumn9.Header.Caption = "Tva";
            ultraGridColumn9.Header.VisiblePosition = 15;
            ultraGridColumn9.Hidden = true;
            appearance9.TextHAlignAsString = "Right";
            ultraGridColumn10.CellAppearance = appearance9;
            ultraGridColumn10.Format = "0.00";
            ultraGridColumn10.Header.Caption = "Puaht";
            ultraGridColumn10.Header.VisiblePosition = 13;
            ultraGridColumn10.Hidden = true;
            appearance10.TextHAlignAsString = "Right";
            ultraGridColumn11.CellAppearance = appearance10;
            ultraGridColumn11.Format = "0.00";
            ultraGridColumn11.Header.Caption = "Pump";
            ultraGridColumn11.Header.VisiblePosition = 14;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 25;
            ultraGridColumn13.Header.VisiblePosition = 26;
            ultraGridColumn14.Header.VisiblePosition = 27;
            ultraGridColumn15.Header.VisiblePosition = 28;
            ultraGridColumn16.Header.VisiblePosition = 29;
            ultraGridColumn17.Header.VisiblePosition = 30;
            appearance11.TextHAlignAsString = "Right";
            ultraGridColumn18.CellAppearance = appearance11;
            ultraGridColumn18.Header.Caption = "Part(%)";
            ultraGridColumn18.Header.VisiblePosition = 9;
            ultraGridColumn18.Width = 61;
            appearance12.TextHAlignAsString = "Right";
            ultraGridColumn19.CellAppearance = appearance12;
            ultraGridColumn19.Header.Caption = "Cumul (%)";
            ultraGridColumn19.Header.VisiblePosition = 10;
            ultraGridColumn19.Width = 75;
            ultraGridColumn20.Header.Caption = "";
            ultraGridColumn20.Header.VisiblePosition = 0;
            ultraGridColumn20.Width = 38;
            ultraGridColumn21.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance13.TextHAlignAsString = "Right";
            ultraGridColumn21.CellAppearance = appearance13;
            ultraGridColumn21.Formula = "round(  [ht] / (  [ht] -  [marge] ),2)";
            ultraGridColumn21.Header.VisiblePosition = 11;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn21.Width = 80;
            appearance14.TextHAlignAsString = "Right";
            ultraGridColumn22.CellAppearance = appearance14;
            ultraGridColumn22.DataType = typeof(decimal);
            ultraGridColumn22.Format = "0";
            ultraGridColumn22.Header.Caption = "Qté Vmoy/mois";
            ultraGridColumn22.Header.VisiblePosition = 17;
            appearance15.TextHAlignAsString = "Right";
            ultraGridColumn23.CellAppearance = appearance15;
            ultraGridColumn23.DataType = typeof(decimal);
            ultraGridColumn23.Format = "0";
            ultraGridColumn23.Header.Caption = "Qté Vmoy/semestre";
            ultraGridColumn23.Header.VisiblePosition = 18;
            appearance16.TextHAlignAsString = "Right";
            ultraGridColumn24.CellAppearance = appearance16;
            ultraGridColumn24.DataType = typeof(short);
            ultraGridColumn24.Header.VisiblePosition = 19;
            ultraGridColumn25.Header.VisiblePosition = 2;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn26.Header.VisiblePosition = 4;
            ultraGridColumn26.Width = 154;
            appearance17.TextHAlignAsString = "Right";
            ultraGridColumn27.CellAppearance = appearance17;
            ultraGridColumn27.DataType = typeof(decimal);
            ultraGridColumn27.Format = "0";
            ultraGridColumn27.Header.VisiblePosition = 20;
            ultraGridColumn27.Hidden = true;
            appearance18.TextHAlignAsString = "Right";
            ultraGridColumn28.CellAppearance = appearance18;
            ultraGridColumn28.DataType = typeof(decimal);
            ultraGridColumn28.Format = "0";
            ultraGridColumn28.Header.VisiblePosition = 22;
            ultraGridColumn28.Hidden = true;
            appearance19.TextHAlignAsString = "Right";
            ultraGridColumn29.CellAppearance = appearance19;
            ultraGridColumn29.DataType = typeof(decimal);
            ultraGridColumn29.Format = "0";
            ultraGridColumn29.Header.Caption = "Equiv. Stk";
            ultraGridColumn29.Header.VisiblePosition = 21;
            ultraGridColumn29.Hidden = true;
            appearance20.TextHAlignAsString = "Right";
            ultraGridColumn30.CellAppearance = appearance20;
            ultraGridColumn30.DataType = typeof(decimal);
            ultraGridColumn30.Format = "0";
            ultraGridColumn30.Header.Caption = "Equiv. Comm";
            ultraGridColumn30.Header.VisiblePosition = 23;
            ultraGridColumn30.Hidden = true;
            appearance21.TextHAlignAsString = "Right";
            ultraGridColumn31.CellAppearance = appearance21;
            ultraGridColumn31.DataType = typeof(decimal);
            ultraGridColumn31.Format = "0";
            ultraGridColumn31.Header.VisiblePosition = 24;
            ultraGridColumn31.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31});
            ultraGridColumn32.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance22.TextHAlignAsString = "Right";
            ultraGridColumn32.CellAppearance = appearance22;
            ultraGridColumn32.Header.Caption = "ID";
            ultraGridColumn32.Header.VisiblePosition = 0;
            ultraGridColumn32.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn32.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn32.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn32.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn33.Header.VisiblePosition = 1;
            ultraGridColumn33.Hidden = true;
            ultraGridColumn34.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn34.Header.Caption = "Référence";
            ultraGridColumn34.Header.VisiblePosition = 2;
            ultraGridColumn34.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn34.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn34.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn34.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn35.Header.VisiblePosition = 3;
            ultraGridColumn35.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn35.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn35.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(339, 0);
            ultraGridColumn35.RowLayoutColumnInfo.SpanX = 3;
            ultraGridColumn35.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn35.Width = 260;
            appearance23.TextHAlignAsString = "Right";
            ultraGridColumn36.CellAppearance = appearance23;
            ultraGridColumn36.DataType = typeof(decimal);
            ultraGridColumn36.Format = "0";
            ultraGridColumn36.Header.VisiblePosition = 4;
            ultraGridColumn36.RowLayoutColumnInfo.OriginX = 7;
            ultraGridColumn36.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn36.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(86, 0);
            ultraGridColumn36.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn36.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn36.Width = 106;
            appearance24.TextHAlignAsString = "Right";
            ultraGridColumn37.CellAppearance = appearance24;
            ultraGridColumn37.DataType = typeof(decimal);
            ultraGridColumn37.Format = "0";
            ultraGridColumn37.Header.VisiblePosition = 5;
            ultraGridColumn37.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn37.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn37.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(97, 0);
            ultraGridColumn37.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn37.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn37.Width = 130;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37});
            ultraGridBand2.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn38.Header.VisiblePosition = 0;
            ultraGridColumn39.Header.VisiblePosition = 1;
            ultraGridColumn40.Header.VisiblePosition = 2;
            ultraGridColumn41.Header.VisiblePosition = 3;
            ultraGridColumn42.Header.VisiblePosition = 4;
            ultraGridColumn43.Header.VisiblePosition = 5;
            ultraGridColumn44.Header.VisiblePosition = 6;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44});
            ultraGridColumn45.Header.VisiblePosition = 0;
            ultraGridColumn46.Header.VisiblePosition = 1;
            ultraGridColumn47.Header.VisiblePosition = 2;
            ultraGridColumn48.Header.VisiblePosition = 3;
            ultraGridColumn49.Header.VisiblePosition = 4;
            ultraGridColumn50.Header.VisiblePosition = 5;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50});
            ultraGridColumn51.Header.VisiblePosition = 0;
            ultraGridColumn52.Header.VisiblePosition = 1;
            ultraGridColumn53.Header.VisiblePosition = 2;
            ultraGridColumn54.Header.VisiblePosition = 3;
            ultraGridColumn55.Header.VisiblePosition = 4;
            ultraGridColumn56.Header.VisiblePosition = 5;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn51,
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56});
            ultraGridColumn57.Header.VisiblePosition = 0;
            ultraGridColumn58.Header.VisiblePosition = 1;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn57,
            ultraGridColumn58});
            ultraGridColumn59.Header.VisiblePosition = 0;
            ultraGridColumn60.Header.VisiblePosition = 1;
            ultraGridColumn61.Header.VisiblePosition = 2;
            ultraGridColumn62.Header.VisiblePosition = 3;
            ultraGridColumn63.Header.VisiblePosition = 4;
            ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn59,
            ultraGridColumn60,
            ultraGridColumn61,
            ultraGridColumn62,
            ultraGridColumn63});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance25.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance25;
            this.ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            appearance26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance26.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance26.ForeColor = System.Drawing.Color.White;
            appearance26.TextHAlignAsString = "Left";
            appearance26.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance26;
            appearance27.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance27;
            appearance28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance28.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance28;
            this.ultraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 0;
            appearance29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance29.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance29.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance29;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(711, 479);
            this.ultraGrid.TabIndex = 49;
            this.ultraGrid.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChangeOrLostFocus;
            // 
            // ultraCalcManager1
            // 
            this.ultraCalcManager1.ContainingControl = this;
            // 
            // ventearticleBindingSource
            // 
            this.ventearticleBindingSource.DataMember = "vente_article";
            this.ventearticleBindingSource.DataSource = this.dataSet_3;
            // 
            // dataSet_3
            // 
            this.dataSet_3.DataSetName = "DataSet_3";
            this.dataSet_3.EnforceConstraints = false;
            this.dataSet_3.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraGroupBox4
            // 
            appearance30.BackColor = System.Drawing.Color.White;
            appearance30.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance30.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance30;
            this.ultraGroupBox4.Controls.Add(this.univers_comboBox1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox4.Controls.Add(this.nb_ultraLabel5);
            this.ultraGroupBox4.Controls.Add(this.fam_comboBox1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox4.Controls.Add(this.type_comboBox1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox4.Controls.Add(this.valid_ultraButton1);
            this.ultraGroupBox4.Controls.Add(this.fin_ultraDateTimeEditor1);
            this.ultraGroupBox4.Controls.Add(this.deb_ultraDateTimeEditor1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            appearance31.BackColor = System.Drawing.Color.White;
            appearance31.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.GlassBottom20;
            appearance31.BorderColor = System.Drawing.Color.White;
            appearance31.BorderColor2 = System.Drawing.Color.White;
            appearance31.FontData.BoldAsString = "True";
            this.ultraGroupBox4.HeaderAppearance = appearance31;
            this.ultraGroupBox4.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.TwoColor;
            this.ultraGroupBox4.Location = new System.Drawing.Point(2, 27);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(988, 142);
            this.ultraGroupBox4.TabIndex = 55;
            this.ultraGroupBox4.Text = "Sélection de la période de référence";
            // 
            // univers_comboBox1
            // 
            this.univers_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.univers_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.univers_comboBox1.DataSource = this.familletotalBindingSource;
            this.univers_comboBox1.DisplayMember = "ft_libelle";
            this.univers_comboBox1.FormattingEnabled = true;
            this.univers_comboBox1.Location = new System.Drawing.Point(558, 105);
            this.univers_comboBox1.Name = "univers_comboBox1";
            this.univers_comboBox1.Size = new System.Drawing.Size(242, 28);
            this.univers_comboBox1.TabIndex = 60;
            this.univers_comboBox1.ValueMember = "ft_id";
            // 
            // familletotalBindingSource
            // 
            this.familletotalBindingSource.DataMember = "famille_total";
            this.familletotalBindingSource.DataSource = this.dataSet_31;
            // 
            // dataSet_31
            // 
            this.dataSet_31.DataSetName = "DataSet_3";
            this.dataSet_31.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraLabel5
            // 
            appearance32.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel5.Appearance = appearance32;
            this.ultraLabel5.Location = new System.Drawing.Point(358, 108);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(194, 23);
            this.ultraLabel5.TabIndex = 59;
            this.ultraLabel5.Text = "Famille pétrolier/univers :";
            // 
            // nb_ultraLabel5
            // 
            appearance33.BackColor = System.Drawing.Color.Transparent;
            this.nb_ultraLabel5.Appearance = appearance33;
            this.nb_ultraLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nb_ultraLabel5.Location = new System.Drawing.Point(27, 74);
            this.nb_ultraLabel5.Name = "nb_ultraLabel5";
            this.nb_ultraLabel5.Size = new System.Drawing.Size(431, 23);
            this.nb_ultraLabel5.TabIndex = 58;
            // 
            // fam_comboBox1
            // 
            this.fam_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.fam_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.fam_comboBox1.DataSource = this.familleBindingSource;
            this.fam_comboBox1.DisplayMember = "fam_libelle";
            this.fam_comboBox1.FormattingEnabled = true;
            this.fam_comboBox1.Location = new System.Drawing.Point(558, 71);
            this.fam_comboBox1.Name = "fam_comboBox1";
            this.fam_comboBox1.Size = new System.Drawing.Size(242, 28);
            this.fam_comboBox1.TabIndex = 57;
            this.fam_comboBox1.ValueMember = "fam_id";
            this.fam_comboBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fam_comboBox1_KeyDown);
            // 
            // familleBindingSource
            // 
            this.familleBindingSource.DataMember = "famille";
            this.familleBindingSource.DataSource = this.gestion_comm;
            // 
            // gestion_comm
            // 
            this.gestion_comm.DataSetName = "gestion_comm";
            this.gestion_comm.EnforceConstraints = false;
            this.gestion_comm.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraLabel4
            // 
            appearance34.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Appearance = appearance34;
            this.ultraLabel4.Location = new System.Drawing.Point(480, 74);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(72, 23);
            this.ultraLabel4.TabIndex = 56;
            this.ultraLabel4.Text = "Famille :";
            // 
            // type_comboBox1
            // 
            this.type_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.type_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.type_comboBox1.FormattingEnabled = true;
            this.type_comboBox1.Items.AddRange(new object[] {
            "Chiffre d'affaire",
            "Marge",
            "Quantité"});
            this.type_comboBox1.Location = new System.Drawing.Point(558, 37);
            this.type_comboBox1.Name = "type_comboBox1";
            this.type_comboBox1.Size = new System.Drawing.Size(242, 28);
            this.type_comboBox1.TabIndex = 55;
            this.type_comboBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.type_comboBox1_KeyDown);
            // 
            // ultraLabel3
            // 
            appearance35.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance35;
            this.ultraLabel3.Location = new System.Drawing.Point(491, 40);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(61, 23);
            this.ultraLabel3.TabIndex = 54;
            this.ultraLabel3.Text = "Type  :";
            // 
            // valid_ultraButton1
            // 
            appearance36.Image = resources.GetObject("appearance11.Image");
            appearance36.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.valid_ultraButton1.Appearance = appearance36;
            this.valid_ultraButton1.Location = new System.Drawing.Point(836, 71);
            this.valid_ultraButton1.Name = "valid_ultraButton1";
            this.valid_ultraButton1.Size = new System.Drawing.Size(116, 28);
            this.valid_ultraButton1.TabIndex = 53;
            this.valid_ultraButton1.Text = "Valider";
            this.valid_ultraButton1.Click += new System.EventHandler(this.Valid_ultraButton1_Click);
            // 
            // fin_ultraDateTimeEditor1
            // 
            this.fin_ultraDateTimeEditor1.Location = new System.Drawing.Point(236, 35);
            this.fin_ultraDateTimeEditor1.Name = "fin_ultraDateTimeEditor1";
            this.fin_ultraDateTimeEditor1.Size = new System.Drawing.Size(121, 28);
            this.fin_ultraDateTimeEditor1.TabIndex = 52;
            this.fin_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fin_ultraDateTimeEditor1_KeyDown);
            // 
            // deb_ultraDateTimeEditor1
            // 
            this.deb_ultraDateTimeEditor1.Location = new System.Drawing.Point(74, 35);
            this.deb_ultraDateTimeEditor1.Name = "deb_ultraDateTimeEditor1";
            this.deb_ultraDateTimeEditor1.Size = new System.Drawing.Size(121, 28);
            this.deb_ultraDateTimeEditor1.TabIndex = 51;
            this.deb_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.deb_ultraDateTimeEditor1_KeyDown);
            // 
            // ultraLabel2
            // 
            appearance37.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance37;
            this.ultraLabel2.Location = new System.Drawing.Point(201, 40);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(41, 23);
            this.ultraLabel2.TabIndex = 50;
            this.ultraLabel2.Text = "au :";
            // 
            // ultraLabel1
            // 
            appearance38.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance38;
            this.ultraLabel1.Location = new System.Drawing.Point(27, 40);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(41, 23);
            this.ultraLabel1.TabIndex = 49;
            this.ultraLabel1.Text = "Du :";
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            this.ultraGridPrintDocument1.Grid = this.ultraGrid;
            appearance39.FontData.SizeInPoints = 11F;
            this.ultraGridPrintDocument1.Header.Appearance = appearance39;
            // 
            // ultraGroupBox1
            // 
            appearance40.BackColor = System.Drawing.Color.White;
            appearance40.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance40.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance40.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance40;
            this.ultraGroupBox1.Controls.Add(this.toolStrip2);
            this.ultraGroupBox1.Controls.Add(this.fam_ultraGrid1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            appearance41.BackColor = System.Drawing.Color.White;
            appearance41.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance41.BackGradientStyle = Infragistics.Win.GradientStyle.GlassBottom37;
            appearance41.BorderColor = System.Drawing.Color.White;
            appearance41.FontData.BoldAsString = "True";
            this.ultraGroupBox1.HeaderAppearance = appearance41;
            this.ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.TwoColor;
            this.ultraGroupBox1.Location = new System.Drawing.Point(2, 169);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(265, 495);
            this.ultraGroupBox1.TabIndex = 56;
            this.ultraGroupBox1.Text = "Familles à éliminer";
            // 
            // toolStrip2
            // 
            this.toolStrip2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton2});
            this.toolStrip2.Location = new System.Drawing.Point(3, 27);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(259, 25);
            this.toolStrip2.TabIndex = 53;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(120, 22);
            this.toolStripButton2.Text = "Ajouter famille";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // fam_ultraGrid1
            // 
            this.fam_ultraGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fam_ultraGrid1.CalcManager = this.ultraCalcManager1;
            this.fam_ultraGrid1.DataSource = this.ultraDataSource1;
            appearance42.BackColor = System.Drawing.Color.Transparent;
            appearance42.BackColor2 = System.Drawing.Color.Transparent;
            appearance42.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance42.BorderColor = System.Drawing.Color.White;
            appearance42.BorderColor2 = System.Drawing.Color.White;
            appearance42.BorderColor3DBase = System.Drawing.Color.White;
            this.fam_ultraGrid1.DisplayLayout.Appearance = appearance42;
            ultraGridColumn64.Header.Caption = "Id";
            ultraGridColumn64.Header.VisiblePosition = 0;
            ultraGridColumn65.Header.Caption = "Famille";
            ultraGridColumn65.Header.VisiblePosition = 1;
            ultraGridBand8.Columns.AddRange(new object[] {
            ultraGridColumn64,
            ultraGridColumn65});
            this.fam_ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
            this.fam_ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.fam_ultraGrid1.DisplayLayout.InterBandSpacing = 10;
            appearance43.BackColor = System.Drawing.Color.Transparent;
            this.fam_ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance43;
            this.fam_ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            appearance44.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance44.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance44.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance44.ForeColor = System.Drawing.Color.White;
            appearance44.TextHAlignAsString = "Left";
            appearance44.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.fam_ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance44;
            appearance45.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.fam_ultraGrid1.DisplayLayout.Override.RowAppearance = appearance45;
            appearance46.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance46.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance46.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.fam_ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance46;
            this.fam_ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
            this.fam_ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance47.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance47.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance47.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance47.ForeColor = System.Drawing.Color.Black;
            this.fam_ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance47;
            this.fam_ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.fam_ultraGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.fam_ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.fam_ultraGrid1.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.fam_ultraGrid1.Location = new System.Drawing.Point(6, 55);
            this.fam_ultraGrid1.Name = "fam_ultraGrid1";
            this.fam_ultraGrid1.Size = new System.Drawing.Size(253, 432);
            this.fam_ultraGrid1.TabIndex = 49;
            this.fam_ultraGrid1.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.fam_ultraGrid1_AfterCellUpdate);
            this.fam_ultraGrid1.AfterRowsDeleted += new System.EventHandler(this.fam_ultraGrid1_AfterRowsDeleted);
            this.fam_ultraGrid1.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.fam_ultraGrid1_AfterRowInsert);
            this.fam_ultraGrid1.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.ultraGrid1_BeforeRowsDeleted);
            // 
            // ultraDataSource1
            // 
            ultraDataColumn1.DataType = typeof(short);
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2});
            this.ultraDataSource1.Band.Key = "famille";
            // 
            // familleTableAdapter
            // 
            this.familleTableAdapter.ClearBeforeFill = true;
            // 
            // vente_articleTableAdapter
            // 
            this.vente_articleTableAdapter.ClearBeforeFill = true;
            // 
            // famille_totalTableAdapter
            // 
            this.famille_totalTableAdapter.ClearBeforeFill = true;
            // 
            // testtoolStripButton3
            // 
            this.testtoolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.testtoolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("testtoolStripButton3.Image")));
            this.testtoolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.testtoolStripButton3.Name = "testtoolStripButton3";
            this.testtoolStripButton3.Size = new System.Drawing.Size(42, 22);
            this.testtoolStripButton3.Text = "Test";
            this.testtoolStripButton3.Visible = false;
            this.testtoolStripButton3.Click += new System.EventHandler(this.testtoolStripButton3_Click);
            // 
            // Form_80_art
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(992, 666);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "Form_80_art";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Text = "Listes des 80 articles les plus vendus";
            this.Load += new System.EventHandler(this.Form_80_art_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_80_art_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ventearticleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.familletotalBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.familleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.familleBindingSource.Sort = "fam_libelle";
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fam_ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

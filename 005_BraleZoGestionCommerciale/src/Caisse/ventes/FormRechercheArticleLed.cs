/*
 * Loads every active article into a searchable grid and hands the chosen row back to the caller as
 * a RechercheArticle. Raz runs on Load and on the RAZ button: it reads articles, client-type
 * discounts, sales in unclosed caisses, pending deliveries and unvalidated supplier orders, then
 * builds one row per article. The grid's own formula columns derive stock figures from those
 * totals, for example Stock Dispo = StockTotal − Commande − Ventes − Livraisons. The three text
 * boxes narrow the grid through column filters. Enter or a double-click puts the active row in
 * SelectedArticle and sets DialogResult to OK, and the close flag decides whether a user close
 * hides the form or closes it.
 */
using BraleZo.ComptaPaye;
using BraleZo.Data.Modele;
using BraleZo.GestionCommerciale.stocks.article.ampoule;
using System;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.caisse.ventes
{
    public partial class FormRechercheArticleLed : Form
    {
        /// <summary>
        /// Set only by Selectionner and stays null until a row is chosen; callers read it after
        /// DialogResult becomes OK.
        /// </summary>
        public RechercheArticle SelectedArticle;
        /// <summary>
        /// Matched against rtc_type_cli in Raz to pick the discount rows; the default "rien"
        /// applies only when the one-argument constructor is used.
        /// </summary>
        public string typeCli = "rien";
        /// <summary>
        /// When false, a user close with no DialogResult hides the form instead of closing it, so
        /// the grid built by Raz can be shown again without another database load.
        /// </summary>
        private bool close = true;
        /// <summary>
        /// Preset search text: Raz copies it into the search box when it is not blank, and that
        /// copy runs FiltrerLib through TextChanged.
        /// </summary>
        public string rech = "";

        /// <summary>
        /// Keeps the default client type, so the discount lookup uses "rien".
        /// </summary>
        public FormRechercheArticleLed(bool close)
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
            this.close = close;
        }

        public FormRechercheArticleLed(bool close, string typeClient)
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
            this.close = close;
            typeCli = typeClient;
        }

        /// <summary>
        /// Rebuilds the whole grid from the database, so any cached Stock en commande values are
        /// gone after it runs.
        /// </summary>
        private void Raz()
        {
            try
            {

                using (bdEntities dbEtrCac = new bdEntities(new ConnexionModel(ClassVar.serverName, ClassVar.Instance, ClassVar.databaseName).conn))
            {

                DateTime dtDeb = DateTime.Now;
                    // Only articles with art_actif equal to "O", ordered by label; the includes
                    // load the related rows that the projection below reads for each article.
                    var larts = dbEtrCac.article.Include("ref_article").Include("famille").Include("stock_article").Include("tva").Include("utilisateur").Where(c => c.art_actif == "O").OrderBy(c => c.art_libelle).ToList();
                    // Every discount row for the client type is fetched, but only the first one is
                    // used for Remise, RemiseSup and PrixRemise.
                    var lrem = dbEtrCac.remise_type_client.Where(c => c.rtc_type_cli == typeCli).ToList();
                    // Sales whose caisse has no closing date, summed per article into Ventes.
                    var lventes = dbEtrCac.vente.Where(c => c.caisse.cais_date_cloture == null).ToList();
                    // Min is taken over a nullable id, so with no open caisse it gives null and
                    // no delivery row matches.
                    var minCaisseNonClot = dbEtrCac.caisse.Where(c => c.cais_date_cloture == null).Min(c => (int?)c.cais_id);
                    var lvsf =
                        dbEtrCac.vente_stock_fac.Where(
                            c => c.vsf_caisse_traite == null && c.vsf_caisse >= minCaisseNonClot).ToList();
                    // Lines of supplier orders that have no validation date, summed per article
                    // into Commande.
                    var lelem =
                        dbEtrCac.elem_bon_commande.Where(c => (c.bon_commande.bc_date_valid == null)).ToList();

                    DateTime dtFin = DateTime.Now;
                    // larts is already a list, so this join runs in memory against the whole
                    // sous_famille set; an article in no sub-family is listed with none.
                    var lart = from art in larts
                               join sf in dbEtrCac.sous_famille on art.sous_famille?.soufam_id equals (int?)sf.soufam_id into lsf
                               select new RechercheArticle
                               {
                                   // Each sum casts to a nullable type, so an article with no
                                   // matching rows gets null from Sum and then 0 from the ??
                                   // operator.
                                   ArtId = art.art_id,
                                   ArtLibelle = art.art_libelle,
                                   Reference = art.ref_article.First().ra_ref,
                                   Famille = art.famille.fam_libelle,
                                   Pruht = art.art_pruht,
                                   PrixPublic = art.art_puvttc,
                                   Remise = lrem.FirstOrDefault() == null ? 0 : lrem.First().rtc_pourc,
                                   RemiseSup = lrem.FirstOrDefault() == null ? 0 : lrem.First().rtc_remise_sup_aut,

                                   PrixRemise = lrem.FirstOrDefault() == null ? art.art_puvttc : Math.Round((art.art_puvttc - (art.art_puvttc * lrem.First().rtc_pourc) / 100), 1, MidpointRounding.AwayFromZero),
                                   StockTotal = art.stock_article.Where(c => c.sa_stock == 1).First().sa_qte,
                                   Ventes = lventes.Where(c => c.v_art == art.art_id).Sum(c => (decimal?)c.v_qte) ?? 0,
                                   Commande = lelem.Where(c => c.article.art_id == art.art_id).Sum(c => (decimal?)c.ebc_qte) ?? 0,
                                   Livraisons = lvsf.Where(c => c.vsf_art == art.art_id).Sum(c => (int?)c.vsf_qte) ?? 0,
                                   TvaId = art.TVA.tva_id,
                                   TvaTaux = art.TVA.tva_taux,
                                   TvaLib = art.TVA.tva_libelle,
                                   FamId = art.famille.fam_id,
                                   SousFamille = art.sous_famille?.soufam_libelle

                               };

                    // Materialising the query here runs every per-article sum once, before the
                    // list is bound to the grid.
                    var llart = lart.ToList();
                    rechercheArticleBindingSource.DataSource = llart;

                    DateTime dtFin2 = DateTime.Now;
                    MessageBox.Show("durée 1=" + (dtFin - dtDeb).TotalMilliseconds + "\ndurée 2 =" + (dtFin2 - dtFin).TotalMilliseconds + "\ndurée totale =" + (dtFin2 - dtDeb).TotalMilliseconds);
                // Activating the first row fires AfterRowActivate, which fills that row's Stock en
                // commande cell.
                if (ultraGrid1.Rows.VisibleRowCount > 0)
                        ultraGrid1.Rows.GetRowAtVisibleIndex(0).Activate();
                    if (rech.Trim().Length > 0)
                        libRechUltraTextEditor.Text = rech;
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Tries the text as an exact article id first and falls back to a label search only when
        /// no id matches.
        /// </summary>
        private void FiltrerLib()
        {
            try
            {
                // Both filters are cleared first so that the previous search, by id or by words,
                // does not linger.
                ultraGrid1.DisplayLayout.Bands[0].ColumnFilters["ArtLibelle"].FilterConditions.Clear();
                ultraGrid1.DisplayLayout.Bands[0].ColumnFilters["ArtId"].FilterConditions.Clear();

                if (libRechUltraTextEditor.Text.Trim().Length > 0)
                {
                    // Worked example: typing "42" shows only ArtId 42; if no article has that id
                    // the id filter is removed and the label filter is used instead.
                    ultraGrid1.DisplayLayout.Bands[0].ColumnFilters["ArtId"].FilterConditions.Add(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Equals, libRechUltraTextEditor.Text.Trim());
                    if (ultraGrid1.Rows.VisibleRowCount == 0)
                    {
                        ultraGrid1.DisplayLayout.Bands[0].ColumnFilters["ArtId"].FilterConditions.Clear();
                        // Each space-separated word adds its own Contains condition on the label,
                        // so "lampe led" adds two conditions.
                        foreach (var tmp in libRechUltraTextEditor.Text.Trim().Split(' '))
                            ultraGrid1.DisplayLayout.Bands[0].ColumnFilters["ArtLibelle"].FilterConditions.Add(
                                Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Contains, tmp);
                    }
                }

                if (ultraGrid1.Rows.VisibleRowCount > 0)
                    ultraGrid1.Rows.GetRowAtVisibleIndex(0).Activate();
                // Run after filtering so that a short filtered list gets its order quantities
                // filled.
                CalculerCommandes();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Family filter is a Contains match on the family label and is independent of the label
        /// and sub-family filters.
        /// </summary>
        private void FiltrerFamille()
        {
            try
            {
                ultraGrid1.DisplayLayout.Bands[0].ColumnFilters["Famille"].FilterConditions.Clear();

                if (famUltraTextEditor.Text.Trim().Length > 0)
                {
                    ultraGrid1.DisplayLayout.Bands[0].ColumnFilters["Famille"].FilterConditions.Add(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Contains, famUltraTextEditor.Text.Trim());
                }

                if (ultraGrid1.Rows.VisibleRowCount > 0)
                    ultraGrid1.Rows.GetRowAtVisibleIndex(0).Activate();
                CalculerCommandes();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Same pattern as FiltrerFamille, applied to the sub-family label; articles with no
        /// sub-family have an empty value there.
        /// </summary>
        private void FiltrerSousFamille()
        {
            try
            {
                ultraGrid1.DisplayLayout.Bands[0].ColumnFilters["SousFamille"].FilterConditions.Clear();

                if (soufamultraTextEditor1.Text.Trim().Length > 0)
                {
                    ultraGrid1.DisplayLayout.Bands[0].ColumnFilters["SousFamille"].FilterConditions.Add(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Contains, soufamultraTextEditor1.Text.Trim());
                }

                if (ultraGrid1.Rows.VisibleRowCount > 0)
                    ultraGrid1.Rows.GetRowAtVisibleIndex(0).Activate();
                CalculerCommandes();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Fills the Stock en commande cell, which the article projection does not set, by calling
        /// ClassArticle.DetailCommandeFourn per article.
        /// </summary>
        private void CalculerCommandes()
        {
            try
            {
                // Guard keeps the per-row calls for short lists only: 19 filtered rows give at
                // most 19 calls, 20 or more give none.
                if (ultraGrid1.Rows.FilteredInRowCount < 20)
                {
                    foreach (var tmp in ultraGrid1.Rows.GetFilteredInNonGroupByRows())
                    {
                        // A cell that already has text is skipped, so a value computed once is
                        // kept until Raz rebuilds the grid.
                        if (tmp.Cells["Stock en commande"].Text.Trim().Length == 0)
                            tmp.Cells["Stock en commande"].Value = ClassArticle.DetailCommandeFourn(Convert.ToInt32(tmp.Cells["ArtId"].Value), null);
                               
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Selectionner()
        {
            try
            {
                if (ultraGrid1.ActiveRow != null)
                {
                    // ListObject is the RechercheArticle bound to the row; setting DialogResult
                    // then ends a modal display.
                    SelectedArticle = ultraGrid1.ActiveRow.ListObject as RechercheArticle;
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    MessageBox.Show("Vous devez sélectionner une ligne !");

                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Opens the product sheet for the active article as a separate non-modal window; this form
        /// stays open.
        /// </summary>
        private void FicheProduit()
        {
            try
            {
                if (ultraGrid1.ActiveRow != null)
                {
                    FormEditFicheAmpoule f = new FormEditFicheAmpoule(Convert.ToInt32(ultraGrid1.ActiveRow.Cells["ArtId"].Value)); f.Show();
                }
                else
                {
                    MessageBox.Show("Vous devez sélectionner une ligne !");

                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        #region Evenement

        private void FormRechercheArticleLed_Load(object sender, EventArgs e)
        {
            Raz();
        }

        #endregion

        private void libRechUltraTextEditor_TextChanged(object sender, EventArgs e)
        {
            FiltrerLib();
        }

        private void famUltraTextEditor_TextChanged(object sender, EventArgs e)
        {
            FiltrerFamille();
        }

        private void soufamultraTextEditor1_TextChanged(object sender, EventArgs e)
        {
            FiltrerSousFamille();
        }

        private void ultraGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            Selectionner();
        }

        /// <summary>
        /// Fills the order quantity for the row just activated, so rows outside CalculerCommandes'
        /// limit still get it when the user reaches them.
        /// </summary>
        private void ultraGrid_AfterRowActivate(object sender, EventArgs e)
        {
            try
            {
                if (ultraGrid1.ActiveRow.Cells["Stock en commande"].Text.Trim().Length == 0)
                    ultraGrid1.ActiveRow.Cells["Stock en commande"].Value = ClassArticle.DetailCommandeFourn(Convert.ToInt32(ultraGrid1.ActiveRow.Cells["ArtId"].Value), null);

                if (ultraGrid1.ActiveRow != null)
                {
                    // Selecting the active row keeps the highlight in step with keyboard
                    // navigation, since row selectors are hidden.
                    ultraGrid1.ActiveRow.Selected = true;
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// The designer turns on KeyPreview, so these keys reach the form even while the search box
        /// has focus, letting the user type and navigate without leaving it.
        /// </summary>
        private void Form_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // SuppressKeyPress stops the key from also reaching the focused control.
                    e.SuppressKeyPress = true;
                    Selectionner();
                }
                else if (e.KeyCode == Keys.Down)
                {
                    if (ultraGrid1.Rows.VisibleRowCount > 0)
                    {
                        e.SuppressKeyPress = true;
                        // Down wraps around: from the last visible row, or with no active row, it
                        // goes to row 0.
                        if (ultraGrid1.ActiveRow != null && ultraGrid1.ActiveRow.VisibleIndex < ultraGrid1.Rows.VisibleRowCount - 1)
                            ultraGrid1.Rows.GetRowAtVisibleIndex(ultraGrid1.ActiveRow.VisibleIndex + 1).Activate();
                        else
                            ultraGrid1.Rows.GetRowAtVisibleIndex(0).Activate();
                    }
                }
                else if (e.KeyCode == Keys.Up && ultraGrid1.Rows.VisibleRowCount > 0)
                {
                    e.SuppressKeyPress = true;
                    // Up wraps the other way: from row 0, or with no active row, it goes to the
                    // last visible row.
                    if (ultraGrid1.ActiveRow != null && ultraGrid1.ActiveRow.VisibleIndex > 0)
                        ultraGrid1.Rows.GetRowAtVisibleIndex(ultraGrid1.ActiveRow.VisibleIndex - 1).Activate();
                    else
                        ultraGrid1.Rows.GetRowAtVisibleIndex(ultraGrid1.Rows.VisibleRowCount - 1).Activate();
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void razToolStripButton_Click(object sender, EventArgs e)
        {
            Raz();
        }

        private void FormRechercheArticleLed_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // All three conditions must hold: a close by the user, the flag set to false and
                // no result chosen yet; a close after Selectionner goes ahead normally.
                if (close == false && e.CloseReason == CloseReason.UserClosing && this.DialogResult == DialogResult.None)
                {
                    e.Cancel = true;
                    this.Hide();
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            FicheProduit();
        }

        /// <summary>
        /// Activated, Enter and VisibleChanged all put focus back in the search box, so typing
        /// filters at once whenever the form is shown again.
        /// </summary>
        private void FormRechercheArticleLed_Activated(object sender, EventArgs e)
        {
            ActiveControl = libRechUltraTextEditor;
        }

        private void FormRechercheArticleLed_Enter(object sender, EventArgs e)
        {
            ActiveControl = libRechUltraTextEditor;
        }

        private void libRechUltraTextEditor_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible == true)
                ActiveControl = libRechUltraTextEditor;
        }
    }
}

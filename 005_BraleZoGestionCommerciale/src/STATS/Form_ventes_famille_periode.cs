/*
 * Fills two linked tables, per-family sales and per-article sales, for a chosen scope. The scope
 * is a period, an agency, a till, a sub-till, a client or a cashier. The grid shows them as a
 * parent band of families with a child band of articles. The base period form calls the overridden
 * hooks: charger, selection_agence, sous_caisse_util, valtelio, affiche_heure, affiche_cpt_soc and
 * Imprimer. Every load path fills vente_famille and vente_article, then calls Calculer_pour_ca
 * before Calculer_totaux. That order matters because the first writes percentage cells into the
 * rows the second reads from. The fields _cli, _caisse, _sous_caisse, _util, _cpt_soc and the
 * inherited _heure and _ag_id decide which query a reload uses.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.STATS
{
    public partial class Form_ventes_famille_periode : BraleZo.GestionCommerciale.STATS.Form_stats_periode
    {
        /// <summary>
        /// When above zero, charger loads only this client's invoiced sales instead of the period
        /// or agency queries.
        /// </summary>
        int _cli;
        /// <summary>
        /// Till number; when above zero the form works in till mode, so selection_agence reloads
        /// through Charger_caisse and sous_caisse_util refuses the cashier filter.
        /// </summary>
        int _caisse;
        /// <summary>
        /// Sub-till number; zero or less means the whole till, possibly narrowed by agency, in
        /// Charger_caisse.
        /// </summary>
        int _sous_caisse;        
        /// <summary>
        /// Set by affiche_cpt_soc and never cleared here, so once set every later charger call
        /// without a client uses the cpt_soc adapter queries.
        /// </summary>
        bool _cpt_soc;
        /// <summary>
        /// Cashier id chosen in sous_caisse_util, passed to the adapter as a short.
        /// </summary>
        int _util;
       
        /// <summary>
        /// User level threshold: users whose level is above 3 get cost, margin and coefficient
        /// columns hidden in Cacher_colonnes.
        /// </summary>
        int niveau_marge = 3;
        /// <summary>
        /// Adapter used only by Charger_caisse to list the sub-tills of the current till for the
        /// drop-down menu.
        /// </summary>
        BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.sous_caisseTableAdapter sous_c = new datasets.gestion_commTableAdapters.sous_caisseTableAdapter();

        
        /// <summary>
        /// Opens in period mode; no data is loaded until the base form calls charger.
        /// </summary>
        public Form_ventes_famille_periode()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            // Switches the grid from the designer's OutlookGroupBy style to a vertical
            // parent/child layout, so family rows show their article rows beneath them.
            ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Vertical;
            Cacher_colonnes();
        }

        /// <summary>
        /// Client mode: _cli makes charger use the client-invoice queries for the chosen period.
        /// </summary>
        public Form_ventes_famille_periode(int cli)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            _cli = cli;
            ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Vertical;
            Cacher_colonnes();
        }
        /// <summary>
        /// Till mode: hides the period box and two toolbar buttons and loads at once, so this form
        /// does not wait for charger.
        /// </summary>
        public Form_ventes_famille_periode(int caisse , int sous_caisse)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            _caisse = caisse;
            _sous_caisse = sous_caisse;
            ultraGroupBox1.Visible = false;
            Cacher_colonnes();
            ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Vertical;
            toolStripButton2.Visible = false;
            cpt_stat_toolStripButton2.Visible = false;
            Charger_caisse();
           
        }

        public Form_ventes_famille_periode(bool choix_caisse)
        {
           
        }

      

        /// <summary>
        /// Limits the visible grid to the family band (index 0) and the article band (index 1),
        /// then hides cost-related columns by user level and company type.
        /// </summary>
        private void Cacher_colonnes()
        {
           
            try
            {

                foreach ( Infragistics.Win.UltraWinGrid.UltraGridBand  b in    ultraGrid1.DisplayLayout.Bands)
                {
                    // Every relation band beyond families and articles is hidden, whatever the
                    // designer set.
                    if (b.Index >1 )
                        b.Hidden = true;
                }

                // Cost price, margin, margin rates and coefficient are hidden for users above
                // niveau_marge, in both the family band and the article band.
                if (BraleZo.Utilisateur.Class_user._niveau > niveau_marge)
                {
                    ultraGrid1.DisplayLayout.Bands[0].Columns["pruht"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["Marge"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["Taux_marge"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["Taux_marque"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[1].Columns["pruht"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[1].Columns["Marge"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[1].Columns["pourc_marge"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["Coeff"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[1].Columns["Coeff"].Hidden = true;
                   
                }
                // For a company of type "VIN" that is not in till mode, only the margin-on-cost
                // percentage is hidden; the markup percentage stays visible.
                if (BraleZo.ComptaPaye.Class_societe._type_societe == "VIN" && !BraleZo.GestionCommerciale.Class_params.caisse)
                {

                    ultraGrid1.DisplayLayout.Bands[0].Columns["Taux_marge"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[1].Columns["pourc_marge"].Hidden = true;

                }
            }
            catch (Exception a)
            {

                // Errors are logged with the company name and program version rather than
                // rethrown, so a missing column key leaves the rest of the layout as it was.
                BraleZo.RecupErreur.ClassErreur.Erreur(a.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
           

        }

        /// <summary>
        /// Loads the sales of one till (_caisse), narrowed by agency or by sub-till, then computes
        /// percentages and totals. When sub-tills are enabled, it also adds a drop-down that opens
        /// one form per sub-till.
        /// </summary>
        private void Charger_caisse()
        {
            try
            {


                // A positive _sous_caisse takes priority over any agency selection: the else
                // branch queries that one sub-till only.
                if (_sous_caisse <= 0)
                {
                    if (_ag_id > 0)
                    {

                        // With sub-till option "S" or "P", an agency is stored as a block of 100
                        // sub-till numbers. The query receives that range instead of the agency
                        // id.
                        if (BraleZo.GestionCommerciale.Class_params.option_sous_caisse == "S" ||
                            BraleZo.GestionCommerciale.Class_params.option_sous_caisse == "P")
                        {

                            // Example: agency 3 gives d = 300 and f = 400, both passed as short to
                            // the adapter.
                            int d = _ag_id * 100;
                            int f = (_ag_id + 1) * 100;

                            // The agency name comes from the first dt_agence row with that id; no
                            // match throws, and the catch below logs it.
                            this.Text = "STATISTIQUES CAISSE " + _caisse.ToString() + " AGENCE :" +
                                        dt_agence.Select("ag_id=" + _ag_id)[0]["ag_nom_courant"].ToString();
                            vente_familleTableAdapter.FillBy_caisse_agence(gestion_comm.vente_famille, (short)d,
                                (short)f, _caisse);
                            vente_articleTableAdapter1.FillBy_caisse_agence(gestion_comm.vente_article, (short)d,
                                (short)f, _caisse);
                        }
                        else
                        {
                            // Without the sub-till option the agency id is passed directly, cast
                            // to byte, so it must stay within 0 to 255.
                            int agence = _ag_id;

                            this.Text = "STATISTIQUES CAISSE " + _caisse.ToString() + " AGENCE :" +
                                        dt_agence.Select("ag_id=" + _ag_id)[0]["ag_nom_courant"].ToString();
                            vente_familleTableAdapter.FillBy_v_agence_caisse(gestion_comm.vente_famille, (byte)agence,
                                _caisse);
                            vente_articleTableAdapter1.FillBy_v_agence_caisse(gestion_comm.vente_article, (byte)agence,
                                _caisse);
                        }
                    }
                    else
                    {
                        // No agency chosen (_ag_id zero or negative): the whole till is loaded.
                        this.Text = "STATISTIQUES CAISSE " + _caisse.ToString();
                        vente_familleTableAdapter.FillBy_caisse(gestion_comm.vente_famille, _caisse);
                        vente_articleTableAdapter1.FillBy_caisse(gestion_comm.vente_article, _caisse);
                    }
                }
                else
                {
                    this.Text = "STATISTIQUES CAISSE " + _caisse.ToString() + " SOUS CAISSE " + _sous_caisse;
                    vente_familleTableAdapter.FillBy_caisse_sous_caisse(gestion_comm.vente_famille, (short)_sous_caisse,
                        _caisse);
                    vente_articleTableAdapter1.FillBy_caisse_sous_caisse(gestion_comm.vente_article, (short)_sous_caisse,
                        _caisse);
                }

                // Percentages are written first because Calculer_totaux reads the same rows
                // afterwards.
                Calculer_pour_ca();
                Calculer_totaux();

                // Any option other than "N" adds a "Stats / sous-caisse" drop-down built from this
                // till's sub-tills.
                if (BraleZo.GestionCommerciale.Class_params.option_sous_caisse != "N")
                {
                    ToolStripDropDownButton btn_sous_caisse = new ToolStripDropDownButton()
                    {
                        Name = "ss_caisse",
                        Size = new System.Drawing.Size(138, 22),
                        Text = "Stats / sous-caisse"
                    };
                    toolStrip1.Items.Add(btn_sous_caisse);
                    // Loads the sub-tills of this till into the shared dataset; the menu below is
                    // built from that table ordered by sc_id.
                    sous_c.FillBy_caisse(gestion_comm.sous_caisse, _caisse);
                    foreach (DataRow dr in gestion_comm.sous_caisse.Select("1=1", "sc_id asc"))
                    {

                        // Item text shows the sub-till number, the sc_util value and the label;
                        // the click handler is shared by all items.
                        btn_sous_caisse.DropDownItems.Add(
                            "Sous-caisse n° " + dr["sc_id"].ToString() + " Ag = " + dr["sc_util"].ToString() + "  " +
                            dr["sc_libelle"].ToString(), null, Sous_caisse_toolStripMenuItem1_Click);

                        // The Tag carries sc_id as a string; Sous_caisse_toolStripMenuItem1_Click
                        // converts it back with Convert.ToInt32.
                        btn_sous_caisse.DropDownItems[btn_sous_caisse.DropDownItems.Count - 1].Tag =
                            dr["sc_id"].ToString();
                    }

                }
            }

            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// After the base form records the new agency, a form in till mode reloads its till data at
        /// once. In period mode the agency is used by the next charger call.
        /// </summary>
        protected override void selection_agence()
        {
            try
            {
                base.selection_agence();
                if (_caisse > 0)
                {
                    Charger_caisse();
                }
            }
            catch (Exception ec)
            {

                BraleZo.RecupErreur.ClassErreur.Erreur(ec.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Lets the user pick a cashier and reloads the period filtered on that cashier; in till
        /// mode it only shows a not-implemented message.
        /// </summary>
        protected override void sous_caisse_util()
        {
            try
            {
                base.sous_caisse_util();
                BraleZo.Utilisateur.Form_grille_utilisateurs flgu = new BraleZo.Utilisateur.Form_grille_utilisateurs("select");
                if (flgu.ShowDialog() == DialogResult.OK)
                {
                    if (_caisse > 0)
                    {
                        MessageBox.Show("Fonction non implémentée pour le moment au niveau caisse (voir dans stats ventes par période)");
                    }
                    else
                    {
                        // The chosen user id is kept in _util and cast to short for the adapter,
                        // so ids above 32767 would overflow the cast.
                        _util = flgu._util_id;

                        this.Text = "STATISTIQUES DES CAISSES du " + _deb.ToShortDateString() + " au " +
                                    _fin.ToShortDateString() + " SOUS CAISSES de " + flgu._util_login;
                        // The end date gets one extra day so the query end is exclusive and the
                        // whole last day is included.
                        vente_familleTableAdapter.FillBy_caissier_periode(gestion_comm.vente_famille, (short)_util,
                            _deb, _fin.AddDays(1));
                        vente_articleTableAdapter1.FillBy_caissier_periode(gestion_comm.vente_article, (short)_util,
                            _deb, _fin.AddDays(1));
                        Calculer_pour_ca();
                        Calculer_totaux();

                    }
                }
            }
            catch (Exception EC)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(EC.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Restricted display: hides every cost, price, margin, coefficient, TTC and percentage
        /// column in both bands. It also filters out families whose label starts with one of the
        /// listed prefixes.
        /// </summary>
        protected override void valtelio()
        {
            try
            {
                base.valtelio();

               
                ultraGrid1.DisplayLayout.Bands[0].Columns["pruht"].Hidden = true;
                ultraGrid1.DisplayLayout.Bands[0].Columns["Marge"].Hidden = true;
                ultraGrid1.DisplayLayout.Bands[0].Columns["Taux_marge"].Hidden = true;
                ultraGrid1.DisplayLayout.Bands[0].Columns["Taux_marque"].Hidden = true;
                ultraGrid1.DisplayLayout.Bands[0].Columns["pourc_ca"].Hidden = true;
                ultraGrid1.DisplayLayout.Bands[0].Columns["Coeff"].Hidden = true;
                ultraGrid1.DisplayLayout.Bands[0].Columns["TTC"].Hidden = true;

                ultraGrid1.DisplayLayout.Bands[1].Columns["pruht"].Hidden = true;
                ultraGrid1.DisplayLayout.Bands[1].Columns["art_puvttc"].Hidden = true;
                ultraGrid1.DisplayLayout.Bands[1].Columns["TTC"].Hidden = true;
                ultraGrid1.DisplayLayout.Bands[1].Columns["pourc_marge"].Hidden = true;
                ultraGrid1.DisplayLayout.Bands[1].Columns["Marge"].Hidden = true;
                ultraGrid1.DisplayLayout.Bands[1].Columns["pourc_marque"].Hidden = true;
                ultraGrid1.DisplayLayout.Bands[1].Columns["pourc_art_ca"].Hidden = true;
                ultraGrid1.DisplayLayout.Bands[1].Columns["Coeff"].Hidden = true;

                // The filter is applied to the family binding source only; article rows of a
                // hidden family are hidden with it because they hang under it in the grid. LIKE
                // with a trailing % matches labels starting with the text.
                ventefamilleBindingSource.Filter =
                    "fam_libelle not like 'CARBURANT%' " +
                    " and fam_libelle not like 'LUB%' " +
                    " and fam_libelle not like 'TABAC%' " +
                    " and fam_libelle not like 'GAZ%' " +
                    " and fam_libelle not like 'CONSIGNE%' " +
                    " and fam_libelle not like 'carte bancaire%' " +
                    " and fam_libelle not like 'carte téléphonique%' " +
                    " and fam_libelle not like 'cigares%' " +
                    " and fam_libelle not like 'recharges CB%' " +
                    " and fam_libelle not like 'viennoiseries V%' " +
                    " and fam_libelle not like 'Boulangerie%' ";
            }

            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Main reload called by the base form. It picks a query from the client, agency, time,
        /// cpt_soc and sale-type settings, fills both tables, then recomputes percentages and
        /// totals.
        /// </summary>
        protected override void charger()
        {
            try
            {
                // Both tables are emptied first because the hand-written SQL branches fill through
                // a plain DataAdapter, which appends rows instead of replacing them.
                gestion_comm.vente_article.Clear();
                gestion_comm.vente_famille.Clear();


                // Client mode wins over every other setting; _deb and _fin are passed to these
                // queries unchanged.
                if (_cli > 0)
                {
                    vente_familleTableAdapter.FillBy_cli_fac(gestion_comm.vente_famille, _cli, _deb, _fin);
                    vente_articleTableAdapter1.FillBy_cli_fac(gestion_comm.vente_article, _cli, _deb, _fin);
                }        
                    else
                {
                    // A negative _ag_id means no agency filter; otherwise the agency branch
                    // further down runs.
                    if (_ag_id < 0)
                    {
                        // In time mode the bounds are rebuilt from the date pickers plus the HH:MM
                        // masks. Characters 0-1 are hours and 3-4 are minutes, e.g. "23:59" gives
                        // date + 23 h + 59 min. No extra day is added here.
                        if (_heure)
                        {
                            _deb = deb_ultraDateTimeEditor1.DateTime.Date.AddHours((Convert.ToInt32(debh_ultraMaskedEdit1.Text.Substring(0, 2)))).AddMinutes(Convert.ToInt32(debh_ultraMaskedEdit1.Text.Substring(3, 2)));
                            _fin = fin_ultraDateTimeEditor2.DateTime.Date.AddHours((Convert.ToInt32(finh_ultraMaskedEdit2.Text.Substring(0, 2)))).AddMinutes(Convert.ToInt32(finh_ultraMaskedEdit2.Text.Substring(3, 2)));
                            if (_cpt_soc)
                            {
                                vente_familleTableAdapter.FillBy_heure_vente_cpt_soc(gestion_comm.vente_famille, _deb, _fin);
                                vente_articleTableAdapter1.FillBy_heure_vente_cot_soc(gestion_comm.vente_article, _deb, _fin);
                            }
                            else
                            {
                                vente_familleTableAdapter.FillBy_heure_vente(gestion_comm.vente_famille, _deb, _fin);
                                vente_articleTableAdapter1.FillBy_heure_vente(gestion_comm.vente_article, _deb, _fin);
                            }
                        }
                        else if (_cpt_soc)
                        {
                            vente_familleTableAdapter.FillBy_cpt_soc(gestion_comm.vente_famille, _deb, _fin.AddDays(1));
                            vente_articleTableAdapter1.FillBy_cpt_soc(gestion_comm.vente_article, _deb, _fin.AddDays(1));
                        }
                        else
                       
                            if (typeventetoolStripComboBoxEx1.SelectedIndex == 1)
                        {
                            // Sale type 1: counter sales only, i.e. sale rows with neither a
                            // delivery note (v_bl) nor an invoice (v_fac).
                            this.Text = "VENTES COMPTANT PAR FAMILLES DU " + deb_ultraDateTimeEditor1.DateTime.ToShortDateString() + " AU " + fin_ultraDateTimeEditor2.DateTime.ToShortDateString();

                            // A direct database connection built from the current user's settings,
                            // used because the typed adapters have no query for this split.
                            BraleZo.BD.ClassBD cb = new BD.ClassBD(BraleZo.Utilisateur.Class_var.Get_bd_type(), BraleZo.Utilisateur.Class_var.Get_catalog(), BraleZo.Utilisateur.Class_var.Get_serveur(), BraleZo.Utilisateur.Class_var.Get_instance());
                            // Groups by family over tills closed in [@deb, @fin), skipping sales
                            // with v_imput at or above 60000000 and families without
                            // fam_poste_produit. HT is recomputed from TTC per VAT rate, with
                            // rates labelled NP counted as 0 %, e.g. TTC 120 at 20 % gives HT 100.
                            string req =
 "SELECT     v_famille, fam_libelle, sum(v_qte) AS qte, sum(v_pruht) AS pruht," +
 " (select sum(ht) from(" +
 " select sum(v_ht + v_tva) / (1 + (select case when tva_libelle like '%NP%' then 0 else  tva_taux end) / 100) as ht" +
 " from caisse as c2" +
 " join vente as V2 on c2.cais_id = V2.v_caisse and (v_bl is null and v_fac is null)" +
 " and (V2.v_imput is null or V2.v_imput<60000000)" +
 " and  c2.cais_fin >= @deb AND c2.cais_fin < @fin" +

 " and V2.v_famille = V1.v_famille" +
 " join tva on v_ctva = tva_id " +
 " group by tva_taux,tva_libelle " +
 " ) as HT) as HT " +
 " ,  " +
 " sum(v_ht + v_tva) AS TTC " +
 " FROM caisse" +
 " join vente as V1 on cais_id = v_caisse and (v_bl is null and v_fac is null)" +
 " " +
 " JOIN " +
                        "                      famille ON fam_id = v_famille and fam_poste_produit is not null" +
 " WHERE cais_fin >= @deb AND cais_fin<@fin AND ((v_imput is null " +
 " or v_imput<60000000) )" +
 " GROUP BY v_famille, fam_libelle " +
 " order BY fam_libelle ";
                            cb.Cmd.CommandText = req;
                            cb.DataAdapter.SelectCommand = cb.Cmd;
                            // Both parameters stay attached to cb.Cmd, so the article query below
                            // reuses them without adding them again.
                            cb.AjouterParam("@deb", _deb);
                            cb.AjouterParam("@fin", _fin.AddDays(1));
                            cb.DataAdapter.Fill(gestion_comm.vente_famille);

                            // Per-article query with the same filters. It also groups by VAT rate,
                            // so an article sold under two rates yields two rows with the same
                            // art_id. Référence is the article's first ref_article by ra_id.
                            string req2 =
                               "SELECT        article.art_id, vente.v_famille, CASE WHEN art_capacite IS NULL " +
                               "  THEN art_libelle " +
                               "  WHEN art_capacite = 0 THEN art_libelle " +
                               "  when art_conditionnement is null then art_libelle " +
                                "                          ELSE article.art_libelle + ' ' + CAST(art_capacite AS varchar(7))" +
                                "                           + ' ' + art_unite + ' ' + cond_libelle END AS art_libelle, SUM(vente.v_qte) AS qte, SUM(vente.v_pruht) AS pruht, " +
                                "  SUM(vente.v_ht + v_tva)/ (1 + (select case when tva_libelle like '%NP%' then 0 else  tva_taux end )/ 100) AS HT" +
                                "        , SUM(vente.v_tva + vente.v_ht) AS TTC  " +
                                "        , art_puvttc  " +
                                "        , (select  top(1) ra_ref from ref_article where ra_art = art_id order by ra_id asc) as Référence" +
                                " FROM caisse INNER JOIN " +
                                "                          vente ON vente.v_caisse = caisse.cais_id and (v_bl is null and v_fac is  null) " +
                                " INNER JOIN " +
                                "                          article ON article.art_id = vente.v_art" +
                                " inner join tva on v_ctva = tva_id" +
                                " LEFT JOIN " +
                                "                          conditionnement ON conditionnement.cond_id = article.art_conditionnement " +
                                " WHERE(caisse.cais_fin >= @deb) AND(caisse.cais_fin < @fin) AND((v_imput is null " +
                                " or v_imput < 60000000)) " +
                                "and (v_bl is null and v_fac is null) "+
                                " GROUP BY article.art_id, vente.v_famille, CASE WHEN art_capacite IS NULL" +
                                "                          THEN art_libelle " +
                                "  WHEN art_capacite = 0 THEN art_libelle " +
                                "  when art_conditionnement is null then art_libelle " +
                                "   ELSE article.art_libelle + ' ' + CAST(art_capacite AS varchar(7))" +
                                "                           + ' ' + art_unite + ' ' + cond_libelle END,art_puvttc,tva_id,tva_libelle,tva_taux " +
                           " ORDER BY art_libelle, article.art_id ";


                            cb.Cmd.CommandText = req2;
                            cb.DataAdapter.SelectCommand = cb.Cmd;
                            cb.DataAdapter.Fill(gestion_comm.vente_article);
                        }
                        else if (typeventetoolStripComboBoxEx1.SelectedIndex == 2)
                        {
                            // Sale type 2: the opposite split, sale rows that carry a delivery
                            // note or an invoice.
                            this.Text = "VENTES A CREDIT PAR FAMILLES DU " + deb_ultraDateTimeEditor1.DateTime.ToShortDateString() + " AU " + fin_ultraDateTimeEditor2.DateTime.ToShortDateString();

                            BraleZo.BD.ClassBD cb = new BD.ClassBD(BraleZo.Utilisateur.Class_var.Get_bd_type(), BraleZo.Utilisateur.Class_var.Get_catalog(), BraleZo.Utilisateur.Class_var.Get_serveur(), BraleZo.Utilisateur.Class_var.Get_instance());
                            // Same family query as the counter branch, with the join condition
                            // inverted to v_bl or v_fac not null.
                            string req =
 "SELECT     v_famille, fam_libelle, sum(v_qte) AS qte, sum(v_pruht) AS pruht," +
 " (select sum(ht) from(" +
 " select sum(v_ht + v_tva) / (1 + (select case when tva_libelle like '%NP%' then 0 else  tva_taux end) / 100) as ht" +
 " from caisse as c2" +
 " join vente as V2 on c2.cais_id = V2.v_caisse and (v_bl is not null or v_fac is not null)" +
 " and (V2.v_imput is null or V2.v_imput<60000000)" +
 " and  c2.cais_fin >= @deb AND c2.cais_fin < @fin" +

 " and V2.v_famille = V1.v_famille" +
 " join tva on v_ctva = tva_id " +
 " group by tva_taux,tva_libelle " +
 " ) as HT) as HT " +
 " ,  " +
 " sum(v_ht + v_tva) AS TTC " +
 " FROM caisse" +
 " join vente as V1 on cais_id = v_caisse and (v_bl is not null or v_fac is not null)" +
 " " +
 " JOIN " +
                        "                      famille ON fam_id = v_famille and fam_poste_produit is not null" +
 " WHERE cais_fin >= @deb AND cais_fin<@fin AND ((v_imput is null " +
 " or v_imput<60000000) )" +
 " GROUP BY v_famille, fam_libelle " +
 " order BY fam_libelle ";
                            cb.Cmd.CommandText = req;
                            cb.DataAdapter.SelectCommand = cb.Cmd;
                            cb.AjouterParam("@deb", _deb);
                            cb.AjouterParam("@fin", _fin.AddDays(1));
                            cb.DataAdapter.Fill(gestion_comm.vente_famille);

                            // Same article query as the counter branch with the inverted
                            // condition; unlike it, the WHERE clause has no extra v_bl/v_fac test.
                            string req2 =
                               "SELECT        article.art_id, vente.v_famille, CASE WHEN art_capacite IS NULL " +
                               "  THEN art_libelle " +
                               "  WHEN art_capacite = 0 THEN art_libelle " +
                               "  when art_conditionnement is null then art_libelle " +
                                "                          ELSE article.art_libelle + ' ' + CAST(art_capacite AS varchar(7))" +
                                "                           + ' ' + art_unite + ' ' + cond_libelle END AS art_libelle, SUM(vente.v_qte) AS qte, SUM(vente.v_pruht) AS pruht, " +
                                "  SUM(vente.v_ht + v_tva)/ (1 + (select case when tva_libelle like '%NP%' then 0 else  tva_taux end )/ 100) AS HT" +
                                "        , SUM(vente.v_tva + vente.v_ht) AS TTC  " +
                                "        , art_puvttc  " +
                                "        , (select  top(1) ra_ref from ref_article where ra_art = art_id order by ra_id asc) as Référence" +
                                " FROM caisse INNER JOIN " +
                                "                          vente ON vente.v_caisse = caisse.cais_id and (v_bl is not null or v_fac is not null) " +
                                " INNER JOIN " +
                                "                          article ON article.art_id = vente.v_art" +
                                " inner join tva on v_ctva = tva_id" +
                                " LEFT JOIN " +
                                "                          conditionnement ON conditionnement.cond_id = article.art_conditionnement " +
                                " WHERE(caisse.cais_fin >= @deb) AND(caisse.cais_fin < @fin) AND((v_imput is null " +
                                " or v_imput < 60000000)) " +
                                " GROUP BY article.art_id, vente.v_famille, CASE WHEN art_capacite IS NULL" +
                                "                          THEN art_libelle " +
                                "  WHEN art_capacite = 0 THEN art_libelle " +
                                "  when art_conditionnement is null then art_libelle " +
                                "   ELSE article.art_libelle + ' ' + CAST(art_capacite AS varchar(7))" +
                                "                           + ' ' + art_unite + ' ' + cond_libelle END,art_puvttc,tva_id,tva_libelle,tva_taux " +
                           " ORDER BY art_libelle, article.art_id ";


                            cb.Cmd.CommandText = req2;
                            cb.DataAdapter.SelectCommand = cb.Cmd;
                            cb.DataAdapter.Fill(gestion_comm.vente_article);
                        }
                        else
                        {
                            // Any other sale type uses the typed adapters over whole days, end
                            // exclusive.
                            this.Text = "VENTES PAR FAMILLES DU " + deb_ultraDateTimeEditor1.DateTime.ToShortDateString() + " AU " + fin_ultraDateTimeEditor2.DateTime.ToShortDateString();
                            vente_familleTableAdapter.Fill(gestion_comm.vente_famille, _deb, _fin.AddDays(1));
                            vente_articleTableAdapter1.Fill(gestion_comm.vente_article, _deb, _fin.AddDays(1));
                        }
                      
                    }
                    else
                    {
                        this.Text = "VENTES/FAMILLE/PERIODE " + dt_agence.Select("ag_id=" + _ag_id)[0]["ag_nom_courant"].ToString();
                        // Same agency-to-range rule as Charger_caisse: agency n covers sub-till
                        // numbers n*100 up to (n+1)*100.
                        int d = _ag_id * 100;
                        int f = (_ag_id + 1) * 100;
                        if (_heure)
                        {
                            _deb = deb_ultraDateTimeEditor1.DateTime.Date.AddHours((Convert.ToInt32(debh_ultraMaskedEdit1.Text.Substring(0, 2)))).AddMinutes(Convert.ToInt32(debh_ultraMaskedEdit1.Text.Substring(3, 2)));
                            _fin = fin_ultraDateTimeEditor2.DateTime.Date.AddHours((Convert.ToInt32(finh_ultraMaskedEdit2.Text.Substring(0, 2)))).AddMinutes(Convert.ToInt32(finh_ultraMaskedEdit2.Text.Substring(3, 2)));
                            if (BraleZo.GestionCommerciale.Class_params.option_sous_caisse == "S" || BraleZo.GestionCommerciale.Class_params.option_sous_caisse == "P")
                            {
                                vente_familleTableAdapter.FillBy_heure_agence(gestion_comm.vente_famille, _deb, _fin, (short)d, (short)f);
                                vente_articleTableAdapter1.FillBy_heure_agence(gestion_comm.vente_article, _deb, _fin, (short)d, (short)f);
                            }
                            else
                            {
                                int agence = _ag_id;
                                vente_familleTableAdapter.FillBy_v_agence_heure(gestion_comm.vente_famille, _deb, _fin, (byte)agence);
                                vente_articleTableAdapter1.FillBy_v_agence_heure(gestion_comm.vente_article, _deb, _fin, (byte)agence);
                            }
                        }
                        else
                            if (BraleZo.GestionCommerciale.Class_params.option_sous_caisse == "S" || BraleZo.GestionCommerciale.Class_params.option_sous_caisse == "P")
                        {
                            // The family and article adapters take the range and the dates in
                            // different argument orders; each call must follow its own adapter's
                            // signature.
                            vente_familleTableAdapter.FillBy_date_caisse_agence(gestion_comm.vente_famille, (short)d, (short)f, _deb, _fin.AddDays(1));
                            vente_articleTableAdapter1.FillBy_date_caisse_agence(gestion_comm.vente_article, _deb, _fin.AddDays(1), (short)d, (short)f);
                        }
                        else
                        {
                            int agence = _ag_id;
                            // The article side uses FillBy_v_caisse_date_caisse, a differently
                            // named query from the family side's FillBy_v_agence_date_caisse, with
                            // dates before the agency byte.
                            vente_familleTableAdapter.FillBy_v_agence_date_caisse(gestion_comm.vente_famille, (byte)agence, _deb, _fin.AddDays(1));
                            vente_articleTableAdapter1.FillBy_v_caisse_date_caisse(gestion_comm.vente_article, _deb, _fin.AddDays(1), (byte)agence);
                        }
                    }
                }
                // Runs after every successful branch; an exception earlier skips it, leaving the
                // footer with its previous values.
                Calculer_pour_ca();
                Calculer_totaux();
            }
            catch (Exception EP)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(EP.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void RecalculerRevient()
        {
            try
            {
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in ultraGrid1.Rows)
                {
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r2 in r.ChildBands[0].Rows)
                    {
                    }
                }
            }
            catch (Exception EC)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(EC.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Sums the visible family rows into the footer labels: cost, HT, VAT, TTC, margin and
        /// markup rate.
        /// </summary>
        private void Calculer_totaux()
        {
            try
            {
                decimal rev_ht;
                rev_ht = 0;

                decimal ht;
                ht = 0;

                decimal tva;
                tva = 0;

                // Only the top-level family rows are summed; article rows are not, so family
                // totals are not counted twice.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in ultraGrid1.Rows)
                {
                    rev_ht = rev_ht + Convert.ToDecimal(r.Cells["Pruht"].Value);
                    // Families with a blank HT add their cost but contribute nothing to HT or VAT.
                    if (r.Cells["HT"].Text.Trim().Length > 0)
                    {
                        // Each family HT is rounded to 2 decimals away from zero before adding,
                        // e.g. 10.005 becomes 10.01.
                        ht = ht + Math.Round(Convert.ToDecimal(r.Cells["HT"].Value), 2, MidpointRounding.AwayFromZero);
                        // VAT is TTC minus the same rounded HT, so the footer's HT + VAT always
                        // equals the summed TTC, e.g. TTC 12.00 and HT 10.01 give VAT 1.99.
                        tva = tva + Convert.ToDecimal(r.Cells["TTC"].Value) - Math.Round(Convert.ToDecimal(r.Cells["HT"].Value), 2, MidpointRounding.AwayFromZero);
                    }
                }

                // Users below level 4 see cost and margin; others get those labels and the markup
                // labels hidden.
                if ((BraleZo.Utilisateur.Class_user._niveau < 4))
                {
                    rev_ultraLabel9.Text = rev_ht.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                    marge_ultraLabel13.Text = (ht - rev_ht).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                }
                else
                {
                    ultraLabel7.Visible = false;
                    ultraLabel8.Visible = false;
                    rev_ultraLabel9.Visible = false;
                    marge_ultraLabel13.Visible = false;
                    ultraLabel10.Visible = false;
                    to_marque_ultraLabel9.Visible = false;

                }

                ht_ultraLabel10.Text = ht.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                tva_ultraLabel12.Text = tva.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                ttc_ultraLabel11.Text = (ht + tva).ToString("N", System.Globalization.CultureInfo.CurrentCulture);

                // With zero HT the markup label keeps its previous text instead of dividing by
                // zero.
                if ((ht != 0))
                {
                    // Markup = margin × 100 / HT, e.g. HT 1000 and cost 750 give "25 %".
                    to_marque_ultraLabel9.Text = (Math.Round((ht - rev_ht) * 100 / ht, 2, MidpointRounding.AwayFromZero)).ToString()+" %";
                }

            }
            catch (Exception EV)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(EV.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        /// <summary>
        /// Writes each family's and each article's share of total HT into pourc_ca and
        /// pourc_art_ca. Article shares are taken against the grand total, not against their
        /// family.
        /// </summary>
        private void Calculer_pour_ca()
        {
            try
            {
                // Denominator is a long: each family HT is truncated toward zero before summing,
                // e.g. 1234.99 counts as 1234.
                long m;
                m = 0;

                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in ultraGrid1.Rows)
                {
                    if (r.Band.Index == 0 && r.Cells["HT"].Text.Trim().Length > 0)
                    {
                        // The cast drops the decimals of each family separately, so the
                        // denominator can be slightly below the real total.
                        m = m + (long) Convert.ToDecimal(r.Cells["HT"].Value);

                    }
                }
                // With a total of zero or less, no percentage cell is written and any earlier
                // values stay.
                if ((m > 0))
                {

                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in ultraGrid1.Rows)
                    {
                        if (r.Band.Index == 0)
                        {
                            if (r.Cells["HT"].Text.Trim().Length > 0)
                            {
                                // Example: family HT 250 against a denominator of 1000 gives
                                // 25.00, rounded to 2 decimals away from zero.
                                r.Cells["pourc_ca"].Value = (Math.Round(Convert.ToDecimal(r.Cells["HT"].Value) * 100 / m, 2, MidpointRounding.AwayFromZero));
                            }
                            else
                            {
                                r.Cells["pourc_ca"].Value = 0;
                            }

                            // Child rows are reached through the relation band by name, so
                            // renaming the dataset relation breaks this lookup.
                            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r2 in r.ChildBands["FK_vente_famille_vente_article"].Rows)
                            {
                                if (r2.Cells["HT"].Text.Trim().Length > 0)
                                {
                                    r2.Cells["pourc_art_ca"].Value = (Math.Round(Convert.ToDecimal(r2.Cells["HT"].Value) * 100 / m, 2, MidpointRounding.AwayFromZero));
                                }
                                else
                                {
                                    r2.Cells["pourc_art_ca"].Value = 0;
                                }
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// The base form's cpt_soc action; setting the flag only changes which queries the next
        /// charger call uses.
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

                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Shows the HH:MM editors and sets _heure, so charger rebuilds _deb and _fin with times
        /// and drops the extra day.
        /// </summary>
        protected override void affiche_heure()
        {
            try
            {
                base.affiche_heure();
                debh_ultraMaskedEdit1.Visible = true;
                finh_ultraMaskedEdit2.Visible = true;
                _heure = true;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Puts the current footer totals in the centre of the printed page footer, then prints in
        /// landscape through the base form.
        /// </summary>
        protected override void Imprimer()
        {
            try
            {
                string ff = "Revient ht: " + rev_ultraLabel9.Text + " - Total HT : " + ht_ultraLabel10.Text + " - Total TTC : " +
                            ttc_ultraLabel11.Text + " - TVA : " + tva_ultraLabel12.Text + " - Marge : " +
                            marge_ultraLabel13.Text;
                // Level 4 and above prints only HT, TTC and VAT, matching the labels
                // Calculer_totaux hides for them.
                if ((BraleZo.Utilisateur.Class_user._niveau >= 4))
                {
                    ff = "  Total HT : " + ht_ultraLabel10.Text + " - Total TTC : " + ttc_ultraLabel11.Text + " - TVA : " +
                           tva_ultraLabel12.Text;

                }
                ultraGridPrintDocument1.Footer.TextCenter = ff;
                printDialog1.PrinterSettings.DefaultPageSettings.Landscape = true;
                // Called last so the footer text and landscape setting are in place when the base
                // form prints.
                base.Imprimer();
            }
            catch (Exception EC)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(EC.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Valid_period_ultraButton1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens a new form in till mode for the sub-till whose id is stored in the clicked item's
        /// Tag; it shares this form's MDI parent.
        /// </summary>
        private void Sous_caisse_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // The till-and-sub-till constructor loads data at once, so the new form opens
                // already filled.
                BraleZo.GestionCommerciale.STATS.Form_ventes_famille_periode fvfp = new BraleZo.GestionCommerciale.STATS.Form_ventes_famille_periode(_caisse, Convert.ToInt32(((ToolStripItem)sender).Tag));
                if (!fvfp.IsDisposed)
                {
                    fvfp.MdiParent = this.MdiParent;
                    fvfp.Show();
                }

            }
            catch (Exception EQ)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(EQ.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void UltraGrid1_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
            try
            {
                // The grid's own confirmation is switched off and replaced by a yes/no box;
                // answering No cancels the deletion.
                e.DisplayPromptMsg = false;
                if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer ces lignes ?", "SUPPRESSION", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
            catch (Exception EG)
            {

                BraleZo.RecupErreur.ClassErreur.Erreur(EG.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Escape disposes the form at once, without any close confirmation.
        /// </summary>
        private void Form_ventes_famille_periode_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape)
                {
                    Dispose();
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Time mode is switched on at load unless the application runs in till mode.
        /// </summary>
        private void Form_ventes_famille_periode_Load(object sender, EventArgs e)
        {
            if (!BraleZo.GestionCommerciale.Class_params.caisse)
            {
                affiche_heure();
            }
        }

        /// <summary>
        /// Deleted rows leave the dataset, so the footer is recomputed; the % CA cells keep the
        /// values from the last load.
        /// </summary>
        private void UltraGrid1_AfterRowsDeleted(object sender, EventArgs e)
        {
            Calculer_totaux();

        }

        private void Marge_ultraLabel13_Click(object sender, EventArgs e)
        {

        }
    }
}

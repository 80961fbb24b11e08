/*
 * Builds a weekly order proposal grid for one product family or one supplier, and can save the
 * edited quantities as a purchase order. On load, Raz fills the family and supplier combos;
 * ChargerFam or ChargerFourn then records the chosen id and mode in fields and starts the
 * background worker. The worker runs Charger, which queries stock and sales windows into the field
 * dt. FinChargement binds dt on the UI thread and Proposition computes each row's suggestion. The
 * user copies suggestions into the editable Commande column with BasculerProposition or types
 * them, and Enregistrer writes the header and lines in one transaction.
 */
using BraleZo.GestionCommerciale.caisse;
using BraleZo.GestionCommerciale.STATS;
using BraleZo.Printings;
using System;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using BraleZo.RecupErreur;
using BraleZo.ComptaPaye;
using BraleZo.Utilisateur;
using BraleZo.BD;
using Infragistics.Win.UltraWinGrid.ExcelExport;

namespace BraleZo.GestionCommerciale.stocks.stock
{
    public partial class FormConsoHebdoCommande : Form
    {
        /// <summary>
        /// Selects supplier mode (true) or family mode (false); set by ChargerFourn or ChargerFam
        /// and read later by Charger, FinChargement, Enregistrer and Edition so all of them agree
        /// on which filter was loaded.
        /// </summary>
        bool fourn = false;
        int fournid;
        int famid;
        /// <summary>
        /// Set by the question asked at the start of each load: when true, proposals are counted in
        /// order units (UVC) and saved quantities are multiplied back into single units.
        /// </summary>
        bool comm_uvc = false;
        Color coul_uvc = Color.LightBlue;
        Color coul_stk_neg = Color.Red;
        /// <summary>
        /// Id of the order saved from this form; 0 means nothing has been saved yet, so the next
        /// save inserts, while any other value makes later saves update that same order.
        /// </summary>
        int cp_id = 0;
        /// <summary>
        /// table de resultat
        /// </summary>
        DataTable dt = new DataTable();


        /// <summary>
        /// libelle pour enregistrement
        /// </summary>
        string lib = "";


        /// <summary>
        /// constructeur
        /// </summary>
        public FormConsoHebdoCommande()
        {
            // The designer controls must exist before the shared colour routine is applied to the
            // form.
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
        }



        /// <summary>
        /// raz remplissage des combo
        /// </summary>
        private void Raz()
        {
            try
            {
                // One connection wrapper serves both combo queries; its command text is replaced
                // between them.
                ClassBD clBD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                //-------------
                //creation datatable
                //-------------
                clBD.Cmd.CommandText = "select fam_id,fam_libelle from famille where fam_poste_produit is not null "
                    + " order by fam_libelle asc";
                // This local table hides the field dt, so the grid's result table is not touched
                // by the combo loading.
                DataTable dt = new DataTable();
                clBD.DataAdapter.SelectCommand = clBD.Cmd;
                clBD.DataAdapter.Fill(dt);
                //--------------
                //Affectation datasource
                //--------------
                fam_comboBox1.DataSource = dt;
                // Only families whose label starts with TABAC match; when several match, the first
                // row in label order becomes the default selection, otherwise the combo keeps its
                // default.
                string req = "fam_libelle like 'TABAC%' ";
                if (dt.Select(req).Length != 0) //si on trouve tabac on selectionne
                {
                    fam_comboBox1.SelectedValue = dt.Select(req)[0]["fam_id"];
                }



                //-------------
                //creation datatable
                //-------------
                clBD.Cmd.CommandText = "select fourn_id,pers_nom+' '+pers_prenom as nom from fournisseur "
                    + "join personne on fourn_pers=pers_id "
                    + " order by pers_nom,pers_prenom asc";
                // Supplier display text is surname and first name joined by a space, matching the
                // combo's DisplayMember "nom" and ValueMember "fourn_id".
                DataTable dt2 = new DataTable();
                clBD.DataAdapter.SelectCommand = clBD.Cmd;
                clBD.DataAdapter.Fill(dt2);
                //--------------
                //Affectation datasource
                //--------------
                fourn_comboBox2.DataSource = dt2;

            }
            catch (Exception ex)
            {
                // Any database or binding error leaves the combos partly filled and is only
                // reported, not rethrown.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_version._version.ToString());
            }
        }


        /// <summary>
        /// Chargement du grid avc valeurs
        /// version backgroundworker
        /// </summary>
        private void Charger()
        {
            try
            {

                // The answer is stored in comm_uvc before the query runs; it later decides whether
                // Proposition divides by UVC and whether Enregistrer multiplies by it.
                if (MessageBox.Show("Prendre en compte les unité de commande  [UVC]  ? \nSi réponse négative pas d'enregistrement de bon de commande possible car tient compte des UVCs", "Proposition de commande a l'unité ou UVC", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    comm_uvc = true;
                }
                else
                {
                    comm_uvc = false;
                }
                // Charger runs inside the background worker's DoWork, so the toolbar change is
                // marshalled to the UI thread through Invoke; the save button is only offered when
                // UVC mode was chosen.
                Invoke((MethodInvoker)delegate { bon_commande_toolStripButton1.Visible = comm_uvc; });
                ClassBD clBD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // Several correlated subqueries are evaluated for each article, so the command is
                // given a long timeout (1000 seconds).
                clBD.Cmd.CommandTimeout = 1000;
                clBD.AjouterParam("@fam", famid);
                clBD.AjouterParam("@fourn", fournid);

                // The last 7 days window runs from seven days before today up to today excluded,
                // since the subqueries use >= start and < end.
                DateTime dne = DateTime.Today;
                DateTime dSem = dne.AddDays(-7);
                clBD.AjouterParam("@debSem", dSem);
                clBD.AjouterParam("@finSem", dne.Date);
                // Previous full year: from 1 January of last year up to 1 January of this year
                // excluded; its sales divided by 52 give v_hebdo_n_1.
                clBD.AjouterParam("@debAn", Convert.ToDateTime("01/01/" + (System.DateTime.Today.Year - 1).ToString()));
                clBD.AjouterParam("@finAn", Convert.ToDateTime("01/01/" + System.DateTime.Today.Year.ToString()));
                // md becomes the first day of the current month: on the 12th, today minus 11 days
                // gives the 1st.
                DateTime md = System.DateTime.Today;
                md = md.AddDays(-System.DateTime.Today.Day + 1);
                // Previous full month: from the 1st of last month up to the 1st of this month
                // excluded; its sales divided by 4 give v_hebdo_m_1.
                DateTime debMois = md.AddMonths(-1);
                DateTime md2 = System.DateTime.Today;
                md2 = md2.AddDays(-System.DateTime.Today.Day + 1);
                DateTime finMois = md2;
                clBD.AjouterParam("@debMois", debMois);
                clBD.AjouterParam("@finMois", finMois);
                // Same day one year earlier plus one day; a 365 day span shifts the weekday back
                // by one, so this usually lands on today's weekday.
                DateTime anPre = System.DateTime.Today.AddYears(-1);
                anPre = anPre.AddDays(1);
                DateTime dneAn = anPre.Date;
                // After a leap day the span is 366 days and the first shift leaves it one weekday
                // short, so one more day aligns it with today's weekday.
                if (dneAn.DayOfWeek != System.DateTime.Today.DayOfWeek)
                {
                    dneAn = dneAn.AddDays(1);
                }
                // Seven days ending the day before dneAn give last year's sales for the matching
                // week, used as vente_semaine_n_1.
                DateTime dSemPreAN = dneAn.AddDays(-7);
                clBD.AjouterParam("@debS_1", dSemPreAN);
                clBD.AjouterParam("finS_1", dneAn);
                DateTime debutAnnee = Convert.ToDateTime("01/01/" + System.DateTime.Today.Year);
                clBD.AjouterParam("@debutAnnee", debutAnnee);
                // Number of whole days since 1 January: on 31 January it is 30; the year's sales
                // times 7 divided by this give the current year's weekly average v_hebdo_n.
                int nbj = Convert.ToInt32(Math.Round((dne.Date - debutAnnee).TotalDays, 0));
                clBD.AjouterParam("@nbj", nbj); //en fonction de l'annee




                // Article label gets capacity and unit appended only when capacity is neither null
                // nor zero; art_unite_commande is exposed as UVC, the column name the grid and
                // Proposition expect.
                string req = "select fam_id,fam_libelle,fourn_id,pers_nom+' '+pers_prenom as fourn_libelle " +
                    " ,art_id,   CASE WHEN art_capacite IS NULL       THEN art_libelle     WHEN art_capacite = 0 THEN art_libelle ELSE article.art_libelle + ' ' + CAST(art_capacite AS varchar(7))  +' ' + art_unite  END AS art_libelle " +
" ,art_unite_commande as UVC " +
 " ,( (select sum(sa_qte) from stock_article where sa_art=art_id)  ";
                // In till mode, sales still sitting in tills with no closing date are subtracted
                // from the recorded stock, since they are not yet in stock_article.
                if (Class_params.caisse)
                {
                    req += " - ( select case when sum(v_qte) is null then 0 else sum(v_qte) end  from vente where v_art=art_id  and v_caisse in (select cais_id from caisse where cais_date_cloture is null) )";
                }
                req += " ) as stock";
                // Quantity bought on the highest invoice id that contains this article, summed
                // over that invoice's lines for it.
                req += " , (select sum(ea_qte) from elem_achat where ea_art=art_id and ea_fac in  (select max(ea_fac) from elem_achat where ea_art=art_id)    ) as qte_dern_achat ";
                // In till mode, sales are assigned to a window by the till's end time cais_fin;
                // otherwise they are filtered on each sale's own v_date.
                if (Class_params.caisse)
                {
                    req += " , (select sum(v_qte) from vente where v_art=art_id and v_caisse in (select cais_id from caisse where cais_fin>=@DebSem and cais_fin<@finSem)) as vente_semaine " +
" , (select round(sum(v_qte)/52,0) from vente where v_art=art_id and  v_caisse in (select cais_id from caisse where cais_fin>=@DebAn and cais_fin<@finAn)) as v_hebdo_n_1 " +
" , (select round(sum(v_qte)/4,0) from vente where v_art=art_id and  v_caisse in (select cais_id from caisse where cais_fin>=@DebMois and cais_fin<@finMois)) as v_hebdo_m_1 ";
                    req += " , (select sum(v_qte) from vente where v_art=art_id and v_caisse in (select cais_id from caisse where cais_fin>=@debS_1 and cais_fin<@finS_1)) as vente_semaine_n_1 ";
                    req += " , (select round(sum(v_qte)*7/@nbj,0) from vente where v_art=art_id and  v_caisse in (select cais_id from caisse where cais_fin>=@debutAnnee and cais_fin<@finSem)) as v_hebdo_n ";
                }
                else
                {
                    req += " , (select sum(v_qte) from vente where v_art=art_id and v_date>=@DebSem and v_date<@finSem) as vente_semaine " +
" , (select round(sum(v_qte)/52,0) from vente where v_art=art_id and v_date>=@DebAn and v_date<@finAn) as v_hebdo_n_1 " +
" , (select round(sum(v_qte)/4,0) from vente where v_art=art_id and v_date>=@DebMois and v_date<@finMois) as v_hebdo_m_1 ";
                    req += " , (select sum(v_qte) from vente where v_art=art_id and v_date>=@debS_1 and v_date<@finS_1) as vente_semaine_n_1 ";
                    req += " , (select round(sum(v_qte)*7/@nbj,0) from vente where v_art=art_id and  v_date>=@debutAnnee and v_date<@finSem) as v_hebdo_n ";

                }
                req += " from article " +
                " join famille on fam_id=art_famille ";
                // Supplier mode uses inner joins, so only articles with a supplier appear; family
                // mode uses left joins so articles without supplier still appear with empty
                // supplier columns.
                if (fourn)
                {
                    req += "  join fournisseur on art_fournisseur=fourn_id " +
                        "  join personne on pers_id=fourn_pers ";
                }
                else
                {
                    req += " left join fournisseur on art_fournisseur=fourn_id " +
                   " left join personne on pers_id=fourn_pers ";
                }

                // Only articles with code_gestion 'O' and not marked inactive are kept; the
                // trailing "and" is completed by the supplier or family condition below.
                req += " where art_code_gestion='O' and  (art_actif is null or art_actif<>'N' ) and ";

                if (fourn)
                {
                    req += " art_fournisseur=@fourn ";
                }
                else
                {
                    req += " art_famille=@fam ";
                }

                req += " order by art_libelle asc ";

                clBD.Cmd.CommandText = req;

                // The field is replaced by a new table before filling; if the fill fails,
                // FinChargement binds this empty table and reports that no articles were found.
                dt = new DataTable();
                clBD.DataAdapter.SelectCommand = clBD.Cmd;
                clBD.DataAdapter.Fill(dt);

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_version._version.ToString());
            }

        }


        /// <summary>
        /// Chargement du grid avc valeurs
        /// version backgroundworker
        /// </summary>
        private void ChargerFourn()
        {
            try
            {
                //-------------
                //Calcul variables
                //-------------
                fournid = Convert.ToInt32(fourn_comboBox2.SelectedValue);

                // Trimmed combo text is kept as the default name proposed when the order is saved.
                lib = fourn_comboBox2.Text.Trim();
                // The mode flag and id must be set before RunWorkerAsync, because the worker reads
                // them when building the query.
                fourn = true;
                //-------------
                //Affichage zone periode
                //-------------
                periode_panel.Enabled = false;
                //-------------
                //Affichage icone chargement en cours
                //-------------
                chargement_panel1.Visible = true;
               
                //-------------
                //Chargement des données
                //-------------                
                backgroundWorker1.RunWorkerAsync();

            }
            catch (Exception ex)
            {
                // Starting the worker while it is still busy raises an exception, which lands
                // here; disabling periode_panel also disables both load buttons and combos inside
                // it during a load.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_version._version.ToString());
            }
        }
        /// <summary>
        /// Chargement du grid avc valeurs
        /// version backgroundworker
        /// </summary>
        private void ChargerFam()
        {
            try
            {
                //-------------
                //Calcul variables
                //-------------
                famid = Convert.ToInt32(fam_comboBox1.SelectedValue);
                // Same role as in ChargerFourn: the family label becomes the default order name.
                lib = fam_comboBox1.Text.Trim();
                fourn = false;
                //-------------
                //Affichage zone periode
                //-------------
                periode_panel.Enabled = false;
                //-------------
                //Affichage icone chargement en cours
                //-------------
                chargement_panel1.Visible = true;
                // Forces the loading panel to paint before the worker is started.
                Refresh();
                //-------------
                //Chargement des données
                //-------------                
                backgroundWorker1.RunWorkerAsync();

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_version._version.ToString());
            }
        }

        /// <summary>
        /// procedure fin de chargement
        /// </summary>
        private void FinChargement()
        {
            try
            {
                string titre = "TABLEAU DE SUIVI DE COMMANDE POUR ";
                // The title names the supplier or family loaded; it is shown in the window caption
                // and group header, and the caption later becomes the print name and Excel file
                // name.
                if (fourn)
                {
                    titre += "LE FOURNISSEUR " + fourn_comboBox2.Text.ToUpper();
                }
                else
                {
                    titre += "LA FAMILLE " + fam_comboBox1.Text.ToUpper();
                }

                Text = titre;
                ultraGroupBox5.Text = titre;

                // Binding happens here, after the worker has finished, because grid controls may
                // only be changed on the UI thread.
                ultraGrid.DataSource = dt;


                chargement_panel1.Visible = false;
                periode_panel.Enabled = true;
                // Proposition walks the bound rows, so it has to run after the DataSource is set.
                Proposition();
                if (ultraGrid.Rows.Count == 0)
                {
                    //-------------
                    //Affichage résultat
                    //-------------
                    MessageBox.Show("Pas d'articles trouvés");
                }
                else
                {
                    ultraGrid.Focus();
                    // Activating the Commande cell fires AfterCellActivate, which puts that cell
                    // in edit mode so quantities can be typed straight away.
                    ultraGrid.Rows[0].Cells["Commande"].Activate();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_version._version.ToString());
            }
        }

        /// <summary>
        /// procedure qui grae les propositions
        /// </summary>
        private void Proposition()
        {
            try
            {
                // Each row's proposal is rebuilt from the bound values; empty or null cells count
                // as 0.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow livre in ultraGrid.Rows)
                {
                    int prop = 0;
                    decimal qte_ds = 0;
                    decimal qte_m_1 = 0;
                    decimal qte_n_1 = 0;
                    decimal qte_m_1n_1 = 0;
                    decimal stock = 0;
                    if (livre.Cells["stock"].Value != null && livre.Cells["stock"].Value != DBNull.Value)
                    { stock = Convert.ToDecimal(livre.Cells["stock"].Value); }
                    // Negative stock is highlighted but still used as is, which raises the
                    // proposal: stock of -3 adds 3 to it.
                    if (stock < 0)
                    {
                        livre.Cells["stock"].Appearance.BackColor = coul_stk_neg;
                    }


                    if (livre.Cells["vente_semaine"].Value != null && livre.Cells["vente_semaine"].Value != DBNull.Value)
                    { qte_ds = Convert.ToDecimal(livre.Cells["vente_semaine"].Value); }
                    if (livre.Cells["v_hebdo_m_1"].Value != null && livre.Cells["v_hebdo_m_1"].Value != DBNull.Value)
                    { qte_m_1 = Convert.ToDecimal(livre.Cells["v_hebdo_m_1"].Value); }
                    if (livre.Cells["vente_semaine_n_1"].Value != null && livre.Cells["vente_semaine_n_1"].Value != DBNull.Value)
                    { qte_n_1 = Convert.ToDecimal(livre.Cells["vente_semaine_n_1"].Value); }
                    if (livre.Cells["v_hebdo_n_1"].Value != null && livre.Cells["v_hebdo_n_1"].Value != DBNull.Value)
                    { qte_m_1n_1 = Convert.ToDecimal(livre.Cells["v_hebdo_n_1"].Value); }

                    /* 29/11/2023 
                     * bug avec les articles neufs mais avec ventes
                     * traitement adapté de la moyenne
                     */
                    /*
                     * 31/05/2025
                     * la condition le restput ne dois avoir pour division que un chiffre possible a 20% du premier,
                     * il doit aussi etre total a 30% du premier
                     * sinon on preferre le premier chiffre
                     */



                    decimal moy_2 = qte_ds;
                    // Smoothing of the last 7 days: when the previous month's weekly average is
                    // non-zero, the two are averaged only if the 7 day figure is within 70% to
                    // 130% of it.
                    if (qte_m_1 != 0)
                    {
                        decimal rapmoy = qte_ds / qte_m_1;

                        // Example: 20 sold in 7 days against 18 a week last month gives 1.11, so
                        // moy_2 = (20 + 18) / 2 = 19; 40 against 18 gives 2.22 and moy_2 stays 40.
                        if (rapmoy > Convert.ToDecimal(1.30) || rapmoy < Convert.ToDecimal(0.70))// prise en compte modif du 31/05/2025
                        {
                            //on ne prend pas en compte les calculs
                            moy_2 = qte_ds;
                        }
                        else
                        {
                            moy_2 = (qte_ds + qte_m_1) / 2;
                        }

                    }

                    // Seasonal factor defaults to 1, meaning no adjustment when last year's
                    // average is zero or the ratio is rejected.
                    decimal rat;
                    rat = 1;
                    if (qte_m_1n_1 != 0)
                    {
                        // Ratio of last year's matching week to last year's weekly average, kept
                        // only within 0.70 to 1.30: 12 against 10 gives rat = 1.2.
                        decimal rat2 = qte_n_1 / qte_m_1n_1;
                        if (rat2 > Convert.ToDecimal(1.30) || rat2 < Convert.ToDecimal(0.70))// prise en compte modif du 31/05/2025
                        {
                            //on ne prend pas en compte les calculs
                            rat = 1;
                        }
                        else
                        {
                            rat = rat2;
                        }

                    }




                    // Rounded up after removing stock: 19 × 1.2 − 5 = 17.8 gives 18; with stock 30
                    // the result is negative and later becomes 0.
                    prop = Convert.ToInt32(Math.Ceiling(moy_2 * rat - stock));
                    // Only in UVC mode and for UVC above 1; rows with UVC of 0, 1 or empty keep a
                    // unit proposal and no highlight.
                    if (comm_uvc && livre.Cells["UVC"].Value != null && livre.Cells["UVC"].Value != DBNull.Value && Convert.ToDecimal(livre.Cells["UVC"].Value) > 1)
                    {
                        livre.Cells["UVC"].Appearance.BackColor = coul_uvc;
                        livre.Cells["Proposition commande"].Appearance.BackColor = coul_uvc;
                        // Converts units into order units, rounding up: 18 units with UVC 6 gives
                        // 3, and 19 units gives 4.
                        prop = Convert.ToInt32(Math.Ceiling(prop / Convert.ToDecimal(livre.Cells["UVC"].Value)));



                    }
                    // A negative result, meaning stock already covers the need, is shown as 0.
                    if (prop < 0)
                    {
                        prop = 0;
                    }
                    // Written to the unbound decimal column; Commande is left untouched so manual
                    // entries are kept.
                    livre.Cells["Proposition commande"].Value = prop;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_version._version.ToString());
            }
        }

        /// <summary>
        /// procedure qui imprime
        /// </summary>
        private void Imprimer()
        {
            try
            {
                // Nothing is printed when the grid has no rows.
                if (ultraGrid.Rows.Count != 0)
                {

                    // PageSettings margins are in hundredths of an inch, so 40 is 0.4 inch on each
                    // side.
                    int marge = 40;
                    #region gestion marge d'impression
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
                    #endregion
                    ultraGridPrintDocument1.DocumentName = Text;

                    #region entete et pied de page
                    // The centre header repeats the window caption, which FinChargement or
                    // Enregistrer set to the family, supplier or order number.
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + System.DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                    #endregion

                    //-------------
                    //affichage dialogue impression
                    //-------------
                    printDialog1.Document = ultraGridPrintDocument1;
                    // Printing only happens when the user confirms the print dialog, which also
                    // chooses the printer.
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        //-------------
                        //impression
                        //-------------

                        ultraGridPrintDocument1.Print();

                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_version._version.ToString());
            }
        }


        /// <summary>
        /// procedure pour excel
        /// </summary>
        private void Excel()
        {
            try
            {
                //-------------
                //Affichage boite dialogue enregistrement
                //-------------
                saveFileDialog1.FileName = Text.Replace("/", "_") + ".xlsx";
                // The proposed file name comes from the caption with "/" replaced by "_", since a
                // slash would be read as a folder separator.
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    //-------------
                    //Chargement enregistrement
                    //-------------
                    ultraGridExcelExporter1.ExportFormulas = false;
                    // Grid values are exported as plain values, not formulas, to the chosen path.
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_version._version.ToString());
            }
        }

        /// <summary>
        /// procedure pour colonnes
        /// </summary>
        private void Colonnes()
        {
            try
            {
                // The column dialog works on this form's grid, so columns hidden or shown there
                // also affect printing and Excel export.
                Form_affichage_colonnes form = new Form_affichage_colonnes(ultraGrid);
                form.ShowDialog();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_version._version.ToString());
            }
        }




        /// <summary>
        /// procedure qui reporte les propositions dans la colonne commande
        /// </summary>
        private void BasculerProposition()
        {
            try
            {
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow livre in ultraGrid.Rows)
                {
                    int prop = 0;
                    // Reads the displayed text of the proposal cell; an empty cell leaves prop at
                    // 0.
                    if (livre.Cells["Proposition commande"].Text.Trim().Length > 0)
                    {
                        prop = Convert.ToInt32(livre.Cells["Proposition commande"].Text);

                    }
                    // Only positive proposals are copied, so a row with proposal 0 keeps whatever
                    // the user typed in Commande.
                    if (prop > 0)
                    {
                        livre.Cells["Commande"].Value = prop;
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_version._version.ToString());
            }
        }



        /// <summary>
        /// procedure qui enregistre le bon de commande
        /// </summary>
        private void Enregistrer()
        {
            // The wrapper is created outside the try so that the catch and finally blocks can roll
            // back and close its connection.
            ClassBD clBD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            // Saved so a failed database write can restore the id; otherwise a failed first insert
            // would leave cp_id set and the next save would try an update of a row that does not
            // exist.
            int cp_id_avant = cp_id;
            try
            {
                // Commits the value still being edited in the active cell, so the last typed
                // quantity is included in the rows read below.
                ultraGrid.UpdateData();
                //modif 15/10/21 sinon pas d'update des lignes des row
                string nom = "";
                // The dialog opens with the loaded family or supplier name preselected; when it is
                // not confirmed, nom stays empty and the save continues with an empty label.
                Form_demande_nom form = new Form_demande_nom(true);
                form.ultraTextEditor2.Text = lib;
                form.ultraTextEditor2.SelectAll();
                if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    nom = form._nom;
                }
                // The label is cut to its first 20 characters: a 25 character name keeps
                // characters 1 to 20.
                if (nom.Length > 20)
                {
                    nom = nom.Substring(0, 20);
                }
                //entetes
                clBD.Cmd.Connection.Open();

                // Header, line deletion and line inserts share one transaction, so either all of
                // them are committed or none.
                clBD.Trans = clBD.Cmd.Connection.BeginTransaction();

                clBD.Cmd.Transaction = clBD.Trans;
                //id utilisateur trans
                ClassBD.ChargerUtilCour(clBD, Class_user._id);

                // The new id is the highest existing cp_id plus one, read inside the same
                // transaction; an empty table gives 1.
                if (cp_id == 0)//insert sinon update
                {
                    clBD.Cmd.CommandText = "select case when max(cp_id) is null then 0 else max(cp_id) end from commande_produit";
                    cp_id = Convert.ToInt32(clBD.Cmd.ExecuteScalar());
                    cp_id++;
                    clBD.Cmd.CommandText = "insert into commande_produit (cp_id,cp_date,cp_libelle,cp_fourn,cp_fam,cp_date_recu,cp_user) " +
                        " values (@cp_id,@cp_date,@cp_libelle,@cp_fourn,@cp_fam,@cp_date_recu,@cp_user) ";

                }
                else
                {
                    // A repeated save from the same form rewrites the header in place and leaves
                    // cp_date_recu as it was.
                    clBD.Cmd.CommandText = "update commande_produit set  cp_date=@cp_date,cp_libelle=@cp_libelle,cp_fourn=@cp_fourn,cp_fam=@cp_fam,cp_user=@cp_user " +
                        " where cp_id=@cp_id";

                }
                // The caption now names the order, so a following print or Excel export uses the
                // order number as its title.
                this.Text = "BON DE COMMANDE N° " + cp_id.ToString() + " " + nom;
                // Parameters stay on the shared command; @cp_id set here is reused by the
                // existence check, the line delete and every line insert below.
                clBD.AjouterParam("@cp_id", cp_id);
                clBD.AjouterParam("@cp_date", System.DateTime.Today);
                clBD.AjouterParam("@cp_libelle", nom);

                // Exactly one of cp_fourn and cp_fam is filled, depending on which mode loaded the
                // grid.
                if (!fourn)
                {
                    clBD.AjouterParam("@cp_fourn", DBNull.Value);
                    clBD.AjouterParam("@cp_fam", famid);
                }
                else
                {
                    clBD.AjouterParam("@cp_fourn", fournid);
                    clBD.AjouterParam("@cp_fam", DBNull.Value);
                }
                clBD.AjouterParam("@cp_date_recu", DBNull.Value);
                clBD.AjouterParam("@cp_user", Class_user._id);
                clBD.Cmd.ExecuteNonQuery();
                //-------------
                //controle existence du bon cde
                //-------------
                clBD.Cmd.CommandText = "select count(1) from commande_produit where cp_id=@cp_id";
                // Checks the header really exists before writing lines; if not, the whole
                // transaction is rolled back and nothing is saved.
                if (Convert.ToInt32(clBD.Cmd.ExecuteScalar()) == 0)
                {
                    MessageBox.Show("problème dans l'enregistrement de la commande. Commande n° " + cp_id.ToString() + " non trouvée\nVeuillez recommencer la manipulation");
                    clBD.Trans.Rollback();
                    clBD.Cmd.Connection.Close();
                    clBD.Cmd.Connection.Close();
                    return;
                }



                //-------------
                //delete elem
                //-------------
                clBD.Cmd.CommandText = "delete from elem_commande where ec_commande=@cp_id";
                clBD.Cmd.ExecuteNonQuery();

                //-------------
                //Preparation requete
                //-------------
                clBD.Cmd.CommandText = "insert into  elem_commande (ec_commande,ec_art,ec_ref,ec_qte,ec_ht) " +

                    " values (@cp_id,@ec_art,@ec_ref,@ec_qte,@ec_ht) ";

                // The line parameters are created once with placeholder values; inside the loop
                // only article and quantity values are changed before each insert.
                clBD.AjouterParam("@ec_art", DBNull.Value);
                clBD.AjouterParam("@ec_ref", DBNull.Value);

                clBD.AjouterParam("@ec_qte", DBNull.Value);
                clBD.AjouterParam("@ec_ht", 0);

                // Earlier lines of this order were deleted above, so the lines written now fully
                // replace them.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow livre in ultraGrid.Rows)
                {
                    // Rows with an empty or zero Commande are not written; the price column is
                    // always saved as 0.
                    if (livre.Cells["Commande"].Value != null && livre.Cells["Commande"].Value != System.DBNull.Value && Convert.ToDecimal(livre.Cells["Commande"].Value) != 0)
                    {
                        int uvc = 1;
                        if (comm_uvc)
                        {
                            // In UVC mode an empty, zero or negative UVC falls back to 1; in unit
                            // mode the multiplier is always 1.
                            uvc = livre.Cells["UVC"].Value != DBNull.Value && Convert.ToInt32(livre.Cells["UVC"].Value) > 0 ? Convert.ToInt32(livre.Cells["UVC"].Value) : 1;
                        }
                        clBD.Cmd.Parameters["@ec_art"].Value = livre.Cells["art_id"].Value;
                        // Typed quantities are in order units when comm_uvc is true: 3 packs with
                        // UVC 6 are saved as 18 units.
                        clBD.Cmd.Parameters["@ec_qte"].Value = Convert.ToInt32(livre.Cells["Commande"].Value) * uvc;                        
                        clBD.Cmd.ExecuteNonQuery();
                      
                    }
                }
                // Commit happens only after every line insert succeeded; any database exception
                // before this point goes to the DbException handler.
                clBD.Trans.Commit();
                //-------------
                //fermeture connection
                //-------------
                clBD.Cmd.Connection.Close();

                // The print question comes after commit, so Edition always reads an order that is
                // already stored.
                if (MessageBox.Show("Enregistrement bon de commande n° " + cp_id.ToString() + " effectué avec succès !\nVoulez vous imprimer le bon ?", "IMPRESSION ?", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    //impression
                    Edition();
                }




            }
            catch (DbException et)
            {

                // On a database error everything written in this save is rolled back. cp_id goes
                // back to the value it had before this attempt.
                cp_id = cp_id_avant;
                // Errors other than database errors are only reported below, without rollback; the
                // connection is still closed by finally.
                clBD.Trans.Rollback();
                clBD.Cmd.Connection.Close();

                ClassErreur.Erreur(et.ToString(), Class_societe._nom_courant + " " + Class_version._version.ToString());

            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_version._version.ToString());

            }
            finally
            {
                // Runs on every path, including after the early return and the explicit closes
                // above.
                clBD.Cmd.Connection.Close();

            }
        }


        /// <summary>
        /// Acces formulaire edition
        /// </summary>
        private void Edition()
        {
            try
            {
                bool tva = true;
                // Any answer other than No keeps the VAT shown.
                if (MessageBox.Show("Voulez vous faire apparaitre la TVA ?", "AFFICHAGE TVA", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                {
                    tva = false;
                }
                ultraGrid.UpdateData();
                // The edit form receives the mode and the saved order id; it opens without
                // blocking this form.
                Form_edit_commande form = new Form_edit_commande(fourn, tva, cp_id);
                form.Show();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_version._version.ToString());
            }

        }


        /// <summary>
        /// /////////////////////////////
        /// Gestion des evenements
        /// /////////////////////////////
        /// </summary>

        /// <summary>
        /// On active les raccourcis
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The form sees these keys before its controls because KeyPreview is set in the
                // designer; Ctrl+N currently does nothing.
                if (e.Control)
                {
                    if (e.KeyCode == Keys.P)
                    {
                        Imprimer();
                    }
                    else if (e.KeyCode == Keys.X)
                    {
                        Excel();
                    }
                    else if (e.KeyCode == Keys.N)
                    {

                    }

                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_version._version.ToString());
            }
        }

        /// <summary>
        /// acces a l'impression depuis la barre d'outil
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        /// <summary>
        /// acces a  excel depuis la barre d'outil
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }



        /// <summary>
        /// Chargement du Form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormConsoHebdoCommande_Load(object sender, EventArgs e)
        {
            // Only the combos are filled at load; the grid stays empty until a family or supplier
            // load is started.
            Raz();
        }






        /// <summary>
        /// Acces a la colonne depuis la barre d'outil
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Col_toolStripButton1_Click(object sender, EventArgs e)
        {
            Colonnes();
        }

        /// <summary>
        /// mise en action de la grille
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UltraGrid_AfterCellActivate(object sender, EventArgs e)
        {
            try
            {
                // Only the Commande column can enter edit mode, since every other grid column is
                // NoEdit in the designer, so only its cells are opened for typing on activation.
                if (this.ultraGrid.ActiveCell.CanEnterEditMode)
                {
                    this.ultraGrid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_version._version.ToString());
            }
        }



        /// <summary>
        /// acces aux fonctionnalits de la grille
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UltraGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Arrow and Enter navigation only applies to editable cells, so it only moves
                // within the Commande column.
                if (this.ultraGrid.ActiveCell != null)
                {//on le fait pour les cellule avec row ou le mode d'edition est actif
                    if (this.ultraGrid.ActiveCell.CanEnterEditMode)
                    {
                        //--------------------
                        //si enter ou fleche bas
                        //--------------------
                        if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                        {
                            //------------
                            //si l' index de la row en cours est inferieure ==> on descend d'une ligne
                            //------------
                            if (ultraGrid.ActiveCell.Row.Index < ultraGrid.Rows.Count - 1)
                            {
                                // Enter or Down moves to the same column one row lower; on the
                                // last row nothing changes.
                                ultraGrid.ActiveCell = ultraGrid.Rows[ultraGrid.ActiveCell.Row.Index + 1].Cells[ultraGrid.ActiveCell.Column.Index];//on met #la cellule active a la celulle qui est en dessous
                            }

                        }
                        else if (e.KeyCode == Keys.Up)
                        {
                            // Up moves one row higher; on the first row nothing changes.
                            if (ultraGrid.ActiveCell.Row.Index > 0)
                            {
                                ultraGrid.ActiveCell = ultraGrid.Rows[ultraGrid.ActiveCell.Row.Index - 1].Cells[ultraGrid.ActiveCell.Column.Index];//on met #la cellule active a la celulle qui est au dessus


                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_version._version.ToString());
            }
        }




        /// <summary>
        /// initialisation des lignes de la grille
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UltraGrid_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
        }

        /// <summary>
        /// acces au basculement des valeurs depuis la barre d'outil
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Commande_toolStripButton1_Click(object sender, EventArgs e)
        {
            // Fills Commande from the current proposals; rerunning it after manual edits
            // overwrites them wherever the proposal is positive.
            BasculerProposition();
        }

        /// <summary>
        /// Acces à l'enregistrement depuis la barre d'outil
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Bon_commande_toolStripButton1_Click(object sender, EventArgs e)
        {
            // The button is visible only when the last load was done in UVC mode.
            Enregistrer();
        }

        private void Fam_ultraButton1_Click(object sender, EventArgs e)
        {
            ChargerFam();
        }

        private void Fourn_ultraButton2_Click(object sender, EventArgs e)
        {
            ChargerFourn();
        }

        

        /// <summary>
        /// Runs on a worker thread, so Charger must not touch controls directly; it only fills the
        /// field dt.
        /// </summary>
        private void BackgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            Charger();
        }

        private void BackgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // RunWorkerCompleted is raised on the UI thread here, which is why binding and grid
            // updates are done from FinChargement.
            FinChargement();
        }

        private void Fam_comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void Fourn_comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void Fam_comboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Pressing Enter in the family combo starts the same load as the family button.
                if (e.KeyCode == Keys.Return)
                {
                    ChargerFam();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_version._version.ToString());
            }
        }

        private void Fourn_comboBox2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Pressing Enter in the supplier combo starts the same load as the supplier
                // button.
                if (e.KeyCode == Keys.Return)
                {
                    ChargerFourn();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_version._version.ToString());
            }
        }
    }
}

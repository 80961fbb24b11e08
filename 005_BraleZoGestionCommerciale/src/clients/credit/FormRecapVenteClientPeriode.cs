/*
 * Lists client credit sale lines, or client order lines, for a chosen date range in an
 * Infragistics grid, and works out unit cost, tax-inclusive figures and margins for each line. The
 * constructor sets the mode: bc switches every query and caption to orders, and compo, set only
 * through the four-argument constructor, makes Raz call ChargerCompo instead of Charger. On Load,
 * Raz applies the captions and, when a start date other than today was passed in, loads at once;
 * otherwise the OK button calls Charger. Charger binds the grid to a fresh DataTable, while
 * ChargerCompo fills the designer's UltraDataSource with each line followed by its component rows.
 * The toolbar and Ctrl shortcuts print, export to Excel, choose columns or open another instance
 * of this form in order or component mode.
 */
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.clients.credit;
using BraleZo.GestionCommerciale.STATS;
using BraleZo.GestionCommerciale.stocks.stock;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.clients.credit
{
    public partial class FormRecapVenteClientPeriode : Form
    {
        /// <summary>
        /// Start and end of the range to load on open. Today also means "no range given": Raz
        /// compares debut with DateTime.Today to decide whether to load at once, so fin is read
        /// only when debut differs.
        /// </summary>
        private DateTime debut = DateTime.Today;
        private DateTime fin = DateTime.Today;
        /// <summary>
        /// True only through the four-argument constructor; it makes Raz call ChargerCompo, which
        /// adds component rows below each line.
        /// </summary>
        private bool compo;
        /// <summary>
        /// Switches the form from sale invoices to client orders: it changes the SQL source tables,
        /// two grid captions and the window title, and hides the toolbar button that opens an order
        /// form.
        /// </summary>
        private bool bc;

        /// <summary>
        /// Invoice mode with no preset range; the grid stays empty until OK is clicked.
        /// </summary>
        public FormRecapVenteClientPeriode()
        {
            this.InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }

        /// <summary>
        /// Opened by Bons with true to show client orders instead of invoices; the user still picks
        /// the range by hand.
        /// </summary>
        public FormRecapVenteClientPeriode(bool bon_commande)
        {
            this.InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            this.bc = bon_commande;
        }

        /// <summary>
        /// Used by Detail to open a component view preloaded with the same range and mode. A deb
        /// equal to today leaves the new form empty on open, because Raz treats today as no range.
        /// </summary>
        public FormRecapVenteClientPeriode(bool compo, DateTime deb, DateTime fin, bool boncommande)
        {
            this.InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            this.compo = compo;
            this.debut = deb;
            this.fin = fin;
            this.bc = boncommande;
        }

        /// <summary>
        /// Runs once from Load. It sets the captions and title for the current mode, resets both
        /// date editors to today and, if a range was passed to the constructor, loads it at once;
        /// any exception goes to ClassErreur.
        /// </summary>
        private void Raz()
        {
            try
            {
                //Panneau Bon de commande
                if (bc)
                {
                    // An order form does not offer to open another order form, so its own toolbar
                    // button is hidden.
                    bc_toolStripButton1.Visible = false;
                    Text = " Récapitulatif bons de commandes clients sur période";
                    ultraGrid.DisplayLayout.Bands[0].Columns["code_facture"].Header.Caption = "N° BON COMMANDE";
                    ultraGrid.DisplayLayout.Bands[0].Columns["date_facture"].Header.Caption = "DATE BC";
                }


                //Changement de mode affichge pour la population
                if (Class_societe._type_societe == "VIN")
                {
                    // For VIN companies the marque and categorie columns are relabelled Millésime
                    // and Appellation; only the header text changes, not the data.
                    ultraGrid.DisplayLayout.Bands[0].Columns["marque"].Header.Caption = "Millésime";
                    ultraGrid.DisplayLayout.Bands[0].Columns["categorie"].Header.Caption = "Appellation";
                }
                // Both editors start on today; when no range was passed, the user picks one and
                // clicks OK.
                deb_ultraDateTimeEditor2.DateTime = fin_ultraDateTimeEditor1.DateTime = DateTime.Today;
                ActiveControl = deb_ultraDateTimeEditor2;
                // debut keeps its default of DateTime.Today unless the four-argument constructor
                // set it, so a different value means a range was passed in.
                if (debut != DateTime.Today)
                {

                    deb_ultraDateTimeEditor2.DateTime = debut;
                    fin_ultraDateTimeEditor1.DateTime = fin;
                    // ChargerCompo builds the component view. The OK button still calls Charger,
                    // so reloading from this form rebinds the grid to a plain DataTable without
                    // component rows.
                    if (compo)
                    {
                        ChargerCompo();
                    }
                    else
                    {
                        Charger();
                    }

                }
            }
            catch (Exception erreur)
            { ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }

        /// <summary>
        /// Loads one grid row per invoice or order line in the chosen range, then fills the unit
        /// and tax-inclusive cost and margin cells row by row in the grid. The connection object
        /// comes from the Class_var settings and serves all three queries below.
        /// </summary>
        private void Charger()
        {
            ClassBD appel_donnees = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // @deb is the start date at midnight and @fin is the day after the end date. The
                // queries filter with date >= @deb and date < @fin, so every time on the last day
                // is kept: a range from the 10th to the 12th sends the 13th at midnight and keeps
                // a line dated the 12th at 18:00.
                appel_donnees.AjouterParam("@deb", deb_ultraDateTimeEditor2.DateTime.Date);
                DateTime fin = fin_ultraDateTimeEditor1.DateTime.Date;
                DateTime fin1 = fin.AddDays(1);
                appel_donnees.AjouterParam("@fin", fin1);
                if (bc)
                {
                    // Order lines, one row per elem_bon_commande line. code_produit takes the
                    // article reference with the smallest ra_id. pu_ht divides the line HT by the
                    // quantity, or keeps the line HT when the quantity is 0. Inner joins drop
                    // lines whose article, family, client or person row is missing, while left
                    // joins keep lines with no type, seller, region or agency. The loop below
                    // overwrites the columns selected as 0.01 for each row.
                    appel_donnees.Cmd.CommandText = @" select ebc_art as id_produit , (select ra_ref from ref_article where ra_art=ebc_art and ra_id in (select min(ra_id) from ref_article where ra_art=ebc_art)) as code_produit,  art_libelle as libelle_produit,art_capacite as capacite, art_unite as unite,ebc_famille as code_famille,fam_libelle as libelle_famille,ebc_bc as code_facture, null as type_facture  ,bc_cli as code_client,pers_nom + ' ' + pers_prenom as libelle_client , tc_libelle as type_client,stc_libelle as sous_type_client,ebc_qte as QTE,  case when ebc_qte=0 then ebc_ht else  ebc_ht / ebc_qte end as pu_ht, (ebc_ht + ebc_tva) as ttc  ,ebc_ht as ht,ebc_remise as remise, bc_date as date_facture, v1.vend_libelle as vendeur, v2.vend_libelle as commercial   ,ebc_pruht as v_pruht , ebc_ht-ebc_pruht as marge_ht,ag_nom_courant as Magasin,ebc_ctva  as v_ctva ,0.01 as marge_u_ht,0.01 as marge_u_ttc,0.01  as marge_ttc,0.01  as cout_u_ttc,0.01  as cout_u_ht,0.01 as puvttc, 0.01 as revient_ttc  ,soufam_libelle as sous_famille,cat_libelle as categorie, m_libelle as marque  ,pers_adr1+' '+pers_adr2 as ADRESSE , pers_cpost as cpost , pers_bdis as bdis, reg_libelle as region   ,cast(datepart(yy, bc_date) as int) as AN , cast(datepart(mm, bc_date) as int) as MOIS, cast(datepart(dd, bc_date) as int) as JOUR  from elem_bon_commande  join bon_commande on bc_id = ebc_bc and bc_date>=@deb and bc_date<@fin join article on art_id = ebc_art  join famille on fam_id = ebc_famille      join client_credit on bc_cli = cc_id      join personne on pers_id = cc_pers      left join type_client on cc_type= tc_id      left join sous_type_client_client on stcc_cli= cc_id      left join sous_type_client on stc_id= stcc_st      left join vendeur as v1 on v1.vend_id = bc_vendeur  left join info_compl_bon_commande_habitat on icbc_bon = bc_id  left join commercial on icbc_commercial = cm_id  left join vendeur as v2 on v2.vend_id = cm_vendeur  left join article_sous_famille on asf_art = ebc_art left join sous_famille on asf_sous_fam = soufam_id  left join article_categorie on artcat_art = ebc_art   left join categorie on cat_id = artcat_cat  left join marque_article on ma_art = ebc_art  left join marque on m_id = ma_marque  left join region_client on regcli_client=bc_cli left join region on reg_id=regcli_region  left join agence on ag_id=bc_poste  order by bc_date,bc_id,bc_cli asc ";
                }
                else
                {
                    // Invoice lines, with the same column set as the order query, read from vente
                    // and facture_vente; the inner join on caisse also drops lines whose cash
                    // register row is missing.
                    appel_donnees.Cmd.CommandText = @" select v_art as id_produit , (select ra_ref from ref_article where ra_art=v_art and ra_id in (select min(ra_id) from ref_article where ra_art=v_art)) as code_produit,  art_libelle as libelle_produit,art_capacite as capacite, art_unite as unite,v_famille as code_famille,fam_libelle as libelle_famille,v_fac as code_facture, null as type_facture  ,fv_cli as code_client,pers_nom + ' ' + pers_prenom as libelle_client , tc_libelle as type_client,stc_libelle as sous_type_client,v_qte as QTE,  case when v_qte=0 then v_ht else  v_ht / v_qte end as pu_ht, (v_ht + v_tva) as ttc  ,v_ht as ht,v_remise as remise, fv_date as date_facture, v1.vend_libelle as vendeur, v2.vend_libelle as commercial   ,v_pruht , v_ht-v_pruht as marge_ht,ag_nom_courant as Magasin,v_ctva  ,0.01 as marge_u_ht,0.01 as marge_u_ttc,0.01  as marge_ttc,0.01  as cout_u_ttc,0.01  as cout_u_ht,0.01 as puvttc, 0.01 as revient_ttc  ,soufam_libelle as sous_famille,cat_libelle as categorie, m_libelle as marque  ,pers_adr1+' '+pers_adr2 as ADRESSE , pers_cpost as cpost , pers_bdis as bdis, reg_libelle as region   ,cast(datepart(yy, fv_date) as int) as AN , cast(datepart(mm, fv_date) as int) as MOIS, cast(datepart(dd, fv_date) as int) as JOUR  from vente  join caisse on cais_id = v_caisse  join article on art_id = v_art  join famille on fam_id = v_famille  join facture_vente on v_fac = fv_fac_num and fv_date >= @deb and fv_date<@fin      join client_credit on fv_cli = cc_id      join personne on pers_id = cc_pers      left join type_client on cc_type= tc_id      left join sous_type_client_client on stcc_cli= cc_id      left join sous_type_client on stc_id= stcc_st      left join vendeur as v1 on v1.vend_id = fv_vendeur  left join info_compl_facture on icf_fac = fv_id  left join commercial on icf_commercial = cm_id  left join vendeur as v2 on v2.vend_id = cm_vendeur  left join article_sous_famille on asf_art = v_art left join sous_famille on asf_sous_fam = soufam_id  left join article_categorie on artcat_art = v_art   left join categorie on cat_id = artcat_cat  left join marque_article on ma_art = v_art  left join marque on m_id = ma_marque  left join region_client on regcli_client=fv_cli left join region on reg_id=regcli_region  left join agence on ag_id=fv_agence  order by fv_date,fv_fac_num,fv_cli asc ";
                }
                DataTable dt = new DataTable();
                appel_donnees.DataAdapter.SelectCommand = appel_donnees.Cmd;
                appel_donnees.DataAdapter.Fill(dt);
                // Binding the DataTable replaces the designer's ultraDataSource1 as the grid
                // source, so the loop below works on the grid rows built from dt.
                ultraGrid.DataSource = dt;
                // If agence has any row, the Magasin column is shown; with no agencies it stays
                // hidden as the designer set it.
                appel_donnees.Cmd.CommandText = "select * from agence";
                DataTable dtma = new DataTable();
                appel_donnees.DataAdapter.SelectCommand = appel_donnees.Cmd;
                appel_donnees.DataAdapter.Fill(dtma);
                if (dtma.Rows.Count > 0)
                {
                    ultraGrid.DisplayLayout.Bands[0].Columns["Magasin"].Hidden = false;
                }
                // The whole tva table is read once, so each row's tax code can be looked up in
                // memory.
                appel_donnees.Cmd.CommandText = "select * from tva";
                DataTable dttva = new DataTable();
                appel_donnees.DataAdapter.SelectCommand = appel_donnees.Cmd;
                appel_donnees.DataAdapter.Fill(dttva);
                // Worked example: QTE 4, pu_ht 25, line HT 100, ttc 120 and v_pruht 60, the total
                // cost HT of the line. Then cout_u_ht = 60 / 4 = 15, marge_u_ht = 25 − 15 = 10 and
                // puvttc = 120 / 4 = 30. With a 20 % rate, cout_u_ttc = 15 × 1.2 = 18, revient_ttc
                // = 72, marge_u_ttc = 30 − 18 = 12 and marge_ttc = 120 − 72 = 48.
                foreach (UltraGridRow rw in ultraGrid.Rows)
                {

                    decimal qte = Convert.ToDecimal(rw.Cells["QTE"].Value);
                    decimal ht = Convert.ToDecimal(rw.Cells["pu_ht"].Value);
                    decimal ht_revient = Convert.ToDecimal(rw.Cells["v_pruht"].Value);
                    // A quantity of 0 keeps the line totals undivided instead of dividing by zero,
                    // and every unit value below follows the same rule. Results are rounded to 2
                    // decimals with halves away from zero.
                    decimal revient_u_ht = qte == 0 ? ht_revient : Math.Round(ht_revient / qte,2,MidpointRounding.AwayFromZero);
                    rw.Cells["cout_u_ht"].Value = revient_u_ht;
                    decimal marge_u_ht = qte == 0 ? ht - ht_revient : Math.Round(ht - (ht_revient / qte),2, MidpointRounding.AwayFromZero);
                    rw.Cells["marge_u_ht"].Value = marge_u_ht;
                    // A null tax code makes Convert.ToInt32 throw, which ends the loop and sends
                    // the error to the catch.
                    int code_tva = Convert.ToInt32(rw.Cells["v_ctva"].Value);
                    decimal montant_tva = Convert.ToDecimal(rw.Cells["ttc"].Value) - Convert.ToDecimal(rw.Cells["ht"].Value);
                    decimal pvttc = qte == 0 ? Convert.ToDecimal(rw.Cells["ttc"].Value) : Math.Round(Convert.ToDecimal(rw.Cells["ttc"].Value) / qte, 2, MidpointRounding.AwayFromZero);
                    rw.Cells["puvttc"].Value = pvttc;
                    // Until a rate applies, the unit cost with tax equals the unit cost HT and the
                    // line cost with tax equals the line cost HT. The local marge_u_ttc holds that
                    // unit cost and is written to cout_u_ttc below.
                    decimal marge_u_ttc = revient_u_ht;
                    decimal pr_u_ttc = ht_revient;
                    // A tax whose label contains NP, in any case, counts as not applied, so the HT
                    // costs are kept as the TTC costs. Select needs a tva row for the code; with
                    // none, indexing [0] throws, the catch reports the error, and the remaining
                    // rows keep their 0.01 values.
                    if (!dttva.Select("tva_id=" + code_tva)[0]["tva_libelle"].ToString().ToUpper().Contains("NP"))
                    {
                        decimal tauxtva = Convert.ToDecimal(dttva.Select("tva_id=" + code_tva)[0]["tva_taux"]);
                        marge_u_ttc = Math.Round(revient_u_ht * (1 + tauxtva / 100), 2, MidpointRounding.AwayFromZero);
                        pr_u_ttc = Math.Round(ht_revient * (1 + tauxtva / 100), 2, MidpointRounding.AwayFromZero);
                    }
                    rw.Cells["revient_ttc"].Value = pr_u_ttc;
                    rw.Cells["cout_u_ttc"].Value = marge_u_ttc;
                    // The unit margin with tax compares the unit price with tax against the unit
                    // cost with tax; marge_ttc does the same on line totals.
                    rw.Cells["marge_u_ttc"].Value = pvttc - marge_u_ttc;
                    rw.Cells["marge_ttc"].Value = Convert.ToDecimal(rw.Cells["ttc"].Value) - pr_u_ttc;
                }

                //Habitat
                if (Class_societe._type_societe == "habitat")
                {
                    // Habitat companies see the unit and tax-inclusive cost and margin columns and
                    // lose the capacity, unit, client type and discount columns; other companies
                    // keep the visibility set in the designer.
                    ultraGrid.DisplayLayout.Bands[0].Columns["marge_u_ht"].Hidden = false;
                    ultraGrid.DisplayLayout.Bands[0].Columns["marge_u_ttc"].Hidden = false;
                    ultraGrid.DisplayLayout.Bands[0].Columns["marge_ttc"].Hidden = false;
                    ultraGrid.DisplayLayout.Bands[0].Columns["cout_u_ttc"].Hidden = false;
                    ultraGrid.DisplayLayout.Bands[0].Columns["cout_u_ht"].Hidden = false;
                    ultraGrid.DisplayLayout.Bands[0].Columns["puvttc"].Hidden = false;
                    ultraGrid.DisplayLayout.Bands[0].Columns["capacite"].Hidden = true; ;
                    ultraGrid.DisplayLayout.Bands[0].Columns["unite"].Hidden = true;
                    ultraGrid.DisplayLayout.Bands[0].Columns["type_client"].Hidden = true;
                    ultraGrid.DisplayLayout.Bands[0].Columns["remise"].Hidden = true;
                }

                // The title carries the range, and Imprimer and Excel reuse it as the print header
                // and the default file name.
                if (bc)
                {
                    Text = "Récapitulatif bons de commande clients sur période du " + deb_ultraDateTimeEditor2.DateTime.ToShortDateString() + " au " + fin_ultraDateTimeEditor1.DateTime.ToShortDateString();
                }
                else
                {
                    Text = "Récapitulatif factures clients sur période du " + deb_ultraDateTimeEditor2.DateTime.ToShortDateString() + " au " + fin_ultraDateTimeEditor1.DateTime.ToShortDateString();
                }
            }
            catch (Exception erreur)
            { ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }

        /// <summary>
        /// Builds the component view in ultraDataSource1, the designer's data source that the grid
        /// is bound to. Each line is added, followed by one row per component, and the line's cost
        /// and margins are then recomputed from the component costs instead of the stored line
        /// cost.
        /// </summary>
        private void ChargerCompo()
        {
            ClassBD appel_donnees = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // Clearing first means a second call replaces the rows instead of adding to them.
                ultraDataSource1.Rows.Clear();
                appel_donnees.AjouterParam("@deb", deb_ultraDateTimeEditor2.DateTime.Date);
                DateTime fin = fin_ultraDateTimeEditor1.DateTime.Date;
                DateTime fin1 = fin.AddDays(1);
                appel_donnees.AjouterParam("@fin", fin1);
                // Same queries as in Charger, except that in the order query code_facture comes
                // from bc_id and the complement table joined is info_compl_bon_commande.
                if (bc)
                {
                    appel_donnees.Cmd.CommandText = @" select ebc_art as id_produit , (select ra_ref from ref_article where ra_art=ebc_art and ra_id in (select min(ra_id) from ref_article where ra_art=ebc_art)) as code_produit,  art_libelle as libelle_produit,art_capacite as capacite, art_unite as unite,ebc_famille as code_famille,fam_libelle as libelle_famille,bc_id as code_facture, null as type_facture  ,bc_cli as code_client,pers_nom + ' ' + pers_prenom as libelle_client , tc_libelle as type_client,stc_libelle as sous_type_client,ebc_qte as QTE,  case when ebc_qte=0 then ebc_ht else  ebc_ht / ebc_qte end as pu_ht, (ebc_ht + ebc_tva) as ttc  ,ebc_ht as ht,ebc_remise as remise, bc_date as date_facture, v1.vend_libelle as vendeur, v2.vend_libelle as commercial   ,ebc_pruht as v_pruht ,ebc_ht-ebc_pruht as marge_ht,ag_nom_courant as Magasin,ebc_ctva  ,0.01 as marge_u_ht,0.01 as marge_u_ttc,0.01  as marge_ttc,0.01  as cout_u_ttc,0.01  as cout_u_ht,0.01 as puvttc, 0.01 as revient_ttc  ,soufam_libelle as sous_famille,cat_libelle as categorie, m_libelle as marque  ,pers_adr1+' '+pers_adr2 as ADRESSE , pers_cpost as cpost , pers_bdis as bdis, reg_libelle as region   ,cast(datepart(yy, bc_date) as int) as AN , cast(datepart(mm, bc_date) as int) as MOIS, cast(datepart(dd, bc_date) as int) as JOUR  from elem_bon_commande  join bon_commande on bc_id=ebc_bc and bc_date>=@deb and bc_date<@fin  join article on art_id = ebc_art  join famille on fam_id = ebc_famille      join client_credit on bc_cli = cc_id      join personne on pers_id = cc_pers      left join type_client on cc_type= tc_id      left join sous_type_client_client on stcc_cli= cc_id      left join sous_type_client on stc_id= stcc_st      left join vendeur as v1 on v1.vend_id = bc_vendeur  left join info_compl_bon_commande on icbc_bon = bc_id  left join commercial on icbc_commercial = cm_id  left join vendeur as v2 on v2.vend_id = cm_vendeur  left join article_sous_famille on asf_art = ebc_art left join sous_famille on asf_sous_fam = soufam_id  left join article_categorie on artcat_art = ebc_art   left join categorie on cat_id = artcat_cat  left join marque_article on ma_art = ebc_art  left join marque on m_id = ma_marque  left join region_client on regcli_client=bc_cli left join region on reg_id=regcli_region  left join agence on ag_id=bc_poste  order by bc_date,bc_id,bc_cli asc ";
                }
                else
                {
                    appel_donnees.Cmd.CommandText = @" select v_art as id_produit , (select ra_ref from ref_article where ra_art=v_art and ra_id in (select min(ra_id) from ref_article where ra_art=v_art)) as code_produit,  art_libelle as libelle_produit,art_capacite as capacite, art_unite as unite,v_famille as code_famille,fam_libelle as libelle_famille,v_fac as code_facture, null as type_facture  ,fv_cli as code_client,pers_nom + ' ' + pers_prenom as libelle_client , tc_libelle as type_client,stc_libelle as sous_type_client,v_qte as QTE,  case when v_qte=0 then v_ht else  v_ht / v_qte end as pu_ht, (v_ht + v_tva) as ttc  ,v_ht as ht,v_remise as remise, fv_date as date_facture, v1.vend_libelle as vendeur, v2.vend_libelle as commercial   ,v_pruht , v_ht-v_pruht as marge_ht,ag_nom_courant as Magasin,v_ctva  ,0.01 as marge_u_ht,0.01 as marge_u_ttc,0.01  as marge_ttc,0.01  as cout_u_ttc,0.01  as cout_u_ht,0.01 as puvttc, 0.01 as revient_ttc  ,soufam_libelle as sous_famille,cat_libelle as categorie, m_libelle as marque  ,pers_adr1+' '+pers_adr2 as ADRESSE , pers_cpost as cpost , pers_bdis as bdis, reg_libelle as region   ,cast(datepart(yy, fv_date) as int) as AN , cast(datepart(mm, fv_date) as int) as MOIS, cast(datepart(dd, fv_date) as int) as JOUR  from vente  join caisse on cais_id = v_caisse  join article on art_id = v_art  join famille on fam_id = v_famille  join facture_vente on v_fac = fv_fac_num and fv_date >= @deb and fv_date<@fin      join client_credit on fv_cli = cc_id      join personne on pers_id = cc_pers      left join type_client on cc_type= tc_id      left join sous_type_client_client on stcc_cli= cc_id      left join sous_type_client on stc_id= stcc_st      left join vendeur as v1 on v1.vend_id = fv_vendeur  left join info_compl_facture on icf_fac = fv_id  left join commercial on icf_commercial = cm_id  left join vendeur as v2 on v2.vend_id = cm_vendeur  left join article_sous_famille on asf_art = v_art left join sous_famille on asf_sous_fam = soufam_id  left join article_categorie on artcat_art = v_art   left join categorie on cat_id = artcat_cat  left join marque_article on ma_art = v_art  left join marque on m_id = ma_marque  left join region_client on regcli_client=fv_cli left join region on reg_id=regcli_region  left join agence on ag_id=fv_agence  order by fv_date,fv_fac_num,fv_cli asc ";
                }
                DataTable dt = new DataTable();
                appel_donnees.DataAdapter.SelectCommand = appel_donnees.Cmd;
                // dt is only read from here; unlike in Charger, it is never bound to the grid.
                appel_donnees.DataAdapter.Fill(dt);

                appel_donnees.Cmd.CommandText = "select * from agence";
                DataTable dtma = new DataTable();
                appel_donnees.DataAdapter.SelectCommand = appel_donnees.Cmd;
                appel_donnees.DataAdapter.Fill(dtma);
                if (dtma.Rows.Count > 0)
                {
                    ultraGrid.DisplayLayout.Bands[0].Columns["Magasin"].Hidden = false;
                }
                appel_donnees.Cmd.CommandText = "select * from tva";
                DataTable dttva = new DataTable();
                appel_donnees.DataAdapter.SelectCommand = appel_donnees.Cmd;
                appel_donnees.DataAdapter.Fill(dttva);
                // All rows stay flat in one band: each line row is followed directly by its
                // component rows. The component rows carry only component columns, so the line
                // fields on them stay empty.
                foreach (DataRow rw in dt.Rows)
                {
                    // Only some line fields are copied. type_client, pu_ht, ttc, remise, capacite,
                    // unite, region and the sous_famille, categorie and marque labels stay empty
                    // on the line row, and ht and the cost columns are set after the component
                    // loop.
                    UltraDataRow rw_nest = ultraDataSource1.Rows.Add();
                    rw_nest["id_produit"] = rw["id_produit"];
                    rw_nest["code_produit"] = rw["code_produit"];
                    rw_nest["libelle_produit"] = rw["libelle_produit"];
                    rw_nest["code_famille"] = rw["code_famille"];
                    rw_nest["libelle_famille"] = rw["libelle_famille"];
                    rw_nest["code_facture"] = rw["code_facture"];
                    rw_nest["code_client"] = rw["code_client"];
                    rw_nest["libelle_client"] = rw["libelle_client"];
                    rw_nest["QTE"] = rw["QTE"];
                    rw_nest["date_facture"] = rw["date_facture"];
                    rw_nest["vendeur"] = rw["vendeur"];
                    rw_nest["commercial"] = rw["commercial"];
                    rw_nest["Magasin"] = rw["Magasin"];
                    rw_nest["AN"] = rw["AN"];
                    rw_nest["ADRESSE"] = rw["ADRESSE"];
                    rw_nest["cpost"] = rw["cpost"];
                    rw_nest["bdis"] = rw["bdis"];
                    rw_nest["MOIS"] = rw["MOIS"];
                    rw_nest["JOUR"] = rw["JOUR"];
                    int id_produit = Convert.ToInt32(rw["id_produit"]);
                    // The multiplier passed to the component search is the line quantity rounded
                    // to a whole number by Convert.ToInt32, with halves going to the even number,
                    // so 2.5 becomes 2 and 3.5 becomes 4. The line totals further down use the
                    // unrounded QTE.
                    Decimal x = (Decimal)(Convert.ToInt32(rw["QTE"]));
                    // ChercherComposantUnitaire fills h for this article and multiplier. The loop
                    // below reads each key as a component article id and each value as that
                    // component's total quantity for the line. A new table for each line keeps the
                    // components of different lines apart.
                    Hashtable h = new Hashtable();
                    FormStockArticleHabitat.ChercherComposantUnitaire(id_produit, h, appel_donnees, x);
                    decimal somme_revient_pr_ht = 0;
                    decimal somme_revient_pr_ttc = 0;
                    decimal somme_revient_ht = 0;
                    decimal somme_revient_ttc = 0;
                    // Worked example with a 20 % rate: art_pruht 10, art_puvttc 24, qte 4 and x 2.
                    // The total cost HT is 40 and ttc is 96. The unit cost with tax becomes 12 and
                    // revient_ttc becomes 48. puvttc is turned back into a unit price HT of 20,
                    // and the line price into an ht of 80. Then marge_ht = 80 − 40 = 40,
                    // marge_u_ttc = 24 − 12 = 12 and marge_ttc = 96 − 48 = 48.
                    foreach (int i in h.Keys)
                    {
                        UltraDataRow rw_fils = ultraDataSource1.Rows.Add();
                        // Each component article is loaded through the same connection, with one
                        // ClassArticle built per component of each line.
                        ClassArticle classArticle = new ClassArticle(i, false, appel_donnees);
                        decimal qte = Convert.ToDecimal(h[i]);
                        rw_fils["id_compo"] = classArticle.art_id;
                        rw_fils["ref_compo"] = classArticle.ref0;
                        rw_fils["lib_compo"] = classArticle.libelle_complet;
                        rw_fils["qte_tot"] = qte;
                        // qte_compo is the quantity per unit of the line: a total of 4 with x 2
                        // gives 2. With x 0 the total is shown.
                        rw_fils["qte_compo"] = (x == 0 ? qte : Convert.ToDecimal(qte / x));

                        rw_fils["v_ctva"] = classArticle.art_tva;
                        rw_fils["cout_u_ht"] = classArticle.art_pruht;
                        rw_fils["v_pruht"] = (classArticle.art_pruht * qte);
                        rw_fils["ttc"] = classArticle.art_puvttc * qte;
                        // quant_pr_ht starts as the total price with tax, and quant_ht is the
                        // total cost HT. The tax block below turns quant_pr_ht and puvttc into HT
                        // values; without a rate they stay as the TTC figures.
                        decimal quant_pr_ht = classArticle.art_puvttc * qte;
                        decimal quant_ht = classArticle.art_pruht * qte;
                        decimal art_pruht = classArticle.art_pruht;
                        int code_tva = classArticle.art_tva;
                        rw_fils["puvttc"] = classArticle.art_puvttc;
                        decimal puvttc = classArticle.art_puvttc;
                        decimal HT_PV_Revient_U = art_pruht;
                        decimal PR_Revient = quant_ht;
                        // Same NP rule and same tva lookup as in Charger. For a taxed component
                        // the costs are raised by the rate and the selling prices divided by it;
                        // an NP component keeps its TTC price in the HT columns.
                        if (!dttva.Select("tva_id=" + code_tva)[0]["tva_libelle"].ToString().ToUpper().Contains("NP"))
                        {
                            decimal tauxtva = Convert.ToDecimal(dttva.Select("tva_id=" + code_tva)[0]["tva_taux"]);
                            HT_PV_Revient_U = Math.Round(art_pruht * (1 + tauxtva / 100), 2, MidpointRounding.AwayFromZero);
                            PR_Revient = Math.Round(quant_ht * (1 + tauxtva / 100), 2, MidpointRounding.AwayFromZero);
                            puvttc = Math.Round(classArticle.art_puvttc / (1 + tauxtva / 100), 2, MidpointRounding.AwayFromZero);
                            quant_pr_ht = Math.Round(quant_pr_ht / (1 + tauxtva / 100), 2, MidpointRounding.AwayFromZero);
                        }
                        // The unit margin spreads the component's total cost over the parent
                        // quantity x. Example: price HT 20, total cost 40, x = 2 gives 20 − 20 =
                        // 0. With x = 0 the totals are used without dividing, as for the parent.
                        decimal marge_u_ht = (x == 0 ? puvttc - quant_ht : Math.Round(puvttc - (quant_ht / x), 2, MidpointRounding.AwayFromZero));
                        rw_fils["pu_ht"] = puvttc;
                        rw_fils["ht"] = quant_pr_ht;
                        rw_fils["marge_ht"] = Convert.ToDecimal(rw_fils["ht"]) - quant_ht;
                        rw_fils["marge_u_ht"] = marge_u_ht;
                        rw_fils["revient_ttc"] = PR_Revient;
                        rw_fils["cout_u_ttc"] = HT_PV_Revient_U;
                        rw_fils["marge_u_ttc"] = classArticle.art_puvttc - HT_PV_Revient_U;
                        rw_fils["marge_ttc"] = Convert.ToDecimal(rw_fils["ttc"]) - PR_Revient;
                        somme_revient_pr_ht += art_pruht;
                        somme_revient_pr_ttc += HT_PV_Revient_U;
                        somme_revient_ht += quant_ht;
                        somme_revient_ttc += PR_Revient;
                    }
                    // The line keeps its own HT, and only its cost is replaced by the sum of its
                    // component costs. Example: HT 100, QTE 2 and component costs 35 and 25 give
                    // v_pruht 60, cout_u_ht 30, marge_u_ht 20 and marge_ht 40. A line with no
                    // components gets a cost of 0, so its margin equals its HT.
                    decimal quantite = Convert.ToDecimal(rw["QTE"]);
                    decimal HT = Convert.ToDecimal(rw["ht"]);
                    rw_nest["v_pruht"] = somme_revient_ht;
                    rw_nest["cout_u_ht"] = (quantite == 0 ? somme_revient_ht : Math.Round(somme_revient_ht / quantite, 2, MidpointRounding.AwayFromZero));
                    rw_nest["marge_u_ht"] = (quantite == 0 ? HT - somme_revient_ht : Math.Round(((HT - somme_revient_ht) / quantite), 2, MidpointRounding.AwayFromZero));
                    rw_nest["marge_ht"] = HT - somme_revient_ht;
                    rw_nest["ht"] = HT;
                }

                //Habitat
                if (Class_societe._type_societe == "habitat")
                {
                    // Same columns as in Charger, plus the component reference, label and quantity
                    // columns, which stay hidden for every other company type.
                    ultraGrid.DisplayLayout.Bands[0].Columns["marge_u_ht"].Hidden = false;
                    ultraGrid.DisplayLayout.Bands[0].Columns["marge_u_ttc"].Hidden = false;
                    ultraGrid.DisplayLayout.Bands[0].Columns["marge_ttc"].Hidden = false;
                    ultraGrid.DisplayLayout.Bands[0].Columns["cout_u_ttc"].Hidden = false;
                    ultraGrid.DisplayLayout.Bands[0].Columns["cout_u_ht"].Hidden = false;
                    ultraGrid.DisplayLayout.Bands[0].Columns["puvttc"].Hidden = false;
                    ultraGrid.DisplayLayout.Bands[0].Columns["ref_compo"].Hidden = false;
                    ultraGrid.DisplayLayout.Bands[0].Columns["lib_compo"].Hidden = false;
                    ultraGrid.DisplayLayout.Bands[0].Columns["qte_compo"].Hidden = false;
                    ultraGrid.DisplayLayout.Bands[0].Columns["qte_tot"].Hidden = false;
                    ultraGrid.DisplayLayout.Bands[0].Columns["capacite"].Hidden = true; ;
                    ultraGrid.DisplayLayout.Bands[0].Columns["unite"].Hidden = true;
                    ultraGrid.DisplayLayout.Bands[0].Columns["type_client"].Hidden = true;
                    ultraGrid.DisplayLayout.Bands[0].Columns["remise"].Hidden = true;
                }

                // The title names the component view and carries the range used for printing and
                // export.
                if(bc)
                {
                    Text = "Récapitulatif composants bons de commande clients sur période du " + deb_ultraDateTimeEditor2.DateTime.ToShortDateString() + " au " + fin_ultraDateTimeEditor1.DateTime.ToShortDateString();
                }
                else
                {
                    Text = "Récapitulatif composants factures clients sur période du " + deb_ultraDateTimeEditor2.DateTime.ToShortDateString() + " au " + fin_ultraDateTimeEditor1.DateTime.ToShortDateString();
                }
            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Opens a new instance of this form in order mode as a child of the same MDI parent. When
        /// this form has no MDI parent, the new form is created but never shown.
        /// </summary>
        private void Bons()
        {
            try
            {
                FormRecapVenteClientPeriode frm = new FormRecapVenteClientPeriode(true);
                if (!frm.IsDisposed)
                {
                    if (this.MdiParent != null)
                    {
                        frm.MdiParent = this.MdiParent;
                        frm.Show();
                    }
                }
            }
            catch (Exception erreur)
            { ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }

        /// <summary>
        /// Prints the grid as it is shown, fitted to one page wide by the designer's
        /// FitWidthToPages setting, once the user confirms the print dialog.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                this.ultraGridPrintDocument1.Grid = this.ultraGrid;
                // PageSettings margins are in hundredths of an inch, so 40 gives 0.4 inch on every
                // side.
                int margin = 40;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = margin;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = margin;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = margin;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = margin;
                // The window title, which after a load includes the range, becomes both the
                // document name and the centred page header.
                ultraGridPrintDocument1.DocumentName = this.Text;
                this.ultraGridPrintDocument1.Header.TextCenter = this.ultraGridPrintDocument1.DocumentName;
                // The two leading line breaks place the print date and the company name two lines
                // below the centred title.
                this.ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                this.ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                this.printDialog1.Document = this.ultraGridPrintDocument1;
                if (this.printDialog1.ShowDialog() == DialogResult.OK)
                {
                    this.ultraGridPrintDocument1.Print();
                }
            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Exports the grid to an .xlsx file chosen by the user, proposing the window title as the
        /// file name.
        /// </summary>
        private void Excel()
        {
            try
            {

                // Short dates in the title may contain slashes, which are not allowed in file
                // names, so they are turned into underscores.
                saveFileDialog1.FileName = Text.Replace("/", "_")+".xlsx";
                if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Cells are written as values, so calculated columns are not exported as
                    // formulas.
                    this.ultraGridExcelExporter1.ExportFormulas = false;
                    this.ultraGridExcelExporter1.Export(this.ultraGrid, this.saveFileDialog1.FileName);
                }
            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Lets the user change the visible columns through Form_affichage_colonnes, which receives
        /// this grid; ShowDialog blocks until that form closes.
        /// </summary>
        private void Colonnes()
        {
            try
            {
                Form_affichage_colonnes frm = new Form_affichage_colonnes(ultraGrid);
                frm.ShowDialog();
            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Habitat companies get a separate component view for the same range and mode, shown even
        /// without an MDI parent. For other companies the grid rows are expanded in place.
        /// </summary>
        private void Detail()
        {
            try
            {
                if (Class_societe._type_societe == "habitat")
                {
                    // Passing compo as true with the current editor dates makes the new form call
                    // ChargerCompo from its Raz.
                    FormRecapVenteClientPeriode frm = new FormRecapVenteClientPeriode(true, deb_ultraDateTimeEditor2.DateTime.Date, fin_ultraDateTimeEditor1.DateTime.Date, bc);
                    if (this.MdiParent != null)
                    {
                        frm.MdiParent = this.MdiParent;
                    }
                    frm.Show();
                }
                else
                {
                    foreach (UltraGridRow rw in ultraGrid.Rows)
                    {
                        Etendre(rw);
                    }
                }
            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Expands a row and walks down its first child band, recursing into each child row that
        /// has child bands. When a child row reports null ChildBands, the parent row is collapsed
        /// again.
        /// </summary>
        private void Etendre(UltraGridRow rw)
        {
            rw.ExpandAll();
            if (rw.ChildBands.Count > 0)
            {
                foreach (UltraGridRow row in rw.ChildBands[0].Rows)
                {
                    if (row.ChildBands != null)
                    {
                        Etendre(row);
                    }
                    else
                    {
                        rw.CollapseAll();
                    }
                }
            }
        }


        /// <summary>
        /// The designer sets KeyPreview, so the form sees these keys even while a grid cell or date
        /// editor has focus. Ctrl+P prints and Ctrl+X exports, matching the toolbar labels.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control == true)
                {
                    if (e.KeyCode == Keys.P)
                    {
                        Imprimer();
                    }
                    else if (e.KeyCode == Keys.X)
                    {
                        Excel();
                    }
                }
            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void Excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        /// <summary>
        /// Shared by both date editors: Enter acts like Tab, moving focus from the start date to
        /// the end date and then on to the next control.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Shared by both date editors: selecting the whole text on entry lets typing replace the
        /// date. Any failure here is ignored.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            try
            {
                UltraDateTimeEditor deb = (UltraDateTimeEditor)sender;
                deb.SelectAll();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Raz runs on Load rather than in the constructors, so the mode fields that each
        /// constructor sets after InitializeComponent are already in place.
        /// </summary>
        private void FormRecapAchatsPeriode_Load(object sender, EventArgs e)
        {
            Raz();
        }

        private void Col_toolStripButton1_Click(object sender, EventArgs e)
        {
            Colonnes();
        }

        /// <summary>
        /// Always loads the plain line view with Charger, whatever the compo flag.
        /// </summary>
        private void Ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            Charger();
        }

        /// <summary>
        /// Opens the component view or expands the rows, depending on the company type.
        /// </summary>
        private void Expand_ultraButton1_Click(object sender, EventArgs e)
        {
            Detail();
        }

        /// <summary>
        /// Opens the order-mode form; its button is hidden on order forms by Raz.
        /// </summary>
        private void Bc_toolStripButton1_Click(object sender, EventArgs e)
        {
            Bons();
        }
    }
}

/*
 * Builds a day-by-day stock sheet for one fuel article over a date range and shows it in a grid,
 * with totals, printing and Excel export. The sheet is assembled from cash sessions, purchase
 * invoices, delivery notes, tank gauge readings and stock adjustments. On load the form fills the
 * fuel list and defaults the range to the current month. The Valider button runs ChargerInfos,
 * which hands the whole load to ChargerIrl when the form was built in IRL mode. Each loading
 * method builds one ClassBD, adds its parameters once and swaps only CommandText between queries.
 * It then walks the grid rows in date order, carrying each row's closing stock into the next row's
 * opening. The totals they leave in the tot_* fields and summary labels are reused by Imprimer and
 * Excel, so printed and exported headers reflect the last load.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Drawing;
using System.Collections.Generic;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.Data.Modele;
using BraleZo.Outils;
using BraleZo.Printings;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using BraleZo.Variables;
using BraleZo.DefautMail;
using BraleZo.FormulairePDF;
using Infragistics.Excel;
using Infragistics.UltraChart;
using Infragistics.UltraChart.Resources.Appearance;
using Microsoft.Win32;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabbedMdi;
using BraleZo.GestionCommerciale.divers;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.stocks.carburant
{
	/// <summary>
	/// Form shown in one of two modes fixed at construction: the standard stock sheet, with
	/// adjustments and percentages of sales, or the IRL view, where each physical gauge reading
	/// resets the running stock and gaps are accumulated.
	/// </summary>
	public class FormFicheGestionStock : System.Windows.Forms.Form
	{
        /// <summary>
        /// Set once by the constructor. It picks the IRL layout, routes ChargerInfos to ChargerIrl,
        /// and decides which columns are hidden after a load and which title and totals text
        /// Imprimer and Excel produce.
        /// </summary>
        private bool _irl = false;
        /// <summary>
        /// Period totals, reset to zero before each row walk and read afterwards by Imprimer and
        /// Excel. In IRL mode tot_rect stays 0 because RECTIF rows are skipped there.
        /// </summary>
        private decimal tot_achat = 0;
        private decimal tot_vente = 0;
        private decimal tot_rect = 0;
        private bool rect_fin = false;
		
		/// <summary>
		/// Sets up the layout for the chosen mode. The grid stays hidden until the first load. In
		/// IRL mode the summary box shrinks to the one-line IRL panel, the evening-gauging box is
		/// shown, and the rectification box is hidden because ChargerIrl never reads it.
		/// </summary>
		public FormFicheGestionStock(bool irl)
		{
			
			InitializeComponent();
			Class_var.Appliquer_couleur(this);
            _irl = irl;
            ultraGrid1.Visible = false;
            if (_irl)
            {
                fich_panel1.Visible =false;
                irl_panel1.Visible = true;
                ultraGroupBox3.Height = 60;
                Text = "IRL";
                soir_checkBox1.Visible = true;
                rectif_checkBox1.Visible = false;
            }
            else
            {
                irl_panel1.Visible = false;
            }
		}
        /// <summary>
        /// Prepares the form on Load. It refills the fuel list bound to the combo, sets the range
        /// from the first of the current month to today, and restores the evening-gauging choice
        /// that ChargerIrl saves. Exceptions go to ClassErreur instead of propagating.
        /// </summary>
        void Raz()
        {
            try
            {
                carburantTableAdapter.Fill(dataSet_2.carburant);
                fin_ultraDateTimeEditor2.DateTime = DateTime.Today;
                // The first-of-month date is built as day/month/year text and parsed with the
                // current culture. For month 3 the text is "01/3/<year>", so the parse relies on a
                // day-first date format.
                deb_ultraDateTimeEditor1.DateTime = System.Convert.ToDateTime("01/" + fin_ultraDateTimeEditor2.DateTime.Month.ToString() + "/" + fin_ultraDateTimeEditor2.DateTime.Year.ToString());
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                // Parameter 22 holds the "JAUGEAGE SOIR" flag written by ChargerIrl. Only the
                // value "O" ticks the box; any other value, or a missing row, leaves it unchecked
                // as in the designer.
                bd.Cmd.CommandText = "select * from param_divers where pd_id=22";
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                foreach (DataRow dr in dt.Rows)
                {
                    if (dr["pd_valeur"].ToString() == "O")
                    {
                        soir_checkBox1.Checked = true;
                    }
                }

            }
            catch (Exception ex) { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var.NO_APP); }

        }
        /// <summary>
        /// Loads the standard sheet. The opening stock comes from the latest stock position before
        /// the start date. The method then fetches one row per cash session, plus rows for invoice
        /// days with no session, and walks them in date order to fill opening, closing and
        /// percentage-of-sales values, the totals and the cumulative ratios.
        /// </summary>
        void ChargerInfos()
        {
            try
            {
                // IRL mode is handled wholly by ChargerIrl, which repeats this loading sequence
                // with its own queries and reconciliation rules.
                if (_irl)
                {
                    ChargerIrl();
                    return;
                }
                // Finds the most recent stock adjustment strictly before the start date. If
                // several adjustments share that exact timestamp, all are returned and only the
                // first row is used below.
                String msa_req = "select msa_qte,msa_date_appli from modif_stock_article where msa_art=@art and msa_date_appli " +
                " in (select max(msa_date_appli) from modif_stock_article where msa_art=@art and msa_date_appli<@deb)";

                // Gives the opening stock: the total of position_stock rows at the latest position
                // date before the start. An aggregate without GROUP BY always returns one row, and
                // the CASE turns an empty sum into 0, so a missing position yields an opening of
                // 0.
                String ps_req = "select case when sum(ps_qte) is null then 0 else sum(ps_qte) end as ps_qte from position_stock where ps_art=@art and ps_date in " +
                "(select max(ps_date) from position_stock where ps_art=@art and ps_date<@deb) ";



                // Each cash session closing in the range gives one row. ACHATS adds that calendar
                // day's net invoices (credit notes, fa_doc 'A', count negative; only those with
                // fa_enregistrement set) and delivery notes flagged bl_saisi 'O'. Days are
                // compared as dd/mm/yyyy text. VENTES is that session's own sales; JAUGE, ECART
                // (real minus theoretical) and EAU average the day's gauge readings; RECTIF sums
                // the day's adjustments. The union adds a DOC 'F' row per invoice timestamp on
                // days with no session anywhere in caisse.
                string req = "select  null as DOC ,  cais_fin as DATE,null as DEBUT, " +
                "(select case when sum(case when fa_doc='A' then -ea_qte else ea_qte end) is null then 0 else  sum(case when fa_doc='A' then -ea_qte else ea_qte end) end from elem_achat join facture_achat on ea_fac=fa_id  where ea_art=@art  and convert(varchar(10),fa_date_facture,103)=convert(varchar(10),cais_fin,103)  and fa_enregistrement is not null) " +
                " + " +
                "(select case when sum(eb_qte) is null then 0 else sum(eb_qte) end  from elem_bon join bon_livraison on bl_id=eb_bon and bl_saisi='O' " +
                " where eb_art=@art and convert(varchar(10),bl_date_bon,103)=convert(varchar(10),cais_fin,103) )  as ACHATS, (select(sum(v_qte)) from vente  " +
                "where v_caisse=cais_id and v_art=@art " +
                ")  as VENTES , null as FIN, (select avg(JAUG_stk_reel) from jaugeage  " +
                "where convert(varchar(10),jaug_date,103)=convert(varchar(10),cais_fin,103) and jaug_carburant=@art" +
                ")  as JAUGE,  (select avg(JAUG_stk_reel-jaug_stk_th)  from jaugeage  " +
                "where convert(varchar(10),jaug_date,103)=convert(varchar(10),cais_fin,103) and jaug_carburant=@art" +
                ")  as ECART , (select sum(msa_qte) from modif_stock_article  " +
                " where msa_art=@art and  convert(varchar(10),msa_date_appli,103)=convert(varchar(10),cais_fin,103) " +
                ")  as RECTIF,  (select avg(JAUG_eau) from jaugeage  " +
                "where convert(varchar(10),jaug_date,103)=convert(varchar(10),cais_fin,103) and jaug_carburant=@art" +
                ")  as EAU  from caisse where cais_fin>=@deb and cais_fin<@fin " +
                " union " +
                "select 'F' as DOC ,  fa_date_facture as DATE, null as DEBUT," +
                "sum(case when fa_doc='A' then -ea_qte else ea_qte end) as ACHATS,  null as VENTES, null as FIN, null as JAUGE,null as ECART,null as RECTIF,null as EAU " +
                " from elem_achat join facture_achat on ea_fac=fa_id  where ea_art=@art " +
                " and fa_date_facture>=@deb and fa_date_facture<@fin " +
                " and convert(varchar(10),fa_date_facture,103) not in (select convert(varchar(10),cais_fin,103)   " +
                " from caisse ) " +
                " group by fa_date_facture  " +
                " order by DATE asc";

                if (_irl)
                {
                    req = "select  null as DOC ,  cais_fin as DATE,null as DEBUT, " +
                    "(select sum(case when fa_doc='A' then -ea_qte else ea_qte end) from elem_achat join facture_achat on ea_fac=fa_id  where ea_art=@art  and convert(varchar(10),fa_date_facture,103)=convert(varchar(10),cais_fin,103)  and fa_enregistrement is not null)  as ACHATS, (select(sum(v_qte)) from vente  " +
                    "where v_caisse=cais_id and v_art=@art " +
                    ")  as VENTES , null as FIN, (select avg(JAUG_stk_reel) from jaugeage  " +
                    "where convert(varchar(10),jaug_date,103)=convert(varchar(10),dateadd(d,1,cais_fin),103) and jaug_carburant=@art" +
                    ")  as JAUGE,  (select avg(JAUG_stk_reel-jaug_stk_th)  from jaugeage  " +
                    "where convert(varchar(10),jaug_date,103)=convert(varchar(10),dateadd(d,1,cais_fin),103) and jaug_carburant=@art" +
                    ")  as ECART , (select sum(msa_qte) from modif_stock_article  " +
                    " where msa_art=@art and  convert(varchar(10),msa_date_appli,103)=convert(varchar(10),cais_fin,103) " +
                    ")  as RECTIF,  (select avg(JAUG_eau) from jaugeage  " +
                    "where convert(varchar(10),jaug_date,103)=convert(varchar(10),cais_fin,103) and jaug_carburant=@art" +
                    ")  as EAU  from caisse where cais_fin>=@deb and cais_fin<@fin " +
                    " union " +
                    "select 'F' as DOC ,  fa_date_facture as DATE, null as DEBUT," +
                    "sum(case when fa_doc='A' then -ea_qte else ea_qte end) as ACHATS,  null as VENTES, null as FIN, null as JAUGE,null as ECART,null as RECTIF,null as EAU " +
                    " from elem_achat join facture_achat on ea_fac=fa_id  where ea_art=@art " +
                    " and fa_date_facture>=@deb and fa_date_facture<@fin " +
                    " and convert(varchar(10),fa_date_facture,103) not in (select convert(varchar(10),cais_fin,103)   " +
                    " from caisse ) " +
                    " group by fa_date_facture " +
                    " union " +
                    "select 'B' as DOC  bl_date_bon as DATE, null as DEBUT, " +
                    "sum(eb_qte) as ACHATS,  null as VENTES, null as FIN, null as JAUGE, null as ECART,null as RECTIF,null as EAU from elem_bon join bon_livraison on bl_id=eb_bon where eb_art=@art " +
                    " and bl_date_bon>=@deb and bl_date_bon<@fin " +
                    " group by bl_date_bon " +
                    " order by DATE asc";
                }
                // This one ClassBD serves every query of the load. Parameters are added once, and
                // each later query only replaces CommandText on the same command used as the
                // adapter's SelectCommand.
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance(), 9999999);
                bd.AjouterParam("@deb", deb_ultraDateTimeEditor1.DateTime.Date);
                // @fin is the day after the end date at midnight, so the strict "< @fin" tests
                // take in the whole end day. For example, an end date on the 31st gives @fin at
                // 00:00 on the 1st of the next month.
                bd.AjouterParam("@fin", fin_ultraDateTimeEditor2.DateTime.Date.AddDays(1));
                // @art is the selected fuel's art_id, which the designer sets as the combo's value
                // member.
                bd.AjouterParam("@art", System.Convert.ToInt32(carb_comboBox1.SelectedValue));

                bd.Cmd.CommandText = msa_req;
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                decimal debut_courant = 0;
                DateTime date_rect = Class_constantes.date_nulle;
                // When an earlier adjustment exists, its date bounds the sales counted into taux,
                // and its quantity and date fill the "last rectification" labels. Otherwise the
                // value label reads "Jamais".
                if (dt.Rows.Count > 0)
                {
                    date_rect = System.Convert.ToDateTime(dt.Rows[0]["msa_date_appli"]);
                    debut_courant = System.Convert.ToDecimal(dt.Rows[0]["msa_qte"]);
                    dern_rec_ultraLabel5.Text = "Rectif au " + date_rect.ToShortDateString() + " :";
                    dern_rec_val_ultraLabel6.Text = debut_courant.ToString("0");
                }
                else
                {
                    dern_rec_val_ultraLabel6.Text = "Jamais";
                }

                decimal taux = 0;
                // taux starts as the sales between the last adjustment and the start of the range,
                // so the grid's percentages relate each gauge gap to all sales since that
                // adjustment. Example: 3000 sold before @deb, then a row selling 500 with ECART
                // -35, gives -35 × 100 / 3500 = -1.
                String req_taux = "select case when sum(v_qte) is null then 0 else sum(v_qte) end  as vent from caisse join vente on cais_id=v_caisse " +
                    " and v_art=@art and cais_fin>=@datrec and cais_fin<@deb ";

                DataTable dtt = new DataTable();
                // The adapter already points at bd.Cmd, so changing CommandText is enough for the
                // next Fill.
                bd.Cmd.CommandText = req_taux;
                // @datrec is added even without a prior adjustment, but the query runs only when
                // date_rect is a real date. Otherwise taux stays 0.
                bd.AjouterParam("@datrec", date_rect);
                if (date_rect != Class_constantes.date_nulle)
                {
                    bd.DataAdapter.Fill(dtt);
                    if (dtt.Rows.Count > 0 && dtt.Rows[0]["vent"].ToString().Trim() != "")
                    {
                        taux = System.Convert.ToDecimal(dtt.Rows[0]["vent"]);
                    }
                }



                bd.Cmd.CommandText = ps_req;

                DataTable dps = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dps);
                decimal debut_courant_th = 0;
                decimal debut_courant_init = 0;
                // The stock position becomes both the running opening (debut_courant_th) and the
                // reference value debut_courant_init.
                if (dps.Rows.Count > 0)
                {
                    debut_courant_th = System.Convert.ToDecimal(dps.Rows[0]["ps_qte"]);
                    debut_courant_init = debut_courant_th;
                }
                else{ MessageBox.Show("stock de départ non trouvé!"); }

                if (_irl)
                {
                    bd.Cmd.CommandText = "select top 1 * from jaugeage where jaug_date>=@deb and jaug_carburant=@art order by jaug_date asc  ";
                    DataTable dj = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dj);
                    bool ouverture_trouvee = false;
                    if (dj.Rows.Count > 0)
                    {
                        if (System.Convert.ToDateTime(dj.Rows[0]["jaug_date"]).Date == deb_ultraDateTimeEditor1.DateTime.Date)
                        {
                            debut_courant_th = System.Convert.ToDecimal(dj.Rows[0]["jaug_stk_reel"]);
                            ouverture_trouvee = true;
                        }
                    }
                    if (!ouverture_trouvee)
                    {
                        bd.Cmd.CommandText = "select top 1 * from jaugeage where jaug_date<@deb and jaug_carburant=@art order by jaug_date desc  ";
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(dj);
                        if (dj.Rows.Count > 0)
                        {
                           
                            debut_courant_th = debut_courant_th + System.Convert.ToDecimal(dj.Rows[0]["jaug_stk_reel"]) - System.Convert.ToDecimal(dj.Rows[0]["jaug_stk_th"]);

                        }
                    }
                }

                bd.Cmd.CommandText = req;



                DataTable da = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(da);
                // Binding a new DataTable replaces the previous rows, including any totals row
                // Excel added. The computed columns are then filled cell by cell below.
                ultraGrid1.DataSource = da;



                decimal debut = debut_courant_th;
                decimal fin_1 = 0;

                // Totals are reset on every load because they are fields read later by Imprimer
                // and Excel.
                tot_achat = 0;
                tot_vente = 0;
                tot_rect = 0;
                decimal cumul_ecart =0;
                

                // doc_date and doc_num keep the previous row's DOC and NUMDOC text; together with
                // d1 they detect a repeated purchase line.
                String doc_date = "";
                String doc_num = "";


                if (ultraGrid1.Rows.Count > 0)
                {
                    
                    // d1 starts at an early sentinel date, so the first row is never treated as a
                    // repeat.
                    DateTime d1 = System.Convert.ToDateTime("01/01/1980");
                    ultraGrid1.Rows[0].Cells["DEBUT"].Value = debut_courant_th;

                    foreach (UltraGridRow ugr in ultraGrid1.Rows)
                    {
                        if (_irl && ugr.Index==0 && debut_courant_th!=debut_courant_init && ugr.Cells["ECART"].Value!=System.DBNull.Value)
                        {
                            cumul_ecart = debut_courant_th - debut_courant_init;
                        }
                        // Each row opens with the previous row's carried-over value, starting from
                        // the stock position. fin_1 then accumulates that row's movements.
                        ugr.Cells["DEBUT"].Value = debut;
                        fin_1 = debut;
                        if (ugr.Cells["ACHATS"].Value != System.DBNull.Value)
                        {
                            // Several cash sessions on one day each carry that whole day's
                            // purchases. So a row with the same date, DOC and NUMDOC as the
                            // previous row has its ACHATS set to 0 and is not counted. Example:
                            // two sessions on one day both showing 5000 give 5000 on the first row
                            // and 0 on the second.
                            if (d1.Date != System.Convert.ToDateTime(ugr.Cells["DATE"].Value).Date || doc_date != ugr.Cells["DOC"].Text || doc_num != ugr.Cells["NUMDOC"].Text)
                            {
                                fin_1 = fin_1 + System.Convert.ToDecimal(ugr.Cells["ACHATS"].Value);
                                tot_achat += System.Convert.ToDecimal(ugr.Cells["ACHATS"].Value);
                            }
                            else
                            {
                                ugr.Cells["ACHATS"].Value = 0;
                            }
                        }
                        // Sales are subtracted from the running stock and added both to the period
                        // total and to taux, the sales-since-adjustment base for the percentage
                        // column.
                        if (ugr.Cells["VENTES"].Value != System.DBNull.Value)
                        {
                            fin_1 = fin_1 - System.Convert.ToDecimal(ugr.Cells["VENTES"].Value);
                            tot_vente += System.Convert.ToDecimal(ugr.Cells["VENTES"].Value);
                            taux += System.Convert.ToDecimal(ugr.Cells["VENTES"].Value);
                        }
                        // inv_th is the theoretical stock after purchases and sales, before any
                        // gauge or adjustment effect. Outside IRL mode its column is hidden.
                        ugr.Cells["inv_th"].Value = fin_1;
                        if (ugr.Cells["ECART"].Value != System.DBNull.Value)
                        {
                            if (_irl)
                            {
                                ugr.Cells["ecartirl"].Value = System.Convert.ToDecimal(ugr.Cells["ECART"].Value) - cumul_ecart;
                                fin_1 = fin_1 + System.Convert.ToDecimal(ugr.Cells["ECART"].Value) - cumul_ecart;
                                cumul_ecart =  System.Convert.ToDecimal(ugr.Cells["ECART"].Value) ;
                            }
                            else
                            {
                                // The percentage is computed only when taux is non-zero, avoiding
                                // a division by zero right after an adjustment reset or before any
                                // sale. In those cases the cell stays empty.
                                if (taux!=0)
                                {
                                    decimal ecart_pourc = System.Convert.ToDecimal(ugr.Cells["ECART"].Value) * 100 / taux;
                                    ugr.Cells["pourc_vente"].Value = ecart_pourc;
                                }
                            }
                            
                        }
                        if (_irl)
                        {
                            ugr.Cells["CUMUL"].Value = cumul_ecart;
                            ugr.Cells["inv_phys"].Value = fin_1;
                        }

                        // With the rectification box ticked, the day's adjustment goes into this
                        // row's FIN. Unticked, FIN shows the stock before the adjustment, which is
                        // carried only into the next row's opening. Example: opening 1000,
                        // purchases 500, sales 300 and RECTIF -20 give FIN 1180 when ticked and
                        // 1200 when unticked; the next opening is 1180 either way.
                        if (rectif_checkBox1.Checked)
                        {
                            if (ugr.Cells["RECTIF"].Value != System.DBNull.Value && !_irl)
                            {
                                fin_1 = fin_1 + System.Convert.ToDecimal(ugr.Cells["RECTIF"].Value);
                                tot_rect += System.Convert.ToDecimal(ugr.Cells["RECTIF"].Value);
                                // After an adjustment taux restarts at 0, so later percentages are
                                // measured against sales since this adjustment.
                                taux = 0;
                            }
                            ugr.Cells["FIN"].Value = fin_1;
                            debut = fin_1;
                        }
                        else
                        {
                            ugr.Cells["FIN"].Value = fin_1;
                            debut = fin_1;
                            if (ugr.Cells["RECTIF"].Value != System.DBNull.Value && !_irl)
                            {
                                debut = debut + System.Convert.ToDecimal(ugr.Cells["RECTIF"].Value);
                                tot_rect += System.Convert.ToDecimal(ugr.Cells["RECTIF"].Value);
                                taux = 0;
                            }
                        }
                        
                        
                        // The previous-row markers are updated last, so the next row's repeat test
                        // compares against this row.
                        d1 = System.Convert.ToDateTime(ugr.Cells["DATE"].Value);
                        doc_date = ugr.Cells["DOC"].Text;
                        doc_num = ugr.Cells["NUMDOC"].Text;
                    }

                    tot_ach_ultraLabel6.Text = tot_achat.ToString("0");
                    tot_vent_ultraLabel6.Text = tot_vente.ToString("0");
                    tot_rect_ultraLabel6.Text = tot_rect.ToString("0");
                    tot_ach_irl_ultraLabel13.Text=tot_achat.ToString("0");
                    tot_vente_irl_ultraLabel14.Text = tot_vente.ToString("0");
                    // ac is 0.5 % of period sales, rounded half away from zero. For example, 12345
                    // sold gives 61.725, shown as 62 after the "( x 0,005 = " label. The
                    // cumulative gap turns red when its absolute value exceeds ac.
                    decimal ac =  Math.Round(tot_vente * 5 / 1000, 0, MidpointRounding.AwayFromZero);
                    ecart_acc_irl_ultraLabel15.Text= ac.ToString("0")  +" )";

                    cumul_ecart_irl_ultraLabel16.Text = cumul_ecart.ToString("0");

                    // The percentage label is updated only when there were sales; with zero sales
                    // it keeps its previous text.
                    if (tot_vente!=0)
                    {
                        ecart_pourc_ultraLabel13.Text = Math.Round(cumul_ecart * 100 / tot_vente,2,MidpointRounding.AwayFromZero).ToString("0.00")+"%";
                    }

                    if (Math.Abs(cumul_ecart) > ac)
                    {
                        cumul_ecart_irl_ultraLabel16.Appearance.ForeColor = Color.Red;
                        ecart_pourc_ultraLabel13.Appearance.ForeColor = Color.Red;
                    }

                }

                // Computes cumulative figures from the start of the data up to @fin: net
                // registered invoice quantities and all adjustments. Their ratio is shown per
                // thousand beside the ‰ label. For example, -150 adjusted against 300000 bought
                // gives -0.50000.
                if (!_irl)
                {
                    bd.Cmd.CommandText = "select sum(case when fa_doc='A' then -ea_qte else ea_qte end) as cum_achats from elem_achat join facture_achat on ea_fac=fa_id  where ea_art=@art  and fa_date_facture<=@fin " +
                    " and fa_enregistrement is not null ";

                    DataTable dti = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dti);
                    decimal cum_ach = 0;
                    // SUM over no rows returns NULL, which reads back as empty text, so the
                    // cumulative value stays 0 in that case.
                    if (dti.Rows.Count>0 && dti.Rows[0]["cum_achats"].ToString().Trim()!="")
                    { cum_ach = System.Convert.ToDecimal(dti.Rows[0]["cum_achats"]); }
                    cum_achats_ultraLabel7.Text = cum_ach.ToString("0");
                    bd.Cmd.CommandText = "select sum(msa_qte) as rect from modif_stock_article   where msa_art=@art  and msa_date_appli<=@fin ";

                    DataTable dtr = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dtr);
                    decimal cum_rect = 0;
                    if (dtr.Rows.Count > 0 && dtr.Rows[0]["rect"].ToString().Trim() != "")
                    { cum_rect = System.Convert.ToDecimal(dtr.Rows[0]["rect"]); }
                    cum_rect_ultraLabel9.Text = cum_rect.ToString("0");
                    // No ratio is written when nothing was bought, so the label keeps its previous
                    // text.
                    if (cum_ach != 0)
                    {
                        pourm_achat_ultraLabel7.Text = (cum_rect * 1000 / cum_ach).ToString("0.00000");
                    }
                }

                // Column visibility depends on the mode. The IRL view keeps the theoretical
                // inventory, physical inventory, gap and cumulative columns, and hides closing,
                // percentage, adjustment and raw gauge-gap columns. The standard view does the
                // reverse.
                if (_irl)
                {
                    ultraGrid1.DisplayLayout.Bands[0].Columns["DEBUT"].Header.Caption = "Ouverture";
                    ultraGrid1.DisplayLayout.Bands[0].Columns["FIN"].Hidden=true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["pourc_vente"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["RECTIF"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["ECART"].Hidden = true;
                }
                else
                {
                    ultraGrid1.DisplayLayout.Bands[0].Columns["inv_th"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["inv_phys"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["CUMUL"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["ecartirl"].Hidden = true;
                }
                ultraGrid1.Visible = true;
                // SOCIETE, CARBURANT and PERIODE are label-only columns on the top row of the
                // designer's row layout. Their captions form a title line with company, fuel and
                // period.
                ultraGrid1.DisplayLayout.Bands[0].Columns["SOCIETE"].Header.Caption = Class_societe._nom_courant;
                ultraGrid1.DisplayLayout.Bands[0].Columns["CARBURANT"].Header.Caption = carb_comboBox1.Text;
                ultraGrid1.DisplayLayout.Bands[0].Columns["PERIODE"].Header.Caption = "du " + deb_ultraDateTimeEditor1.DateTime.ToShortDateString() + " au " + fin_ultraDateTimeEditor2.DateTime.ToShortDateString();

            }
            catch (Exception t) { ClassErreur.Erreur(t.ToString(), Class_societe._nom_courant + " " + Class_var.NO_APP); }
        }
        /// <summary>
        /// Loads the IRL sheet, where each day's physical gauge reading resets the running stock.
        /// It first saves the evening-gauging choice, then derives an opening stock from positions
        /// and gauge readings. It then fetches session and invoice rows with their matching reading
        /// and walks them, computing theoretical inventory, physical inventory, daily gap and
        /// cumulative gap.
        /// </summary>
        void ChargerIrl()
        {
            try
            {
                String msa_req = "select msa_qte,msa_date_appli from modif_stock_article where msa_art=@art and msa_date_appli " +
                " in (select max(msa_date_appli) from modif_stock_article where msa_art=@art and msa_date_appli<@deb)";

                // Unlike ChargerInfos, the sum is left NULL when no position exists. That NULL
                // triggers the "stock de départ non trouvé" message below.
                String ps_req = "select sum(ps_qte) as ps_qte from position_stock where ps_art=@art and ps_date in " +
                "(select max(ps_date) from position_stock where ps_art=@art and ps_date<@deb) ";



                // Same row set as ChargerInfos, except for two columns. JAUGE is the earliest real
                // reading on the day after the session closes, and ECART is left NULL so the row
                // walk can compute it.
                string req = "select null as DOC ,  cais_fin as DATE,null as DEBUT, " +
                "(select case when sum(case when fa_doc='A' then -ea_qte else ea_qte end) is null then 0 else  sum(case when fa_doc='A' then -ea_qte else ea_qte end) end from elem_achat join facture_achat on ea_fac=fa_id  where ea_art=@art  and convert(varchar(10),fa_date_facture,103)=convert(varchar(10),cais_fin,103)  and fa_enregistrement is not null) " +
                " + " +
                "(select case when sum(eb_qte) is null then 0 else sum(eb_qte) end  from elem_bon join bon_livraison on bl_id=eb_bon and bl_saisi='O' " +
                " where eb_art=@art and convert(varchar(10),bl_date_bon,103)=convert(varchar(10),cais_fin,103) )  as ACHATS, (select(sum(v_qte)) from vente  " +
                "where v_caisse=cais_id and v_art=@art " +
                ")  as VENTES , null as FIN, (select top 1 JAUG_stk_reel from jaugeage  " +
                "where convert(varchar(10),jaug_date,103)=convert(varchar(10),dateadd(d,1,cais_fin),103) and jaug_carburant=@art order by jaug_date asc" +
                ")  as JAUGE,  null as ECART , (select sum(msa_qte) from modif_stock_article  " +
                " where msa_art=@art and  convert(varchar(10),msa_date_appli,103)=convert(varchar(10),cais_fin,103) " +
                ")  as RECTIF,  (select avg(JAUG_eau) from jaugeage  " +
                "where convert(varchar(10),jaug_date,103)=convert(varchar(10),cais_fin,103) and jaug_carburant=@art" +
                ")  as EAU  from caisse where cais_fin>=@deb and cais_fin<@fin " +
                " union " +
                "select  'F' as DOC ,  fa_date_facture as DATE, null as DEBUT," +
                "sum(case when fa_doc='A' then -ea_qte else ea_qte end) as ACHATS,  null as VENTES, null as FIN, null as JAUGE,null as ECART,null as RECTIF,null as EAU " +
                " from elem_achat join facture_achat on ea_fac=fa_id  where ea_art=@art " +
                " and fa_date_facture>=@deb and fa_date_facture<@fin " +
                " and convert(varchar(10),fa_date_facture,103) not in (select convert(varchar(10),cais_fin,103)   " +
                " from caisse ) " +
                " " +
                " group by fa_date_facture  " +
                " order by DATE asc";


                // With evening gauging, the reading comes from the session's own day (a 0-day
                // offset) instead of the following day. This matches the box's "gauging done in
                // the evening" label.
                if (soir_checkBox1.Checked)
                {
                    req = "select null as DOC ,  cais_fin as DATE,null as DEBUT, " +
                    "(select case when sum(case when fa_doc='A' then -ea_qte else ea_qte end) is null then 0 else  sum(case when fa_doc='A' then -ea_qte else ea_qte end) end from elem_achat join facture_achat on ea_fac=fa_id  where ea_art=@art  and convert(varchar(10),fa_date_facture,103)=convert(varchar(10),cais_fin,103)  and fa_enregistrement is not null) " +
                    " + " +
                    "(select case when sum(eb_qte) is null then 0 else sum(eb_qte) end  from elem_bon join bon_livraison on bl_id=eb_bon and bl_saisi='O' " +
                    " where eb_art=@art and convert(varchar(10),bl_date_bon,103)=convert(varchar(10),cais_fin,103) )  as ACHATS, (select(sum(v_qte)) from vente  " +
                    "where v_caisse=cais_id and v_art=@art " +
                    ")  as VENTES , null as FIN, (select top 1 JAUG_stk_reel from jaugeage  " +
                    "where convert(varchar(10),jaug_date,103)=convert(varchar(10),dateadd(d,0,cais_fin),103) and jaug_carburant=@art order by jaug_date asc" +
                    ")  as JAUGE,  null as ECART , (select sum(msa_qte) from modif_stock_article  " +
                    " where msa_art=@art and  convert(varchar(10),msa_date_appli,103)=convert(varchar(10),cais_fin,103) " +
                    ")  as RECTIF,  (select avg(JAUG_eau) from jaugeage  " +
                    "where convert(varchar(10),jaug_date,103)=convert(varchar(10),cais_fin,103) and jaug_carburant=@art" +
                    ")  as EAU  from caisse where cais_fin>=@deb and cais_fin<@fin " +
                    " union " +
                    "select  'F' as DOC ,  fa_date_facture as DATE, null as DEBUT," +
                    "sum(case when fa_doc='A' then -ea_qte else ea_qte end) as ACHATS,  null as VENTES, null as FIN, null as JAUGE,null as ECART,null as RECTIF,null as EAU " +
                    " from elem_achat join facture_achat on ea_fac=fa_id  where ea_art=@art " +
                    " and fa_date_facture>=@deb and fa_date_facture<@fin " +
                    " and convert(varchar(10),fa_date_facture,103) not in (select convert(varchar(10),cais_fin,103)   " +
                    " from caisse ) " +
                    " " +
                    " group by fa_date_facture  " +
                    " order by DATE asc";
                }


                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance(), 9999999);

                // Saves the evening-gauging choice as parameter 22 on every load. The row is
                // inserted the first time and its value and user are updated afterwards, so Raz
                // can restore the choice next time the form opens.
                bd.Cmd.CommandText = "if not exists (select pd_id from param_divers where pd_id=22) insert into param_divers (pd_id,pd_libelle,pd_valeur,pd_util) " +
                " values (@pd_id,@pd_libelle,@pd_valeur,@pd_util) else update param_divers set pd_valeur=@pd_valeur,pd_util=@pd_util where pd_id=@pd_id ";
                bd.AjouterParam("@pd_id", 22);
                bd.AjouterParam("@pd_libelle", "JAUGEAGE SOIR");
                bd.AjouterParam("@pd_valeur", (soir_checkBox1.Checked ? "O" : "N"));
                bd.AjouterParam("@pd_util", Class_user._id);
                // ExecuteNonQuery needs an open connection, so the connection is opened and closed
                // around the call. The adapter's Fill calls below open and close a closed
                // connection themselves.
                bd.Cmd.Connection.Open();
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.Connection.Close();


                // These parameters join the upsert's parameters on the same command; each later
                // query refers only to the names it uses.
                bd.AjouterParam("@deb", deb_ultraDateTimeEditor1.DateTime.Date);
                bd.AjouterParam("@fin", fin_ultraDateTimeEditor2.DateTime.Date.AddDays(1));
                bd.AjouterParam("@art", System.Convert.ToInt32(carb_comboBox1.SelectedValue));

                bd.Cmd.CommandText = msa_req;
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                decimal debut_courant = 0;
                DateTime date_rect = Class_constantes.date_nulle;
                if (dt.Rows.Count > 0)
                {
                    date_rect = System.Convert.ToDateTime(dt.Rows[0]["msa_date_appli"]);
                    debut_courant = System.Convert.ToDecimal(dt.Rows[0]["msa_qte"]);
                    dern_rec_ultraLabel5.Text = "Rectif au " + date_rect.ToShortDateString() + " :";
                    dern_rec_val_ultraLabel6.Text = debut_courant.ToString("0");
                }
                else
                {
                    dern_rec_val_ultraLabel6.Text = "Jamais";
                }

                decimal taux = 0;
                String req_taux = "select sum(v_qte) as vent from caisse join vente on cais_id=v_caisse " +
                    " and v_art=@art and cais_fin>=@datrec and cais_fin<@deb ";

                DataTable dtt = new DataTable();
                bd.Cmd.CommandText = req_taux;
                bd.AjouterParam("@datrec", date_rect);
                if (date_rect != Class_constantes.date_nulle)
                {
                    bd.DataAdapter.Fill(dtt);
                    if (dtt.Rows.Count > 0 && dtt.Rows[0]["vent"].ToString().Trim() != "")
                    {
                        taux = System.Convert.ToDecimal(dtt.Rows[0]["vent"]);
                    }
                }



                bd.Cmd.CommandText = ps_req;

                DataTable dps = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dps);
                decimal debut_courant_th = 0;
                decimal debut_courant_init = 0;
                // The opening is missing when no position exists before the start or the sum is
                // NULL. The user is warned and the opening stays 0.
                if (dps.Rows.Count > 0 && dps.Rows[0]["ps_qte"] != System.DBNull.Value)
                {
                    debut_courant_th = System.Convert.ToDecimal(dps.Rows[0]["ps_qte"]);
                    debut_courant_init = debut_courant_th;
                }
                else{ MessageBox.Show("stock de départ non trouvé!"); }

                // The IRL opening prefers a physical reading over the stock position.
                if (_irl)
                {
                    bd.Cmd.CommandText = "select top 1 * from jaugeage where jaug_date>=@deb and jaug_carburant=@art order by jaug_date asc  ";
                    DataTable dj = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dj);
                    bool ouverture_trouvee = false;
                    if (dj.Rows.Count > 0)
                    {
                        if (System.Convert.ToDateTime(dj.Rows[0]["jaug_date"]).Date == deb_ultraDateTimeEditor1.DateTime.Date)
                        {
                            // Only a morning reading (hour below 10) on the start day is taken as
                            // the opening. A reading at 08:30 is used; one at 18:00 is not, and
                            // the code falls back to earlier readings.
                            if (System.Convert.ToDateTime(dj.Rows[0]["jaug_date"]).Hour < 10)
                            {
                                debut_courant_th = System.Convert.ToDecimal(dj.Rows[0]["jaug_stk_reel"]);
                                ouverture_trouvee = true;
                            }
                        }
                    }
                    if (!ouverture_trouvee)
                    {
                        bd.Cmd.CommandText = "select top 1 * from jaugeage where jaug_date<@deb and jaug_carburant=@art order by jaug_date desc  ";
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        // dj is cleared first because Fill appends to a table that already has
                        // rows. Rows[0] must be the latest earlier reading, not the leftover
                        // start-day row.
                        dj.Clear();
                        bd.DataAdapter.Fill(dj);
                        if (dj.Rows.Count > 0)
                        {

                            // With evening gauging, a reading from the day before the start day is
                            // taken directly as the opening stock.
                            if (soir_checkBox1.Checked)
                            {
                                if (System.Convert.ToDateTime(dj.Rows[0]["jaug_date"]).Date == deb_ultraDateTimeEditor1.DateTime.Date.AddDays(-1))
                                {
                                    debut_courant_th = System.Convert.ToDecimal(dj.Rows[0]["jaug_stk_reel"]);
                                    ouverture_trouvee = true;
                                }
                            }

                            if (!ouverture_trouvee)
                            {
                                // Otherwise the opening is the stock position corrected by the
                                // last known gauge gap. For example, a position of 10000 with a
                                // last reading of 9950 real against 10000 theoretical gives 9950.
                                // With no earlier reading the position stands.
                                debut_courant_th = debut_courant_th + System.Convert.ToDecimal(dj.Rows[0]["jaug_stk_reel"]) - System.Convert.ToDecimal(dj.Rows[0]["jaug_stk_th"]);
                            }

                        }
                    }
                }

                bd.Cmd.CommandText = req;



                DataTable da = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(da);
                ultraGrid1.DataSource = da;



                decimal debut = debut_courant_th;
                decimal fin_1 = 0;

                tot_achat = 0;
                tot_vente = 0;
                tot_rect = 0;
                decimal cumul_ecart = 0;

                if (ultraGrid1.Rows.Count > 0)
                {
                    DateTime d1 = System.Convert.ToDateTime("01/01/1980");
                    ultraGrid1.Rows[0].Cells["DEBUT"].Value = debut_courant_th;
                    String doc_date = "";

                    foreach (UltraGridRow ugr in ultraGrid1.Rows)

                    {
                        ugr.Cells["DEBUT"].Value = debut;
                        fin_1 = debut;
                        if (ugr.Cells["ACHATS"].Value != System.DBNull.Value)
                        {
                            // Repeated same-day purchases on session rows are zeroed as in
                            // ChargerInfos, but this repeat test uses only date and DOC.
                            if (d1.Date != System.Convert.ToDateTime(ugr.Cells["DATE"].Value).Date || doc_date != ugr.Cells["DOC"].Text)
                            {
                                fin_1 = fin_1 + System.Convert.ToDecimal(ugr.Cells["ACHATS"].Value);
                                tot_achat += System.Convert.ToDecimal(ugr.Cells["ACHATS"].Value);
                            }
                            else
                            {
                                ugr.Cells["ACHATS"].Value = 0;
                            }
                            
                        }
                        if (ugr.Cells["VENTES"].Value != System.DBNull.Value)
                        {
                            fin_1 = fin_1 - System.Convert.ToDecimal(ugr.Cells["VENTES"].Value);
                            tot_vente += System.Convert.ToDecimal(ugr.Cells["VENTES"].Value);
                            taux += System.Convert.ToDecimal(ugr.Cells["VENTES"].Value);
                        }
                        ugr.Cells["inv_th"].Value = fin_1;
                        // A row with a gauge reading takes it as the physical inventory. Without
                        // one, the physical inventory equals the theoretical, so the row's gap is
                        // 0 and the cumulative gap is unchanged.
                        if (ugr.Cells["JAUGE"].Text.Trim().Length > 0)
                        {
                            ugr.Cells["inv_phys"].Value = ugr.Cells["JAUGE"].Value;
                        }
                        else
                        {
                            ugr.Cells["inv_phys"].Value = fin_1;
                        }
                        // The gap is physical minus theoretical and is added to the cumulative
                        // gap. Adding it to fin_1 makes the row close on the physical figure,
                        // which becomes the next opening. Example: opening 5000 and sales 800 give
                        // theoretical 4200; a reading of 4180 gives gap -20, closing 4180 and next
                        // opening 4180.
                        ugr.Cells["ECART"].Value = System.Convert.ToDecimal(ugr.Cells["inv_phys"].Value) - fin_1;
                        cumul_ecart = cumul_ecart + System.Convert.ToDecimal(ugr.Cells["inv_phys"].Value) - fin_1;
                        if (ugr.Cells["ECART"].Value != System.DBNull.Value)
                        {
                            ugr.Cells["ecartirl"].Value = System.Convert.ToDecimal(ugr.Cells["ECART"].Value);
                            fin_1 = fin_1 + System.Convert.ToDecimal(ugr.Cells["ECART"].Value);
                        }


                        ugr.Cells["CUMUL"].Value = cumul_ecart;

                        ugr.Cells["FIN"].Value = fin_1;
                        debut = fin_1;
                        // RECTIF is skipped here because ChargerInfos calls this method only when
                        // _irl is set, so tot_rect stays 0.
                        if (ugr.Cells["RECTIF"].Value != System.DBNull.Value && !_irl)
                        {
                            debut = debut + System.Convert.ToDecimal(ugr.Cells["RECTIF"].Value);
                            tot_rect += System.Convert.ToDecimal(ugr.Cells["RECTIF"].Value);
                            taux = 0;
                        }
                        d1 = System.Convert.ToDateTime(ugr.Cells["DATE"].Value);
                        doc_date = ugr.Cells["DOC"].Text;
                    }

                    tot_ach_ultraLabel6.Text = tot_achat.ToString("0");
                    tot_vent_ultraLabel6.Text = tot_vente.ToString("0");
                    tot_rect_ultraLabel6.Text = tot_rect.ToString("0");
                    tot_ach_irl_ultraLabel13.Text = tot_achat.ToString("0");
                    tot_vente_irl_ultraLabel14.Text = tot_vente.ToString("0");
                    // Same 0.5 % threshold as ChargerInfos. The percentage text is written after
                    // the colour check, but both labels turn red together.
                    decimal ac = Math.Round(tot_vente * 5 / 1000, 0, MidpointRounding.AwayFromZero);
                    ecart_acc_irl_ultraLabel15.Text = ac.ToString("0") + " )";

                    cumul_ecart_irl_ultraLabel16.Text = cumul_ecart.ToString("0");


                    if (Math.Abs(cumul_ecart) > ac)
                    {
                        cumul_ecart_irl_ultraLabel16.Appearance.ForeColor = Color.Red;
                        ecart_pourc_ultraLabel13.Appearance.ForeColor = Color.Red;
                    }
                    if (tot_vente != 0)
                    {
                        ecart_pourc_ultraLabel13.Text = Math.Round(cumul_ecart * 100 / tot_vente, 2, MidpointRounding.AwayFromZero).ToString("0.00") + "%";
                    }
                }




             

                if (!_irl)
                {
                    bd.Cmd.CommandText = "select sum(case when fa_doc='A' then -ea_qte else ea_qte end) as cum_achats from elem_achat join facture_achat on ea_fac=fa_id  where ea_art=@art  and fa_date_facture<=@fin " +
                    " and fa_enregistrement is not null ";

                    DataTable dti = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dti);
                    decimal cum_ach = 0;
                    if (dti.Rows.Count>0 && dti.Rows[0]["cum_achats"].ToString().Trim()!="")
                    { cum_ach = System.Convert.ToDecimal(dti.Rows[0]["cum_achats"]); }
                    cum_achats_ultraLabel7.Text = cum_ach.ToString("0");
                    bd.Cmd.CommandText = "select sum(msa_qte) as rect from modif_stock_article   where msa_art=@art  and msa_date_appli<=@fin ";

                    DataTable dtr = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dtr);
                    decimal cum_rect = 0;
                    if (dtr.Rows.Count > 0 && dtr.Rows[0]["rect"].ToString().Trim() != "")
                    { cum_rect = System.Convert.ToDecimal(dtr.Rows[0]["rect"]); }
                    cum_rect_ultraLabel9.Text = cum_rect.ToString("0");
                    if (cum_ach != 0)
                    {
                        pourm_achat_ultraLabel7.Text = (cum_rect * 1000 / cum_ach).ToString("0.00000");
                    }
                }
                ultraGrid1.Visible = true;
                ultraGrid1.DisplayLayout.Bands[0].Columns["SOCIETE"].Header.Caption = Class_societe._nom_courant;
                ultraGrid1.DisplayLayout.Bands[0].Columns["CARBURANT"].Header.Caption = carb_comboBox1.Text;
                ultraGrid1.DisplayLayout.Bands[0].Columns["PERIODE"].Header.Caption = "du " + deb_ultraDateTimeEditor1.DateTime.ToShortDateString() + " au " + fin_ultraDateTimeEditor2.DateTime.ToShortDateString();

                // Same column switch as ChargerInfos, applied after the title captions here.
                if (_irl)
                {
                    ultraGrid1.DisplayLayout.Bands[0].Columns["DEBUT"].Header.Caption = "Ouverture";
                    ultraGrid1.DisplayLayout.Bands[0].Columns["FIN"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["pourc_vente"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["RECTIF"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["ECART"].Hidden = true;
                }
                else
                {
                    ultraGrid1.DisplayLayout.Bands[0].Columns["inv_th"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["inv_phys"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["CUMUL"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["ecartirl"].Hidden = true;
                }

            }
            catch (Exception t) { ClassErreur.Erreur(t.ToString(), Class_societe._nom_courant + " " + Class_var.NO_APP); }


            }
        /// <summary>
        /// Prints the grid to the printer through the Infragistics print document, with a header
        /// describing the sheet and its totals. The header text is rebuilt on every call because
        /// the page handler blanks it after the first page.
        /// </summary>
        void Imprimer()
        {
            try
            {
                // The right-hand header shows the current company's name and its legal name.
                ultraGridPrintDocument1.Header.TextRight = Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " ) ";
                if (!_irl)
                {
                    ultraGridPrintDocument1.Header.TextCenter ="\n\nFICHE GESTION STOCK " + carb_comboBox1.Text+"\nPériode du "+deb_ultraDateTimeEditor1.DateTime.ToShortDateString()+" au "+fin_ultraDateTimeEditor2.DateTime.ToShortDateString();


                    ultraGridPrintDocument1.DocumentName = ultraGridPrintDocument1.Header.TextCenter;
                    // The leading line breaks push the totals below the centred title. The text
                    // reuses the summary labels, so it shows the values from the last load.
                    ultraGridPrintDocument1.Header.TextLeft ="\n\n\n\n\n\nTOTAUX :        Achats : " + tot_achat.ToString("0") +
                    "    Ventes : " + tot_vente.ToString("0") +"    Rectifs : "+tot_rect.ToString("0")+"\nNb : Les % par rapport aux ventes sont données pour le cumul des ventes depuis la dernière rectification"+
                    "\n"+ dern_rec_ultraLabel5.Text+" : "+dern_rec_val_ultraLabel6.Text+"\nCumul achats : "+cum_achats_ultraLabel7.Text+"     Rectifs : "+cum_rect_ultraLabel9.Text+" => "+
                    pourm_achat_ultraLabel7.Text+" "+ultraLabel9.Text+"\n   \n";

                }
                else
                {
                    ultraGridPrintDocument1.Header.TextCenter = "\n\nVARIATIONS DE STOCK (IRL) " + carb_comboBox1.Text + "\nPériode du " + deb_ultraDateTimeEditor1.DateTime.ToShortDateString() + " au " + fin_ultraDateTimeEditor2.DateTime.ToShortDateString();


                    ultraGridPrintDocument1.DocumentName = ultraGridPrintDocument1.Header.TextCenter;
                    // The IRL header recomputes the 0.5 % allowance from tot_vente and copies the
                    // cumulative-gap and percentage labels as displayed.
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n\n\n\n\nTOTAUX :        Achats : " + tot_achat.ToString("0") +
                    "    Ventes : " + tot_vente.ToString("0") + "   ( x 0,005 = "+Math.Round(tot_vente * 5 / 1000, 0, MidpointRounding.AwayFromZero).ToString("0")+" )    Cumul écart = "
                    +cumul_ecart_irl_ultraLabel16.Text+ " ("+ecart_pourc_ultraLabel13.Text+")\n   \n";
                }
                ultraGridPrintDocument1.OriginAtMargins = false;
                ultraGridPrintDocument1.Header.Appearance.FontData.SizeInPoints = 11;
                ultraGridPrintDocument1.Footer.Appearance.FontData.SizeInPoints = 10;
                // The same margin applies to all four sides; PageSettings margins are in
                // hundredths of an inch.
                int m = 30;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = m;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = m;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = m;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = m;


                // Print sends the document without showing a printer dialog, using the document's
                // default printer settings.
                ultraGridPrintDocument1.Print();

            }
            catch (Exception t) { ClassErreur.Erreur(t.ToString(), Class_societe._nom_courant + " " + Class_var.NO_APP); }
        }
        /// <summary>
        /// Exports the grid to an .xlsx file the user names, after appending a single totals row
        /// that carries the summary text.
        /// </summary>
        void Excel()
        {
            try
            {
                saveFileDialog1.DefaultExt = ".xlsx";
                if (_irl)
                {
                    // Slashes are stripped from the short dates so they can appear in a file name;
                    // a dd/mm/yyyy date becomes ddmmyyyy.
                    saveFileDialog1.FileName = "VARIATIONS DE STOCK (IRL) " + carb_comboBox1.Text + "  Période du " + deb_ultraDateTimeEditor1.DateTime.ToShortDateString().Replace("/", "") + " au " + fin_ultraDateTimeEditor2.DateTime.ToShortDateString().Replace("/", "");

                    // The grid is scanned for a row tagged TOT, so exporting several times after
                    // one load adds the totals row only once. A new load rebinds the grid and
                    // drops that row.
                    bool trouve= false;
                    foreach (UltraGridRow ugr in ultraGrid1.Rows)
                    {
                        if (ugr.Tag != null && ugr.Tag.ToString() == "TOT")
                        {
                           trouve=true;
                        }
                    }
                    if (!trouve)
                    {
                        // AddNew appends a row to the bound band, and the normally hidden col
                        // column is shown to hold the totals text. The row is added before the
                        // save dialog, so it stays in the grid even if the dialog is cancelled.
                        UltraGridRow row = ultraGrid1.DisplayLayout.Bands[0].AddNew();
                        row.Tag = "TOT";
                        ultraGrid1.DisplayLayout.Bands[0].Columns["col"].Hidden = false;
                        row.Cells["col"].Value = "TOTAUX :        Achats : " + tot_achat.ToString("0") + "    Ventes : " + tot_vente.ToString("0") + "   ( x 0,005 = "+Math.Round( tot_vente * 5 / 1000,0,MidpointRounding.AwayFromZero).ToString("0")
                            +" )    Cumul écart = "  + cumul_ecart_irl_ultraLabel16.Text + " ("+ecart_pourc_ultraLabel13.Text+")";

                    }
                }
                else
                {
                    saveFileDialog1.FileName = "FICHE GESTION STOCK CARBURANT " + carb_comboBox1.Text + "  Période du " + deb_ultraDateTimeEditor1.DateTime.ToShortDateString().Replace("/", "") + " au " + fin_ultraDateTimeEditor2.DateTime.ToShortDateString().Replace("/", "");
                    bool trouve = false;
                    foreach (UltraGridRow ugr in ultraGrid1.Rows)
                    {
                        if (ugr.Tag != null && ugr.Tag.ToString() == "TOT")
                        {
                            trouve = true;
                        }
                    }

                    if (!trouve)
                    {
                        UltraGridRow row = ultraGrid1.DisplayLayout.Bands[0].AddNew();
                        row.Tag = "TOT";
                        ultraGrid1.DisplayLayout.Bands[0].Columns["col"].Hidden = false;
                        row.Cells["col"].Value = " TOTAUX :        Achats: " + tot_achat.ToString("0") +
                        "    Ventes : " + tot_vente.ToString("0") + "    Rectifs : " + tot_rect.ToString("0") + "\nNb : Les % par rapport aux ventes sont données pour le cumul des ventes depuis la dernière rectification" +
                        "\n" + dern_rec_ultraLabel5.Text + " : " + dern_rec_val_ultraLabel6.Text + "\nCumul achats : " + cum_achats_ultraLabel7.Text + "     Rectifs : " + cum_rect_ultraLabel9.Text + " => " +
                        pourm_achat_ultraLabel7.Text + " " + ultraLabel9.Text;
                    }
                }
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // The exporter writes every visible grid row, including the TOT row, to the
                    // chosen path.
                    ultraGridExcelExporter1.Export(ultraGrid1, saveFileDialog1.FileName);
                }
            }
            catch (Exception t) { ClassErreur.Erreur(t.ToString(), Class_societe._nom_courant + " " + Class_var.NO_APP); }
        }
		/// <summary>
		/// Reloads the sheet for the current dates and fuel; this is the only path to ChargerInfos.
		/// </summary>
		void Valid_ultraButton1_Click(object sender, EventArgs e)
		{
			ChargerInfos();
		}
        
		/// <summary>
		/// Form Load only prepares the criteria; no sheet is loaded until Valider is pressed.
		/// </summary>
		void Form_fiche_gestion_stock_Load(object sender, EventArgs e)
		{
			Raz();
		}
        void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }
        /// <summary>
        /// KeyPreview is set on the form, so these keys arrive before the focused control sees
        /// them. Escape disposes the form, Ctrl+P prints, and Enter is turned into Tab to move to
        /// the next field.
        /// </summary>
        void Form_fiche_gestion_stock_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Dispose();
            }
            else if (e.KeyCode == Keys.P && e.Control == true)
            {
                Imprimer();
            }
            else if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
            }
        }
        void Excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }
        /// <summary>
        /// Empty handlers wired to the print document; of these events, only PagePrinting does any
        /// work.
        /// </summary>
        void UltraGridPrintDocument1_PageFooterPrinting(object sender, Infragistics.Win.Printing.HeaderFooterPrintingEventArgs e)
        {
        }
        /// <summary>
        /// Runs before each page. It writes the page number in the footer and, from page 2 on,
        /// blanks the header title and totals so they appear only on the first page.
        /// </summary>
        void UltraGridPrintDocument1_PagePrinting(object sender, Infragistics.Win.Printing.PagePrintingEventArgs e)
        {
            try
            {
                ultraGridPrintDocument1.Footer.TextRight = e.Document.PageNumber.ToString();
                if (e.Document.PageNumber > 1)
                {
                    ultraGridPrintDocument1.Header.TextCenter = "";
                    ultraGridPrintDocument1.Header.TextLeft = "";
                }
            }
            catch (Exception t) { ClassErreur.Erreur(t.ToString(), Class_societe._nom_courant + " " + Class_var.NO_APP); }
        }
        void UltraGridPrintDocument1_PageHeaderPrinting(object sender, Infragistics.Win.Printing.HeaderFooterPrintingEventArgs e)
        {
        }
        void UltraGridPrintDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
        }
        void UltraGridPrintDocument1_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
        }
        void UltraGridPrintDocument1_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
        }
        /// <summary>
        /// Shared by both date editors. Selecting all text on entry lets a typed date replace the
        /// old one.
        /// </summary>
        void Deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            try
            {
                ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)sender).SelectAll();
            }
            catch (Exception t) { ClassErreur.Erreur(t.ToString(), Class_societe._nom_courant + " v." + Class_var.NO_APP); }
        }
        
        #region INITIALISATION DES COMPOSANTS
        /// <summary>
        /// Disposes the container holding the print document, Excel exporter and binding source
        /// along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

        /// <summary>
        /// Designer-built layout. The grid band predefines every column key the code reads or
        /// writes by name: the computed pourc_vente, inv_th, inv_phys and ecartirl, the hidden DOC,
        /// NUMDOC and col, and the label-only title columns. Renaming a key here breaks the lookups
        /// in ChargerInfos, ChargerIrl and Excel. The combo binds the carburant table filled by
        /// Raz, showing art_libelle and returning art_id.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFicheGestionStock));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DATE");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DEBUT");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ACHATS");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VENTES");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FIN");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JAUGE");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ECART");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RECTIF");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EAU");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pourc_vente", 0);
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inv_th", 1);
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inv_phys", 2);
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ecartirl", 3);
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cumul", 4);
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SOCIETE", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CARBURANT", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PERIODE", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DOC", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NUMDOC", 9);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("col", 10);
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.rectif_checkBox1 = new System.Windows.Forms.CheckBox();
            this.soir_checkBox1 = new System.Windows.Forms.CheckBox();
            this.valid_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.carb_comboBox1 = new System.Windows.Forms.ComboBox();
            this.carburantBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet_2 = new BraleZo.GestionCommerciale.datasets.DataSet_2();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.fin_ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.deb_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.carburantTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_2TableAdapters.carburantTableAdapter();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.irl_panel1 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ecart_pourc_ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.cumul_ecart_irl_ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ecart_acc_irl_ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.tot_vente_irl_ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.tot_ach_irl_ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.fich_panel1 = new System.Windows.Forms.Panel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.tot_vent_ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.pourm_achat_ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.tot_ach_ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.cum_rect_ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.tot_ecart_ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.dern_rec_ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.cum_achats_ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.dern_rec_val_ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.tot_rect_ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.carburantBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            this.irl_panel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.fich_panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.excel_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(2, 2);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(988, 26);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // impr_toolStripButton1
            // 
            this.impr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("impr_toolStripButton1.Image")));
            this.impr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Size = new System.Drawing.Size(156, 23);
            this.impr_toolStripButton1.Text = "Imprimer (ctrl+P)";
            this.impr_toolStripButton1.Click += new System.EventHandler(this.Impr_toolStripButton1_Click);
            // 
            // excel_toolStripButton1
            // 
            this.excel_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("excel_toolStripButton1.Image")));
            this.excel_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.excel_toolStripButton1.Name = "excel_toolStripButton1";
            this.excel_toolStripButton1.Size = new System.Drawing.Size(65, 23);
            this.excel_toolStripButton1.Text = "Excel";
            this.excel_toolStripButton1.Click += new System.EventHandler(this.Excel_toolStripButton1_Click);
            // 
            // ultraGroupBox1
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance1;
            this.ultraGroupBox1.Controls.Add(this.rectif_checkBox1);
            this.ultraGroupBox1.Controls.Add(this.soir_checkBox1);
            this.ultraGroupBox1.Controls.Add(this.valid_ultraButton1);
            this.ultraGroupBox1.Controls.Add(this.carb_comboBox1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Controls.Add(this.fin_ultraDateTimeEditor2);
            this.ultraGroupBox1.Controls.Add(this.deb_ultraDateTimeEditor1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Location = new System.Drawing.Point(2, 28);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(988, 61);
            this.ultraGroupBox1.TabIndex = 48;
            // 
            // rectif_checkBox1
            // 
            this.rectif_checkBox1.AutoSize = true;
            this.rectif_checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.rectif_checkBox1.Location = new System.Drawing.Point(646, 37);
            this.rectif_checkBox1.Name = "rectif_checkBox1";
            this.rectif_checkBox1.Size = new System.Drawing.Size(301, 24);
            this.rectif_checkBox1.TabIndex = 11;
            this.rectif_checkBox1.Text = "Prendre en compte rectif pour stock fin";
            this.rectif_checkBox1.UseVisualStyleBackColor = false;
            // 
            // soir_checkBox1
            // 
            this.soir_checkBox1.AutoSize = true;
            this.soir_checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.soir_checkBox1.Location = new System.Drawing.Point(646, 13);
            this.soir_checkBox1.Name = "soir_checkBox1";
            this.soir_checkBox1.Size = new System.Drawing.Size(207, 24);
            this.soir_checkBox1.TabIndex = 10;
            this.soir_checkBox1.Text = "Jaugeage effectué le soir";
            this.soir_checkBox1.UseVisualStyleBackColor = false;
            this.soir_checkBox1.Visible = false;
            // 
            // valid_ultraButton1
            // 
            appearance2.Image = resources.GetObject("appearance52.Image");
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.valid_ultraButton1.Appearance = appearance2;
            this.valid_ultraButton1.Location = new System.Drawing.Point(863, 10);
            this.valid_ultraButton1.Name = "valid_ultraButton1";
            this.valid_ultraButton1.Size = new System.Drawing.Size(116, 28);
            this.valid_ultraButton1.TabIndex = 9;
            this.valid_ultraButton1.Text = "Valider";
            this.valid_ultraButton1.Click += new System.EventHandler(this.Valid_ultraButton1_Click);
            // 
            // carb_comboBox1
            // 
            this.carb_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.carb_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.carb_comboBox1.DataSource = this.carburantBindingSource;
            this.carb_comboBox1.DisplayMember = "art_libelle";
            this.carb_comboBox1.FormattingEnabled = true;
            this.carb_comboBox1.Location = new System.Drawing.Point(488, 10);
            this.carb_comboBox1.Name = "carb_comboBox1";
            this.carb_comboBox1.Size = new System.Drawing.Size(152, 28);
            this.carb_comboBox1.TabIndex = 5;
            this.carb_comboBox1.ValueMember = "art_id";
            // 
            // carburantBindingSource
            // 
            this.carburantBindingSource.DataMember = "carburant";
            this.carburantBindingSource.DataSource = this.dataSet_2;
            // 
            // dataSet_2
            // 
            this.dataSet_2.DataSetName = "DataSet_2";
            this.dataSet_2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraLabel3
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance3;
            this.ultraLabel3.Location = new System.Drawing.Point(401, 13);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel3.TabIndex = 4;
            this.ultraLabel3.Text = "Carburant :";
            // 
            // fin_ultraDateTimeEditor2
            // 
            this.fin_ultraDateTimeEditor2.Location = new System.Drawing.Point(260, 8);
            this.fin_ultraDateTimeEditor2.Name = "fin_ultraDateTimeEditor2";
            this.fin_ultraDateTimeEditor2.Size = new System.Drawing.Size(122, 28);
            this.fin_ultraDateTimeEditor2.TabIndex = 3;
            this.fin_ultraDateTimeEditor2.Enter += new System.EventHandler(this.Deb_ultraDateTimeEditor2_Enter);
            // 
            // deb_ultraDateTimeEditor1
            // 
            this.deb_ultraDateTimeEditor1.Location = new System.Drawing.Point(99, 8);
            this.deb_ultraDateTimeEditor1.Name = "deb_ultraDateTimeEditor1";
            this.deb_ultraDateTimeEditor1.Size = new System.Drawing.Size(122, 28);
            this.deb_ultraDateTimeEditor1.TabIndex = 2;
            this.deb_ultraDateTimeEditor1.Enter += new System.EventHandler(this.Deb_ultraDateTimeEditor2_Enter);
            // 
            // ultraLabel2
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance4;
            this.ultraLabel2.Location = new System.Drawing.Point(227, 13);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(39, 23);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "au :";
            // 
            // ultraLabel1
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance5;
            this.ultraLabel1.Location = new System.Drawing.Point(6, 13);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Période du :";
            // 
            // ultraGroupBox2
            // 
            appearance6.BackColor = System.Drawing.Color.White;
            appearance6.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance6.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance6;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid1);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(2, 89);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(988, 441);
            this.ultraGroupBox2.TabIndex = 49;
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.BackColor2 = System.Drawing.Color.Transparent;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.ultraGrid1.DisplayLayout.Appearance = appearance7;
            appearance8.TextHAlignAsString = "Center";
            ultraGridColumn1.CellAppearance = appearance8;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn1.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(99, 0);
            ultraGridColumn1.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn1.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn1.Width = 110;
            appearance9.TextHAlignAsString = "Right";
            ultraGridColumn2.CellAppearance = appearance9;
            ultraGridColumn2.Format = "0";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn2.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn2.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn2.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn2.Width = 97;
            appearance10.TextHAlignAsString = "Right";
            ultraGridColumn3.CellAppearance = appearance10;
            ultraGridColumn3.Format = "0";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn3.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn3.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn3.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn3.Width = 88;
            appearance11.TextHAlignAsString = "Right";
            ultraGridColumn4.CellAppearance = appearance11;
            ultraGridColumn4.Format = "0";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn4.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn4.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn4.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn4.Width = 100;
            appearance12.TextHAlignAsString = "Right";
            ultraGridColumn5.CellAppearance = appearance12;
            ultraGridColumn5.Format = "0";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn5.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn5.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn5.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn5.Width = 110;
            appearance13.TextHAlignAsString = "Right";
            ultraGridColumn6.CellAppearance = appearance13;
            ultraGridColumn6.Format = "0";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn6.Width = 110;
            appearance14.TextHAlignAsString = "Right";
            ultraGridColumn7.CellAppearance = appearance14;
            ultraGridColumn7.Format = "0";
            ultraGridColumn7.Header.Caption = "ECART JAUGE";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn7.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn7.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn7.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn7.Width = 139;
            appearance15.TextHAlignAsString = "Right";
            ultraGridColumn8.CellAppearance = appearance15;
            ultraGridColumn8.Format = "0";
            ultraGridColumn8.Header.VisiblePosition = 8;
            ultraGridColumn8.RowLayoutColumnInfo.OriginX = 16;
            ultraGridColumn8.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn8.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn8.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn8.Width = 100;
            appearance16.TextHAlignAsString = "Right";
            ultraGridColumn9.CellAppearance = appearance16;
            ultraGridColumn9.Header.VisiblePosition = 13;
            ultraGridColumn9.RowLayoutColumnInfo.OriginX = 26;
            ultraGridColumn9.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn9.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn9.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn9.Width = 70;
            ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance17.TextHAlignAsString = "Right";
            ultraGridColumn10.CellAppearance = appearance17;
            ultraGridColumn10.Format = "0.0000";
            ultraGridColumn10.Header.Caption = "% vente";
            ultraGridColumn10.Header.VisiblePosition = 7;
            ultraGridColumn10.RowLayoutColumnInfo.OriginX = 14;
            ultraGridColumn10.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn10.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn10.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn10.Width = 76;
            appearance18.TextHAlignAsString = "Right";
            ultraGridColumn11.CellAppearance = appearance18;
            ultraGridColumn11.DataType = typeof(decimal);
            ultraGridColumn11.Format = "0";
            ultraGridColumn11.Header.Caption = "I. Théo";
            ultraGridColumn11.Header.VisiblePosition = 9;
            ultraGridColumn11.RowLayoutColumnInfo.OriginX = 18;
            ultraGridColumn11.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn11.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn11.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn11.Width = 99;
            appearance19.TextHAlignAsString = "Right";
            ultraGridColumn12.CellAppearance = appearance19;
            ultraGridColumn12.DataType = typeof(decimal);
            ultraGridColumn12.Format = "0";
            ultraGridColumn12.Header.Caption = "I. Phys";
            ultraGridColumn12.Header.VisiblePosition = 10;
            ultraGridColumn12.RowLayoutColumnInfo.OriginX = 20;
            ultraGridColumn12.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn12.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn12.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn12.Width = 87;
            appearance20.TextHAlignAsString = "Right";
            ultraGridColumn13.CellAppearance = appearance20;
            ultraGridColumn13.DataType = typeof(decimal);
            ultraGridColumn13.Format = "0";
            ultraGridColumn13.Header.Caption = "ECART";
            ultraGridColumn13.Header.VisiblePosition = 11;
            ultraGridColumn13.RowLayoutColumnInfo.OriginX = 22;
            ultraGridColumn13.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn13.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn13.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn13.Width = 75;
            appearance21.TextHAlignAsString = "Right";
            ultraGridColumn14.CellAppearance = appearance21;
            ultraGridColumn14.DataType = typeof(decimal);
            ultraGridColumn14.Format = "0";
            ultraGridColumn14.Header.Caption = "CUMUL";
            ultraGridColumn14.Header.VisiblePosition = 12;
            ultraGridColumn14.RowLayoutColumnInfo.OriginX = 24;
            ultraGridColumn14.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn14.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn14.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn14.Width = 78;
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn15.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
            ultraGridColumn15.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn15.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn15.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(284, 0);
            ultraGridColumn15.RowLayoutColumnInfo.SpanX = 6;
            ultraGridColumn15.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn16.Header.VisiblePosition = 15;
            ultraGridColumn16.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
            ultraGridColumn16.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn16.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn16.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(188, 0);
            ultraGridColumn16.RowLayoutColumnInfo.SpanX = 4;
            ultraGridColumn16.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn17.Header.VisiblePosition = 16;
            ultraGridColumn17.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
            ultraGridColumn17.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn17.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn17.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(249, 0);
            ultraGridColumn17.RowLayoutColumnInfo.SpanX = 4;
            ultraGridColumn17.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn18.Header.VisiblePosition = 17;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.Header.VisiblePosition = 18;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.Header.Caption = "";
            ultraGridColumn20.Header.VisiblePosition = 19;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn20.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn20.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn20.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(10, 0);
            ultraGridColumn20.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn20.RowLayoutColumnInfo.SpanY = 2;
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
            ultraGridColumn20});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid1.DisplayLayout.InterBandSpacing = 10;
            appearance22.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance22;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance23.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance23.ForeColor = System.Drawing.Color.White;
            appearance23.TextHAlignAsString = "Left";
            appearance23.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance23;
            appearance24.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance24;
            appearance25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance25.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance25;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 0;
            appearance26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance26.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance26.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance26;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid1.Location = new System.Drawing.Point(6, 6);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(976, 429);
            this.ultraGrid1.TabIndex = 48;
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            this.ultraGridPrintDocument1.Grid = this.ultraGrid1;
            appearance27.FontData.BoldAsString = "True";
            appearance27.FontData.SizeInPoints = 11F;
            this.ultraGridPrintDocument1.Header.Appearance = appearance27;
            this.ultraGridPrintDocument1.PagePrinting += new Infragistics.Win.Printing.PagePrintingEventHandler(this.UltraGridPrintDocument1_PagePrinting);
            this.ultraGridPrintDocument1.PageHeaderPrinting += new Infragistics.Win.Printing.HeaderFooterPrintingEventHandler(this.UltraGridPrintDocument1_PageHeaderPrinting);
            this.ultraGridPrintDocument1.PageFooterPrinting += new Infragistics.Win.Printing.HeaderFooterPrintingEventHandler(this.UltraGridPrintDocument1_PageFooterPrinting);
            this.ultraGridPrintDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.UltraGridPrintDocument1_BeginPrint);
            this.ultraGridPrintDocument1.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.UltraGridPrintDocument1_EndPrint);
            this.ultraGridPrintDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.UltraGridPrintDocument1_PrintPage);
            // 
            // carburantTableAdapter
            // 
            this.carburantTableAdapter.ClearBeforeFill = true;
            // 
            // ultraGroupBox3
            // 
            appearance28.BackColor = System.Drawing.Color.White;
            appearance28.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance28.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox3.ContentAreaAppearance = appearance28;
            this.ultraGroupBox3.Controls.Add(this.irl_panel1);
            this.ultraGroupBox3.Controls.Add(this.fich_panel1);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGroupBox3.Location = new System.Drawing.Point(2, 530);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(988, 134);
            this.ultraGroupBox3.TabIndex = 50;
            // 
            // irl_panel1
            // 
            this.irl_panel1.BackColor = System.Drawing.Color.Transparent;
            this.irl_panel1.Controls.Add(this.panel1);
            this.irl_panel1.Location = new System.Drawing.Point(6, 3);
            this.irl_panel1.Name = "irl_panel1";
            this.irl_panel1.Size = new System.Drawing.Size(976, 56);
            this.irl_panel1.TabIndex = 49;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.ecart_pourc_ultraLabel13);
            this.panel1.Controls.Add(this.cumul_ecart_irl_ultraLabel16);
            this.panel1.Controls.Add(this.ultraLabel7);
            this.panel1.Controls.Add(this.ecart_acc_irl_ultraLabel15);
            this.panel1.Controls.Add(this.ultraLabel11);
            this.panel1.Controls.Add(this.ultraLabel12);
            this.panel1.Controls.Add(this.tot_vente_irl_ultraLabel14);
            this.panel1.Controls.Add(this.tot_ach_irl_ultraLabel13);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(976, 56);
            this.panel1.TabIndex = 18;
            // 
            // ecart_pourc_ultraLabel13
            // 
            appearance29.BackColor = System.Drawing.Color.Transparent;
            appearance29.ForeColor = System.Drawing.Color.DarkBlue;
            appearance29.TextHAlignAsString = "Left";
            this.ecart_pourc_ultraLabel13.Appearance = appearance29;
            this.ecart_pourc_ultraLabel13.Location = new System.Drawing.Point(857, 12);
            this.ecart_pourc_ultraLabel13.Name = "ecart_pourc_ultraLabel13";
            this.ecart_pourc_ultraLabel13.Size = new System.Drawing.Size(116, 23);
            this.ecart_pourc_ultraLabel13.TabIndex = 18;
            this.ecart_pourc_ultraLabel13.Text = "0";
            // 
            // cumul_ecart_irl_ultraLabel16
            // 
            appearance30.BackColor = System.Drawing.Color.Transparent;
            appearance30.ForeColor = System.Drawing.Color.DarkBlue;
            appearance30.TextHAlignAsString = "Left";
            this.cumul_ecart_irl_ultraLabel16.Appearance = appearance30;
            this.cumul_ecart_irl_ultraLabel16.Location = new System.Drawing.Point(726, 12);
            this.cumul_ecart_irl_ultraLabel16.Name = "cumul_ecart_irl_ultraLabel16";
            this.cumul_ecart_irl_ultraLabel16.Size = new System.Drawing.Size(108, 23);
            this.cumul_ecart_irl_ultraLabel16.TabIndex = 17;
            this.cumul_ecart_irl_ultraLabel16.Text = "0";
            // 
            // ultraLabel7
            // 
            appearance31.BackColor = System.Drawing.Color.Transparent;
            appearance31.TextHAlignAsString = "Right";
            this.ultraLabel7.Appearance = appearance31;
            this.ultraLabel7.Location = new System.Drawing.Point(3, 12);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(90, 23);
            this.ultraLabel7.TabIndex = 11;
            this.ultraLabel7.Text = "ACHATS :";
            // 
            // ecart_acc_irl_ultraLabel15
            // 
            appearance32.BackColor = System.Drawing.Color.Transparent;
            appearance32.TextHAlignAsString = "Left";
            this.ecart_acc_irl_ultraLabel15.Appearance = appearance32;
            this.ecart_acc_irl_ultraLabel15.Location = new System.Drawing.Point(609, 12);
            this.ecart_acc_irl_ultraLabel15.Name = "ecart_acc_irl_ultraLabel15";
            this.ecart_acc_irl_ultraLabel15.Size = new System.Drawing.Size(85, 23);
            this.ecart_acc_irl_ultraLabel15.TabIndex = 16;
            this.ecart_acc_irl_ultraLabel15.Text = "0";
            // 
            // ultraLabel11
            // 
            appearance33.BackColor = System.Drawing.Color.Transparent;
            appearance33.TextHAlignAsString = "Right";
            this.ultraLabel11.Appearance = appearance33;
            this.ultraLabel11.Location = new System.Drawing.Point(268, 12);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(86, 23);
            this.ultraLabel11.TabIndex = 12;
            this.ultraLabel11.Text = "VENTES :";
            // 
            // ultraLabel12
            // 
            appearance34.BackColor = System.Drawing.Color.Transparent;
            appearance34.TextHAlignAsString = "Right";
            this.ultraLabel12.Appearance = appearance34;
            this.ultraLabel12.Location = new System.Drawing.Point(500, 12);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(103, 23);
            this.ultraLabel12.TabIndex = 13;
            this.ultraLabel12.Text = "( x 0,005 = ";
            // 
            // tot_vente_irl_ultraLabel14
            // 
            appearance35.BackColor = System.Drawing.Color.Transparent;
            appearance35.TextHAlignAsString = "Left";
            this.tot_vente_irl_ultraLabel14.Appearance = appearance35;
            this.tot_vente_irl_ultraLabel14.Location = new System.Drawing.Point(361, 12);
            this.tot_vente_irl_ultraLabel14.Name = "tot_vente_irl_ultraLabel14";
            this.tot_vente_irl_ultraLabel14.Size = new System.Drawing.Size(148, 23);
            this.tot_vente_irl_ultraLabel14.TabIndex = 15;
            this.tot_vente_irl_ultraLabel14.Text = "0";
            // 
            // tot_ach_irl_ultraLabel13
            // 
            appearance36.BackColor = System.Drawing.Color.Transparent;
            appearance36.TextHAlignAsString = "Left";
            this.tot_ach_irl_ultraLabel13.Appearance = appearance36;
            this.tot_ach_irl_ultraLabel13.Location = new System.Drawing.Point(99, 12);
            this.tot_ach_irl_ultraLabel13.Name = "tot_ach_irl_ultraLabel13";
            this.tot_ach_irl_ultraLabel13.Size = new System.Drawing.Size(148, 23);
            this.tot_ach_irl_ultraLabel13.TabIndex = 14;
            this.tot_ach_irl_ultraLabel13.Text = "0";
            // 
            // fich_panel1
            // 
            this.fich_panel1.BackColor = System.Drawing.Color.Transparent;
            this.fich_panel1.Controls.Add(this.ultraLabel10);
            this.fich_panel1.Controls.Add(this.tot_vent_ultraLabel6);
            this.fich_panel1.Controls.Add(this.ultraLabel9);
            this.fich_panel1.Controls.Add(this.ultraLabel4);
            this.fich_panel1.Controls.Add(this.pourm_achat_ultraLabel7);
            this.fich_panel1.Controls.Add(this.tot_ach_ultraLabel6);
            this.fich_panel1.Controls.Add(this.cum_rect_ultraLabel9);
            this.fich_panel1.Controls.Add(this.tot_ecart_ultraLabel6);
            this.fich_panel1.Controls.Add(this.ultraLabel8);
            this.fich_panel1.Controls.Add(this.dern_rec_ultraLabel5);
            this.fich_panel1.Controls.Add(this.cum_achats_ultraLabel7);
            this.fich_panel1.Controls.Add(this.ultraLabel5);
            this.fich_panel1.Controls.Add(this.ultraLabel6);
            this.fich_panel1.Controls.Add(this.dern_rec_val_ultraLabel6);
            this.fich_panel1.Controls.Add(this.tot_rect_ultraLabel6);
            this.fich_panel1.Location = new System.Drawing.Point(6, 6);
            this.fich_panel1.Name = "fich_panel1";
            this.fich_panel1.Size = new System.Drawing.Size(976, 122);
            this.fich_panel1.TabIndex = 49;
            // 
            // ultraLabel10
            // 
            appearance37.BackColor = System.Drawing.Color.Transparent;
            appearance37.TextHAlignAsString = "Left";
            this.ultraLabel10.Appearance = appearance37;
            this.ultraLabel10.Location = new System.Drawing.Point(699, 61);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(44, 23);
            this.ultraLabel10.TabIndex = 16;
            this.ultraLabel10.Text = "=>";
            // 
            // tot_vent_ultraLabel6
            // 
            appearance38.BackColor = System.Drawing.Color.Transparent;
            appearance38.TextHAlignAsString = "Right";
            this.tot_vent_ultraLabel6.Appearance = appearance38;
            this.tot_vent_ultraLabel6.Location = new System.Drawing.Point(353, 3);
            this.tot_vent_ultraLabel6.Name = "tot_vent_ultraLabel6";
            this.tot_vent_ultraLabel6.Size = new System.Drawing.Size(129, 23);
            this.tot_vent_ultraLabel6.TabIndex = 4;
            this.tot_vent_ultraLabel6.Text = "0,00";
            // 
            // ultraLabel9
            // 
            appearance39.BackColor = System.Drawing.Color.Transparent;
            appearance39.TextHAlignAsString = "Left";
            this.ultraLabel9.Appearance = appearance39;
            this.ultraLabel9.Location = new System.Drawing.Point(886, 61);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(44, 23);
            this.ultraLabel9.TabIndex = 15;
            this.ultraLabel9.Text = "‰";
            // 
            // ultraLabel4
            // 
            appearance40.BackColor = System.Drawing.Color.Transparent;
            appearance40.TextHAlignAsString = "Right";
            this.ultraLabel4.Appearance = appearance40;
            this.ultraLabel4.Location = new System.Drawing.Point(115, 3);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(84, 23);
            this.ultraLabel4.TabIndex = 1;
            this.ultraLabel4.Text = "TOTAUX :";
            // 
            // pourm_achat_ultraLabel7
            // 
            appearance41.BackColor = System.Drawing.Color.Transparent;
            appearance41.TextHAlignAsString = "Right";
            this.pourm_achat_ultraLabel7.Appearance = appearance41;
            this.pourm_achat_ultraLabel7.Location = new System.Drawing.Point(753, 61);
            this.pourm_achat_ultraLabel7.Name = "pourm_achat_ultraLabel7";
            this.pourm_achat_ultraLabel7.Size = new System.Drawing.Size(118, 23);
            this.pourm_achat_ultraLabel7.TabIndex = 14;
            this.pourm_achat_ultraLabel7.Text = "0,00000";
            // 
            // tot_ach_ultraLabel6
            // 
            appearance42.BackColor = System.Drawing.Color.Transparent;
            appearance42.TextHAlignAsString = "Right";
            this.tot_ach_ultraLabel6.Appearance = appearance42;
            this.tot_ach_ultraLabel6.Location = new System.Drawing.Point(205, 3);
            this.tot_ach_ultraLabel6.Name = "tot_ach_ultraLabel6";
            this.tot_ach_ultraLabel6.Size = new System.Drawing.Size(129, 23);
            this.tot_ach_ultraLabel6.TabIndex = 3;
            this.tot_ach_ultraLabel6.Text = "0,00";
            // 
            // cum_rect_ultraLabel9
            // 
            appearance43.BackColor = System.Drawing.Color.Transparent;
            appearance43.TextHAlignAsString = "Left";
            this.cum_rect_ultraLabel9.Appearance = appearance43;
            this.cum_rect_ultraLabel9.Location = new System.Drawing.Point(554, 61);
            this.cum_rect_ultraLabel9.Name = "cum_rect_ultraLabel9";
            this.cum_rect_ultraLabel9.Size = new System.Drawing.Size(129, 23);
            this.cum_rect_ultraLabel9.TabIndex = 13;
            this.cum_rect_ultraLabel9.Text = "0,00";
            // 
            // tot_ecart_ultraLabel6
            // 
            appearance44.BackColor = System.Drawing.Color.Transparent;
            appearance44.TextHAlignAsString = "Right";
            this.tot_ecart_ultraLabel6.Appearance = appearance44;
            this.tot_ecart_ultraLabel6.Location = new System.Drawing.Point(521, 3);
            this.tot_ecart_ultraLabel6.Name = "tot_ecart_ultraLabel6";
            this.tot_ecart_ultraLabel6.Size = new System.Drawing.Size(129, 23);
            this.tot_ecart_ultraLabel6.TabIndex = 5;
            this.tot_ecart_ultraLabel6.Text = "0,00";
            // 
            // ultraLabel8
            // 
            appearance45.BackColor = System.Drawing.Color.Transparent;
            appearance45.TextHAlignAsString = "Right";
            this.ultraLabel8.Appearance = appearance45;
            this.ultraLabel8.Location = new System.Drawing.Point(430, 61);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(118, 23);
            this.ultraLabel8.TabIndex = 12;
            this.ultraLabel8.Text = "Rectifications :";
            // 
            // dern_rec_ultraLabel5
            // 
            appearance46.BackColor = System.Drawing.Color.Transparent;
            appearance46.TextHAlignAsString = "Right";
            this.dern_rec_ultraLabel5.Appearance = appearance46;
            this.dern_rec_ultraLabel5.Location = new System.Drawing.Point(9, 32);
            this.dern_rec_ultraLabel5.Name = "dern_rec_ultraLabel5";
            this.dern_rec_ultraLabel5.Size = new System.Drawing.Size(190, 23);
            this.dern_rec_ultraLabel5.TabIndex = 6;
            this.dern_rec_ultraLabel5.Text = "Dernière  rectification :";
            // 
            // cum_achats_ultraLabel7
            // 
            appearance47.BackColor = System.Drawing.Color.Transparent;
            appearance47.TextHAlignAsString = "Left";
            this.cum_achats_ultraLabel7.Appearance = appearance47;
            this.cum_achats_ultraLabel7.Location = new System.Drawing.Point(205, 61);
            this.cum_achats_ultraLabel7.Name = "cum_achats_ultraLabel7";
            this.cum_achats_ultraLabel7.Size = new System.Drawing.Size(186, 23);
            this.cum_achats_ultraLabel7.TabIndex = 11;
            this.cum_achats_ultraLabel7.Text = "0,00";
            // 
            // ultraLabel5
            // 
            appearance48.BackColor = System.Drawing.Color.Transparent;
            appearance48.TextHAlignAsString = "Left";
            this.ultraLabel5.Appearance = appearance48;
            this.ultraLabel5.Location = new System.Drawing.Point(21, 90);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(834, 23);
            this.ultraLabel5.TabIndex = 7;
            this.ultraLabel5.Text = "Nb : Les % par rapport aux ventes sont données pour le cumul des ventes depuis la dernière rectification";
            // 
            // ultraLabel6
            // 
            appearance49.BackColor = System.Drawing.Color.Transparent;
            appearance49.TextHAlignAsString = "Right";
            this.ultraLabel6.Appearance = appearance49;
            this.ultraLabel6.Location = new System.Drawing.Point(9, 61);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(190, 23);
            this.ultraLabel6.TabIndex = 10;
            this.ultraLabel6.Text = "Cumul des achats :";
            // 
            // dern_rec_val_ultraLabel6
            // 
            appearance50.BackColor = System.Drawing.Color.Transparent;
            appearance50.TextHAlignAsString = "Right";
            this.dern_rec_val_ultraLabel6.Appearance = appearance50;
            this.dern_rec_val_ultraLabel6.Location = new System.Drawing.Point(205, 32);
            this.dern_rec_val_ultraLabel6.Name = "dern_rec_val_ultraLabel6";
            this.dern_rec_val_ultraLabel6.Size = new System.Drawing.Size(129, 23);
            this.dern_rec_val_ultraLabel6.TabIndex = 8;
            this.dern_rec_val_ultraLabel6.Text = "0,00";
            // 
            // tot_rect_ultraLabel6
            // 
            appearance51.BackColor = System.Drawing.Color.Transparent;
            appearance51.TextHAlignAsString = "Right";
            this.tot_rect_ultraLabel6.Appearance = appearance51;
            this.tot_rect_ultraLabel6.Location = new System.Drawing.Point(678, 3);
            this.tot_rect_ultraLabel6.Name = "tot_rect_ultraLabel6";
            this.tot_rect_ultraLabel6.Size = new System.Drawing.Size(129, 23);
            this.tot_rect_ultraLabel6.TabIndex = 9;
            this.tot_rect_ultraLabel6.Text = "0,00";
            // 
            // FormFicheGestionStock
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(992, 666);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.ultraGroupBox3);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "FormFicheGestionStock";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FICHE GESTION STOCK CARBURANT";
            this.Load += new System.EventHandler(this.Form_fiche_gestion_stock_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_fiche_gestion_stock_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.carburantBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            this.irl_panel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.fich_panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        /// <summary>
        /// End of the range. Loads include everything up to midnight after this day.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor fin_ultraDateTimeEditor2;
        /// <summary>
        /// Start of the range. Positions, adjustments and readings strictly before it determine the
        /// opening stock.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor deb_ultraDateTimeEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.ComboBox carb_comboBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        public Infragistics.Win.Misc.UltraButton valid_ultraButton1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private BraleZo.GestionCommerciale.datasets.DataSet_2 dataSet_2;
        private System.Windows.Forms.BindingSource carburantBindingSource;
        /// <summary>
        /// ClearBeforeFill is set in the designer, so Raz's refill replaces the fuel rows instead
        /// of appending to them.
        /// </summary>
        private BraleZo.GestionCommerciale.datasets.DataSet_2TableAdapters.carburantTableAdapter carburantTableAdapter;
        /// <summary>
        /// Hidden until the first load; rebound to a fresh DataTable on each load and used directly
        /// by the print document and exporter.
        /// </summary>
        private UltraGrid ultraGrid1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel tot_vent_ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel tot_ach_ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel tot_ecart_ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel dern_rec_ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel dern_rec_val_ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel tot_rect_ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel cum_achats_ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel cum_rect_ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel pourm_achat_ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        /// <summary>
        /// Shown only in IRL mode; holds the IRL totals line.
        /// </summary>
        private System.Windows.Forms.Panel irl_panel1;
        /// <summary>
        /// Standard-mode summary panel, hidden by the constructor in IRL mode.
        /// </summary>
        private System.Windows.Forms.Panel fich_panel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        /// <summary>
        /// Cumulative-gap label. Imprimer and Excel copy its text, not a decimal, into the IRL
        /// totals line.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel cumul_ecart_irl_ultraLabel16;
        private Infragistics.Win.Misc.UltraLabel ecart_acc_irl_ultraLabel15;
        private Infragistics.Win.Misc.UltraLabel tot_vente_irl_ultraLabel14;
        private Infragistics.Win.Misc.UltraLabel tot_ach_irl_ultraLabel13;
        private System.Windows.Forms.ToolStripButton excel_toolStripButton1;
        /// <summary>
        /// Writes the grid to Excel in Excel().
        /// </summary>
        private UltraGridExcelExporter ultraGridExcelExporter1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraLabel ecart_pourc_ultraLabel13;
        /// <summary>
        /// Evening-gauging choice, visible only in IRL mode. It is restored by Raz and saved by
        /// ChargerIrl on each load.
        /// </summary>
        private System.Windows.Forms.CheckBox soir_checkBox1;
        /// <summary>
        /// In the standard sheet, chooses whether a day's adjustment appears in that row's FIN or
        /// only in the next opening.
        /// </summary>
        private System.Windows.Forms.CheckBox rectif_checkBox1;

        #endregion
    }
}

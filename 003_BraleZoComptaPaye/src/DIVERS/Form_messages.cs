/*
 * Shows a reminder window listing pending tasks found in the database: a VAT declaration, customer
 * invoicing, fuel gauging, contracts about to end and the DSN payroll declaration. On Load,
 * Charger_messages calls five static checks in a fixed order. Each check hands back a string
 * through an out parameter, and an empty string means nothing is due; each non-empty string
 * becomes a row in the grid's single "message" column. Each check builds its own ClassBD from the
 * Class_var connection settings and logs most errors through ClassErreur instead of throwing. If
 * no check produces text, the form disposes itself; otherwise its height is fitted to the row
 * count.
 */
using BraleZo.BD;
using BraleZo.RecupErreur;
using System;
using System.Data;
using System.Windows.Forms;

namespace BraleZo.ComptaPaye.DIVERS
{
    /// <summary>
    /// The static checks need no instance, so other code can call them directly to get the same
    /// reminder strings without opening the window.
    /// </summary>
    public class Form_messages : Form
    {
        #region Variables

        private System.ComponentModel.IContainer components;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        /// <summary>
        /// Holds one row per reminder. Its band 0 has the single column "message", bound through
        /// ultraDataSource1.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;

        #endregion
        #region Sub & Function

        #region constructeur

        /// <summary>
        /// Only builds the controls and applies the colour scheme. The messages are loaded later,
        /// by the Load handler.
        /// </summary>
        public Form_messages()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }

        #endregion
        #region messages

        /// <summary>
        /// Adds rows in the order VAT, invoicing, gauging, contract ends, DSN. nbmessage counts the
        /// rows added and decides between disposing the form and resizing it.
        /// </summary>
        private void Charger_messages()
        {
            try
            {
                int nbmessage = 0;
                string mess_tva = "";
                string mess_fac = "";
                Decl_TVA(out mess_tva);
                if (mess_tva.Trim() != "")
                {
                    nbmessage++;
                    // AddNew on band 0 appends a row to the bound data source and fills its
                    // message cell in the same statement.
                    ultraGrid.DisplayLayout.Bands[0].AddNew().Cells["message"].Value = mess_tva;
                }
                Facturation_client(out mess_fac);
                if (mess_fac.Trim() != "")
                {
                    nbmessage++;
                    ultraGrid.DisplayLayout.Bands[0].AddNew().Cells["message"].Value = mess_fac;
                }
                string mess_jaug = "";
                Jaugeage(out mess_jaug);
                if (mess_jaug.Trim() != "")
                {
                    nbmessage++;
                    ultraGrid.DisplayLayout.Bands[0].AddNew().Cells["message"].Value = mess_jaug;
                }
                string finContrat = "";
                FinContrat(out finContrat);
                if (finContrat.Trim().Length > 0)
                {
                    nbmessage++;
                    ultraGrid.DisplayLayout.Bands[0].AddNew().Cells["message"].Value = finContrat;
                }
                string dsn = "";
                DSN(out dsn);
                if (dsn.Trim().Length > 0)
                {
                    nbmessage++;
                    ultraGrid.DisplayLayout.Bands[0].AddNew().Cells["message"].Value = dsn;
                }

                // With no reminder the form disposes itself from inside Load.
                if (nbmessage == 0)
                {
                    Dispose();
                }
                else
                {
                    // Allows 60 pixels of frame plus 34 per grid row, with one extra slot for the
                    // header. With 2 messages: 60 + 3 × 34 = 162.
                    Height = (60 + (ultraGrid.Rows.Count + 1) * 34);
                }
            }
            catch (Exception ex)
            {
                // Rows added before the failure stay in the grid. The height adjustment and the
                // dispose-on-empty step are skipped.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return;
            }
        }

        /// <summary>
        /// Reads the periodicity from the first row of periodicite_decl. pd_tva holds the period
        /// letter, pd_date_tva the due day and pd_rappel_tva the day of the month from which to
        /// remind. The last declaration is max(dt_date) from decl_tva, or the company creation date
        /// when there is none.
        /// </summary>
        public static void Decl_TVA(out string mess_tva)
        {
            mess_tva = "";
            try
            {
                ClassBD cls_bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                cls_bd.Cmd.CommandText = "select * from periodicite_decl";
                cls_bd.DataAdapter.SelectCommand = cls_bd.Cmd;
                DataTable dt = new DataTable();
                cls_bd.DataAdapter.Fill(dt);
                // An empty periodicite_decl makes Rows[0] throw. The catch logs the error and the
                // message stays empty.
                string mois_tva = dt.Rows[0]["pd_tva"].ToString();
                int date_tva = Convert.ToInt16(dt.Rows[0]["pd_date_tva"]);
                int date_rappel_tva = Convert.ToInt16(dt.Rows[0]["pd_rappel_tva"]);
                cls_bd.Cmd.CommandText = "select max(dt_date) as date from decl_tva";
                cls_bd.DataAdapter.SelectCommand = cls_bd.Cmd;
                // Clear drops the rows but keeps the columns from the first query. Fill then adds
                // the "date" column next to them.
                dt.Clear();
                cls_bd.DataAdapter.Fill(dt);
                DateTime Date_derniere_declaration = Class_societe._date_creation;
                int base_date = 1;
                if (dt.Rows[0]["date"].ToString() != "")
                {
                    Date_derniere_declaration = Convert.ToDateTime(dt.Rows[0]["date"]);
                }
                // J ends the check with no message. M means 1 month, T 3 and A 12; any other
                // letter keeps the default of 1 month.
                if (mois_tva == "J")
                {
                    base_date = 100000;
                    mess_tva = "";
                    return;
                }
                else if (mois_tva == "M")
                {
                    base_date = 1;
                }
                else if (mois_tva == "T")
                {
                    base_date = 3;
                }
                else if (mois_tva == "A")
                {
                    base_date = 12;
                }

                // The declaration is overdue when the date one period ago is later than the last
                // declaration. The reminder then appears once today's day reaches pd_rappel_tva.
                // The due date is day pd_date_tva of the month that lies period + 1 months after
                // the last declaration. Example: monthly, last declaration on the 10th of month N,
                // pd_date_tva 19 gives the 19th of month N+2. The dates are built as
                // day/month/year strings, so parsing relies on the current culture.
                if (DateTime.Today.AddMonths(-base_date) > Date_derniere_declaration)
                {
                    if (DateTime.Today >= Convert.ToDateTime(date_rappel_tva.ToString() + "/" + DateTime.Today.Month.ToString() + "/" + DateTime.Today.Year.ToString()))
                    {
                        mess_tva = "Déclaration de TVA à faire avant le " + Convert.ToDateTime(date_tva.ToString() + "/" + Date_derniere_declaration.AddMonths(base_date + 1).Month.ToString() + "/" + Date_derniere_declaration.AddMonths(base_date + 1).Year.ToString()).ToShortDateString();
                    }
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return;
            }
        }

        /// <summary>
        /// Uses the latest parametrage row. param_period_fac set to 2 adds a fortnight check, and
        /// param_caisse "P" bases the cutoff on today instead of the last closed cash session. The
        /// check counts sales that have a delivery note (v_bl) but no invoice (v_fac) and fall
        /// before the cutoff.
        /// </summary>
        public static void Facturation_client(out string mess_fac)
        {
            mess_fac = "";
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.CommandText = "select * from parametrage where param_id in (select max(param_id) from parametrage) ";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt = new DataTable();
                bd.DataAdapter.Fill(dt);
                int periode = 1;
                string typefac = "";
                // If a row has no period set, the defaults stay: period 1 and an empty type.
                foreach (DataRow dr in dt.Rows)
                {
                    if (dr["param_period_fac"].ToString().Trim() != "")
                    {
                        periode = Convert.ToInt32(dr["param_period_fac"]);
                        typefac = dr["param_caisse"].ToString();
                    }

                }
                bd.Cmd.CommandText = "select max(cais_fin) from caisse where cais_date_cloture is not null";
                // The connection is opened by hand for ExecuteScalar; the outer finally closes it.
                bd.Cmd.Connection.Open();
                try
                {
                    DateTime dercloture = Convert.ToDateTime("01/01/2000");
                    try
                    {
                        // When no session is closed, the null result fails to convert and the
                        // method returns with no message. The finally still closes the connection.
                        dercloture = Convert.ToDateTime(bd.Cmd.ExecuteScalar());
                    }
                    catch (Exception)
                    {

                        return;
                    }

                    // dateref keeps the closure date. The cutoff becomes the 1st of the next month
                    // if the closure fell on a month's last day, otherwise the 1st of the
                    // closure's month. Examples: closure on the 31st of month N gives the 1st of
                    // N+1; closure on the 20th of N gives the 1st of N.
                    DateTime datedebfact = dercloture.Date;
                    DateTime dateref = datedebfact;
                    DateTime datejour = datedebfact.AddDays(1);
                    if (datejour.Day == 1)
                    {
                        datedebfact = datedebfact.AddDays(1);
                    }
                    else
                    {
                        datejour = datedebfact.AddDays(-datedebfact.Day);
                        datedebfact = datejour.AddDays(1);
                    }
                    // Type P ignores the closure: the cutoff is the 1st of the current month and
                    // the reference is today.
                    if (typefac == "P")
                    {
                        datejour = DateTime.Today;
                        dateref = datejour;
                        datejour = datejour.AddDays(-DateTime.Today.Day);
                        datedebfact = datejour.AddDays(1);
                    }

                    // The cutoff is passed as the @dat parameter. Without P, sales count when
                    // their cash session ended before it; with P, when v_date is before it.
                    bd.AjouterParam("@dat", datedebfact.Date);
                    bd.Cmd.CommandText = " select count(1) from vente join caisse on v_caisse=cais_id and cais_fin<@dat "
                       + " where v_bl is not null and v_fac is null  ";
                    if (typefac == "P")
                    {
                        bd.Cmd.CommandText = " select count(1) from vente where v_date<@dat "
                       + " and v_bl is not null and v_fac is null  ";
                    }
                    if (Convert.ToInt32(bd.Cmd.ExecuteScalar()) > 0)
                    {
                        mess_fac = "FACTURATION FIN DE MOIS TOUS CLIENTS A FAIRE ! ";
                    }

                    if (periode == 2)
                    {
                        // When the reference date is past the 15th of the start date's month, the
                        // start moves to the 16th. Otherwise the 1st is kept.
                        if (dateref.Month == datedebfact.Month && dateref.Day > 15)
                        {
                            datedebfact = datedebfact.AddDays(15);
                        }
                        // Reuses the @dat parameter added above with the possibly shifted cutoff.
                        // A hit replaces the month-end message instead of adding to it.
                        bd.Cmd.Parameters["@dat"].Value = datedebfact;
                        bd.Cmd.CommandText = " select count(1) from vente join caisse on v_caisse=cais_id and cais_fin<@dat "
                       + " where v_bl is not null and v_fac is null  ";
                        if (Convert.ToInt32(bd.Cmd.ExecuteScalar()) > 0)
                        {
                            mess_fac = "FACTURATION QUINZAINE TOUS CLIENTS A FAIRE ! ";
                        }
                    }
                }
                catch (Exception ex)
                {
                    ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                    return;
                }


            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }
        /// <summary>
        /// Only companies of type "station" are checked; every other type returns an empty string.
        /// The reminder fires once param_rappel_jaugeage days (default 100) have passed since the
        /// latest jaug_date. Example: last gauging on the 1st, interval 30: the reminder shows from
        /// the 31st onward.
        /// </summary>
        public static void Jaugeage(out string mess_fac)
        {
            mess_fac = "";
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                if (Class_societe._type_societe != "meuble")
                {
                    if (Class_societe._type_societe == "station")
                    {
                        bd.Cmd.CommandText = "select * from parametrage where param_id in (select max(param_id) from parametrage) ";
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        DataTable dt = new DataTable();
                        bd.DataAdapter.Fill(dt);
                        int rappelJaugeage = 100;
                        foreach (DataRow dr in dt.Rows)
                        {
                            if (dr["param_rappel_jaugeage"].ToString().Trim() != "")
                            {
                                rappelJaugeage = Convert.ToInt32(dr["param_rappel_jaugeage"]);
                            }
                        }

                        bd.Cmd.CommandText = "select max(jaug_date) from jaugeage";
                        bd.Cmd.Connection.Open();
                        try
                        {
                            DateTime dercloture = Convert.ToDateTime("01/01/2000");
                            try
                            {
                                // If no gauging exists, the conversion fails silently and the
                                // default date stays. That default is far enough back that the
                                // reminder shows.
                                dercloture = Convert.ToDateTime(bd.Cmd.ExecuteScalar());
                            }
                            catch (Exception)
                            {}
                            if(DateTime.Today >= dercloture.AddDays(rappelJaugeage))
                            {
                                mess_fac = "JAUGEAGE CARBURANTS A FAIRE ! ";
                            }
                        }
                        catch (Exception ex)
                        {
                            ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                        }
                    }
                }
                return;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Only users whose _niveau is below 4 get this check. It lists contracts whose end date
        /// falls between 3 days ago and 14 days ahead, in date order. Example: today the 10th, the
        /// window runs from the 7th to the 24th.
        /// </summary>
        public static void FinContrat(out string finContrat)
        {
            finContrat = "";
            try
            {
                if (Utilisateur.Class_user._niveau < 4)
                {
                    ClassBD cls_bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    DataTable dt_fin = new DataTable(); ;
                    cls_bd.AjouterParam("@deb", System.DateTime.Today.AddDays(-3));
                    cls_bd.AjouterParam("@fin", System.DateTime.Today.AddDays(14));

                    cls_bd.Cmd.CommandText = "select emp_date_fin,sal_id,pers_nom,pers_prenom "
                        +" from emploi " 
                        +" join salarie on emp_num_sala=sal_id " 
                        +" join personne on pers_id=sal_pers " 
                        +" where emp_date_fin is not null and " 
                        +" emp_date_fin>=@deb and emp_date_fin<=@fin " 
                        +" order by emp_date_fin asc ";
                    cls_bd.DataAdapter.SelectCommand = cls_bd.Cmd;
                    dt_fin.Clear();
                    cls_bd.DataAdapter.Fill(dt_fin);
                    if (dt_fin.Rows.Count > 0)
                    {
                        finContrat = finContrat + " FIN DE CONTRAT : ";
                        // A single contract shows the full first name. Several contracts show only
                        // the first initial, which keeps the grid line short.
                        if (dt_fin.Rows.Count == 1)
                        {
                            foreach (DataRow dr in dt_fin.Rows)
                            {
                                string prenom=dr["pers_prenom"].ToString().Trim();
                                finContrat = finContrat + " " + dr["sal_id"].ToString()
                                    + " " + dr["pers_nom"].ToString() + " " + prenom+ " " 
                                    + Convert.ToDateTime(dr["emp_date_fin"]).ToShortDateString();
                            }
                        }
                        else
                        {
                            foreach (DataRow dr in dt_fin.Rows)
                            {
                                string prenom = dr["pers_prenom"].ToString().Substring(0,1);
                                finContrat = finContrat + " " + dr["sal_id"].ToString()
                                    + " " + dr["pers_nom"].ToString() + " " + prenom + " "
                                    + Convert.ToDateTime(dr["emp_date_fin"]).ToShortDateString();
                            }
                        }

                    }

                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return;
            }
        }

        /// <summary>
        /// Runs only when param_paye is "O", in either case. It looks for an accepted monthly DSN
        /// for the previous month: nature 01, type 01, bilan OK, and Numero_Ordre starting with
        /// that month's yyyyMM. For any day in month N, the prefix is the year and month of N−1.
        /// </summary>
        public static void DSN(out string fdsn)
        {
            fdsn = "";
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                DataTable dt = new DataTable();
                bd.Cmd.CommandText = "select param_paye from parametrage where param_id in (select max(param_id) from parametrage) ";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                dt.Clear();
                bd.DataAdapter.Fill(dt);
                if(dt.Rows.Count>0)
                if (dt.Rows[0]["param_paye"].ToString().ToUpper() == "O")
                {
                    DateTime datepremmois = System.DateTime.Today;
                    datepremmois = datepremmois.AddDays(-System.DateTime.Today.Day + 1);
                    DateTime datemois = datepremmois.AddMonths(-1);
                    string premiermois = datemois.ToShortDateString().Replace("/", "");
            		string numordre= datemois.ToString("yyyyMM");

                    bd.AjouterParam("@numordre", numordre + "%");
                    bd.AjouterParam("@datemois", premiermois);
                    // The IF EXISTS guard means a database without dsn_declaration returns no
                    // rows, so the reminder is shown.
                    bd.Cmd.CommandText = " if exists ( SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'dsn_declaration' AND TABLE_SCHEMA = 'dbo')   select * from dsn_declaration " 
                        + " where nature_declaration='01' and type_declaration='01' " 
                        +" and Numero_Ordre like @numordre and bilan='OK'";
                    
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    dt.Clear();
                    bd.DataAdapter.Fill(dt);
                    if (dt.Rows.Count == 0)
                    {
                        fdsn = "Déclaration DSN à faire avant le 14 du mois (non faite ou bilan KO, consulter net-entreprise) ";
                    }
	            }
	        }
	        
            catch(Exception ex)
            {
            	// When SQL Server reports an invalid column name in French, the query is retried
            	// with the accented column name Numéro_Ordre, reusing the parameters already set.
            	// Errors raised by this retry are not caught here and reach the caller. Any other
            	// error is only logged.
            	if(ex.ToString().ToUpper().Contains("NOM DE COLONNE NON VALIDE"))
                {
                    bd.Cmd.CommandText = " if exists ( SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'dsn_declaration' AND TABLE_SCHEMA = 'dbo')   select * from dsn_declaration " 
                        + " where nature_declaration='01' and type_declaration='01' " 
                        +" and Numéro_Ordre like @numordre and bilan='OK'";
                    
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    DataTable dt = new DataTable();
                    dt.Clear();
                    bd.DataAdapter.Fill(dt);
                    if (dt.Rows.Count == 0)
                    {
                        fdsn = "Déclaration DSN à faire avant le 14 du mois (non faite ou bilan KO, consulter net-entreprise) ";
                    }
                }
                else
                {
                    ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                }
            }

        }

        #endregion
        #endregion
        #region Evènements

        /// <summary>
        /// Running the checks on Load means the grid is filled before the window first appears.
        /// </summary>
        private void Form_messages_Load(object sender, EventArgs e)
        {
            Charger_messages();
        }

        #endregion
        #region Designer

        /// <summary>
        /// Releases the designer components, including ultraDataSource1, before the base form
        /// cleanup.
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
        /// Builds a group box that holds the grid. The grid is bound to ultraDataSource1 with one
        /// "message" column captioned "Rappels". This method also wires the Load handler that
        /// triggers Charger_messages.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("message");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("message");
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance1;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Location = new System.Drawing.Point(5, 5);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(974, 339);
            this.ultraGroupBox2.TabIndex = 48;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.ultraGrid.DataSource = this.ultraDataSource1;
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.BackColor2 = System.Drawing.Color.Transparent;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.BorderColor2 = System.Drawing.Color.White;
            appearance2.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance2;
            ultraGridColumn1.Header.Caption = "Rappels";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 921;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance3;
            appearance4.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance4.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.ForeColor = System.Drawing.Color.White;
            appearance4.TextHAlignAsString = "Left";
            appearance4.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance4;
            appearance5.BorderColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance5;
            appearance6.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance6;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance7.BackColor = System.Drawing.Color.Orange;
            appearance7.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 128);
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20Bright;
            appearance7.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance7;
            this.ultraGrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(962, 323);
            this.ultraGrid.TabIndex = 49;
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1});
            // 
            // Form_messages
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(164, 203, 255);
            this.ClientSize = new System.Drawing.Size(984, 349);
            this.Controls.Add(this.ultraGroupBox2);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "Form_messages";
            this.Padding = new Padding(2);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "MESSAGES";
            this.Load += new EventHandler(this.Form_messages_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion


    }


}

/*
 * Builds a message window that reports pending tasks: overdue VAT returns, uninvoiced delivery
 * notes, fuel gauging and contracts about to end. When the form loads, Charger_messages calls each
 * static check in turn, and each check opens its own ClassBD connection from the Class_var
 * settings and returns its text through an out parameter. Non-empty results go into the four
 * labels. If every result is blank, the form disposes itself. Each check logs its own exceptions
 * through ClassErreur and leaves its message empty, so one failing query does not hide the others.
 */
using BraleZo.BD;
using Infragistics.Win;
using Infragistics.Win.Misc;
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.RecupErreur;
using BraleZo.Variables;

namespace BraleZo.ComptaPaye.DIVERS
{
    public partial class Form_messages_old : Form
    {
        public Form_messages_old()
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
        }
        /// <summary>
        /// Each check fills a fixed label: VAT in ultraLabel1, invoicing in ultraLabel2, gauging in
        /// ultraLabel3 and contract end in ultraLabel4. A blank result leaves its label empty, so
        /// gaps can appear between lines.
        /// </summary>
        void Charger_messages()
        {
            try
            {
                int nb = 0;
                string mess_tva = "";
                Decl_TVA(out mess_tva);
                if (mess_tva.Trim() != "")
                {
                    nb++;
                    ultraLabel1.Text = mess_tva;
                }
                string mess_fac = "";
                Facturation_client(out mess_fac);
                if (mess_fac.Trim() != "")
                {
                    nb++;
                    ultraLabel2.Text = mess_fac;
                }
                string mess_jau = "";
                Jaugeage(out mess_jau);
                if (mess_jau.Trim() != "")
                {
                    nb++;
                    ultraLabel3.Text = mess_jau;
                }
                string mess_fdc = "";
                FinContrat(out mess_fdc);
                if (mess_fdc.Trim().Length > 0)
                {
                    nb++;
                    ultraLabel4.Text = mess_fdc;
                }
                // nb counts the non-blank messages. With nothing to show, the form is disposed
                // during its own Load, so it never appears.
                if (nb == 0)
                {
                    Dispose();
                }
            }
            catch (Exception ex)
            {
                // Reached mainly when Facturation_client or Jaugeage throws from its ClassBD
                // constructor, which sits outside that method's own try.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Reads the VAT schedule and the date of the latest return, then builds a reminder only
        /// when a full period has passed and today is on or after this month's reminder day.
        /// </summary>
        public static void Decl_TVA(out string mess_tva)
        {
            mess_tva = "";
            try
            {
                BraleZo.BD.ClassBD classbd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                classbd.Cmd.CommandText = "select * from periodicite_decl";
                classbd.DataAdapter.SelectCommand = classbd.Cmd;
                DataTable data_table = new DataTable();
                classbd.DataAdapter.Fill(data_table);
                // Only the first row of periodicite_decl is read. An empty table throws here, and
                // the error is logged with the message left blank.
                string periodTva = data_table.Rows[0]["pd_tva"].ToString();
                int jourTva = Convert.ToInt16(data_table.Rows[0]["pd_date_tva"]);
                int echeanceTva = Convert.ToInt16(data_table.Rows[0]["pd_rappel_tva"]);
                classbd.Cmd.CommandText = "select max(dt_date) as date from decl_tva";
                classbd.DataAdapter.SelectCommand = classbd.Cmd;
                data_table.Clear();
                classbd.DataAdapter.Fill(data_table);
                DateTime dateMin = Class_societe._date_creation;
                int NbMois = 1;
                // With no return recorded, max(dt_date) is null, so the company creation date
                // stays the starting point.
                if (data_table.Rows[0]["date"].ToString() != "")
                {
                    dateMin = Convert.ToDateTime(data_table.Rows[0]["date"]);
                }
                // Code "J" switches the reminder off completely.
                if (periodTva == "J")
                {
                    NbMois = 100000;
                    mess_tva = "";
                    return;
                }
                // "M" gives 1 month, "T" 3 and "A" 12. Any other code keeps the default of 1.
                if (periodTva == "M") NbMois = 1;
                else if (periodTva == "T") NbMois = 3;
                else if (periodTva == "A") NbMois = 12;
                // Example: monthly, last return 15 March, today 20 May. 20 April is after 15
                // March, so the return is overdue.
                if (DateTime.Today.AddMonths(-NbMois) > dateMin)
                {
                    // The reminder date is built as day/month/year text from pd_rappel_tva and
                    // parsed by Convert.ToDateTime. A day missing from the current month makes the
                    // parse throw, which is logged.
                    if (DateTime.Today >= Convert.ToDateTime(echeanceTva.ToString() + "/" + DateTime.Today.Month.ToString() + "/" + DateTime.Today.Year.ToString()))
                    {
                        
                        // The due day pd_date_tva is placed in the month NbMois+1 after the last
                        // return. With the example above, 15 March plus 2 months gives May.
                        mess_tva = "Déclaration de TVA à faire avant le " + Convert.ToDateTime(jourTva.ToString() + "/" + dateMin.AddMonths(NbMois + 1).Month.ToString() + "/" + dateMin.AddMonths(NbMois + 1).Year.ToString()).ToShortDateString();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Finds the month-start cutoff after the last closed till, or after today in mode "P", and
        /// counts delivered but uninvoiced sales before it. When param_period_fac is 2, it repeats
        /// the count with a mid-month cutoff.
        /// </summary>
        public static void Facturation_client(out string mess_fac)
        {
            mess_fac = "";
            BD.ClassBD classbd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                classbd.Cmd.CommandText = "select * from parametrage where param_id in (select max(param_id) from parametrage) ";
                classbd.DataAdapter.SelectCommand = classbd.Cmd;
                DataTable data_table = new DataTable();
                classbd.DataAdapter.Fill(data_table);
                int _prod = 1;
                string _res = "";
                // The query returns at most the highest param_id row. With no row, the defaults
                // stay: monthly, and not mode "P".
                foreach (DataRow row in data_table.Rows)
                {
                    if (row["param_period_fac"].ToString().Trim() != "")
                    {
                        _prod = Convert.ToInt32(row["param_period_fac"]);
                        _res = row["param_caisse"].ToString();
                    }
                }
                classbd.Cmd.CommandText = "select max(cais_fin) from caisse where cais_date_cloture is not null";
                classbd.Cmd.Connection.Open();
                try
                {
                    DateTime _date_mess = Convert.ToDateTime("01/01/2000");
                    try
                    {
                        // With no closed till, max(cais_fin) is null and the conversion throws.
                        // The method then returns with no message, and the finally block still
                        // closes the connection.
                        _date_mess = Convert.ToDateTime(classbd.Cmd.ExecuteScalar());
                    }
                    catch (System.Exception ex2)
                    {
                        return;
                    }
                    _date_mess = _date_mess.Date;
                    DateTime _date_ref = _date_mess;
                    // A close on the last day of a month moves the cutoff to the 1st of the next
                    // month; any other day moves it back to the 1st of that same month. Example:
                    // 31 Jan gives 1 Feb, and 20 Jan gives 1 Jan.
                    if (_date_mess.AddDays(1).Day == 1)
                    {
                        _date_mess = _date_mess.AddDays(1);
                    }
                    else
                    {
                        _date_mess = _date_mess.AddDays(-_date_mess.Day);
                        _date_mess = _date_mess.AddDays(1);
                    }
                    // Mode "P" ignores the till dates. The cutoff becomes the 1st of the current
                    // month, and the reference date becomes today.
                    if (_res == "P")
                    {
                        _date_mess = System.DateTime.Today;
                        _date_ref = _date_mess;
                        _date_mess = _date_mess.AddDays(-System.DateTime.Today.Day);
                        _date_mess = _date_mess.AddDays(1);
                    }
                    classbd.AjouterParam("@dat", _date_mess.Date);
                    // In mode "P", sales are filtered on their own date instead of the end of
                    // their till.
                    classbd.Cmd.CommandText = " select count(1) from vente join caisse on v_caisse=cais_id and cais_fin<@dat  where v_bl is not null and v_fac is null  ";
                    if (_res == "P")
                    {
                        classbd.Cmd.CommandText = " select count(1) from vente where v_date<@dat  and v_bl is not null and v_fac is null  ";
                    }

                    if (Convert.ToInt32(classbd.Cmd.ExecuteScalar()) > 0)
                    {
                        mess_fac = "FACTURATION FIN DE MOIS TOUS CLIENTS A FAIRE ! ";
                    }
                    // The fortnight message replaces the month-end one when both counts are
                    // positive. Example: reference 20 Jan with a cutoff of 1 Jan gives a cutoff of
                    // 16 Jan.
                    if (_prod == 2)
                    {
                        // When the reference date is past the 15th of the cutoff's month, the
                        // cutoff moves to the 16th. Otherwise the 1st is kept.
                        if ((_date_ref.Month == _date_mess.Month) && (_date_ref.Day > 15))
                        {
                            _date_mess = _date_mess.AddDays(15);
                        }
                        // @dat was added by AjouterParam above, so its value is changed in place
                        // rather than added again. This query always uses the till join, even in
                        // mode "P".
                        classbd.Cmd.Parameters["@dat"].Value = _date_mess;
                        classbd.Cmd.CommandText = " select count(1) from vente join caisse on v_caisse=cais_id and cais_fin<@dat  where v_bl is not null and v_fac is null  ";
                        if (Convert.ToInt32(classbd.Cmd.ExecuteScalar()) > 0)
                        {
                            mess_fac = "FACTURATION QUINZAINE TOUS CLIENTS A FAIRE ! ";
                        }
                    }
                }
                catch (Exception ex)
                {
                    ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
            finally
            {
                classbd.Cmd.Connection.Close();
            }
        }
        /// <summary>
        /// Only "station" companies are checked. Every other type, "meuble" included, returns a
        /// blank message.
        /// </summary>
        public static void Jaugeage(out string mess_fac)
        {
            mess_fac = "";
            BD.ClassBD classbd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                if (Class_societe._type_societe == "meuble") { }
                else if (Class_societe._type_societe == "station")
                {
                    classbd.Cmd.CommandText = "select * from parametrage where param_id in (select max(param_id) from parametrage) ";
                    classbd.DataAdapter.SelectCommand = classbd.Cmd;
                    DataTable data_table = new DataTable();
                    classbd.DataAdapter.Fill(data_table);
                    // With no param_rappel_jaugeage value, the reminder interval defaults to 100
                    // days.
                    int _prod = 100;
                    foreach (DataRow row in data_table.Rows)
                    {
                        if (row["param_rappel_jaugeage"].ToString().Trim() != "")
                        {
                            _prod = Convert.ToInt32(row["param_rappel_jaugeage"]);
                        }
                    }
                    classbd.Cmd.CommandText = "select max(jaug_date) from jaugeage";
                    classbd.Cmd.Connection.Open();
                    try
                    {
                        DateTime _date_mess = Convert.ToDateTime("01/01/2000");
                        try
                        {
                            // With no gauging recorded, the conversion fails and the date stays at
                            // 01/01/2000, so the reminder appears.
                            _date_mess = Convert.ToDateTime(classbd.Cmd.ExecuteScalar());
                        }
                        catch (System.Exception ex2)
                        {
                        }
                        // Example: last gauging 1 March with a 30-day interval gives the message
                        // from 31 March onward.
                        if (DateTime.Today >= _date_mess.AddDays(_prod))
                        {
                            mess_fac = "JAUGEAGE CARBURANTS A FAIRE ! ";
                        }
                    }
                    catch (Exception ex)
                    {
                        ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                    }

                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
            finally
            {
                classbd.Cmd.Connection.Close();
            }
        }
        // fin de contrat
        public static void FinContrat(out string finContrat)
        {
            finContrat = "";
            try
            {
                ClassBD classbd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(),Class_var.Get_instance());
                DataTable data_table = new DataTable();
                // The window runs from 3 days ago to 14 days ahead, both inclusive. Example: on 10
                // June it covers 7 to 24 June, so contracts that ended recently stay listed
                // briefly.
                classbd.AjouterParam("@deb", DateTime.Today.AddDays(-3));
                classbd.AjouterParam("@fin", DateTime.Today.AddDays(14));
                classbd.Cmd.CommandText = "select emp_date_fin,sal_id,pers_nom,pers_prenom " +
                    " from emploi " +
                    " join salarie on emp_num_sala=sal_id " +
                    " join personne on pers_id=sal_pers " +
                    " where emp_date_fin is not null and " +
                    " emp_date_fin>=@deb and emp_date_fin<=@fin " +
                    " order by emp_date_fin asc ";
                classbd.DataAdapter.SelectCommand = classbd.Cmd;
                data_table.Clear();
                classbd.DataAdapter.Fill(data_table);
                // One header is followed by each employee's surname and end date, earliest first,
                // all on a single line.
                if (data_table.Rows.Count > 0)
                {
                    finContrat = finContrat + " FIN DE CONTRAT : ";
                    foreach (DataRow row in data_table.Rows)
                    {
                        finContrat = finContrat + " "+row["pers_nom"].ToString() + " " + Convert.ToDateTime(row["emp_date_fin"]).ToShortDateString();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// When payroll is enabled, the message appears if no monthly DSN declaration with nature
        /// 01, type 01 and bilan OK matches today's key.
        /// </summary>
        public static void DSN(out string fdsn)
        {
            fdsn = "";
            try
            {
                ClassBD classbd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(),Class_var.Get_instance());
                DataTable data_table = new DataTable();
                classbd.Cmd.CommandText = "select param_paye from parametrage where param_id in (select max(param_id) from parametrage) ";
                classbd.DataAdapter.SelectCommand = classbd.Cmd;
                data_table.Clear();
                classbd.DataAdapter.Fill(data_table);
                // The comparison ignores case, so "o" also enables the check.
                if(data_table.Rows.Count>0 && data_table.Rows[0]["param_paye"].ToString().ToUpper()=="O")
                {
                    // The key is today's short date text with every "/" removed, compared as a
                    // string with date_mois_principal. Its exact form depends on the current
                    // culture.
                    classbd.AjouterParam("@datemois", DateTime.Today.ToShortDateString().Replace("/",""));
                    classbd.Cmd.CommandText = "select * from dsn_declaration " +
                        " where nature_declaration='01' and type_declaration='01' " +
                        " and date_mois_principal=@datemois and bilan='OK'";
                    classbd.DataAdapter.SelectCommand = classbd.Cmd;
                    data_table.Clear();
                    classbd.DataAdapter.Fill(data_table);
                    if(data_table.Rows.Count==0)
                    {
                        fdsn = "Déclaration DSN à faire pour le mois courant (non faite ou bilan KO veuillez consulter net-entreprise) ";
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Wired to the form's Load event by the designer code.
        /// </summary>
        private void Form_messages_Load(object sender, EventArgs e)
        {
            Charger_messages();
        }
    }
}

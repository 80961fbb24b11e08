/*
 * Builds a trial balance window for one period: a general, supplier or customer balance, chosen by
 * the code passed to the constructor. The constructor first asks for a fiscal exercise in a modal
 * dialog and uses it to set the limits of the two date editors. The OK button turns the dates into
 * a start and an exclusive end, then calls one loader. Each loader runs a SQL query that sums
 * debit and credit entries per account, keeps the raw result in data, and fills the grid row by
 * row with amounts, balances, subtotals and totals as formatted text. Printing and Excel export
 * read the grid, while the text export reads data.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Printing;
using Infragistics.Win.UltraWinMaskedEdit;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Text;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using BraleZo.RecupErreur;
using BraleZo.BD;
using Infragistics.Win.UltraWinGrid.DocumentExport;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using System.IO;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTabbedMdi;


namespace BraleZo.ComptaPaye.COMPTA.exports
{
    public partial class Form_balance_export_centr_67_paye : Form
    {


        private int exo_id;
        private DateTime _deb_exo;
        /// <summary>
        /// Start of the period, set on each OK click with any time of day removed.
        /// </summary>
        private DateTime _deb;
        private DateTime _fin;
        /// <summary>
        /// Balance kind, set only by the constructor. "G" runs the general balance, "F" the
        /// supplier balance and "C" the customer balance. Any other code only brings up a message
        /// when OK is pressed.
        /// </summary>
        private string option;
        private Font tot_font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        /// <summary>
        /// Title and company line, rebuilt on each OK click and joined to propose the export file
        /// names. Both stay empty until a first load.
        /// </summary>
        private String titre = "";
        private String soc = "";
        /// <summary>
        /// Last query result, replaced by each loader. The text export writes from this table
        /// instead of the grid, so it carries none of the subtotals, merged lines or collective
        /// lines. Until a load runs, it is an empty table with no columns.
        /// </summary>
        private DataTable data = new DataTable();

        /// <summary>
        /// Builds the controls, stores the balance kind, then shows the exercise dialog at once,
        /// before the form itself is displayed. If that dialog is cancelled, choix_exo disposes the
        /// form, so the constructor returns a form that is already disposed.
        /// </summary>
        public Form_balance_export_centr_67_paye(String compte)
        {
            InitializeComponent();
            this.option = compte;
            choix_exo();
        }


        /// <summary>
        /// Asks for the exercise and sets the date editors from it. A positive exo_cpt caps both
        /// editors at the exercise end and puts the end editor on it. Otherwise the header names
        /// the current exercise, the end editor starts on today and no cap is set. In both cases
        /// the editors accept nothing before deb_exo and the start editor begins there, so by
        /// default _deb equals _deb_exo and the queries take the whole exercise with no lower
        /// bound.
        /// </summary>
        private void choix_exo()
        {
            try
            {
                ultraGroupBox1.Visible = true;
                // The dialog's exo_cpt, deb_exo and fin_exo are read only inside the OK branch,
                // after the user has confirmed a choice.
                Form_choix_exercice f = new Form_choix_exercice(false);
                if (f.ShowDialog() == DialogResult.OK)
                {
                    exo_id = f.exo_cpt;
                    if (exo_id > 0)
                    {
                        ultraGroupBox1.Text = "EXERCICE CLOS EN " + exo_id.ToString() + " : ";
                        fin_ultraMaskedEdit1.MaxValue = f.fin_exo;
                        deb_ultraMaskedEdit1.MaxValue = f.fin_exo;
                        fin_ultraMaskedEdit1.Value = f.fin_exo;
                    }
                    else
                    {
                        ultraGroupBox1.Text = "EXERCICE COURANT : ";
                        // No MaxValue is set on this branch, so the user may pick an end date
                        // after today.
                        fin_ultraMaskedEdit1.Value = DateTime.Today;
                    }
                    _deb_exo = f.deb_exo;
                    // MinValue keeps the start from falling before the exercise. That is why the
                    // loaders need only a greater-than test on _deb to tell a narrowed period from
                    // the full one.
                    deb_ultraMaskedEdit1.MinValue = f.deb_exo;
                    fin_ultraMaskedEdit1.MinValue = f.deb_exo;
                    deb_ultraMaskedEdit1.Value = f.deb_exo;

                }
                else
                {
                    this.Dispose();
                }
            }
            catch (Exception ex)
            {
                // Errors here and in the other handlers of this form are not rethrown. The full
                // exception text goes to ClassErreur.Erreur together with the current company name
                // and Program.maj.
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Brings the period box back and puts the focus on the start date, ready for typing.
        /// </summary>
        private void choix_periode()
        {
            try
            {
                ultraGroupBox1.Visible = true;
                this.ActiveControl = deb_ultraMaskedEdit1;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }


        /// <summary>
        /// Builds the general balance. It clears the grid and picks one of four query texts:
        /// current or closed exercise, each with or without a lower date bound. It then walks the
        /// accounts in pc_poste order. Accounts with movements get one row each. Accounts starting
        /// with 401 are merged into one collective supplier line, and matched 607 and 707 accounts
        /// into four purchase and four sales lines by bucket. Group and class subtotals,
        /// balance-sheet and management totals, and grand totals are inserted along the way.
        /// </summary>
        private void charger_gene()
        {
            try
            {
                // A new ClassBD is built from the global connection settings on every load; its
                // Cmd and DataAdapter carry the query chosen below.
                ClassBD cnx = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // Deletes the first row until none are left, without a confirmation prompt. A
                // second click on OK therefore starts from an empty grid instead of appending to
                // the previous result.
                while (ultraGrid.Rows.Count > 0)
                {
                    ultraGrid.Rows[0].Delete(false);
                }
                // Only a start later than the exercise start gets a lower bound. With the default
                // start, the sums take every entry of the exercise dated before @fin, including
                // any entries dated before _deb_exo.
                if (this._deb > _deb_exo)
                {
                    if (exo_id == 0)
                    {
                        // Every account of plan_comptable is returned, left joined to two derived
                        // tables that sum ec_montant per ec_poste, one for debits (D) and one for
                        // credits (C). An account with nothing in the period gets NULL in deb and
                        // cred. The ec_lt test keeps rows whose ec_lt is null: without the or
                        // clause, a null would fail both <> comparisons and the entry would drop
                        // out.
                        cnx.Cmd.CommandText = "select pc_poste,pc_intitule,deb,cred from plan_comptable left join " +
                                                " (select ec_poste,sum(ec_montant) as deb " +
                                                " from ecriture_comptable " +
                                                " where ec_deb_cred='D' and "+
                                                " ec_exo_cpt is null and ec_date_ecr>=@deb and ec_date_ecr<@fin " +
                                                " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) " +
                                                " group by ec_poste) as V1 " +
                                                " on pc_poste=V1.ec_poste " +
                                                " left join " +
                                                " (select ec_poste,sum(ec_montant) as cred " +
                                                " from ecriture_comptable " +
                                                " where  ec_deb_cred='C' and "+
                                                " ec_exo_cpt is null and ec_date_ecr>=@deb and ec_date_ecr<@fin " +
                                                " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) " +
                                                " group by ec_poste) as V2 " +
                                                " on pc_poste=V2.ec_poste " +
                                                " order by pc_poste ";
                    }
                    else
                    {
                        // Closed exercise: entries are matched on ec_exo_cpt=@exo, where @exo
                        // carries exo_id, with both date bounds.
                        cnx.Cmd.CommandText = "select pc_poste,pc_intitule,deb,cred from plan_comptable left join " +
                                                " (select ec_poste,sum(ec_montant) as deb " +
                                                " from ecriture_comptable " +
                                                " where ec_deb_cred='D' and "+
                                                " ec_exo_cpt=@exo and ec_date_ecr>=@deb and ec_date_ecr<@fin " +
                                                " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) " +
                                                " group by ec_poste) as V1 " +
                                                " on pc_poste=V1.ec_poste " +
                                                " left join " +
                                                " (select ec_poste,sum(ec_montant) as cred " +
                                                " from ecriture_comptable " +
                                                " where  ec_deb_cred='C' and "+
                                                " ec_exo_cpt=@exo and ec_date_ecr>=@deb and ec_date_ecr<@fin " +
                                                " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) " +
                                                " group by ec_poste) as V2 " +
                                                " on pc_poste=V2.ec_poste " +
                                                " order by pc_poste ";
                    }
                }
                else
                {
                    if (exo_id == 0)
                    {
                        // Current exercise without a lower bound: all entries with a null
                        // ec_exo_cpt dated before @fin.
                        cnx.Cmd.CommandText = "select pc_poste,pc_intitule,deb,cred from plan_comptable left join " +
                                                " (select ec_poste,sum(ec_montant) as deb " +
                                                " from ecriture_comptable " +
                                                " where ec_deb_cred='D' and "+
                                                " ec_exo_cpt is null and ec_date_ecr<@fin " +
                                                " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) " +
                                                " group by ec_poste) as V1 " +
                                                " on pc_poste=V1.ec_poste " +
                                                " left join " +
                                                " (select ec_poste,sum(ec_montant) as cred " +
                                                " from ecriture_comptable " +
                                                " where  ec_deb_cred='C' and "+
                                                " ec_exo_cpt is null and "+
                                                " ec_date_ecr<@fin " +
                                                " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) " +
                                                " group by ec_poste) as V2 " +
                                                " on pc_poste=V2.ec_poste " +
                                                " order by pc_poste ";
                    }
                    else
                    {
                        // Closed exercise without a lower bound: everything in exercise @exo dated
                        // before @fin.
                        cnx.Cmd.CommandText = "select pc_poste,pc_intitule,deb,cred from plan_comptable left join " +
                                                " (select ec_poste,sum(ec_montant) as deb " +
                                                " from ecriture_comptable " +
                                                " where ec_deb_cred='D' and "+
                                                " ec_exo_cpt=@exo and ec_date_ecr<@fin " +
                                                " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) " +
                                                " group by ec_poste) as V1 " +
                                                " on pc_poste=V1.ec_poste " +
                                                " left join " +
                                                " (select ec_poste,sum(ec_montant) as cred " +
                                                " from ecriture_comptable " +
                                                " where  ec_deb_cred='C' and "+
                                                " ec_exo_cpt=@exo  and ec_date_ecr<@fin " +
                                                " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) " +
                                                " group by ec_poste) as V2 " +
                                                " on pc_poste=V2.ec_poste " +
                                                " order by pc_poste ";
                    }
                }
                // All three parameters are added whichever text was chosen; the text decides which
                // of them it refers to.
                cnx.AjouterParam("@deb", this._deb);
                cnx.AjouterParam("@fin", this._fin);
                cnx.AjouterParam("@exo", this.exo_id);
               
                // The adapter runs Cmd and fills a fresh table, which also becomes data for the
                // text export. The rows come back sorted by pc_poste, and the group and class
                // breaks further down depend on that order.
                cnx.DataAdapter.SelectCommand = cnx.Cmd;
                data = new DataTable();
                cnx.DataAdapter.Fill(data);
                // Tdeb/Tcred and the 1, 2 and 8 variants hold the purchase sums of matched 607
                // accounts, one debit and one credit per bucket. The Vdeb/Vcred set below does the
                // same for the 707 sales accounts.
                decimal Tdeb, Tdeb1, Tdeb2, Tdeb8, Tcred, Tcred1, Tcred2, Tcred8, TsolDB, TsolCR, TtDeb, TtCred, TtDB, TtCR, deb_fou_ec_ant, deb_fou_ec_fin, cred_fou_ec_ant, cred_fou_ec_fin;
                decimal Vdeb, Vdeb1, Vdeb2, Vdeb8, Vcred, Vcred1, Vcred2, Vcred8;
                Tdeb = 0;
                Tdeb1 = 0;
                Tdeb2 = 0;
                Tdeb8 = 0;
                Tcred = 0;
                Tcred1 = 0;
                Tcred2 = 0;
                Tcred8 = 0;
                Vdeb = 0;
                Vdeb1 = 0;
                Vdeb2 = 0;
                Vdeb8 = 0;
                Vcred = 0;
                Vcred1 = 0;
                Vcred2 = 0;
                Vcred8 = 0;

                // First pass: fills the purchase buckets before any row is written, so each merged
                // line can be inserted complete when the walk reaches it. An account is matched
                // when it starts with 607 and is none of the eight listed exceptions; the
                // exceptions are later written as ordinary rows.
                foreach (DataRow dr in data.Rows)
                {
                    if (dr["pc_poste"].ToString().StartsWith("607") && dr["pc_poste"].ToString() != "60700102" && dr["pc_poste"].ToString() != "60700103" && dr["pc_poste"].ToString() != "60700104" && dr["pc_poste"].ToString() != "60700105" && dr["pc_poste"].ToString() != "60700106" && dr["pc_poste"].ToString() != "60700107" && dr["pc_poste"].ToString() != "60700108" && dr["pc_poste"].ToString() != "60700109")//confiés
                    {
                        // The bucket is the seventh character of pc_poste. For 60700215 it is 1,
                        // so the amounts go to Tdeb1 and Tcred1. The digit 0, and any digit other
                        // than 1, 2 or 8, goes to Tdeb and Tcred. A matched poste shorter than
                        // seven characters makes Substring throw and ends the load in the catch.
                        switch (dr["pc_poste"].ToString().Substring(6, 1))
                        {
                            case "0":
                                // deb and cred are NULL when the account has no debit or credit in
                                // the period. DBNull.ToString() yields an empty string, so this
                                // test skips the value before Convert.ToDecimal would reject it.
                                if (dr["deb"].ToString().Trim() != "")
                                {
                                    Tdeb += Convert.ToDecimal(dr["deb"]);
                                }
                                if (dr["cred"].ToString().Trim() != "")
                                {
                                    Tcred += Convert.ToDecimal(dr["cred"]);
                                }
                                break;
                            case "1":
                                if (dr["deb"].ToString().Trim() != "")
                                {
                                    Tdeb1 += Convert.ToDecimal(dr["deb"]);
                                }
                                if (dr["cred"].ToString().Trim() != "")
                                {
                                    Tcred1 += Convert.ToDecimal(dr["cred"]);
                                }
                                break;
                            case "2":
                                if (dr["deb"].ToString().Trim() != "")
                                {
                                    Tdeb2 += Convert.ToDecimal(dr["deb"]);
                                }
                                if (dr["cred"].ToString().Trim() != "")
                                {
                                    Tcred2 += Convert.ToDecimal(dr["cred"]);
                                }
                                break;
                            case "8":
                                if (dr["deb"].ToString().Trim() != "")
                                {
                                    Tdeb8 += Convert.ToDecimal(dr["deb"]);
                                }
                                if (dr["cred"].ToString().Trim() != "")
                                {
                                    Tcred8 += Convert.ToDecimal(dr["cred"]);
                                }
                                break;
                            default:
                                if (dr["deb"].ToString().Trim() != "")
                                {
                                    Tdeb += Convert.ToDecimal(dr["deb"]);
                                }
                                if (dr["cred"].ToString().Trim() != "")
                                {
                                    Tcred += Convert.ToDecimal(dr["cred"]);
                                }
                                break;
                        }
                    }
                }
                // Second pass: the same bucketing for matched 707 accounts into the V sums, with
                // its own eight exceptions.
                foreach (DataRow dr in data.Rows)
                {
                    if (dr["pc_poste"].ToString().StartsWith("707") && dr["pc_poste"].ToString() != "70700102" && dr["pc_poste"].ToString() != "70700103" && dr["pc_poste"].ToString() != "70700104" && dr["pc_poste"].ToString() != "70700105" && dr["pc_poste"].ToString() != "70700106" && dr["pc_poste"].ToString() != "70700107" && dr["pc_poste"].ToString() != "70700108" && dr["pc_poste"].ToString() != "70700109")//confiés
                    {
                        switch (dr["pc_poste"].ToString().Substring(6, 1))
                        {
                            case "0":
                                if (dr["deb"].ToString().Trim() != "")
                                {
                                    Vdeb += Convert.ToDecimal(dr["deb"]);
                                }
                                if (dr["cred"].ToString().Trim() != "")
                                {
                                    Vcred += Convert.ToDecimal(dr["cred"]);
                                }
                                break;
                            case "1":
                                if (dr["deb"].ToString().Trim() != "")
                                {
                                    Vdeb1 += Convert.ToDecimal(dr["deb"]);
                                }
                                if (dr["cred"].ToString().Trim() != "")
                                {
                                    Vcred1 += Convert.ToDecimal(dr["cred"]);
                                }
                                break;
                            case "2":
                                if (dr["deb"].ToString().Trim() != "")
                                {
                                    Vdeb2 += Convert.ToDecimal(dr["deb"]);
                                }
                                if (dr["cred"].ToString().Trim() != "")
                                {
                                    Vcred2 += Convert.ToDecimal(dr["cred"]);
                                }
                                break;
                            case "8":
                                if (dr["deb"].ToString().Trim() != "")
                                {
                                    Vdeb8 += Convert.ToDecimal(dr["deb"]);
                                }
                                if (dr["cred"].ToString().Trim() != "")
                                {
                                    Vcred8 += Convert.ToDecimal(dr["cred"]);
                                }
                                break;
                            default:
                                if (dr["deb"].ToString().Trim() != "")
                                {
                                    Vdeb += Convert.ToDecimal(dr["deb"]);
                                }
                                if (dr["cred"].ToString().Trim() != "")
                                {
                                    Vcred += Convert.ToDecimal(dr["cred"]);
                                }
                                break;
                        }
                    }
                }


                string rupt = "1";
                string postes = "10";
                Int32 cpt_postes = 0;
                Int32 cpt_rupt = 0;
                String pposte = "";
                Boolean entree = false;
                Boolean sortie = false;
                for (int i = 0; i < data.Rows.Count; i++)
                {
                    if (i > 1)
                    {
                        if (postes != data.Rows[i]["pc_poste"].ToString().Substring(0, 2))
                        {
                            postes = data.Rows[i]["pc_poste"].ToString().Substring(0, 2);

                            cpt_postes = 0;

                        }
                        if (rupt != data.Rows[i]["pc_poste"].ToString().Substring(0, 1) && cpt_rupt > 0)
                        {
                            rupt = data.Rows[i]["pc_poste"].ToString().Substring(0, 1);

                            cpt_rupt = 0;
                        }
                    }

                    if (data.Rows[i]["deb"].ToString().Trim() != "" || data.Rows[i]["cred"].ToString().Trim() != "")
                    {
                        if (data.Rows[i]["pc_poste"].ToString().Substring(0, 3) != "401" && data.Rows[i]["pc_poste"].ToString().Substring(0, 3) != "411" && data.Rows[i]["pc_poste"].ToString().Substring(0, 4) != "4100")
                        {
                            cpt_postes++;
                            cpt_rupt++;
                            pposte = data.Rows[i]["pc_poste"].ToString().Substring(0, 2);
                        }
                    }

                }
                // deb_fou_ec_ant and cred_fou_ec_ant gather the debits and credits of 401
                // accounts. They hold them until a non-401 account with movements arrives and the
                // collective supplier line is written.
                deb_fou_ec_ant = 0;
                deb_fou_ec_fin = 0;
                cred_fou_ec_ant = 0;
                cred_fou_ec_fin = 0;
                // charge les comptes
                TsolDB = 0;
                TsolCR = 0;
                TtDeb = 0;
                TtCred = 0;
                // TtDB and TtCR, like PtDeb and PtCred, grow only while bool_totdebut is set and
                // bool_totgest is not. That limits them to the accounts from the first one
                // starting with 6 up to, but not including, the first one starting with 8.
                TtDB = 0;
                TtCR = 0;
                // postes is the two-digit group being totalled and rupt the one-digit class.
                // TsolDBP/TsolCRP and Prupt1/Prupt2 are their debit and credit sums, and
                // cpt_postes and cpt_rupt count the accounts written in each.
                postes = "10";
                decimal solDB, solCR, TsolDBP, TsolCRP;
                TsolDBP = 0;
                TsolCRP = 0;
                rupt = "1";
                decimal Prupt1, Prupt2;
                Prupt1 = 0;
                Prupt2 = 0;
                cpt_postes = 0;
                cpt_rupt = 0;
                decimal PtDeb, PtCred;
                PtDeb = 0;
                PtCred = 0;
                // Dots appended to a group or class code to label its subtotal row, so group 40
                // prints as 40 followed by the dots.
                String poste = "...................";
                // pposte holds the two-digit group of the last non-401 account written. The two
                // flags record whether the balance-sheet and the management totals have been
                // written, so that each block appears once.
                pposte = "";
                Boolean bool_totdebut = false;
                Boolean bool_totgest = false;
                for (int i = 0; i < data.Rows.Count; i++)
                {
                    if (i > 1)
                    {
                        // A blank row separates a new two-digit group from the previous account
                        // written, as long as the current group has counted an account.
                        if (data.Rows[i]["pc_poste"].ToString().Substring(0, 2) != pposte && pposte != "" && cpt_postes > 0)
                        {
                            ultraGrid.DisplayLayout.Bands[0].AddNew();
                        }
                        // A change of two-digit group closes the previous group. A subtotal row is
                        // written only when that group held more than one account, since a lone
                        // account already shows the same figures.
                        if (postes != data.Rows[i]["pc_poste"].ToString().Substring(0, 2))
                        {
                            // Pending 401 amounts are counted in the closing group's subtotal even
                            // though their collective line comes later. With deb_fou_ec_ant at
                            // 500, the old group's debit subtotal includes the 500. The new group
                            // then starts at -500, and the collective line adds the 500 back to
                            // zero.
                            TsolDBP += deb_fou_ec_ant;
                            TsolCRP += cred_fou_ec_ant;
                            if (cpt_postes > 1)
                            {
                                ultraGrid.DisplayLayout.Bands[0].AddNew();
                                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["POSTE"].Value = postes + poste;
                                // Debit and credit cells stay blank unless the sum is positive.
                                // The balance goes to SOLDE DB only when debits exceed credits, so
                                // an even group shows a zero in SOLDE CR.
                                if (TsolDBP > 0)
                                {
                                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["DEBITS"].Value = TsolDBP.ToString("N", CultureInfo.CurrentCulture);
                                }
                                if (TsolCRP > 0)
                                {
                                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["CREDITS"].Value = TsolCRP.ToString("N", CultureInfo.CurrentCulture);
                                }
                                if (TsolDBP > TsolCRP)
                                {
                                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["SOLDE DB"].Value = (TsolDBP - TsolCRP).ToString("N", CultureInfo.CurrentCulture);
                                }
                                else
                                {
                                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["SOLDE CR"].Value = (TsolCRP - TsolDBP).ToString("N", CultureInfo.CurrentCulture);
                                }
                                ultraGrid.DisplayLayout.Bands[0].AddNew();
                            }
                            postes = data.Rows[i]["pc_poste"].ToString().Substring(0, 2);
                            // The group totals restart only after the subtotal has been written,
                            // less any pending supplier amounts, which the collective line adds
                            // back. The current row is then added into the new group further
                            // down.
                            TsolDBP = -deb_fou_ec_ant;
                            TsolCRP = -cred_fou_ec_ant;
                            cpt_postes = 0;
                        }
                        // A change of first digit closes the class the same way, with the same
                        // handling of pending 401 amounts. While no account has been counted since
                        // the last class break, rupt keeps its old value and no break is taken.
                        if (rupt != data.Rows[i]["pc_poste"].ToString().Substring(0, 1) && cpt_rupt > 0)
                        {
                            Prupt1 += deb_fou_ec_ant;
                            Prupt2 += cred_fou_ec_ant;
                            if (rupt == "1" && postes == "10")
                            {
                                ultraGrid.DisplayLayout.Bands[0].AddNew();

                            }
                            // Class subtotal row, labelled with the class digit and the dots. It
                            // is written only when the class held more than one account.
                            if (cpt_rupt > 1)
                            {
                                ultraGrid.DisplayLayout.Bands[0].AddNew();
                                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["POSTE"].Value = rupt + poste;
                                if (Prupt1 > 0)
                                {
                                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["DEBITS"].Value = Prupt1.ToString("N", CultureInfo.CurrentCulture);
                                }
                                if (Prupt2 > 0)
                                {
                                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["CREDITS"].Value = Prupt2.ToString("N", CultureInfo.CurrentCulture);
                                }
                                if (Prupt1 > Prupt2)
                                {
                                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["SOLDE DB"].Value = (Prupt1 - Prupt2).ToString("N", CultureInfo.CurrentCulture);
                                }
                                else
                                {
                                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["SOLDE CR"].Value = (Prupt2 - Prupt1).ToString("N", CultureInfo.CurrentCulture);
                                }
                                ultraGrid.DisplayLayout.Bands[0].AddNew();
                            }
                            // The new class starts from minus the pending supplier amounts, for
                            // the same reason as the group totals.
                            rupt = data.Rows[i]["pc_poste"].ToString().Substring(0, 1);
                            Prupt1 = -deb_fou_ec_ant;
                            Prupt2 = -cred_fou_ec_ant;
                            cpt_rupt = 0;
                        }
                    }

                    // Rows with neither debits nor credits in the period are skipped entirely: no
                    // line is written and no total or counter changes.
                    if (data.Rows[i]["deb"].ToString().Trim() != "" || data.Rows[i]["cred"].ToString().Trim() != "")
                    {
                        // Any account with movements outside 401 first flushes the pending
                        // collective amounts. The supplier collective therefore appears just
                        // before the first account with movements that follows the 401 accounts.
                        if (data.Rows[i]["pc_poste"].ToString().Substring(0, 3) != "401")
                        {
                            if (deb_fou_ec_ant != 0 || cred_fou_ec_ant != 0)
                            {
                                // The collective supplier line shows the pending 401 sums under
                                // 40100000 and adds them to the running totals exactly as an
                                // ordinary account would. Clearing the pending sums afterwards
                                // makes sure they are written only once.
                                ultraGrid.DisplayLayout.Bands[0].AddNew();
                                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["POSTE"].Value = "40100000";
                                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["INTITULE"].Value = "COLLECTIF FOURNISSEURS";
                                if (deb_fou_ec_ant != 0)
                                {
                                    solDB = deb_fou_ec_ant;
                                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["DEBITS"].Value = solDB.ToString("N", CultureInfo.CurrentCulture);
                                    TtDeb += solDB;
                                    TsolDBP += solDB;
                                    Prupt1 += solDB;
                                    if ((bool_totdebut && !bool_totgest))
                                    {
                                        PtDeb += solDB;
                                    }
                                }
                                else
                                {
                                    solDB = 0;
                                }
                                if (cred_fou_ec_ant != 0)
                                {
                                    solCR = cred_fou_ec_ant;
                                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["CREDITS"].Value = solCR.ToString("N", CultureInfo.CurrentCulture);
                                    TtCred += solCR;
                                    TsolCRP += solCR;
                                    Prupt2 += solCR;
                                    if ((bool_totdebut && !bool_totgest))
                                    {
                                        PtCred += solCR;
                                    }
                                }
                                else
                                {
                                    solCR = 0;
                                }
                                if (solDB > solCR)
                                {
                                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["SOLDE DB"].Value = (solDB - solCR).ToString("N", CultureInfo.CurrentCulture);
                                    TsolDB += solDB - solCR;
                                    if ((bool_totdebut && !bool_totgest))
                                    {
                                        TtDB += solDB - solCR;
                                    }
                                }
                                else
                                {
                                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["SOLDE CR"].Value = (solCR - solDB).ToString("N", CultureInfo.CurrentCulture);
                                    TsolCR += solCR - solDB;
                                    if ((bool_totdebut && !bool_totgest))
                                    {
                                        TtCR += solCR - solDB;
                                    }
                                }
                                deb_fou_ec_ant = 0;
                                cred_fou_ec_ant = 0;
                            }
                            // Same layout for a COLLECTIF CLIENTS line under 41000000, built from
                            // the _fin pair when either of its amounts is nonzero.
                            if (deb_fou_ec_fin != 0 || cred_fou_ec_fin != 0)
                            {
                                ultraGrid.DisplayLayout.Bands[0].AddNew();
                                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["POSTE"].Value = "41000000";
                                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["INTITULE"].Value = "COLLECTIF CLIENTS";
                                if (deb_fou_ec_fin != 0)
                                {
                                    solDB = deb_fou_ec_fin;
                                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["DEBITS"].Value = solDB.ToString("N", CultureInfo.CurrentCulture);
                                    TtDeb += solDB;
                                    TsolDBP += solDB;
                                    Prupt1 += solDB;
                                    if ((bool_totdebut && !bool_totgest))
                                    {
                                        PtDeb += solDB;
                                    }
                                }
                                else
                                {
                                    solDB = 0;
                                }
                                if (cred_fou_ec_fin != 0)
                                {
                                    solCR = cred_fou_ec_fin;
                                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["CREDITS"].Value = solCR.ToString("N", CultureInfo.CurrentCulture);
                                    TtCred += solCR;
                                    TsolCRP += solCR;
                                    Prupt2 += solCR;
                                    if ((bool_totdebut && !bool_totgest))
                                    {
                                        PtCred += solCR;
                                    }
                                }
                                else
                                {
                                    solCR = 0;
                                }
                                if (solDB > solCR)
                                {
                                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["SOLDE DB"].Value = (solDB - solCR).ToString("N", CultureInfo.CurrentCulture);
                                    TsolDB += solDB - solCR;
                                    if ((bool_totdebut && !bool_totgest))
                                    {
                                        TtDB += solDB - solCR;
                                    }
                                }
                                else
                                {
                                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["SOLDE CR"].Value = (solCR - solDB).ToString("N", CultureInfo.CurrentCulture);
                                    TsolCR += solCR - solDB;
                                    if ((bool_totdebut && !bool_totgest))
                                    {
                                        TtCR += solCR - solDB;
                                    }
                                }
                                deb_fou_ec_fin = 0;
                                cred_fou_ec_fin = 0;
                            }
                            // The current account counts toward both subtotals. Its group becomes
                            // pposte, which the blank-row test and the two total blocks below both
                            // read.
                            cpt_postes++;
                            cpt_rupt++;
                            pposte = data.Rows[i]["pc_poste"].ToString().Substring(0, 2);
                            // The balance-sheet totals are written once, just before the first
                            // class 6 account with movements. At that point TtDeb, TtCred, TsolDB
                            // and TsolCR hold only classes 1 to 5. Because bool_totdebut is set before
                            // this account's amounts are added, the account counts in the
                            // management totals.
                            if (pposte.StartsWith("6") && !bool_totdebut)
                            {
                                bool_totdebut = true;
                                // The first AddNew leaves a blank spacer row. Values are always
                                // written into the last row, so the line after the second AddNew
                                // is the total line, and the third opens the PROFIT or PERTE line.
                                ultraGrid.DisplayLayout.Bands[0].AddNew();
                                ultraGrid.DisplayLayout.Bands[0].AddNew();
                                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["INTITULE"].Value = "TOTAUX COMPTES DE BILAN";
                                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["DEBITS"].Value = TtDeb.ToString("N", CultureInfo.CurrentCulture);
                                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["CREDITS"].Value = TtCred.ToString("N", CultureInfo.CurrentCulture);
                                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["SOLDE DB"].Value = TsolDB.ToString("N", CultureInfo.CurrentCulture);
                                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["SOLDE CR"].Value = TsolCR.ToString("N", CultureInfo.CurrentCulture);
                                ultraGrid.DisplayLayout.Bands[0].AddNew();
                                // With TsolDB at 1200 and TsolCR at 1000, the line reads PROFIT
                                // with 200 under SOLDE DB. Equal sums fall to PERTE with a zero
                                // under SOLDE CR.
                                if (TsolDB > TsolCR)
                                {
                                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["INTITULE"].Value = "PROFIT";
                                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["SOLDE DB"].Value = (TsolDB - TsolCR).ToString("N", CultureInfo.CurrentCulture);
                                }
                                else
                                {
                                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["INTITULE"].Value = "PERTE";
                                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["SOLDE CR"].Value = (TsolCR - TsolDB).ToString("N", CultureInfo.CurrentCulture);
                                }
                                ultraGrid.DisplayLayout.Bands[0].AddNew();
                            }
                            // The management totals are written once, at the first account
                            // starting with 8 that has movements. The flag is set before this
                            // account's amounts are added, so accounts starting with 8 stay out of
                            // PtDeb, PtCred, TtDB and TtCR.
                            if (pposte.StartsWith("8") && !bool_totgest)
                            {
                                bool_totgest = true;
                                ultraGrid.DisplayLayout.Bands[0].AddNew();
                                ultraGrid.DisplayLayout.Bands[0].AddNew();
                                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["INTITULE"].Value = "TOTAUX COMPTES DE GESTION";
                                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["DEBITS"].Value = PtDeb.ToString("N", CultureInfo.CurrentCulture);
                                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["CREDITS"].Value = PtCred.ToString("N", CultureInfo.CurrentCulture);
                                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["SOLDE DB"].Value = TtDB.ToString("N", CultureInfo.CurrentCulture);
                                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["SOLDE CR"].Value = TtCR.ToString("N", CultureInfo.CurrentCulture);
                                ultraGrid.DisplayLayout.Bands[0].AddNew();
                                // The test is the reverse of the balance-sheet block: more credit
                                // balance than debit gives PROFIT. With TtDB at 700 and TtCR at
                                // 900, the line reads PROFIT with 200 under SOLDE CR.
                                if (TtCR > TtDB)
                                {
                                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["INTITULE"].Value = "PROFIT";
                                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["SOLDE CR"].Value = (TtCR - TtDB).ToString("N", CultureInfo.CurrentCulture);
                                }
                                else
                                {
                                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["INTITULE"].Value = "PERTE";
                                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["SOLDE DB"].Value = (TtDB - TtCR).ToString("N", CultureInfo.CurrentCulture);
                                }
                                ultraGrid.DisplayLayout.Bands[0].AddNew();
                            }
                            // Matched 607 and 707 accounts are not written one by one; only their
                            // amounts reach the totals, and the merged lines stand for them. This
                            // test must stay identical to the two first passes. Otherwise an
                            // account would be shown both merged and alone, or in neither place.
                            if ((data.Rows[i]["pc_poste"].ToString().StartsWith("607") && data.Rows[i]["pc_poste"].ToString() != "60700102" && data.Rows[i]["pc_poste"].ToString() != "60700103" && data.Rows[i]["pc_poste"].ToString() != "60700104" && data.Rows[i]["pc_poste"].ToString() != "60700105" && data.Rows[i]["pc_poste"].ToString() != "60700106" && data.Rows[i]["pc_poste"].ToString() != "60700107" && data.Rows[i]["pc_poste"].ToString() != "60700108" && data.Rows[i]["pc_poste"].ToString() != "60700109")
                                || (data.Rows[i]["pc_poste"].ToString().StartsWith("707") && data.Rows[i]["pc_poste"].ToString() != "70700102" && data.Rows[i]["pc_poste"].ToString() != "70700103" && data.Rows[i]["pc_poste"].ToString() != "70700104" && data.Rows[i]["pc_poste"].ToString() != "70700105" && data.Rows[i]["pc_poste"].ToString() != "70700106" && data.Rows[i]["pc_poste"].ToString() != "70700107" && data.Rows[i]["pc_poste"].ToString() != "70700108" && data.Rows[i]["pc_poste"].ToString() != "70700109"))//confiés
                            {
                                // The four purchase lines are inserted once, at the first matched
                                // account from 60700200 up. A matched 707 row also passes this
                                // test, so if no matched 607 account reaches 60700200, the
                                // purchase lines appear just before the sales lines.
                                // Convert.ToInt32 throws on a non-numeric poste.
                                if (!entree && Convert.ToInt32(data.Rows[i]["pc_poste"]) >= 60700200)
                                {
                                    // ajouter_confies leaves out a bucket whose debit and credit
                                    // are both zero, so only the buckets that were used get a
                                    // line.
                                    ajouter_confies(60700200, "ACHATS EXO", Tdeb, Tcred);
                                    ajouter_confies(60700210, "ACHATS 1.05%", Tdeb1, Tcred1);
                                    ajouter_confies(60700220, "ACHATS 2.10%", Tdeb2, Tcred2);
                                    ajouter_confies(60700280, "ACHATS 8.5%", Tdeb8, Tcred8);
                                    entree = true;
                                }
                                if (!sortie && Convert.ToInt32(data.Rows[i]["pc_poste"]) >= 70700200)
                                {
                                    // The sales lines follow the same rule from 70700200 up. A 607
                                    // code is always below that value, so only a 707 row can
                                    // trigger them.
                                    ajouter_confies(70700200, "VENTES EXO", Vdeb, Vcred);
                                    ajouter_confies(70700210, "VENTES 1.05%", Vdeb1, Vcred1);
                                    ajouter_confies(70700220, "VENTES 2.10%", Vdeb2, Vcred2);
                                    ajouter_confies(70700280, "VENTES 8.5%", Vdeb8, Vcred8);
                                    sortie = true;
                                }
                                // A merged account still feeds every running total and both
                                // subtotals. This keeps the group, class and grand totals equal to
                                // what separate lines would give.
                                if (data.Rows[i]["deb"].ToString().Trim() != "")
                                {
                                    solDB = Convert.ToDecimal(data.Rows[i]["deb"]);
                                    TtDeb += solDB;
                                    TsolDBP += solDB;
                                    Prupt1 += solDB;
                                    if ((bool_totdebut && !bool_totgest))
                                    {
                                        PtDeb += solDB;
                                    }
                                }
                                else
                                {
                                    solDB = 0;
                                }
                                if (data.Rows[i]["cred"].ToString().Trim() != "")
                                {
                                    solCR = Convert.ToDecimal(data.Rows[i]["cred"]);
                                    TtCred += solCR;
                                    TsolCRP += solCR;
                                    Prupt2 += solCR;
                                    if ((bool_totdebut && !bool_totgest))
                                    {
                                        PtCred += solCR;
                                    }
                                }
                                else
                                {
                                    solCR = 0;
                                }
                                // No cell is written for a merged account, yet its balance still
                                // goes to TsolDB or TsolCR and, between the two flags, to TtDB or
                                // TtCR.
                                if (solDB > solCR)
                                {
                                    TsolDB += solDB - solCR;
                                    if ((bool_totdebut && !bool_totgest))
                                    {
                                        TtDB += solDB - solCR;
                                    }
                                }
                                else
                                {
                                    TsolCR += solCR - solDB;
                                    if ((bool_totdebut && !bool_totgest))
                                    {
                                        TtCR += solCR - solDB;
                                    }
                                }
                            }
                            else
                            {
                                // Ordinary account: one row with its code, label, sums and
                                // balance. Each amount is added to the report, group and class
                                // totals, and to the management totals while between the two
                                // flags.
                                ultraGrid.DisplayLayout.Bands[0].AddNew();
                                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["POSTE"].Value = data.Rows[i]["pc_poste"].ToString();
                                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["INTITULE"].Value = data.Rows[i]["pc_intitule"].ToString();
                                if (data.Rows[i]["deb"].ToString().Trim() != "")
                                {
                                    solDB = Convert.ToDecimal(data.Rows[i]["deb"]);
                                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["DEBITS"].Value = solDB.ToString("N", CultureInfo.CurrentCulture);
                                    TtDeb += solDB;
                                    TsolDBP += solDB;
                                    Prupt1 += solDB;
                                    if ((bool_totdebut && !bool_totgest))
                                    {
                                        PtDeb += solDB;
                                    }
                                }
                                else
                                {
                                    solDB = 0;
                                }
                                if (data.Rows[i]["cred"].ToString().Trim() != "")
                                {
                                    solCR = Convert.ToDecimal(data.Rows[i]["cred"]);
                                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["CREDITS"].Value = solCR.ToString("N", CultureInfo.CurrentCulture);
                                    TtCred += solCR;
                                    TsolCRP += solCR;
                                    Prupt2 += solCR;
                                    if ((bool_totdebut && !bool_totgest))
                                    {
                                        PtCred += solCR;
                                    }
                                }
                                else
                                {
                                    solCR = 0;
                                }
                                if (solDB > solCR)
                                {
                                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["SOLDE DB"].Value = (solDB - solCR).ToString("N", CultureInfo.CurrentCulture);
                                    TsolDB += solDB - solCR;
                                    if ((bool_totdebut && !bool_totgest))
                                    {
                                        TtDB += solDB - solCR;
                                    }
                                }
                                else
                                {
                                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["SOLDE CR"].Value = (solCR - solDB).ToString("N", CultureInfo.CurrentCulture);
                                    TsolCR += solCR - solDB;
                                    if ((bool_totdebut && !bool_totgest))
                                    {
                                        TtCR += solCR - solDB;
                                    }
                                }
                            }
                        }
                        else if (data.Rows[i]["pc_poste"].ToString().Substring(0, 3) == "401")
                        {
                            if (data.Rows[i]["cred"].ToString().Trim() != "")
                            {
                                cred_fou_ec_ant += Convert.ToDecimal(data.Rows[i]["cred"]);
                            }
                            if (data.Rows[i]["deb"].ToString().Trim() != "")
                            {
                                deb_fou_ec_ant += Convert.ToDecimal(data.Rows[i]["deb"]);
                            }
                        }
                        else
                        {
                            if (data.Rows[i]["cred"].ToString().Trim() != "")
                            {
                                cred_fou_ec_fin += Convert.ToDecimal(data.Rows[i]["cred"]);
                            }
                            if (data.Rows[i]["deb"].ToString().Trim() != "")
                            {
                                deb_fou_ec_fin += Convert.ToDecimal(data.Rows[i]["deb"]);
                            }
                        }
                    }
                }
                // When no account starting with 8 has movements, the management totals are written
                // after the walk instead, with everything gathered since the first account
                // starting with 6.
                if (!bool_totgest)
                {
                    bool_totgest = true;
                    ultraGrid.DisplayLayout.Bands[0].AddNew();
                    ultraGrid.DisplayLayout.Bands[0].AddNew();
                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["INTITULE"].Value = "TOTAUX COMPTES DE GESTION";
                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["DEBITS"].Value = PtDeb.ToString("N", CultureInfo.CurrentCulture);
                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["CREDITS"].Value = PtCred.ToString("N", CultureInfo.CurrentCulture);
                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["SOLDE DB"].Value = TtDB.ToString("N", CultureInfo.CurrentCulture);
                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["SOLDE CR"].Value = TtCR.ToString("N", CultureInfo.CurrentCulture);
                    ultraGrid.DisplayLayout.Bands[0].AddNew();
                    if (TtCR > TtDB)
                    {
                        ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["INTITULE"].Value = "PROFIT";
                        ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["SOLDE CR"].Value = (TtCR - TtDB).ToString("N", CultureInfo.CurrentCulture);
                    }
                    else
                    {
                        ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["INTITULE"].Value = "PERTE";
                        ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["SOLDE DB"].Value = (TtDB - TtCR).ToString("N", CultureInfo.CurrentCulture);
                    }
                    ultraGrid.DisplayLayout.Bands[0].AddNew();
                }
                // Grand totals over every account written, merged or collective, after a blank
                // spacer row. The SOLDE columns give the sums of per-account balances, not one net
                // figure.
                ultraGrid.DisplayLayout.Bands[0].AddNew();
                ultraGrid.DisplayLayout.Bands[0].AddNew();
                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["INTITULE"].Value = "TOTAUX GENERAUX";
                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["CREDITS"].Value = TtCred.ToString("N", CultureInfo.CurrentCulture);
                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["DEBITS"].Value = TtDeb.ToString("N", CultureInfo.CurrentCulture);
                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["SOLDE CR"].Value = TsolCR.ToString("N", CultureInfo.CurrentCulture);
                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["SOLDE DB"].Value = TsolDB.ToString("N", CultureInfo.CurrentCulture);

                
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Writes one merged purchase or sales line with the given code and label, unless both
        /// amounts are zero. It only fills cells: the amounts already reach the running totals
        /// account by account in charger_gene, so adding them here would count them twice.
        /// </summary>
        private void ajouter_confies(Int32 poste, String intitule, decimal debit, decimal credit)
        {
            if (credit != 0 || debit != 0)
            {
                ultraGrid.DisplayLayout.Bands[0].AddNew();
                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["POSTE"].Value = poste;
                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["INTITULE"].Value = intitule;
                if (debit != 0)
                {
                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["DEBITS"].Value = debit.ToString("N", CultureInfo.CurrentCulture);
                }
                if (credit != 0)
                {
                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["CREDITS"].Value = credit.ToString("N", CultureInfo.CurrentCulture);
                }
                // As with ordinary rows, a bucket whose debit equals its credit shows a zero under
                // SOLDE CR.
                if (debit > credit)
                {
                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["SOLDE DB"].Value = (debit - credit).ToString("N", CultureInfo.CurrentCulture);
                }
                else
                {
                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["SOLDE CR"].Value = (credit - debit).ToString("N", CultureInfo.CurrentCulture);
                }
            }
        }

        /// <summary>
        /// Customer balance: one row per customer account with movements, then grand totals. The
        /// query starts from client_credit inner joined to personne, so an account without a
        /// matching person is left out. It aliases cc_id and the person's name to pc_poste and
        /// pc_intitule, so the loop and the text export read the same columns as in the general
        /// balance. Sums come from ecriture_client grouped by ec_client, with the same exercise,
        /// date and ec_lt filters as the general queries.
        /// </summary>
        private void charger_clients()
        {
            try
            {
                // As in the other loaders, the period choice below picks one of four texts that
                // differ only in the exercise test and the lower bound.
                ClassBD cnx = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                while (ultraGrid.Rows.Count > 0)
                {
                    ultraGrid.Rows[0].Delete(false);
                }
                if (this._deb > _deb_exo)
                {
                    if (exo_id == 0)
                    {
                        cnx.Cmd.CommandText = "select cc_id as pc_poste,pers_nom+' '+pers_prenom as pc_intitule,deb,cred from client_credit"+
                                                " join personne on cc_pers=pers_id " +
                                                " left join "+
                                                " (select ec_client,sum(ec_montant) as deb"+
                                                " from ecriture_client "+
                                                " where ec_deb_cred='D' and "+
                                                " ec_exo_cpt is null and ec_date_ecr>=@deb and ec_date_ecr<@fin "+
                                                " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) "+
                                                " group by ec_client) as V1 "+
                                                " on cc_id=V1.ec_client "+
                                                " left join "+
                                                " (select ec_client,sum(ec_montant) as cred "+
                                                " from ecriture_client "+
                                                " where  ec_deb_cred='C' and "+
                                                " ec_exo_cpt is null and ec_date_ecr>=@deb and ec_date_ecr<@fin "+
                                                " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) "+
                                                " group by ec_client) as V2 "+
                                                " on cc_id=V2.ec_client "+
                                                " order by pc_poste";
                    }
                    else
                    {
                        cnx.Cmd.CommandText = "select cc_id as pc_poste,pers_nom+' '+pers_prenom as pc_intitule,deb,cred from client_credit" +
                                                " join personne on cc_pers=pers_id " +
                                                " left join" +
                                                " (select ec_client,sum(ec_montant) as deb" +
                                                " from ecriture_client " +
                                                " where ec_deb_cred='D' and "+
                                                " ec_exo_cpt=@exo and ec_date_ecr>=@deb and ec_date_ecr<@fin" +
                                                " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) "+
                                                " group by ec_client) as V1 " +
                                                " on cc_id=V1.ec_client " +
                                                " left join " +
                                                " (select ec_client,sum(ec_montant) as cred " +
                                                " from ecriture_client " +
                                                " where  ec_deb_cred='C' and "+
                                                " ec_exo_cpt=@exo and ec_date_ecr>=@deb and ec_date_ecr<@fin" +
                                                " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) "+
                                                " group by ec_client) as V2 " +
                                                " on cc_id=V2.ec_client " +
                                                " order by pc_poste";
                    }
                }
                else
                {
                    if (exo_id == 0)
                    {
                        cnx.Cmd.CommandText = "select cc_id as pc_poste,pers_nom+' '+pers_prenom as pc_intitule,deb,cred from client_credit" +
                                                " join personne on cc_pers=pers_id "+
                                                " left join"+
                                                " (select ec_client,sum(ec_montant) as deb"+
                                                " from ecriture_client "+
                                                " where ec_deb_cred='D' and "+
                                                " ec_exo_cpt is null "+
                                                " and ec_date_ecr<@fin "+
                                                " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) "+
                                                " group by ec_client) as V1 "+
                                                " on cc_id=V1.ec_client "+
                                                " left join "+
                                                " (select ec_client,sum(ec_montant) as cred "+
                                                " from ecriture_client "+
                                                " where  ec_deb_cred='C' and "+
                                                " ec_exo_cpt is null "+
                                                " and ec_date_ecr<@fin "+
                                                " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) "+
                                                " group by ec_client) as V2 "+
                                                " on cc_id=V2.ec_client "+
                                                " order by pc_poste";
                    }
                    else
                    {
                        cnx.Cmd.CommandText = "select cc_id as pc_poste,pers_nom+' '+pers_prenom as pc_intitule,deb,cred from client_credit" +
                                                " join personne on cc_pers=pers_id " +
                                                " left join" +
                                                " (select ec_client,sum(ec_montant) as deb" +
                                                " from ecriture_client " +
                                                " where ec_deb_cred='D' and "+
                                                " ec_exo_cpt=@exo and ec_date_ecr<@fin " +
                                                " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) "+
                                                " group by ec_client) as V1 " +
                                                " on cc_id=V1.ec_client " +
                                                " left join " +
                                                " (select ec_client,sum(ec_montant) as cred " +
                                                " from ecriture_client " +
                                                " where  ec_deb_cred='C' and "+
                                                " ec_exo_cpt=@exo  and ec_date_ecr<@fin " +
                                                " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) "+
                                                " group by ec_client) as V2 " +
                                                " on cc_id=V2.ec_client " +
                                                " order by pc_poste";
                    }
                }
                // Only this loader renames the first column. option never changes after the
                // constructor, so a form showing customers never runs the other loaders and the
                // caption never needs restoring.
                this.ultraGrid.DisplayLayout.Bands[0].Columns["POSTE"].Header.Caption = "N° CLIENT";
                cnx.AjouterParam("@deb", this._deb);
                cnx.AjouterParam("@fin", this._fin);
                cnx.AjouterParam("@exo", this.exo_id);
               
                cnx.DataAdapter.SelectCommand = cnx.Cmd;
                // The fresh table replaces data, so the text export writes customer rows after a
                // load of this kind.
                data = new DataTable();
                cnx.DataAdapter.Fill(data);
                decimal Tdeb, Tcred, TsolDB, TsolCR, solDB, solCR;
                Tdeb = 0;
                Tcred = 0;
                TsolDB = 0;
                TsolCR = 0;
                // No grouping, merging or intermediate totals here: each customer with a debit or
                // credit becomes one row, and Tdeb, Tcred, TsolDB and TsolCR build the TOTAUX
                // GENERAUX line.
                for (int i = 0; i < data.Rows.Count; i++)
                {
                    if (data.Rows[i]["deb"].ToString().Trim() != "" || data.Rows[i]["cred"].ToString().Trim() != "")
                    {
                        ultraGrid.DisplayLayout.Bands[0].AddNew();
                        ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["POSTE"].Value = data.Rows[i]["pc_poste"].ToString();
                        ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["INTITULE"].Value = data.Rows[i]["pc_intitule"].ToString();
                        if (data.Rows[i]["deb"].ToString().Trim() != "")
                        {
                            solDB = Convert.ToDecimal(data.Rows[i]["deb"]);
                            ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["DEBITS"].Value = solDB.ToString("N", CultureInfo.CurrentCulture);
                            Tdeb += solDB;
                        }
                        else
                        {
                            solDB = 0;
                        }
                        if (data.Rows[i]["cred"].ToString().Trim() != "")
                        {
                            solCR = Convert.ToDecimal(data.Rows[i]["cred"]);
                            ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["CREDITS"].Value = solCR.ToString("N", CultureInfo.CurrentCulture);
                            Tcred += solCR;
                        }
                        else
                        {
                            solCR = 0;
                        }
                        // With 120 debit against 200 credit, the row shows 80 under SOLDE CR and
                        // 80 is added to TsolCR. An even account shows a zero there and adds
                        // nothing.
                        if (solDB > solCR)
                        {
                            ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["SOLDE DB"].Value = (solDB - solCR).ToString("N", CultureInfo.CurrentCulture);
                            TsolDB += solDB - solCR;
                        }
                        else
                        {
                            ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["SOLDE CR"].Value = (solCR - solDB).ToString("N", CultureInfo.CurrentCulture);
                            TsolCR += solCR - solDB;
                        }
                    }
                }
                // The first AddNew is a blank spacer; the totals go into the second row, which is
                // the last one.
                ultraGrid.DisplayLayout.Bands[0].AddNew();
                ultraGrid.DisplayLayout.Bands[0].AddNew();
                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["INTITULE"].Value = "TOTAUX GENERAUX";
                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["CREDITS"].Value = Tcred.ToString("N", CultureInfo.CurrentCulture);
                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["DEBITS"].Value = Tdeb.ToString("N", CultureInfo.CurrentCulture);
                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["SOLDE CR"].Value = TsolCR.ToString("N", CultureInfo.CurrentCulture);
                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["SOLDE DB"].Value = TsolDB.ToString("N", CultureInfo.CurrentCulture);
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Supplier balance, laid out like the customer balance but built from plan_comptable and
        /// ecriture_comptable. Both sums are limited to ec_poste from 40100000 up to but not
        /// including 40200000. Every other account of the plan therefore comes back with NULL sums
        /// and is skipped by the loop. Unlike the general balance, the 401 accounts are listed one
        /// by one here, with no collective line.
        /// </summary>
        private void charger_fournisseurs()
        {
            try
            {
                while (ultraGrid.Rows.Count > 0)
                {
                    ultraGrid.Rows[0].Delete(false);
                }
                ClassBD cnx = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // Same choice among four texts as the general balance, each with the extra
                // ec_poste range in both derived tables.
                if (this._deb > _deb_exo)
                {
                    if (exo_id == 0)
                    {
                        cnx.Cmd.CommandText = "select pc_poste,pc_intitule,deb,cred from plan_comptable left join " +
                                                " (select ec_poste,sum(ec_montant) as deb " +
                                                " from ecriture_comptable " +
                                                " where ec_deb_cred='D' and " +
                                                " ec_poste>=40100000 and ec_poste<40200000 and "+
                                                " ec_exo_cpt is null and ec_date_ecr>=@deb " +
                                                " and ec_date_ecr<@fin " +
                                                " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) " +
                                                " group by ec_poste) as V1 " +
                                                " on pc_poste=V1.ec_poste " +
                                                " left join " +
                                                " (select ec_poste,sum(ec_montant) as cred " +
                                                " from ecriture_comptable " +
                                                " where  ec_deb_cred='C' and " +
                                                " ec_poste>=40100000 and ec_poste<40200000 and "+
                                                " ec_exo_cpt is null and ec_date_ecr>=@deb " +
                                                " and  ec_date_ecr<@fin" +
                                                " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) " +
                                                " group by ec_poste) as V2 " +
                                                " on pc_poste=V2.ec_poste " +
                                                " order by pc_poste ";
                    }
                    else
                    {
                        cnx.Cmd.CommandText = "select pc_poste,pc_intitule,deb,cred from plan_comptable left join " +
                                                " (select ec_poste,sum(ec_montant) as deb " +
                                                " from ecriture_comptable " +
                                                " where ec_deb_cred='D' and "+
                                                " ec_poste>=40100000 and ec_poste<40200000 and "+
                                                " ec_exo_cpt=@exo and ec_date_ecr>=@deb and ec_date_ecr<@fin " +
                                                " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) " +
                                                " group by ec_poste) as V1 " +
                                                " on pc_poste=V1.ec_poste " +
                                                " left join " +
                                                " (select ec_poste,sum(ec_montant) as cred " +
                                                " from ecriture_comptable " +
                                                " where  ec_deb_cred='C' and "+
                                                " ec_poste>=40100000 and ec_poste<40200000 and "+
                                                " ec_exo_cpt=@exo and ec_date_ecr>=@deb and ec_date_ecr<@fin " +
                                                " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) " +
                                                " group by ec_poste) as V2 " +
                                                " on pc_poste=V2.ec_poste " +
                                                " order by pc_poste ";
                    }
                }
                else
                {
                    if (exo_id == 0)
                    {
                        cnx.Cmd.CommandText = "select pc_poste,pc_intitule,deb,cred from plan_comptable left join " +
                                                " (select ec_poste,sum(ec_montant) as deb " +
                                                " from ecriture_comptable " +
                                                " where ec_deb_cred='D' and "+
                                                " ec_poste>=40100000 and ec_poste<40200000 and "+
                                                " ec_exo_cpt is null and ec_date_ecr<@fin " +
                                                " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) " +
                                                " group by ec_poste) as V1 " +
                                                " on pc_poste=V1.ec_poste " +
                                                " left join " +
                                                " (select ec_poste,sum(ec_montant) as cred " +
                                                " from ecriture_comptable " +
                                                " where  ec_deb_cred='C' and "+
                                                " ec_poste>=40100000 and ec_poste<40200000 and "+
                                                " ec_exo_cpt is null and "+
                                                " ec_date_ecr<@fin " +
                                                " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) " +
                                                " group by ec_poste) as V2 " +
                                                " on pc_poste=V2.ec_poste " +
                                                " order by pc_poste ";
                    }
                    else
                    {
                        // In this variant the lower bound @deb also applies.
                        cnx.Cmd.CommandText = "select pc_poste,pc_intitule,deb,cred from plan_comptable left join " +
                                                " (select ec_poste,sum(ec_montant) as deb " +
                                                " from ecriture_comptable " +
                                                " where ec_deb_cred='D' and " +
                                                " ec_poste>=40100000 and ec_poste<40200000 and "+
                                                " ec_exo_cpt=@exo and ec_date_ecr<@fin " +
                                                " and ec_date_ecr>=@deb " +
                                                " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) " +
                                                " group by ec_poste) as V1 " +
                                                " on pc_poste=V1.ec_poste " +
                                                " left join " +
                                                " (select ec_poste,sum(ec_montant) as cred " +
                                                " from ecriture_comptable " +
                                                " where  ec_deb_cred='C' and "+
                                                " ec_poste>=40100000 and ec_poste<40200000 and "+
                                                " ec_exo_cpt=@exo and ec_date_ecr<@fin " +
                                                " and ec_date_ecr>=@deb " +
                                                " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) " +
                                                " group by ec_poste) as V2 " +
                                                " on pc_poste=V2.ec_poste " +
                                                " order by pc_poste ";
                    }
                }
                cnx.AjouterParam("@deb", this._deb);
                cnx.AjouterParam("@fin", this._fin);
                cnx.AjouterParam("@exo", this.exo_id);
               
                cnx.DataAdapter.SelectCommand = cnx.Cmd;
                data = new DataTable();
                cnx.DataAdapter.Fill(data);
                decimal Tdeb, Tcred, TsolDB, TsolCR, solDB, solCR;
                Tdeb = 0;
                Tcred = 0;
                TsolDB = 0;
                TsolCR = 0;
                for (int i = 0; i < data.Rows.Count; i++)
                {
                    // One row per supplier account with any debit or credit; the totals are built
                    // as in the customer balance.
                    if (data.Rows[i]["deb"].ToString().Trim() != "" || data.Rows[i]["cred"].ToString().Trim() != "")
                    {
                        ultraGrid.DisplayLayout.Bands[0].AddNew();
                        ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["POSTE"].Value = data.Rows[i]["pc_poste"].ToString();
                        ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["INTITULE"].Value = data.Rows[i]["pc_intitule"].ToString();
                        if (data.Rows[i]["deb"].ToString().Trim() != "")
                        {
                            solDB = Convert.ToDecimal(data.Rows[i]["deb"]);
                            ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["DEBITS"].Value = solDB.ToString("N", CultureInfo.CurrentCulture);
                            Tdeb += solDB;
                        }
                        else
                        {
                            solDB = 0;
                        }
                        if (data.Rows[i]["cred"].ToString().Trim() != "")
                        {
                            solCR = Convert.ToDecimal(data.Rows[i]["cred"]);
                            ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["CREDITS"].Value = solCR.ToString("N", CultureInfo.CurrentCulture);
                            Tcred += solCR;
                        }
                        else
                        {
                            solCR = 0;
                        }
                        // With 500 debit and 500 credit, the row shows a zero under SOLDE CR and
                        // adds nothing to either balance total.
                        if (solDB > solCR)
                        {
                            ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["SOLDE DB"].Value = (solDB - solCR).ToString("N", CultureInfo.CurrentCulture);
                            TsolDB += solDB - solCR;
                        }
                        else
                        {
                            ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["SOLDE CR"].Value = (solCR - solDB).ToString("N", CultureInfo.CurrentCulture);
                            TsolCR += solCR - solDB;
                        }
                    }
                }
                ultraGrid.DisplayLayout.Bands[0].AddNew();
                ultraGrid.DisplayLayout.Bands[0].AddNew();
                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["INTITULE"].Value = "TOTAUX GENERAUX";
                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["CREDITS"].Value = Tcred.ToString("N", CultureInfo.CurrentCulture);
                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["DEBITS"].Value = Tdeb.ToString("N", CultureInfo.CurrentCulture);
                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["SOLDE CR"].Value = TsolCR.ToString("N", CultureInfo.CurrentCulture);
                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["SOLDE DB"].Value = TsolDB.ToString("N", CultureInfo.CurrentCulture);
                
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Prints the grid as it stands through ultraGridPrintDocument1, which the designer binds
        /// to ultraGrid and fits to one page wide. Nothing happens while the grid is empty, and
        /// printing starts only if the print dialog is confirmed.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                if (ultraGrid.Rows.Count != 0)
                {
                    // PageSettings margins are in hundredths of an inch, so 40 gives 0.4 inch on
                    // each side.
                    int margin = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = margin;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = margin;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = margin;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = margin;
                    ultraGridPrintDocument1.DocumentName = this.Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    // The two leading line feeds push the left and right header texts two lines
                    // down, below the title, which is centred and reuses the window text.
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + System.DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                    // The dialog is tied to the grid document so the printer and settings the user
                    // picks there are the ones Print uses.
                    printDialog1.Document = ultraGridPrintDocument1;
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Exports the grid to an .xlsx file chosen by the user, including the subtotal, spacer and
        /// total rows. The amounts go out as the strings the grid holds, already formatted with the
        /// current culture.
        /// </summary>
        private void Excel()
        {
            try
            {
                // Short dates can contain slashes, which a file name cannot, so every / becomes _.
                // Before the first load, titre and soc are empty and the proposed name is just a
                // space before the extension.
                saveFileDialog1.FileName = (titre + " " + soc).Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Formula export is switched off before each export, so the file receives the
                    // cell values themselves.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    this.ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }



        /// <summary>
        /// Writes data, the raw query result, as semicolon-separated text: a
        /// POSTE;INTITULE;DEBITS;CREDITS header, then one line per row returned. Unlike the grid,
        /// it holds every account, including those with no movement, and in the general balance
        /// each 401 account separately. It has no balances, merged lines or totals.
        /// </summary>
        private void texte()
        {
            StreamWriter objSW = null;
            try
            {
                saveFileDialog1.FileName = (titre + " " + soc).Replace("/", "_") + ".txt";
                // The separator is a semicolon, and fields are written as they are.
                String sep = ";";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // File.CreateText replaces an existing file of that name.
                    objSW = File.CreateText(saveFileDialog1.FileName);
                    string enteteDet = "POSTE" + sep + "INTITULE" + sep + "DEBITS" + sep + "CREDITS";
                    objSW.WriteLine(enteteDet);
                    // This works for all three balance kinds because the customer query aliases
                    // its columns to pc_poste and pc_intitule.
                    foreach (DataRow dr1 in data.Rows)
                    {
                        // An empty amount is written as 0; others use the value's own ToString,
                        // which follows the current culture for numbers.
                        string deb = (dr1["deb"].ToString().Trim() == "") ? "0" : dr1["deb"].ToString().Trim();
                        string cred = (dr1["cred"].ToString().Trim() == "") ? "0" : dr1["cred"].ToString().Trim();
                        string ligneDet = (dr1["pc_poste"].ToString() + sep + dr1["pc_intitule"].ToString() + sep + deb + sep + cred);
                        objSW.WriteLine(ligneDet);
                    }
                    // The message appears only after every line has been written; a failure goes
                    // to the catch instead.
                    MessageBox.Show("Enregistrement réussi !");
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                // The writer is flushed and closed in every case, so a failure partway still
                // releases the file with the lines already written.
                if (objSW != null)
                {
                    objSW.Flush();
                    objSW.Close();
                }
            }
        }




        /// <summary>
        /// Shared by both date editors. Enter is turned into Tab, so Enter in the start date moves
        /// to the end date (tab index 2, then 3). Enter in the end date leaves the date panel for
        /// the OK button that follows it in the group box.
        /// </summary>
        private void deb_ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    System.Windows.Forms.SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }



        /// <summary>
        /// Reads the two dates, builds titre and soc, runs the loader for option and shows the
        /// result box. Any error raised inside a loader is handled there, so this handler still
        /// shows the box.
        /// </summary>
        private void ultraButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // .Date drops any time part, so the comparison with _deb_exo and the query bound
                // both start at midnight.
                this._deb = Convert.ToDateTime(deb_ultraMaskedEdit1.Value).Date;
                // For an end date D, _fin is D plus one day at midnight, and the titles show D
                // again through AddDays(-1).
                this._fin = Convert.ToDateTime(fin_ultraMaskedEdit1.Value).Date.AddDays(1);
                // The loader is picked by the code given to the constructor; titre and soc are set
                // before the load so the export names match the period shown.
                if (option=="G")
                {
                    titre = "BALANCE GENERALE DU " + _deb.ToShortDateString() + " AU " + _fin.AddDays(-1).ToShortDateString();
                    soc = System.DateTime.Now.ToShortDateString() + "     " + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " ) ";
                    charger_gene();
                }
                else if (option == "F")
                {
                    titre = "BALANCE AUX. FOURNISSEURS DU " + _deb.ToShortDateString() + " AU " + _fin.AddDays(-1).ToShortDateString();
                    soc = System.DateTime.Now.ToShortDateString() + "     " + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " ) ";
                    charger_fournisseurs();
                }
                else if (option == "C")
                {
                    titre = "BALANCE AUX. CLIENTS DU " + _deb.ToShortDateString() + " AU " + _fin.AddDays(-1).ToShortDateString();
                    soc = System.DateTime.Now.ToShortDateString() + "     " + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " ) ";
                    charger_clients();
                }
                else
                {
                    // An unknown code loads nothing; the grid keeps whatever it held before.
                    MessageBox.Show("Code " +option+ " pas prévu ! ");
                }

                // The result box is hidden at design time and shown after every branch, even the
                // unknown code.
                ultraGroupBox2.Show();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                Imprimer();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                Excel();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

       /// <summary>
       /// KeyPreview is set on the form, so these shortcuts reach the form even while a date editor
       /// or the grid has the focus. Ctrl+P prints and Ctrl+X exports to Excel; the text export has
       /// no shortcut.
       /// </summary>
       private void Form_balance_export_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {
                    if (e.KeyCode == Keys.P) // P d'impression
                    {
                        Imprimer();
                    }
                    else if (e.KeyCode == Keys.X)
                    {
                        Excel();
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }

        /// <summary>
        /// texte catches its own errors, so this handler needs no try block.
        /// </summary>
        private void texte_toolStripButton1_Click(object sender, EventArgs e)
        {
            texte();
        }
    }
}

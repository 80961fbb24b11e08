/*
 * Compares, for each caisse row closed in the chosen date range, the amount booked on two
 * accounting accounts with the amount rebuilt from its sales and cash movements, and keeps only
 * the rows where they differ. The OK button runs Charger, which loads the caisse rows, then uses
 * the same ClassBD instance to run two more queries per grid row and fill the computed columns.
 * Printing and Excel export, from the toolbar or Ctrl+P and Ctrl+X, work on the grid as currently
 * shown. Errors go to ClassErreur instead of being thrown.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win;
using BraleZo.BD;
using BraleZo;
using Infragistics.Win.UltraWinGrid;
namespace BraleZo.ComptaPaye.DIVERS
{
    public partial class Form_diff_53_caisse : Form
    {
        public Form_diff_53_caisse()
        {
            InitializeComponent();            
        }
        #region  procedures        
        void Charger()
        {
            try
            {

                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur()
                    , Class_var.Get_instance());

                bd.AjouterParam("@deb", deb_ultraDateTimeEditor2.DateTime.Date);
                // One day is added to the end date and the query uses a strict less-than, so a
                // caisse closed at any time on the end day is included, e.g. end date 31 keeps
                // everything before midnight of the 1st.
                bd.AjouterParam("@fin", fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1));
                // db_53 and db_4711 are signed sums of the entries on two fixed accounts whose
                // ec_ref equals the caisse id as text: debits count positive, credits negative. A
                // caisse with no matching entry gets null, which the loop below treats as zero.
                bd.Cmd.CommandText = "select cais_id as num_caisse,cais_fin as date, "
                + " (select sum(case when ec_deb_cred='D' then ec_montant else -ec_montant end) "
                + " from ecriture_comptable  "
                + " where ec_poste=53000000 and convert(varchar, cais_id)=ec_ref ) as db_53 , "
                + " (select sum(case when ec_deb_cred='D' then ec_montant else -ec_montant end) "
                + " from ecriture_comptable  "
                + " where ec_poste=47110000 and convert(varchar, cais_id)=ec_ref ) as db_4711 "
                + " from caisse "
                + " where cais_fin>=@deb and cais_fin<@fin "
                + " order by cais_id asc ";
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                // The query does not return ventes, mvt caisse, entree_caisse, db_caisse or diff;
                // the loop below writes those cells on each grid row.
                ultraGrid.DataSource = dt;



                // montant mvt caisse
                bd.AjouterParam("@caisse", 0);
                // The sign of each mc_montant depends on mc_code and mc_mode_p: E and B add only
                // in modes 1 or 2, P and J always add, F, L, V and A subtract, W subtracts only
                // outside modes 1 and 2. Any other combination yields null, which SUM skips, and
                // no matching row yields a null total.
                string txt_mvt = " select "
                + " sum( case when ( (mc_code='E' and (mc_mode_p='1' or mc_mode_p='2')) "
                + "  or (mc_code='B' and (mc_mode_p='1' or mc_mode_p='2'))  "
                + " or (mc_code='P' ) or (mc_code='J' )  ) "
                + " then mc_montant "
                + " when (  (mc_code='F' or mc_code='L' or mc_code='V' or mc_code='A') or (mc_code='W' and "
                + "(mc_mode_p<>'1' and mc_mode_p<>'2'))  ) "
                + " then -mc_montant end )  as montant FROM mvt_caisse where mc_caisse =@caisse ";
                // Returns 0 rather than null when no sale matches, and counts only v_modp up to 2.
                string txt_vt = " select "
                 + " case when sum(v_ht+v_tva) is null then 0 else "
                 + " sum(v_ht+v_tva) end as ventes from vente "
                 + "where v_caisse=@caisse and v_modp<=2";
                DataTable dt_v = new DataTable();
                DataTable dt_mvt = new DataTable();

                foreach (var r in ultraGrid.Rows)
                {
                    int caisse = Convert.ToInt32(r.Cells["num_caisse"].Value);
                    bd.Cmd.Parameters["@caisse"].Value = caisse;
                    //vente
                    bd.Cmd.CommandText = txt_vt;
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    // Each Fill adds to the table, so it is cleared first to keep the previous
                    // caisse's result out.
                    dt_v.Clear();
                    bd.DataAdapter.Fill(dt_v);
                    decimal montant_v = 0;
                    if (dt_v.Rows.Count > 0)
                    {
                        montant_v = Convert.ToDecimal(dt_v.Rows[0]["ventes"]);
                        r.Cells["ventes"].Value = montant_v;
                    }

                    // mvt caisse
                    bd.Cmd.CommandText = txt_mvt;
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    dt_mvt.Clear();
                    bd.DataAdapter.Fill(dt_mvt);
                    decimal montant_mvt = 0;
                    // A null total comes back as DBNull, whose text is empty, so the mvt caisse
                    // cell stays blank and the amount stays 0.
                    if (dt_mvt.Rows.Count > 0 && dt_mvt.Rows[0]["montant"].ToString().Trim() != "")
                    {
                        montant_mvt = Convert.ToDecimal(dt_mvt.Rows[0]["montant"]);
                        r.Cells["mvt caisse"].Value = montant_mvt;
                    }


                    // Example: sales 1200 and movements -150 give 1050.
                    decimal mt_caisse = montant_v + montant_mvt;
                    r.Cells["entree_caisse"].Value = mt_caisse;
                    // mtt 53
                    decimal mt_53 = 0;
                    // Text is read instead of Value so that a null accounting sum shows up as
                    // empty and counts as zero; db_caisse is db_53 plus db_4711.
                    if (r.Cells["db_53"].Text.Trim() != "")
                    {
                        mt_53 = Convert.ToDecimal(r.Cells["db_53"].Text.Trim());
                    }
                    if (r.Cells["db_4711"].Text.Trim() != "")
                    {
                        mt_53 += Convert.ToDecimal(r.Cells["db_4711"].Text.Trim());
                    }
                    r.Cells["db_caisse"].Value = mt_53;
                    // Example: db_caisse 1000 against entree_caisse 1050 gives -50, shown in diff.
                    // A zero difference hides the row and leaves diff unset, so the visible grid
                    // lists only mismatches.
                    decimal diff = mt_53 - mt_caisse;

                    if (diff == 0)
                    {
                        r.Hidden = true;
                    }
                    else
                    {
                        r.Cells["diff"].Value = diff;
                    }
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_societe._version);
            }

        }
        void Imprimer()
        {
            try
            {
                if (ultraGrid.Rows.Count != 0)
                {
                    int marge = 40;
                    // PageSettings margins are in hundredths of an inch, so 40 is 0.4 inch on each
                    // side.
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
                    ultraGridPrintDocument1.DocumentName = this.Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    // The leading line breaks push the date and company text below the centred
                    // title.
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + System.DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                    printDialog1.Document = ultraGridPrintDocument1;
                    if (printDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();
                    }
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_societe._version);
            }

        }
        void Excel()
        {
            try
            {
                // Slashes in the form title are replaced because they are not allowed in a file
                // name.
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_societe._version);
            }
        }
        #endregion
        private void Form_diff_53_caisse_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {

                // KeyPreview is set on the form, so these shortcuts reach this handler even when a
                // child control has focus.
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
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_societe._version);
            }
        }

        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        private void ultraButton1_Click(object sender, EventArgs e)
        {
            // Each click reloads the grid from the database with the dates currently entered.
            Charger();
        }
    }
}

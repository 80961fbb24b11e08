/*
 * Computes shop transaction statistics for a chosen period and shows them in labels and in a grid
 * with one row per payment mode. On load, raz proposes the previous calendar month; pressing
 * Valider runs charger, which sends a series of SQL aggregate queries through one ClassBD command.
 * Every query reuses the @deb, @fin and @centr parameters attached to that command. The per-mode
 * grid is filled in a first pass and turned into percentages in a second pass, once the total
 * revenue of all modes is known. Printing goes through PrintForm, from the toolbar button or
 * Ctrl+P.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using BraleZo.Printings;
using BraleZo.BD;
using BraleZo;
using BraleZo.ComptaPaye;

namespace BraleZo.GestionCommerciale.STATS.boutique
{
    public partial class Form_analyse_transactions_boutiques : Form
    {
        /// <summary>
        /// Date-only bounds of the period read from the editors in charger; fin is inclusive, and
        /// the queries turn it into an exclusive bound one day later.
        /// </summary>
        DateTime debut, fin;

        public Form_analyse_transactions_boutiques()
        {
            InitializeComponent();
           // Runs after InitializeComponent, so the form's controls already exist when the form is
           // handed over.
           Utilisateur.Class_var.Appliquer_couleur(this);

            
        }

        /// <summary>
        /// Sets the range to the whole previous month. If today is the 15th, AddDays(-14) gives the
        /// 1st of this month and AddMonths(-1) the 1st of last month. Shifting the day before the
        /// month keeps the start on the 1st. Adding one month and subtracting one day then gives
        /// the last day, whatever the month's length.
        /// </summary>
        private void raz()
        {
            try
            {
                deb_ultraDateTimeEditor1.DateTime = DateTime.Today.AddDays(-DateTime.Today.Day + 1).AddMonths(-1);
                fin_ultraDateTimeEditor1.DateTime = deb_ultraDateTimeEditor1.DateTime.Date.AddMonths(1).AddDays(-1);
                // Puts the cursor on the start date so the user can type the period straight away.
                ActiveControl = deb_ultraDateTimeEditor1;
            }

            catch (Exception e)
            { RecupErreur.ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj); }

        }

        /// <summary>
        /// Fills every label and the grid for the selected period, opening the connection once and
        /// closing it in finally.
        /// </summary>
        private void charger()
        {
            // Created before the try so the finally block can still close its connection.
            ClassBD cBd = new ClassBD(Class_var.Get_bd_type(),Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance(), 500);
            try
            {


                debut = deb_ultraDateTimeEditor1.DateTime.Date;
                fin = fin_ultraDateTimeEditor1.DateTime.Date;
                soc_label1.Text = "Période du " + debut.ToShortDateString() + " au " + fin.ToShortDateString();

                cBd.AjouterParam("@deb", debut);
                // The upper bound is the day after fin, used with a strict less-than. With fin on
                // day D, @fin is D+1 at midnight, so a till closed at 18:00 on day D is still
                // counted.
                cBd.AjouterParam("@fin", fin.AddDays(1));
                cBd.Cmd.Connection.Open();


                // Counts each distinct v_date as one transaction, over sales whose till closed in
                // the period and whose v_imput is null or equals the centralising client post.
                cBd.Cmd.CommandText = "select count (distinct v_date) from vente  "+
                        " join caisse on v_caisse=cais_id and cais_fin>=@deb and  cais_fin<@fin  and ( v_imput is  null or v_imput=@centr) ";
                cBd.AjouterParam("@centr", Class_parametres.poste_client_centralisateur);
                Int32 nb_trans_bout_ouccurence = Convert.ToInt32(cBd.Cmd.ExecuteScalar());
                // Same count, limited to transactions containing at least one article of type 'C'.
                cBd.Cmd.CommandText = "select count (distinct v_date) from vente  "+
                        " join caisse on v_caisse=cais_id and cais_fin>=@deb and  cais_fin<@fin "+
                        " join article on art_id=v_art and art_type='C'  and  ( v_imput is  null or v_imput=@centr) ";
                cBd.AjouterParam("@centr", Class_parametres.poste_client_centralisateur);
                Int32 nb_trans_mix_ouccurence =Convert.ToInt32(cBd.Cmd.ExecuteScalar());
                // Transactions with no 'C' article at all: 120 distinct dates in total minus 80
                // with a 'C' article gives 40.
                Int32 nb_trans_boutique = nb_trans_bout_ouccurence - nb_trans_mix_ouccurence;
                nb_trans_bout_label10.Text = nb_trans_boutique.ToString();
                
                // Counts transactions with at least one article that is not of type 'C'; this
                // total feeds the average baskets below.
                cBd.Cmd.CommandText = "select count (distinct v_date) from vente  "+
                        " join caisse on v_caisse=cais_id and cais_fin>=@deb and  cais_fin<@fin "+
                        "join article on art_id=v_art and art_type<>'C'  and  ( v_imput is  null or v_imput=@centr) ";
                cBd.AjouterParam("@centr", Class_parametres.poste_client_centralisateur);
                Int32 nb_trans_tot =Convert.ToInt32(cBd.Cmd.ExecuteScalar());
                total_label17.Text = nb_trans_tot.ToString();
                // Mixed transactions are those with a non-'C' article that are not shop-only: 100
                // minus 40 gives 60.
                Int32 nb_trans_sans_boutique = nb_trans_tot- nb_trans_boutique;
                nb_trans_mix_label8.Text = nb_trans_sans_boutique.ToString();


                // TTC revenue of non-'C' articles (v_ht plus v_tva); the CASE returns 0 instead of
                // null when no row matches, so Convert.ToDecimal always receives a number.
                cBd.Cmd.CommandText = " select case when sum(v_ht+v_tva) is null then 0  else sum(v_ht+v_tva) end from vente "+
            " join caisse on v_caisse=cais_id  and cais_fin>=@deb and  cais_fin<@fin  "+
                            "join article on v_art=art_id and art_type<>'C' and  ( v_imput is  null or v_imput=@centr) ";
                cBd.AjouterParam("@centr", Class_parametres.poste_client_centralisateur);
                Decimal ca_tot =Convert.ToDecimal(cBd.Cmd.ExecuteScalar());
                ca_bout_ttc_label12.Text = ca_tot.ToString("N");

                // Skips the average when there is no transaction, which avoids a division by zero;
                // the label then keeps its current text.
                if (nb_trans_tot != 0)
                {
                    // Example: 5000 divided by 60 transactions gives 83.333…, rounded to 83.33.
                    Decimal val_moy_tot = Math.Round(ca_tot / nb_trans_tot, 2, MidpointRounding.AwayFromZero);
                    val_moy_bout_label11.Text = val_moy_tot.ToString();
                }

                

                // Revenue of the GAZ family and of families whose label starts with LUBRIFIANT;
                // this query joins famille only, not article, so it has no art_type filter.
                cBd.Cmd.CommandText = " select case when sum(v_ht+v_tva) is null then 0  else sum(v_ht+v_tva) end from vente " +
            " join caisse on v_caisse=cais_id  and cais_fin>=@deb and  cais_fin<@fin  "+
                         "join famille on v_famille=fam_id and (fam_libelle ='GAZ'  or fam_libelle like 'LUBRIFIANT%')  and  ( v_imput is  null or v_imput=@centr) ";
                cBd.AjouterParam("@centr", Class_parametres.poste_client_centralisateur);
                Decimal ca_tot_gaz_libr = Convert.ToDecimal(cBd.Cmd.ExecuteScalar());
                ca_gaz_lub_label9.Text = ca_tot_gaz_libr.ToString("N");

                if (nb_trans_tot != 0)
                {
                    // Average basket without gas and lubricants: (5000 − 1000) / 100 gives 40.00.
                    Decimal val_moy_sangazlub = Math.Round((ca_tot - ca_tot_gaz_libr) / nb_trans_tot, 2, MidpointRounding.AwayFromZero);
                    va_loy_sansgazlub_label16.Text = val_moy_sangazlub.ToString();
                }
                

                DataTable dt_trans_modp=new DataTable();

                // One row per payment mode over all articles. A null v_modp becomes 0, and a sale
                // with no matching mode label is shown as CREDITS thanks to the left join. Each
                // row carries its revenue and its distinct-date transaction count.
                cBd.Cmd.CommandText = " select case when v_modp is null then 0 else v_modp end as v_modp,  "
                +" case when mr_libelle is null then 'CREDITS' else mr_libelle end as mr_libelle,  "+
                        " (case when sum(v_ht+v_tva) is null then 0  else sum(v_ht+v_tva) end ) as ca  , count(distinct v_date) as nb_trans  "+
                        "from vente as v1 " +
                        "join caisse on v_caisse=cais_id  and cais_fin>=@deb and  cais_fin<@fin  "+
                        "and (v_imput is null or v_imput=@centr)  "+
                        "left join mode_reglement on v_modp=mr_id  "+
                        "group by v_modp,mr_libelle  "+
                        "order by v_modp asc ";
                cBd.AjouterParam("@centr", Class_parametres.poste_client_centralisateur);
                // The adapter runs the same command object, so the parameters already attached
                // apply to this query.
                cBd.DataAdapter.SelectCommand = cBd.Cmd;
                cBd.DataAdapter.Fill(dt_trans_modp);

                // @modp is added once, with no value, so that each non-zero mode only has to set
                // its Value below.
                cBd.AjouterParam("@modp", DBNull.Value);

                // Sum of all mode revenues, used as the 100 % base in the percentage pass.
                Decimal ca_ref = 0;

                // Clears the rows so that running Valider again replaces the previous results
                // instead of appending to them.
                dataGridView1.Rows.Clear();

                foreach (DataRow dr_trans_modp in dt_trans_modp.Rows)
                {
                    Decimal ca_cour = Convert.ToDecimal(dr_trans_modp["ca"]);
                    ca_ref += ca_cour;

                    Int32 nb_trans_mode = Convert.ToInt32(dr_trans_modp["nb_trans"]);
                    Int32 nb_trans_bout = 0;

                    dataGridView1.Rows.Add();
                    dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["Column_mode"].Value = dr_trans_modp["mr_libelle"].ToString();
                    dataGridView1.Rows[dataGridView1.Rows.Count - 1].Tag = dr_trans_modp["v_modp"];
                    // Temporarily holds the raw revenue; the loop after this one converts it into
                    // a share of ca_ref.
                    dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["Column_pourc_ca"].Value =ca_cour;
                    dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["Column_nb_trans"].Value =nb_trans_mode;
                    // Global basket for the mode: 3000 over 40 transactions gives 75.00.
                    dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["Column_panier"].Value = Math.Round(ca_cour / nb_trans_mode, 2, MidpointRounding.AwayFromZero);

                    Decimal ca_bout;
                    ca_bout = 0;
                    Decimal ca_gazlub;
                    ca_gazlub = 0;


                    // Mode 0 is the row made from null v_modp, so its sub-queries test v_modp is
                    // null together with a non-null v_bl or v_fac instead of comparing with @modp.
                    if (dr_trans_modp["v_modp"].ToString() == "0")
                    {
                        // Aggregates with no group by return exactly one row, so reading Rows[0]
                        // is valid even when nothing matches.
                        cBd.Cmd.CommandText = " select count(distinct v_date) as nb_trans_bout from vente  " +
                            " join article on art_id=v_art and art_type<>'C' "+
                            "    join caisse on v_caisse=cais_id  and  v_modp is null and (v_bl is not null or v_fac is not null)  and cais_fin>=@deb and  cais_fin<@fin   ";
                         DataTable dt_nb_trans_bout=new DataTable();
                        cBd.DataAdapter.SelectCommand = cBd.Cmd;
                        cBd.DataAdapter.Fill(dt_nb_trans_bout);
                        nb_trans_bout = Convert.ToInt32(dt_nb_trans_bout.Rows[0]["nb_trans_bout"]);

                        cBd.Cmd.CommandText = " select case when sum(v_ht+v_tva) is null then 0  else sum(v_ht+v_tva)  end as ca_bout from vente " +
                        " join article on art_id=v_art and art_type<>'C' " +
                        " join caisse on v_caisse=cais_id and  v_modp is null and (v_bl is not null or v_fac is not null)  and cais_fin>=@deb and  cais_fin<@fin  ";                        
                         DataTable dt_ca_bout=new DataTable();
                        cBd.DataAdapter.SelectCommand = cBd.Cmd;
                        cBd.DataAdapter.Fill(dt_ca_bout);
                        ca_bout = Convert.ToDecimal(dt_ca_bout.Rows[0]["ca_bout"]);


                        cBd.Cmd.CommandText = " select case when sum(v_ht+v_tva) is null then 0  else sum(v_ht+v_tva)  end  as ca_gaz from vente  " +
                        " join article on art_id=v_art and art_type<>'C' " +
                       " join famille on v_famille=fam_id and (fam_libelle='GAZ' or fam_libelle like 'LUBRIFIANT%') "+
                       " join caisse on v_caisse=cais_id and  v_modp is null and (v_bl is not null or v_fac is not null)  and cais_fin>=@deb and  cais_fin<@fin  ";
                        DataTable dt_ca_gazlub=new DataTable();
                        cBd.DataAdapter.SelectCommand = cBd.Cmd;
                        cBd.DataAdapter.Fill(dt_ca_gazlub);
                        ca_gazlub = Convert.ToDecimal(dt_ca_gazlub.Rows[0]["ca_gaz"]);                        

                    }
                    else
                    {
                        // Binds the current row's mode before the three sub-queries that reference
                        // @modp.
                        cBd.Cmd.Parameters["@modp"].Value = dr_trans_modp["v_modp"];
                        cBd.Cmd.CommandText = " select count(distinct v_date)  as nb_trans_bout from vente  "+
                            " join article on art_id=v_art and art_type<>'C' " +
                        "    join caisse on v_caisse=cais_id  and  v_modp=@modp  and cais_fin>=@deb and  cais_fin<@fin   ";
                         DataTable dt_nb_trans_bout=new DataTable();
                      cBd.DataAdapter.SelectCommand = cBd.Cmd;
                            cBd.DataAdapter.Fill(dt_nb_trans_bout);
                            nb_trans_bout = Convert.ToInt32(dt_nb_trans_bout.Rows[0]["nb_trans_bout"]);

                            cBd.Cmd.CommandText = " select case when sum(v_ht+v_tva) is null then 0  else sum(v_ht+v_tva)  end  as ca_bout from vente "+
                        " join article on art_id=v_art and art_type<>'C' " +
                        " join caisse on v_caisse=cais_id and   v_modp=@modp   and cais_fin>=@deb and  cais_fin<@fin  ";
                         DataTable dt_ca_bout=new DataTable();
                        cBd.DataAdapter.SelectCommand = cBd.Cmd;
                        cBd.DataAdapter.Fill(dt_ca_bout);
                        ca_bout = Convert.ToDecimal(dt_ca_bout.Rows[0]["ca_bout"]);
                        
                            cBd.Cmd.CommandText = " select case when sum(v_ht+v_tva) is null then 0  else sum(v_ht+v_tva)  end   as ca_gaz from vente  " +
                        " join article on art_id=v_art and art_type<>'C' " +
                       " join famille on v_famille=fam_id and (fam_libelle='GAZ' or fam_libelle like 'LUBRIFIANT%') "+
                       " join caisse on v_caisse=cais_id and   v_modp=@modp   and cais_fin>=@deb and  cais_fin<@fin  ";
                        DataTable dt_ca_gazlub=new DataTable();
                        cBd.DataAdapter.SelectCommand = cBd.Cmd;
                        cBd.DataAdapter.Fill(dt_ca_gazlub);
                        ca_gazlub = Convert.ToDecimal(dt_ca_gazlub.Rows[0]["ca_gaz"]);        
                    }
                    
                    // Leaves both shop columns empty when the mode has no non-'C' transaction.
                    // Example: ca_bout 900, ca_gazlub 300 and 30 transactions give 30.00 and
                    // 20.00.
                    if (nb_trans_bout != 0)
                    {
                        dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["Column_boutique"].Value = Math.Round(ca_bout / nb_trans_bout, 2, MidpointRounding.AwayFromZero);
                        dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["Column_bout_lub_gaz"].Value = Math.Round((ca_bout - ca_gazlub) / nb_trans_bout, 2, MidpointRounding.AwayFromZero);
                    }

                }
                
                // Second pass, which converts each stored revenue into a percentage now that
                // ca_ref holds the total. Example: 2500 out of 10000 gives 25.00.
                foreach(DataGridViewRow dr_trans_modp in dataGridView1.Rows)
                {
                    // When the total is zero the cells are left as they are, which avoids a
                    // division by zero.
                    if (ca_ref != 0)
                    {
                        dr_trans_modp.Cells["Column_pourc_ca"].Value = Math.Round(Convert.ToDecimal(dr_trans_modp.Cells["Column_pourc_ca"].Value) * 100 / ca_ref, 2, MidpointRounding.AwayFromZero);
                    }
                }

             
                // Sizes the grid to the header plus all its rows, because the designer sets its
                // ScrollBars to None and rows beyond the height would otherwise be hidden.
                dataGridView1.Height = dataGridView1.ColumnHeadersHeight +   dataGridView1.Rows.Count * dataGridView1.RowTemplate.Height + 2;
                




        
                
                }
    catch (Exception e)
    { RecupErreur.ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj); }
            finally
            {
                // Runs whether or not a query failed, so the connection opened at the start of the
                // load does not stay open.
                cBd.Cmd.Connection.Close();
                
            }



        }

        /// <summary>
        /// Opens PrintForm on this form and names it after the report title; errors are passed to
        /// ClassErreur instead of being thrown.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                PrintForm printform1 = new PrintForm(this, true);
                printform1.Name = titre_label1.Text;
                printform1.ShowDialog();

            }
            catch (Exception e)
            { RecupErreur.ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj); }
        }

        private void valid_ultraButton1_Click(object sender, EventArgs e)
        {
            charger();
        }

        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        /// <summary>
        /// The form's KeyPreview is true, so Ctrl+P reaches this handler even when a child control
        /// has focus.
        /// </summary>
        private void Form_commissions_ca_boutique_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {

                    if (e.KeyCode == Keys.P)
                    {
                        Imprimer();
                    }

                }


            }
            catch (Exception ed)
            { RecupErreur.ClassErreur.Erreur(ed.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj); }
        }

        /// <summary>
        /// Both date editors use this handler; Enter sends a TAB, moving from the start date to the
        /// end date and then to the next control.
        /// </summary>
        private void deb_ultraDateTimeEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception er)
            { RecupErreur.ClassErreur.Erreur(er.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj); }
        }

        private void Form_analyse_transactions_boutiques_Load(object sender, EventArgs e)
        {
            // Only sets the default period; the figures are computed when Valider is pressed.
            raz();
        }
    }
}

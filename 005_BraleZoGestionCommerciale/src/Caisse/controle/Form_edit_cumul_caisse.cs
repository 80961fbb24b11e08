/*
 * Builds a read-only, printable cash-control report over a range of cash sessions (caisses) picked
 * by date. The constructor asks for a period, turns it into the first and last matching caisse
 * ids, and controle_caisse then fills the grids in a fixed order: fuel meter readings, cash and
 * cheque movements, the payment-mode summary, fuel sales and sales by product family. elem_caisse
 * adds into the cash and cheque fields that Recap_modp_caisse later reads, so that order has to be
 * kept. After each grid is filled, its panel grows by the number of rows times the row height, and
 * the next panel is moved just below it. Printing goes through Imprimer, reached from the toolbar
 * button or from Ctrl+P.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using BraleZo.RecupErreur;
using BraleZo.Variables;
using Class_societe = BraleZo.ComptaPaye.Class_societe;
using BraleZo.BD;
using System.Data;
using System.Collections;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.ComptaPaye;
using BraleZo.ComptaPaye.COMPTA;
using BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters;
using System.Globalization;
using BraleZo.Printings;

namespace BraleZo.GestionCommerciale.caisse.controle
{
    public partial class Form_edit_cumul_caisse : Form
    {
        /// <summary>
        /// Vertical gap in pixels between the bottom of one panel and the top of the panel stacked
        /// under it. Every repositioning in controle_caisse adds it.
        /// </summary>
        int ecart_interpanel = 3;
        /// <summary>
        /// Inclusive range of caisse ids that the report covers. Every query filters with &gt;=
        /// caisse_deb and &lt;= caisse_fin. Both stay 0 until choix_dates_caisses has found a match
        /// for each bound.
        /// </summary>
        int caisse_deb = 0, caisse_fin = 0;
        /// <summary>
        /// Text written into amount cells to draw a separator line above a totals row.
        /// </summary>
        string egale = "==========";
        /// <summary>
        /// Cash and cheque amounts for the period, kept apart for sales and for other movements.
        /// elem_caisse adds to the first four and Recap_modp_caisse reads ventes_esp and mvt_esp to
        /// build its cash row. total_ht receives the HT total computed in ventes_fam_caisse.
        /// </summary>
        decimal ventes_esp, mvt_esp, ventes_cheq, mvt_cheq, total_ht;
        /// <summary>
        /// Sum of v_remise over the range. Recap_modp_caisse computes it only when discounts are to
        /// be shown.
        /// </summary>
        decimal remise =0;
        /// <summary>
        /// Scratch values that Recap_modp_caisse reuses for each transaction count and average
        /// basket it prints. They are reset before each use.
        /// </summary>
        int nb_ventes = 0;
        decimal panier_moyen = 0;
        int _util = 0;
        /// <summary>
        /// When set, controle_caisse shows a message box before each stage, which lets the report
        /// build be followed step by step.
        /// </summary>
        bool debug_lent = false;
        /// <summary>
        /// Builds the controls, then runs the whole period selection and report fill. When the
        /// constructor returns, the form is either fully populated or already disposed because the
        /// user cancelled the dialog.
        /// </summary>
        public Form_edit_cumul_caisse()
        {
            InitializeComponent();
            

            choix_dates_caisses();
        }

        /// <summary>
        /// Asks for a date range and maps it to caisse_deb and caisse_fin. It then sets the window
        /// and report titles and calls controle_caisse. When a date matches no caisse, it shows a
        /// message and opens the dialog again by calling itself.
        /// </summary>
        void choix_dates_caisses()
        {
            // The same ClassBD command object carries both queries below, so its parameters pile
            // up on it.
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(),Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();
                // Gets the latest end date among closed caisses (those with a closing date). When
                // none is closed, the CASE returns a fixed early date instead of null, so the
                // conversion below always has a value.
                bd.Cmd.CommandText = "select case when max(cais_fin) is null then '01/01/2000' else max(cais_fin) end from caisse where cais_date_cloture is not null";
                // Only the date part is kept, which gives the dialog a midnight-based default.
                DateTime DernDateCaissee = Convert.ToDateTime(bd.Cmd.ExecuteScalar()).Date;
                bd.Cmd.Connection.Close();
                // The dialog proposes the month that ends on the last closed date. For example, a
                // last close on 15 May proposes 15 April to 15 May.
                using (Form_choix_periode frm = new Form_choix_periode(DernDateCaissee.AddMonths(-1), DernDateCaissee))
                {
                    // Any result other than OK disposes the form instead of filling it.
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // Only the date parts of the chosen bounds are kept, so the comparisons
                        // below start and end at midnight.
                        DateTime deb = frm._deb.Date;
                        DateTime fin = frm._fin.Date;
                        bd.Cmd.Connection.Open();

                        // @min stays attached to the command and is still present when the second
                        // query adds @max.
                        bd.AjouterParam("@min", deb);
                        // Finds the first caisse whose end falls on or after the start date. The
                        // CASE turns a null MIN into 0, which serves as the "not found" marker.
                        bd.Cmd.CommandText = "select case when min(cais_id) is null then 0 else min(cais_id) end from caisse where cais_fin>=@min";

                        caisse_deb = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                        if (caisse_deb == 0)
                        {
                            MessageBox.Show("problème dans la date ... caisse de départ non trouvée !");
                            // Reopens the period dialog. The return stops this call from going on
                            // with a zero bound.
                            choix_dates_caisses();
                            return;
                        }

                       

                        // One day is added and the query below uses a strict less-than, so every
                        // caisse ending at any time on the last chosen day is included. For
                        // example, an end date of 30/06 gives the test cais_fin < 01/07 00:00.
                        DateTime fin_ok = fin.AddDays(1);

                        bd.AjouterParam("@max", fin_ok);
                        // Finds the last caisse ending before that cutoff, again as 0 when none
                        // exists.
                        bd.Cmd.CommandText = "select case when max(cais_id) is null then 0 else max(cais_id) end from caisse where cais_fin<@max";
                        caisse_fin = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                        if (caisse_fin == 0)
                        {
                            MessageBox.Show("problème dans la date ... caisse de fin non trouvée !");
                            // Same retry as for the start bound: the dialog opens again and this
                            // call ends.
                            choix_dates_caisses();
                            return;
                        }

                       


                        // The title shows both dates and the resulting id range. It becomes both
                        // the window caption and the first report heading, and Imprimer uses it to
                        // name the print.
                        string titre = "CUMUL CAISSES DU " + deb.ToShortDateString() + " au " + fin.ToShortDateString() + " caisse " + caisse_deb.ToString() + " a " + caisse_fin.ToString(); ;
                        this.Text = titre;
                        titre1_label.Text = titre;

                        // Runs only after both bounds were found. Each retry returns right after
                        // its nested call, so this runs at most once per form.
                        controle_caisse();
                    }
                    else this.Dispose();
                }
            }
            catch (Exception ex)
            {
               // Failures are passed to ClassErreur with the current company name and Program.maj
               // rather than being thrown, so the form can still appear with empty grids.
               ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Convert.ToString(Program.maj));
            }
            finally
            {
                // Closes the connection on every path, including after the dialog has been shown
                // and after a failure.
                bd.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Fills every section and lays the panels out from top to bottom. Each panel is positioned
        /// from the final height of the one above it, so the order of these steps matters.
        /// Recap_modp_caisse has to follow elem_caisse because it reads the cash and cheque fields
        /// that elem_caisse fills.
        /// </summary>
        void controle_caisse()
        {
            try
            {
                // Step markers appear only in debug_lent mode.
                if (debug_lent)
                {
                    MessageBox.Show("debut controle caisse");
                }

                //TOUS CARBURANTS
                if (Class_params.station)
                {
                    if (debug_lent)
                    {
                        MessageBox.Show("debut carbu");
                    }

                    decimal totalMontantCarbu = 0, totalVolumeCarbu = 0;
                    // Stays empty when index_litrage is neither "L" nor "V". In that case the loop
                    // below adds no article rows, and only the separator and totals rows appear.
                    DataTable TousCarbu = new DataTable();

                    if (Class_params.index_litrage == "L" || Class_params.index_litrage == "V")
                    {
                        ClassBD bd1 = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance(), 10000);

                        // Returns one row per article of type 'C'. ic_index1 is the constant 0 and
                        // ic_index2 sums the second index over every caisse in range. vente sums
                        // the quantities sold, Vérif sums the quantities put back into the tank,
                        // and ic_nb sums ic_nb. Each subquery yields null when nothing falls in
                        // the range.
                        bd1.Cmd.CommandText = " SELECT     article.art_id, article.art_libelle, 0 as ic_index1,   (SELECT SUM(ic.ic_index2) FROM indice_CARBURANT ic WHERE ic.ic_article = article.art_id AND ic.ic_caisse >= @caisse_deb and ic.ic_caisse<=@caisse_fin) as ic_index2,   (SELECT SUM(v.v_qte) FROM vente v WHERE v.v_art = article.art_id AND v.v_caisse >= @caisse_deb and v.v_caisse<=@caisse_fin)     AS vente,     (SELECT     SUM(rec_qte) AS Expr1       FROM          remise_en_cuve      WHERE      (rec_carb = article.art_id) AND (rec_caisse >= @caisse_deb and rec_caisse<=@caisse_fin)) AS Vérif,   (SELECT SUM(ic.ic_nb) FROM indice_CARBURANT ic WHERE ic.ic_article = article.art_id AND ic.ic_caisse >= @caisse_deb and ic.ic_caisse<=@caisse_fin) as ic_nb    FROM         article     WHERE     (article.art_type = 'C') ";
                        // Both bounds are bound as parameters on this command, not written into
                        // the SQL text.
                        bd1.AjouterParam("@caisse_deb", caisse_deb);
                        bd1.AjouterParam("@caisse_fin", caisse_fin);
                        // The command carrying both parameters becomes the adapter's select
                        // command before Fill runs.
                        bd1.DataAdapter.SelectCommand = bd1.Cmd;
                        bd1.DataAdapter.Fill(TousCarbu);
                    }

                    foreach (DataRow dr in TousCarbu.Rows)
                    {
                        // The row is added empty and then fetched back as the last row. Every grid
                        // in this form is filled this way.
                        indice_carb_dataGridView1.Rows.Add();
                        DataGridViewRow ligne = indice_carb_dataGridView1.Rows[indice_carb_dataGridView1.Rows.Count - 1];
                        // Values are stored as strings, so a database null becomes "" through
                        // ToString. calcul_volume and the verif test below check for that empty
                        // string.
                        ligne.Cells["carb"].Value = dr["art_libelle"].ToString();
                        ligne.Cells["index1"].Value = dr["ic_index1"].ToString();
                        ligne.Cells["index2"].Value = dr["ic_index2"].ToString();
                        ligne.Cells["verif"].Value = dr["Vérif"].ToString();

                        // calcul_volume writes the debit cell as index2 minus index1. With index1
                        // fixed at 0 this is the summed index2. When index2 is empty, the debit
                        // cell is left unset.
                        calcul_volume(ligne.Index);

                        // Convert.ToDecimal of an unset (null) cell gives 0, so an article with no
                        // readings gets a litrage of 0 minus any volume returned to the tank.
                        decimal litres = Convert.ToDecimal(ligne.Cells["debit"].Value);
                        object verif = ligne.Cells["verif"].Value;
                        // The quantity put back into the tank is subtracted only when one exists.
                        // For example, a debit of 5000 with a Vérif of 20 gives a litrage of 4980.
                        if (verif != null && verif != DBNull.Value && verif.ToString().Trim() != "")
                        {
                            litres -= Convert.ToDecimal(verif);
                        }
                        ligne.Cells["litrage"].Value = litres.ToString();
                    }

                    // After the article rows, a separator row in the litrage and amount columns is
                    // followed by a totals row.
                    indice_carb_dataGridView1.Rows.Add();
                    indice_carb_dataGridView1.Rows[indice_carb_dataGridView1.Rows.Count - 1].Cells["litrage"].Value = egale;
                    indice_carb_dataGridView1.Rows[indice_carb_dataGridView1.Rows.Count - 1].Cells["euros"].Value = egale;
                    indice_carb_dataGridView1.Rows.Add();
                    indice_carb_dataGridView1.Rows[indice_carb_dataGridView1.Rows.Count - 1].Cells["litrage"].Value = totalVolumeCarbu;
                    indice_carb_dataGridView1.Rows[indice_carb_dataGridView1.Rows.Count - 1].Cells["euros"].Value = totalMontantCarbu;
                    // The grids are anchored top and bottom in the designer, so growing the panel
                    // also stretches its grid. Each grid row adds one row height. For example, 4
                    // articles plus the separator and totals rows add 6 × 18 = 108 pixels to the
                    // designed height.
                    indice_carb_panel.Height += indice_carb_dataGridView1.Rows.Count * indice_carb_dataGridView1.RowTemplate.Height;
                    // The movements panel is placed just under the fuel panel, leaving the
                    // interpanel gap.
                    entrees_sorties_panel3.Top = indice_carb_panel.Bottom + ecart_interpanel;
                }
                else
                {
                    // Without the station setting, the fuel index section is hidden and the
                    // movements panel moves up under the title.
                    indice_carb_panel.Visible = false;
                    entrees_sorties_panel3.Top = titre_panel.Bottom + ecart_interpanel;
                }

                if (debug_lent)
                {
                    MessageBox.Show("debut elem caisse");
                }

                // Fills the movements grid and the ventes_esp, mvt_esp, ventes_cheq and mvt_cheq
                // fields that the summary uses next.
                elem_caisse();

                // The movements panel grows by one row height per row, and the summary panel is
                // then moved below it.
                entrees_sorties_panel3.Height += (this.entrees_sorties_dataGridView1.RowCount) * (this.entrees_sorties_dataGridView1.RowTemplate.Height);

                recap_panel4.Top = entrees_sorties_panel3.Bottom + ecart_interpanel;

                // Must run after elem_caisse: its cash row is built from the fields filled there.
                Recap_modp_caisse();
                // The summary panel grows the same way. Its labels are docked to the bottom in the
                // designer, so they move down with it.
                recap_panel4.Height += recap_dataGridView1.RowCount * recap_dataGridView1.RowTemplate.Height;

                if (Class_params.station)
                {
                    if (debug_lent)
                    {
                        MessageBox.Show("debut ventes carb caisse");
                    }

                    // Fuel sales go in the second page panel. The family panel is then placed
                    // below the grown fuel panel.
                    ventes_carb_caisse();
                    vcarb_panel.Height += vcarb_dataGridView.RowCount * vcarb_dataGridView.RowTemplate.Height;

                    vfam_panel.Top = vcarb_panel.Bottom + ecart_interpanel;
                }
                else
                {
                    // Without the station setting, the fuel sales section is hidden and the family
                    // panel sits under the sales title.
                    vcarb_panel.Visible = false;
                    vfam_panel.Top = titrevente_panel.Bottom + ecart_interpanel;
                }

                // The family grid is filled last, because the height of the second page depends on
                // it.
                ventes_fam_caisse();

                vfam_panel.Height += vfam_dataGridView.RowCount * vfam_dataGridView.RowTemplate.Height;
                // The second page keeps its designed height unless the family panel would overflow
                // it. In that case it is extended to the family panel's bottom plus a 50-pixel
                // margin.
                if (vfam_panel.Height + vfam_panel.Top > panel2.Height)
                {
                    panel2.Height = vfam_panel.Height + vfam_panel.Top + 50; ;
                }
            }
            catch (Exception ex)
            {
               // Each section method has its own catch, so a failure inside one of them is
               // reported and the following sections still run. This catch covers the layout steps
               // between them.
               ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Convert.ToString(Program.maj));
            }
        }

        /// <summary>
        /// Computes the volume pumped for one fuel row from its two meter indexes and writes it
        /// into the debit cell. A second index lower than the first is treated as a meter that went
        /// past its highest value and started again from zero.
        /// </summary>
        void calcul_volume(int index)
        {
            try
            {
                // The cells hold the strings set by controle_caisse, so the empty-string tests are
                // what skip a row. Both indexes must be present.
                if (indice_carb_dataGridView1.Rows[index].Cells["index2"].Value != DBNull.Value  && indice_carb_dataGridView1.Rows[index].Cells["index1"].Value != DBNull.Value &&
                    indice_carb_dataGridView1.Rows[index].Cells["index2"].Value.ToString().Trim() != "" && indice_carb_dataGridView1.Rows[index].Cells["index1"].Value.ToString().Trim() != "")
                {
                    // Normal case: the plain difference of the indexes. For example, 12500 − 12000
                    // gives 500.
                    decimal volume = Convert.ToDecimal(indice_carb_dataGridView1.Rows[index].Cells["index2"].Value) - Convert.ToDecimal(indice_carb_dataGridView1.Rows[index].Cells["index1"].Value);
                    if (volume >= 0)
                    {
                        indice_carb_dataGridView1.Rows[index].Cells["debit"].Value = volume;
                    }
                    else
                    {
                        // Rollover case: the smallest power of ten not below index1 is taken as
                        // the meter's capacity. For example, index1 99850 and index2 120 make the
                        // loop stop at 100000, so the volume is 100000 − 99850 + 120 = 270.
                        decimal puissance_moins1 = 1;
                        while (puissance_moins1 < Convert.ToDecimal(indice_carb_dataGridView1.Rows[index].Cells["index1"].Value))
                        {
                            puissance_moins1 *= 10;
                        }
                        volume = puissance_moins1 - Convert.ToDecimal(indice_carb_dataGridView1.Rows[index].Cells["index1"].Value) + Convert.ToDecimal(indice_carb_dataGridView1.Rows[index].Cells["index2"].Value);
                        indice_carb_dataGridView1.Rows[index].Cells["debit"].Value = volume;
                    }
                }
            }
            catch (Exception ex)
            {
               // A conversion failure on one row is reported here and leaves that row's debit
               // unset. The caller then reads it as 0.
               ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Convert.ToString(Program.maj));
            }
        }

        /// <summary>
        /// Lists the period's cash and cheque flows. It shows sales for payment modes 1 (cash) and
        /// 2 (cheque), then one line per movement code and mode, then the cash total and the bank
        /// deposits. Along the way it adds into ventes_esp, ventes_cheq, mvt_esp and mvt_cheq for
        /// the summary grid.
        /// </summary>
        void elem_caisse()
        {
            try
            {
                // The grid is cleared first, so each call lists only the rows built here.
                this.entrees_sorties_dataGridView1.Rows.Clear();
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.AjouterParam("@caisse_deb", caisse_deb);
                bd.AjouterParam("@caisse_fin", caisse_fin);

                // First part of the union: movements summed per code and mode, with the label and
                // reference nulled so that they do not split the groups. It leaves out the Z and T
                // movements with mode X and reference 99999.
                bd.Cmd.CommandText = "select mc_code,mc_mode_p,null as mc_libelle,null as mc_ref, sum(mc_montant) as 'montant' from mvt_caisse  where mc_caisse>=@caisse_deb and mc_caisse<=@caisse_fin  and ";
                bd.Cmd.CommandText += " not (mc_code='Z' and mc_mode_p='X' and mc_ref is not null and mc_ref='99999') and ";
                bd.Cmd.CommandText += " not (mc_code='T' and mc_mode_p='X' and mc_ref is not null and mc_ref='99999') group by mc_code,mc_mode_p ";

                bd.Cmd.CommandText += "union ";

                // The second and third parts return those Z and T rows grouped by label and
                // reference as well. Each distinct label therefore stays a separate row in dt.
                bd.Cmd.CommandText += "select mc_code,mc_mode_p, mc_libelle,mc_ref, sum(mc_montant) as 'montant' from mvt_caisse  where mc_caisse>=@caisse_deb and mc_caisse<=@caisse_fin ";
                bd.Cmd.CommandText += "and (mc_code='Z' and mc_mode_p='X' and mc_ref='99999' ) group by mc_code,mc_mode_p,mc_libelle,mc_ref ";

                bd.Cmd.CommandText += " union ";

                bd.Cmd.CommandText += "select mc_code,mc_mode_p, mc_libelle,mc_ref, sum(mc_montant) as 'montant' from mvt_caisse  where mc_caisse>=@caisse_deb and mc_caisse<=@caisse_fin ";
                bd.Cmd.CommandText += "and (mc_code='T' and mc_mode_p='X' and mc_ref='99999' ) group by mc_code,mc_mode_p,mc_libelle,mc_ref ";  
                
                DataTable dt = new DataTable();
                // A single adapter and command are reused for every query in this method. Only the
                // command text changes between them.
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);


                DataTable dt_vente = new DataTable();

                DataTable dt4_reglement = new DataTable();
                decimal total = 0;
                // With Class_params._reglement set, sales come from the reglement table. Otherwise
                // they come from vente lines summed as v_ht + v_tva. Only modes "1" and "2"
                // produce lines here; other modes appear only in the summary grid.
                if (Class_params._reglement)
                {

                    bd.Cmd.CommandText = " select sum(regl_montant) as 'montant',regl_mode from reglement  where regl_caisse>=@caisse_deb and regl_caisse<=@caisse_fin  group by regl_mode ";

                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt4_reglement);

                    foreach (DataRow dr in dt4_reglement.Rows)
                    {

                        if (dr["regl_mode"].ToString().Trim() == "1")//espèce
                        {
                            this.entrees_sorties_dataGridView1.Rows.Add();
                            this.entrees_sorties_dataGridView1.Rows[this.entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Ventes en espèces : ";
                            // Amounts are formatted with the current culture's N format. The raw
                            // decimal still drives the totals.
                            this.entrees_sorties_dataGridView1.Rows[this.entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(dr["montant"]).ToString("N", CultureInfo.CurrentCulture);
                            // total is the running figure printed as TOTAL CAISSE. Each sale also
                            // adds to ventes_esp or ventes_cheq for the summary rows.
                            total += Convert.ToDecimal(dr["montant"]);
                            ventes_esp += Convert.ToDecimal(dr["montant"]);
                        }
                        else if (dr["regl_mode"].ToString().Trim().ToUpper() == "2")//chèque
                        {
                            this.entrees_sorties_dataGridView1.Rows.Add();
                            this.entrees_sorties_dataGridView1.Rows[this.entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Ventes en chèques : ";
                            this.entrees_sorties_dataGridView1.Rows[this.entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(dr["montant"]).ToString("N", CultureInfo.CurrentCulture);
                            total += Convert.ToDecimal(dr["montant"]);
                            ventes_cheq += Convert.ToDecimal(dr["montant"]);
                        }
                    }


                }
                else
                {
                    // Same split as above, but computed from the sale lines. Here mode "1" is also
                    // cash and mode "2" is cheque.
                    bd.Cmd.CommandText = "select sum(v_ht+v_tva) as 'montant',v_modp from vente where v_caisse>=@caisse_deb and v_caisse<=@caisse_fin group by v_modp";

                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt_vente);

                    foreach (DataRow dr in dt_vente.Rows)
                    {
                        if (dr["v_modp"].ToString().Trim() == "1")//espèce
                        {
                            this.entrees_sorties_dataGridView1.Rows.Add();
                            this.entrees_sorties_dataGridView1.Rows[this.entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Ventes en espèces : ";
                            this.entrees_sorties_dataGridView1.Rows[this.entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(dr["montant"]).ToString("N", CultureInfo.CurrentCulture);
                            total += Convert.ToDecimal(dr["montant"]);
                            ventes_esp += Convert.ToDecimal(dr["montant"]);
                        }
                        else if (dr["v_modp"].ToString().Trim().ToUpper() == "2")//chèque
                        {
                            this.entrees_sorties_dataGridView1.Rows.Add();
                            this.entrees_sorties_dataGridView1.Rows[this.entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Ventes en chèques : ";
                            this.entrees_sorties_dataGridView1.Rows[this.entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(dr["montant"]).ToString("N", CultureInfo.CurrentCulture);
                            total += Convert.ToDecimal(dr["montant"]);
                            ventes_cheq += Convert.ToDecimal(dr["montant"]);
                        }
                    }

                }


                // Goes through the movement groups and skips those that sum to zero. Codes F, A
                // and L are outflows: they are shown negated and subtracted. Every other code
                // listed is added. Codes the switch does not list, such as V, Z and T, produce no
                // line here. For example, an F group of 150 shows -150,00 and lowers the total by
                // 150.
                foreach (DataRow dr in dt.Rows)
                {


                    if (Convert.ToDecimal(dr["montant"]) != 0)
                    {
                        // The code is compared trimmed and in upper case.
                        switch (dr["mc_code"].ToString().ToUpper().Trim())
                        {

                            case "F"://REGLEMT DES COMPTE FOURNISSEURS
                                this.entrees_sorties_dataGridView1.Rows.Add();
                                this.entrees_sorties_dataGridView1.Rows[this.entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Règlements fournisseurs en espèces : ";
                                this.entrees_sorties_dataGridView1.Rows[this.entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = (-Convert.ToDecimal(dr["montant"])).ToString("N", CultureInfo.CurrentCulture);
                                // Outflows reduce both the printed total and mvt_esp, so the
                                // summary's cash "Autres" column shows them as negative.
                                total -= Convert.ToDecimal(dr["montant"]);
                                mvt_esp -= Convert.ToDecimal(dr["montant"]);
                                break;

                            case "E"://mvt DES COMPTE CLIENTS
                                // For this code, mode "1" counts as cash and "2" as cheque. A
                                // group with any other mode produces no line and adds to nothing.
                                if (dr["mc_mode_p"].ToString().Trim() == "1")//espèce
                                {
                                    this.entrees_sorties_dataGridView1.Rows.Add();
                                    this.entrees_sorties_dataGridView1.Rows[this.entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Encaissements clients crédit en espèces : ";
                                    this.entrees_sorties_dataGridView1.Rows[this.entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(dr["montant"]).ToString("N", CultureInfo.CurrentCulture);
                                    total += Convert.ToDecimal(dr["montant"]);
                                    mvt_esp += Convert.ToDecimal(dr["montant"]);
                                }
                                else if (dr["mc_mode_p"].ToString().Trim() == "2")
                                {
                                    this.entrees_sorties_dataGridView1.Rows.Add();
                                    this.entrees_sorties_dataGridView1.Rows[this.entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Encaissements clients crédit en chèques : ";
                                    this.entrees_sorties_dataGridView1.Rows[this.entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(dr["montant"]).ToString("N", CultureInfo.CurrentCulture);
                                    total += Convert.ToDecimal(dr["montant"]);
                                    mvt_cheq += Convert.ToDecimal(dr["montant"]);
                                }
                                break;

                            case "S"://mvt DES CARTES CADEAUX ET carte station
                                if (dr["mc_mode_p"].ToString().Trim() == "1")//espèce
                                {
                                    this.entrees_sorties_dataGridView1.Rows.Add();
                                    // The label depends on the company type. The amount is handled
                                    // the same way either way.
                                    if (Class_societe._type_societe == "station")
                                    {
                                        this.entrees_sorties_dataGridView1.Rows[this.entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Encaissements cartes station en espèces : ";
                                    }
                                    else
                                    {
                                        this.entrees_sorties_dataGridView1.Rows[this.entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Encaissements cartes cadeaux en espèces : ";
                                    }
                                    this.entrees_sorties_dataGridView1.Rows[this.entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(dr["montant"]).ToString("N", CultureInfo.CurrentCulture);
                                    total += Convert.ToDecimal(dr["montant"]);
                                    mvt_esp += Convert.ToDecimal(dr["montant"]);
                                }
                                else if (dr["mc_mode_p"].ToString().Trim() == "2")
                                {
                                    this.entrees_sorties_dataGridView1.Rows.Add();
                                    if (Class_societe._type_societe == "station")
                                    {
                                        this.entrees_sorties_dataGridView1.Rows[this.entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Encaissements cartes station en chèques : ";
                                    }
                                    else
                                    {
                                        this.entrees_sorties_dataGridView1.Rows[this.entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Encaissements cartes cadeaux en chèques : ";
                                    }
                                    this.entrees_sorties_dataGridView1.Rows[this.entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(dr["montant"]).ToString("N", CultureInfo.CurrentCulture);
                                    total += Convert.ToDecimal(dr["montant"]);
                                    mvt_cheq += Convert.ToDecimal(dr["montant"]);
                                }
                                break;

                            case "J"://mvt DES DEBITEURS CREDITEURS DIVERS
                                // Miscellaneous debtor and creditor movements count as cash
                                // whatever their mode.
                                this.entrees_sorties_dataGridView1.Rows.Add();
                                this.entrees_sorties_dataGridView1.Rows[this.entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Entrées/Sorties débiteurs/créditeurs divers : ";
                                this.entrees_sorties_dataGridView1.Rows[this.entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(dr["montant"]).ToString("N", CultureInfo.CurrentCulture);
                                total += Convert.ToDecimal(dr["montant"]);
                                mvt_esp += Convert.ToDecimal(dr["montant"]);
                                break;

                            case "B"://REMB CHQ IMAPYES
                                if (dr["mc_mode_p"].ToString().Trim() == "1")//espèce
                                {
                                    this.entrees_sorties_dataGridView1.Rows.Add();
                                    this.entrees_sorties_dataGridView1.Rows[this.entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Rembt chèque impayé en espèces : ";
                                    this.entrees_sorties_dataGridView1.Rows[this.entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(dr["montant"]).ToString("N", CultureInfo.CurrentCulture);
                                    total += Convert.ToDecimal(dr["montant"]);
                                    mvt_esp += Convert.ToDecimal(dr["montant"]);
                                }
                                else if (dr["mc_mode_p"].ToString().Trim() == "2")
                                {
                                    this.entrees_sorties_dataGridView1.Rows.Add();
                                    this.entrees_sorties_dataGridView1.Rows[this.entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Rembt chèque impayé en chèque : ";
                                    this.entrees_sorties_dataGridView1.Rows[this.entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(dr["montant"]).ToString("N", CultureInfo.CurrentCulture);
                                    total += Convert.ToDecimal(dr["montant"]);
                                    mvt_cheq += Convert.ToDecimal(dr["montant"]);
                                }
                                break;

                            case "A"://ACCOMPTE ET AVANCE SUR SALAIRE
                                this.entrees_sorties_dataGridView1.Rows.Add();
                                this.entrees_sorties_dataGridView1.Rows[this.entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Avance ou Paye salariés en espèces : ";
                                this.entrees_sorties_dataGridView1.Rows[this.entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = (-Convert.ToDecimal(dr["montant"])).ToString("N", CultureInfo.CurrentCulture);
                                total -= Convert.ToDecimal(dr["montant"]);
                                mvt_esp -= Convert.ToDecimal(dr["montant"]);
                                break;

                            case "L"://REMBT LOTO
                                this.entrees_sorties_dataGridView1.Rows.Add();
                                this.entrees_sorties_dataGridView1.Rows[this.entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Rembt gagnant LOTO en espèces : ";
                                this.entrees_sorties_dataGridView1.Rows[this.entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = (-Convert.ToDecimal(dr["montant"])).ToString("N", CultureInfo.CurrentCulture);
                                total -= Convert.ToDecimal(dr["montant"]);
                                mvt_esp -= Convert.ToDecimal(dr["montant"]);
                                break;

                            case "P"://APPORT ET PPRELEVEMENT ASSOCIE
                                this.entrees_sorties_dataGridView1.Rows.Add();
                                this.entrees_sorties_dataGridView1.Rows[this.entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Apport ou prélèvt. associé en espèces : ";
                                this.entrees_sorties_dataGridView1.Rows[this.entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(dr["montant"]).ToString("N", CultureInfo.CurrentCulture);
                                total += Convert.ToDecimal(dr["montant"]);
                                mvt_esp += Convert.ToDecimal(dr["montant"]);
                                break;

                            case "W"://echange chéque PORTEFEUILLE
                                // Exchange, gift-cheque and deposit codes follow the same rule:
                                // mode "1" goes to cash, "2" to cheques, and anything else is
                                // ignored.
                                if (dr["mc_mode_p"].ToString().Trim() == "1")//espèce
                                {
                                    this.entrees_sorties_dataGridView1.Rows.Add();
                                    this.entrees_sorties_dataGridView1.Rows[this.entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Echange chèque portefeuille/Espèces : ";
                                    this.entrees_sorties_dataGridView1.Rows[this.entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(dr["montant"]).ToString("N", CultureInfo.CurrentCulture);
                                    total += Convert.ToDecimal(dr["montant"]);
                                    mvt_esp += Convert.ToDecimal(dr["montant"]);
                                }
                                if (dr["mc_mode_p"].ToString().Trim() == "2")
                                {
                                    this.entrees_sorties_dataGridView1.Rows.Add();
                                    this.entrees_sorties_dataGridView1.Rows[this.entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Echange chèque portefeuille/Chèques : ";
                                    this.entrees_sorties_dataGridView1.Rows[this.entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(dr["montant"]).ToString("N", CultureInfo.CurrentCulture);
                                    total += Convert.ToDecimal(dr["montant"]);
                                    mvt_cheq += Convert.ToDecimal(dr["montant"]);
                                }
                                break;

                            case "K"://echange chéque cadeau
                                if (dr["mc_mode_p"].ToString().Trim() == "1")//espèce
                                {
                                    this.entrees_sorties_dataGridView1.Rows.Add();
                                    this.entrees_sorties_dataGridView1.Rows[this.entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Encaisst chéque cadeau/Espèces : ";
                                    this.entrees_sorties_dataGridView1.Rows[this.entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(dr["montant"]).ToString("N", CultureInfo.CurrentCulture);
                                    total += Convert.ToDecimal(dr["montant"]);
                                    mvt_esp += Convert.ToDecimal(dr["montant"]);
                                }
                                if (dr["mc_mode_p"].ToString().Trim() == "2")
                                {
                                    this.entrees_sorties_dataGridView1.Rows.Add();
                                    this.entrees_sorties_dataGridView1.Rows[this.entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Encaisst chéque cadeau/Chèques : ";
                                    this.entrees_sorties_dataGridView1.Rows[this.entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(dr["montant"]).ToString("N", CultureInfo.CurrentCulture);
                                    total += Convert.ToDecimal(dr["montant"]);
                                    mvt_cheq += Convert.ToDecimal(dr["montant"]);
                                }
                                break;

                            case "X"://cmd clients, ACOMPTE (d)
                                if (dr["mc_mode_p"].ToString().Trim() == "1")//espèce
                                {
                                    this.entrees_sorties_dataGridView1.Rows.Add();
                                    this.entrees_sorties_dataGridView1.Rows[this.entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "ACOMPTE/Espèces : ";
                                    this.entrees_sorties_dataGridView1.Rows[this.entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(dr["montant"]).ToString("N", CultureInfo.CurrentCulture);
                                    total += Convert.ToDecimal(dr["montant"]);
                                    mvt_esp += Convert.ToDecimal(dr["montant"]);
                                }
                                if (dr["mc_mode_p"].ToString().Trim() == "2")
                                {
                                    this.entrees_sorties_dataGridView1.Rows.Add();
                                    this.entrees_sorties_dataGridView1.Rows[this.entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "ACOMPTE/Chèques : ";
                                    this.entrees_sorties_dataGridView1.Rows[this.entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(dr["montant"]).ToString("N", CultureInfo.CurrentCulture);
                                    total += Convert.ToDecimal(dr["montant"]);
                                    mvt_cheq += Convert.ToDecimal(dr["montant"]);
                                }
                                break;

                            case "M"://cmd fournisseurs, acompte (c)
                                if (dr["mc_mode_p"].ToString().Trim() == "1")//espèce
                                {
                                    this.entrees_sorties_dataGridView1.Rows.Add();
                                    this.entrees_sorties_dataGridView1.Rows[this.entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Acomptes/Espèces : ";
                                    this.entrees_sorties_dataGridView1.Rows[this.entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(dr["montant"]).ToString("N", CultureInfo.CurrentCulture);
                                    total += Convert.ToDecimal(dr["montant"]);
                                    mvt_esp += Convert.ToDecimal(dr["montant"]);
                                }
                                if (dr["mc_mode_p"].ToString().Trim() == "2")
                                {
                                    this.entrees_sorties_dataGridView1.Rows.Add();
                                    this.entrees_sorties_dataGridView1.Rows[this.entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Acomptes/Chèques : ";
                                    this.entrees_sorties_dataGridView1.Rows[this.entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(dr["montant"]).ToString("N", CultureInfo.CurrentCulture);
                                    total += Convert.ToDecimal(dr["montant"]);
                                    mvt_cheq += Convert.ToDecimal(dr["montant"]);
                                }
                                break;

                        }
                    }

                }

                // A separator row, then the TOTAL CAISSE row with the sum of every line listed
                // above.
                this.entrees_sorties_dataGridView1.Rows.Add();
                this.entrees_sorties_dataGridView1.Rows[this.entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = egale;

                this.entrees_sorties_dataGridView1.Rows.Add();
                this.entrees_sorties_dataGridView1.Rows[this.entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "TOTAL CAISSE : ";
                this.entrees_sorties_dataGridView1.Rows[this.entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = total.ToString("N", CultureInfo.CurrentCulture);

                //DIFF CAISSE
                this.entrees_sorties_dataGridView1.Rows.Add();
                decimal diff = total;

                //VERSEMNTS BANQUE
                decimal mis_au_portefeuille = 0;
                // Bank deposits (code V) are listed under the total as negative lines. Mode "E" or
                // "1" counts as cash and "C" or "2" as cheques. Deposits with other modes produce
                // no line.
                foreach (DataRow dr in dt.Select("mc_code='V'"))
                {
                    switch (dr["mc_mode_p"].ToString().Trim().ToUpper())
                    {
                        case "E":
                        case "1":
                            this.entrees_sorties_dataGridView1.Rows.Add();
                            this.entrees_sorties_dataGridView1.Rows[this.entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Versements Banque Espèces : ";
                            this.entrees_sorties_dataGridView1.Rows[this.entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = (-Convert.ToDecimal(dr["montant"])).ToString("N", CultureInfo.CurrentCulture);
                            diff -= Convert.ToDecimal(dr["montant"]);
                            break;

                        case "C":
                        case "2":
                            this.entrees_sorties_dataGridView1.Rows.Add();
                            this.entrees_sorties_dataGridView1.Rows[this.entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Versements Banque Chèques : ";
                            this.entrees_sorties_dataGridView1.Rows[this.entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = (-Convert.ToDecimal(dr["montant"])).ToString("N", CultureInfo.CurrentCulture);
                            diff -= Convert.ToDecimal(dr["montant"]);
                            break;
                    }
                }

                if (mis_au_portefeuille != 0 && !Class_params._detail_mvt_portefeuille)
                {
                    entrees_sorties_dataGridView1.Rows.Add();
                    entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount-1].Cells["lib"].Value = "Mise en chèque portefeuilles : ";
                    entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = mis_au_portefeuille.ToString("N", CultureInfo.CurrentCulture);
                }     

            }
            catch (Exception ex)
            {
               // Any failure stops the listing where it happened. The rows added so far stay, and
               // the error is reported.
               ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Convert.ToString(Program.maj));
            }
        }

        /// <summary>
        /// Builds the payment-mode summary. It adds a cash row from the fields filled by
        /// elem_caisse, one row per other sales mode, a credit row, and rows for movement modes
        /// that have no sales, then a totals row and a percentage per row. It then fills the
        /// deferred cheque, discount, transaction, average basket and exchange labels around the
        /// grid.
        /// </summary>
        void Recap_modp_caisse()
        {
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                // Sales are taken from the same source elem_caisse used, so the cash row and the
                // other rows agree. Modes come out sorted.
                if (Class_params._reglement)
                {
                    bd.Cmd.CommandText =" select regl_mode as v_modp,sum(regl_montant) as vente from reglement  where regl_caisse>=" + caisse_deb.ToString() + " and regl_caisse<=" + caisse_fin.ToString();
                    bd.Cmd.CommandText += " group by regl_mode order by regl_mode "; 
                }
                else
                {
                    bd.Cmd.CommandText = " select v_modp,sum(v_ht+v_tva) as vente from vente  where v_caisse>=" + caisse_deb.ToString() + " and v_caisse<=" + caisse_fin.ToString();
 	                bd.Cmd.CommandText += " group by v_modp order by v_modp "; 
                }

                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable vente = new DataTable();
                bd.DataAdapter.Fill(vente);

                //especes
                recap_dataGridView1.Rows.Add();
                // The cash row has id 1 and is built from the fields elem_caisse filled. Its total
                // is set here, and the matching loop below leaves it as it is.
                recap_dataGridView1.Rows[recap_dataGridView1.RowCount - 1].Cells["recap_id"].Value = 1;
                recap_dataGridView1.Rows[recap_dataGridView1.RowCount - 1].Cells["recap_mode"].Value = "Espèces ";
                recap_dataGridView1.Rows[recap_dataGridView1.RowCount - 1].Cells["recap_vente"].Value = ventes_esp;
                recap_dataGridView1.Rows[recap_dataGridView1.RowCount - 1].Cells["recap_autres"].Value = mvt_esp;
                recap_dataGridView1.Rows[recap_dataGridView1.RowCount - 1].Cells["recap_total"].Value = mvt_esp+ventes_esp;

                // Grand totals start from the cash row, because the loop below skips mode 1.
                decimal total_autres = mvt_esp;
                decimal total_vente = ventes_esp;

                // Each mode above 1 gets its own row, labelled from the mode_reglement table.
                // Empty modes (sales with no payment mode) are left for the credit query below. An
                // id missing from mode_reglement makes the [0] index fail, which is reported by
                // the catch.
                foreach (DataRow dr in vente.Rows)
                {
                    if (dr["v_modp"].ToString().Trim() != "" && Convert.ToInt32(dr["v_modp"]) > 1 )
                    {

                        recap_dataGridView1.Rows.Add();
                        recap_dataGridView1.Rows[recap_dataGridView1.RowCount - 1].Cells["recap_id"].Value = Convert.ToInt32(dr["v_modp"]);

                        recap_dataGridView1.Rows[recap_dataGridView1.RowCount - 1].Cells["recap_mode"].Value = Class_params.data.gestion_comm1.mode_reglement.Select("mr_id=" + dr["v_modp"].ToString())[0]["mr_libelle"].ToString();

                        recap_dataGridView1.Rows[recap_dataGridView1.RowCount - 1].Cells["recap_vente"].Value = Convert.ToDecimal(dr["vente"]);
                        total_vente += Convert.ToDecimal(dr["vente"]);
                    }
               }

                //ventes à crédit
                decimal credit = 0;
                // Credit sales are lines with no payment mode that are linked to a delivery note
                // or an invoice. They get a row with id 0 only when non-zero, and are added to
                // total_vente.
                bd.Cmd.CommandText = "select sum(v_ht+v_tva)as cred from vente where v_modp is null and  (v_bl is not null or v_fac is not null) and v_caisse>=" + caisse_deb.ToString() + " and v_caisse<=" + caisse_fin.ToString();
                DataTable table_credit = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(table_credit);
                if (table_credit.Rows.Count > 0)
                {
                    // A SUM with no matching lines returns one row holding null, hence the
                    // empty-string test before converting.
                    if (table_credit.Rows[0]["cred"].ToString().Trim() != "")
                    {
                        credit = Convert.ToDecimal(table_credit.Rows[0]["cred"]);
                    }

                    if (credit != 0)
                    {
                        recap_dataGridView1.Rows.Add();
                        recap_dataGridView1.Rows[recap_dataGridView1.RowCount - 1].Cells["recap_id"].Value = 0;
                        recap_dataGridView1.Rows[recap_dataGridView1.RowCount - 1].Cells["recap_mode"].Value = "Ventes à crédit ";
                        recap_dataGridView1.Rows[recap_dataGridView1.RowCount - 1].Cells["recap_vente"].Value = credit;
                        total_vente += credit;
                    }
                }

                decimal compte_societe = 0;
                // Lines with no mode, no delivery note and no invoice are summed separately as the
                // company account. They are shown only in a label and left out of every total.
                bd.Cmd.CommandText = "select sum(v_ht+v_tva)as cred from vente where v_modp is null and  (v_bl is null and v_fac is null) and v_caisse>=" + caisse_deb.ToString() + " and v_caisse<=" + caisse_fin.ToString();
                DataTable table_compte_soc = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(table_compte_soc);
                if (table_compte_soc.Rows.Count > 0 && table_compte_soc.Rows[0]["cred"].ToString().Trim() != "")
                {
                    compte_societe = Convert.ToDecimal(table_compte_soc.Rows[0]["cred"]);
                }

                if (compte_societe != 0)
                {
                    cpt_stat_label6.Text = "    Compte société (prix au revient) : " + compte_societe.ToString("N", CultureInfo.CurrentCulture);
                }

                //AUTRES
                bd.Cmd.CommandText = " select mc_mode_p, sum(mc_montant) as montant from mvt_caisse where mc_caisse>=" + caisse_deb.ToString() + " and mc_caisse<=" + caisse_fin.ToString();
                // Other movements per mode, leaving out codes I, T, A, V and Z.
                bd.Cmd.CommandText += " and (mc_code<>'I' and mc_code<>'T' and mc_code<>'A' and mc_code<>'V' and mc_code<>'Z')  group by mc_mode_p";

                bd.DataAdapter.SelectCommand = bd.Cmd;

                DataTable table_autres = new DataTable();
                bd.DataAdapter.Fill(table_autres);

                //on vérifie es autres qui ont des ventes associés
                Hashtable liste_inter = new Hashtable();
                // Each existing summary row id is recorded in liste_inter, so the next loop knows
                // which movement modes already have a row.
                foreach (DataGridViewRow dr in recap_dataGridView1.Rows)
                {
                    liste_inter.Add(dr.Cells["recap_id"].Value.ToString().Trim(),1);

                    // Rows above id 1 that have movements get those amounts added into
                    // recap_autres (starting from an empty cell), and their total is recomputed.
                    // For example, sales of 300 plus a 50 movement give 350. Rows without
                    // movements, apart from cash, get a total equal to their sales.
                    if (table_autres.Select("mc_mode_p='" + dr.Cells["recap_id"].Value.ToString().Trim() + "'").Length > 0)
                    {
                        if (Convert.ToInt32(dr.Cells["recap_id"].Value) > 1)
                        {
                            foreach (DataRow dr2 in table_autres.Select("mc_mode_p='" + dr.Cells["recap_id"].Value.ToString().Trim() + "'"))
                            {
                                decimal montant = Convert.ToDecimal(dr2["montant"]);
                                if (dr.Cells["recap_autres"].Value == null || dr.Cells["recap_autres"].Value == DBNull.Value)
                                {
                                    dr.Cells["recap_autres"].Value = montant;
                                    total_autres += montant;
                                    dr.Cells["recap_total"].Value = Convert.ToDecimal(dr.Cells["recap_autres"].Value) + Convert.ToDecimal(dr.Cells["recap_vente"].Value);
                                }
                                else
                                {
                                    dr.Cells["recap_autres"].Value = Convert.ToDecimal(dr.Cells["recap_autres"].Value) + montant; 
                                    total_autres += montant;
                                    dr.Cells["recap_total"].Value = Convert.ToDecimal(dr.Cells["recap_autres"].Value) + Convert.ToDecimal(dr.Cells["recap_vente"].Value);
                                }
                            }
                        }
                     }
                    else if (dr.Cells["recap_id"].Value.ToString().Trim() != "1")//espèce
                    {
                        dr.Cells["recap_total"].Value = Convert.ToDecimal(dr.Cells["recap_vente"].Value);
                    }
                }

                //les autres
                foreach (DataRow dr in table_autres.Select(" mc_mode_p<>'1'  and mc_mode_p<>'E' "))
                {

                    // Movement modes other than cash ('1' or 'E') that still have no row get one,
                    // with "0,00" as sales. A numeric mode is labelled from mode_reglement; only
                    // the first character is tested for being a digit. Mode 'V' is labelled
                    // VIREMENTS. Both kinds add to total_autres.
                    if (Char.IsNumber(dr["mc_mode_p"].ToString().Trim(), 0))
                    {
                        if (!liste_inter.Contains(dr["mc_mode_p"].ToString().Trim()))
                        {
                            recap_dataGridView1.Rows.Add();                       
                            recap_dataGridView1.Rows[recap_dataGridView1.RowCount - 1].Cells["recap_mode"].Value = Class_params.data.gestion_comm1.mode_reglement.Select("mr_id=" + dr["mc_mode_p"].ToString())[0]["mr_libelle"].ToString();                            
                            recap_dataGridView1.Rows[recap_dataGridView1.RowCount - 1].Cells["recap_vente"].Value = "0,00";
                            recap_dataGridView1.Rows[recap_dataGridView1.RowCount - 1].Cells["recap_autres"].Value = Convert.ToDecimal(dr["montant"]);
                            recap_dataGridView1.Rows[recap_dataGridView1.RowCount - 1].Cells["recap_total"].Value = Convert.ToDecimal(dr["montant"]);
                            total_autres += Convert.ToDecimal(dr["montant"]);
                        }
                    }
                    else if (dr["mc_mode_p"].ToString().Trim() == "V")
                    {
                        if (!liste_inter.Contains(dr["mc_mode_p"].ToString().Trim()))
                        {
                            recap_dataGridView1.Rows.Add();                           
                            recap_dataGridView1.Rows[recap_dataGridView1.RowCount - 1].Cells["recap_mode"].Value = "VIREMENTS";                            
                            recap_dataGridView1.Rows[recap_dataGridView1.RowCount - 1].Cells["recap_vente"].Value = "0,00";
                            recap_dataGridView1.Rows[recap_dataGridView1.RowCount - 1].Cells["recap_autres"].Value = Convert.ToDecimal(dr["montant"]);
                            recap_dataGridView1.Rows[recap_dataGridView1.RowCount - 1].Cells["recap_total"].Value = Convert.ToDecimal(dr["montant"]);
                            total_autres += Convert.ToDecimal(dr["montant"]);
                        }
                    }
                }

                //SOUS TOTAUX
                recap_dataGridView1.Rows.Add();
                // The totals row has no id and sums sales and other amounts over every row above
                // it.
                recap_dataGridView1.Rows[recap_dataGridView1.RowCount - 1].Cells["recap_mode"].Value = "TOTAUX";
                recap_dataGridView1.Rows[recap_dataGridView1.RowCount - 1].Cells["recap_vente"].Value = total_vente;
                recap_dataGridView1.Rows[recap_dataGridView1.RowCount - 1].Cells["recap_autres"].Value = total_autres;
                recap_dataGridView1.Rows[recap_dataGridView1.RowCount - 1].Cells["recap_total"].Value = total_autres + total_vente;

                //CALCUL RATIO PAR MDP
                foreach (DataGridViewRow dr in recap_dataGridView1.Rows)
                {
                    // Each row's share is its total × 100 divided by the grand total, rounded away
                    // from zero to two places. For example, 500 out of 2000 gives 25.00 %, and the
                    // totals row itself gets 100.00 %. No ratio is written when the grand total is
                    // zero.
                    if (total_autres + total_vente != 0)
                    {
                        dr.Cells["recap_modp_ratio"].Value = Math.Round(Convert.ToDecimal(dr.Cells["recap_total"].Value) *100/ (total_autres + total_vente),2, MidpointRounding.AwayFromZero).ToString("0.00") + " %";
                    }
                }

                //cheque à échances
                bd.Cmd.CommandText = "select sum(ch_montant) as montant,ch_banque from cheque_encaiss  where ch_date_echeance is not null  and ch_caisse>=" + caisse_deb.ToString() + " and ch_caisse<=" + caisse_fin.ToString();
                // Cheques that have a due date are summed per bank text.
                bd.Cmd.CommandText += " group by ch_banque ";

                            DataTable table_cheques = new DataTable();
                            bd.DataAdapter.SelectCommand = bd.Cmd;
                            bd.DataAdapter.Fill(table_cheques);

                            decimal chq_echeance = 0;
                            decimal traite_echeance = 0;
                            foreach(DataRow dr in table_cheques.Rows)
                            {
                                // A bank text starting with "tr", in any case, is counted as a
                                // bill of exchange (traite). Every other text counts as a deferred
                                // cheque. For example, "Traite" goes to traites.
                                if (dr["ch_banque"].ToString().Trim().ToLower().StartsWith("tr"))
                                {
                                    traite_echeance += Convert.ToDecimal(dr["montant"]);
                                }
                                else
                                {
                                    chq_echeance += Convert.ToDecimal(dr["montant"]);
                                }
                            }

                            // The two labels are stacked just under the movements grid, whose size
                            // is final by now.
                            cheque_echeance_label.Top = entrees_sorties_dataGridView1.Bottom + 5;
                            cheque_echeance_label.Text = "";
                            diff_label9.Top = cheque_echeance_label.Bottom;

                            // Each part is added only when positive, so the label stays blank when
                            // there are neither deferred cheques nor traites.
                            if (chq_echeance > 0)
                            {
                                cheque_echeance_label.Text += "Dont chèques à échéance : " + chq_echeance.ToString();
                            }

                            if (traite_echeance > 0)
                            {
                                cheque_echeance_label.Text += "     dont traites : " + traite_echeance.ToString();
                            }

                            // When discounts are to be shown, the CASE returns 0 instead of null.
                            // A positive sum is shown as "Remises". Zero or a negative sum is
                            // shown as "Majorations" with the sign flipped. For example, -12.5
                            // shows "Majorations : 12.50 €".
                            if (Class_params._affiche_remise)
                            {
                                bd.Cmd.CommandText = "select case when sum(v_remise) is null then 0 else sum(v_remise) end as remise from vente where v_caisse>=" + caisse_deb.ToString() + " and v_caisse<=" + caisse_fin.ToString();
                                DataTable remise_caisse = new DataTable();
                                bd.DataAdapter.SelectCommand = bd.Cmd;
                                bd.DataAdapter.Fill(remise_caisse);
                                remise = 0;
                                if (remise_caisse.Rows.Count > 0)
                                {
                                    remise = Convert.ToDecimal(remise_caisse.Rows[0]["remise"]);
                                }

                                if (remise > 0)
                                {
                                    remise_label.Text = "Remises : " + remise.ToString("0.00") + " €";
                                }
                                else
                                {
                                    remise_label.Text = "Majorations : " + (-remise).ToString("0.00") + " €";
                                }
                            }
                            else
                            {
                                remise_label.Visible = false;
                            }

                            // For a station, fuel (family 1) and shop sales are counted apart.
                            // Each distinct v_date counts as one transaction. Only lines with a
                            // mode, a delivery note or an invoice are included, which leaves out
                            // company-account lines.
                            if ("station" == Class_societe._type_societe)
                            {
                                panier_station_panel3.Visible = true;

                                bd.Cmd.CommandText = " select count(distinct v_date) as nb,sum(v_ht+v_tva) as mt  from vente where v_caisse>=" + caisse_deb.ToString() + " and v_caisse<=" + caisse_fin.ToString() + " and v_famille=1  and ( v_modp is not null or v_bl is not null or v_fac is not null) ";

                                DataTable TransCarb = new DataTable();
                                bd.DataAdapter.SelectCommand = bd.Cmd;
                                bd.DataAdapter.Fill(TransCarb);
                                nb_ventes = 0;
                                decimal montant_carb = 0;
                                if (TransCarb.Rows.Count > 0)
                                {
                                    nb_ventes = Convert.ToInt32(TransCarb.Rows[0]["nb"]);
                                    if (TransCarb.Rows[0]["mt"].ToString().Trim() != "")
                                    {
                                        montant_carb = Convert.ToDecimal(TransCarb.Rows[0]["mt"]);
                                    }
                                }
                                nb_trans_carb_label9.Text = "Transactions carbu.: " + nb_ventes.ToString();
                                panier_moyen = 0;
                                if (nb_ventes > 0)
                                {
                                    // The average basket is the amount divided by the count,
                                    // rounded away from zero. For example, 1234.56 over 100
                                    // transactions gives 12.3456, which becomes 12.35. With no
                                    // transactions it stays 0.
                                    panier_moyen = Math.Round(montant_carb / nb_ventes, 2, MidpointRounding.AwayFromZero);
                                }
                                panier_carb_label10.Text = "Panier moyen carbu.: " + panier_moyen.ToString("0.00") + " €";


                                // The same count for every family except fuel. It feeds the shop
                                // transaction and basket labels.
                                bd.Cmd.CommandText = " select count(distinct v_date) as nb,sum(v_ht+v_tva) as mt  from vente where v_caisse>=" + caisse_deb.ToString() + "and v_caisse<=" + caisse_fin.ToString() + " and v_famille<>1 and ( v_modp is not null or v_bl is not null or v_fac is not null) ";

                                DataTable TransAcc = new DataTable();
                                bd.DataAdapter.SelectCommand = bd.Cmd;
                                bd.DataAdapter.Fill(TransAcc);
                                nb_ventes = 0;
                                decimal montant_does = 0;
                                if (TransAcc.Rows.Count > 0)
                                {
                                    nb_ventes = Convert.ToInt32(TransAcc.Rows[0]["nb"]);
                                    if (TransAcc.Rows[0]["mt"].ToString().Trim() != "")
                                    {
                                        montant_does = Convert.ToDecimal(TransAcc.Rows[0]["mt"]);
                                    }
                                }
                                nb_transaction_label9.Text = "Transactions bout.: " + nb_ventes.ToString();
                                panier_moyen = 0;
                                if (nb_ventes > 0)
                                {
                                    panier_moyen = Math.Round(montant_does / nb_ventes, 2, MidpointRounding.AwayFromZero);
                                }
                                panier_label9.Text = "Panier moyen bout.: " + panier_moyen.ToString("0.00") + " €";

                            }
                            else
                            {
                                // Outside stations, every sale line is counted. The basket uses
                                // total_vente, which includes credit sales. For example, 5000 over
                                // 200 transactions gives 25.00.
                                bd.Cmd.CommandText = " select count(distinct v_date) as nb  from vente where v_caisse>=" + caisse_deb.ToString() + "and v_caisse<=" + caisse_fin.ToString();

                                DataTable TransAcc = new DataTable();
                                bd.DataAdapter.SelectCommand = bd.Cmd;
                                bd.DataAdapter.Fill(TransAcc);
                                nb_ventes = 0;
                                if (TransAcc.Rows.Count > 0)
                                {
                                    nb_ventes = Convert.ToInt32(TransAcc.Rows[0]["nb"]);
                                }
                                nb_transaction_label9.Text = "Transactions : " + nb_ventes.ToString();
                                panier_moyen = 0;
                                if (nb_ventes > 0)
                                {
                                    panier_moyen = Math.Round(total_vente / nb_ventes, 2, MidpointRounding.AwayFromZero);
                                }
                                panier_label9.Text = "Panier moyen : " + panier_moyen.ToString("0.00") + " €";

                            }

                            //nb echange monnaie
                            int nb_echang = 0;
                            // Counts the individual cheque-exchange movements (code W). The label
                            // stays hidden unless there is at least one.
                            bd.Cmd.CommandText = " select count(1) as nb  from mvt_caisse where mc_code='W' and mc_caisse>=" + caisse_deb.ToString() + "and mc_caisse<=" + caisse_fin.ToString();
                            DataTable table_echange = new DataTable();
                            bd.DataAdapter.SelectCommand = bd.Cmd;
                            bd.DataAdapter.Fill(table_echange);
                            if (table_echange.Rows.Count > 0)
                            {
                                nb_echang = Convert.ToInt32(table_echange.Rows[0]["nb"]);

                                if (nb_echang > 0)
                                {
                                    nb_echange_label9.Visible = true;
                                    nb_echange_label9.Text = "Nb echanges portefeuille : " + nb_echang.ToString();
                                }
                            }
            }
            catch (Exception ex)
            {
                // A failure here stops the remaining labels from being filled, but rows already
                // added to the grid stay.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Convert.ToString(Program.maj));
            }
        }

        /// <summary>
        /// Fills the fuel sales grid from sales of type-C articles in families with
        /// fam_poste_produit set. Sales are summed per article, family and payment mode.
        /// Consecutive groups for the same article label are merged into one grid row, and the
        /// amount of a group with no mode also goes into the credit column.
        /// </summary>
        void ventes_carb_caisse()
        {
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                bd.Cmd.CommandText = " select  art_id,art_libelle,v_famille,v_modp,sum(v_ht+v_tva) as montant  from article join vente on v_art=art_id join famille on fam_id=v_famille  where  fam_poste_produit is not null and art_type='C' and v_caisse>=" + caisse_deb.ToString() + "and v_caisse<=" + caisse_fin.ToString();
                bd.Cmd.CommandText += " group by art_id,v_famille,art_libelle,v_modp  order by art_id,v_modp asc";

                DataTable VentCarb = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(VentCarb);

                decimal total_ventes = 0;
                decimal total_credit = 0;
                foreach (DataRow dr in VentCarb.Rows)
                {
                    // A new row starts when the grid is empty or the label differs from the last
                    // row's. Sorting by art_id keeps each article's groups next to each other, so
                    // comparing with the last row is enough to merge them.
                    if (vcarb_dataGridView.RowCount == 0 || vcarb_dataGridView.Rows[vcarb_dataGridView.RowCount - 1].Cells["vcarb_produit"].Value.ToString() != dr["art_libelle"].ToString())
                    {
                        vcarb_dataGridView.Rows.Add();
                        vcarb_dataGridView.Rows[vcarb_dataGridView.RowCount - 1].Cells["vcarb_produit"].Value = dr["art_libelle"].ToString();
                        // A group with no mode is written into the credit column. It is also
                        // counted in "Toutes ventes", which therefore includes credit.
                        if (dr["v_modp"].ToString().Trim() == "")
                        {
                            vcarb_dataGridView.Rows[vcarb_dataGridView.RowCount - 1].Cells["vcarb_credit"].Value = Convert.ToDecimal(dr["montant"]);
                            total_credit += Convert.ToDecimal(dr["montant"]);
                        }

                        vcarb_dataGridView.Rows[vcarb_dataGridView.RowCount - 1].Cells["vcarb_ttvente"].Value = Convert.ToDecimal(dr["montant"]);
                        total_ventes += Convert.ToDecimal(dr["montant"]);
                    }
                    else
                    {
                        if (dr["v_modp"].ToString().Trim() == "")
                        {
                            vcarb_dataGridView.Rows[vcarb_dataGridView.RowCount - 1].Cells["vcarb_credit"].Value = Convert.ToDecimal(dr["montant"]);
                            total_credit += Convert.ToDecimal(dr["montant"]);
                        }

                        // A following group for the same article adds its amount to that row's
                        // "Toutes ventes".
                        vcarb_dataGridView.Rows[vcarb_dataGridView.RowCount - 1].Cells["vcarb_ttvente"].Value = Convert.ToDecimal(vcarb_dataGridView.Rows[vcarb_dataGridView.RowCount - 1].Cells["vcarb_ttvente"].Value) + Convert.ToDecimal(dr["montant"]);
                        total_ventes += Convert.ToDecimal(dr["montant"]);
                    }
                }

                // The totals row sums every group read, not just the last value written per row.
                vcarb_dataGridView.Rows.Add();
                vcarb_dataGridView.Rows[vcarb_dataGridView.RowCount - 1].Cells["vcarb_produit"].Value = "TOTAUX";
                vcarb_dataGridView.Rows[vcarb_dataGridView.RowCount - 1].Cells["vcarb_ttvente"].Value = total_ventes;
                vcarb_dataGridView.Rows[vcarb_dataGridView.RowCount - 1].Cells["vcarb_credit"].Value = total_credit;
            }
            catch (Exception ex)
            {
              ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Convert.ToString(Program.maj));
            }
        }

        /// <summary>
        /// Fills the family sales grid with one line per family and VAT rate. HT is recomputed from
        /// TTC using the rate found in the TVA table, and credit is filled from groups with no
        /// mode. A totals row and each line's share of total TTC follow. The HT total is also
        /// copied into the total_ht field.
        /// </summary>
        void ventes_fam_caisse()
        {
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // For a station, families whose label starts with CARBURANT are left out, since
                // fuel has its own section.
                if (Class_societe._type_societe == "station")
                {
                    bd.Cmd.CommandText = " select fam_id,fam_libelle,v_ctva,v_modp,sum(v_ht) as ht,sum(v_ht+v_tva) as ttc  from famille join vente on v_famille=fam_id  where fam_poste_produit is not null and   v_caisse>=" + caisse_deb.ToString() + "and v_caisse<=" + caisse_fin.ToString() + "and fam_libelle not like 'CARBURANT%'";
                    bd.Cmd.CommandText += " group by fam_id,fam_libelle,v_ctva,v_modp  order by fam_id,v_ctva,v_modp";
                }
                else
                {
                    bd.Cmd.CommandText = " select fam_id,fam_libelle,v_ctva,v_modp,sum(v_ht) as ht,sum(v_ht+v_tva) as ttc  from famille join vente on v_famille=fam_id  where fam_poste_produit is not null and   v_caisse>=" + caisse_deb.ToString() + "and v_caisse<=" + caisse_fin.ToString();
                    bd.Cmd.CommandText += " group by fam_id,fam_libelle,v_ctva,v_modp  order by fam_id,v_ctva,v_modp";
                }

                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable VentFam = new DataTable();
                bd.DataAdapter.Fill(VentFam);

                decimal total_ht = 0;
                decimal total_ttc = 0;
                decimal total_credit = 0;
                decimal total_stat_ttc = 0;
                decimal total_stat_ht = 0;
                decimal _ht_calcule = 0;

                foreach (DataRow dr in VentFam.Rows)
                {
                    decimal ttc = Convert.ToDecimal(dr["ttc"]);

                    // HT is TTC / (1 + rate / 100), rounded away from zero to two places. For
                    // example, 120 at 20 gives 100.00, and 10.99 at 5.5 gives 10.4170..., which
                    // becomes 10.42. A v_ctva absent from the TVA table makes the [0] index fail
                    // and is reported by the catch.
                    _ht_calcule = Math.Round(ttc /  (1 + Convert.ToDecimal(Class_params.data.gestion_comm1.TVA.Select("tva_id="+dr["v_ctva"].ToString())[0]["tva_taux"])/100), 2, MidpointRounding.AwayFromZero);
                    // Rates whose label contains "NP" keep HT equal to TTC.
                    if (Class_params.data.gestion_comm1.TVA.Select("tva_id=" + dr["v_ctva"].ToString())[0]["tva_libelle"].ToString().ToUpper().Contains("NP"))
                    {
                        _ht_calcule = ttc;
                    }
           
                    // Rows are merged on family label plus VAT label. Ordering by fam_id, v_ctva
                    // and v_modp keeps each family and rate pair together, so only the last row
                    // needs checking.
                    if (vfam_dataGridView.RowCount == 0 || vfam_dataGridView.Rows[vfam_dataGridView.RowCount - 1].Cells["vent_fam"].Value.ToString() != dr["fam_libelle"].ToString() || 
                        vfam_dataGridView.Rows[vfam_dataGridView.RowCount - 1].Cells["vent_totva"].Value.ToString() != Class_params.data.gestion_comm1.TVA.Select("tva_id=" + dr["v_ctva"].ToString())[0]["tva_libelle"].ToString())
                    {
                        vfam_dataGridView.Rows.Add();
                        vfam_dataGridView.Rows[vfam_dataGridView.RowCount - 1].Cells["vent_fam"].Value = dr["fam_libelle"].ToString();

                        vfam_dataGridView.Rows[vfam_dataGridView.RowCount - 1].Cells["vent_totva"].Value = Class_params.data.gestion_comm1.TVA.Select("tva_id=" + dr["v_ctva"].ToString())[0]["tva_libelle"].ToString();

                        // A group with no payment mode has its TTC written into the credit column
                        // of the line.
                        if (dr["v_modp"].ToString().Trim() == "")
                        {
                            vfam_dataGridView.Rows[vfam_dataGridView.RowCount - 1].Cells["vent_credit"].Value = ttc;
                            total_credit += ttc;
                        }

                        vfam_dataGridView.Rows[vfam_dataGridView.RowCount - 1].Cells["vent_ht"].Value = _ht_calcule;
                        total_ht += _ht_calcule;

                        vfam_dataGridView.Rows[vfam_dataGridView.RowCount - 1].Cells["vent_ttc"].Value = ttc;
                        total_ttc += ttc;

                        if (Class_societe._type_societe == "station" && !dr["fam_libelle"].ToString().ToUpper().Contains("CARBURANT"))
                        {
                            total_stat_ttc += ttc;
                            total_stat_ht += _ht_calcule;
                        }
                    }
                    else
                    {
                        if (dr["v_modp"].ToString().Trim() == "")
                        {
                            vfam_dataGridView.Rows[vfam_dataGridView.RowCount - 1].Cells["vent_credit"].Value = ttc;
                            total_credit += ttc;
                        }

                        // A following mode group for the same family and rate adds its HT and TTC
                        // to the current line.
                        vfam_dataGridView.Rows[vfam_dataGridView.RowCount - 1].Cells["vent_ht"].Value = Convert.ToDecimal(vfam_dataGridView.Rows[vfam_dataGridView.RowCount - 1].Cells["vent_ht"].Value) + _ht_calcule;
                        total_ht += _ht_calcule;
                        
                        vfam_dataGridView.Rows[vfam_dataGridView.RowCount - 1].Cells["vent_ttc"].Value = Convert.ToDecimal(vfam_dataGridView.Rows[vfam_dataGridView.RowCount - 1].Cells["vent_ttc"].Value) + ttc;
                        total_ttc += ttc;

                        if (Class_societe._type_societe == "station" && !dr["fam_libelle"].ToString().ToUpper().Contains("CARBURANT"))
                        {
                            total_stat_ttc += ttc;
                            total_stat_ht += _ht_calcule;
                        }
                    }

                }

                // The totals row is labelled as shop turnover for a station and as total turnover
                // otherwise.
                vfam_dataGridView.Rows.Add();
                if (Class_societe._type_societe == "station")
                {
                    vfam_dataGridView.Rows[vfam_dataGridView.RowCount - 1].Cells["vent_fam"].Value = "CUMUL CA BOUTIQUE";
                }
                else
                {
                    vfam_dataGridView.Rows[vfam_dataGridView.RowCount - 1].Cells["vent_fam"].Value = "TOTAL CA / VENTES";
                }

                vfam_dataGridView.Rows[vfam_dataGridView.RowCount - 1].Cells["vent_ht"].Value = total_ht;
                vfam_dataGridView.Rows[vfam_dataGridView.RowCount - 1].Cells["vent_ttc"].Value = total_ttc;
                vfam_dataGridView.Rows[vfam_dataGridView.RowCount - 1].Cells["vent_credit"].Value = total_credit;
                // The field keeps the local HT total after the method returns.
                this.total_ht = total_ht;

                // Every row except the last (the totals row) gets its TTC share of total TTC.
                // Math.Round with only a digit count rounds half to even here. For example, 250
                // out of 1000 gives 25.00 %. With no family rows, only the totals row exists and
                // nothing is written.
                foreach (DataGridViewRow dr in vfam_dataGridView.Rows)
                {
                    if (dr.Index < vfam_dataGridView.RowCount - 1)
                    {
                        dr.Cells["vent_ratio"].Value = Math.Round(Convert.ToDecimal(dr.Cells["vent_ttc"].Value) *100/ total_ttc,2).ToString("0.00") + " %";
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Convert.ToString(Program.maj));
            }
            
        }

        /// <summary>
        /// Moves focus and scrolling back to the toolbar at the top of the form. It then passes the
        /// form to PrintForm, named after the two title labels.
        /// </summary>
        public void Imprimer(bool pdf)
        {
            try
            {
                this.toolStrip1.Focus();
                this.ScrollToControl(this.toolStrip1);

                PrintForm imp = new PrintForm(this, false) { Name = titre1_label.Text + " " + titre2_label.Text, pdf = false};
                imp.Print(this, false, 0, 1);

            }
            catch (Exception ex)
            {
                // A printing failure is reported and the form stays open.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Convert.ToString(Program.maj));
            }

        }

        /// <summary>
        /// Ctrl+P prints. KeyPreview is set in the designer, so the form receives the key even when
        /// a grid has focus.
        /// </summary>
        private void Form_edit_controle_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.P && e.Control == true)
            {
                Imprimer(false);

            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // The toolbar button prints the same way as Ctrl+P.
            Imprimer(false);
        }

        private void Form_edit_controle_Activated(object sender, EventArgs e)
        {

            // Focus goes back to the toolbar each time the form is activated.
            this.ActiveControl = this.toolStrip1;
        }

        private void remise_panel3_Paint(object sender, PaintEventArgs e)
        {

        }

          

    }
}

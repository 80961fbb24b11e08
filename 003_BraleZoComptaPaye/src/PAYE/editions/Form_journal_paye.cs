/*
 * Builds a payroll journal for a chosen range of months and shows it in a two-level grid. Clicking
 * OK runs Charger, which first widens the two dates to whole months. It then lists the employees
 * with contributions in the range and, for each one, queries the database month by month. Each
 * employee gets one child row per result with gross pay, employee and employer contributions,
 * taxable net, a "divers" adjustment and the CSG base, followed by a TOTAL row. Printing and Excel
 * export work on whatever the grid holds and can be started from the toolbar or with Ctrl+P and
 * Ctrl+X. Exceptions in these steps are passed to ClassErreur.Erreur with the current company name
 * and Program.maj.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using BraleZo.RecupErreur;

using BraleZo.BD;

namespace BraleZo.ComptaPaye.PAYE.editions
{
    public partial class Form_journal_paye : Form
    {
        public Form_journal_paye()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Background colour given to each employee's TOTAL row in Charger.
        /// </summary>
        Color fond_divers = Color.LightBlue;
        
        /// <summary>
        /// Rebuilds the whole grid from the two date editors. Parent rows are employees and child
        /// rows are months, with one closing TOTAL row per employee. Any exception stops the build
        /// and leaves the rows added so far in the grid.
        /// </summary>
        private void Charger()
        {
            try
            {
                // Deletes row 0 until none remain, because each deletion shrinks the collection.
                // Passing false deletes without showing a confirmation prompt.
                while (ultraGrid.Rows.Count > 0)
                {
                    ultraGrid.Rows[0].Delete(false);
                }
                // Opens the database helper with the connection settings returned by Class_var.
                // Its Cmd and DataAdapter are reused for every query below.
                ClassBD act = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                    Class_var.Get_serveur(), Class_var.Get_instance());
               
                // Snaps the start date to the first of its month, for example 17/03/2024 becomes
                // 01/03/2024. The string is built in day/month/year order, so parsing it relies on
                // a culture that reads the day first.
                deb_ultraDateTimeEditor1.DateTime = Convert.ToDateTime("01/" + deb_ultraDateTimeEditor1.DateTime.Month.ToString() + "/" + deb_ultraDateTimeEditor1.DateTime.Year.ToString());
                DateTime d_deb = deb_ultraDateTimeEditor1.DateTime;
                // Snaps the end date to the last day of its month. For example, 10/02/2024 gives
                // 01/02/2024, then 01/03/2024 after adding a month, then 29/02/2024 after removing
                // a day.
                fin_ultraDateTimeEditor2.DateTime = Convert.ToDateTime("01/"+fin_ultraDateTimeEditor2.DateTime.Month.ToString()+"/"+fin_ultraDateTimeEditor2.DateTime.Year.ToString()).AddMonths(1).AddDays(-1);
                DateTime d_fin = fin_ultraDateTimeEditor2.DateTime;

                // @sala is added now with no value so that the per-month query can find it in the
                // parameter collection. The employee query does not use it.
                act.AjouterParam("@sala", DBNull.Value);
                act.AjouterParam("@deb", d_deb);
                act.AjouterParam("@fin", d_fin);
                
                // Keeps employees with at least one contribution row in a pay whose whole period
                // lies within @deb and @fin. DISTINCT gives one row per employee, ordered by
                // sal_id.
                act.Cmd.CommandText = "select distinct pers_nom+' '+pers_prenom as nom,sal_id from salarie join personne on sal_pers=pers_id "+
                    " join cotisation_sal on cotsal_num_sala=sal_id join paye on paye_id=cotsal_num_paye and paye_debut_periode>=@deb " +
                    " and paye_fin_periode<=@fin order by sal_id asc";
                act.DataAdapter.SelectCommand = act.Cmd;
                DataTable dt_employes = new DataTable();
                act.DataAdapter.Fill(dt_employes);

                foreach (DataRow ligne in dt_employes.Rows)
                {
                    // Adds the employee's parent row in band 0. Its month rows go into child band
                    // 0 below it.
                    Infragistics.Win.UltraWinGrid.UltraGridRow row_em = this.ultraGrid.DisplayLayout.Bands[0].AddNew();

                    row_em.Cells["Employé"].Value = ligne["nom"];
                    row_em.Cells["Matricule"].Value = ligne["sal_id"];
                    
                    // Each employee restarts the month cursor at the first month and resets all
                    // six running totals to zero.
                    DateTime d_mois = d_deb;
                    decimal t_brut;
                    t_brut = (decimal)0;
                    decimal t_net_impo;
                    t_net_impo = (decimal)0;

                    decimal t_cotsal;
                    t_cotsal = (decimal)0;

                    decimal t_divers;
                    t_divers = (decimal)0;

                    decimal t_bcsg;
                    t_bcsg = (decimal)0;

                    decimal t_cotpat;
                    t_cotpat = (decimal)0;

                    // Visits the first day of each month in the range. For January to March this
                    // gives 1 Jan, 1 Feb and 1 Mar, then stops because 1 Apr is past 31 Mar.
                    while (d_mois <= d_fin)
                    {
                        // Per-month figures for one employee, from pays whose start date equals
                        // @deb exactly, that is the month cursor. cotsal and cotpat each add the
                        // matching retirement sums from cotisation_retraite, or 0 when that
                        // subquery is null. Grouping by paye_id and cotsal_base_csg can return
                        // several rows in one month, and each becomes its own child row.
                        act.Cmd.CommandText = "select sum(cotsal_salaire_brut) as brut, sum(cotsal_salaire_imposable)" +
                            " as net_impo, "+
                            " sum(-cotsal_reduction_hsup_po+cotsal_mt_maladie_po+cotsal_mt_vieillesse_po_plaf+cotsal_mt_vieillesse_po_deplaf"+
                            " +cotsal_mt_csg_non_ded_impo_po  +cotsal_mt_csg_ded_impo_po+cotsal_mt_crds_po+cotsal_mt_ass_chomage_po"+
                            " +cotsal_mt_arcco_non_cadre_1_po  +cotsal_mt_arcco_non_cadre_2_po+cotsal_mt_arcco_cadre_A_po"+
                            " +cotsal_mt_agirc_cadre_B_po+cotsal_mt_agirc_cadre_C_po  +cotsal_mt_cet_cadre_ABC_po"+
                            " +cotsal_mt_agff_A_po+cotsal_mt_agff_non_cadre_2_po+cotsal_mt_agff_cadre_B_po+cotsal_mt_apec_B_po  "+
                            " +(case when cotsal_mutuelle_po is null then 0 else  cotsal_mutuelle_po end ) ) "+
                            " + (case when(select sum(cr_mt_A_sal + cr_mt_B_sal + cr_mt_C_sal) from cotisation_retraite join paye on paye_id = cr_num_paye and "+
                            " paye_debut_periode = @deb  where cr_num_sala = @sala) is null then 0 "+
                            " else (select sum(cr_mt_A_sal+cr_mt_B_sal+ cr_mt_C_sal) from cotisation_retraite join paye on paye_id=cr_num_paye and "+
                            " paye_debut_periode=@deb  where cr_num_sala=@sala) "+
                            " end) as cotsal, "+
                            " sum(cotsal_mutuelle_po  ) as mutpo, "+
                            " sum(cotsal_mt_csg_bonus) as bonus, "+
                            " cotsal_base_csg as base_csg, "+
                            " sum(cotsal_mt_maladie_pp+cotsal_mt_vieillesse_pp_plaf+cotsal_mt_vieillesse_pp_deplaf"+
                            "   +cotsal_mt_alloc_fam_pp+cotsal_mt_AT_pp+cotsal_mt_contrib_sol_pp"+
                            "   +cotsal_mt_fnal_pp_plaf+cotsal_mt_fnal_pp_deplaf+cotsal_mt_transport_pp"+
                            "   +cotsal_mt_prevoyance_pp+cotsal_mt_AGS_pp+cotsal_mt_ass_chomage_pp"+
                            "   +cotsal_mt_arcco_non_cadre_1_pp+cotsal_mt_arcco_non_cadre_2_pp"+
                            "   +cotsal_mt_arcco_cadre_A_pp+cotsal_mt_agirc_cadre_B_pp"+
                            "   +cotsal_mt_agirc_cadre_C_pp+cotsal_mt_cet_cadre_ABC_pp"+
                            "   +cotsal_mt_agff_A_pp+cotsal_mt_agff_non_cadre_2_pp+cotsal_mt_agff_cadre_B_pp"+
                            "   +cotsal_mt_prevoyance_cadre_A_pp+cotsal_mt_apec_B_pp"+
                            "   +cotsal_mt_taxe_apprentissage+cotsal_mt_contribution_dvlpt_apprent"+
                            "   +cotsal_mt_participation_formation+cotsal_mt_participation_formation_cdd"+
                            "   +cotsal_mt_participation_construction_20+cotsal_mt_taxe_salaire"+
                            "   +cotsal_mt_forfait_social-cotsal_montant_lodeom+ (case when cotsal_mt_forfait_social_bis is null then 0 else cotsal_mt_forfait_social_bis end ) "+ 
                            "    -cotsal_REDUCTION_fillon-cotsal_reduction_hsup_pp+cotsal_mutuelle_pp "+
                            " -(case when cotsal_reduction_retraite is null then 0 else  cotsal_reduction_retraite end ) "+
                            " +(case when cotsal_mt_compl_maladie_pp is null then 0 else  cotsal_mt_compl_maladie_pp end ) "+
                            " +(case when cotsal_mt_cplt_af is null then 0 else  cotsal_mt_cplt_af end ) "+
                            " -(case when cotsal_mt_ded_af is null then 0 else  cotsal_mt_ded_af end ) "+ 
                            " +(case when cotsal_mt_syndicat is null then 0 else  cotsal_mt_syndicat end ) "+
                            ") + (case "+
                            " when (select sum(cr_mt_A+cr_mt_B+ cr_mt_C) from cotisation_retraite join paye on paye_id=cr_num_paye and "+
                            " paye_debut_periode=@deb  where cr_num_sala=@sala) is null then 0 "+
                            " else (select sum(cr_mt_A+cr_mt_B+ cr_mt_C) from cotisation_retraite join paye on paye_id=cr_num_paye and "+
                            " paye_debut_periode=@deb  where cr_num_sala=@sala) "+
                            " end) as cotpat, "+
                            " (select sum(ep_montant) from elem_paye where ep_sal=@sala and ep_num_paye=paye_id and ep_rub=700 ) as indemn, " +
                            " (select sum(ep_montant) from elem_paye where ep_sal=@sala and ep_num_paye=paye_id and ep_rub=600 ) as retenu " +
                            " from cotisation_sal " +
                            " join paye on cotsal_num_paye=paye_id and paye_debut_periode=@deb " +
                            " and cotsal_num_sala=@sala " +
                            " group by paye_id,cotsal_base_csg ";
                        // @deb is overwritten with the current month. The employee query has
                        // already run, so only this query sees the change.
                        act.Cmd.Parameters["@deb"].Value =d_mois;
                        // The employee id comes back from the Matricule cell of the parent row.
                        act.Cmd.Parameters["@sala"].Value = Convert.ToInt32(row_em.Cells["Matricule"].Value);
                        DataTable dt_brut = new DataTable();
                        act.DataAdapter.SelectCommand =act.Cmd;
                        act.DataAdapter.Fill(dt_brut);
                        // When a month has no matching pay, no child row is added and the cursor
                        // simply moves on.
                        if (dt_brut.Rows.Count > 0)
                        {
                            foreach (DataRow ligne_brut in dt_brut.Rows)
                            {

                                Infragistics.Win.UltraWinGrid.UltraGridRow row_mois
                                    = row_em.ChildBands[0].Band.AddNew();

                                // Keeps the month and year from the short date, for example
                                // "01/03/2024" becomes "03/2024". The length is taken from d_deb's
                                // string, which has the same length in a dd/MM/yyyy format.
                                row_mois.Cells["mois"].Value = d_mois.ToShortDateString().Substring(3, d_deb.ToShortDateString().Length - 3);
                                row_mois.Cells["BRUT"].Value = ligne_brut["brut"];
                                // A DBNull value is counted as 0, so a NULL sum adds
                                // nothing to the total while the cell itself stays empty.
                                t_brut += Convert.IsDBNull(ligne_brut["brut"]) ? 0m : Convert.ToDecimal(ligne_brut["brut"]);
                                row_mois.Cells["cotsal"].Value = ligne_brut["cotsal"];
                                t_cotsal += Convert.IsDBNull(ligne_brut["cotsal"]) ? 0m : Convert.ToDecimal(ligne_brut["cotsal"]);
                                row_mois.Cells["netimpo"].Value = ligne_brut["net_impo"];
                                t_net_impo += Convert.IsDBNull(ligne_brut["net_impo"]) ? 0m : Convert.ToDecimal(ligne_brut["net_impo"]);
                                row_mois.Cells["cotpat"].Value = ligne_brut["cotpat"];
                                t_cotpat += Convert.IsDBNull(ligne_brut["cotpat"]) ? 0m : Convert.ToDecimal(ligne_brut["cotpat"]);
                                row_mois.Cells["bascsg"].Value = ligne_brut["base_csg"];
                                t_bcsg += Convert.IsDBNull(ligne_brut["base_csg"]) ? 0m : Convert.ToDecimal(ligne_brut["base_csg"]);
                                // divers is -mutpo + bonus + indemn - retenu. Any part that comes
                                // back as DBNull turns into an empty string and is skipped.
                                // Example: mutpo 20, bonus 5, indemn 100 and retenu 30 give
                                // -20+5+100-30 = 55.
                                decimal enleverAjout = 0;
                                if (ligne_brut["mutpo"].ToString().Trim() != "")
                                {
                                    enleverAjout -= Convert.ToDecimal(ligne_brut["mutpo"]);
                                }
                                if (ligne_brut["bonus"].ToString().Trim() != "")
                                {
                                    enleverAjout += Convert.ToDecimal(ligne_brut["bonus"]);
                                }

                                if (ligne_brut["indemn"].ToString().Trim() != "")
                                {  
                                    enleverAjout += Convert.ToDecimal(ligne_brut["indemn"]);
                                }

                                if (ligne_brut["retenu"].ToString().Trim() != "")
                                {
                                    enleverAjout -= Convert.ToDecimal(ligne_brut["retenu"]);
                                }
                                t_divers += enleverAjout; 
                                // The cell shows this row's own adjustment, while t_divers keeps
                                // the employee's running sum.
                                row_mois.Cells["divers"].Value = enleverAjout;

                            }   
                            
                        }
                        d_mois = d_mois.AddMonths(1);
                    }
                    // The TOTAL row is appended after the month rows in the same child band. Its
                    // values are the sums of the rows shown above it, with null amounts counted as
                    // 0.
                    Infragistics.Win.UltraWinGrid.UltraGridRow row_total
                                    = row_em.ChildBands[0].Band.AddNew();
                    row_total.Appearance.BackColor = fond_divers;
                    row_total.Cells["mois"].Value ="TOTAL";
                    row_total.Cells["BRUT"].Value = t_brut;
                    row_total.Cells["cotsal"].Value = t_cotsal;
                    row_total.Cells["netimpo"].Value = t_net_impo;
                    row_total.Cells["divers"].Value = t_divers;
                    row_total.Cells["cotpat"].Value = t_cotpat;
                    row_total.Cells["bascsg"].Value = t_bcsg;


                }



            }

            catch (Exception f) { ClassErreur.Erreur(f.ToString(), Class_societe._nom_courant + " v." + Program.maj); }
        }
        /// <summary>
        /// Prints the grid through ultraGridPrintDocument1, which is set to fit its width to one
        /// page. An empty grid prints nothing. The margins of 40 are in hundredths of an inch, as
        /// used by System.Drawing.Printing.
        /// </summary>
        private void Imprimer()
        { 
            try
            {
                if (ultraGrid.Rows.Count != 0)
                {
                    int marges = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marges;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marges;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marges;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marges;

                    ultraGridPrintDocument1.DocumentName = this.Text;
                    // The window title "JOURNAL DE PAYE" is used both as the document name and as
                    // the centred header.
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;

                    // The two leading line breaks push the date and company texts below the
                    // centred title.
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + System.DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";

                    printDialog1.Document = ultraGridPrintDocument1;
                    // Printing only starts when the user confirms the print dialog.
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (Exception f) { ClassErreur.Erreur(f.ToString(), Class_societe._nom_courant + " v." + Program.maj); }
        }
        /// <summary>
        /// Exports the grid to an .xlsx file chosen by the user. The proposed name is the window
        /// title, with any slash replaced because a slash cannot appear in a file name.
        /// </summary>
        private void Excel()
        { 
            try
            {
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // With ExportFormulas false, the file receives values rather than formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
   
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception f) { ClassErreur.Erreur(f.ToString(), Class_societe._nom_courant + " v." + Program.maj); }
        }

        /// <summary>
        /// KeyPreview is on, so the form sees key presses before the focused control does. Ctrl+P
        /// prints and Ctrl+X exports, matching the toolbar labels.
        /// </summary>
        private void Form_journal_paye_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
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
            catch (Exception f) { ClassErreur.Erreur(f.ToString(), Class_societe._nom_courant + " v." + Program.maj); }
        }

        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        /// <summary>
        /// Pressing Enter in the start date moves to the end date. Enter there moves to the OK
        /// button, giving a keyboard-only path to loading.
        /// </summary>
        private void deb_ultraDateTimeEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    fin_ultraDateTimeEditor2.Focus();
                }
            }
            catch (Exception f)
            { ClassErreur.Erreur(f.ToString(), Class_societe._nom_courant + " v." + Program.maj); }
        }

        private void fin_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    valid_period_ultraButton1.Focus();
                }
            }
            catch (Exception f)
            { ClassErreur.Erreur(f.ToString(), Class_societe._nom_courant + " v." + Program.maj); }
        }

        /// <summary>
        /// Each click rebuilds the grid from scratch, because Charger empties it first.
        /// </summary>
        private void valid_period_ultraButton1_Click(object sender, EventArgs e)
        {
            Charger();
        }
    }
}

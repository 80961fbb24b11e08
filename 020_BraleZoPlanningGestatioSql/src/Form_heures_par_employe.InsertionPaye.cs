/*
 * Writes payroll elements into elem_paye for the pay run paye_id, based on the per-employee hours
 * grid. One parameterised insert is prepared on the shared ClassBD command and run again for each
 * element, with only the parameter values changed. For each grid row with an employee number below
 * 1000, it first writes the absence periods held in combo cells, one row per period. It then reads
 * the hours of each visible hour cell from its Tag and maps the cell's column to a rubric code, a
 * label and a rate. Column_repos and Column_nuit are hidden first, depending on Main_form
 * settings, so that their cells are skipped; any exception ends the whole pass and goes to
 * Main_form.Envoyer_erreur.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System.Drawing.Text;
using BraleZo.RecupErreur;
using BraleZo.BD;



namespace BraleZo.PlanningGestatioSql
{
/// <summary>
/// mise à jour des elements _paye
/// </summary>
    public partial class Form_heures_par_employe : Form
    {
 #region mises à jour automatiques des elements necessaires a la paye

        /// <summary>
        /// Uses bd.Cmd for every insert and never reassigns bd. The caller must pass a ClassBD
        /// whose connection can already execute commands, because nothing here opens or closes it.
        /// </summary>
        private void insere_elements(ref ClassBD bd)

     {
            
            
            // Holds the salarié and emploi text of the current cell-based insert, for the error
            // report in the outer catch. It is filled only in the cell loop, so an exception in an
            // absence block reports the text from an earlier cell, or nothing if no cell insert
            // has run yet.
            string essai="";
            try
            {
               

            // rub, ep_heures, libelle and montant are shared by every insert in the method. Each
            // absence block and each column branch assigns the ones it binds before calling
            // ExecuteNonQuery.
            int rub = 0;
            decimal ep_heures = 0;
            string libelle="";
            decimal montant = 0;
            // htdebut and htfin carry the period bound to @ep_dat1 and @ep_dat2. They are set from
            // combo items in the absence blocks, and from the pay month for Sunday rest recovery,
            // so their initial values are overwritten before any use.
            DateTime htdebut = System.Convert.ToDateTime("01/01/2070");
            DateTime htfin = default(DateTime);
            
            // Every parameter is registered once here. After that only its Value changes, so the
            // same command and parameter list serve every insert. @ep_num_paye is never
            // reassigned, so every row written in this pass carries paye_id.
            bd.AjouterParam("@ep_dat2", DBNull.Value);
            bd.AjouterParam("@ep_dat1", DBNull.Value);
            bd.AjouterParam("@ep_sal", DBNull.Value);
            bd.AjouterParam("@ep_emploi", DBNull.Value);
            bd.AjouterParam("@ep_num_paye", paye_id);
            bd.AjouterParam("@ep_rub", DBNull.Value);
            bd.AjouterParam("@ep_libelle", DBNull.Value);
            bd.AjouterParam("@ep_heures",DBNull.Value);
            bd.AjouterParam("@ep_montant", DBNull.Value);

            //pour la maj des heures du repos dominical
                bool cree_heure=false;
            //si pas de recuperation du repos donc masquer la colonne de repos des heures normales
            if (Main_form.recup == "N")
            {
                // The cell loop only inserts for visible columns. When Main_form.recup is N,
                // hiding Column_repos here means no Sunday rest row is produced for any employee.
                Column_repos.Visible = false;
            }
            
            if (Main_form.maj_nuit !="O")
            {
                // In the same way, unless Main_form.maj_nuit is exactly O, night-hour cells are
                // left out of the inserts.
                Column_nuit.Visible = false;
            }
        

            // The command text is set once before the loop and reused for every element. ep_fix is
            // written as a literal null in every row, and the nine parameters supply the other
            // columns.
            bd.Cmd.CommandText = "insert into elem_paye (ep_sal,ep_emploi,ep_num_paye,ep_rub,ep_libelle, " +
                "ep_dat1,ep_dat2,ep_heures,ep_montant,ep_fix)  values(@ep_sal,@ep_emploi,@ep_num_paye,@ep_rub,@ep_libelle, " +
                "@ep_dat1,@ep_dat2,@ep_heures,@ep_montant,null) ";
            
            //lecture de chaque ligne de la grille
                foreach (DataGridViewRow row in dataGridView1.Rows)
                {
                    // Filters rows through Convert.ToInt16 on the employee-number cell. Values of
                    // 1000 and above skip the row entirely, and a null cell converts to 0 and is
                    // processed. Text that is not a number, or a value beyond the Int16 range,
                    // throws and ends the pass through the outer catch.
                    if (Convert.ToInt16(row.Cells[Column_nuag.Index].Value) < 1000)
                    {
                        //conges payes sur la période en cours
                        if (((DataGridViewComboBoxCell)row.Cells[Column_dcp_combo.Index]).Items.Count > 0)
                        {
                            // The absence blocks follow one pattern. The item count of a
                            // start-date combo decides whether the block runs, and item i of the
                            // start, end and count combos together describe one period, which
                            // becomes one row with montant DBNull. The three combos of a kind must
                            // hold matching items in the same order, or Items[i] on a shorter list
                            // throws.
                            rub = 300;
                            montant = 0;
                            libelle = "CONGES PAYES";

                            // Each pass of this loop writes one paid-leave row. For example, two
                            // items in the paid-leave combos give two rows with rub 300 for this
                            // employee and job.
                            for (int i = 0; i < ((DataGridViewComboBoxCell)row.Cells[Column_dcp_combo.Index]).Items.Count; i++)
                            {
                                // Items are turned into dates through ToString and
                                // Convert.ToDateTime, so their text must parse as a date under the
                                // current culture.
                                htdebut = Convert.ToDateTime(((DataGridViewComboBoxCell)row.Cells[Column_dcp_combo.Index]).Items[i].ToString());
                                htfin = Convert.ToDateTime(((DataGridViewComboBoxCell)row.Cells[Column_fcp_combo.Index]).Items[i].ToString());
                                // The paid-leave count is bound as hours unchanged, unlike the
                                // maternity, sickness and paternity NP blocks, which scale their
                                // counts first.
                                ep_heures = Convert.ToDecimal(((DataGridViewComboBoxCell)row.Cells[Column_nbcp_combo.Index]).Items[i].ToString());
                                bd.Cmd.Parameters["@ep_dat1"].Value = htdebut;
                                bd.Cmd.Parameters["@ep_dat2"].Value = htfin;
                                // The employee and job ids are read again from the row for every
                                // insert. Both go through Convert.ToInt16, so they must fit in a
                                // 16-bit integer.
                                bd.Cmd.Parameters["@ep_sal"].Value = Convert.ToInt16(row.Cells[Column_nuag.Index].Value);
                                bd.Cmd.Parameters["@ep_emploi"].Value = Convert.ToInt16(row.Cells[emploi_id.Index].Value);
                                bd.Cmd.Parameters["@ep_rub"].Value = rub;
                                bd.Cmd.Parameters["@ep_libelle"].Value = libelle;
                                bd.Cmd.Parameters["@ep_heures"].Value = ep_heures;
                                bd.Cmd.Parameters["@ep_montant"].Value = DBNull.Value;
                                // Runs the shared insert with the values just bound. No parameter
                                // is reset afterwards; the next insert overwrites each value it
                                // uses.
                                bd.Cmd.ExecuteNonQuery();
                            }
                        }



                        //repos dominical compris dans les congés payes

                      


                        if (((DataGridViewComboBoxCell)row.Cells[Column_dcp_combo.Index]).Items.Count > 0)
                        {
                            // This block is entered when the paid-leave start combo has items. Its
                            // loop then runs over the Column_drc items with the matching
                            // Column_frc and Column_nbrc entries. As a result, a row with no
                            // paid-leave items gets no rows from this block.
                            rub = 304;
                            montant = 0;
                            libelle = "RECUP H. DIMANCHE";

                            for (int i = 0; i < ((DataGridViewComboBoxCell)row.Cells[Column_drc.Index]).Items.Count; i++)
                            {

                                // Start, end and hour count come from the drc, frc and nbrc combo
                                // triple at the same index i, as in the paid-leave loop.
                                htdebut = Convert.ToDateTime(((DataGridViewComboBoxCell)row.Cells[Column_drc.Index]).Items[i].ToString());
                                htfin = Convert.ToDateTime(((DataGridViewComboBoxCell)row.Cells[Column_frc.Index]).Items[i].ToString());
                                ep_heures = Convert.ToDecimal(((DataGridViewComboBoxCell)row.Cells[Column_nbrc.Index]).Items[i].ToString());
                                bd.Cmd.Parameters["@ep_dat1"].Value = htdebut;
                                bd.Cmd.Parameters["@ep_dat2"].Value = htfin;
                                bd.Cmd.Parameters["@ep_sal"].Value = Convert.ToInt16(row.Cells[Column_nuag.Index].Value);
                                bd.Cmd.Parameters["@ep_emploi"].Value = Convert.ToInt16(row.Cells[emploi_id.Index].Value);
                                bd.Cmd.Parameters["@ep_rub"].Value = rub;
                                bd.Cmd.Parameters["@ep_libelle"].Value = libelle;
                                bd.Cmd.Parameters["@ep_heures"].Value = ep_heures;
                                bd.Cmd.Parameters["@ep_montant"].Value = DBNull.Value;
                                bd.Cmd.ExecuteNonQuery();
                            }
                        }
                        //absence injustifiée



                        if (((DataGridViewComboBoxCell)row.Cells[Column_dai_combo.Index]).Items.Count > 0)
                        {
                            // Unjustified absences are written under rub 401, read from the dai,
                            // fai and nbai combo triple, with the count bound as hours.
                            rub = 401;
                            montant = 0;
                            libelle = "Absence injustifiee";
                            for (int i = 0; i < ((DataGridViewComboBoxCell)row.Cells[Column_dai_combo.Index]).Items.Count; i++)
                            {
                                htdebut = Convert.ToDateTime(((DataGridViewComboBoxCell)row.Cells[Column_dai_combo.Index]).Items[i].ToString());
                                htfin = Convert.ToDateTime(((DataGridViewComboBoxCell)row.Cells[Column_fai_combo.Index]).Items[i].ToString());
                                ep_heures = Convert.ToDecimal(((DataGridViewComboBoxCell)row.Cells[Column_nbai_combo.Index]).Items[i].ToString());
                                bd.Cmd.Parameters["@ep_dat1"].Value = htdebut;
                                bd.Cmd.Parameters["@ep_dat2"].Value = htfin;
                                bd.Cmd.Parameters["@ep_sal"].Value = Convert.ToInt16(row.Cells[Column_nuag.Index].Value);
                                bd.Cmd.Parameters["@ep_emploi"].Value = Convert.ToInt16(row.Cells[emploi_id.Index].Value);
                                bd.Cmd.Parameters["@ep_rub"].Value = rub;
                                bd.Cmd.Parameters["@ep_libelle"].Value = libelle;
                                bd.Cmd.Parameters["@ep_heures"].Value = ep_heures;
                                bd.Cmd.Parameters["@ep_montant"].Value = DBNull.Value;
                                bd.Cmd.ExecuteNonQuery();
                            }
                        }


                        //absences justifiées
                        if (((DataGridViewComboBoxCell)row.Cells[Column_daa_combo.Index]).Items.Count > 0)
                        {
                            // Authorised absences use rub 400. The sickness and paternity NP
                            // blocks below use the same code, so only the label tells these rows
                            // apart.
                            rub = 400;
                            montant = 0;
                            libelle = "Absence autorisee";
                            for (int i = 0; i < ((DataGridViewComboBoxCell)row.Cells[Column_daa_combo.Index]).Items.Count; i++)
                            {
                                htdebut = Convert.ToDateTime(((DataGridViewComboBoxCell)row.Cells[Column_daa_combo.Index]).Items[i].ToString());
                                htfin = Convert.ToDateTime(((DataGridViewComboBoxCell)row.Cells[Column_faa_combo.Index]).Items[i].ToString());
                                ep_heures = Convert.ToDecimal(((DataGridViewComboBoxCell)row.Cells[Column_nbaa_combo.Index]).Items[i].ToString());
                                bd.Cmd.Parameters["@ep_dat1"].Value = htdebut;
                                bd.Cmd.Parameters["@ep_dat2"].Value = htfin;
                                bd.Cmd.Parameters["@ep_sal"].Value = Convert.ToInt16(row.Cells[Column_nuag.Index].Value);
                                bd.Cmd.Parameters["@ep_emploi"].Value = Convert.ToInt16(row.Cells[emploi_id.Index].Value);
                                bd.Cmd.Parameters["@ep_rub"].Value = rub;
                                bd.Cmd.Parameters["@ep_libelle"].Value = libelle;
                                bd.Cmd.Parameters["@ep_heures"].Value = ep_heures;
                                bd.Cmd.Parameters["@ep_montant"].Value = DBNull.Value;
                                bd.Cmd.ExecuteNonQuery();
                            }
                        }








                        //conges de maternite

                        if (((DataGridViewComboBoxCell)row.Cells[Column_dxcm.Index]).Items.Count > 0)
                        {
                            // The maternity count is multiplied by 151.67 and divided by 26 before
                            // binding. For example, 3 gives 3 × 151.67 / 26 = 455.01 / 26 ≈ 17.50
                            // hours.
                            rub = 402;
                            montant = 0;
                            libelle = "CONGES DE MATERNITE";

                            for (int i = 0; i < ((DataGridViewComboBoxCell)row.Cells[Column_dxcm.Index]).Items.Count; i++)
                            {
                                htdebut = Convert.ToDateTime(((DataGridViewComboBoxCell)row.Cells[Column_dxcm.Index]).Items[i].ToString());
                                htfin = Convert.ToDateTime(((DataGridViewComboBoxCell)row.Cells[Column_fxcm.Index]).Items[i].ToString());

                                // les heures du CM sont exprimées en jours ouvrables, il faut les transdormer en heures
                                ep_heures = Convert.ToDecimal(((DataGridViewComboBoxCell)row.Cells[Column_nbxcm.Index]).Items[i].ToString()) * Convert.ToDecimal(151.67) / Convert.ToDecimal(26);

                                // ep_heures already holds the scaled value computed above. The
                                // dates and ids are bound exactly as in the other absence blocks.
                                bd.Cmd.Parameters["@ep_dat1"].Value = htdebut;
                                bd.Cmd.Parameters["@ep_dat2"].Value = htfin;
                                bd.Cmd.Parameters["@ep_sal"].Value = Convert.ToInt16(row.Cells[Column_nuag.Index].Value);
                                bd.Cmd.Parameters["@ep_emploi"].Value = Convert.ToInt16(row.Cells[emploi_id.Index].Value);
                                bd.Cmd.Parameters["@ep_rub"].Value = rub;
                                bd.Cmd.Parameters["@ep_libelle"].Value = libelle;
                                bd.Cmd.Parameters["@ep_heures"].Value = ep_heures;
                                bd.Cmd.Parameters["@ep_montant"].Value = DBNull.Value;



                                bd.Cmd.ExecuteNonQuery();
                            }

                        }
                        // mise à jour du jour de mariage du salarié




                        if (((DataGridViewComboBoxCell)row.Cells[Column_dxm.Index]).Items.Count > 0)
                        {
                            // Marriage, paternity leave, child's marriage, the death blocks and
                            // child's communion all use rub 301. They differ only in their label
                            // and in the combo triple they read.
                            rub = 301;
                            montant = 0;
                            libelle = "MARIAGE";

                            for (int i = 0; i < ((DataGridViewComboBoxCell)row.Cells[Column_dxm.Index]).Items.Count; i++)
                            {

                                htdebut = Convert.ToDateTime(((DataGridViewComboBoxCell)row.Cells[Column_dxm.Index]).Items[i].ToString());
                                htfin = Convert.ToDateTime(((DataGridViewComboBoxCell)row.Cells[Column_fxm.Index]).Items[i].ToString());
                                ep_heures = Convert.ToDecimal(((DataGridViewComboBoxCell)row.Cells[Column_nbxm.Index]).Items[i].ToString());
                                bd.Cmd.Parameters["@ep_dat1"].Value = htdebut;
                                bd.Cmd.Parameters["@ep_dat2"].Value = htfin;
                                bd.Cmd.Parameters["@ep_sal"].Value = Convert.ToInt16(row.Cells[Column_nuag.Index].Value);
                                bd.Cmd.Parameters["@ep_emploi"].Value = Convert.ToInt16(row.Cells[emploi_id.Index].Value);
                                bd.Cmd.Parameters["@ep_rub"].Value = rub;
                                bd.Cmd.Parameters["@ep_libelle"].Value = libelle;
                                bd.Cmd.Parameters["@ep_heures"].Value = ep_heures;
                                bd.Cmd.Parameters["@ep_montant"].Value = DBNull.Value;
                                bd.Cmd.ExecuteNonQuery();
                            }

                        }
                        // mise à jour du jour de CONGE DIF SALARIE




                        if (((DataGridViewComboBoxCell)row.Cells[Column_dxd.Index]).Items.Count > 0)
                        {
                            // DIF periods are the only rows here written under rub 302. Their
                            // count is bound as hours without scaling.
                            rub = 302;
                            montant = 0;
                            libelle = "DIF";

                            for (int i = 0; i < ((DataGridViewComboBoxCell)row.Cells[Column_dxd.Index]).Items.Count; i++)
                            {

                                htdebut = Convert.ToDateTime(((DataGridViewComboBoxCell)row.Cells[Column_dxd.Index]).Items[i].ToString());
                                htfin = Convert.ToDateTime(((DataGridViewComboBoxCell)row.Cells[Column_fxd.Index]).Items[i].ToString());
                                ep_heures = Convert.ToDecimal(((DataGridViewComboBoxCell)row.Cells[Column_nbxd.Index]).Items[i].ToString());
                                bd.Cmd.Parameters["@ep_dat1"].Value = htdebut;
                                bd.Cmd.Parameters["@ep_dat2"].Value = htfin;
                                bd.Cmd.Parameters["@ep_sal"].Value = Convert.ToInt16(row.Cells[Column_nuag.Index].Value);
                                bd.Cmd.Parameters["@ep_emploi"].Value = Convert.ToInt16(row.Cells[emploi_id.Index].Value);
                                bd.Cmd.Parameters["@ep_rub"].Value = rub;
                                bd.Cmd.Parameters["@ep_libelle"].Value = libelle;
                                bd.Cmd.Parameters["@ep_heures"].Value = ep_heures;
                                bd.Cmd.Parameters["@ep_montant"].Value = DBNull.Value;
                                bd.Cmd.ExecuteNonQuery();
                            }

                        }

                        // mise à jour du  conges de paternité



                        if (((DataGridViewComboBoxCell)row.Cells[Column_dxcp.Index]).Items.Count > 0)
                        {
                            // Paternity leave under rub 301 takes its count as hours unchanged,
                            // unlike the paternity NP block further down, which scales it.
                            rub = 301;
                            montant = 0;
                            libelle = "CONGE DE PATERNITE";

                            for (int i = 0; i < ((DataGridViewComboBoxCell)row.Cells[Column_dxcp.Index]).Items.Count; i++)
                            {

                                htdebut = Convert.ToDateTime(((DataGridViewComboBoxCell)row.Cells[Column_dxcp.Index]).Items[i].ToString());
                                htfin = Convert.ToDateTime(((DataGridViewComboBoxCell)row.Cells[Column_fxcp.Index]).Items[i].ToString());
                                ep_heures = Convert.ToDecimal(((DataGridViewComboBoxCell)row.Cells[Column_nbxcp.Index]).Items[i].ToString());
                                bd.Cmd.Parameters["@ep_dat1"].Value = htdebut;
                                bd.Cmd.Parameters["@ep_dat2"].Value = htfin;
                                bd.Cmd.Parameters["@ep_sal"].Value = Convert.ToInt16(row.Cells[Column_nuag.Index].Value);
                                bd.Cmd.Parameters["@ep_emploi"].Value = Convert.ToInt16(row.Cells[emploi_id.Index].Value);
                                bd.Cmd.Parameters["@ep_rub"].Value = rub;
                                bd.Cmd.Parameters["@ep_libelle"].Value = libelle;
                                bd.Cmd.Parameters["@ep_heures"].Value = ep_heures;
                                bd.Cmd.Parameters["@ep_montant"].Value = DBNull.Value;
                                bd.Cmd.ExecuteNonQuery();
                            }

                        }
                        // mise à jour du   mariage enfant salarié



                        if (((DataGridViewComboBoxCell)row.Cells[Column_dxme.Index]).Items.Count > 0)
                        {
                            // A child's marriage reads the dxme, fxme and nbxme combos and shares
                            // rub 301 with the other family events.
                            rub = 301;
                            montant = 0;
                            libelle = "MARIAGE ENFANT";

                            for (int i = 0; i < ((DataGridViewComboBoxCell)row.Cells[Column_dxme.Index]).Items.Count; i++)
                            {

                                htdebut = Convert.ToDateTime(((DataGridViewComboBoxCell)row.Cells[Column_dxme.Index]).Items[i].ToString());
                                htfin = Convert.ToDateTime(((DataGridViewComboBoxCell)row.Cells[Column_fxme.Index]).Items[i].ToString());
                                ep_heures = Convert.ToDecimal(((DataGridViewComboBoxCell)row.Cells[Column_nbxme.Index]).Items[i].ToString());
                                bd.Cmd.Parameters["@ep_dat1"].Value = htdebut;
                                bd.Cmd.Parameters["@ep_dat2"].Value = htfin;
                                bd.Cmd.Parameters["@ep_sal"].Value = Convert.ToInt16(row.Cells[Column_nuag.Index].Value);
                                bd.Cmd.Parameters["@ep_emploi"].Value = Convert.ToInt16(row.Cells[emploi_id.Index].Value);
                                bd.Cmd.Parameters["@ep_rub"].Value = rub;
                                bd.Cmd.Parameters["@ep_libelle"].Value = libelle;
                                bd.Cmd.Parameters["@ep_heures"].Value = ep_heures;
                                bd.Cmd.Parameters["@ep_montant"].Value = DBNull.Value;
                                bd.Cmd.ExecuteNonQuery();
                            }

                        }
                        // mise à jour du  deces conjoint ou enfant salarié



                        if (((DataGridViewComboBoxCell)row.Cells[Column_dxdc.Index]).Items.Count > 0)
                        {
                            // The death of a spouse or child reads the dxdc, fxdc and nbxdc combos
                            // under rub 301.
                            rub = 301;
                            montant = 0;
                            libelle = "DC CONJOINT OU ENFANT";

                            for (int i = 0; i < ((DataGridViewComboBoxCell)row.Cells[Column_dxdc.Index]).Items.Count; i++)
                            {

                                htdebut = Convert.ToDateTime(((DataGridViewComboBoxCell)row.Cells[Column_dxdc.Index]).Items[i].ToString());
                                htfin = Convert.ToDateTime(((DataGridViewComboBoxCell)row.Cells[Column_fxdc.Index]).Items[i].ToString());
                                ep_heures = Convert.ToDecimal(((DataGridViewComboBoxCell)row.Cells[Column_nbxdc.Index]).Items[i].ToString());
                                bd.Cmd.Parameters["@ep_dat1"].Value = htdebut;
                                bd.Cmd.Parameters["@ep_dat2"].Value = htfin;
                                bd.Cmd.Parameters["@ep_sal"].Value = Convert.ToInt16(row.Cells[Column_nuag.Index].Value);
                                bd.Cmd.Parameters["@ep_emploi"].Value = Convert.ToInt16(row.Cells[emploi_id.Index].Value);
                                bd.Cmd.Parameters["@ep_rub"].Value = rub;
                                bd.Cmd.Parameters["@ep_libelle"].Value = libelle;
                                bd.Cmd.Parameters["@ep_heures"].Value = ep_heures;
                                bd.Cmd.Parameters["@ep_montant"].Value = DBNull.Value;
                                bd.Cmd.ExecuteNonQuery();
                            }

                        }

                        // mise à jour du deces père ou mère du salarié



                        if (((DataGridViewComboBoxCell)row.Cells[Column_dxdp.Index]).Items.Count > 0)
                        {
                            // The death of a parent reads the dxdp, fxdp and nbxdp combos under
                            // rub 301.
                            rub = 301;
                            montant = 0;
                            libelle = "DC PERE OU MERE";

                            for (int i = 0; i < ((DataGridViewComboBoxCell)row.Cells[Column_dxdp.Index]).Items.Count; i++)
                            {

                                htdebut = Convert.ToDateTime(((DataGridViewComboBoxCell)row.Cells[Column_dxdp.Index]).Items[i].ToString());
                                htfin = Convert.ToDateTime(((DataGridViewComboBoxCell)row.Cells[Column_fxdp.Index]).Items[i].ToString());
                                ep_heures = Convert.ToDecimal(((DataGridViewComboBoxCell)row.Cells[Column_nbxdp.Index]).Items[i].ToString());
                                bd.Cmd.Parameters["@ep_dat1"].Value = htdebut;
                                bd.Cmd.Parameters["@ep_dat2"].Value = htfin;
                                bd.Cmd.Parameters["@ep_sal"].Value = Convert.ToInt16(row.Cells[Column_nuag.Index].Value);
                                bd.Cmd.Parameters["@ep_emploi"].Value = Convert.ToInt16(row.Cells[emploi_id.Index].Value);
                                bd.Cmd.Parameters["@ep_rub"].Value = rub;
                                bd.Cmd.Parameters["@ep_libelle"].Value = libelle;
                                bd.Cmd.Parameters["@ep_heures"].Value = ep_heures;
                                bd.Cmd.Parameters["@ep_montant"].Value = DBNull.Value;
                                bd.Cmd.ExecuteNonQuery();
                            }

                        }


                        // mise à jour du deces beaux parents du salarié



                        if (((DataGridViewComboBoxCell)row.Cells[Column_dxdb.Index]).Items.Count > 0)
                        {
                            // The death of parents-in-law reads the dxdb, fxdb and nbxdb combos
                            // under rub 301.
                            rub = 301;
                            montant = 0;
                            libelle = "DC BEAUX PARENTS";

                            for (int i = 0; i < ((DataGridViewComboBoxCell)row.Cells[Column_dxdb.Index]).Items.Count; i++)
                            {

                                htdebut = Convert.ToDateTime(((DataGridViewComboBoxCell)row.Cells[Column_dxdb.Index]).Items[i].ToString());
                                htfin = Convert.ToDateTime(((DataGridViewComboBoxCell)row.Cells[Column_fxdb.Index]).Items[i].ToString());
                                ep_heures = Convert.ToDecimal(((DataGridViewComboBoxCell)row.Cells[Column_nbxdb.Index]).Items[i].ToString());
                                bd.Cmd.Parameters["@ep_dat1"].Value = htdebut;
                                bd.Cmd.Parameters["@ep_dat2"].Value = htfin;
                                bd.Cmd.Parameters["@ep_sal"].Value = Convert.ToInt16(row.Cells[Column_nuag.Index].Value);
                                bd.Cmd.Parameters["@ep_emploi"].Value = Convert.ToInt16(row.Cells[emploi_id.Index].Value);
                                bd.Cmd.Parameters["@ep_rub"].Value = rub;
                                bd.Cmd.Parameters["@ep_libelle"].Value = libelle;
                                bd.Cmd.Parameters["@ep_heures"].Value = ep_heures;
                                bd.Cmd.Parameters["@ep_montant"].Value = DBNull.Value;
                                bd.Cmd.ExecuteNonQuery();
                            }

                        }

                        // mise à jour du deces freres,beaux freres soeurs ou grands parents du salarié



                        if (((DataGridViewComboBoxCell)row.Cells[Column_dxdf.Index]).Items.Count > 0)
                        {
                            // The death of other relatives reads the dxdf, fxdf and nbxdf combos
                            // under rub 301. The label is shortened, so it names several kinds of
                            // relative at once.
                            rub = 301;
                            montant = 0;
                            libelle = "DC FRERE,BOF,GD PARENTS";

                            for (int i = 0; i < ((DataGridViewComboBoxCell)row.Cells[Column_dxdf.Index]).Items.Count; i++)
                            {

                                htdebut = Convert.ToDateTime(((DataGridViewComboBoxCell)row.Cells[Column_dxdf.Index]).Items[i].ToString());
                                htfin = Convert.ToDateTime(((DataGridViewComboBoxCell)row.Cells[Column_fxdf.Index]).Items[i].ToString());
                                ep_heures = Convert.ToDecimal(((DataGridViewComboBoxCell)row.Cells[Column_nbxdf.Index]).Items[i].ToString());
                                bd.Cmd.Parameters["@ep_dat1"].Value = htdebut;
                                bd.Cmd.Parameters["@ep_dat2"].Value = htfin;
                                bd.Cmd.Parameters["@ep_sal"].Value = Convert.ToInt16(row.Cells[Column_nuag.Index].Value);
                                bd.Cmd.Parameters["@ep_emploi"].Value = Convert.ToInt16(row.Cells[emploi_id.Index].Value);
                                bd.Cmd.Parameters["@ep_rub"].Value = rub;
                                bd.Cmd.Parameters["@ep_libelle"].Value = libelle;
                                bd.Cmd.Parameters["@ep_heures"].Value = ep_heures;
                                bd.Cmd.Parameters["@ep_montant"].Value = DBNull.Value;
                                bd.Cmd.ExecuteNonQuery();
                            }

                        }
                        // mise à jour de la communion enfant du salarié



                        if (((DataGridViewComboBoxCell)row.Cells[Column_dxce.Index]).Items.Count > 0)
                        {
                            // A child's communion reads the dxce, fxce and nbxce combos and is the
                            // last block that uses rub 301.
                            rub = 301;
                            montant = 0;
                            libelle = "COMMUNION ENFANT";

                            for (int i = 0; i < ((DataGridViewComboBoxCell)row.Cells[Column_dxce.Index]).Items.Count; i++)
                            {

                                htdebut = Convert.ToDateTime(((DataGridViewComboBoxCell)row.Cells[Column_dxce.Index]).Items[i].ToString());
                                htfin = Convert.ToDateTime(((DataGridViewComboBoxCell)row.Cells[Column_fxce.Index]).Items[i].ToString());
                                ep_heures = Convert.ToDecimal(((DataGridViewComboBoxCell)row.Cells[Column_nbxce.Index]).Items[i].ToString());
                                bd.Cmd.Parameters["@ep_dat1"].Value = htdebut;
                                bd.Cmd.Parameters["@ep_dat2"].Value = htfin;
                                bd.Cmd.Parameters["@ep_sal"].Value = Convert.ToInt16(row.Cells[Column_nuag.Index].Value);
                                bd.Cmd.Parameters["@ep_emploi"].Value = Convert.ToInt16(row.Cells[emploi_id.Index].Value);
                                bd.Cmd.Parameters["@ep_rub"].Value = rub;
                                bd.Cmd.Parameters["@ep_libelle"].Value = libelle;
                                bd.Cmd.Parameters["@ep_heures"].Value = ep_heures;
                                bd.Cmd.Parameters["@ep_montant"].Value = DBNull.Value;
                                bd.Cmd.ExecuteNonQuery();
                            }

                        }


                        //conges maladies mise a jour des eléments

                        if (((DataGridViewComboBoxCell)row.Cells[Column_dxma.Index]).Items.Count > 0)
                        {
                            // Sickness periods go under rub 400 with the same 151.67 / 26 scaling
                            // as maternity leave.
                            rub = 400;
                            montant = 0;
                            libelle = "CONGE DE MALADIE";

                            for (int i = 0; i < ((DataGridViewComboBoxCell)row.Cells[Column_dxma.Index]).Items.Count; i++)
                            {

                                htdebut = Convert.ToDateTime(((DataGridViewComboBoxCell)row.Cells[Column_dxma.Index]).Items[i].ToString());
                                htfin = Convert.ToDateTime(((DataGridViewComboBoxCell)row.Cells[Column_fxma.Index]).Items[i].ToString());

                                // For example, a count of 13 gives 13 × 151.67 / 26 = 1971.71 / 26
                                // = 75.835 hours.
                                ep_heures = Convert.ToDecimal(((DataGridViewComboBoxCell)row.Cells[Column_nbxma.Index]).Items[i].ToString()) * Convert.ToDecimal(151.67) / Convert.ToDecimal(26);

                                bd.Cmd.Parameters["@ep_dat1"].Value = htdebut;
                                bd.Cmd.Parameters["@ep_dat2"].Value = htfin;
                                bd.Cmd.Parameters["@ep_sal"].Value = Convert.ToInt16(row.Cells[Column_nuag.Index].Value);
                                bd.Cmd.Parameters["@ep_emploi"].Value = Convert.ToInt16(row.Cells[emploi_id.Index].Value);
                                bd.Cmd.Parameters["@ep_rub"].Value = rub;
                                bd.Cmd.Parameters["@ep_libelle"].Value = libelle;
                                bd.Cmd.Parameters["@ep_heures"].Value = ep_heures;
                                bd.Cmd.Parameters["@ep_montant"].Value = DBNull.Value;
                                bd.Cmd.ExecuteNonQuery();
                            }

                        }

                        //conges paternité non préemploi

                        if (((DataGridViewComboBoxCell)row.Cells[Column_dxnp.Index]).Items.Count > 0)
                        {
                            // Paternity NP uses rub 400 and scales its count by 151.67 / 31. For
                            // example, a count of 31 gives exactly 151.67 hours, and 10 gives
                            // 1516.7 / 31 ≈ 48.93 hours.
                            rub = 400;
                            montant = 0;
                            libelle = "CONGE PATERNITE NP";

                            for (int i = 0; i < ((DataGridViewComboBoxCell)row.Cells[Column_dxnp.Index]).Items.Count; i++)
                            {

                                htdebut = Convert.ToDateTime(((DataGridViewComboBoxCell)row.Cells[Column_dxnp.Index]).Items[i].ToString());
                                htfin = Convert.ToDateTime(((DataGridViewComboBoxCell)row.Cells[Column_fxnp.Index]).Items[i].ToString());

                                //151,67 / 31 pour mois de 31 jours;
                                ep_heures = Convert.ToDecimal(((DataGridViewComboBoxCell)row.Cells[Column_nbxnp.Index]).Items[i].ToString()) * Convert.ToDecimal(151.67) / Convert.ToDecimal(31);

                                // The bound hours are the scaled value computed just above. The
                                // period and ids follow the same pattern as every other absence
                                // block.
                                bd.Cmd.Parameters["@ep_dat1"].Value = htdebut;
                                bd.Cmd.Parameters["@ep_dat2"].Value = htfin;
                                bd.Cmd.Parameters["@ep_sal"].Value = Convert.ToInt16(row.Cells[Column_nuag.Index].Value);
                                bd.Cmd.Parameters["@ep_emploi"].Value = Convert.ToInt16(row.Cells[emploi_id.Index].Value);
                                bd.Cmd.Parameters["@ep_rub"].Value = rub;
                                bd.Cmd.Parameters["@ep_libelle"].Value = libelle;
                                bd.Cmd.Parameters["@ep_heures"].Value = ep_heures;
                                bd.Cmd.Parameters["@ep_montant"].Value = DBNull.Value;
                                bd.Cmd.ExecuteNonQuery();
                            }

                        }





                        //mise à jour des autres colonnes
                        foreach (DataGridViewCell cell in row.Cells)
                        {
                            //les cellules types heures comportent forcément des tags
                            // toutes les cellules de la partie droite du tableau doivent comporter un tag

                           

                            if ((cell.Value != null) &&
                            (cell.OwningColumn != Column_nuag) &&
                            (cell.OwningColumn != Column_emp) &&
                            (cell.OwningColumn != Column_nb_h) &&
                                cell.OwningColumn.Visible==true)
                            {
                                // The Tag holds the cell's hours. Convert.ToDecimal handles
                                // numeric tags and returns 0 for a null Tag. A TimeSpan tag is not
                                // IConvertible, so it raises InvalidCastException and falls to the
                                // next catch.
                                try
                                {
                                    //colonnes affichées contenant des heures au format decimal
                                ep_heures = Convert.ToDecimal(cell.Tag);
                            }

                                catch(InvalidCastException)
                            {
                                //colonnes contenant des heures au format timespan
                                TimeSpan t1 = (TimeSpan)cell.Tag;
                                // TotalHours turns a TimeSpan of 2 h 30 into 2.5. If the Tag is
                                // neither convertible nor a TimeSpan, this cast throws inside the
                                // catch. That exception is not handled by the sibling catch below,
                                // so it reaches the outer catch and stops the pass.
                                ep_heures = Convert.ToDecimal(t1.TotalHours);
                            }

                                catch(Exception tt)
                                {
                                    // Other conversion errors, such as a string Tag that is not a
                                    // number, are only logged. ep_heures then keeps the value it
                                    // had from the previous element, and the insert below still
                                    // runs.
                                    Main_form.Envoyer_erreur(tt.ToString());
                                    
                                }


                                //colonnes normales


                                //heures dimanche de l ap mid
                                if (cell.OwningColumn == this.Column_dimaprem)
                            {
                                rub = 112;
                                rub = 116;
                                // Sunday afternoon cells leave this branch with rub 116. montant
                                // is the Main_form.dimaprem rate, and the same rate's text is
                                // appended to the label.
                                montant = Convert.ToDecimal(Main_form.dimaprem);
                                libelle = "Major. Dimanche AM " + Main_form.dimaprem.ToString();
                            }
                            //heures dimanche du matin
                            else if (cell.OwningColumn == this.Column_dimat)
                            {
                                    // Sunday morning cells also go under rub 116, with the
                                    // Main_form.dimat rate as montant and in the label.
                                    rub = 116;
                                    montant = Convert.ToDecimal(Main_form.dimat);
                                libelle = "Major. Dimanche Matin " + Main_form.dimat.ToString();
                            }
                            //hsup 25
                            else if (cell.OwningColumn == Column_hsup25)
                            {
                                // Overtime rows carry no rate in montant. The rubric code alone
                                // separates the 25% rows (125) from the 50% rows (150).
                                rub = 125;
                                montant = 0;
                                libelle = "Heures sup 25%";
                            }
                            //hsup 50
                            else if (cell.OwningColumn == Column_hsup50)
                            {
                                rub = 150;
                                montant = 0;
                                libelle = "Heures sup 50%";
                            }
                            //h_comp
                            else if (cell.OwningColumn == Column_h_comp)
                            {
                                // Complementary hours choose their rubric from the pay date field:
                                // before the cutoff parsed here they go to rub 105, otherwise to
                                // rub 107. The cutoff string is parsed under the current culture.
                                if (this.date < Convert.ToDateTime("01/01/2014"))
                                {
                                    rub = 105;
                                    montant = 0;
                                    libelle = "Heures complementaires 0%";
                                }
                                else
                                {
                                    rub = 107;
                                    montant = 0;
                                    libelle = "Heures complementaires 10%";
                                }
                            }
                            //j ferie
                            else if (cell.OwningColumn == Column_j_feries)
                            {
                                //maintenant c'est une majoration en heures supplémentaires à 100%
                                rub = 116;
                                // Public holiday hours share rub 116 with the Sunday and night
                                // majorations and carry a fixed rate of 100 in montant.
                                montant = Convert.ToDecimal (100);
                                libelle = "Majoration j ferie 100%";
                            }
                            //nuit
                            else if (cell.OwningColumn == Column_nuit)
                            {
                                    // The night rate comes from Main_form.taux_majo_nuit and also
                                    // goes into the label. For example, a rate of 25 gives
                                    // "Majoration nuit 25 %".
                                    rub = 116;
                                montant = Convert.ToDecimal(Main_form.taux_majo_nuit);
                                    libelle = "Majoration nuit " + montant.ToString() + " %";
                                
                            }

                                //recuperation repos dominical
                                else if (cell.OwningColumn == Column_repos)
                                {
                                    // Rest recovery rows always carry montant 0, whichever rubric
                                    // they use.
                                    montant = 0;
                                    // With recup set to P, the rest is paid under rub 520 with no
                                    // dates. Any other value reaching this branch records the
                                    // hours under rub 304 and sets cree_heure, so that the insert
                                    // below carries a period; N never gets here because the column
                                    // is hidden.
                                    if (Main_form.recup == "P")
                                    {
                                        rub = 520;
                                        libelle = "Paiement repos compens";

                                    }
                                    else
                                    {
                                        rub = 304;
                                        libelle = "Récup. Heures dimanche";
                                        cree_heure = true;
                                        // The period runs from date to the day before the same day
                                        // of the next month. For example, with date on the 1st of
                                        // a 30-day month, htfin is the 30th of that month.
                                        htdebut = date;
                                        htfin = date.AddMonths(1).AddDays(-1);
                                    }

                                }
                        else
                                {
                                // A visible column that no branch above maps produces no insert.
                                // The columns tested next are skipped silently; any other column
                                // shows a message box with its name and is skipped.
                                if (cell.OwningColumn.Visible)
                                {
                                    //colonnes utilisées en affichage erreur
                                    if ((cell.OwningColumn == Column_cp) ||
                                        (cell.OwningColumn == Column_AA) ||
                                        (cell.OwningColumn == Column_AI) ||
                                        (cell.OwningColumn == retard_Column1) ||
                                        (cell.OwningColumn == Column_hnorm))
                                    {
                                        continue;

                                    }
                                    else
                                        MessageBox.Show("form heure par employe ...prevenir bralezo : " + cell.OwningColumn.Name);
                                    continue;

                                }
                                if (cell.OwningColumn.Visible==false)

                                {
                                    MessageBox.Show("form heure par employe ...prevenir bralezo : " + cell.OwningColumn.Name);
                                    continue;

                                }
                                }
                                // Only the Sunday rest recovery case carries dates. Every other
                                // cell-based element sends DBNull for both period parameters.
                                if (cree_heure==false)
                                {
                                    bd.Cmd.Parameters["@ep_dat1"].Value = DBNull.Value;
                                    bd.Cmd.Parameters["@ep_dat2"].Value = DBNull.Value;

                                }
                                else
                                {
                                    bd.Cmd.Parameters["@ep_dat1"].Value = htdebut;
                                    bd.Cmd.Parameters["@ep_dat2"].Value = htfin;
                                    // cree_heure is cleared right after use, so the next cell of
                                    // this row, or of a later row, does not inherit the recovery
                                    // period.
                                    cree_heure = false;
                                

                                }


                                // essai is built before the Int16 conversions, so a conversion
                                // failure on these ids is reported with the raw cell text. A null
                                // id cell throws here on ToString before essai changes.
                                essai = " sal="+ row.Cells[Column_nuag.Index].Value.ToString() + " emploi=" + row.Cells[emploi_id.Index].Value.ToString() ;
                                bd.Cmd.Parameters["@ep_sal"].Value = Convert.ToInt16(row.Cells[Column_nuag.Index].Value);
                                bd.Cmd.Parameters["@ep_emploi"].Value = Convert.ToInt16(row.Cells[emploi_id.Index].Value);
                                 
                                
                            bd.Cmd.Parameters["@ep_rub"].Value = rub;
                            bd.Cmd.Parameters["@ep_libelle"].Value = libelle;
                            bd.Cmd.Parameters["@ep_heures"].Value =  ep_heures;
                            // Unlike the absence rows, montant is bound as a number here: the
                            // column's rate, or 0 where the column has none.
                            bd.Cmd.Parameters["@ep_montant"].Value = montant;

                            // Writes one row per processed hour cell, using the rubric, label,
                            // rate and hours chosen above.
                            bd.Cmd.ExecuteNonQuery();




                            }

                    }

                    }
                }


                //retour a la normale
                this.Column_repos.Visible=true;
                // Both columns hidden at the start are shown again here. This happens only after
                // every row has gone through; the catch below leaves them as they were.
                this.Column_nuit.Visible=true;

                // The message appears whenever the loop finishes, including when conversion errors
                // were only logged inside it.
                MessageBox.Show("Mise à jour des éléments terminée avec succès!!\n Pour les voir apparaitre dans les éléments il se peut qu'il faille annuler la paye puis faire mise a jour des éléments.");
               
            }

        catch (Exception ex)
            {
                // Every exception not handled above ends up here. The command text and the last
                // essai are sent with the exception to Main_form.Envoyer_erreur, and the rows
                // inserted before the failure are not removed by this method.
                Main_form.Envoyer_erreur(bd.Cmd.CommandText + ".... " + essai + "\n" + ex.ToString());
            }
        }
#endregion



      

    }
}

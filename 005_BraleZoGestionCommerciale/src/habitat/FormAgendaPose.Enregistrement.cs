/*
 * Saves planning changes made in the weekly installation grid: it moves a job's installation date,
 * deletes extra days or after-sales jobs, stores installer assignments and depot leave days, and
 * also counts quota entries, makes quota cells blink and checks installers in a day group. Grid
 * cell and header Tag strings carry the state these methods read: "M" marks an edited cell, "O" or
 * "S" on a bc cell marks an extra day or an after-sales job, "Q" marks quota highlighting and "C"
 * marks a leave day. Each save opens a connection, runs its statements in one transaction,
 * commits, then shows a message and refreshes the calendar colours. Most saves also reload the
 * week with ChargerSemaine(date_selectionnee). When Class_habitat.habitat_center is false, date
 * and deletion writes go to the server from ClassAdresseServeurPrincipal, and installer and leave
 * saves refuse to run.
 */
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using BraleZo.ComptaPaye;

namespace BraleZo.GestionCommerciale.habitat
{
    public partial class FormAgendaPose : Form
    {
        #region comptagequota
        /// <summary>
        /// Counts the ids in list whose first matching dtpose row has jsup equal to "O" or "N". For
        /// example, ids 12, 15 and 20 with jsup "O", "N" and "S" give 2. An id with no row makes
        /// Select return an empty array, so indexing it throws, and the method then returns 1000
        /// instead of a count.
        /// </summary>
        int ComptePourQuota(List<int> list, DataTable dtpose)
        {
            try
            {
                int c = 0;
                foreach (int i in list)
                {
                    // The filter is built from an integer, so it needs no quoting. Only the first
                    // matching row is read.
                    string s = dtpose.Select("bc_id=" + i.ToString())[0]["jsup"].ToString();
                    if ((s == "O" || s == "N"))
                        c++;
                }
                return c;
            }
            catch (Exception f)
            {
                // Every catch in this class logs the full exception text together with the current
                // company name and Program.maj.
                ClassErreur.Erreur(f.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return 1000;
            }
        }

        /// <summary>
        /// Same walk as ComptePourQuota but counts only jsup "N". With the same three ids this
        /// gives 1. On any failure it also returns 1000.
        /// </summary>
        int ComptePourQuotaCommercial(List<int> list, DataTable dtpose)
        {
            try
            {
                int c = 0;
                foreach (int i in list)
                {
                    string s = dtpose.Select("bc_id=" + i.ToString())[0]["jsup"].ToString();
                    if (s == "N")
                        c++;
                }
                return c;
            }
            catch (Exception f)
            {
                ClassErreur.Erreur(f.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return 1000;
            }
        }
        #endregion

        /// <summary>
        /// Each call flips the highlight colour once, so calling it repeatedly makes the tagged
        /// headers and cells blink. Group headers tagged "Q" alternate between coul_pbm_njb_pose
        /// and black, and cells tagged "Q" alternate between coul_quota and white.
        /// </summary>
        private void Quota_clignote()
        {
            try
            {
                foreach (UltraGridGroup uggrp in ultraGrid.DisplayLayout.Bands[0].Groups)
                {
                    if (uggrp.Header.Tag != null && uggrp.Header.Tag == "Q")
                    {
                        // A header with any other current colour becomes coul_pbm_njb_pose on the
                        // first call.
                        if (uggrp.Header.Appearance.BackColor == coul_pbm_njb_pose)
                            uggrp.Header.Appearance.BackColor = Color.Black;
                        else
                            uggrp.Header.Appearance.BackColor = coul_pbm_njb_pose;
                    }
                }
                foreach (UltraGridRow ugr in ultraGrid.Rows)
                {
                    foreach (UltraGridCell c in ugr.Cells)
                    {
                        if (c.Tag != null && c.Tag == "Q")
                        {
                            if (c.Appearance.BackColor == coul_quota)
                                c.Appearance.BackColor = Color.White;
                            else
                                c.Appearance.BackColor = coul_quota;
                        }
                    }
                }
            }
            catch (Exception nime)
            {
                ClassErreur.Erreur(nime.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }

        }
        /// <summary>
        /// Handles a click on a cell of an "st_" column. The cell's bc column holds the id, and the
        /// column's group Tag holds the date. The bc cell Tag picks the action: "O" offers to
        /// delete the extra days, "S" offers to delete the after-sales job, and anything else opens
        /// a date chooser to move the installation.
        /// </summary>
        private void ModifierDate(UltraGridCell cell)
        {
            try
            {
                // Maps the status column to its id column by removing "st_", so "st_3" becomes
                // "bc_3". Every occurrence of "st_" in the key is removed.
                string cle = "bc_" + cell.Column.Key.Replace("st_", "");
                int bc = Convert.ToInt32(cell.Row.Cells[cle].Value);
                // This date seeds the date chooser and is later passed to EnregistrerDate as the
                // original date, so a date change can be detected.
                DateTime sem = Convert.ToDateTime(cell.Column.Group.Tag);
                // The "O" test trims the tag and ignores case. The "S" test compares the tag
                // directly.
                if (cell.Row.Cells[cle].Tag != null && cell.Row.Cells[cle].Tag.ToString().Trim().ToUpper() == "O")
                {
                    if (MessageBox.Show("Suppression du jour supplémentaire ?", "CONFIRMATION SUPPRESSION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        SupprimerJourSup(bc);
                    }
                }
                else if (cell.Row.Cells[cle].Tag != null && cell.Row.Cells[cle].Tag == "S")
                {
                    if (MessageBox.Show("Suppression de la pose SAV ?", "CONFIRMATION SUPPRESSION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        SupprimerSav(bc);
                    }
                }
                else
                {
                    // The chosen day is read from _date, and only its date part is used.
                    using (BraleZo.GestionCommerciale.caisse.outils.Form_choix_date frmdate = new BraleZo.GestionCommerciale.caisse.outils.Form_choix_date(sem, false))
                    {
                        if (frmdate.ShowDialog() == DialogResult.OK)
                        {
                            // Only users at level 5 go through this capacity check. It counts the
                            // rows already planned on the chosen day and refuses the move once the
                            // count reaches quotacommercial. For example, with a quota of 4 and 4
                            // existing rows, the move is cancelled.
                            if (Class_user._niveau == 5)
                            {
                                // This count always uses the default connection settings, even
                                // when the save itself goes to the main server.
                                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                                bd.Cmd.CommandText = "select count(1) as nb from info_compl_bon_commande_habitat where icbc_date_pose=@date";
                                bd.AjouterParam("@date", frmdate._date.Date);
                                DataTable dt = new DataTable();
                                bd.DataAdapter.SelectCommand = bd.Cmd;
                                bd.DataAdapter.Fill(dt);
                                int nbcomtemp = Convert.ToInt32(dt.Rows[0]["nb"]);
                                if (nbcomtemp >= quotacommercial)
                                {
                                    MessageBox.Show("Il existe déjà " + nbcomtemp.ToString() + " poses prévues à la date pour laquelle vous voulez la modifier  , cela n'est pas possible...\nModification annulée...");
                                    return;
                                }
                            }
                            cell.Tag = "M"; //on met ça pour l'enregistrement
                            EnregistrerDate(bc, frmdate._date.Date, sem);
                            // The week is reloaded whether EnregistrerDate succeeded or not,
                            // because EnregistrerDate only refreshes the colours.
                            ChargerSemaine(date_selectionnee);
                        }
                    }
                }
            }
            catch (Exception nime)
            {
                ClassErreur.Erreur(nime.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Moves both the installation date and the delivery date of order bc to date_nouvelle and
        /// clears installers 1 and 2. If the date really changes and extra days exist, the user
        /// must confirm, and the extra days are then deleted in the same transaction. Returns false
        /// when the user declines or on any error.
        /// </summary>
        public bool EnregistrerDate(int bc, DateTime date_nouvelle, DateTime date_origine)
        {
            //on enregistre aussi la date de livraison , on la fait correspondre à la date de pose
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            // Outside habitat_center, the first connection is discarded and the work is redirected
            // to the main server's catalogue, address and instance.
            if (!Class_habitat.habitat_center)
            {
                bd = new ClassBD(Class_var.Get_bd_type(), ClassAdresseServeurPrincipal.Catalogue, ClassAdresseServeurPrincipal.Adresse_ip, ClassAdresseServeurPrincipal.Instance);
            }
            try
            {
                // @bc is added only once, so the later select, update and delete all rely on it
                // staying on the shared command.
                bd.AjouterParam("@bc", bc);
                bool flag_jour_sup = false;
                // Fill opens and closes the still-closed connection on its own, so this lookup
                // runs outside the transaction opened below.
                if (date_nouvelle != date_origine)
                {
                    bd.Cmd.CommandText = " select * from jour_pose_supplementaire where jps_bc=@bc";
                    DataTable dt = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt);
                    if (dt.Rows.Count > 0)
                    {
                        // Answering No stops everything before any write, so nothing needs rolling
                        // back.
                        if (MessageBox.Show("Des jours de pose supplémentaires sont affectés à ce bon de commande.\nVous avez modifié la date de pose , ils vont donc être supprimés...\nÊtes vous sûr(e) de vouloir modifier la date de pose et supprimer les jours de pose supplémentaires ?", "CONFIRMATION supression jours pose supplémentaires", MessageBoxButtons.YesNo)
                            == DialogResult.No)
                        {
                            MessageBox.Show("Enregistrement annulé...");
                            return false;
                        }
                        // Remembers the confirmation, so the delete below runs only when extra
                        // days existed and the user accepted.
                        flag_jour_sup = true;
                    }
                }
                // ExecuteNonQuery needs an open connection, and the transaction must be attached
                // to the command before the writes so that a rollback undoes both of them.
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                // The <> condition makes the update a no-op when the order is already on that
                // date. A row whose icbc_date_pose is NULL does not satisfy <> and is left
                // unchanged. Only installers 1 and 2 are reset.
                bd.Cmd.CommandText = " update info_compl_bon_commande_habitat set icbc_date_pose=@date_pc,icbc_date_livr=@date_pc  ,icbc_poseur_1=null,icbc_poseur_2=null where icbc_bon=@bc and icbc_date_pose<>@date_pc";
                bd.AjouterParam("@date_pc", date_nouvelle);
                bd.Cmd.ExecuteNonQuery();
                if (flag_jour_sup)
                {
                    bd.Cmd.CommandText = " delete from jour_pose_supplementaire where jps_bc=@bc";
                    bd.Cmd.ExecuteNonQuery();
                }
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement effectué avec succès!");
                // Only the calendar colours are refreshed here. The caller reloads the week.
                AffichageCouleurCalendrier();
                return true;
            }
            catch (DbException dbe)
            {
                // Trans is still null if the failure happened before BeginTransaction, for example
                // during the select or while opening the connection.
                if (bd.Trans != null)
                    bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(dbe.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
            catch (Exception nime)
            {
                ClassErreur.Erreur(nime.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false; //erreur non gérée
            }
            finally
            {
                // Closing an already closed DbConnection does nothing, so this second close after
                // the commit path or a catch is harmless.
                bd.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Deletes every extra day of order bc in one transaction, then refreshes the colours and
        /// reloads the week. It uses the same server choice as EnregistrerDate.
        /// </summary>
        public bool SupprimerJourSup(int bc)
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            if (!Class_habitat.habitat_center)
            {
                bd = new ClassBD(Class_var.Get_bd_type(), ClassAdresseServeurPrincipal.Catalogue, ClassAdresseServeurPrincipal.Adresse_ip, ClassAdresseServeurPrincipal.Instance);
            }
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                bd.AjouterParam("@bc", bc);
                bd.Cmd.CommandText = " delete from jour_pose_supplementaire where jps_bc=@bc";
                bd.Cmd.ExecuteNonQuery();
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement effectué avec succès!");
                AffichageCouleurCalendrier();
                ChargerSemaine(date_selectionnee);
                return true;
            }
            catch (DbException dbe)
            {
                if (bd.Trans != null)
                    bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(dbe.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
            catch (Exception nime)
            {
                ClassErreur.Erreur(nime.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false; //erreur non gérée
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Deletes the after-sales job whose sp_id equals bc. From ModifierDate, this is the value
        /// of the bc cell on a row tagged "S", and it is used as-is as the sp_id. It then refreshes
        /// the colours and reloads the week.
        /// </summary>
        public bool SupprimerSav(int bc)
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            if (!Class_habitat.habitat_center)
            {
                bd = new ClassBD(Class_var.Get_bd_type(), ClassAdresseServeurPrincipal.Catalogue, ClassAdresseServeurPrincipal.Adresse_ip, ClassAdresseServeurPrincipal.Instance);
            }
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                bd.AjouterParam("@bc", bc);
                bd.Cmd.CommandText = " delete from sav_pose where sp_id=@bc";
                bd.Cmd.ExecuteNonQuery();
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement effectué avec succès!");
                AffichageCouleurCalendrier();
                ChargerSemaine(date_selectionnee);
                return true;
            }
            catch (DbException dbe)
            {
                if (bd.Trans != null)
                    bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(dbe.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
            catch (Exception nime)
            {
                ClassErreur.Erreur(nime.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false; //erreur non gérée
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Writes every installer cell tagged "M" in one transaction, so a DbException rolls all of
        /// them back. Columns whose key starts with p1 to p4 map to installer slots 1 to 4. The
        /// order id comes from the column named with that prefix replaced by "bc", so "p2_3" reads
        /// "bc_3". The bc cell Tag picks the table: "S" updates sav_pose, "O" updates
        /// jour_pose_supplementaire, and anything else updates info_compl_bon_commande_habitat.
        /// </summary>
        public bool EnregistrerPoseurs()
        {
            if (Class_habitat.habitat_center == false)
            {
                MessageBox.Show("Vous ne pouvez pas enregistrer les poseurs !");
                return false;
            }
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // Pushes pending grid edits into the cells before their Value and Text are read.
                this.ultraGrid.UpdateData();
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, Class_user._id);
                foreach (UltraGridRow ugr in this.ultraGrid.Rows)
                {
                    foreach (UltraGridColumn c in ultraGrid.DisplayLayout.Bands[0].Columns)
                    {
                        // Cells without the "M" tag are skipped, so unchanged assignments are not
                        // rewritten.
                        if (ugr.Cells[c].Tag != null && ugr.Cells[c].Tag == "M")
                        {
                            if (c.Key.StartsWith("p1"))
                            {
                                int p1;
                                int bc;
                                // A blank cell stores NULL, which unassigns the slot. Otherwise
                                // the cell value is converted to the installer id.
                                if (ugr.Cells[c].Text.Trim().Length > 0)
                                {
                                    p1 = Convert.ToInt32(ugr.Cells[c].Value);
                                    bd.AjouterParam("@p1", p1);
                                }
                                else
                                    bd.AjouterParam("@p1", DBNull.Value);
                                // Replace changes every "p1" in the key, not just the prefix.
                                bc = Convert.ToInt32(ugr.Cells[c.Key.Replace("p1", "bc")].Value);
                                bd.AjouterParam("@bc", bc);
                                // The same table choice is repeated for each slot. Only the column
                                // suffix and the parameter name change.
                                if (ugr.Cells[c.Key.Replace("p1", "bc")].Tag != null && ugr.Cells[c.Key.Replace("p1", "bc")].Tag.ToString() == "S")
                                    bd.Cmd.CommandText = "update sav_pose set sp_poseur_1=@p1 where sp_id=@bc ";
                                else if (ugr.Cells[c.Key.Replace("p1", "bc")].Tag != null && ugr.Cells[c.Key.Replace("p1", "bc")].Tag.ToString() == "O")
                                    bd.Cmd.CommandText = "update jour_pose_supplementaire set jps_poseur_1=@p1 where jps_bc=@bc ";
                                else
                                    bd.Cmd.CommandText = "update info_compl_bon_commande_habitat set icbc_poseur_1=@p1 where icbc_bon=@bc ";
                                bd.Cmd.ExecuteNonQuery();
                            }
                            else if (c.Key.StartsWith("p2"))
                            {
                                // Slot 2 follows the slot 1 steps with the p2 column and @p2.
                                int p2;
                                int bc;
                                if (ugr.Cells[c].Text.Trim().Length > 0)
                                {
                                    p2 = Convert.ToInt32(ugr.Cells[c].Value);
                                    bd.AjouterParam("@p2", p2);
                                }
                                else
                                    bd.AjouterParam("@p2", DBNull.Value);
                                bc = Convert.ToInt32(ugr.Cells[c.Key.Replace("p2", "bc")].Value);
                                bd.AjouterParam("@bc", bc);
                                if (ugr.Cells[c.Key.Replace("p2", "bc")].Tag != null && ugr.Cells[c.Key.Replace("p2", "bc")].Tag.ToString() == "S")
                                    bd.Cmd.CommandText = "update sav_pose set sp_poseur_2=@p2 where sp_id=@bc ";
                                else if (ugr.Cells[c.Key.Replace("p2", "bc")].Tag != null && ugr.Cells[c.Key.Replace("p2", "bc")].Tag.ToString() == "O")
                                    bd.Cmd.CommandText = "update jour_pose_supplementaire set jps_poseur_2=@p2 where jps_bc=@bc ";
                                else
                                    bd.Cmd.CommandText = "update info_compl_bon_commande_habitat set icbc_poseur_2=@p2 where icbc_bon=@bc ";
                                bd.Cmd.ExecuteNonQuery();
                            }
                            else if (c.Key.StartsWith("p3"))
                            {
                                // Slot 3 follows the same steps with @p3.
                                int p3;
                                int bc;
                                if (ugr.Cells[c].Text.Trim().Length > 0)
                                {
                                    p3 = Convert.ToInt32(ugr.Cells[c].Value);
                                    bd.AjouterParam("@p3", p3);
                                }
                                else
                                    bd.AjouterParam("@p3", DBNull.Value);
                                bc = Convert.ToInt32(ugr.Cells[c.Key.Replace("p3", "bc")].Value);
                                bd.AjouterParam("@bc", bc);
                                if (ugr.Cells[c.Key.Replace("p3", "bc")].Tag != null && ugr.Cells[c.Key.Replace("p3", "bc")].Tag.ToString() == "S")
                                    bd.Cmd.CommandText = "update sav_pose set sp_poseur_3=@p3 where sp_id=@bc ";
                                else if (ugr.Cells[c.Key.Replace("p3", "bc")].Tag != null && ugr.Cells[c.Key.Replace("p3", "bc")].Tag.ToString() == "O")
                                    bd.Cmd.CommandText = "update jour_pose_supplementaire set jps_poseur_3=@p3 where jps_bc=@bc ";
                                else
                                    bd.Cmd.CommandText = "update info_compl_bon_commande_habitat set icbc_poseur_3=@p3 where icbc_bon=@bc ";
                                bd.Cmd.ExecuteNonQuery();
                            }
                            else if (c.Key.StartsWith("p4"))
                            {
                                // Slot 4 follows the same steps with @p4.
                                int p4;
                                int bc;
                                if (ugr.Cells[c].Text.Trim().Length > 0)
                                {
                                    p4 = Convert.ToInt32(ugr.Cells[c].Value);
                                    bd.AjouterParam("@p4", p4);
                                }
                                else
                                    bd.AjouterParam("@p4", DBNull.Value);
                                bc = Convert.ToInt32(ugr.Cells[c.Key.Replace("p4", "bc")].Value);
                                bd.AjouterParam("@bc", bc);
                                if (ugr.Cells[c.Key.Replace("p4", "bc")].Tag != null && ugr.Cells[c.Key.Replace("p4", "bc")].Tag.ToString() == "S")
                                    bd.Cmd.CommandText = "update sav_pose set sp_poseur_4=@p4 where sp_id=@bc ";
                                else if (ugr.Cells[c.Key.Replace("p4", "bc")].Tag != null && ugr.Cells[c.Key.Replace("p4", "bc")].Tag.ToString() == "O")
                                    bd.Cmd.CommandText = "update jour_pose_supplementaire set jps_poseur_4=@p4 where jps_bc=@bc ";
                                else
                                    bd.Cmd.CommandText = "update info_compl_bon_commande_habitat set icbc_poseur_4=@p4 where icbc_bon=@bc ";
                                bd.Cmd.ExecuteNonQuery();
                            }
                        }
                    }
                }
                // The commit happens once, after all rows. The "M" tags are not cleared here.
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement effectué avec succès!");
                return true;
            }
            catch (DbException dbe)
            {
                if (bd.Trans != null)
                    bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(dbe.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
            catch (Exception nime)
            {
                ClassErreur.Erreur(nime.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false; //erreur non gérée
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Méthode qui permet d'enregisrer les congés des poseurs
        /// </summary>
        /// <returns></returns>
        public bool EnregistrerConges()
        {
            // Installer editing is refused outside habitat_center, before any connection is made.
            if (Class_habitat.habitat_center == false)
            {
                MessageBox.Show("Vous ne pouvez pas enregistrer les conges !");
                return false;
            }
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                this.ultraGrid.UpdateData();
                // lundi must be a Monday. Otherwise no week is considered selected and nothing is
                // written.
                if (lundi.DayOfWeek != DayOfWeek.Monday)
                {
                    MessageBox.Show("Vous n'avez pas selectionné de semaine");
                    return false;
                }
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, Class_user._id);
                // Replaces the stored leave days of the selected week with the groups currently
                // tagged "C". The range starts at lundi and excludes lundi plus 6 days, so Monday
                // to Saturday are cleared and Sunday is kept.
                bd.Cmd.CommandText = "delete from conge_depot_habitat where cdh_jour>=@deb and cdh_jour<@fin";
                bd.AjouterParam("@deb", lundi); //on suppr les 6 prochains jours mais le lundi est compris dans les 6 donc on suprr lundi également
                bd.AjouterParam("@fin", lundi.AddDays(6));
                bd.Cmd.ExecuteNonQuery();
                // The same insert text serves every tagged group. Only the @jour value changes on
                // each pass.
                bd.Cmd.CommandText = "insert into conge_depot_habitat (cdh_jour) values (@jour)";
                foreach (UltraGridGroup ugg in ultraGrid.DisplayLayout.Bands[0].Groups)
                {
                    if (ugg.Header.Tag != null && ugg.Header.Tag == "C")
                    {
                        // The group's own Tag holds that day's date.
                        DateTime datemp = Convert.ToDateTime(ugg.Tag);
                        bd.AjouterParam("@jour", datemp);
                        bd.Cmd.ExecuteNonQuery();
                    }
                }
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement congés effectué avec succès!");
                // Leave days are reloaded before the colours are recomputed, so the calendar
                // reflects what was just stored.
                ChargerJoursCongesDepot();
                AffichageCouleurCalendrier();
                return true;
            }
            catch (DbException dbe)
            {
                if (bd.Trans != null)
                    bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(dbe.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
            catch (Exception nime)
            {
                ClassErreur.Erreur(nime.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false; //erreur non gérée
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }
        /// <summary>
        /// Méthode qui permet de voir si deux poseurs ne sont pas attribués deux fois le meme jour
        /// </summary>
        /// <param name="groupIndex"></param>
        /// <param name="poseur"></param>
        /// <returns></returns>
        private bool VérifierUnicitéPoseurGroupAnnule(int groupIndex, int poseur)
        {
            try
            {
                // vérif records any failure in this call. test decides whether the current cell
                // counts toward duplicates.
                bool vérif = true; //test pour voir si il est attribué deux fois
                bool test = true;
                // Every control in poseur_panel2 is cast to UltraButton. A control of another type
                // would throw, and the method would then return false.
                foreach (UltraButton boutontemp in poseur_panel2.Controls) //on réactive tous les boutons du panel 2
                {
                    boutontemp.Enabled = true;
                }
                // Maps each installer id already seen in the group to its display text.
                Hashtable ht = new Hashtable();
                foreach (UltraGridColumn uggc in ultraGrid.DisplayLayout.Bands[0].Groups[groupIndex].Columns)
                {
                    if (uggc.Key.StartsWith("p"))
                    {
                        // Finds the matching id column by replacing p1, p2 or p3 with "bc".
                        string bc = uggc.Key.Replace("p1", "bc").Replace("p2", "bc").Replace("p3", "bc");
                        foreach (UltraGridRow ugr in ultraGrid.Rows)
                        {
                            if (ugr.Cells[uggc].Text.Trim().Length > 0)
                            {
                                // test is recalculated only for cells that carry a Tag. Untagged
                                // cells reuse the value from the previous cell checked, and it
                                // starts at true.
                                if (ugr.Cells[uggc].Tag != null)
                                {
                                    string d = ugr.Cells[bc].Tag != null ? ugr.Cells[bc].Tag.ToString() : "";
                                    // Cells on after-sales or extra-day rows are not counted as
                                    // duplicates.
                                    if (d == "S" || d == "O")
                                        test = false;
                                    else
                                        test = true;
                                }
                                if (test)
                                {

                                    // A second occurrence, for example installer 7 in two rows,
                                    // shows a message naming the group caption and sets vérif to
                                    // false. The scan keeps going, so several messages can appear.
                                    int valeur = Convert.ToInt32(ugr.Cells[uggc].Value);
                                    if (!ht.ContainsKey(valeur))
                                    {
                                        ht.Add(valeur, ugr.Cells[uggc].Text.Trim());
                                    }
                                    else
                                    {
                                        MessageBox.Show("Le poseur " + ugr.Cells[uggc].Text.Trim() + " est attribué plusieurs fois le " + ultraGrid.DisplayLayout.Bands[0].Groups[groupIndex].Header.Caption + " !\nCela n'est pas normal ... Veuillez corriger ...");
                                        vérif = false;
                                    }
                                }
                            }
                        }
                    }
                }
                // A positive poseur is the installer being placed. If that id is already in the
                // group, the method warns, resets poseur_sel to 0 and fails.
                if (poseur > 0)//on vérifie que le poseur choisi n'est pas déjà attribué ce jour
                {
                    if (ht.ContainsKey(poseur))
                    {
                        MessageBox.Show("Vous ne pouvez pas affecter le poseur " + dtposeur.Select("p_id=" + poseur)[0]["p_libelle"].ToString() + "car il est déjà présent dans le planning ce jour.");
                        poseur_sel = 0; //pour ne pas en tenir compte
                        vérif = false;
                    }
                    else //si il y est pas on l'ajoute 
                        ht.Add(poseur, "");
                }
                // Returns true only when the group has no duplicates and the candidate installer
                // is free on that day.
                return vérif;
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
        }
    }
}

/*
 * Gathers routines of the main window that work on the database or on other forms. A sub-till
 * check walks the sous_caisse table so that a sub-till is checked only after the earlier ones of
 * its till. A price pass copies due sale prices from prix_vente into article inside one
 * transaction, with the article price trigger switched off. A credit pass marks credit clients
 * inactive when the employee found for them has left. Other handlers prompt for and download an
 * update through AutoUpdater.NET, route function keys to forms and ribbon tabs, and dispose the
 * splash screen; errors go to ClassErreur with the company name and Program.maj.
 */
using AutoUpdaterDotNET;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.ComptaPaye.DIVERS;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.GestionCommerciale.caisse.outils;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using System;
using System.Data;
using System.Windows.Forms;
using Version = System.Version;

namespace BraleZo.GestionCommerciale
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Lets the user pick a sub-till of the given till, then opens the till check form for it.
        /// The order rule applies only when option_sous_caisse is "S" and index_litrage is not "L":
        /// sub-tills are ordered by sc_id, and a check is allowed for the first sub-till of the
        /// till, or when the highest checked sc_id reaches the sc_id just before the chosen one.
        /// </summary>
        private void Controler_sous_caisse(int caisse)
        {

            try
            {
                using (Form_choix_sous_caisse fr_choix_sous_caisse = new Form_choix_sous_caisse(caisse, true))
                {
                    if (!fr_choix_sous_caisse.IsDisposed)
                    {
                        if (fr_choix_sous_caisse.ShowDialog() == DialogResult.OK)
                        {
                            int sous_caisse = fr_choix_sous_caisse.sous_caisse;
                            // Reloads the sous_caisse table right after the choice so the
                            // sc_controle flags read below are current.
                            sous_caisseTableAdapter.Fill(gestion_comm1.sous_caisse);
                            if (Class_params.option_sous_caisse == "S" && Class_params.index_litrage != "L")
                            {
                                // Sub-till numbers of 1 or less skip the order check and open the
                                // check form directly.
                                if (sous_caisse > 1)
                                {
                                    // This is the lowest sc_id of the till, its first sub-till. A
                                    // Select with no matching row makes [0] throw, and the catch
                                    // below handles it.
                                    int i_control = Convert.ToInt16(gestion_comm1.sous_caisse.Select("sc_caisse=" + caisse, "sc_id asc")[0]["sc_id"]);
                                    if (i_control == sous_caisse)
                                    {
                                        Form_controle_caisse fr_control = new Form_controle_caisse(caisse, sous_caisse);
                                        if (!fr_control.IsDisposed)
                                        {
                                            fr_control.ShowDialog();
                                        }
                                    }
                                    else
                                    {
                                        // If no sub-till of the till is marked checked
                                        // (sc_controle 'O') yet, a sub-till that is not the first
                                        // is refused.
                                        if (gestion_comm1.sous_caisse.Select("sc_caisse=" + caisse + " and sc_controle='O'").Length != 0)
                                        {
                                            // i_derniercontroler is the highest checked sc_id and
                                            // i_controlerenplus the sc_id just below the chosen
                                            // one. Example: sub-tills 5, 6 and 7 with 7 chosen
                                            // give 6; if 6 is checked the form opens, and if only
                                            // 5 is checked the message asks for 6 first.
                                            int i_derniercontroler = Convert.ToInt16(gestion_comm1.sous_caisse.Select("sc_caisse=" + caisse + " and sc_controle='O'", "sc_id desc")[0]["sc_id"]);
                                            int i_controlerenplus = Convert.ToInt16(gestion_comm1.sous_caisse.Select("sc_caisse=" + caisse + " and sc_id<" + sous_caisse.ToString(), "sc_id desc")[0]["sc_id"]);

                                            if (i_derniercontroler >= i_controlerenplus)
                                            {
                                                Form_controle_caisse fr_control = new Form_controle_caisse(caisse, sous_caisse);
                                                if (!fr_control.IsDisposed)
                                                {
                                                    fr_control.ShowDialog();
                                                }
                                            }
                                            else
                                            {
                                                // The message names the same preceding sc_id that
                                                // was computed for i_controlerenplus.
                                                MessageBox.Show("Vous devez d'abord controler la sous caisse n° " + gestion_comm1.sous_caisse.Select("sc_caisse=" + caisse + " and sc_id<" + sous_caisse.ToString(), "sc_id desc")[0]["sc_id"]);
                                            }
                                        }
                                        else
                                        {
                                            MessageBox.Show("Vous ne pouvez pas controler cette sous caisse avant d'avoir controler les précédentes !");
                                        }
                                    }
                                }
                                else
                                {
                                    Form_controle_caisse fr_control = new Form_controle_caisse(caisse, sous_caisse);
                                    if (!fr_control.IsDisposed)
                                    {
                                        fr_control.ShowDialog();
                                    }
                                }
                            }// fin if option_sous_caisse==S
                            else
                            {
                                // Without the sub-till option, or with litrage indexing, any
                                // chosen sub-till is checked with no order rule.
                                Form_controle_caisse fr_control = new Form_controle_caisse(caisse, sous_caisse);
                                if (!fr_control.IsDisposed)
                                {
                                    fr_control.ShowDialog();
                                }
                            }

                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure, including an empty Select result, is logged through ClassErreur and
                // not rethrown.
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Static, so it needs no Form1 instance. Copies sale prices now in effect from prix_vente
        /// into article.art_puvttc. It reads rows whose application date falls after four days ago
        /// and whose price differs from the article's current one, then updates them in one
        /// transaction.
        /// </summary>
        public static void Charger_nvos_prix() {

            ClassBD bd_pv = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // The join condition art_puvttc<>pv_ttc keeps only price rows that would change
                // the article. Ordering by application date puts the latest date in the last row.
                bd_pv.Cmd.CommandText = "SELECT     pv_art, pv_ttc, pv_date_modif, pv_date_application, pv_date_fin, pv_util, pv_paht,tva_taux " +
                                                     " FROM prix_vente  join article on art_id = pv_art and art_puvttc<>pv_ttc join tva on art_tva = tva_id " +
                                                     " where pv_date_application> @date " +
                                                     " order by pv_date_application asc";
                // The window reaches four days back, so a price that took effect up to four days
                // ago and was not yet copied is still found.
                bd_pv.AjouterParam("@date", DateTime.Today.AddDays(-4));
                bd_pv.DataAdapter.SelectCommand = bd_pv.Cmd;
                DataTable dt_pv = new DataTable();
                bd_pv.DataAdapter.Fill(dt_pv);
                if (dt_pv.Rows.Count > 0)
                {
                    DateTime d_max_pv = Convert.ToDateTime(dt_pv.Rows[dt_pv.Rows.Count - 1]["pv_date_application"]);
                        // A price dated more than three months ahead, or a day till end date more
                        // than two days past today, is taken as a wrong machine clock. The method
                        // then warns and returns without touching article.
                        if (d_max_pv > DateTime.Today.AddMonths(3) ||  Class_params.fin_caisse_jour > DateTime.Today.AddDays(2))
                        {
                            MessageBox.Show("Il semble qu'il y ait un souci avec la date de votre machine : " + DateTime.Today.ToShortDateString() +
                                " !!!\nDate de la caisse du jour : " + Class_params.fin_caisse_jour.ToShortDateString() + "\nDate application prix vente max trouvée : " + d_max_pv.ToShortDateString()
                                + "\nVeuillez fermer le programme , la corriger et relancer le programme...", "PROBLEME DE DATE",
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }

                        // Both parameters are added once with null values and filled for each row
                        // in the loop below.
                        bd_pv.AjouterParam("@pv", DBNull.Value);
                        bd_pv.AjouterParam("@art", DBNull.Value);

                        bd_pv.Cmd.Connection.Open();
                        bd_pv.Trans = bd_pv.Cmd.Connection.BeginTransaction();
                        bd_pv.Cmd.Transaction = bd_pv.Trans;
                        // The article price trigger is disabled inside the transaction for the
                        // bulk update and enabled again before commit.
                        bd_pv.Cmd.CommandText = " disable trigger trig_article_updated_prix_vente on article ";
                        bd_pv.Cmd.ExecuteNonQuery();
                        //maj article 
                        bd_pv.Cmd.CommandText = " update article set art_puvttc=@pv  where art_id=@art and art_puvttc<>@pv ";

                        // Keeps rows whose application date is today or earlier and whose end date
                        // is missing or after today, compared as short date strings. The update
                        // skips articles that already hold the price. Rows keep their ascending
                        // date order, so when one article has several due prices, the later one is
                        // written last and stays. Example: a price applying two days ago with no
                        // end date is written, and one applying tomorrow is skipped.
                        foreach (DataRow DR_pv in dt_pv.Select("pv_date_application<='" + DateTime.Now.ToShortDateString() + "' and (pv_date_fin is null or pv_date_fin>'" + DateTime.Now.ToShortDateString() + "')"))
                        {
                            bd_pv.Cmd.Parameters["@pv"].Value = Convert.ToDecimal(DR_pv["pv_ttc"]);
                            bd_pv.Cmd.Parameters["@art"].Value = Convert.ToInt32(DR_pv["pv_art"]);
                            bd_pv.Cmd.ExecuteNonQuery();
                        }
                        // The trigger is enabled again before Commit, so it is active once the
                        // transaction ends.
                        bd_pv.Cmd.CommandText = " enable trigger trig_article_updated_prix_vente on article ";
                        bd_pv.Cmd.ExecuteNonQuery();
                        bd_pv.Trans.Commit();
                        bd_pv.Cmd.Connection.Close();
                }
            }
            catch (Exception e)
            {
                // Rolls back the price updates of this pass and logs the error.
                bd_pv.Trans.Rollback();
                bd_pv.Cmd.Connection.Close();
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                // The finally block closes the connection on every path, including the early
                // return on a bad date.
                bd_pv.Cmd.Connection.Close();
            }

        }

        /// <summary>
        /// Marks credit clients with an unpaid balance as inactive (cc_actif='N') when the employee
        /// looked up for them has left. The unpaid amount, rounded to a whole number, serves as the
        /// sal_id searched in salarie and emploi.
        /// </summary>
        private void DesactiverClients()
        {
            ClassBD bd_cc = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd_cc.Cmd.CommandText = "SELECT * from client_credit " +
                                        " where cc_impaye>0 and  (cc_actif is null or cc_actif<>'N') ";
                                      
                bd_cc.DataAdapter.SelectCommand = bd_cc.Cmd;
                DataTable dt_cc = new DataTable();
                bd_cc.DataAdapter.Fill(dt_cc);

                // The connection and transaction open before the loop, so every lookup and update
                // for the clients runs on the same transaction. The commit happens only when at
                // least one client row was read.
                bd_cc.Cmd.Connection.Open();
                bd_cc.Trans = bd_cc.Cmd.Connection.BeginTransaction();
                bd_cc.Cmd.Transaction = bd_cc.Trans;

                if (dt_cc.Rows.Count > 0)
                {
                    foreach (DataRow DR in dt_cc.Rows)
                    {
                        
                        int id = Convert.ToInt32(DR["cc_id"]);
                        decimal conso = Convert.ToDecimal(DR["cc_impaye"]);
                        if (conso > 0)
                        {
                            // ToString("0") rounds to the nearest integer, so an unpaid value of
                            // 41.6 gives 42 as the sal_id.
                            int sal = Convert.ToInt32(conso.ToString("0"));
                            bd_cc.AjouterParam("@sal", sal);
                            bd_cc.Cmd.CommandText = "select sal_actif,emp_date_fin " +
                                                    " from salarie join emploi on sal_id=emp_num_sala and sal_id=@sal " +
                                                    "order by emp_date_fin asc ";

                            DataTable dt_sal = new DataTable();
                            bd_cc.DataAdapter.SelectCommand = bd_cc.Cmd;
                            bd_cc.DataAdapter.Fill(dt_sal);
                            // The scan sets the deactivation flag b. An inactive employee
                            // (sal_actif 'N') sets it and stops the scan. A row with no end date,
                            // or with an end date of today or later, clears it and stops. A past
                            // end date sets it and moves on to the next row. Example: end dates
                            // last year and last month give true; last year and next month give
                            // false.
                            bool b = false;
                            if (dt_sal.Rows.Count > 0)
                            {
                                foreach(DataRow DR2 in dt_sal.Rows)
                                {
                                    if (DR2["sal_actif"].ToString().ToUpper() == "N")
                                    {
                                        b = true;
                                        break;
                                    }
                                    else if(DR2["emp_date_fin"].ToString().Trim().Length==0)
                                    {
                                        b = false;
                                        break;
                                    }
                                    else if (Convert.ToDateTime(DR2["emp_date_fin"]) < DateTime.Today)
                                    {
                                        b = true;
                                    }

                                    else
                                    {
                                        b = false;
                                        break;
                                    }
                                }

                                // A client whose rounded amount matches no employee rows is left
                                // unchanged.
                                if (b)
                                {
                                    bd_cc.Cmd.CommandText = " update client_credit set cc_actif='N' where cc_id=@cc_id ";
                                    bd_cc.AjouterParam("@cc_id", id);
                                    bd_cc.Cmd.ExecuteNonQuery()  ;
                                }
                            }
                        }
                    }

                    bd_cc.Trans.Commit();
                    bd_cc.Cmd.Connection.Close();
                }
                
            }
            catch (Exception e)
            {
                // Rolls back any deactivations made so far and logs the error.
                bd_cc.Trans.Rollback();
                bd_cc.Cmd.Connection.Close();
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                bd_cc.Cmd.Connection.Close();
            }

        }

        /// <summary>
        /// Asks the user whether to install the new version described by argo. If the user accepts,
        /// it downloads the update with AutoUpdater and exits the application when the download
        /// call returns true.
        /// </summary>
        void AfficheRMaj()
        {

            try
            {
                // This is only a warning: the update prompt still follows when other instances are
                // running.
                if (!BraleZo.VerifUnSeulProc.ClassVerifUnSeulProc.VerifUnSeulProc())
                {
                    MessageBox.Show("D'autres instances du programme semblent être en cours d'éxécution, ceci peut bloquer le processsus de mise à jour...\n" +
                        "Vous devriez fermer toutes les instances du programme avant de faire la mise à jour \n" +
                        "[Gestionnaire des taches , voir tous les processus ....sélectionner et faire fin de tache ] ");

                }

                Form_AutoUpdateQuestion fr = new Form_AutoUpdateQuestion();

                if (fr.ShowDialog(argo, "Nouvelle version disponible", string.Format(
                     "La nouvelle version {0} est disponible. vous utilisez la version {1}.",
                     new Version(argo.CurrentVersion), argo.InstalledVersion)).Equals(DialogResult.OK))
                {
                    try
                    {
                        // forceClose is raised before the download starts, so it is already set if
                        // Application.Exit follows.
                        forceClose = true;
                        if (AutoUpdater.DownloadUpdate(argo))
                        {
                            Application.Exit();
                        }
                    }
                    catch (Exception exception)
                    {
                        // Download errors are shown to the user here; the outer catch handles
                        // failures of the prompt itself.
                        MessageBox.Show(exception.Message, exception.GetType().ToString(), MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                    }
                }
            
        }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }



        }
        private void Form1_Load(object sender, EventArgs e)
        {
            Raz();

        }

        /// <summary>
        /// Routes function keys of the main window, and ActiverTimer runs first on every key press.
        /// The F1 help test stands alone; the other tests form one else-if chain in which the first
        /// matching test wins. Shift with F1 to F7 selects the ribbon tab at index 0 to 6, and for
        /// F4 to F7 only when that tab exists.
        /// </summary>
        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                ActiverTimer();
                if (e.KeyCode == Keys.F1 && e.Shift == false)
                {
                    Form_aide frmAide = new Form_aide();
                    frmAide.Show();
                }

                // F8 without Ctrl opens Form_billetage_2 for Class_user._id and
                // Class_params.caisse_jour, only when no MDI child form is open. The form is not
                // made an MDI child.
                if (e.KeyCode == Keys.F8 && e.Control == false)
                {
                    if (this.MdiChildren.Length == 0)
                    {
                        Form_billetage_2 fr_billetage = new Form_billetage_2(Class_user._id, Class_params.caisse_jour, -1, "","");
                        if (!fr_billetage.IsDisposed)
                        {
                            fr_billetage.Show();
                        }
                    }
                }
                else
                if (e.KeyCode == Keys.F8 && e.Control == true)
                {
                    FormTotTotalisateurChequeDej fr_totalisation_cheque_dej = new FormTotTotalisateurChequeDej();
                    if (!fr_totalisation_cheque_dej.IsDisposed)
                    {
                        fr_totalisation_cheque_dej.Show();
                    }

                }
                else
                if (e.KeyCode == Keys.F9 && e.Control==false)
                {
                    // F9 without Ctrl follows the same no-MDI-child rule for Form_totalisateur.
                    if (this.MdiChildren.Length == 0)
                    {
                        Form_totalisateur fr_totalisation = new Form_totalisateur(Class_user._id, Class_params.caisse_jour, -1);
                        fr_totalisation.Show();
                    }
                }
                else
                if (e.KeyCode == Keys.F1 && e.Shift == true)
                {
                    // SuppressKeyPress keeps Shift+F1 from reaching the focused control after the
                    // tab switch.
                    e.SuppressKeyPress = true;

                    this.ultraToolbarsManager1.Ribbon.SelectedTab = this.ultraToolbarsManager1.Ribbon.Tabs[0];
                }
                else
                    if (e.KeyCode == Keys.F2 && e.Shift == true)
                {
                    this.ultraToolbarsManager1.Ribbon.SelectedTab = this.ultraToolbarsManager1.Ribbon.Tabs[1];
                }
                else
                        if (e.KeyCode == Keys.F3 && e.Shift == true)
                {
                    this.ultraToolbarsManager1.Ribbon.SelectedTab = this.ultraToolbarsManager1.Ribbon.Tabs[2];
                }
                else
                       if (e.KeyCode == Keys.F4 && e.Shift == true)
                {
                    // The tab count check keeps the index inside ribbons that have fewer tabs.
                    if (this.ultraToolbarsManager1.Ribbon.Tabs.Count > 3)
                    {
                        this.ultraToolbarsManager1.Ribbon.SelectedTab = this.ultraToolbarsManager1.Ribbon.Tabs[3];
                    }
                }
                else
                       if (e.KeyCode == Keys.F5 )
                {
                    if (e.Shift == true)
                    {
                        if (this.ultraToolbarsManager1.Ribbon.Tabs.Count > 4)
                        {
                            this.ultraToolbarsManager1.Ribbon.SelectedTab = this.ultraToolbarsManager1.Ribbon.Tabs[4];
                        }
                    }
                    else
                    {
                        // Plain F5 opens Form_agenda and plain F7 opens Form_repertoire, both as
                        // MDI children of this window; plain F6 calls Calculette.
                        BraleZo.ComptaPaye.DIVERS.Form_agenda fr_agenda = new BraleZo.ComptaPaye.DIVERS.Form_agenda();
                        if (!fr_agenda.IsDisposed)
                        {
                            fr_agenda.MdiParent = this;
                            fr_agenda.Show();
                        }
                    }
                }
                else
                       if (e.KeyCode == Keys.F6 )
                {
                    if (e.Shift == true)
                    {
                        if (this.ultraToolbarsManager1.Ribbon.Tabs.Count > 5)
                        {
                            this.ultraToolbarsManager1.Ribbon.SelectedTab = this.ultraToolbarsManager1.Ribbon.Tabs[5];
                        }
                    }
                    else
                    {
                        BraleZo.ComptaPaye.Class_var.Calculette();
                    }
                }
                else
                       if (e.KeyCode == Keys.F7)
                {
                    if (e.Shift == true)
                    {
                        if (this.ultraToolbarsManager1.Ribbon.Tabs.Count > 6)
                        {
                            this.ultraToolbarsManager1.Ribbon.SelectedTab = this.ultraToolbarsManager1.Ribbon.Tabs[6];
                        }
                    }
                    else
                    {
                        BraleZo.ComptaPaye.DIVERS.Form_repertoire fr_rep = new BraleZo.ComptaPaye.DIVERS.Form_repertoire();
                        if (!fr_rep.IsDisposed)
                        {
                            fr_rep.MdiParent = this;
                            fr_rep.Show();
                        }
                    }
                }
                else
                       if (e.KeyCode == Keys.F8 && e.Shift == true)
                {
                    if (this.ultraToolbarsManager1.Ribbon.Tabs.Count > 7)
                    {
                        this.ultraToolbarsManager1.Ribbon.SelectedTab = this.ultraToolbarsManager1.Ribbon.Tabs[7];
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Form1_Activated(object sender, EventArgs e)
        {
           

        }

        /// <summary>
        /// Disposes the splash form when the main window becomes visible and _splash is set.
        /// </summary>
        private void Form1_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible && this._splash != null)
            {
                this._splash.Dispose();
            }
        }
    }
}

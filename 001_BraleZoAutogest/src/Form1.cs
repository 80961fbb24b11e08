/*
 * Builds the main MDI window of a rental-management application and routes every ribbon action to
 * the matching child form. The constructor optionally runs the login dialog, the machine-licence
 * check and a one-time per-user data-protection notice, then sets the background logo and window
 * title and may start an automatic update check. On Load, Init opens the reservation form and Raz
 * sizes the ribbon tools, hides tools by user level and shows the late-return list. Ribbon clicks
 * and Enter key presses are dispatched on tool keys defined in InitializeComponent, so a key
 * renamed there must be renamed in the handlers too. Backup code writes a .bak file named after
 * the company and the current long date, either through the backup dialog or to a detected
 * removable drive.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using BraleZo.Norme;
using BraleZo.ComptaPaye;
using System.Data.SqlClient;
using Infragistics.Win.UltraWinToolbars;
using BraleZo.GestionCommerciale;
using BraleZo.GestionCommerciale.FONCTIONS;
using BraleZo.BD;
using System.Drawing;
using BraleZo.AUTOGEST.List;
using System.Management;
using BraleZo.Autogest.MENUS_RESERVATIONS;
using BraleZo.Autogest.PARAMS;
using BraleZo.Autogest.STATS;
using AutoUpdaterDotNET;
using BraleZo.Printings;

namespace BraleZo.Autogest
{
    public class Form1 : Form
    {
        /// <summary>
        /// Parallel arrays for detected removable drives, filled by Chercher_infos_lecteur: device
        /// id, description and volume name share an index from 0 to nb_drive - 1, with room for
        /// five entries.
        /// </summary>
        string[] id = new string[5];
        string[] descr = new string[5];
        string[] vol = new string[5];
        /// <summary>
        /// Holds the splash form passed to the constructor.
        /// </summary>
        Form _splash;
        /// <summary>
        /// Count of removable drives found by the last Chercher_infos_lecteur call;
        /// ContextMenuStrip1_Opening uses it as the loop bound over the drive arrays.
        /// </summary>
        int nb_drive;
        /// <summary>
        /// Static because the update handler is static; it stays false for the automatic startup
        /// check, so "up to date" is shown only after the user clicks the manual update tool.
        /// </summary>
        static bool afficheMessage = false;

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Form_main_new_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Form_main_new_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Form_main_new_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Form1_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Form1_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Form1_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Form1_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager ultraTabbedMdiManager1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        public Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;

        /// <summary>
        /// When login is false the login, licence and data-protection steps are skipped and only
        /// the logo, title and update check run, which is how the "Compta/Paye" tool builds a
        /// second instance with (null, false).
        /// </summary>
        public Form1(Form splash, bool login)
        {
            InitializeComponent();
            _splash = splash;
            if (login)
            {

                Form_login f = new Form_login();
                // Cancelling the login dialog disposes the form and asks the application to exit.
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // The licence failure stops the program only for users whose level is above 1;
                    // levels 0 and 1 continue even when VerifierIdMachineLicence returns false.
                    if (!ClassFonctions.VerifierIdMachineLicence() && BraleZo.Utilisateur.Class_user._niveau > 1)
                    {
                        System.Windows.Forms.MessageBox.Show("L'application va s'arreter...");
                        this.Dispose();
                        System.Windows.Forms.Application.Exit();
                    }
                    // A marker file named "infoRGPD" plus the user id, relative to the working
                    // directory, records that this user has seen the notice; once it exists the
                    // dialog is not shown again for that user.
                    if(!File.Exists("infoRGPD" + Class_user._id) )
                    {
                        BraleZo.GestionCommerciale.divers.FormInfosRGPD infosRGPD = new BraleZo.GestionCommerciale.divers.FormInfosRGPD();
                        infosRGPD.ShowDialog();
                        File.Create("infoRGPD" + Class_user._id) ;
                    }
                 } 
                else
                {
                    this.Dispose();
                    System.Windows.Forms.Application.Exit();
                }
            }
            string rep = "";
            // With a local server (".") the logo path uses ClassBD.rep unchanged; otherwise every
            // colon is stripped first, so a value such as "D:\Data\" becomes "D\Data\" before
            // "LOGOS\logo_fond.jpg" is appended.
            if (Class_var.Get_serveur() == ".")
            {
                rep = ClassBD.rep + "LOGOS\\logo_fond.jpg";
            }
            else
            {
                rep = ClassBD.rep.Replace(":", "") + "LOGOS\\logo_fond.jpg";
            }
            // A missing logo file is not an error; the form keeps its default background.
            if (File.Exists(rep))
            {
                this.BackgroundImage = Image.FromFile(rep);

                this.BackgroundImageLayout = ImageLayout.Stretch;
            }
            this.Text = "AUTOGEST : " + Class_societe._nom_courant + " -  Utilisateur : " + BraleZo.Utilisateur.Class_user._login + " - Version : " + Class_var.Nversion_programme;
            // The agency name is inserted after the company name only when it is non-null and not
            // blank after trimming; otherwise the shorter title set above stays.
            if (BraleZo.ComptaPaye.Class_agence.ag_nom_courant != null && BraleZo.ComptaPaye.Class_agence.ag_nom_courant.Trim().Length > 0)
            {
                this.Text = "AUTOGEST : " + Class_societe._nom_courant + " " + BraleZo.ComptaPaye.Class_agence.ag_nom_courant + " -  Utilisateur : " + BraleZo.Utilisateur.Class_user._login + " - Version : " + Class_var.Nversion_programme; 
            }
           
            // The automatic check runs only when both the AutoUpdate option and the _actif flag
            // are true; the handler is attached before Start so it receives the result.
            if (Class_params.AutoUpdate && Class_parametres._actif)
            {
                AutoUpdater.CheckForUpdateEvent += AutoUpdaterOnCheckForUpdateEvent;
                AutoUpdater.Start("https://updates.example/AutoUpdate/Autogest.xml");
            }
        }

        /// <summary>
        /// Runs after Init from Form1_Load; any exception from the ribbon setup or the late-return
        /// list is reported through ClassErreur instead of stopping the load.
        /// </summary>
        private void Raz()
        {
            try
            {
                Fixer_tools();
                Affiche_menus();
                FormListeRetard f_list_ret = new FormListeRetard(false);
                // The late-return form can dispose itself while being constructed, so it is shown
                // modally only if it is still undisposed.
                if (!f_list_ret.IsDisposed)
                {
                    f_list_ret.ShowDialog();
                }
            }
            catch (Exception exc)
            {
                ClassErreur.Erreur(exc.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }
        }

        /// <summary>
        /// Hiding is cumulative by level: level 1 hides "Paramétrage"; level 2 also hides "soc" and
        /// "Postes de ventes"; level 3 also hides the whole "divers" tab; level 4 also hides
        /// "categories". Level 0 or below hides nothing. Tab, group and tool keys must match
        /// InitializeComponent or the lookup throws and is logged.
        /// </summary>
        private void Affiche_menus()
        {
            try
            {
                if (BraleZo.Utilisateur.Class_user._niveau >= 1)
                {
                    this.ultraToolbarsManager1.Ribbon.Tabs["divers"].Groups["params"].Tools["Paramétrage"].InstanceProps.Visible = Infragistics.Win.DefaultableBoolean.False;
                }
                if (BraleZo.Utilisateur.Class_user._niveau >= 2)
                {
                    this.ultraToolbarsManager1.Ribbon.Tabs["divers"].Groups["params"].Tools["soc"].InstanceProps.Visible = Infragistics.Win.DefaultableBoolean.False;
                    this.ultraToolbarsManager1.Ribbon.Tabs["divers"].Groups["params"].Tools["Postes de ventes"].InstanceProps.Visible = Infragistics.Win.DefaultableBoolean.False;
                }
                if (BraleZo.Utilisateur.Class_user._niveau >= 3)
                {
                    this.ultraToolbarsManager1.Ribbon.Tabs["divers"].Visible = false;
                }
                if (BraleZo.Utilisateur.Class_user._niveau >= 4)
                {
                    this.ultraToolbarsManager1.Ribbon.Tabs["ribbon2"].Groups["ribbonGroup_vehicules"].Tools["categories"].InstanceProps.Visible = Infragistics.Win.DefaultableBoolean.False;
                }
            }
            catch (Exception exc)
            {
                ClassErreur.Erreur(exc.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }
        }

        /// <summary>
        /// Walks every tab, group and tool of the ribbon and sets each tool's minimum ribbon size
        /// to Normal.
        /// </summary>
        private void Fixer_tools()
        {
            string sql = "";
            try
            {
                foreach (RibbonTab _tabs in this.ultraToolbarsManager1.Ribbon.Tabs)
                {
                    foreach (RibbonGroup _groups in _tabs.Groups)
                    {
                        foreach (ToolBase _tool in _groups.Tools)
                        {
                            _tool.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Normal;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                ClassErreur.Erreur(sql + "\n" + exc.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }

        }

        /// <summary>
        /// Opens a new reservation form as an MDI child tab of this window.
        /// </summary>
        private void Reservation()
        {
            Form_reserv f_reserv = new Form_reserv();
            f_reserv.MdiParent = this;
            f_reserv.Show();
        }

        /// <summary>
        /// Reads the damage costs through cout_dommage.lire_dom before the first reservation form
        /// opens.
        /// </summary>
        private void Init()
        {
            cout_dommage.lire_dom();
            Reservation();
        }

        /// <summary>
        /// Shows the backup dialog modally, so the main window waits until it closes.
        /// </summary>
        private void Sauver_bd()
        {
            Form_sauvegarde f_sv = new Form_sauvegarde();
            f_sv.ShowDialog();
        }

        /// <summary>
        /// Queries WMI Win32_LogicalDisk and keeps disks whose DriveType is 2 (removable). Zero
        /// matches shows a message, exactly one goes straight to Backup_bd, and several show a
        /// message and bring the drive-selection menu forward.
        /// </summary>
        private void Chercher_infos_lecteur()
        {
            nb_drive = 0;
            ManagementClass mc = new ManagementClass("Win32_LogicalDisk");
            ManagementObjectCollection moc = mc.GetInstances();
            foreach (ManagementObject item in moc)
            {
                if (item["DriveType"].ToString() == "2")
                {
                    id[nb_drive] = item["DeviceID"].ToString();
                    descr[nb_drive] = item["Description"].ToString();
                    vol[nb_drive] = item["VolumeName"].ToString();
                    nb_drive++;
                }
            }
            if (nb_drive == 0)
            {
                MessageBox.Show("Aucune clé usb n'est connectée à l'ordinateur\n Veuillez l'insérer et recommencer l'opération");
                return;
            }
            else if (nb_drive == 1)
            {
                // With a single removable drive its device id, such as "E:", is used as the backup
                // root without asking.
                Backup_bd(id[0]);
                return;
            }
            else if (nb_drive > 1)
            {
                MessageBox.Show("plusieurs clés detectées");
                contextMenuStrip1.BringToFront();
            }
        }

        /// <summary>
        /// The target name is id + "\AutogestBackup\" + company name + "_" + long date + ".bak", so
        /// for drive "E:" the file sits in "E:\AutogestBackup". The same name is also written under
        /// "C:\AutogestBackup"; both folders are created when absent.
        /// </summary>
        private void Backup_bd(string id)
        {
            if (!Directory.Exists(id + "\\AutogestBackup"))
            {
                Directory.CreateDirectory(id + "\\AutogestBackup");
            }
            if (!Directory.Exists("C:\\AutogestBackup"))
            {
                Directory.CreateDirectory("C:\\AutogestBackup");
            }
            // Only the file on the chosen drive is checked; because the name contains the date, a
            // second backup on the same day hits this branch.
            if (File.Exists(id + "\\AutogestBackup\\" + Form_infos_societe.infos_soc.nom_courant + "_" + DateTime.Now.ToLongDateString() + ".bak"))
            {
                // Answering Yes deletes today's file on both the drive and C: before writing
                // again; No restores the window state and returns without a backup.
                if (MessageBox.Show("Voulez vous la remplacer?", "Une sauvegarde a déjà été effectuée aujourd'hui!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    File.Delete(id + "\\AutogestBackup\\" + Form_infos_societe.infos_soc.nom_courant + "_" + DateTime.Now.ToLongDateString() + ".bak");
                    File.Delete("C:\\AutogestBackup\\" + Form_infos_societe.infos_soc.nom_courant + "_" + DateTime.Now.ToLongDateString() + ".bak");
                }
                else
                {
                    this.Enabled = true;
                    this.Cursor = Cursors.Default;
                    return;
                }
            }
            // The path is passed as the @disque parameter rather than concatenated into the SQL
            // text.
            string sql = "BACKUP DATABASE autogest2 TO DISK = @disque";
            string disque = id + "\\AutogestBackup\\" + Form_infos_societe.infos_soc.nom_courant + "_" + DateTime.Now.ToLongDateString() + ".bak";
            string disque2 = "C:\\AutogestBackup\\" + Form_infos_societe.infos_soc.nom_courant + "_" + DateTime.Now.ToLongDateString() + ".bak";
            // Builds the connection from the current type, catalog, server and instance held by
            // Class_var.
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            bd.Cmd.CommandText = sql;
            var param = bd.Cmd.CreateParameter();
            param.ParameterName = "@disque";
            param.Value = disque;
            bd.Cmd.Parameters.Add(param);
            try
            {
                bd.Cmd.Connection.Open();
                bd.Cmd.ExecuteNonQuery();
                // The same command is run a second time with only the parameter value changed,
                // writing the C: copy; if the first run throws, the second is not attempted.
                param.Value = disque2;
                bd.Cmd.ExecuteNonQuery();
                MessageBox.Show("Sauvegarde terminée avec succès");
                return;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var.Nversion_programme);
                return;
            }
            finally
            {
                // Runs on success, failure and the early returns: the connection is closed, the
                // form is re-enabled and the default cursor comes back.
                bd.Cmd.Connection.Close();
                this.Enabled = true;
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Restores the database from the file whose name matches the one Backup_bd would write
        /// today under the given root; errors are logged and the finally block resets the
        /// connection and window state.
        /// </summary>
        private void Restore_bd(string id)
        {
            string sql = "restore DATABASE autogest2 from DISK = @disque";
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            bd.Cmd.CommandText = sql;
            var param = bd.Cmd.CreateParameter();
            param.ParameterName = "@disque";
            param.Value = id + "\\AutogestBackup\\" + Form_infos_societe.infos_soc.nom_courant + "_" + DateTime.Now.ToLongDateString() + ".bak";
            bd.Cmd.Parameters.Add(param);
            try
            {
                bd.Cmd.Connection.Open();
                bd.Cmd.ExecuteNonQuery();
                MessageBox.Show("Restauration de la Base de données terminée avec succès");
                return;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var.Nversion_programme);
                return;
            }
            finally
            {
                bd.Cmd.Connection.Close();
                this.Enabled = true;
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Init must come first so the reservation form is open before the ribbon is adjusted and
        /// the late-return list is shown modally.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            Init();
            Raz();
        }

        /// <summary>
        /// Dispatches on the tool key; keys with no branch here, such as "transfert" or
        /// "liste_utils", do nothing. Most forms open as MDI child tabs, but "table", "tarif",
        /// "Raisons", "Postes de ventes" and "Compta/Paye" open as separate windows.
        /// </summary>
        private void UltraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            if (e.Tool.Key == "RESERVATION_loc")
            {
                Form_reserv f_reserv = new Form_reserv();
                f_reserv.MdiParent = this;
                f_reserv.Show();
            }
            else if (e.Tool.Key == "annexes")
            {
                // Prints blank documents one after the other: each form is shown, printed through
                // a modal PrintForm, disposed, and the main window is re-activated before the next
                // one.
                Fiche_inspection fi = new Fiche_inspection();
                fi.Show();
                PrintForm f_pr = new PrintForm(fi, true);
                f_pr.Name = "FICHE INSPECTION";
                f_pr.ShowDialog();
                fi.Dispose();
                Activate();
                Annexe_contrat ac = new Annexe_contrat();
                ac.Show();
                f_pr = new PrintForm(ac, true);
                f_pr.Name = "ANNEXE CONTRAT";
                f_pr.ShowDialog();
                ac.Dispose();
                Activate();
            }
            else if (e.Tool.Key == "table")
            {
                DateTime dat = DateTime.Now;
                planning_loc_2 ap = new planning_loc_2(dat, 0, 0, 0, 0);
                ap.Show();
            }
            else if (e.Tool.Key == "tarif")
            {
                Form_tarifs f_tarif = new Form_tarifs();
                f_tarif.Show();
            }
            else if (e.Tool.Key == "planning_jour")
            {
                FormPlanningJour f_pj = new FormPlanningJour();
                // Forms that may dispose themselves during construction are checked with
                // IsDisposed before being attached and shown.
                if (!f_pj.IsDisposed)
                {
                    f_pj.MdiParent = this;
                    f_pj.Show();
                }
            }
            else if (e.Tool.Key == "Recette du jour")
            {
                FormRecette f_recette = new FormRecette();
                if (!f_recette.IsDisposed)
                {
                    f_recette.MdiParent = this;
                    f_recette.Show();
                }
            }
            else if (e.Tool.Key == "Export")
            {
                FormExportComptaExcel frm_exp = new FormExportComptaExcel();
                if (!frm_exp.IsDisposed)
                {
                    frm_exp.MdiParent = this;
                    frm_exp.Show();
                }
            }
            else if (e.Tool.Key == "retards")
            {
                FormListeRetard flret = new FormListeRetard(true);
                if (!flret.IsDisposed)
                {
                    flret.MdiParent = this;
                    flret.Show();
                }
            }
            else if (e.Tool.Key == "compta_clos")
            {
                Form_compta_clos_2 f_cc = new Form_compta_clos_2();
                if (!f_cc.IsDisposed)
                {
                    f_cc.MdiParent = this;
                    f_cc.Show();
                }
            }
            else if (e.Tool.Key == "suivi_client")
            {
                Form_suivi_client_2 f_sc = new Form_suivi_client_2();
                f_sc.MdiParent = this;
                f_sc.Show();
            }
            else if (e.Tool.Key == "compte_cli")
            {
                CLIENTS.FormCompteClient fcc = new CLIENTS.FormCompteClient();
                fcc.MdiParent = this;
                fcc.Show();
            }
            else if (e.Tool.Key == "DEVIS")
            {
                MENUS_RESERVATIONS.FormDevis fcc = new MENUS_RESERVATIONS.FormDevis();
                fcc.MdiParent = this;
                fcc.Show();
            }
            else if (e.Tool.Key == "categories")
            {
                Form_categorie f_cat = new Form_categorie();
                f_cat.MdiParent = this;
                f_cat.Show();
            }
            else if (e.Tool.Key == "vehicules")
            {
                Form_vehicule f_veh = new Form_vehicule();
                f_veh.MdiParent = this;
                f_veh.Show();
            }
            else if (e.Tool.Key == "Lieux_liv")
            {
                Form_lieux_livraison f_ll = new Form_lieux_livraison();
                f_ll.MdiParent = this;
                f_ll.Show();
            }
            else if (e.Tool.Key == "dommages")
            {
                Form_dommages f_dom = new Form_dommages();
                f_dom.MdiParent = this;
                f_dom.Show();
            }
            else if (e.Tool.Key == "cout_divers")
            {
                FormDommagesDivers2 fdiv = new FormDommagesDivers2();
                fdiv.MdiParent = this;
                fdiv.Show();
            }
            else if (e.Tool.Key == "Options diverses")
            {
                Form_options_divers fod = new Form_options_divers();
                fod.MdiParent = this;
                fod.Show();
            }
            else if (e.Tool.Key == "Raisons")
            {
                Form_raison fr = new Form_raison();
                fr.Show();
            }
            else if (e.Tool.Key == "soc")
            {
                // Scans the open MDI children so that only one company-information form can be
                // open at a time; a second request shows a message instead.
                bool exFormsocFound = false;
                foreach (Form childForm in MdiChildren)
                {
                    if (childForm.GetType() == typeof(Form_infos_societe))
                    {
                        exFormsocFound = true;
                    }
                }

                if (!exFormsocFound)
                {
                    Form_infos_societe f_soc = new Form_infos_societe();
                    f_soc.MdiParent = this;
                    f_soc.Show();
                }
                else
                {
                    MessageBox.Show("Un formulaire  informations société est déjà ouvert");
                }
            }
            else if (e.Tool.Key == "sauvegarde")
            {
                // "sauvegarde" and "sauv_bd" both lead to the same backup dialog.
                Sauver_bd();
            }
            else if (e.Tool.Key == "sauv_bd")
            {
                Sauver_bd();
            }
            else if (e.Tool.Key == "Utilisateurs")
            {
                Form_grille_utilisateurs f_ut = new Form_grille_utilisateurs("");
                f_ut.MdiParent = this;
                f_ut.Show();
            }
            else if (e.Tool.Key == "Postes de ventes")
            {
                Form_postes_ventes f_pv = new Form_postes_ventes();
                if (!f_pv.IsDisposed)
                {
                    f_pv.Show();
                }
            }
            else if (e.Tool.Key == "Paramétrage")
            {
                BraleZo.GestionCommerciale.societe_parametres.Form_parametrage f_param = new BraleZo.GestionCommerciale.societe_parametres.Form_parametrage();
                if (!f_param.IsDisposed)
                {
                    f_param.MdiParent = this;
                    f_param.Show();
                }
            }
            else if (e.Tool.Key == "nouv")
            {
                FormNouveautes f_nouv = new FormNouveautes();
                if (!f_nouv.IsDisposed)
                {
                    f_nouv.MdiParent = this;
                    f_nouv.Show();
                }
            }
            else if (e.Tool.Key == "Compta/Paye")
            {
                BraleZo.GestionCommerciale.Form1 f1 = new BraleZo.GestionCommerciale.Form1(null, false);
                if (!f1.IsDisposed)
                {
                    f1.Show();
                }
            }
            else if (e.Tool.Key == "autoupdate")
            {
                // Manual update is allowed only when _actif is true; otherwise a message asks the
                // user to contact the supplier.
                if (Class_parametres._actif)
                {
                    afficheMessage = true;
                    // Removing the handler before adding it keeps exactly one subscription even
                    // when the constructor already attached it, so one check produces one dialog.
                    AutoUpdater.CheckForUpdateEvent -= AutoUpdaterOnCheckForUpdateEvent;
                    AutoUpdater.CheckForUpdateEvent += AutoUpdaterOnCheckForUpdateEvent;
                    AutoUpdater.Start("https://updates.example/AutoUpdate/Autogest.xml");
                    return;
                }
                MessageBox.Show("Vous ne pouvez pas effectuer cette opération, Veuillez contacter votre fournisseur");
            }
            else if (e.Tool.Key == "contrats")
            {
                Form_contrats f_cont = new Form_contrats();
                f_cont.MdiParent = this;
                f_cont.Show();
            }
            else if (e.Tool.Key == "CA TTC ET REGLEMENTS SUR PERIODE")
            {
                Form_CA_Periode fca = new Form_CA_Periode();
                fca.MdiParent = this;
                fca.Show();
            }
            else if (e.Tool.Key == "recap_contra_res_regl")
            {
                Form_Recap_Contrat_Reserv_Regl_Periode fca = new Form_Recap_Contrat_Reserv_Regl_Periode();
                fca.MdiParent = this;
                fca.Show();
            }
            else if (e.Tool.Key == "contratdetailperiode")
            {
                FormContratsPeriodeDetail f_cont = new FormContratsPeriodeDetail();
                f_cont.MdiParent = this;
                f_cont.Show();
            }
        }

        /// <summary>
        /// Handles the text-box tools, acting only when Enter is pressed; the typed text is the
        /// contract number passed to the opened form.
        /// </summary>
        private void UltraToolbarsManager1_ToolKeyDown(object sender, ToolKeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (e.Tool.Key == "retour")
                {
                    try
                    {
                        // An empty box shows a reminder; text that is not a whole number makes
                        // Convert.ToInt32 throw, and the catch logs it through ClassErreur, so
                        // typing "12a" opens nothing while "123" opens contract 123.
                        if ((e.Tool as TextBoxTool).Text != "")
                        {
                            Form_retour f_ret = new Form_retour(Convert.ToInt32((e.Tool as TextBoxTool).Text));
                            if (!f_ret.IsDisposed)
                            {
                                f_ret.MdiParent = this;
                                f_ret.Show();
                            }
                        }
                        else
                        {
                            MessageBox.Show("Vous devez entrer le n° du contrat concerné!");
                        }
                    }
                    catch (Exception exc)
                    {
                        ClassErreur.Erreur(exc.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var.Nversion_programme);
                    }
                }
                else if (e.Tool.Key == "modif_cont")
                {
                    try
                    {
                        if ((e.Tool as TextBoxTool).Text != "")
                        {
                            // Loads reservation data for the typed number before the form is
                            // created.
                            Class_reservation c_res = new Class_reservation(Convert.ToInt32((e.Tool as TextBoxTool).Text), true);
                            Form_reserv f_res = new Form_reserv();
                            if (!f_res.IsDisposed)
                            {
                                f_res.MdiParent = this;
                                f_res.Show();
                                // The form is shown first and filled afterwards with the loaded
                                // reservation.
                                f_res.Remplir_resa(c_res, false);
                            }
                        }
                        else
                        {
                            MessageBox.Show("Vous devez entrer le n° du contrat concerné!");
                        }
                    }
                    catch (Exception exc)
                    {
                        ClassErreur.Erreur(exc.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var.Nversion_programme);
                    }
                }
                else if (e.Tool.Key == "voir_CONTRAT_loc")
                {
                    try
                    {
                        if ((e.Tool as TextBoxTool).Text != "")
                        {
                            Edit_contrat_3 f_ctr = new Edit_contrat_3((Convert.ToInt32((e.Tool as TextBoxTool).Text)));
                            if (!f_ctr.IsDisposed)
                            {
                                f_ctr.Show();
                            }
                        }
                        else
                        {
                            MessageBox.Show("Vous devez entrer le n° du contrat concerné!");
                        }
                    }
                    catch (Exception exc)
                    {
                        ClassErreur.Erreur(exc.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var.Nversion_programme);
                    }
                }
                else if (e.Tool.Key == "Ajouter_reglement")
                {
                    try
                    {
                        if ((e.Tool as TextBoxTool).Text != "")
                        {
                            Form_reglement f_regl = new Form_reglement(Convert.ToInt32((e.Tool as TextBoxTool).Text));
                            if (!f_regl.IsDisposed)
                            {
                                f_regl.MdiParent = this;
                                f_regl.Show();
                            }
                        }
                        else
                        {
                            MessageBox.Show("Vous devez entrer le n° du contrat concerné!");
                        }
                    }
                    catch (Exception exc)
                    {
                        ClassErreur.Erreur(exc.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var.Nversion_programme);
                    }
                }
                else if (e.Tool.Key == "imprim_fac")
                {
                    try
                    {
                    if ((e.Tool as TextBoxTool).Text != "")
                    {
                        // The invoice form is modal, so the ribbon is blocked until it closes.
                        FormFacture f_fact = new FormFacture(Convert.ToInt32((e.Tool as TextBoxTool).Text), false);
                        if (!f_fact.IsDisposed)
                        {
                            f_fact.ShowDialog();
                        }
                    }
                    else
                    {
                        MessageBox.Show("Vous devez entrer le n° du contrat concerné!");
                    }
                    }
                    catch (Exception exc)
                    {
                        ClassErreur.Erreur(exc.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var.Nversion_programme);
                    }
                }
            }
        }

        /// <summary>
        /// Every shortcut key processed by the ribbon manager opens a new menu-plan form owned by
        /// this window.
        /// </summary>
        private void UltraToolbarsManager1_BeforeShortcutKeyProcessed(object sender, BeforeShortcutKeyProcessedEventArgs e)
        {
            Form_plan_menus f_pm = new Form_plan_menus();
            this.AddOwnedForm(f_pm);
            f_pm.Show();
        }

        /// <summary>
        /// Receives the result of AutoUpdater.Start. A null args is treated as a connection
        /// failure; an available update asks the user and, on OK, downloads it and exits the
        /// application when DownloadUpdate returns true.
        /// </summary>
        private static void AutoUpdaterOnCheckForUpdateEvent(UpdateInfoEventArgs args)
        {
            if (args != null)
            {
                if (args.IsUpdateAvailable)
                {
                    DialogResult dialogResult =
                        new AutoUpdaterDotNET.Form_AutoUpdateQuestion().ShowDialog(args,
                            "Nouvelle version disponible",
                            $"La nouvelle version {args.CurrentVersion} est disponible. vous utilisez la version {args.InstalledVersion}.");

                    if (dialogResult.Equals(DialogResult.OK))
                    {
                        try
                        {
                            // Errors raised while downloading are shown in a message box with the
                            // exception type as caption.
                            if (AutoUpdater.DownloadUpdate(args))
                            {
                              System.Windows.Forms.Application.Exit();
                            }
                        }
                        catch (Exception exception)
                        {
                            MessageBox.Show(exception.Message, exception.GetType().ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
                else
                {
                    // With no update available, a message appears only for a manual check
                    // (afficheMessage true).
                    if (afficheMessage)
                    {
                        MessageBox.Show(@"Votre programme est à jour");
                       
                    }
                   
                }
            }
            else
            {
                MessageBox.Show(@"Problème de connexion au serveur. Veuillez vérifier votre connexion internet.",
                    @"La vérification de mise à jour a échoué", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

 

        /// <summary>
        /// Adds one menu item per detected drive, labelled "id (description : volume)" with the
        /// device id stored in Tag for the click handler.
        /// </summary>
        private void ContextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            for (int i = 0; i < nb_drive; i++)
            {
                contextMenuStrip1.Items.Add(id[i] + " (" + descr[i] + " : " + vol[i] + ")", null, Selection_drive_OnClick);
                contextMenuStrip1.Items[contextMenuStrip1.Items.Count - 1].Tag = id[i];
            }
        }

        /// <summary>
        /// Reads the device id from the clicked item's Tag and backs up to that drive.
        /// </summary>
        protected void Selection_drive_OnClick(object sender, EventArgs e)
        {
            Backup_bd(((ToolStripMenuItem)sender).Tag.ToString());
        }

        /// <summary>
        /// Button2 makes No the default answer; either way the close goes ahead, with Yes first
        /// showing the backup dialog modally.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (MessageBox.Show("Voulez vous effectuer une sauvegarde? ", "SAUVEGARDE", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                Sauver_bd();
            }
        }

        /// <summary>
        /// Disposes the designer component container, which owns the toolbar manager, tabbed MDI
        /// manager and context menu.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds four ribbon tabs keyed "ribbon1", "ribbon2", "stats" and "divers"; the tools in
        /// each group refer by key to shared tools in the manager's Tools collection, whose
        /// captions are set there. It also makes the form a maximized MDI container with tabbed
        /// children and wires the ToolClick, ToolKeyDown, BeforeShortcutKeyProcessed, menu Opening,
        /// FormClosing and Load handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab1 = new Infragistics.Win.UltraWinToolbars.RibbonTab("ribbon1");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup1 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("ribbonGroup1");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RESERVATION_loc");
            Infragistics.Win.UltraWinToolbars.TextBoxTool textBoxTool1 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("modif_cont");
            Infragistics.Win.UltraWinToolbars.TextBoxTool textBoxTool2 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("retour");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup2 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("ribbonGroup2");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("table");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("planning_jour");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Recette du jour");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup3 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("ribbonGroup4");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("suivi_client");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("compta_clos");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Export");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("compte_cli");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DEVIS");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup4 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("ribbonGroup5");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.TextBoxTool textBoxTool3 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("voir_CONTRAT_loc");
            Infragistics.Win.UltraWinToolbars.TextBoxTool textBoxTool4 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("Ajouter_reglement");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("annexes");
            Infragistics.Win.UltraWinToolbars.TextBoxTool textBoxTool5 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("imprim_fac");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("retards");
            Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab2 = new Infragistics.Win.UltraWinToolbars.RibbonTab("ribbon2");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup5 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("ribbonGroup_vehicules");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("categories");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("vehicules");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup6 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("ribbonGroup_divers");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Lieux_liv");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("dommages");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Raisons");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("cout_divers");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Options diverses");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup7 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Tarifs");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tarif");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab3 = new Infragistics.Win.UltraWinToolbars.RibbonTab("stats");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup8 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("ribbonGroup_contrats");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("contrats");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CA TTC ET REGLEMENTS SUR PERIODE");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("recap_contra_res_regl");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("contratdetailperiode");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab4 = new Infragistics.Win.UltraWinToolbars.RibbonTab("divers");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup9 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("param");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup10 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("params");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("soc");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Postes de ventes");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Utilisateurs");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Paramétrage");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Compta/Paye");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("nouv");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("autoupdate");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("sauv_bd");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RESERVATION_loc");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool33 = new Infragistics.Win.UltraWinToolbars.ButtonTool("table");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool34 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tarifs");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool35 = new Infragistics.Win.UltraWinToolbars.ButtonTool("cat");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool36 = new Infragistics.Win.UltraWinToolbars.ButtonTool("suivi_client");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool37 = new Infragistics.Win.UltraWinToolbars.ButtonTool("planning_jour");
            Infragistics.Win.UltraWinToolbars.TextBoxTool textBoxTool6 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("retour");
            Infragistics.Win.UltraWinToolbars.TextBoxTool textBoxTool7 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("voir_CONTRAT_loc");
            Infragistics.Win.UltraWinToolbars.TextBoxTool textBoxTool8 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("Ajouter_reglement");
            Infragistics.Win.UltraWinToolbars.MaskedEditTool maskedEditTool1 = new Infragistics.Win.UltraWinToolbars.MaskedEditTool("Caisse du");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool38 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Lieux_liv");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool39 = new Infragistics.Win.UltraWinToolbars.ButtonTool("transfert");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool40 = new Infragistics.Win.UltraWinToolbars.ButtonTool("soc");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool41 = new Infragistics.Win.UltraWinToolbars.ButtonTool("dommages");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool42 = new Infragistics.Win.UltraWinToolbars.ButtonTool("annexes");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool43 = new Infragistics.Win.UltraWinToolbars.ButtonTool("sauvegarde");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool44 = new Infragistics.Win.UltraWinToolbars.ButtonTool("liste_utils");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool45 = new Infragistics.Win.UltraWinToolbars.ButtonTool("categories");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool46 = new Infragistics.Win.UltraWinToolbars.ButtonTool("vehicules");
            Infragistics.Win.UltraWinToolbars.MaskedEditTool maskedEditTool2 = new Infragistics.Win.UltraWinToolbars.MaskedEditTool("stats_contrats_du");
            Infragistics.Win.UltraWinToolbars.MaskedEditTool maskedEditTool3 = new Infragistics.Win.UltraWinToolbars.MaskedEditTool("stats_contrats_au");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool47 = new Infragistics.Win.UltraWinToolbars.ButtonTool("stats_contrats_ok");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool48 = new Infragistics.Win.UltraWinToolbars.ButtonTool("entretien");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool49 = new Infragistics.Win.UltraWinToolbars.ButtonTool("contrats");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool50 = new Infragistics.Win.UltraWinToolbars.ButtonTool("frais_generaux");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool51 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ButtonTool1");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool52 = new Infragistics.Win.UltraWinToolbars.ButtonTool("maj_banque");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool53 = new Infragistics.Win.UltraWinToolbars.ButtonTool("pointage_banque");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool54 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Fiche salarié");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool55 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Droits à congés");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool56 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Solde tout compte et certificat de travail");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool57 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Certificat de travail");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool58 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Attestation heures travaillées");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool59 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Attestation salaire Pour I.J.");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool60 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Registre du personnel");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool61 = new Infragistics.Win.UltraWinToolbars.ButtonTool("taux_cotisations");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool62 = new Infragistics.Win.UltraWinToolbars.ButtonTool("elem_paie");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool63 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Edition des bulletins");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool64 = new Infragistics.Win.UltraWinToolbars.ButtonTool("saisie_comptable");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool65 = new Infragistics.Win.UltraWinToolbars.ButtonTool("visu_journal");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool66 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ca_tva");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool67 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Déclaration de TVA");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool68 = new Infragistics.Win.UltraWinToolbars.ButtonTool("plan_comptable");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool69 = new Infragistics.Win.UltraWinToolbars.ButtonTool("comptes");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool70 = new Infragistics.Win.UltraWinToolbars.ButtonTool("journal");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool71 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Raisons");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool72 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Compta/Paye");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool73 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Postes de ventes");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool74 = new Infragistics.Win.UltraWinToolbars.ButtonTool("compta_clos");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool75 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Utilisateurs");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool76 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Paramétrage");
            Infragistics.Win.UltraWinToolbars.TextBoxTool textBoxTool9 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("modif_cont");
            Infragistics.Win.UltraWinToolbars.TextBoxTool textBoxTool10 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("imprim_fac");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool77 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Recette du jour");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool78 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Export");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool79 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tarif");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool80 = new Infragistics.Win.UltraWinToolbars.ButtonTool("nouv");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool81 = new Infragistics.Win.UltraWinToolbars.ButtonTool("retards");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool82 = new Infragistics.Win.UltraWinToolbars.ButtonTool("autoupdate");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool83 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CA TTC ET REGLEMENTS SUR PERIODE");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool84 = new Infragistics.Win.UltraWinToolbars.ButtonTool("cout_divers");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool85 = new Infragistics.Win.UltraWinToolbars.ButtonTool("recap_contra_res_regl");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool86 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Options diverses");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool87 = new Infragistics.Win.UltraWinToolbars.ButtonTool("sauv_bd");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool88 = new Infragistics.Win.UltraWinToolbars.ButtonTool("compte_cli");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool89 = new Infragistics.Win.UltraWinToolbars.ButtonTool("contratdetailperiode");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool90 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DEVIS");
            this._Form_main_new_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._Form_main_new_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Form_main_new_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraTabbedMdiManager1 = new Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this._Form1_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Form1_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Form1_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Form1_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabbedMdiManager1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // _Form_main_new_Toolbars_Dock_Area_Bottom
            // 
            this._Form_main_new_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Form_main_new_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.Black;
            this._Form_main_new_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._Form_main_new_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.Color.White;
            this._Form_main_new_Toolbars_Dock_Area_Bottom.InitialResizeAreaExtent = 4;
            this._Form_main_new_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 658);
            this._Form_main_new_Toolbars_Dock_Area_Bottom.Name = "_Form_main_new_Toolbars_Dock_Area_Bottom";
            this._Form_main_new_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(992, 4);
            this._Form_main_new_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.AlwaysShowMenusExpanded = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.Color.Black;
            appearance1.BackColor2 = System.Drawing.Color.Gray;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.Color.Black;
            appearance1.BorderColor2 = System.Drawing.Color.Black;
            appearance1.BorderColor3DBase = System.Drawing.Color.Black;
            appearance1.FontData.SizeInPoints = 12F;
            appearance1.ForeColor = System.Drawing.Color.White;
            this.ultraToolbarsManager1.Appearance = appearance1;
            this.ultraToolbarsManager1.DesignerFlags = 1;
            appearance2.BackColor = System.Drawing.Color.Black;
            appearance2.BackColor2 = System.Drawing.Color.Gray;
            appearance2.BorderColor = System.Drawing.Color.Black;
            appearance2.BorderColor2 = System.Drawing.Color.Black;
            appearance2.BorderColor3DBase = System.Drawing.Color.Black;
            this.ultraToolbarsManager1.DockAreaAppearance = appearance2;
            appearance3.BackColor = System.Drawing.Color.Black;
            appearance3.BackColor2 = System.Drawing.Color.Gray;
            appearance3.BorderColor = System.Drawing.Color.Black;
            appearance3.BorderColor2 = System.Drawing.Color.Black;
            this.ultraToolbarsManager1.DockAreaVerticalAppearance = appearance3;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.ultraToolbarsManager1.IsGlassSupported = false;
            this.ultraToolbarsManager1.MenuAnimationStyle = Infragistics.Win.UltraWinToolbars.MenuAnimationStyle.Slide;
            this.ultraToolbarsManager1.Office2007UICompatibility = false;
            appearance4.BackColor = System.Drawing.Color.Black;
            appearance4.BackColor2 = System.Drawing.Color.Gray;
            appearance4.BorderColor = System.Drawing.Color.Black;
            appearance4.BorderColor2 = System.Drawing.Color.Black;
            appearance4.BorderColor3DBase = System.Drawing.Color.Black;
            appearance4.ForeColor = System.Drawing.Color.White;
            this.ultraToolbarsManager1.Ribbon.CaptionAreaAppearance = appearance4;
            appearance5.BorderColor = System.Drawing.Color.Black;
            appearance5.BorderColor2 = System.Drawing.Color.Black;
            appearance5.BorderColor3DBase = System.Drawing.Color.Black;
            appearance5.ForeColor = System.Drawing.Color.White;
            this.ultraToolbarsManager1.Ribbon.GroupSettings.Appearance = appearance5;
            appearance6.BackColor = System.Drawing.Color.Black;
            appearance6.BackColor2 = System.Drawing.Color.Gray;
            appearance6.ForeColor = System.Drawing.Color.White;
            this.ultraToolbarsManager1.Ribbon.GroupSettings.CaptionAppearance = appearance6;
            appearance7.BackColor = System.Drawing.Color.Orange;
            appearance7.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.ultraToolbarsManager1.Ribbon.GroupSettings.HotTrackAppearance = appearance7;
            appearance8.BackColor = System.Drawing.Color.Black;
            appearance8.BackColor2 = System.Drawing.Color.Azure;
            this.ultraToolbarsManager1.Ribbon.GroupSettings.HotTrackGroupAppearance = appearance8;
            ribbonTab1.Caption = "Gestion courante";
            ribbonGroup1.Caption = "Entrées / Sorties";
            appearance9.ForeColor = System.Drawing.Color.White;
            ribbonGroup1.Settings.ToolAppearance = appearance9;
            ribbonGroup1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            textBoxTool1,
            textBoxTool2});
            ribbonGroup2.Caption = "Planning";
            appearance10.ForeColor = System.Drawing.Color.White;
            ribbonGroup2.Settings.ToolAppearance = appearance10;
            ribbonGroup2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool2,
            buttonTool3,
            buttonTool4});
            ribbonGroup3.Caption = "Clients";
            appearance11.ForeColor = System.Drawing.Color.White;
            ribbonGroup3.Settings.Appearance = appearance11;
            appearance12.ForeColor = System.Drawing.Color.White;
            ribbonGroup3.Settings.ToolAppearance = appearance12;
            ribbonGroup3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool5,
            buttonTool6,
            buttonTool7,
            buttonTool8,
            buttonTool9});
            ribbonGroup4.Caption = "Contrats";
            appearance13.ForeColor = System.Drawing.Color.White;
            ribbonGroup4.Settings.ToolAppearance = appearance13;
            ribbonGroup4.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            textBoxTool3,
            textBoxTool4,
            buttonTool10,
            textBoxTool5,
            buttonTool11});
            ribbonTab1.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            ribbonGroup1,
            ribbonGroup2,
            ribbonGroup3,
            ribbonGroup4});
            ribbonTab2.Caption = "Gestion du parc véhicule";
            ribbonGroup5.Caption = "Véhicules";
            ribbonGroup5.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool12,
            buttonTool13});
            ribbonGroup6.Caption = "Divers";
            ribbonGroup6.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool14,
            buttonTool15,
            buttonTool16,
            buttonTool17,
            buttonTool18});
            ribbonGroup7.Caption = "Tarifs";
            ribbonGroup7.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool19});
            ribbonTab2.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            ribbonGroup5,
            ribbonGroup6,
            ribbonGroup7});
            appearance14.ForeColor = System.Drawing.Color.White;
            ribbonTab2.GroupSettings.ToolAppearance = appearance14;
            ribbonTab3.Caption = "Statistiques";
            ribbonGroup8.Caption = "Contrats";
            ribbonGroup8.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool20,
            buttonTool21,
            buttonTool22,
            buttonTool23});
            ribbonTab3.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            ribbonGroup8});
            appearance15.ForeColor = System.Drawing.Color.White;
            ribbonTab3.GroupSettings.ToolAppearance = appearance15;
            ribbonTab4.Caption = "Divers";
            ribbonGroup9.Caption = "Paramètres";
            ribbonGroup9.Visible = false;
            ribbonGroup10.Caption = "Paramètres";
            ribbonGroup10.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool24,
            buttonTool25,
            buttonTool26,
            buttonTool27,
            buttonTool28,
            buttonTool29,
            buttonTool30,
            buttonTool31});
            ribbonTab4.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            ribbonGroup9,
            ribbonGroup10});
            appearance16.ForeColor = System.Drawing.Color.White;
            ribbonTab4.GroupSettings.ToolAppearance = appearance16;
            this.ultraToolbarsManager1.Ribbon.NonInheritedRibbonTabs.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonTab[] {
            ribbonTab1,
            ribbonTab2,
            ribbonTab3,
            ribbonTab4});
            appearance17.BackColor = System.Drawing.Color.Black;
            this.ultraToolbarsManager1.Ribbon.QuickAccessToolbar.Settings.Appearance = appearance17;
            appearance18.BorderColor = System.Drawing.Color.Black;
            appearance18.BorderColor2 = System.Drawing.Color.Black;
            appearance18.BorderColor3DBase = System.Drawing.Color.Black;
            this.ultraToolbarsManager1.Ribbon.RibbonAreaAppearance = appearance18;
            appearance19.BorderColor = System.Drawing.Color.Black;
            appearance19.BorderColor2 = System.Drawing.Color.Black;
            appearance19.BorderColor3DBase = System.Drawing.Color.Black;
            this.ultraToolbarsManager1.Ribbon.TabAreaAppearance = appearance19;
            appearance20.FontData.SizeInPoints = 14F;
            this.ultraToolbarsManager1.Ribbon.TabSettings.ActiveTabItemAppearance = appearance20;
            appearance21.BackColor = System.Drawing.Color.Black;
            appearance21.BackColor2 = System.Drawing.Color.Silver;
            appearance21.BorderColor = System.Drawing.Color.Black;
            appearance21.BorderColor2 = System.Drawing.Color.Black;
            appearance21.FontData.SizeInPoints = 13F;
            appearance21.ForeColor = System.Drawing.Color.White;
            this.ultraToolbarsManager1.Ribbon.TabSettings.Appearance = appearance21;
            this.ultraToolbarsManager1.Ribbon.Visible = true;
            this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
            this.ultraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
            buttonTool32.SharedProps.Caption = "RESERVATION";
            buttonTool33.SharedProps.Caption = "Table des locations";
            buttonTool34.SharedProps.Caption = "Tarifs";
            buttonTool35.SharedProps.Caption = "Catégories";
            buttonTool36.SharedProps.Caption = "Suivi des clients";
            buttonTool37.SharedProps.Caption = "Planning du jour";
            textBoxTool6.SharedProps.Caption = "Retour Contrat n°";
            textBoxTool7.SharedProps.Caption = "Voir le Contrat n°";
            textBoxTool8.SharedProps.Caption = "Ajouter un règlement au contrat n°";
            maskedEditTool1.MaskInput = "{date}";
            maskedEditTool1.SharedProps.Caption = "Caisse du";
            buttonTool38.SharedProps.Caption = "Lieux de livraison";
            buttonTool39.SharedProps.Caption = "Transfert de l'ancienne base";
            buttonTool40.SharedProps.Caption = "Infos société";
            buttonTool41.SharedProps.Caption = "Dommages causés aux véhicules";
            buttonTool42.SharedProps.Caption = "Imprimer annexes et fiches d'inspection vierges";
            buttonTool43.SharedProps.Caption = "Sauvegarde de la base de données";
            buttonTool44.SharedProps.Caption = "Liste des utilisateurs";
            buttonTool45.SharedProps.Caption = "Catégories";
            buttonTool46.SharedProps.Caption = "Véhicules";
            maskedEditTool2.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
            maskedEditTool2.MaskInput = "{LOC}mm/dd/yy";
            maskedEditTool2.SharedProps.Caption = "du";
            maskedEditTool3.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
            maskedEditTool3.MaskInput = "{LOC}mm/dd/yy";
            maskedEditTool3.SharedProps.Caption = "au";
            buttonTool47.SharedProps.Caption = "          OK            ";
            buttonTool48.SharedProps.Caption = "Tableau des entretiens";
            buttonTool49.SharedProps.Caption = "Contrats sur une période";
            buttonTool50.SharedProps.Caption = "Frais généraux";
            buttonTool51.SharedProps.Caption = "ButtonTool1";
            buttonTool52.SharedProps.Caption = "Mise à jour des banques";
            buttonTool53.SharedProps.Caption = "Pointage bancaire";
            buttonTool54.SharedProps.Caption = "Fiche salarié";
            buttonTool55.SharedProps.Caption = "Droits à congés";
            buttonTool56.SharedProps.Caption = "Solde tout compte et certificat de travail";
            buttonTool57.SharedProps.Caption = "Certificat de travail";
            buttonTool58.SharedProps.Caption = "Attestation heures travaillées";
            buttonTool59.SharedProps.Caption = "Attestation salaire Pour I.J.";
            buttonTool60.SharedProps.Caption = "Registre du personnel";
            buttonTool61.SharedProps.Caption = "Taux de cotisations";
            buttonTool62.SharedProps.Caption = "Eléments de la paie";
            buttonTool63.SharedProps.Caption = "Edition des bulletins";
            buttonTool64.SharedProps.Caption = "Saisie comptable";
            buttonTool65.SharedProps.Caption = "Visualisation Journal";
            buttonTool66.SharedProps.Caption = "CA par taux de TVA";
            buttonTool67.SharedProps.Caption = "Déclaration de TVA";
            buttonTool68.SharedProps.Caption = "Plan comptable";
            buttonTool69.SharedProps.Caption = "Voir comptes généraux";
            buttonTool70.SharedProps.Caption = "Voir un journal";
            buttonTool71.SharedProps.Caption = "Raisons de location";
            buttonTool72.SharedProps.Caption = "Compta/Paye";
            buttonTool73.SharedProps.Caption = "Postes de ventes";
            buttonTool74.SharedProps.Caption = "Comptabiliser les contrats clos";
            buttonTool75.SharedProps.Caption = "Utilisateurs";
            buttonTool76.SharedProps.Caption = "Paramétrage";
            textBoxTool9.SharedProps.Caption = "Modifier Contrat n°";
            textBoxTool10.SharedProps.Caption = "Imprimer Facture n°";
            buttonTool77.SharedProps.Caption = "Recette du jour";
            buttonTool78.SharedProps.Caption = "Export Contrats et règlements Excel";
            buttonTool79.SharedProps.Caption = "Tarifs";
            buttonTool80.SharedProps.Caption = "Nouveautés/Modifications";
            buttonTool81.SharedProps.Caption = "Liste des retards";
            buttonTool82.SharedProps.Caption = "MAJ programme";
            buttonTool83.SharedProps.Caption = "CA TTC ET REGLEMENTS SUR PERIODE";
            buttonTool84.SharedProps.Caption = "Coûts divers";
            buttonTool85.SharedProps.Caption = "Récap contrats, réservations, règlements sur une période";
            buttonTool86.SharedProps.Caption = "Options diverses";
            buttonTool87.SharedProps.Caption = "Sauvegarde";
            buttonTool88.SharedProps.Caption = "\"Comptes\" clients";
            buttonTool89.SharedProps.Caption = "Détail contrats par immat sur période";
            buttonTool90.SharedProps.Caption = "DEVIS";
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool32,
            buttonTool33,
            buttonTool34,
            buttonTool35,
            buttonTool36,
            buttonTool37,
            textBoxTool6,
            textBoxTool7,
            textBoxTool8,
            maskedEditTool1,
            buttonTool38,
            buttonTool39,
            buttonTool40,
            buttonTool41,
            buttonTool42,
            buttonTool43,
            buttonTool44,
            buttonTool45,
            buttonTool46,
            maskedEditTool2,
            maskedEditTool3,
            buttonTool47,
            buttonTool48,
            buttonTool49,
            buttonTool50,
            buttonTool51,
            buttonTool52,
            buttonTool53,
            buttonTool54,
            buttonTool55,
            buttonTool56,
            buttonTool57,
            buttonTool58,
            buttonTool59,
            buttonTool60,
            buttonTool61,
            buttonTool62,
            buttonTool63,
            buttonTool64,
            buttonTool65,
            buttonTool66,
            buttonTool67,
            buttonTool68,
            buttonTool69,
            buttonTool70,
            buttonTool71,
            buttonTool72,
            buttonTool73,
            buttonTool74,
            buttonTool75,
            buttonTool76,
            textBoxTool9,
            textBoxTool10,
            buttonTool77,
            buttonTool78,
            buttonTool79,
            buttonTool80,
            buttonTool81,
            buttonTool82,
            buttonTool83,
            buttonTool84,
            buttonTool85,
            buttonTool86,
            buttonTool87,
            buttonTool88,
            buttonTool89,
            buttonTool90});
            this.ultraToolbarsManager1.BeforeShortcutKeyProcessed += new Infragistics.Win.UltraWinToolbars.BeforeShortcutKeyProcessedEventHandler(this.UltraToolbarsManager1_BeforeShortcutKeyProcessed);
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.UltraToolbarsManager1_ToolClick);
            this.ultraToolbarsManager1.ToolKeyDown += new Infragistics.Win.UltraWinToolbars.ToolKeyEventHandler(this.UltraToolbarsManager1_ToolKeyDown);
            // 
            // _Form_main_new_Toolbars_Dock_Area_Left
            // 
            this._Form_main_new_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Form_main_new_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.Black;
            this._Form_main_new_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._Form_main_new_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.Color.White;
            this._Form_main_new_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 4;
            this._Form_main_new_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(4, 183);
            this._Form_main_new_Toolbars_Dock_Area_Left.Name = "_Form_main_new_Toolbars_Dock_Area_Left";
            this._Form_main_new_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(4, 475);
            this._Form_main_new_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _Form_main_new_Toolbars_Dock_Area_Right
            // 
            this._Form_main_new_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Form_main_new_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.Black;
            this._Form_main_new_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._Form_main_new_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.Color.White;
            this._Form_main_new_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 4;
            this._Form_main_new_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(984, 183);
            this._Form_main_new_Toolbars_Dock_Area_Right.Name = "_Form_main_new_Toolbars_Dock_Area_Right";
            this._Form_main_new_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(4, 475);
            this._Form_main_new_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ultraTabbedMdiManager1
            // 
            this.ultraTabbedMdiManager1.MdiParent = this;
            this.ultraTabbedMdiManager1.ViewStyle = Infragistics.Win.UltraWinTabbedMdi.ViewStyle.Office2007;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(739, 32);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenuStrip1_Opening);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(738, 28);
            this.toolStripMenuItem1.Text = "Veuillez sélectionner le lecteur sur lequel vous voulez effectuer la sauvegarde :";
            // 
            // _Form1_Toolbars_Dock_Area_Left
            // 
            this._Form1_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Form1_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.Black;
            this._Form1_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._Form1_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.Color.White;
            this._Form1_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 4;
            this._Form1_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 183);
            this._Form1_Toolbars_Dock_Area_Left.Name = "_Form1_Toolbars_Dock_Area_Left";
            this._Form1_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(4, 475);
            this._Form1_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _Form1_Toolbars_Dock_Area_Right
            // 
            this._Form1_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Form1_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.Black;
            this._Form1_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._Form1_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.Color.White;
            this._Form1_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 4;
            this._Form1_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(988, 183);
            this._Form1_Toolbars_Dock_Area_Right.Name = "_Form1_Toolbars_Dock_Area_Right";
            this._Form1_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(4, 475);
            this._Form1_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _Form1_Toolbars_Dock_Area_Top
            // 
            this._Form1_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Form1_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.Black;
            this._Form1_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._Form1_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.Color.White;
            this._Form1_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._Form1_Toolbars_Dock_Area_Top.Name = "_Form1_Toolbars_Dock_Area_Top";
            this._Form1_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(992, 183);
            this._Form1_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _Form1_Toolbars_Dock_Area_Bottom
            // 
            this._Form1_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Form1_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.Black;
            this._Form1_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._Form1_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.Color.White;
            this._Form1_Toolbars_Dock_Area_Bottom.InitialResizeAreaExtent = 4;
            this._Form1_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 662);
            this._Form1_Toolbars_Dock_Area_Bottom.Name = "_Form1_Toolbars_Dock_Area_Bottom";
            this._Form1_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(992, 4);
            this._Form1_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // Form1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(992, 666);
            this.Controls.Add(this._Form_main_new_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._Form_main_new_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._Form1_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._Form1_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._Form_main_new_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._Form1_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._Form1_Toolbars_Dock_Area_Bottom);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HelpButton = true;
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AUTOGEST";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabbedMdiManager1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
